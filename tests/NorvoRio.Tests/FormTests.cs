using System;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// The on-screen keyboard and the factory calibration form, driven through their own keys.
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
