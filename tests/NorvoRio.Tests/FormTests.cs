using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// The on-screen keyboard and the factory calibration form, driven through their own keys,
    /// and typed input as the message loop hands the device keyboard's keys to the controls.
    /// </summary>
    [Collection("Programmzustand")]
    public class FormTests
    {
        // The keyboard in number mode: a digit key adds to the text handed in, letter keys are
        // locked, OK hands the text back.
        [Fact]
        public void Eingabe_Zahlenfeld_nimmt_Ziffern_und_gibt_den_Text_zurueck()
        {
            using (EingabeForm eingabe = new EingabeForm())
            {
                eingabe.Show();
                eingabe.PutInputText("12", 10, '\0');
                eingabe.SetInputForm('N', 0, 0);

                Assert.False(Taste(eingabe, "a").Enabled);
                Taste(eingabe, "5").PerformClick();
                ((IButtonControl)eingabe.Controls.Find("gradientFilledButton_ok", true)[0]).PerformClick();

                Assert.Equal(DialogResult.OK, eingabe.DialogResult);
                Assert.Equal("125", eingabe.GetInputText);
            }
        }

        // Factory calibration of RPE: the actual voltage twice the measured one doubles the
        // voltage factor, entered twice as well (the factor is computed from the unit's, not
        // compounded), and saving writes the calibration block that the unit then reads back.
        [Fact]
        public void Kalibrierung_RPE_Istwert_zweimal_ergibt_Faktor_der_im_Messgeraet_bleibt()
        {
            using (Messgeraet mu = new Messgeraet())
            {
                MainForm.batterie_betrieb_on = false;
                MainForm.myMessPort.SerMessPortDispose();
                MainForm.myMessPort.CreateMessPort();
                try
                {
                    using (KalibrierForm kalibrierung = new KalibrierForm())
                    {
                        kalibrierung.button_rsl_kalibr_Click(null, EventArgs.Empty);
                        Assert.True(MainForm.myMessPort.ReadDaten(false, NachKennerConst.RSL_DAT, NachKennerOkConst.RSL_DAT_OK));
                        float u_mess = MainForm.myDaten.GetRSLMwDat().mw_usl;
                        float faktor = kalibrierung.mykalibrdat.kor_faktor_u_rsl_200ma;

                        kalibrierung.SetIstwDat((2 * u_mess).ToString(CultureInfo.InvariantCulture));
                        kalibrierung.SetIstwDat((2 * u_mess).ToString(CultureInfo.InvariantCulture));
                        kalibrierung.button_save_Click(null, EventArgs.Empty);
                        kalibrierung.button_stop_Click(null, EventArgs.Empty);

                        Assert.Contains("rx AF", mu.Protokoll);
                        Assert.Equal(2 * faktor, MainForm.myDaten.GetKalibrDat().kor_faktor_u_rsl_200ma, 3);
                    }
                }
                finally
                {
                    MainForm.myMessPort.SerMessPortDispose();
                }
            }
        }

        // A wrong password confirmed with Return asks "Falsches Passwort!". The release of that
        // Return reaches the message's focused button and must not answer it; the next press does.
        [Fact]
        public void Meldung_nach_Return_wartet_auf_den_naechsten_Druck()
        {
            string alt = IniConfig.DatenbankBenutzerPasswort;
            bool nach_loslassen_offen = false, per_druck_beantwortet = true;
            int schritt = 0;
            using (AnmeldeForm anmeldung = new AnmeldeForm(""))
            using (Timer bediener = new Timer { Interval = 300 })
            {
                IniConfig.DatenbankBenutzerPasswort = "geheim";
                TextBox passwort = (TextBox)anmeldung.Controls.Find("textBox_passwort", true)[0];
                passwort.Text = "falsch";
                bediener.Tick += (s, e) =>
                {
                    MyMessageBox box = MainForm.myMessageBox;
                    Control ok = box.Controls.Find("gradientFilledButton1", true)[0];
                    if (++schritt == 1)
                        Nachricht(ok, 0x101, (int)Keys.Enter);
                    else if (schritt == 2)
                    {
                        nach_loslassen_offen = box.Visible;
                        Nachricht(ok, 0x100, (int)Keys.Enter);
                    }
                    else
                    {
                        // still open after the press: closed by the test
                        per_druck_beantwortet = false;
                        box.DialogResult = DialogResult.Cancel;
                    }
                };
                bediener.Start();
                try
                {
                    typeof(AnmeldeForm).GetMethod("textBoxKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(anmeldung, new object[] { passwort, new KeyPressEventArgs('\r') });
                }
                finally
                {
                    IniConfig.DatenbankBenutzerPasswort = alt;
                }
            }
            Assert.True(nach_loslassen_offen);
            Assert.True(per_druck_beantwortet);
        }

        // The question box is reused: after a question answered Ja, Return on the next one goes
        // to that one's default button (Nein), not to the button used last time.
        [Fact]
        public void Zweite_Frage_antwortet_mit_ihrem_Vorgabeknopf()
        {
            MyMessageBox box = MainForm.myMessageBox;
            DialogResult zweite;
            using (Timer bediener = new Timer { Interval = 300 })
            {
                bediener.Tick += (s, e) =>
                {
                    Control fokus = box.Controls.Cast<Control>().FirstOrDefault(c => c.Focused);
                    if (fokus == null || box.Text == "1")
                    {
                        // a click of the mouse on Ja
                        Control ja = box.Controls.Find("gradientFilledButton1", true)[0];
                        Nachricht(ja, 0x201, 1);
                        Nachricht(ja, 0x202, 0);
                    }
                    else
                        Nachricht(fokus, 0x100, (int)Keys.Enter);
                };
                bediener.Start();
                Assert.Equal(DialogResult.Yes, box.Show("?", "1", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1));
                zweite = box.Show("?", "2", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            Assert.Equal(DialogResult.No, zweite);
        }

        // The new-device forms of Setup, the automatic test and the device selection: a name
        // typed into an editable list and confirmed with Return becomes the entry, each key once
        // (under Mono the form sees a key for the box and again for its edit field).
        [Fact]
        public void Getippte_Bezeichnung_wird_einmal_uebernommen()
        {
            foreach (Form form in new Form[] { new SetupForm(), new AutoForm(), new PrueflingsAuswahl() })
            {
                using (form)
                {
                    form.Show();
                    ComboBox bezeichnung = (ComboBox)form.Controls.Find("comboBox_ger_bezeichnung", true)[0];
                    form.GetType().GetMethod("textBox_GotFocus", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { bezeichnung, EventArgs.Empty });
                    foreach (char c in "Bohrmaschine\r")
                        Nachricht(bezeichnung, 0x102, c);

                    Assert.Equal("Bohrmaschine", bezeichnung.Text);
                    Assert.Contains("Bohrmaschine", bezeichnung.Items.Cast<object>());
                    form.Hide();
                }
            }
        }

        // A key message (WM_KEYDOWN, WM_KEYUP, WM_CHAR) as the message loop hands it to the control.
        internal static void Nachricht(Control ziel, int msg, int wparam)
        {
            Message m = Message.Create(ziel.Handle, msg, (IntPtr)wparam, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ziel, new object[] { m });
        }

        private static Button Taste(Control eltern, string text)
        {
            foreach (Control c in eltern.Controls)
            {
                if (c is Button && c.Text == text)
                    return (Button)c;
                Button b = Taste(c, text);
                if (b != null)
                    return b;
            }
            return null;
        }
    }
}
