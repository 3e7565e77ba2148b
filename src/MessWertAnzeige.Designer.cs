using System;

namespace NorvoRio
{
    public partial class MessWertAnzeige : System.Windows.Forms.Form
    {
        #region " vo Menüführung einstellen "
        /// <summary>
        /// 'Back', 'Save', 'Drucken' und 'Info' Button
        /// </summary>
        private void SetButtonBackSaveDruckenInfo()
        {
            this.gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 160, 72);
            this.gradientFilledButton_back.Refresh();

            this.gradientFilledButton_save.Bounds = new System.Drawing.Rectangle(this.gradientFilledButton_back.Width, 0, 160, 72);
            this.gradientFilledButton_save.Refresh();

            this.gradientFilledButton_drucken.Bounds = new System.Drawing.Rectangle(320, 0, 160, 72);
            this.gradientFilledButton_drucken.Refresh();

            this.gradientFilledButton_info.Bounds = new System.Drawing.Rectangle(320 + this.gradientFilledButton_drucken.Width, 0, 160, 72);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;

            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;

            this.gradientFilledButton_drucken.Enabled = true;
            this.gradientFilledButton_drucken.Visible = true;

            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// 'Back', 'Save, 'Drucken', 'Edit' und 'Info' Button
        /// </summary>
        private void SetButtonBackSaveDruckenEingabeInfo()
        {
            this.gradientFilledButton_back.Bounds = new System.Drawing.Rectangle(0, 0, 128, 72);
            this.gradientFilledButton_back.Refresh();

            this.gradientFilledButton_save.Bounds = new System.Drawing.Rectangle(this.gradientFilledButton_back.Width, 0, 128, 72);
            this.gradientFilledButton_save.Refresh();

            this.gradientFilledButton_drucken.Bounds = new System.Drawing.Rectangle(this.gradientFilledButton_back.Width + this.gradientFilledButton_save.Width, 0, 128, 72);
            this.gradientFilledButton_drucken.Refresh();

            this.gradientFilledButton_eingabe.Bounds = new System.Drawing.Rectangle(this.gradientFilledButton_back.Width + this.gradientFilledButton_save.Width + this.gradientFilledButton_drucken.Width, 0, 128, 72);
            this.gradientFilledButton_eingabe.Refresh();

            this.gradientFilledButton_info.Bounds = new System.Drawing.Rectangle(this.gradientFilledButton_back.Width + this.gradientFilledButton_save.Width + this.gradientFilledButton_drucken.Width + this.gradientFilledButton_eingabe.Width, 0, 128, 72);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;

            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;

            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;

            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            System.Windows.Forms.Application.DoEvents();
        }
        #endregion
        #region "vo Mess Einstellungen für Ger.prüfung --------------"
        private uint SetMaskeGerPruefung()
        {
            uint mask = 0x00000000;

            mask |= Convert.ToUInt32(radioButton_ger_wiederholung.Checked);
            mask |= Convert.ToUInt32(radioButton_ger_aenderung.Checked) << 1;
            mask |= Convert.ToUInt32(radioButton_ger_instandsetzung.Checked) << 2;
            mask |= Convert.ToUInt32(radioButton_ger_eingang.Checked) << 3;

            return mask;
        }
        private void SetRadioButtonGerPruefung(uint ger_pruefung)
        {
            radioButton_ger_wiederholung.Checked = Convert.ToBoolean(ger_pruefung & 0x00000001);
            radioButton_ger_aenderung.Checked = Convert.ToBoolean((ger_pruefung >> 1) & 0x00000001);
            radioButton_ger_instandsetzung.Checked = Convert.ToBoolean((ger_pruefung >> 2) & 0x00000001);
            radioButton_ger_eingang.Checked = Convert.ToBoolean((ger_pruefung >> 3) & 0x00000001);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
