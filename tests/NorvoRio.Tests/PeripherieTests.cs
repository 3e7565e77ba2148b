using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// Job 11 (RFID reader HF40 on COM8, barcode scanner) through the program's own port code: the
    /// stand-ins (stubs/rfid_hf40.py, stubs/scanner.py) on a socat pty pair in a temp folder, the
    /// program's port pointed at it through NORVORIO_COMn (read when the port is opened).
    /// </summary>
    [Collection("Programmzustand")]
    public class PeripherieTests : IDisposable
    {
        // No card: the selection form opened here reads no customer database.
        private readonly string karte = Konstanten.LW_StorageCard;

        public PeripherieTests()
        {
            Konstanten.LW_StorageCard = Path.Combine(Path.GetTempPath(), "norvorio-keine-karte");
        }

        public void Dispose()
        {
            Konstanten.LW_StorageCard = karte;
        }

        private sealed class Geraet : IDisposable
        {
            public readonly string Ordner = Path.Combine(Path.GetTempPath(), "norvorio-peri-" + Guid.NewGuid().ToString("N"));
            private readonly string port;
            private readonly Process socat;
            private Process standin;

            public Geraet(string port)
            {
                this.port = port;
                Directory.CreateDirectory(Ordner);
                socat = Starten("socat", "pty,link=" + port + ",raw,echo=0 pty,link=" + port + ".dev,raw,echo=0");
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(Ordner, port + ".dev")); i++)
                    Thread.Sleep(100);
                Environment.SetEnvironmentVariable("NORVORIO_" + port, Path.Combine(Ordner, port));
            }

            /// <summary>Starts stubs/NAME with the device end of the pair and the given arguments.</summary>
            public Process StandIn(string name, string argumente)
            {
                standin = Starten("python3", "\"" + Path.Combine(Messgeraet.Projektordner(), "stubs", name) + "\" " + port + ".dev " + argumente);
                Thread.Sleep(300);
                return standin;
            }

            private Process Starten(string programm, string argumente)
            {
                ProcessStartInfo info = new ProcessStartInfo("/bin/sh", "-c \"exec " + programm + " " + argumente.Replace("\"", "\\\"") + " 2>>standin.log\"");
                info.WorkingDirectory = Ordner;
                info.UseShellExecute = false;
                return Process.Start(info);
            }

            public void Dispose()
            {
                Environment.SetEnvironmentVariable("NORVORIO_" + port, null);
                foreach (Process p in new[] { standin, socat })
                    try { if (p != null) { p.Kill(); p.WaitForExit(2000); } } catch (Exception) { }
            }
        }

        // The tag stand-in with a copy of the sample tag (or none: no tag in the field), the
        // program's COM8 opened as MainForm does when the reader is reported.
        private static Geraet RfidLeser(bool mit_tag)
        {
            Geraet leser = new Geraet("COM8");
            if (mit_tag)
                File.Copy(Path.Combine(Messgeraet.Projektordner(), "stubs", "rfid_tag.txt"), Path.Combine(leser.Ordner, "tag.txt"));
            leser.StandIn("rfid_hf40.py", "tag.txt");
            MainForm.myRFIDPort.InitRFIDPort();
            Assert.True(MainForm.myRFIDPort.IsOpen);
            return leser;
        }

        /// <summary>
        /// Job 11 (RFID): the device data on a tag is read, written with a new ident number and
        /// designation, and read back from the tag.
        /// </summary>
        [Fact]
        public void Rfid_Geraetedaten_lesen_schreiben_und_zuruecklesen()
        {
            using (Geraet leser = RfidLeser(true))
            {
                try
                {
                    GeraeteDat geraet = new GeraeteDat();
                    Assert.True(MainForm.myRfid.ReadGerDat(ref geraet, false));
                    Assert.Equal("TAG-4711", geraet.ident_nr);
                    Assert.Equal("Bohrmaschine", geraet.bezeichnung);

                    geraet.ident_nr = "RFID-0815";
                    geraet.bezeichnung = "Winkelschleifer";
                    Assert.True(MainForm.myRfid.WriteGerDat(geraet, false));

                    GeraeteDat gelesen = new GeraeteDat();
                    Assert.True(MainForm.myRfid.ReadGerDat(ref gelesen, false));
                    Assert.Equal("RFID-0815", gelesen.ident_nr);
                    Assert.Equal("Winkelschleifer", gelesen.bezeichnung);
                    Assert.Equal(geraet.next_pruefung, gelesen.next_pruefung);
                }
                finally
                {
                    MainForm.myRFIDPort.CloseRFIDPort();
                }
            }
        }

        /// <summary>Fault: no tag in the field (no tag file) -> reading the device data fails.</summary>
        [Fact]
        public void Rfid_ohne_Tag_schlaegt_das_Lesen_fehl()
        {
            using (Geraet leser = RfidLeser(false))
            {
                try
                {
                    GeraeteDat geraet = new GeraeteDat();
                    Assert.False(MainForm.myRfid.ReadGerDat(ref geraet, false));
                }
                finally
                {
                    MainForm.myRFIDPort.CloseRFIDPort();
                }
            }
        }

        /// <summary>
        /// Job 11 (scanner): a scanned ident number reaches SeriellerScanerPort and lands in the
        /// ident field of the active selection form (open new-appliance panel), its end characters
        /// trimmed.
        /// </summary>
        [Fact]
        public void Scanner_Identnummer_landet_im_Auswahlformular()
        {
            using (Geraet scanner = new Geraet(MainForm.myScanerPort.PortName))
            using (PrueflingsAuswahl auswahl = new PrueflingsAuswahl())
            {
                MainForm.myScanerPort.OpenScanerPort();
                try
                {
                    Assert.True(MainForm.myScanerPort.IsOpen);
                    auswahl.Show();
                    Application.DoEvents();
                    ((Panel)Feld(auswahl, "panel_new_ger")).Visible = true;
                    // What PrueflingsAuswahl_Activated does first: route scanner input to the form.
                    MainForm.myScanerPort.myPrueflingsAuswahlForm = auswahl;

                    scanner.StandIn("scanner.py", "\"<G0001>\"").WaitForExit(5000);

                    TextBox ident = (TextBox)Feld(auswahl, "textBox_ger_ident_nr");
                    for (int i = 0; i < 50 && ident.Text != "G0001"; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                    Assert.Equal("G0001", ident.Text);
                }
                finally
                {
                    MainForm.myScanerPort.myPrueflingsAuswahlForm = null;
                    MainForm.myScanerPort.CloseScanerPort();
                    auswahl.Hide();
                }
            }
        }

        /// <summary>
        /// Job 11: scanner and RFID input reach PrueflingsAuswahl while it is open and no longer once
        /// it has closed; opened again it starts on the selection panel.
        /// </summary>
        [Fact]
        public void Auswahl_bekommt_Eingaben_nur_solange_sie_offen_ist()
        {
            using (PrueflingsAuswahl auswahl = new PrueflingsAuswahl())
            {
                Panel liste = (Panel)Feld(auswahl, "panel_auswahl"), neu = (Panel)Feld(auswahl, "panel_new_ger");
                TextBox ident = (TextBox)Feld(auswahl, "textBox_ger_ident_nr");
                bool erreicht = false, frisch = false;
                BeimOeffnen(auswahl, () =>
                {
                    liste.Visible = false;
                    neu.Visible = true;
                    erreicht = MainForm.myRfid.Ausgabe_Ident_Nr("G0002");
                    // Speichern on the panel of a device picked for the automatic test closes it.
                    ident.Enabled = false;
                    ((TextBox)Feld(auswahl, "textBox_ger_bezeichnung")).Enabled = false;
                    auswahl.GetType().GetMethod("button_save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(auswahl, new object[] { auswahl, EventArgs.Empty });
                });
                Assert.True(erreicht);
                Assert.Equal("G0002", ident.Text);
                Assert.Null(MainForm.myRfid.myPrueflingsAuswahlForm);
                Assert.Null(MainForm.myScanerPort.myPrueflingsAuswahlForm);

                BeimOeffnen(auswahl, () =>
                {
                    frisch = liste.Visible && !neu.Visible;
                    auswahl.DialogResult = DialogResult.Abort;
                });
                Assert.True(frisch);
            }
        }

        // Shows the form as the program does (ShowDialog) and runs the action once it is open.
        private static void BeimOeffnen(Form form, Action aktion)
        {
            using (System.Windows.Forms.Timer zeit = new System.Windows.Forms.Timer { Interval = 300 })
            {
                zeit.Tick += (s, e) => { zeit.Stop(); aktion(); };
                zeit.Start();
                form.ShowDialog();
            }
        }

        private static object Feld(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }
    }
}
