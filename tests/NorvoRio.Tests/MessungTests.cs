using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// Jobs 3 to 6 (visual inspection, single measurement, results, device under test) through the
    /// program's own code below the modal UI. The customer database is a copy of the template in a
    /// folder of this test; paths and INI values that the tests change are put back at the end.
    /// </summary>
    [Collection("Programmzustand")]
    public class MessungTests : IDisposable
    {
        private readonly string ordner;
        private readonly string alt_karte, alt_db_lw, alt_db_pfad, alt_leer_pfad, alt_xml, alt_xsd;
        private readonly string alt_db_name, alt_db_pfad_ini;

        public MessungTests()
        {
            ordner = Path.Combine(Path.GetTempPath(), "NorvoRio.MessungTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            File.Copy(Quelle("IniConfig.xsd"), Path.Combine(ordner, "IniConfig.xsd"));
            File.Copy(Quelle("IniConfig.xml"), Path.Combine(ordner, "IniConfig.xml"));

            alt_karte = Konstanten.LW_StorageCard; alt_db_lw = Konstanten.DB_LW; alt_db_pfad = Konstanten.DB_PathName;
            alt_leer_pfad = Konstanten.DB_LeerPathName; alt_xml = Konstanten.PathXMLIniConfig; alt_xsd = Konstanten.PathXSDSchemaIniConfig;
            // The INI file first, so the setters below write into the copy.
            Konstanten.PathXSDSchemaIniConfig = Path.Combine(ordner, "IniConfig.xsd");
            Konstanten.PathXMLIniConfig = Path.Combine(ordner, "IniConfig.xml");
            alt_db_name = IniConfig.DatenbankName; alt_db_pfad_ini = IniConfig.DatebbankPath;

            Konstanten.LW_StorageCard = ordner;
            Konstanten.DB_LW = ordner;
            Konstanten.DB_PathName = ordner + Path.DirectorySeparatorChar;
            Konstanten.DB_LeerPathName = AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar;
        }

        public void Dispose()
        {
            IniConfig.DatenbankName = alt_db_name;
            IniConfig.DatebbankPath = alt_db_pfad_ini;
            Konstanten.LW_StorageCard = alt_karte; Konstanten.DB_LW = alt_db_lw; Konstanten.DB_PathName = alt_db_pfad;
            Konstanten.DB_LeerPathName = alt_leer_pfad;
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

        private static object Feld(object objekt, string name)
        {
            return objekt.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objekt);
        }

        // A customer database from the template with one customer; returns the customer index.
        private long DatenbankMitKunde(DatenBank db)
        {
            File.Copy(Konstanten.DB_LeerPathName + Konstanten.DB_FileName + Konstanten.DB_Ext, Konstanten.DB_PathName + "werk" + Konstanten.DB_Ext);
            IniConfig.DatebbankPath = Konstanten.DB_PathName;
            IniConfig.DatenbankName = "werk";
            KundenDat kunde = new KundenDat();
            kunde.name = "Muster GmbH"; kunde.strasse = "Hauptstr. 5"; kunde.plz = "12345";
            ComboBox kunden = new ComboBox();
            Assert.True(db.DBAddNewKundeDB("werk", ref kunden, kunde, new KundenDat()));
            return Convert.ToInt64(db.DBGetKundenRowsByName("werk", "Muster GmbH")["Kunden_Index"]);
        }

        // A device as the "Neues Gerät" panel fills it, with the first fixed sequence.
        private static GeraeteDat NeuesGeraet(string ident_nr)
        {
            GeraeteDat geraet = MainForm.myDaten.GetGeraeteDat();
            geraet.ident_nr = ident_nr; geraet.bezeichnung = "Bohrmaschine"; geraet.hersteller = "Bosch"; geraet.abteilung = "Werkstatt";
            geraet.pr_ablauf_name = "VDE 0701-0702 SK I"; geraet.pr_ablauf_index = 1; geraet.pr_ablauf = 0x1220037;
            geraet.pruefintervall = 12; geraet.pr_datum = DateTime.Now; geraet.next_pruefung = DateTime.Now.Date.AddMonths(12);
            geraet.sicht_pr_status = 0; geraet.sicht_pr_pruef = new uint[0]; geraet.sicht_pr_ok = new uint[0];
            return geraet;
        }

        private static void MessportAn()
        {
            MainForm.batterie_betrieb_on = false;
            MainForm.myMessPort.SerMessPortDispose();
            MainForm.myMessPort.CreateMessPort();
        }

        /// <summary>
        /// Job 3: the extended visual inspection lists the items of Sichtpruefungen_fest.db3; one
        /// item not ticked as OK fails the inspection and is marked in the item array.
        /// </summary>
        [Fact]
        public void Sichtpruefung_fest_ein_nicht_bestandener_Punkt_macht_sie_schlecht()
        {
            SichtpruefungForm form = new SichtpruefungForm();
            form.SetSichtPrüfungsStaus(1);
            form.SetSichtPrüfungEingabe(false);
            form.SetSichtPrüfungAktivierung(false);
            form.SetSichtPrüfungsArray(null);
            try
            {
                form.Show();
                ListView liste = (ListView)Feld(form, "listView_sichtpr");
                Assert.Equal(OhneSplash().GetAnzahlSichtpruefungenFest(), liste.Items.Count);
                Assert.True(liste.Items.Count > 3);
                Assert.Equal("Gehäuse unbeschädigt", liste.Items[0].Text);

                foreach (ListViewItem punkt in liste.Items)
                    punkt.Checked = true;
                liste.Items[2].Checked = false;
                form.GetType().GetMethod("gradientFilledButton_next_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, EventArgs.Empty });

                Assert.Equal(DialogResult.No, form.DialogResult);
                Sichtpruefung[] punkte = form.GetSichtPrüfungsArray();
                Assert.True(punkte[0].ok);
                Assert.False(punkte[2].ok);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Job 4: the RPE value of the appliance comes from the measurement unit and TestForm judges it
        /// against the limit it shows: the good appliance passes, the bad one fails.
        /// </summary>
        [Fact]
        public void Messung_RPE_gut_und_schlecht_gegen_den_angezeigten_Grenzwert()
        {
            foreach (Tuple<string, bool, float> fall in new[] { Tuple.Create("geraet_gut.txt", true, 0.12f), Tuple.Create("geraet_schlecht.txt", false, 0.85f) })
            {
                using (new Messgeraet(fall.Item1))
                {
                    MessportAn();
                    TestForm form = new TestForm();
                    try
                    {
                        MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));   // the RPE button
                        MainForm.myDaten.ClrSlStatus(1);                        // 200 mA
                        // The limits as read at start-up; the RPE limit goes to the unit with the
                        // control data, as InfoForm does on Start.
                        Assert.True(MainForm.myMessPort.ReadDaten(false, 29, 32768ul));
                        MainForm.myDaten.SetGrenzWert1(MainForm.myDaten.GetRSLGwDat().gw_rsl);
                        Assert.True(MainForm.myMessPort.SendSteuerDat());
                        MainForm.myDaten.SetSysStatus(MainForm.Normalzustand);  // measurement running
                        form.CheckMessWert("RSL");

                        Assert.Equal(fall.Item3, MainForm.myDaten.GetRSLMwDat().mw_rsl, 3);
                        Assert.Equal(0.3f, MainForm.myDaten.GetRSLMwDat().gw_rsl);
                        Assert.Equal(0.3f.ToString("#0.000") + " Ω", ((TextBox)Feld(form, "gw_textBox1")).Text);
                        Assert.Equal(fall.Item2, (bool)Feld(form, "auswertung_ok"));
                    }
                    finally
                    {
                        MainForm.myDaten.ClrSysStatus(MainForm.Normalzustand);
                        MainForm.myMessPort.SerMessPortDispose();
                        form.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Job 4, the frame rules: a reply whose checksum is wrong or whose id is not the one asked
        /// for is dropped (the read fails, Daten keeps its value); the correct frame is taken.
        /// </summary>
        [Fact]
        public void Messport_verwirft_Antwort_mit_falscher_Pruefsumme_oder_fremder_Kennung()
        {
            string pty = Path.Combine(ordner, "pty");
            Directory.CreateDirectory(pty);
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,link=COM4,raw,echo=0 pty,link=COM4.dev,raw,echo=0")
                                          { WorkingDirectory = pty, UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(pty, "COM4.dev")); i++)
                Thread.Sleep(100);
            string alt_com4 = Environment.GetEnvironmentVariable("NORVORIO_COM4");
            Environment.SetEnvironmentVariable("NORVORIO_COM4", Path.Combine(pty, "COM4"));

            // An RSL record of 0.5 Ohm as the unit sends it.
            RSLMwDat rsl = new RSLMwDat();
            rsl.mw_rsl = 0.5f;
            byte[] rahmen = new byte[1024];
            int laenge = MainForm.myDaten.WriteRSLMwDat(ref rahmen, 3, ref rsl, false);
            rahmen[0] = 0x03; rahmen[1] = (byte)(laenge >> 8); rahmen[2] = (byte)(laenge & 0xFF);
            int summe = 0;
            for (int i = 0; i < laenge + 3; i++)
                summe += rahmen[i];
            rahmen[laenge + 3] = (byte)(summe >> 8); rahmen[laenge + 4] = (byte)summe;
            byte[] antwort = null;

            FileStream geraet = new FileStream(Path.Combine(pty, "COM4.dev"), FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Thread einheit = new Thread(() =>
            {
                byte[] anfrage = new byte[64];
                try
                {
                    while (geraet.Read(anfrage, 0, anfrage.Length) > 0)
                    {
                        geraet.Write(antwort, 0, laenge + 5);
                        geraet.Flush();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            einheit.Start();
            try
            {
                MessportAn();
                MainForm.myDaten.SetRSLMwDat(new RSLMwDat());
                ulong rsl_ok = (ulong)Nachrichten_ok.nOK_RSL;

                antwort = (byte[])rahmen.Clone();
                antwort[laenge + 4] ^= 0x01;                               // checksum off by one
                Assert.False(MainForm.myMessPort.ReadDaten(false, 0x03, rsl_ok));
                Assert.Equal(0f, MainForm.myDaten.GetRSLMwDat().mw_rsl);

                antwort = (byte[])rahmen.Clone();
                antwort[0] = 0x04;                                         // another block's id
                antwort[laenge + 4] += 1;                                  // with its own correct sum
                if (antwort[laenge + 4] == 0) antwort[laenge + 3] += 1;
                Assert.False(MainForm.myMessPort.ReadDaten(false, 0x03, rsl_ok));
                Assert.Equal(0f, MainForm.myDaten.GetRSLMwDat().mw_rsl);

                antwort = (byte[])rahmen.Clone();
                Assert.True(MainForm.myMessPort.ReadDaten(false, 0x03, rsl_ok));
                Assert.Equal(0.5f, MainForm.myDaten.GetRSLMwDat().mw_rsl);
            }
            finally
            {
                MainForm.myMessPort.SerMessPortDispose();
                Environment.SetEnvironmentVariable("NORVORIO_COM4", alt_com4);
                try { socat.Kill(); socat.WaitForExit(2000); } catch (Exception) { }
                geraet.Dispose();
            }
        }

        /// <summary>
        /// Job 5: a result as "Speichern" writes it (date with fractions of a second, RPE, PELV and
        /// the output touch current tested, a customer checklist with one failed item) is found
        /// again for the device with its values and limits, and the checklist rows are stored.
        /// </summary>
        [Fact]
        public void Ergebnis_wird_gespeichert_und_wiedergefunden()
        {
            DatenBank db = OhneSplash();
            long kunden_index = DatenbankMitKunde(db);
            GeraeteDat geraet = NeuesGeraet("H13-001");
            geraet.sicht_pr_status = 2; geraet.sicht_pr_pruef = new uint[] { 2, 3 }; geraet.sicht_pr_ok = new uint[] { 2, 0 };
            Assert.True(db.DBSetZalsazoGeraete("werk", ref geraet, kunden_index));

            ZalsazoDat ergebnis = MainForm.myDaten.GetZalsazoDat();
            ergebnis.GeraeteDat = geraet;
            ergebnis.Ergebnisse.pr_datum = DateTime.Now;
            ergebnis.Ergebnisse.pr_ablauf = geraet.pr_ablauf;
            ergebnis.Ergebnisse.pr_ablauf_gestestet = 0x4UL | 0x100000UL | 0x2000000000000UL;
            ergebnis.Ergebnisse.pr_ablauf_ok = 0x4UL;
            ergebnis.MwDat.RSLMwDat.mw_rsl_peak = 0.85f;
            ergebnis.MwDat.RSLMwDat.gw_rsl = 0.3f;
            ergebnis.GwDat.PelvGwDat.gw_pelv_upelv_peak = 25f;
            ergebnis.MwDat.IBAusgMwDat.gw_ib_rms = 5f;
            Assert.True(db.DBSetZalsazoErgebnisse("werk", ergebnis, "H13-001", kunden_index));

            ZalsazoDat gelesen = MainForm.myDaten.GetZalsazoDat();
            Assert.True(db.DBGetZalsazoErgebnisse("werk", ref gelesen, "H13-001", kunden_index, DateTime.MinValue));
            Assert.Equal(0.85f, gelesen.MwDat.RSLMwDat.mw_rsl_peak);
            Assert.Equal(0x4UL, gelesen.Ergebnisse.pr_ablauf_ok);
            Assert.Equal(25f, gelesen.GwDat.PelvGwDat.gw_pelv_upelv_peak);
            Assert.Equal(5f, gelesen.MwDat.IBAusgMwDat.gw_ib_rms);

            using (SQLiteConnection verbindung = new SQLiteConnection("Data Source=" + Konstanten.DB_PathName + "werk" + Konstanten.DB_Ext))
            {
                verbindung.Open();
                SQLiteCommand abfrage = new SQLiteCommand("SELECT Sichtpruefung_ID, Ergebnis FROM DurchgefuehrteSichtPruefung WHERE Geraete_ID = @g ORDER BY Sichtpruefung_ID", verbindung);
                abfrage.Parameters.AddWithValue("@g", geraet.geraete_index);
                DataTable zeilen = new DataTable();
                zeilen.Load(abfrage.ExecuteReader());
                Assert.Equal(2, zeilen.Rows.Count);
                Assert.Equal(1L, Convert.ToInt64(zeilen.Rows[0]["Ergebnis"]));
                Assert.Equal(0L, Convert.ToInt64(zeilen.Rows[1]["Ergebnis"]));
            }
        }

        /// <summary>
        /// Job 5: a device tested again, first with the extended visual inspection, now with the
        /// standard one (no checklist in this run): "Speichern" stores the second result.
        /// </summary>
        [Fact]
        public void Zweites_Ergebnis_mit_Standard_Sichtpruefung_wird_gespeichert()
        {
            DatenBank db = OhneSplash();
            long kunden_index = DatenbankMitKunde(db);
            GeraeteDat geraet = NeuesGeraet("1001");
            geraet.sicht_pr_status = 1; geraet.sicht_pr_pruef = new uint[] { 1, 2 }; geraet.sicht_pr_ok = new uint[] { 1, 2 };
            Assert.True(db.DBSetZalsazoGeraete("werk", ref geraet, kunden_index));
            MainForm.myDaten.SetGeraeteDat(geraet);                  // as after the first save
            MwDat mw = MainForm.myDaten.GetMwDat();
            mw.RSLMwDat.mw_rsl_peak = 0.21f;
            MainForm.myDaten.SetMwDat(mw);
            // StartSichtkontrolle of the new run: InfoForm opens on "Standard", which is kept.
            MainForm.sichtprFrm.SetSichtPrüfungsArray(null);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Sichtk"));
            bool alt_sel = MessWertAnzeige.mysel_identnr;
            MainForm.InfoFrm = new InfoForm();
            MainForm.InfoFrm.Show();
            MainForm.InfoFrm.Close();
            MainForm.InfoFrm = null;
            using (MessWertAnzeige anzeige = new MessWertAnzeige())
            {
                MessWertAnzeige.mysel_identnr = false;                  // device 1001 is the working data
                anzeige.Show();
                typeof(MessWertAnzeige).GetMethod("button_save_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(anzeige, new object[] { anzeige, EventArgs.Empty });
                MessWertAnzeige.mysel_identnr = alt_sel;
            }
            ZalsazoDat gelesen = MainForm.myDaten.GetZalsazoDat();
            Assert.True(db.DBGetZalsazoErgebnisse("werk", ref gelesen, "1001", kunden_index, DateTime.MinValue));
            Assert.Equal(0.21f, gelesen.MwDat.RSLMwDat.mw_rsl_peak);
        }

        /// <summary>
        /// Job 6: a new device is created for the customer, appears in the ident-number list and is
        /// found again by its ident number with its data and next test date.
        /// </summary>
        [Fact]
        public void Neues_Geraet_wird_angelegt_und_ueber_Identnummer_gefunden()
        {
            DatenBank db = OhneSplash();
            long kunden_index = DatenbankMitKunde(db);
            GeraeteDat geraet = NeuesGeraet("H13-002");
            ComboBox ident_nr = new ComboBox();
            Assert.True(db.DBAddNewGeraetDB(ident_nr, "werk", kunden_index, "Muster GmbH", ref geraet));
            Assert.Contains("H13-002", ident_nr.Items.Cast<object>().Select(o => o.ToString()));

            GeraeteDat gelesen = new GeraeteDat();
            Assert.True(db.DBGetZalsazoGeraete("werk", ref gelesen, "H13-002", (int)kunden_index));
            Assert.Equal("Bohrmaschine", gelesen.bezeichnung);
            Assert.Equal("VDE 0701-0702 SK I", gelesen.pr_ablauf_name);
            Assert.Equal(geraet.next_pruefung.Date, gelesen.next_pruefung.Date);
        }

        /// <summary>
        /// Job 6, the rule behind "Speichern": a device without a test sequence is not stored.
        /// </summary>
        [Fact]
        public void Geraet_ohne_Pruefablauf_wird_nicht_angelegt()
        {
            DatenBank db = OhneSplash();
            long kunden_index = DatenbankMitKunde(db);
            GeraeteDat geraet = NeuesGeraet("H13-003");
            geraet.pr_ablauf_name = ""; geraet.pr_ablauf_index = 0;
            Assert.False(db.DBSetZalsazoGeraete("werk", ref geraet, kunden_index));
            Assert.Null(db.DBGetGeraeteRowsIndexByName("werk", "H13-003", kunden_index));
        }
    }
}
