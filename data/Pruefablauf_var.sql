-- Pruefablauf_var.db3: the user's own test sequences, same tables as Pruefablauf_fest.db3,
-- shipped empty. Read by src/DatenBank.6.cs and src/DatenbankInterface.cs.

BEGIN TRANSACTION;

.read tabellen/Pruefung_Grenzwerte.sql

COMMIT;
