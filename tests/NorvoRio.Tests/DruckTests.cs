using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// Jobs 27 and 11 (printer, Bluetooth printer) through the program's own print code below the
    /// modal UI: the printer stand-in (stubs/drucker.py) on a socat pty pair in a temp folder, the
    /// program's COM7 pointed at it through NORVORIO_COM7 (read when the port is opened).
    /// </summary>
    [Collection("Programmzustand")]
    public class DruckTests
    {
        private sealed class Drucker : IDisposable
        {
            public readonly string Ordner = Path.Combine(Path.GetTempPath(), "norvorio-druck-" + Guid.NewGuid().ToString("N"));
            private readonly Process socat, drucker;

            public Drucker()
            {
                Directory.CreateDirectory(Ordner);
                socat = Starten("socat", "pty,link=COM7,raw,echo=0 pty,link=COM7.dev,raw,echo=0");
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(Ordner, "COM7.dev")); i++)
                    Thread.Sleep(100);
                drucker = Starten("python3", "\"" + Path.Combine(Messgeraet.Projektordner(), "stubs", "drucker.py") + "\" COM7.dev druck.txt");
                Thread.Sleep(300);
                Environment.SetEnvironmentVariable("NORVORIO_COM7", Path.Combine(Ordner, "COM7"));
            }

            /// <summary>The printout so far, once the stand-in has had a moment to write it.</summary>
            public string Ausdruck
            {
                get
                {
                    Thread.Sleep(1500);
                    string datei = Path.Combine(Ordner, "druck.txt");
                    return File.Exists(datei) ? File.ReadAllText(datei) : "";
                }
            }

            private Process Starten(string programm, string argumente)
            {
                ProcessStartInfo info = new ProcessStartInfo("/bin/sh", "-c \"exec " + programm + " " + argumente.Replace("\"", "\\\"") + " 2>>drucker.log\"");
                info.WorkingDirectory = Ordner;
                info.UseShellExecute = false;
                return Process.Start(info);
            }

            public void Dispose()
            {
                Environment.SetEnvironmentVariable("NORVORIO_COM7", null);
                foreach (Process p in new[] { drucker, socat })
                    try { p.Kill(); p.WaitForExit(2000); } catch (Exception) { }
            }
        }

        private static object Aufruf(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        private static object Feld(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        // What button_drucken_Click of both forms does before printing: open the port, initialise.
        private static void DruckerOeffnen()
        {
            MainForm.myDruckerPort.OpenDruckerPort();
            Assert.True(MainForm.myDruckerPort.IsOpen);
            MainForm.myDrucker.Init();
        }

        /// <summary>
        /// Job 27: the test protocol of MessWertAnzeige reaches the printer with the device's ident
        /// number and the measured protective-conductor resistance.
        /// </summary>
        [Fact]
        public void Pruefprotokoll_mit_Identnummer_und_Messwert_wird_gedruckt()
        {
            using (Drucker drucker = new Drucker())
            using (MessWertAnzeige anzeige = new MessWertAnzeige())
            {
                try
                {
                    DruckerOeffnen();
                    // The working data the protocol prints from: device, results, measured values.
                    GeraeteDat geraet = MainForm.myDaten.GetGeraeteDat();
                    geraet.ident_nr = "PROT-4711";
                    geraet.pruefintervall = 12;
                    MainForm.myDaten.SetGeraeteDat(geraet);
                    Ergebnisse ergebnisse = MainForm.myDaten.GetErgebnisse();
                    ergebnisse.pr_datum = DateTime.Now;
                    ergebnisse.pr_ablauf = 0x0024;
                    MainForm.myDaten.SetErgebnisse(ergebnisse);
                    MwDat mw = MainForm.myDaten.GetMwDat();
                    mw.RSLMwDat.mw_rsl_peak = 0.123f;
                    mw.RSLMwDat.gw_rsl = 0.3f;
                    mw.IABLMwDat.mw_iabl_rms_peak = 0.5f;   // fault current, well below 25 mA
                    MainForm.myDaten.SetMwDat(mw);
                    Aufruf(anzeige, "ErgebnisDrucken", MainForm.myDaten.GetGeraeteDat(), 0ul, 0x0024ul);
                }
                finally
                {
                    MainForm.myDruckerPort.CloseDruckerPort();
                }
                string ausdruck = drucker.Ausdruck;
                // On the ident line itself: the barcode at the end of the protocol holds it as well.
                Assert.Matches(Regex.Escape(Program.Texte.GetString("setup_frm_label_ger_ident_nr") + ":") + ".*PROT-4711", ausdruck);
                Assert.Contains((0.123f).ToString("#0.000") + " Ω", ausdruck);
                // The reading itself, not marked as an upper bound.
                Assert.Contains((0.5f).ToString("#0.000 mA"), ausdruck);
                Assert.DoesNotContain("<" + (0.5f).ToString("#0.000 mA"), ausdruck);
            }
        }

        /// <summary>
        /// Job 27: the device label of AutoForm carries the ident number as barcode.
        /// </summary>
        [Fact]
        public void Geraeteetikett_mit_Barcode_wird_gedruckt()
        {
            GeraeteDat geraet = new GeraeteDat();
            geraet.ident_nr = "TAG-0815";
            geraet.bezeichnung = "Bohrmaschine";
            geraet.hersteller = "";
            geraet.serien_nr = "";
            geraet.abteilung = "";

            using (Drucker drucker = new Drucker())
            using (AutoForm auto = new AutoForm())
            {
                try
                {
                    DruckerOeffnen();
                    Aufruf(auto, "GeraetedatenDrucken", geraet);
                }
                finally
                {
                    MainForm.myDruckerPort.CloseDruckerPort();
                }
                string ausdruck = drucker.Ausdruck;
                Assert.Contains("Bohrmaschine", ausdruck);
                Assert.Contains("<GS k 4 \"TAG-0815\">", ausdruck);
            }
        }

        /// <summary>
        /// Job 11: Setup's Bluetooth page fills address and PIN of the chosen printer, and
        /// connecting stores name, address and PIN in IniConfig.xml.
        /// </summary>
        [Fact]
        public void Bluetooth_Verbinden_speichert_Name_Adresse_und_PIN()
        {
            string ordner = Path.Combine(Path.GetTempPath(), "norvorio-bt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            string liste = Path.Combine(ordner, "bluetooth.txt");
            File.WriteAllText(liste, "# Testdrucker\nBuero;00AABBCCDDEE\nASL Etikett;0012A1B2C3D4\n");
            string xml = Path.Combine(ordner, "IniConfig.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IniConfig.xml"), xml);
            string alteXml = Konstanten.PathXMLIniConfig;
            string alterName = IniConfig.BTDeviceNameDruckerPort, alteAdresse = IniConfig.BTDeviceAdresseDruckerPort, altePin = IniConfig.BTDevicePinCodeDruckerPort;
            Environment.SetEnvironmentVariable("NORVORIO_BT_FILE", liste);
            Konstanten.PathXMLIniConfig = xml;
            try
            {
                // The search without its "not found" message: the discovery the constructor runs.
                new BluetoothPort();
                using (SetupForm setup = new SetupForm())
                {
                    ComboBox geraete = (ComboBox)Feld(setup, "comboBox_device_name");
                    foreach (InTheHand.Net.Sockets.BluetoothDeviceInfo ba in BluetoothPort.DeviceName)
                        geraete.Items.Add(ba.DeviceName);
                    geraete.SelectedIndex = 1;
                    Aufruf(setup, "comboBox_device_name_SelectedIndexChanged", geraete, EventArgs.Empty);
                    Assert.Equal("0012A1B2C3D4", ((TextBox)Feld(setup, "textBox_bt_adr")).Text);

                    Aufruf(setup, "button_verbinden_Click", setup, EventArgs.Empty);
                }
                string inhalt = File.ReadAllText(xml);
                Assert.Contains(">ASL Etikett</IniConfig:BTDeviceNameDruckerPort>", inhalt);
                Assert.Contains(">0012A1B2C3D4</IniConfig:BTDeviceAdresseDruckerPort>", inhalt);
                Assert.Contains(">1234</IniConfig:BTDevicePinCodeDruckerPort>", inhalt);
                Assert.NotEqual(IntPtr.Zero, BluetoothPort.VirtualPort);
            }
            finally
            {
                IniConfig.BTDeviceNameDruckerPort = alterName;
                IniConfig.BTDeviceAdresseDruckerPort = alteAdresse;
                IniConfig.BTDevicePinCodeDruckerPort = altePin;
                Konstanten.PathXMLIniConfig = alteXml;
                Environment.SetEnvironmentVariable("NORVORIO_BT_FILE", null);
                Directory.Delete(ordner, true);
            }
        }
    }
}
