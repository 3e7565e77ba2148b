using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// Job 24, PC remote control: with the PC setting chosen, MainForm_Load (InitRS232Port) opens
    /// the program's SeriellerPcPort on a socat pty pair in a temp folder (NORVORIO_COM2); the
    /// test is the PC on the other end and sends ASCII lines from a second thread while MainForm
    /// runs its message loop. SeriellerPcPort hands the lines to MainForm's PcService and
    /// timer_pc_start through Invoke. Modal forms that a started test opens are left as a user
    /// would (Zurück); without a window manager Form.Activated never fires, so TestForm does not
    /// start its measurement here.
    /// </summary>
    [Collection("Programmzustand")]
    public class PcFernsteuerungTests : IDisposable
    {
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "norvorio-pc-" + Guid.NewGuid().ToString("N"));
        private readonly string portName = IniConfig.PortNamePcPort;
        private readonly string alterPfad;
        private readonly string alteNetzDatei = Environment.GetEnvironmentVariable("NORVORIO_NETZ_FILE");
        private readonly ulong alteEinstellung = IniConfig.SystemEinstellung;
        private readonly SeriellerPcPort alterPort = MainForm.myPcPort;
        private readonly Process socat;
        private readonly Messgeraet mu;
        private MainForm mainForm;
        private FileStream pc;
        private readonly BlockingCollection<string> antworten = new BlockingCollection<string>();

        public PcFernsteuerungTests()
        {
            Directory.CreateDirectory(ordner);
            ProcessStartInfo info = new ProcessStartInfo("socat", "pty,link=" + portName + ",raw,echo=0 pty,link=" + portName + ".dev,raw,echo=0");
            info.WorkingDirectory = ordner;
            info.UseShellExecute = false;
            socat = Process.Start(info);
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(ordner, portName + ".dev")); i++)
                Thread.Sleep(100);
            alterPfad = Environment.GetEnvironmentVariable("NORVORIO_" + portName);
            Environment.SetEnvironmentVariable("NORVORIO_" + portName, Path.Combine(ordner, portName));

            mu = new Messgeraet();
            // on mains: a test is started only then
            File.WriteAllText(Path.Combine(ordner, "netz.txt"), "1\n");
            Environment.SetEnvironmentVariable("NORVORIO_NETZ_FILE", Path.Combine(ordner, "netz.txt"));
            MainForm.batterie_betrieb_on = false;
            // MainForm_Load creates the MU port anew on the stand-in
            MainForm.myMessPort.SerMessPortDispose();

            // a port closed by an earlier MainForm is new here; MainForm_Load hands it the form
            MainForm.myPcPort = new SeriellerPcPort();
            MainForm.remote = false;
            MainForm.pc_start = false;
            MainForm.pc_test_kenn = null;
            // system settings, interface "PC" (SetupForm: radioButton_pc, bit 10): MainForm_Load
            // opens the PC port through InitRS232Port
            IniConfig.SystemEinstellung = (alteEinstellung & ~(256ul | 2048ul)) | 1024ul;

            pc = new FileStream(Path.Combine(ordner, portName + ".dev"), FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Thread leser = new Thread(Lesen);
            leser.IsBackground = true;
            leser.Start();
        }

        public void Dispose()
        {
            MainForm.myPcPort.ClosePcPort();
            MainForm.myPcPort.Dispose();
            MainForm.myPcPort = alterPort;
            MainForm.remote = false;
            MainForm.pc_start = false;
            MainForm.pc_test_kenn = null;
            IniConfig.SystemEinstellung = alteEinstellung;
            MainForm.myMessPort.SerMessPortDispose();
            mu.Dispose();
            try { pc.Close(); } catch (Exception) { }
            try { socat.Kill(); socat.WaitForExit(2000); } catch (Exception) { }
            Environment.SetEnvironmentVariable("NORVORIO_" + portName, alterPfad);
            Environment.SetEnvironmentVariable("NORVORIO_NETZ_FILE", alteNetzDatei);
            try { Directory.Delete(ordner, true); } catch (Exception) { }
        }

        // the PC's receive side: every reply ends in CR LF
        private void Lesen()
        {
            StringBuilder zeile = new StringBuilder();
            byte[] puffer = new byte[256];
            try
            {
                int n;
                while ((n = pc.Read(puffer, 0, puffer.Length)) > 0)
                {
                    foreach (char c in Encoding.ASCII.GetString(puffer, 0, n))
                    {
                        if (c == '\n')
                        {
                            antworten.Add(zeile.ToString().TrimEnd('\r'));
                            zeile.Clear();
                        }
                        else
                            zeile.Append(c);
                    }
                }
            }
            catch (Exception) { }
        }

        private void Erwarte(string befehl, string antwort)
        {
            Assert.Equal(befehl + " -> " + antwort, befehl + " -> " + Anfrage(befehl));
        }

        private string Anfrage(string befehl)
        {
            byte[] daten = Encoding.ASCII.GetBytes(befehl + "\r\n");
            pc.Write(daten, 0, daten.Length);
            pc.Flush();
            string antwort;
            return antworten.TryTake(out antwort, 10000) ? antwort : "(keine Antwort auf " + befehl + ")";
        }

        // MainForm runs as on the device: Load, login as guest, then the PC side talks to the
        // port on its own thread. At the end whatever modal form is still open is left with
        // Zurück (Abort) and the main form is closed.
        private void Sitzung(Action pcSeite)
        {
            string gast = Program.Texte.GetString("button_gast_str");
            Exception fehler = null;
            bool geladen = false, gestartet = false, fertig = false;
            DateTime ende = DateTime.Now.AddSeconds(90);

            // the program runs in its own folder, where it finds minshell.exe on exit
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            mainForm = new MainForm();
            mainForm.Shown += (s, e) => geladen = true;
            System.Windows.Forms.Timer bediener = new System.Windows.Forms.Timer { Interval = 200 };
            bediener.Tick += (s, e) =>
            {
                Form dialog = ModalerDialog();
                if (!gestartet)
                {
                    if (dialog is AnmeldeForm)
                        Knopf(dialog, gast).PerformClick();
                    else if (dialog != null)
                        dialog.DialogResult = DialogResult.No;
                    else if (geladen)
                    {
                        gestartet = true;
                        Thread t = new Thread(() =>
                        {
                            try { pcSeite(); }
                            catch (Exception ex) { fehler = ex; }
                            finally { fertig = true; }
                        });
                        t.IsBackground = true;
                        t.Start();
                    }
                }
                else if (fertig || DateTime.Now > ende)
                {
                    if (dialog != null)
                        dialog.DialogResult = DialogResult.Abort;
                    else
                    {
                        bediener.Stop();
                        mainForm.Close();
                    }
                }
            };
            bediener.Start();
            Application.Run(mainForm);
            StartTests.PortsWieBeimStart();

            if (fehler != null)
                throw new Exception("PC-Seite", fehler);
            Assert.True(fertig);
        }

        private static Form ModalerDialog()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
        }

        // the user leaves the open test form and info form with Zurück
        private void Zurueck()
        {
            for (int i = 0; i < 50 && MainForm.pc_start; i++)
            {
                mainForm.Invoke((Action)(() => { Form f = ModalerDialog(); if (f != null) f.DialogResult = DialogResult.Abort; }));
                Thread.Sleep(200);
            }
        }

        private static GradientFilledButton Knopf(Control eltern, string text)
        {
            foreach (Control c in eltern.Controls)
            {
                if (c is GradientFilledButton && c.Text == text)
                    return (GradientFilledButton)c;
                GradientFilledButton k = Knopf(c, text);
                if (k != null)
                    return k;
            }
            return null;
        }

        /// <summary>
        /// A remote session: standard and class are chosen, RPE is started (after Setup was
        /// opened, which clears the test identifier of the working data), its values are read with
        /// ?MW; back in the main menu an unknown command is answered "Fehler".
        /// </summary>
        [Fact]
        public void Fernsteuerung_Norm_Klasse_RPE_Messwerte_und_unbekannter_Befehl()
        {
            Sitzung(() =>
            {
                // what MainForm's Setup button does to the working data
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(null));
                Erwarte("*REMOTE", "OK");
                Erwarte("*VDE701", "OK");
                Erwarte("*SKL1", "OK");
                Erwarte("RPE", "OK");
                // RPE;time;U;I;R;R peak;limit;length;points
                string mw = Anfrage("?MW");
                Assert.StartsWith("RPE;", mw);
                Assert.Equal(9, mw.Split(';').Length);
                Assert.True(MainForm.pc_start);

                Zurueck();
                Assert.False(MainForm.pc_start);

                Erwarte("*XYZ", "Fehler");
                Erwarte("?MW", "Fehler");
                Erwarte("*LOCAL", "OK");
            });
            Assert.False(MainForm.remote);
        }

        /// <summary>
        /// Outside remote mode only *REMOTE is taken: a test name and *LOCAL are answered "Fehler".
        /// </summary>
        [Fact]
        public void Ohne_REMOTE_wird_kein_Test_gestartet()
        {
            Sitzung(() =>
            {
                Erwarte("RPE", "Fehler");
                Erwarte("*LOCAL", "Fehler");
                Erwarte("*VDE701", "Fehler");
            });
            Assert.False(MainForm.pc_start);
            Assert.False(MainForm.remote);
        }
    }
}
