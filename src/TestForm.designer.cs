#undef VS_DESIGN
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
namespace NorvoRio
{
    partial class TestForm
    {
        /// <summary>
        /// Notwendige Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region user events
        void checkBox_funkt_ok_CheckStateChanged(object sender, System.EventArgs e) 
        {
            if (!this.checkBox_funkt_ok.Checked)
            {
                this.checkBox_funkt_ok.BackColor = Color.Red;
                this.checkBox_funkt_ok.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
            }
            else
            {
                this.checkBox_funkt_ok.BackColor = Color.Lime;
                this.checkBox_funkt_ok.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
            }
        
        }
        void button_error_Click(object sender, System.EventArgs e) 
        {
            gradientFilledButton_error.Enabled = false;
            if (MainForm.myDaten.CheckSysStatus(1))
            {   //Port vorhanden
                if (test_kenn == "RSL" && MainForm.myDaten.CheckSysEinstellung(128ul))
                {
                    MainForm.send_pruef_schleife_stop = true;
                    System.Threading.Thread.Sleep(INTERV_ABFR_MESS_WERTE);
                    RSLMwDat rslox = MainForm.myDaten.GetRSLMwDat();
                    rslox.mw_rsl = 30.0f;
                    rslox.mw_rsl_peak = 30.0f;
                    MainForm.myDaten.SetRSLMwDat(rslox);
                    this.mw_textBox1.Text = ">" + rslox.mw_rsl.ToString("#0.000") + " Ω";
                    this.mw_textBox1.BackColor = Color.Red;
                    this.maxw_textBox1.Text = ">" + rslox.mw_rsl_peak.ToString("#0.000") + " Ω";
                    this.maxw_textBox1.BackColor = Color.Red;
                    this.auswertung_ok = false;
                    if (!MainForm.myTime.WaitMessStop(4000))
                    {
                        SetTestAbbruch(true);
                        this.DialogResult = DialogResult.Cancel;
                    }

                    gradientFilledButton_error.Enabled = true;
                }
            }

        }
        #endregion user events

        #region constants
        #endregion constants

        


        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
