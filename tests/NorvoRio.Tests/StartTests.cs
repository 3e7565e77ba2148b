using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// Job 1, 2 and 30: MainForm starts through its own Load, the login runs, and closing ends the
    /// message loop. Modal dialogs are answered as a user would: "Gast" in the login, OK in messages.
    /// </summary>
    [Collection("Programmzustand")]
    public class StartTests
    {
        [Fact]
        public void MainForm_startet_mit_Gastanmeldung_und_endet_beim_Schliessen()
        {
            string gast = Program.Texte.GetString("button_gast_str");
            bool anmeldung_gesehen = false, geladen = false;
            int ruhig = 0;
            Messgeraet mu = new Messgeraet();
            // The program runs in its own folder, where it finds minshell.exe on exit.
            System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            MainForm mainForm = new MainForm();
            mainForm.Shown += (s, e) => geladen = true;

            Timer bediener = new Timer { Interval = 200 };
            bediener.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog is AnmeldeForm)
                {
                    anmeldung_gesehen = true;
                    Knopf(dialog, gast).PerformClick();
                }
                else if (dialog != null)
                    dialog.DialogResult = DialogResult.No;
                else if (geladen && ++ruhig > 5)
                {
                    bediener.Stop();
                    mainForm.Close();
                }
            };
            bediener.Start();
            using (mu)
                Application.Run(mainForm);
            PortsWieBeimStart();

            Assert.True(anmeldung_gesehen);
            Assert.Equal(gast, IniConfig.PrueferPruefer);
            Assert.True(MainForm.grund_dat_read_ok);
            // base data read: version, calibration, limits, control data
            foreach (string block in new[] { "10", "2F", "1D", "01" })
                Assert.Contains("rx " + block + " len 0", mu.Protokoll);
            Assert.True(mainForm.IsDisposed);
        }

        /// <summary>
        /// Closing MainForm disposes the program's static ports, as the program ends there; the
        /// tests after it get them new, as a restarted program has them.
        /// </summary>
        internal static void PortsWieBeimStart()
        {
            MainForm.myMessPort = new SeriellerMessPort();
            MainForm.myScanerPort = new SeriellerScanerPort();
            MainForm.myDruckerPort = new SeriellerDruckerPort();
            MainForm.myPcPort = new SeriellerPcPort();
            MainForm.myRFIDPort = new SeriellerRFIDPort();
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
    }
}
