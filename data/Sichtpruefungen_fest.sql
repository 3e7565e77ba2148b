-- Sichtpruefungen_fest.db3: the standard visual-inspection items, German (Text_deutsch) and
-- English (Text_englisch, used for the en-GB/AU/NZ locales). Read by
-- src/DatenbankInterface.cs (DBSelectSichtpruefungenFest, DBSucheSichtpruefungFestIndex).

BEGIN TRANSACTION;

CREATE TABLE SichtPruefung (
    Index_Nr                                 INTEGER PRIMARY KEY AUTOINCREMENT,
    Text_deutsch                             NVARCHAR(255),
    Text_englisch                            NVARCHAR(255),
    Ungueltig                                INTEGER NOT NULL DEFAULT 0
);

INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (1, 'Gehäuse unbeschädigt', 'Housing undamaged', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (2, 'Anschlussleitung unbeschädigt', 'Connection cable undamaged', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (3, 'Netzstecker unbeschädigt', 'Mains plug undamaged', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (4, 'Knickschutz und Zugentlastung in Ordnung', 'Bend protection and strain relief in order', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (5, 'Befestigungen und Leitungshalterungen in Ordnung', 'Fixings and cable holders in order', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (6, 'Sicherungen richtig bemessen, Sicherungshalter in Ordnung', 'Fuses correctly rated, fuse holders in order', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (7, 'Schalter und Bedienelemente in Ordnung', 'Switches and controls in order', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (8, 'Keine Anzeichen von Überlastung oder unsachgemäßem Gebrauch', 'No signs of overload or improper use', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (9, 'Kühlluftöffnungen und Luftfilter frei', 'Cooling openings and air filters clear', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (10, 'Schutzabdeckungen vorhanden und unbeschädigt', 'Protective covers present and undamaged', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (11, 'Aufschriften und Kennzeichnungen lesbar', 'Labels and markings legible', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (12, 'Keine unzulässigen Eingriffe oder Änderungen', 'No unauthorised modifications', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (13, 'Dichtungen und Behälter dicht', 'Seals and containers tight', 0);
INSERT INTO SichtPruefung (Index_Nr, Text_deutsch, Text_englisch, Ungueltig) VALUES (14, 'Zubehör vollständig und unbeschädigt', 'Accessories complete and undamaged', 0);

COMMIT;
