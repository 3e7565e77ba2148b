-- Benutzer_leer.db3: the empty inspector table. At start the program copies it to Benutzer.db3
-- when that is missing (src/MainForm.cs); users are added in Setup (DBSetZalsazoBenutzer).
-- The login lists "Nachname, Vorname" of every row.

BEGIN TRANSACTION;

CREATE TABLE Benutzer (
    Benutzer_ID                              INTEGER PRIMARY KEY AUTOINCREMENT,
    Vorname                                  NVARCHAR(50),
    Nachname                                 NVARCHAR(50),
    Passwort                                 NVARCHAR(50),
    Benutzer_Status                          INTEGER NOT NULL DEFAULT 0
);

COMMIT;
