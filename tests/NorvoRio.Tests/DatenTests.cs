using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// The data files beside the program (data/ in the repo: IniConfig.xml/.xsd and the .db3 files
    /// the build makes from data/*.sql), read through the program's own code. Konstanten's paths
    /// and IniConfig's values are global: a test that changes them works on its own copies and
    /// puts them back before it ends.
    /// </summary>
    [Collection("Programmzustand")]
    public class DatenTests
    {
        // The test output folder holds the program's output, data files included.
        private static string Quelle(string datei)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, datei);
        }

        private static string NeuerOrdner()
        {
            string ordner = Path.Combine(Path.GetTempPath(), "NorvoRio.DatenTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            return ordner;
        }

        // The constructor only advances the start-up splash screen; the database methods used here
        // need nothing from it.
        private static DatenBank OhneSplash()
        {
            return (DatenBank)FormatterServices.GetUninitializedObject(typeof(DatenBank));
        }

        [Fact]
        public void IniConfig_liest_geaenderte_Werte_aus_der_Datei()
        {
            string ordner = NeuerOrdner();
            string xsd = Path.Combine(ordner, "IniConfig.xsd");
            string xml = Path.Combine(ordner, "IniConfig.xml");
            File.Copy(Quelle("IniConfig.xsd"), xsd);
            File.Copy(Quelle("IniConfig.xml"), xml);

            string alteXsd = Konstanten.PathXSDSchemaIniConfig;
            string alteXml = Konstanten.PathXMLIniConfig;
            Konstanten.PathXSDSchemaIniConfig = xsd;
            Konstanten.PathXMLIniConfig = xml;
            try
            {
                string alteFirma = IniConfig.PrueferFirma;
                int alteBaudrate = IniConfig.BaudratePcPort;

                XmlDocument doc = new XmlDocument();
                doc.Load(xml);
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("c", "Telveren_ST755");
                doc.SelectSingleNode("/c:IniConfig/c:PrueferDat/c:Firma", ns).InnerText = "Prüfdienst Nord & Söhne";
                doc.SelectSingleNode("/c:IniConfig/c:SerPcPort/c:BaudratePcPort", ns).InnerText = "19200";
                doc.Save(xml);

                IniConfig.ReadIniFile();

                Assert.Equal("Prüfdienst Nord & Söhne", IniConfig.PrueferFirma);
                Assert.Equal(19200, IniConfig.BaudratePcPort);
                Assert.Equal(57600, IniConfig.BaudrateMessPort);
                Assert.Equal("COM4", IniConfig.PortNameMessPort);

                // ReadIniFile writes the file back; a second read finds the same values.
                IniConfig.ReadIniFile();
                Assert.Equal("Prüfdienst Nord & Söhne", IniConfig.PrueferFirma);
                Assert.Contains("Prüfdienst Nord &amp; Söhne", File.ReadAllText(xml));

                // An older file without DateNextTest: the values after it are still read.
                doc.Load(xml);
                XmlNode datum = doc.SelectSingleNode("/c:IniConfig/c:SystemDat/c:DateNextTest", ns);
                datum.ParentNode.RemoveChild(datum);
                doc.SelectSingleNode("/c:IniConfig/c:SerPcPort/c:BaudratePcPort", ns).InnerText = "38400";
                doc.Save(xml);
                IniConfig.ReadIniFile();
                Assert.Equal(38400, IniConfig.BaudratePcPort);

                IniConfig.PrueferFirma = alteFirma;
                IniConfig.BaudratePcPort = alteBaudrate;
            }
            finally
            {
                Konstanten.PathXSDSchemaIniConfig = alteXsd;
                Konstanten.PathXMLIniConfig = alteXml;
                Directory.Delete(ordner, true);
            }
        }

        [Fact]
        public void Benutzer_aus_Benutzer_db3_werden_gefunden()
        {
            string ordner = NeuerOrdner();
            string pfad = Path.Combine(ordner, "Benutzer.db3");
            File.Copy(Quelle("Benutzer_leer.db3"), pfad);
            DatenBank db = OhneSplash();

            // The template is empty: the login then offers only the guest.
            Assert.Equal("0", db.ExeCuteSQLite("SELECT COUNT(Benutzer_ID) AS Expr1 FROM Benutzer", "Expr1", null, null, pfad));

            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + pfad))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("INSERT INTO Benutzer (Vorname, Nachname, Passwort, Benutzer_Status) " +
                                                      "VALUES (@vorname, @nachname, @passwort, @status)", conn);
                cmd.Parameters.AddWithValue("@vorname", "Max");
                cmd.Parameters.AddWithValue("@nachname", "Muster");
                cmd.Parameters.AddWithValue("@passwort", "1234");
                cmd.Parameters.AddWithValue("@status", 1);
                cmd.ExecuteNonQuery();
            }

            string alterPfad = Konstanten.DB_Benutzer_Path;
            Konstanten.DB_Benutzer_Path = pfad;
            try
            {
                // The login shows "Nachname, Vorname" and looks the user up by that text.
                Assert.Equal("1234", db.DBSucheBenutzerPasswort("Muster, Max"));
                Assert.Equal(1, db.DBSucheBenutzerIndex("Muster, Max"));
                Assert.Equal(1, db.DBSucheBenutzerStatus("Muster, Max"));
                Assert.Equal("Max", db.DBSucheBenutzerDat("Muster, Max").vorname);
                Assert.Equal(-1, db.DBSucheBenutzerIndex("Niemand, Kein"));
            }
            finally
            {
                Konstanten.DB_Benutzer_Path = alterPfad;
                SQLiteConnection.ClearAllPools();
                Directory.Delete(ordner, true);
            }
        }

        [Fact]
        public void Feste_Pruefablaeufe_Grenzwerte_Sichtpruefungen_und_Vorlage()
        {
            DatenBank db = OhneSplash();
            string fest = Quelle("Pruefablauf_fest.db3");

            DataTable pruefungen = db.GetDataset("SELECT * FROM Pruefung WHERE Ungueltig = 0 ORDER BY Pruefung_Nr", fest).Tables[0];
            DataTable grenzwerte = db.GetDataset("SELECT * FROM Grenzwerte", fest).Tables[0];

            // Every standard button (701/702, 751, 544) with every protection class it offers finds
            // at least one sequence, with the all-bits rule of DBSetComboBoxGerPruefAblauf.
            ulong[][] auswahl =
            {
                new ulong[] { 16777216ul, 2097152ul, 4194304ul, 8388608ul },
                new ulong[] { 33554432ul, 2097152ul, 4194304ul },
                new ulong[] { 4294967296ul, 2097152ul, 4194304ul },
            };
            foreach (ulong[] norm in auswahl)
            {
                for (int sk = 1; sk < norm.Length; sk++)
                {
                    ulong maske = norm[0] | norm[sk];
                    int treffer = 0;
                    foreach (DataRow row in pruefungen.Rows)
                    {
                        if ((Convert.ToUInt64(row["Pruefung_Ablauf"]) & maske) == maske)
                            treffer++;
                    }
                    Assert.True(treffer > 0, "kein fester Prüfablauf für Maske 0x" + maske.ToString("X"));
                }
            }

            // Each sequence has its limit row, and every limit converts as DBGetPruefAblaufDat reads it.
            foreach (DataRow row in pruefungen.Rows)
            {
                Assert.False(string.IsNullOrEmpty(Convert.ToString(row["Pruefung_Name"])));
                Assert.False(string.IsNullOrEmpty(Convert.ToString(row["Pruefung_Name_EN"])));
                DataRow[] gw = grenzwerte.Select("Pruefung_Index = " + Convert.ToInt64(row["Pruefung_ID"]));
                Assert.Single(gw);
                foreach (DataColumn spalte in grenzwerte.Columns)
                {
                    if (spalte.ColumnName != "Grenzwerte_ID" && spalte.ColumnName != "Pruefung_Index")
                        Convert.ToSingle(gw[0][spalte]);
                }
                Assert.Equal(0.3f, Convert.ToSingle(gw[0]["RSL_gw_rsl"]));
            }

            // The standard visual-inspection items, German and English.
            DataTable sicht = db.GetDataset("SELECT * FROM SichtPruefung", Quelle("Sichtpruefungen_fest.db3")).Tables[0];
            Assert.True(sicht.Rows.Count >= 10);
            foreach (DataRow row in sicht.Rows)
            {
                Assert.False(string.IsNullOrEmpty(Convert.ToString(row["Text_deutsch"])));
                Assert.False(string.IsNullOrEmpty(Convert.ToString(row["Text_englisch"])));
            }

            // The empty customer database: DBZalsazoOpen refuses a minimum version above 100.
            string vorlage = Quelle("Datenbank.db3");
            Assert.Equal(100, DatenBank.GetMindestVersionGerSoftware(vorlage));
            Assert.Equal("5", db.ExeCuteSQLite("SELECT * FROM Systemdaten", "Datenbankversion", null, null, vorlage));
            Assert.Equal("0", db.ExeCuteSQLite("SELECT COUNT(Kunden_Name) AS Anzahl FROM Kunden", "Anzahl", null, null, vorlage));
        }
    }
}
