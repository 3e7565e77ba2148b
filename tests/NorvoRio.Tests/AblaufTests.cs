using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// Jobs 7, 10, 13, 16, 21 and 29 through the program's own code below the modal UI, against
    /// the measurement-unit stand-in (stubs/messgeraet.py). The MU port state of SeriellerMessPort
    /// is static: each test points NORVORIO_COM4 at its own stand-in and creates the port anew.
    /// </summary>
    [Collection("Programmzustand")]
    public class AblaufTests
    {
        private static Messgeraet Starten(string geraetedatei = "geraet_gut.txt")
        {
            Messgeraet mu = new Messgeraet(geraetedatei);
            MainForm.batterie_betrieb_on = false;
            MainForm.myMessPort.SerMessPortDispose();
            MainForm.myMessPort.CreateMessPort();
            return mu;
        }

        private static void Beenden(Messgeraet mu)
        {
            MainForm.myMessPort.SerMessPortDispose();
            mu.Dispose();
        }

        // Polls the control data (as the Setup calibration page does) until the status bit is set.
        private static bool WarteAufSysStatus(ushort bit, int sekunden)
        {
            DateTime ende = DateTime.Now.AddSeconds(sekunden);
            while (DateTime.Now < ende)
            {
                MainForm.myMessPort.ReadDaten(false, 1, 1ul);
                if (MainForm.myDaten.CheckSysStatus(bit))
                    return true;
                Thread.Sleep(250);
            }
            return false;
        }

        private static object Feld(object objekt, string name)
        {
            return objekt.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objekt);
        }

        /// <summary>
        /// Job 7: a device of the database names its sequence; AutoForm takes the steps and the
        /// limits of that sequence from Pruefablauf_fest.db3 into the working data.
        /// </summary>
        [Fact]
        public void Auto_Geraet_bekommt_Ablauf_und_Grenzwerte_aus_Pruefablauf_fest()
        {
            GeraeteDat geraet = new GeraeteDat();
            geraet.ident_nr = "G-AUTO-1";
            geraet.pr_ablauf_name = "VDE 0701-0702 SK I";
            geraet.pr_datum = DateTime.Today;
            geraet.next_pruefung = DateTime.Today;
            GwDat gw = MainForm.myDaten.GetGwDat();
            gw.RSLGwDat.gw_rsl = 9.9f;
            MainForm.myDaten.SetGwDat(gw);

            using (AutoForm auto = new AutoForm())
            {
                typeof(AutoForm).GetMethod("SetGerDatenForm", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(auto, new object[] { geraet, false });
            }

            GeraeteDat gesetzt = MainForm.myDaten.GetGeraeteDat();
            Assert.Equal("G-AUTO-1", gesetzt.ident_nr);
            // Sichtk, Anschluss, RPE 200 mA, RIso prim-PE, IPE diff, Funkt diff, SK I, VDE 0701-0702
            Assert.Equal(19005495ul, gesetzt.pr_ablauf);
            Assert.Equal(0.3f, MainForm.myDaten.GetGwDat().RSLGwDat.gw_rsl);
            Assert.Equal(1.0f, MainForm.myDaten.GetGwDat().RIsoGwDat.gw_sk1);
        }

        /// <summary>
        /// Job 7, the rule for an unknown sequence name: the working data stay as they were.
        /// </summary>
        [Fact]
        public void Auto_unbekannter_Ablauf_laesst_Geraet_und_Grenzwerte_stehen()
        {
            GeraeteDat vorher = new GeraeteDat();
            vorher.ident_nr = "G-VORHER";
            MainForm.myDaten.SetGeraeteDat(vorher);
            GwDat gw = MainForm.myDaten.GetGwDat();
            gw.RSLGwDat.gw_rsl = 0.77f;
            MainForm.myDaten.SetGwDat(gw);

            GeraeteDat geraet = new GeraeteDat();
            geraet.ident_nr = "G-AUTO-2";
            geraet.pr_ablauf_name = "Gibt es nicht";
            using (AutoForm auto = new AutoForm())
            {
                typeof(AutoForm).GetMethod("SetGerDatenForm", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(auto, new object[] { geraet, false });
            }

            Assert.Equal("G-VORHER", MainForm.myDaten.GetGeraeteDat().ident_nr);
            Assert.Equal(0.77f, MainForm.myDaten.GetGwDat().RSLGwDat.gw_rsl);
        }

        /// <summary>
        /// Job 10: a limit block of the Setup tabs is written to the unit (id | 0x80) and read back
        /// from it (GW_EEP id).
        /// </summary>
        [Fact]
        public void Grenzwerte_RIso_zum_Messgeraet_und_zurueck()
        {
            Messgeraet mu = Starten();
            try
            {
                RIsoGwDat riso = MainForm.myDaten.GetRIsoGwDat();
                riso.gw_sk1 = 1.5f;
                riso.gw_sk2 = 4.0f;
                MainForm.myDaten.SetRIsoGwDat(riso);
                Assert.True(MainForm.myMessPort.SendRIsoGwDat(4));
                Thread.Sleep(300);

                riso.gw_sk1 = 0f;
                riso.gw_sk2 = 0f;
                MainForm.myDaten.SetRIsoGwDat(riso);
                Assert.True(MainForm.myMessPort.ReadDaten(false, 0x15, 0x4000ul));
                Assert.Equal(1.5f, MainForm.myDaten.GetRIsoGwDat().gw_sk1);
                Assert.Equal(4.0f, MainForm.myDaten.GetRIsoGwDat().gw_sk2);
                Assert.Contains("rx 84 len 68", mu.Protokoll);
            }
            finally
            {
                Beenden(mu);
            }
        }

        /// <summary>
        /// Job 13: zero, probe and lead calibration: the command clears nothing by itself, the unit
        /// reports the end by the status bits 0x40, 0x80, 0x100 of the control data, and the probe
        /// reference read from block 47 is below the 10 Ohm of the Setup rule.
        /// </summary>
        [Fact]
        public void Kalibrierung_Null_Sonde_Leitung_setzt_Statusbits()
        {
            Messgeraet mu = Starten();
            try
            {
                MainForm.myMessPort.ReadDaten(false, 1, 1ul);
                MainForm.myDaten.ClrSysStatus(0x40);
                Assert.True(MainForm.myMessPort.SendComand(48));
                Assert.True(WarteAufSysStatus(0x40, 8));

                MainForm.myDaten.ClrSysStatus(0x80);
                Assert.True(MainForm.myMessPort.SendComand(63));
                Assert.True(WarteAufSysStatus(0x80, 8));
                Assert.True(MainForm.myMessPort.ReadDaten(false, 47, 2048ul));
                Assert.True(MainForm.myDaten.GetKalibrDat().ref_r_sonde < 10f);

                MainForm.myDaten.ClrSysStatus(0x100);
                Assert.True(MainForm.myMessPort.SendComand(62));
                Assert.True(WarteAufSysStatus(0x100, 8));
            }
            finally
            {
                Beenden(mu);
            }
        }

        /// <summary>
        /// Job 13, fault: without a probe the probe bit stays clear and the reference read back is
        /// the open-lead value, which the Setup rule (below 10 Ohm) rejects.
        /// </summary>
        [Fact]
        public void Kalibrierung_ohne_Sonde_bleibt_ohne_Statusbit()
        {
            string datei = Path.Combine(Path.GetTempPath(), "norvorio-ohne-sonde-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(datei, "Sonde.angeschlossen = 0\n");
            Messgeraet mu = Starten(datei);
            try
            {
                MainForm.myDaten.ClrSysStatus(0x80);
                Assert.True(MainForm.myMessPort.SendComand(63));
                Assert.False(WarteAufSysStatus(0x80, 4));
                Assert.True(MainForm.myMessPort.ReadDaten(false, 47, 2048ul));
                Assert.True(MainForm.myDaten.GetKalibrDat().ref_r_sonde >= 10f);
            }
            finally
            {
                Beenden(mu);
                File.Delete(datei);
            }
        }

        /// <summary>
        /// Job 16: the system limit values are written to block 29 and read back from it into the
        /// default set, as the expert Setup does.
        /// </summary>
        [Fact]
        public void Systemgrenzwerte_Block29_schreiben_und_zuruecklesen()
        {
            Messgeraet mu = Starten();
            try
            {
                Assert.True(MainForm.myMessPort.ReadDaten(false, 29, 0x8000ul));
                GwDat gw = MainForm.myDaten.CopyDefaultGwDat();
                gw.RSLGwDat.gw_rsl = 0.4f;
                gw.KabelGwDat.gw_kabel_rleitung = 0.25f;
                MainForm.myDaten.SetGwDat(gw);
                Assert.True(MainForm.myMessPort.SendGwDat(29));
                Thread.Sleep(300);

                MainForm.myDaten.SetDefaultWerte();
                Assert.True(MainForm.myMessPort.ReadDaten(false, 29, 0x8000ul));
                GwDat zurueck = MainForm.myDaten.CopyDefaultGwDat();
                Assert.Equal(0.4f, zurueck.RSLGwDat.gw_rsl);
                Assert.Equal(0.25f, zurueck.KabelGwDat.gw_kabel_rleitung);
                Assert.Contains("rx 9D len 312", mu.Protokoll);
            }
            finally
            {
                Beenden(mu);
            }
        }

        /// <summary>
        /// Job 21: after the reset command 0x7E the limits read back from block 29 are the unit's
        /// defaults again.
        /// </summary>
        [Fact]
        public void Systemreset_gibt_Grundgrenzwerte_zurueck()
        {
            Messgeraet mu = Starten();
            try
            {
                Assert.True(MainForm.myMessPort.ReadDaten(false, 29, 0x8000ul));
                GwDat gw = MainForm.myDaten.CopyDefaultGwDat();
                float grund = gw.RSLGwDat.gw_rsl;
                gw.RSLGwDat.gw_rsl = 0.9f;
                MainForm.myDaten.SetGwDat(gw);
                Assert.True(MainForm.myMessPort.SendGwDat(29));
                Thread.Sleep(300);

                Assert.True(MainForm.myMessPort.SendComand(126));
                Assert.True(MainForm.myMessPort.ReadDaten(false, 29, 0x8000ul));
                Assert.Equal(grund, MainForm.myDaten.CopyDefaultGwDat().RSLGwDat.gw_rsl);
                Assert.Contains("rx FE len 0", mu.Protokoll);
            }
            finally
            {
                Beenden(mu);
            }
        }

        /// <summary>
        /// Fault rule of every read: a reply that carries no record (an id the unit does not know)
        /// sets no acknowledge bit, so the read reports failure after its three tries.
        /// </summary>
        [Fact]
        public void Lesen_ohne_Datensatz_meldet_Fehler()
        {
            Messgeraet mu = Starten();
            try
            {
                Assert.False(MainForm.myMessPort.ReadDaten(false, 0x55, 0x4000ul));
                Assert.True(MainForm.myMessPort.ReadDaten(false, 1, 1ul));
            }
            finally
            {
                Beenden(mu);
            }
        }

        /// <summary>
        /// Job 29: a relay button of the service test form switches its relay (block 112) and
        /// shows the port state read back: Lime = port bit high = released, Red = energised.
        /// </summary>
        [Fact]
        public void Relaistest_Knopf_schaltet_Relais_und_zeigt_Portbit()
        {
            Messgeraet mu = Starten();
            try
            {
                using (Geräte_Test_Form form = new Geräte_Test_Form())
                {
                    Button k1 = (Button)Feld(form, "button_k1");
                    Button k27 = (Button)Feld(form, "button_k27");
                    MethodInfo klick = typeof(Geräte_Test_Form).GetMethod("button_realays_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                    Assert.Equal(Color.Lime, k1.BackColor);

                    klick.Invoke(form, new object[] { k1, EventArgs.Empty });
                    Assert.Equal(Color.Red, k1.BackColor);
                    Assert.Equal(0, MainForm.myDaten.GetRelaysDat().port_d1 & 4);
                    Assert.Contains("rx F0 len 2", mu.Protokoll);

                    klick.Invoke(form, new object[] { k1, EventArgs.Empty });
                    Assert.Equal(Color.Lime, k1.BackColor);
                    Assert.Equal(4, MainForm.myDaten.GetRelaysDat().port_d1 & 4);

                    // K36 on bit 7 of D1
                    klick.Invoke(form, new object[] { k27, EventArgs.Empty });
                    Assert.Equal(Color.Red, k27.BackColor);
                    Assert.Equal(0, MainForm.myDaten.GetRelaysDat().port_d1 & 128);
                    Assert.Equal(Color.Lime, k1.BackColor);
                }
            }
            finally
            {
                Beenden(mu);
            }
        }

        /// <summary>
        /// Job 29, fault: in battery mode no relay command goes out and the buttons keep the state
        /// last read.
        /// </summary>
        [Fact]
        public void Relaistest_im_Akkubetrieb_sendet_nichts()
        {
            Messgeraet mu = Starten();
            try
            {
                using (Geräte_Test_Form form = new Geräte_Test_Form())
                {
                    Button k2 = (Button)Feld(form, "button_k2");
                    MainForm.batterie_betrieb_on = true;
                    typeof(Geräte_Test_Form).GetMethod("button_realays_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { k2, EventArgs.Empty });
                    MainForm.batterie_betrieb_on = false;
                    Assert.Equal(Color.Lime, k2.BackColor);
                    Assert.DoesNotContain("rx F0", mu.Protokoll);
                }
            }
            finally
            {
                MainForm.batterie_betrieb_on = false;
                Beenden(mu);
            }
        }
    }
}
