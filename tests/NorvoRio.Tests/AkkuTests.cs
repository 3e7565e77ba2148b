using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// Job 14, battery monitoring: MainForm's 500 ms tick reads the STC3105 gauge (the I2C stand-in
    /// takes its values from NORVORIO_AKKU_FILE) and shows the charge in the status bar; Akku_Check
    /// follows the mains bit of DIO port A6 (NORVORIO_NETZ_FILE, read by the native stand-in through
    /// getenv). AkkuForm is shown with Show(), never modally. The tick is called directly, as its
    /// timer would; the timer itself stays off.
    /// </summary>
    [Collection("Programmzustand")]
    public class AkkuTests : IDisposable
    {
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "norvorio-akku-" + Guid.NewGuid().ToString("N"));
        private readonly string alteAkkuDatei = Environment.GetEnvironmentVariable("NORVORIO_AKKU_FILE");
        private readonly string alteNetzDatei = Environment.GetEnvironmentVariable("NORVORIO_NETZ_FILE");
        private readonly MainForm mainForm;

        public AkkuTests()
        {
            Directory.CreateDirectory(ordner);
            Environment.SetEnvironmentVariable("NORVORIO_AKKU_FILE", Path.Combine(ordner, "akku.txt"));
            Environment.SetEnvironmentVariable("NORVORIO_NETZ_FILE", Path.Combine(ordner, "netz.txt"));
            Netz(true);
            MainForm.batterie_betrieb_on = false;
            MainForm.low_batterie1 = false;
            MainForm.low_batterie2 = false;
            if (MainForm.AkkuFrm != null)
                MainForm.AkkuFrm.Hide();
            mainForm = new MainForm();
        }

        public void Dispose()
        {
            if (MainForm.AkkuFrm != null)
                MainForm.AkkuFrm.Hide();
            mainForm.Dispose();
            MainForm.batterie_betrieb_on = false;
            MainForm.low_batterie1 = false;
            Environment.SetEnvironmentVariable("NORVORIO_AKKU_FILE", alteAkkuDatei);
            Environment.SetEnvironmentVariable("NORVORIO_NETZ_FILE", alteNetzDatei);
            try { Directory.Delete(ordner, true); } catch (Exception) { }
        }

        [Fact]
        public void Ladung_in_der_Statusleiste_Akkubetrieb_sperrt_Netz_gibt_frei()
        {
            using (Messgeraet mu = new Messgeraet())
            {
                MainForm.myMessPort.SerMessPortDispose();
                MainForm.myMessPort.CreateMessPort();
                try
                {
                    Akku("spannung_mV=3800\nstrom_mA=-250\nladung_mAh=900\n");
                    Takt();
                    Takt();
                    // 900 of 2250 mAh
                    Assert.Equal(Program.Texte.GetString("main_frm_str_akku") + "40%", Statusleiste());
                    Assert.True(MainForm.NetzBetriebOn(false));

                    // mains pulled: battery mode, AkkuForm with the low-battery text and its countdown
                    Netz(false);
                    Takt();
                    Takt();
                    Assert.True(MainForm.batterie_betrieb_on);
                    Assert.True(MainForm.AkkuFrm.Visible);
                    Assert.Equal(Program.Texte.GetString("akku_msg_3"), MainForm.AkkuFrm.Text);
                    Assert.Contains("900mAh 40%", MainForm.AkkuFrm.label_charge_akku.Text);
                    Assert.Matches(new Regex(@"^00:(29|30):\d\d"), MainForm.AkkuFrm.label_zeit.Text);
                    // a job that needs mains is refused and sends nothing to the measuring unit
                    int gesendet = Regex.Matches(mu.Protokoll, "rx 10 ").Count;
                    Assert.False(MainForm.NetzBetriebOn(false));
                    Assert.False(MainForm.ReadGrunddaten(false, false));
                    Assert.Equal(gesendet, Regex.Matches(mu.Protokoll, "rx 10 ").Count);

                    // mains back: the base data are read again and the form goes away
                    Netz(true);
                    Takt();
                    Assert.False(MainForm.batterie_betrieb_on);
                    Assert.True(MainForm.NetzBetriebOn(false));
                    Assert.True(MainForm.grund_dat_read_ok);
                    Assert.False(MainForm.AkkuFrm.Visible);
                    Assert.Equal(gesendet + 1, Regex.Matches(mu.Protokoll, "rx 10 ").Count);
                }
                finally
                {
                    MainForm.myMessPort.SerMessPortDispose();
                }
            }
        }

        /// <summary>
        /// The percentage rests on the nominal 2250 mAh: more charge than that shows 100 %, a
        /// negative count (the gauge ran below its base) shows 0 %.
        /// </summary>
        [Fact]
        public void Prozent_bleibt_zwischen_0_und_100()
        {
            Akku("spannung_mV=4100\nstrom_mA=-100\nladung_mAh=2600\n");
            Takt();
            Takt();
            Assert.Equal(Program.Texte.GetString("main_frm_str_akku") + "100%", Statusleiste());

            Akku("spannung_mV=3600\nstrom_mA=-100\nladung_mAh=-40\n");
            Takt();
            Assert.Equal(0f, MainForm.charge_akku);
            Assert.Equal(Program.Texte.GetString("main_frm_str_akku") + "0%", Statusleiste());
        }

        /// <summary>
        /// Full detection: above 4.17 V with a charge current below 50 mA for more than 30 s, the
        /// gauge is set to the nominal capacity (SOC base 6716 counts = 2250 mAh) and the charge
        /// shows 100 %. The 30 s are taken as already waited.
        /// </summary>
        [Fact]
        public void Voll_erkannt_setzt_den_Zaehler_auf_Nennkapazitaet()
        {
            FieldInfo seit = typeof(MainForm).GetField("date_time_save", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo voll = typeof(MainForm).GetField("akku_full", BindingFlags.NonPublic | BindingFlags.Static);
            voll.SetValue(null, false);
            seit.SetValue(null, DateTime.MinValue);
            try
            {
                Akku("spannung_mV=4200\nstrom_mA=20\nladung_mAh=1500\n");
                Takt();
                Takt();
                Assert.Equal(Program.Texte.GetString("main_frm_str_akku") + "67%", Statusleiste());

                seit.SetValue(null, DateTime.Now.AddSeconds(-31));
                Takt();
                Takt();
                Assert.True((bool)voll.GetValue(null));
                Assert.InRange(MainForm.charge_akku, 2249f, 2251f);
                Assert.Equal(Program.Texte.GetString("main_frm_str_akku") + "100%", Statusleiste());
            }
            finally
            {
                seit.SetValue(null, DateTime.MinValue);
                voll.SetValue(null, false);
            }
        }

        private void Akku(string werte)
        {
            // a line of its own makes each content new, so the gauge takes the values again
            File.WriteAllText(Path.Combine(ordner, "akku.txt"), werte + "lauf " + Guid.NewGuid().ToString("N") + "\n");
        }

        private void Netz(bool vorhanden)
        {
            File.WriteAllText(Path.Combine(ordner, "netz.txt"), vorhanden ? "1\n" : "0\n");
        }

        private void Takt()
        {
            typeof(MainForm).GetMethod("timer_date_time_Tick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(mainForm, new object[] { null, EventArgs.Empty });
            Feld<Timer>("timer_date_time").Enabled = false;
        }

        private string Statusleiste()
        {
            return Feld<Label>("label_akku").Text;
        }

        private T Feld<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainForm);
        }
    }
}
