using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// The Setup and database jobs (8, 9, 11, 12, 15, 17, 18, 19, 20, 28) through the program's own
    /// code below the dialogs. Every test works in its own temp folder: the storage card, the
    /// customer database, the INI file and the user database are pointed there and put back.
    /// </summary>
    [Collection("Programmzustand")]
    public class SetupTests : IDisposable
    {
        private readonly string ordner;
        private readonly string alt_karte, alt_db_lw, alt_db_pfad, alt_leer_pfad, alt_xml, alt_xsd, alt_benutzer;
        private readonly string alt_db_name, alt_db_pfad_ini, alt_firma;
        private readonly ulong alt_einstellung;
        private readonly int alt_backup;

        public SetupTests()
        {
            ordner = Path.Combine(Path.GetTempPath(), "NorvoRio.SetupTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            File.Copy(Quelle("IniConfig.xsd"), Path.Combine(ordner, "IniConfig.xsd"));
            File.Copy(Quelle("IniConfig.xml"), Path.Combine(ordner, "IniConfig.xml"));
            File.Copy(Quelle("Benutzer_leer.db3"), Path.Combine(ordner, "Benutzer.db3"));

            alt_karte = Konstanten.LW_StorageCard; alt_db_lw = Konstanten.DB_LW; alt_db_pfad = Konstanten.DB_PathName;
            alt_leer_pfad = Konstanten.DB_LeerPathName; alt_xml = Konstanten.PathXMLIniConfig;
            alt_xsd = Konstanten.PathXSDSchemaIniConfig; alt_benutzer = Konstanten.DB_Benutzer_Path;

            // The INI file first, so the setters below write into the copy.
            Konstanten.PathXSDSchemaIniConfig = Path.Combine(ordner, "IniConfig.xsd");
            Konstanten.PathXMLIniConfig = Path.Combine(ordner, "IniConfig.xml");
            alt_db_name = IniConfig.DatenbankName; alt_db_pfad_ini = IniConfig.DatebbankPath; alt_firma = IniConfig.PrueferFirma;
            alt_einstellung = IniConfig.SystemEinstellung; alt_backup = IniConfig.DatenbankBackUpCount;

            Konstanten.LW_StorageCard = ordner;
            Konstanten.DB_LW = ordner;
            Konstanten.DB_PathName = ordner + Path.DirectorySeparatorChar;
            Konstanten.DB_LeerPathName = AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar;
            Konstanten.DB_Benutzer_Path = Path.Combine(ordner, "Benutzer.db3");
        }

        public void Dispose()
        {
            IniConfig.DatenbankName = alt_db_name;
            IniConfig.DatebbankPath = alt_db_pfad_ini;
            IniConfig.PrueferFirma = alt_firma;
            IniConfig.SystemEinstellung = alt_einstellung;
            IniConfig.DatenbankBackUpCount = alt_backup;
            Konstanten.LW_StorageCard = alt_karte; Konstanten.DB_LW = alt_db_lw; Konstanten.DB_PathName = alt_db_pfad;
            Konstanten.DB_LeerPathName = alt_leer_pfad; Konstanten.DB_Benutzer_Path = alt_benutzer;
            Konstanten.PathXMLIniConfig = alt_xml; Konstanten.PathXSDSchemaIniConfig = alt_xsd;
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try { Directory.Delete(ordner, true); } catch (IOException) { }
        }

        private static string Quelle(string datei)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, datei);
        }

        // The constructor only advances the start-up splash screen.
        private static DatenBank OhneSplash()
        {
            return (DatenBank)FormatterServices.GetUninitializedObject(typeof(DatenBank));
        }

        // A customer database as "Neue Datenbank" makes it: a copy of the template on the card.
        private string NeueDatenbank(string name)
        {
            File.Copy(Konstanten.DB_LeerPathName + Konstanten.DB_FileName + Konstanten.DB_Ext, Konstanten.DB_PathName + name + Konstanten.DB_Ext);
            IniConfig.DatebbankPath = Konstanten.DB_PathName;
            IniConfig.DatenbankName = name;
            return Konstanten.DB_PathName + name + Konstanten.DB_Ext;
        }

        private static object Feld(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        private static object Aufruf(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        // Job 8: a new database from the template takes a customer, who is found again by name and address.
        [Fact]
        public void Datenbank_aus_Vorlage_Kunde_wird_wiedergefunden()
        {
            DatenBank db = OhneSplash();
            NeueDatenbank("werk");

            KundenDat kunde = new KundenDat();
            kunde.name = "Muster GmbH"; kunde.strasse = "Hauptstr. 5"; kunde.plz = "12345"; kunde.wohnort = "Musterstadt";
            kunde.abteilung = "Werkstatt";
            ComboBox liste = new ComboBox();
            Assert.True(db.DBAddNewKundeDB("werk", ref liste, kunde, new KundenDat()));
            Assert.Contains("Muster GmbH", liste.Items.Cast<object>().Select(o => o.ToString()));

            DataRow zeile = db.DBGetKundenRowsByName("werk", "Muster GmbH");
            Assert.NotNull(zeile);
            KundenDat gelesen = new KundenDat();
            Assert.NotNull(db.DBGetZalsazoKundenByAnschrift("werk", ref gelesen, "Muster GmbH", "Hauptstr. 5", "12345"));
            Assert.Equal("Musterstadt", gelesen.wohnort);
            Assert.Equal("Werkstatt", gelesen.abteilung);
        }

        // Job 8: a stored result of a device is found again by its test date (the "Messwerte" view).
        [Fact]
        public void Altes_Ergebnis_wird_nach_Pruefdatum_gefunden()
        {
            DatenBank db = OhneSplash();
            NeueDatenbank("werk");
            KundenDat kunde = new KundenDat();
            kunde.name = "Muster GmbH"; kunde.strasse = "Hauptstr. 5"; kunde.plz = "12345";
            ComboBox kunden = new ComboBox();
            Assert.True(db.DBAddNewKundeDB("werk", ref kunden, kunde, new KundenDat()));
            long kunden_index = Convert.ToInt64(db.DBGetKundenRowsByName("werk", "Muster GmbH")["Kunden_Index"]);

            GeraeteDat geraet = MainForm.myDaten.GetGeraeteDat();
            geraet.ident_nr = "G0001"; geraet.bezeichnung = "Bohrmaschine"; geraet.hersteller = ""; geraet.serien_nr = "";
            geraet.abteilung = ""; geraet.bemerkung = ""; geraet.pr_ablauf_name = "VDE 0701-0702 SK I"; geraet.pr_ablauf_index = 1; geraet.pruefintervall = 12;
            geraet.pr_datum = Konstanten.MYNULLDATE; geraet.next_pruefung = new DateTime(2027, 12, 14);
            Assert.True(db.DBSetZalsazoGeraete("werk", ref geraet, kunden_index));

            ZalsazoDat ergebnis = MainForm.myDaten.GetZalsazoDat();
            // saved as the program does, with DateTime.Now's fractions of a second
            DateTime datum = new DateTime(2026, 12, 14, 10, 30, 0).AddMilliseconds(250);
            ergebnis.Ergebnisse.pr_datum = datum;
            ergebnis.Ergebnisse.pr_ablauf_name = "VDE 0701-0702 SK I";
            ergebnis.Ergebnisse.auftrags_nr = "A-42";
            Assert.True(db.DBSetZalsazoErgebnisse("werk", ergebnis, "G0001", kunden_index));

            ZalsazoDat gelesen = MainForm.myDaten.GetZalsazoDat();
            Assert.True(db.DBGetZalsazoErgebnisse("werk", ref gelesen, "G0001", kunden_index, datum));
            Assert.Equal("A-42", gelesen.Ergebnisse.auftrags_nr);
            Assert.Equal(datum.AddMilliseconds(-250), gelesen.Ergebnisse.pr_datum);
        }

        // A customer and devices with their next test dates, stored as Setup does.
        private static long KundeMitGeraeten(DatenBank db, string name, params object[] ident_und_datum)
        {
            KundenDat kunde = new KundenDat();
            kunde.name = name; kunde.strasse = ""; kunde.plz = "";
            ComboBox kunden = new ComboBox();
            Assert.True(db.DBAddNewKundeDB("werk", ref kunden, kunde, new KundenDat()));
            long kunden_index = Convert.ToInt64(db.DBGetKundenRowsByName("werk", name)["Kunden_Index"]);
            for (int i = 0; i < ident_und_datum.Length; i += 2)
            {
                GeraeteDat geraet = MainForm.myDaten.GetGeraeteDat();
                geraet.ident_nr = (string)ident_und_datum[i]; geraet.bezeichnung = "Bohrmaschine"; geraet.hersteller = ""; geraet.serien_nr = "";
                geraet.abteilung = ""; geraet.bemerkung = ""; geraet.pr_ablauf_name = "VDE 0701-0702 SK I"; geraet.pr_ablauf_index = 1; geraet.pruefintervall = 12;
                geraet.pr_datum = Konstanten.MYNULLDATE; geraet.next_pruefung = (DateTime)ident_und_datum[i + 1];
                Assert.True(db.DBSetZalsazoGeraete("werk", ref geraet, kunden_index));
            }
            return kunden_index;
        }

        // Job 7: AutoForm's due-date filter lists the devices whose next test falls on or before
        // the picked day, and the search finds a device among them.
        [Fact]
        public void Faellige_Geraete_bis_zum_gewaehlten_Tag()
        {
            DatenBank db = OhneSplash();
            NeueDatenbank("werk");
            KundeMitGeraeten(db, "Muster GmbH", "F1", new DateTime(2027, 1, 10), "F2", new DateTime(2027, 6, 1), "F3", new DateTime(2028, 1, 10));

            // The department box's text goes along, as AutoForm passes it: here empty.
            ComboBox liste = new ComboBox();
            DataRow kunde = db.DBGetKundenRowsByName("werk", "Muster GmbH");
            db.DBSetComboBoxIdentNr(ref liste, "werk", "", null, new DateTime(2027, 6, 1), DateTime.MinValue, kunde, "", 0, false, false);
            Assert.Equal(new[] { "F1", "F2" }, liste.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            // The search field with the department and date filters.
            db.DBSetComboBoxIdentNr(ref liste, "werk", "", null, new DateTime(2027, 6, 1), DateTime.MinValue, kunde, "F2", 0, false, false);
            Assert.Equal(new[] { "F2" }, liste.Items.Cast<object>().Select(o => o.ToString()).ToArray());
        }

        // Job 8: deleting a device takes it from its own customer only; another customer's device
        // with the same ident number stays.
        [Fact]
        public void Geraet_loeschen_laesst_gleiche_Identnummer_beim_anderen_Kunden()
        {
            DatenBank db = OhneSplash();
            NeueDatenbank("werk");
            long a = KundeMitGeraeten(db, "Kunde A", "G1", new DateTime(2027, 1, 10));
            long b = KundeMitGeraeten(db, "Kunde B", "G1", new DateTime(2027, 1, 10));

            Assert.True(db.DBDelZalsazoGeraete("G1", a, "werk"));
            Assert.Null(db.DBGetGeraeteRowsIndexByName("werk", "G1", a));
            Assert.NotNull(db.DBGetGeraeteRowsIndexByName("werk", "G1", b));
        }

        // Job 9: each database opened after another one is copied to <name>_Backup.nnn; the
        // counter runs 001..005 and then takes the oldest slot again.
        [Fact]
        public void Sicherung_rotiert_ueber_fuenf_Kopien()
        {
            DatenBank db = OhneSplash();
            NeueDatenbank("a");
            NeueDatenbank("b");
            IniConfig.SystemEinstellung |= 64ul;
            IniConfig.DatenbankBackUpCount = 1;

            // a, b, a, b ... eleven times: a gets slots 1, 3, 5, 2, 4 and then 1 again.
            for (int i = 0; i < 11; i++)
                db.DB_MakeBackup((i % 2 == 0) ? "a" : "b");
            // The same database twice in a row is copied once.
            db.DB_MakeBackup("a");

            Assert.Equal(5, Directory.GetFiles(ordner, "a_Backup.*").Length);
            Assert.Equal(5, Directory.GetFiles(ordner, "b_Backup.*").Length);
            Assert.True(File.Exists(Path.Combine(ordner, "a_Backup.005")));
            Assert.False(File.Exists(Path.Combine(ordner, "a_Backup.006")));
            Assert.Equal(2, IniConfig.DatenbankBackUpCount);

            // Without the setting bit no copy is made.
            IniConfig.SystemEinstellung &= ~64ul;
            db.DB_MakeBackup("b");
            Assert.Equal(2, IniConfig.DatenbankBackUpCount);
        }

        // Job 8: Setup's database list is filled again each time the panel opens, also while a
        // database without customers is open (a list box keeps no text that its items lost).
        [Fact]
        public void Datenbankliste_bei_jedem_Oeffnen_voll()
        {
            NeueDatenbank("erste");
            NeueDatenbank("werk");
            using (SetupForm setup = new SetupForm())
            {
                ComboBox liste = (ComboBox)Feld(setup, "comboBox_datenbank");
                for (int i = 0; i < 2; i++)
                {
                    Aufruf(setup, "ReadDatenbank");
                    Assert.Contains("erste", liste.Items.Cast<string>());
                }
            }
        }

        // Job 17: a user sequence is saved into the customer database (where the lists and the
        // automatic test read it), found again, and deleted on its own; the fixed ones are protected.
        [Fact]
        public void Pruefablauf_speichern_lesen_loeschen()
        {
            DatenBank db = OhneSplash();
            string pfad = NeueDatenbank("werk");
            GwDat gw = MainForm.myDaten.CopyDefaultGwDat();
            gw.RSLGwDat.gw_rsl = 0.5f;

            ulong erster = ConstPruefablauf.VDE_701_702 | ConstPruefablauf.SK_1 | ConstPruefablauf.RPE_10;
            ulong zweiter = ConstPruefablauf.VDE_701_702 | ConstPruefablauf.SK_1 | ConstPruefablauf.PRCD_30MA;
            Assert.True(db.DBSetPruefAblaufDat("Mein Ablauf", 0, erster, gw, db.DBSetDatenBankPath(IniConfig.DatenbankName)));
            Assert.True(db.DBSetPruefAblaufDat("Zweiter", 0, zweiter, gw, db.DBSetDatenBankPath(IniConfig.DatenbankName)));

            Assert.Equal(erster, db.DBGetPruefAblauf("Mein Ablauf"));
            Assert.True(db.DBCheckPruefAblaufVar("Zweiter", 0));
            ulong gelesen = 0;
            GwDat gw_gelesen = MainForm.myDaten.CopyDefaultGwDat();
            Assert.True(db.DBGetPruefAblaufDat("Mein Ablauf", ref gelesen, ref gw_gelesen, pfad));
            Assert.Equal(0.5f, gw_gelesen.RSLGwDat.gw_rsl);

            // Saved once more under its name with ID 0, as a second Speichern after Neu does.
            gw.RSLGwDat.gw_rsl = 0.7f;
            Assert.True(db.DBSetPruefAblaufDat("Mein Ablauf", 0, zweiter, gw, db.DBSetDatenBankPath(IniConfig.DatenbankName)));
            Assert.True(db.DBGetPruefAblaufDat("Mein Ablauf", ref gelesen, ref gw_gelesen, pfad));
            Assert.Equal(zweiter, gelesen);
            Assert.Equal(0.7f, gw_gelesen.RSLGwDat.gw_rsl);

            // The fixed sequence of the same standard is protected by name.
            Assert.True(db.DBCheckPruefAblaufFest("VDE 0701-0702 SK I", 0));
            Assert.False(db.DBCheckPruefAblaufFest("Zweiter", 0));

            long index = (long)db.DBGetPruefAblaufIndex("Zweiter");
            Assert.True(db.DBDelPruefAblaufVar("Zweiter", index));
            DataTable tabelle = db.GetDataset("SELECT * FROM Pruefung ORDER BY Pruefung_ID", pfad).Tables[0];
            Assert.Equal("Mein Ablauf", tabelle.Rows[0]["Pruefung_Name"]);
            Assert.False(Convert.ToBoolean(tabelle.Rows[0]["Ungueltig"]));
            Assert.Equal("Zweiter", tabelle.Rows[1]["Pruefung_Name"]);
            Assert.True(Convert.ToBoolean(tabelle.Rows[1]["Ungueltig"]));
        }

        // Job 17: the editor's save, twice with Ja, keeps the user's steps in the editor
        // and in the database while the device panel shows a device of a fixed sequence.
        [Fact]
        public void Pruefablauf_speichern_behaelt_eigene_Schritte()
        {
            DatenBank db = OhneSplash();
            NeueDatenbank("werk");
            IniConfig.SystemEinstellung |= 16ul;
            ulong eigen = ConstPruefablauf.VDE_701_702 | ConstPruefablauf.SK_1 | ConstPruefablauf.RPE_10;
            Assert.True(db.DBSetPruefAblaufDat("Mein Ablauf", 0, eigen, MainForm.myDaten.CopyDefaultGwDat(), db.DBSetDatenBankPath("werk")));
            MyMessageBox box = MainForm.myMessageBox;
            using (Timer ja = new Timer { Interval = 100 })
            using (SetupForm setup = new SetupForm())
            {
                ja.Tick += (s, e) => { if (box.Visible) box.DialogResult = DialogResult.Yes; };
                ja.Start();
                setup.Show();
                ComboBox geraet = (ComboBox)Feld(setup, "comboBox_ger_pr_ablauf");
                geraet.Items.Add("VDE 0701-0702 SK II");
                geraet.SelectedIndex = 0;
                ((TextBox)Feld(setup, "textBox_pr_ablauf")).Text = "Mein Ablauf";
                setup.save_pr_ablauf_index = (long)db.DBGetPruefAblaufIndex("Mein Ablauf");
                Aufruf(setup, "SetCheckBoxPruefAblauf", eigen);
                ((Panel)Feld(setup, "panel_pr_ablauf")).Visible = true;
                Aufruf(setup, "button_save_Click", setup, EventArgs.Empty);
                Aufruf(setup, "button_save_Click", setup, EventArgs.Empty);

                Assert.Equal(eigen, db.DBGetPruefAblauf("Mein Ablauf"));
                object[] haken = { 0ul };
                Aufruf(setup, "SetPruefAblauf", haken);
                Assert.Equal(eigen, (ulong)haken[0]);
            }
        }

        // Job 7: idents typed in a row into AutoForm's list. An unknown one answered Nein leaves
        // the selection handler on once, so the next typed letter opens no device (Mono's list
        // selects by that letter) and the next ident + Return shows its device.
        [Fact]
        public void Getippte_Identnummern_nacheinander_in_AutoForm()
        {
            DatenBank db = MainForm.myTelveren700DB;
            NeueDatenbank("werk");
            string alt_kunde = IniConfig.DatenbankKundenName;
            long alt_kunden_index = IniConfig.DatenbankKundenIndex;
            bool alt_alle = IniConfig.SystemAlleAnzeigen;
            KundenDat kunde = new KundenDat();
            kunde.name = "Muster GmbH"; kunde.strasse = "Hauptstr. 5"; kunde.plz = "12345";
            ComboBox kunden = new ComboBox();
            Assert.True(db.DBAddNewKundeDB("werk", ref kunden, kunde, new KundenDat()));
            long kunden_index = Convert.ToInt64(db.DBGetKundenRowsByName("werk", "Muster GmbH")["Kunden_Index"]);
            foreach (string ident in new[] { "B100", "B200" })
            {
                GeraeteDat geraet = MainForm.myDaten.GetGeraeteDat();
                geraet.ident_nr = ident; geraet.bezeichnung = "Bohrmaschine"; geraet.hersteller = ""; geraet.serien_nr = "";
                geraet.abteilung = ""; geraet.bemerkung = ""; geraet.pr_ablauf_name = "VDE 0701-0702 SK I"; geraet.pr_ablauf_index = 1;
                geraet.pr_ablauf = 0x1220037; geraet.pruefintervall = 12; geraet.pr_datum = Konstanten.MYNULLDATE; geraet.next_pruefung = new DateTime(2027, 12, 14);
                Assert.True(db.DBSetZalsazoGeraete("werk", ref geraet, kunden_index));
            }
            IniConfig.DatenbankKundenName = "Muster GmbH";
            IniConfig.DatenbankKundenIndex = 0;
            IniConfig.SystemAlleAnzeigen = true;
            MyMessageBox box = MainForm.myMessageBox;
            int fragen = 0;
            try
            {
                using (Timer nein = new Timer { Interval = 100 })
                using (AutoForm auto = new AutoForm())
                {
                    ComboBox ident_nr = (ComboBox)Feld(auto, "comboBox_ident_nr");
                    Panel auswahl = (Panel)Feld(auto, "panel_auswahl");
                    // Nein, and the list gets the focus back (WM_SETFOCUS) as the question closes
                    nein.Tick += (s, e) => { if (box.Visible) { fragen++; box.DialogResult = DialogResult.No; FormTests.Nachricht(ident_nr, 0x7, 0); } };
                    nein.Start();
                    auto.Show();
                    Assert.Equal(2, ident_nr.Items.Count);
                    MainForm.myDaten.SetGeraeteDat(new GeraeteDat());
                    FormTests.Nachricht(ident_nr, 0x7, 0);
                    foreach (char c in "B300\rB")
                        FormTests.Nachricht(ident_nr, 0x102, c);
                    Assert.Equal(1, fragen);
                    Assert.True(auswahl.Visible);
                    Assert.Null(MainForm.myDaten.GetGeraeteDat().ident_nr);
                    foreach (char c in "100\r")
                        FormTests.Nachricht(ident_nr, 0x102, c);
                    Assert.Equal("B100", MainForm.myDaten.GetGeraeteDat().ident_nr);
                    Assert.False(auswahl.Visible);
                }
            }
            finally
            {
                IniConfig.DatenbankKundenName = alt_kunde;
                IniConfig.DatenbankKundenIndex = alt_kunden_index;
                IniConfig.SystemAlleAnzeigen = alt_alle;
            }
        }

        // Job 17: the editor's check boxes give back the bits of ConstPruefablauf, the trip currents
        // of the fixed PRCD sequences included.
        [Fact]
        public void Pruefablauf_Haekchen_entsprechen_ConstPruefablauf()
        {
            using (SetupForm setup = new SetupForm())
            {
                ulong maske = ConstPruefablauf.VDE_701_702 | ConstPruefablauf.SK_1 | ConstPruefablauf.PRCD_AC | ConstPruefablauf.PRCD_30MA
                              | ConstPruefablauf.RISO_KALTG_PE;
                Aufruf(setup, "SetCheckBoxPruefAblauf", maske);
                Assert.True(((CheckBox)Feld(setup, "checkBox_pr_abl_prcd_30ma")).Checked);
                Assert.False(((CheckBox)Feld(setup, "checkBox_pr_abl_prcd_100ma")).Checked);
                Assert.True(((CheckBox)Feld(setup, "checkBox_pr_abl_riso_kaltg_pe")).Checked);

                object[] args = { 0ul };
                Aufruf(setup, "SetPruefAblauf", args);
                Assert.Equal(maske, (ulong)args[0]);
            }
        }

        // Job 10: the RPE and cable tabs work the lead resistance out of length and cross-section;
        // a lone decimal separator, typed on the way to a number, keeps the old value.
        [Fact]
        public void Leitungswiderstand_aus_Laenge_und_Querschnitt()
        {
            string trenner = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            using (SetupForm setup = new SetupForm())
            {
                ((TextBox)Feld(setup, "textBox_gw_rsl_laeng")).Text = "10";
                TextBox quersch = (TextBox)Feld(setup, "textBox_gw_rsl_leit_quersch");
                quersch.Text = trenner;
                quersch.Text = (2.5f).ToString();
                Assert.Equal((10f / (56f * 2.5f)).ToString("0.###"), ((TextBox)Feld(setup, "textBox_gw_rsl_701_702")).Text);

                ((TextBox)Feld(setup, "textBox_gw_leit_quersch")).Text = (1.5f).ToString();
                ((TextBox)Feld(setup, "textBox_gw_anz_leiter")).Text = "2";
                TextBox laenge = (TextBox)Feld(setup, "textBox_gw_leit_laenge");
                laenge.Text = trenner;
                laenge.Text = "5";
                Assert.Equal((5f * 2f / (56f * 1.5f)).ToString(), ((TextBox)Feld(setup, "textBox_gw_rleitung")).Text);
            }
        }

        // Job 11 and 18: the test company and a setting bit land in IniConfig.xml and are read back.
        [Fact]
        public void Prueffirma_und_Einstellung_bleiben_in_IniConfig()
        {
            IniConfig.PrueferFirma = "Pruef AG";
            IniConfig.SystemEinstellung = 20831ul;
            IniConfig.PrueferFirma = "";
            IniConfig.ReadIniFile();
            Assert.Equal("", IniConfig.PrueferFirma);

            IniConfig.PrueferFirma = "Pruef AG";
            IniConfig.ReadIniFile();
            Assert.Equal("Pruef AG", IniConfig.PrueferFirma);
            Assert.Equal(20831ul, IniConfig.SystemEinstellung);
            Assert.Contains("<IniConfig:Firma>Pruef AG</IniConfig:Firma>", File.ReadAllText(Konstanten.PathXMLIniConfig));
        }

        // Job 11: the new system password is taken only when both entries match.
        [Fact]
        public void Neues_Passwort_nur_bei_gleicher_Wiederholung()
        {
            using (PasswordForm frm = new PasswordForm(true))
            {
                frm.Passwort1 = "geheim";
                Aufruf(frm, "button_ok_Click", frm, EventArgs.Empty);
                Assert.Equal(DialogResult.None, frm.DialogResult);
                frm.Passwort2 = "geheim";
                Aufruf(frm, "button_ok_Click", frm, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("geheim", frm.Passwort1);
            }
        }

        // Job 19: an inspector is stored in Benutzer.db3 and found by the "Nachname, Vorname" text.
        [Fact]
        public void Pruefer_wird_angelegt_und_gefunden()
        {
            DatenBank db = OhneSplash();
            BenutzerDat neu = new BenutzerDat();
            neu.vorname = "Max"; neu.nachname = "Muster"; neu.passwort = "1234";
            Assert.True(db.DBSetZalsazoBenutzer(neu));

            BenutzerDat gelesen = db.DBSucheBenutzerDat("Muster, Max");
            Assert.Equal("Max", gelesen.vorname);
            Assert.Equal("1234", db.DBSucheBenutzerPasswort("Muster, Max"));
        }

        // Job 20: the customer checklist is saved into the customer database and read back in order.
        [Fact]
        public void Sichtpruefung_Kundenliste_wird_gespeichert()
        {
            DatenBank db = OhneSplash();
            NeueDatenbank("werk");
            Sichtpruefung[] liste = new Sichtpruefung[2];
            liste[0].ident_nr = 1; liste[0].str = "Gehäuse unbeschädigt";
            liste[1].ident_nr = 2; liste[1].str = "Kabel ohne Knicke";
            Assert.True(db.DBSetZalsazoSichtpruefung("werk", liste));

            Assert.Equal(2, db.GetAnzahlSichtpruefungenVar("werk"));
            Sichtpruefung[] gelesen = new Sichtpruefung[2];
            Assert.True(db.DBSelectSichtpruefungenVar("werk", gelesen));
            Assert.Equal("Gehäuse unbeschädigt", gelesen[0].str);
            Assert.Equal("Kabel ohne Knicke", gelesen[1].str);
            Assert.Equal("Kabel ohne Knicke", db.DBSucheSichtpruefungVarIndex("werk", 2));
        }

        // Job 28: every help page the Setup Info button opens has its text.
        [Fact]
        public void Hilfeseiten_der_Setup_Infotaste_haben_Text()
        {
            int[] seiten = { 49, 51, 52, 53, 54, 55, 56, 57, 58, 60, 63, 64, 65, 71, 72, 4, 8, 12, 17, 39, 86, 74, 75 };
            foreach (int seite in seiten)
            {
                using (HilfeForm hilfe = new HilfeForm(seite))
                {
                    Aufruf(hilfe, "SetAusgabeText", seite);
                    string text = ((TextBox)Feld(hilfe, "textBox_hilfe")).Text;
                    Assert.False(string.IsNullOrEmpty(text), "Hilfeseite " + seite + " ohne Text");
                }
            }
        }

        // Job 12: the date/time form hands the chosen time to SetLocalTime and reads the clock back.
        [Fact]
        public void Datum_Uhrzeit_wird_gesetzt()
        {
            using (DatumZeitForm frm = new DatumZeitForm())
            {
                frm.SetzeSystemzeit(new DateTime(2026, 12, 24, 18, 30, 0));
                Assert.True(Math.Abs((frm.LeseSystemzeit() - DateTime.Now).TotalSeconds) < 5);
            }
        }
    }
}
