namespace NorvoRio
{
    partial class KalibrierForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_auswahl = new System.Windows.Forms.Panel();
            this.button_rsl_kalibr = new System.Windows.Forms.Button();
            this.button_iso_kalibr = new System.Windows.Forms.Button();
            this.button_ipe_kalibr = new System.Windows.Forms.Button();
            this.button_verbr_kalibr = new System.Windows.Forms.Button();
            this.button_pelv_kalibr = new System.Windows.Forms.Button();
            this.button_durchg_kalibr = new System.Windows.Forms.Button();
            this.button_korr_faktoren = new System.Windows.Forms.Button();
            this.button_kalibr_reset = new System.Windows.Forms.Button();
            this.panel_messen = new System.Windows.Forms.Panel();
            this.label_kalibr_titel = new System.Windows.Forms.Label();
            this.label_messwert = new System.Windows.Forms.Label();
            this.label_istwert = new System.Windows.Forms.Label();
            this.label_kf_alt = new System.Windows.Forms.Label();
            this.label_kf_neu = new System.Windows.Forms.Label();
            this.label_mw1 = new System.Windows.Forms.Label();
            this.textBox_mw1 = new System.Windows.Forms.TextBox();
            this.textBox_iw1 = new System.Windows.Forms.TextBox();
            this.textBox_kf_alt1 = new System.Windows.Forms.TextBox();
            this.textBox_kf_neu1 = new System.Windows.Forms.TextBox();
            this.label_mw2 = new System.Windows.Forms.Label();
            this.textBox_mw2 = new System.Windows.Forms.TextBox();
            this.textBox_iw2 = new System.Windows.Forms.TextBox();
            this.textBox_kf_alt2 = new System.Windows.Forms.TextBox();
            this.textBox_kf_neu2 = new System.Windows.Forms.TextBox();
            this.label_mw3 = new System.Windows.Forms.Label();
            this.textBox_mw3 = new System.Windows.Forms.TextBox();
            this.textBox_iw3 = new System.Windows.Forms.TextBox();
            this.textBox_kf_alt3 = new System.Windows.Forms.TextBox();
            this.textBox_kf_neu3 = new System.Windows.Forms.TextBox();
            this.label_status = new System.Windows.Forms.Label();
            this.panel_korr_faktoren = new System.Windows.Forms.Panel();
            this.listBox_korr_faktoren = new System.Windows.Forms.ListBox();
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.gradientFilledButton_stop = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_polarity = new GradientFilledButton();
            this.timer_messwerte = new System.Windows.Forms.Timer();
            this.panel_auswahl.SuspendLayout();
            this.panel_messen.SuspendLayout();
            this.panel_korr_faktoren.SuspendLayout();
            this.panel_main_tasten.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_auswahl
            // 
            this.panel_auswahl.Controls.Add(this.button_rsl_kalibr);
            this.panel_auswahl.Controls.Add(this.button_iso_kalibr);
            this.panel_auswahl.Controls.Add(this.button_ipe_kalibr);
            this.panel_auswahl.Controls.Add(this.button_verbr_kalibr);
            this.panel_auswahl.Controls.Add(this.button_pelv_kalibr);
            this.panel_auswahl.Controls.Add(this.button_durchg_kalibr);
            this.panel_auswahl.Controls.Add(this.button_korr_faktoren);
            this.panel_auswahl.Controls.Add(this.button_kalibr_reset);
            this.panel_auswahl.Location = new System.Drawing.Point(0, 0);
            this.panel_auswahl.Name = "panel_auswahl";
            this.panel_auswahl.Size = new System.Drawing.Size(640, 384);
            // 
            // button_rsl_kalibr
            // 
            this.button_rsl_kalibr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_rsl_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_rsl_kalibr.Location = new System.Drawing.Point(12, 12);
            this.button_rsl_kalibr.Name = "button_rsl_kalibr";
            this.button_rsl_kalibr.Size = new System.Drawing.Size(300, 80);
            this.button_rsl_kalibr.TabIndex = 0;
            this.button_rsl_kalibr.Text = "RPE / RSL";
            this.button_rsl_kalibr.Click += new System.EventHandler(this.button_rsl_kalibr_Click);
            // 
            // button_iso_kalibr
            // 
            this.button_iso_kalibr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_iso_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_iso_kalibr.Location = new System.Drawing.Point(12, 104);
            this.button_iso_kalibr.Name = "button_iso_kalibr";
            this.button_iso_kalibr.Size = new System.Drawing.Size(300, 80);
            this.button_iso_kalibr.TabIndex = 1;
            this.button_iso_kalibr.Text = "RISO";
            this.button_iso_kalibr.Click += new System.EventHandler(this.button_iso_kalibr_Click);
            // 
            // button_ipe_kalibr
            // 
            this.button_ipe_kalibr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_ipe_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_ipe_kalibr.Location = new System.Drawing.Point(12, 196);
            this.button_ipe_kalibr.Name = "button_ipe_kalibr";
            this.button_ipe_kalibr.Size = new System.Drawing.Size(300, 80);
            this.button_ipe_kalibr.TabIndex = 2;
            this.button_ipe_kalibr.Text = "IPE";
            this.button_ipe_kalibr.Click += new System.EventHandler(this.button_ipe_kalibr_Click);
            // 
            // button_verbr_kalibr
            // 
            this.button_verbr_kalibr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_verbr_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_verbr_kalibr.Location = new System.Drawing.Point(12, 288);
            this.button_verbr_kalibr.Name = "button_verbr_kalibr";
            this.button_verbr_kalibr.Size = new System.Drawing.Size(300, 80);
            this.button_verbr_kalibr.TabIndex = 3;
            this.button_verbr_kalibr.Text = "Funktion / Verbraucher";
            this.button_verbr_kalibr.Click += new System.EventHandler(this.button_verbr_kalibr_Click);
            // 
            // button_pelv_kalibr
            // 
            this.button_pelv_kalibr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_pelv_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pelv_kalibr.Location = new System.Drawing.Point(328, 12);
            this.button_pelv_kalibr.Name = "button_pelv_kalibr";
            this.button_pelv_kalibr.Size = new System.Drawing.Size(300, 80);
            this.button_pelv_kalibr.TabIndex = 4;
            this.button_pelv_kalibr.Text = "PELV / UA";
            this.button_pelv_kalibr.Click += new System.EventHandler(this.button_pelv_kalibr_Click);
            // 
            // button_durchg_kalibr
            // 
            this.button_durchg_kalibr.BackColor = System.Drawing.Color.Gainsboro;
            this.button_durchg_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_durchg_kalibr.Location = new System.Drawing.Point(328, 104);
            this.button_durchg_kalibr.Name = "button_durchg_kalibr";
            this.button_durchg_kalibr.Size = new System.Drawing.Size(300, 80);
            this.button_durchg_kalibr.TabIndex = 5;
            this.button_durchg_kalibr.Text = "Durchgang";
            this.button_durchg_kalibr.Click += new System.EventHandler(this.button_durchg_kalibr_Click);
            // 
            // button_korr_faktoren
            // 
            this.button_korr_faktoren.BackColor = System.Drawing.Color.Gainsboro;
            this.button_korr_faktoren.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_korr_faktoren.Location = new System.Drawing.Point(328, 196);
            this.button_korr_faktoren.Name = "button_korr_faktoren";
            this.button_korr_faktoren.Size = new System.Drawing.Size(300, 80);
            this.button_korr_faktoren.TabIndex = 6;
            this.button_korr_faktoren.Text = "Korrekturfaktoren";
            this.button_korr_faktoren.Click += new System.EventHandler(this.button_korr_faktoren_Click);
            // 
            // button_kalibr_reset
            // 
            this.button_kalibr_reset.BackColor = System.Drawing.Color.Gainsboro;
            this.button_kalibr_reset.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_kalibr_reset.Location = new System.Drawing.Point(328, 288);
            this.button_kalibr_reset.Name = "button_kalibr_reset";
            this.button_kalibr_reset.Size = new System.Drawing.Size(300, 80);
            this.button_kalibr_reset.TabIndex = 7;
            this.button_kalibr_reset.Text = "Kalibrierung zurücksetzen";
            this.button_kalibr_reset.Click += new System.EventHandler(this.button_kalibr_reset_Click);
            // 
            // panel_messen
            // 
            this.panel_messen.Controls.Add(this.label_kalibr_titel);
            this.panel_messen.Controls.Add(this.label_messwert);
            this.panel_messen.Controls.Add(this.label_istwert);
            this.panel_messen.Controls.Add(this.label_kf_alt);
            this.panel_messen.Controls.Add(this.label_kf_neu);
            this.panel_messen.Controls.Add(this.label_mw1);
            this.panel_messen.Controls.Add(this.textBox_mw1);
            this.panel_messen.Controls.Add(this.textBox_iw1);
            this.panel_messen.Controls.Add(this.textBox_kf_alt1);
            this.panel_messen.Controls.Add(this.textBox_kf_neu1);
            this.panel_messen.Controls.Add(this.label_mw2);
            this.panel_messen.Controls.Add(this.textBox_mw2);
            this.panel_messen.Controls.Add(this.textBox_iw2);
            this.panel_messen.Controls.Add(this.textBox_kf_alt2);
            this.panel_messen.Controls.Add(this.textBox_kf_neu2);
            this.panel_messen.Controls.Add(this.label_mw3);
            this.panel_messen.Controls.Add(this.textBox_mw3);
            this.panel_messen.Controls.Add(this.textBox_iw3);
            this.panel_messen.Controls.Add(this.textBox_kf_alt3);
            this.panel_messen.Controls.Add(this.textBox_kf_neu3);
            this.panel_messen.Controls.Add(this.label_status);
            this.panel_messen.Location = new System.Drawing.Point(0, 0);
            this.panel_messen.Name = "panel_messen";
            this.panel_messen.Size = new System.Drawing.Size(640, 384);
            this.panel_messen.Visible = false;
            // 
            // label_kalibr_titel
            // 
            this.label_kalibr_titel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kalibr_titel.Location = new System.Drawing.Point(4, 8);
            this.label_kalibr_titel.Name = "label_kalibr_titel";
            this.label_kalibr_titel.Size = new System.Drawing.Size(632, 36);
            this.label_kalibr_titel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_messwert
            // 
            this.label_messwert.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label_messwert.Location = new System.Drawing.Point(170, 56);
            this.label_messwert.Name = "label_messwert";
            this.label_messwert.Size = new System.Drawing.Size(110, 28);
            this.label_messwert.Text = "Messwert";
            this.label_messwert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_istwert
            // 
            this.label_istwert.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label_istwert.Location = new System.Drawing.Point(284, 56);
            this.label_istwert.Name = "label_istwert";
            this.label_istwert.Size = new System.Drawing.Size(110, 28);
            this.label_istwert.Text = "Istwert";
            this.label_istwert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_kf_alt
            // 
            this.label_kf_alt.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label_kf_alt.Location = new System.Drawing.Point(398, 56);
            this.label_kf_alt.Name = "label_kf_alt";
            this.label_kf_alt.Size = new System.Drawing.Size(116, 28);
            this.label_kf_alt.Text = "Faktor alt";
            this.label_kf_alt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_kf_neu
            // 
            this.label_kf_neu.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label_kf_neu.Location = new System.Drawing.Point(518, 56);
            this.label_kf_neu.Name = "label_kf_neu";
            this.label_kf_neu.Size = new System.Drawing.Size(118, 28);
            this.label_kf_neu.Text = "Faktor neu";
            this.label_kf_neu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_mw1
            // 
            this.label_mw1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_mw1.Location = new System.Drawing.Point(4, 90);
            this.label_mw1.Name = "label_mw1";
            this.label_mw1.Size = new System.Drawing.Size(160, 36);
            this.label_mw1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_mw1
            // 
            this.textBox_mw1.BackColor = System.Drawing.Color.White;
            this.textBox_mw1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_mw1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_mw1.Location = new System.Drawing.Point(170, 90);
            this.textBox_mw1.Name = "textBox_mw1";
            this.textBox_mw1.Size = new System.Drawing.Size(110, 36);
            this.textBox_mw1.ReadOnly = true;
            this.textBox_mw1.TabIndex = 8;
            this.textBox_mw1.TabStop = false;
            this.textBox_mw1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_iw1
            // 
            this.textBox_iw1.BackColor = System.Drawing.Color.White;
            this.textBox_iw1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_iw1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_iw1.Location = new System.Drawing.Point(284, 90);
            this.textBox_iw1.Name = "textBox_iw1";
            this.textBox_iw1.Size = new System.Drawing.Size(110, 36);
            this.textBox_iw1.ReadOnly = true;
            this.textBox_iw1.TabIndex = 9;
            this.textBox_iw1.TabStop = false;
            this.textBox_iw1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_kf_alt1
            // 
            this.textBox_kf_alt1.BackColor = System.Drawing.Color.White;
            this.textBox_kf_alt1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kf_alt1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_kf_alt1.Location = new System.Drawing.Point(398, 90);
            this.textBox_kf_alt1.Name = "textBox_kf_alt1";
            this.textBox_kf_alt1.Size = new System.Drawing.Size(116, 36);
            this.textBox_kf_alt1.ReadOnly = true;
            this.textBox_kf_alt1.TabIndex = 10;
            this.textBox_kf_alt1.TabStop = false;
            this.textBox_kf_alt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_kf_neu1
            // 
            this.textBox_kf_neu1.BackColor = System.Drawing.Color.White;
            this.textBox_kf_neu1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kf_neu1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_kf_neu1.Location = new System.Drawing.Point(518, 90);
            this.textBox_kf_neu1.Name = "textBox_kf_neu1";
            this.textBox_kf_neu1.Size = new System.Drawing.Size(118, 36);
            this.textBox_kf_neu1.ReadOnly = true;
            this.textBox_kf_neu1.TabIndex = 11;
            this.textBox_kf_neu1.TabStop = false;
            this.textBox_kf_neu1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_mw2
            // 
            this.label_mw2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_mw2.Location = new System.Drawing.Point(4, 136);
            this.label_mw2.Name = "label_mw2";
            this.label_mw2.Size = new System.Drawing.Size(160, 36);
            this.label_mw2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_mw2
            // 
            this.textBox_mw2.BackColor = System.Drawing.Color.White;
            this.textBox_mw2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_mw2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_mw2.Location = new System.Drawing.Point(170, 136);
            this.textBox_mw2.Name = "textBox_mw2";
            this.textBox_mw2.Size = new System.Drawing.Size(110, 36);
            this.textBox_mw2.ReadOnly = true;
            this.textBox_mw2.TabIndex = 12;
            this.textBox_mw2.TabStop = false;
            this.textBox_mw2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_iw2
            // 
            this.textBox_iw2.BackColor = System.Drawing.Color.White;
            this.textBox_iw2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_iw2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_iw2.Location = new System.Drawing.Point(284, 136);
            this.textBox_iw2.Name = "textBox_iw2";
            this.textBox_iw2.Size = new System.Drawing.Size(110, 36);
            this.textBox_iw2.ReadOnly = true;
            this.textBox_iw2.TabIndex = 13;
            this.textBox_iw2.TabStop = false;
            this.textBox_iw2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_kf_alt2
            // 
            this.textBox_kf_alt2.BackColor = System.Drawing.Color.White;
            this.textBox_kf_alt2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kf_alt2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_kf_alt2.Location = new System.Drawing.Point(398, 136);
            this.textBox_kf_alt2.Name = "textBox_kf_alt2";
            this.textBox_kf_alt2.Size = new System.Drawing.Size(116, 36);
            this.textBox_kf_alt2.ReadOnly = true;
            this.textBox_kf_alt2.TabIndex = 14;
            this.textBox_kf_alt2.TabStop = false;
            this.textBox_kf_alt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_kf_neu2
            // 
            this.textBox_kf_neu2.BackColor = System.Drawing.Color.White;
            this.textBox_kf_neu2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kf_neu2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_kf_neu2.Location = new System.Drawing.Point(518, 136);
            this.textBox_kf_neu2.Name = "textBox_kf_neu2";
            this.textBox_kf_neu2.Size = new System.Drawing.Size(118, 36);
            this.textBox_kf_neu2.ReadOnly = true;
            this.textBox_kf_neu2.TabIndex = 15;
            this.textBox_kf_neu2.TabStop = false;
            this.textBox_kf_neu2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_mw3
            // 
            this.label_mw3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_mw3.Location = new System.Drawing.Point(4, 182);
            this.label_mw3.Name = "label_mw3";
            this.label_mw3.Size = new System.Drawing.Size(160, 36);
            this.label_mw3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_mw3
            // 
            this.textBox_mw3.BackColor = System.Drawing.Color.White;
            this.textBox_mw3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_mw3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_mw3.Location = new System.Drawing.Point(170, 182);
            this.textBox_mw3.Name = "textBox_mw3";
            this.textBox_mw3.Size = new System.Drawing.Size(110, 36);
            this.textBox_mw3.ReadOnly = true;
            this.textBox_mw3.TabIndex = 16;
            this.textBox_mw3.TabStop = false;
            this.textBox_mw3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_iw3
            // 
            this.textBox_iw3.BackColor = System.Drawing.Color.White;
            this.textBox_iw3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_iw3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_iw3.Location = new System.Drawing.Point(284, 182);
            this.textBox_iw3.Name = "textBox_iw3";
            this.textBox_iw3.Size = new System.Drawing.Size(110, 36);
            this.textBox_iw3.ReadOnly = true;
            this.textBox_iw3.TabIndex = 17;
            this.textBox_iw3.TabStop = false;
            this.textBox_iw3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_kf_alt3
            // 
            this.textBox_kf_alt3.BackColor = System.Drawing.Color.White;
            this.textBox_kf_alt3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kf_alt3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_kf_alt3.Location = new System.Drawing.Point(398, 182);
            this.textBox_kf_alt3.Name = "textBox_kf_alt3";
            this.textBox_kf_alt3.Size = new System.Drawing.Size(116, 36);
            this.textBox_kf_alt3.ReadOnly = true;
            this.textBox_kf_alt3.TabIndex = 18;
            this.textBox_kf_alt3.TabStop = false;
            this.textBox_kf_alt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_kf_neu3
            // 
            this.textBox_kf_neu3.BackColor = System.Drawing.Color.White;
            this.textBox_kf_neu3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kf_neu3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_kf_neu3.Location = new System.Drawing.Point(518, 182);
            this.textBox_kf_neu3.Name = "textBox_kf_neu3";
            this.textBox_kf_neu3.Size = new System.Drawing.Size(118, 36);
            this.textBox_kf_neu3.ReadOnly = true;
            this.textBox_kf_neu3.TabIndex = 19;
            this.textBox_kf_neu3.TabStop = false;
            this.textBox_kf_neu3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_status
            // 
            this.label_status.ForeColor = System.Drawing.Color.Blue;
            this.label_status.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_status.Location = new System.Drawing.Point(4, 240);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(632, 136);
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_korr_faktoren
            // 
            this.panel_korr_faktoren.Controls.Add(this.listBox_korr_faktoren);
            this.panel_korr_faktoren.Location = new System.Drawing.Point(0, 0);
            this.panel_korr_faktoren.Name = "panel_korr_faktoren";
            this.panel_korr_faktoren.Size = new System.Drawing.Size(640, 384);
            this.panel_korr_faktoren.Visible = false;
            // 
            // listBox_korr_faktoren
            // 
            this.listBox_korr_faktoren.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular);
            this.listBox_korr_faktoren.Location = new System.Drawing.Point(4, 4);
            this.listBox_korr_faktoren.Name = "listBox_korr_faktoren";
            this.listBox_korr_faktoren.Size = new System.Drawing.Size(632, 376);
            this.listBox_korr_faktoren.TabIndex = 20;
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_stop);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_polarity);
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 408);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(640, 72);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(640, 72);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gradientFilledButton_back.TabIndex = 21;
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // gradientFilledButton_stop
            // 
            this.gradientFilledButton_stop.EndColor = System.Drawing.Color.Red;
            this.gradientFilledButton_stop.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_stop.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_stop.Name = "gradientFilledButton_stop";
            this.gradientFilledButton_stop.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_stop.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_stop.TabIndex = 22;
            this.gradientFilledButton_stop.Visible = false;
            this.gradientFilledButton_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_eingabe.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_eingabe.Location = new System.Drawing.Point(160, 0);
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_eingabe.TabIndex = 23;
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_save.Location = new System.Drawing.Point(320, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_save.TabIndex = 24;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_polarity
            // 
            this.gradientFilledButton_polarity.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_polarity.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_polarity.Location = new System.Drawing.Point(480, 0);
            this.gradientFilledButton_polarity.Name = "gradientFilledButton_polarity";
            this.gradientFilledButton_polarity.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_polarity.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_polarity.TabIndex = 25;
            this.gradientFilledButton_polarity.Text = "L-N";
            this.gradientFilledButton_polarity.Visible = false;
            this.gradientFilledButton_polarity.Click += new System.EventHandler(this.button_polarity_Click);
            // 
            // timer_messwerte
            // 
            this.timer_messwerte.Interval = 500;
            this.timer_messwerte.Tick += new System.EventHandler(this.timer_messwerte_Tick);
            // 
            // KalibrierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel_auswahl);
            this.Controls.Add(this.panel_messen);
            this.Controls.Add(this.panel_korr_faktoren);
            this.Controls.Add(this.panel_main_tasten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "KalibrierForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kalibrierung";
            this.Activated += new System.EventHandler(this.KalibrierForm_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.KalibrierForm_Closing);
            this.Load += new System.EventHandler(this.KalibrierForm_Load);
            this.panel_auswahl.ResumeLayout(false);
            this.panel_messen.ResumeLayout(false);
            this.panel_korr_faktoren.ResumeLayout(false);
            this.panel_main_tasten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_auswahl;
        public System.Windows.Forms.Button button_rsl_kalibr;
        public System.Windows.Forms.Button button_iso_kalibr;
        public System.Windows.Forms.Button button_ipe_kalibr;
        public System.Windows.Forms.Button button_verbr_kalibr;
        public System.Windows.Forms.Button button_pelv_kalibr;
        public System.Windows.Forms.Button button_durchg_kalibr;
        public System.Windows.Forms.Button button_korr_faktoren;
        public System.Windows.Forms.Button button_kalibr_reset;
        private System.Windows.Forms.Panel panel_messen;
        private System.Windows.Forms.Label label_kalibr_titel;
        private System.Windows.Forms.Label label_messwert;
        private System.Windows.Forms.Label label_istwert;
        private System.Windows.Forms.Label label_kf_alt;
        private System.Windows.Forms.Label label_kf_neu;
        private System.Windows.Forms.Label label_mw1;
        private System.Windows.Forms.TextBox textBox_mw1;
        private System.Windows.Forms.TextBox textBox_iw1;
        private System.Windows.Forms.TextBox textBox_kf_alt1;
        private System.Windows.Forms.TextBox textBox_kf_neu1;
        private System.Windows.Forms.Label label_mw2;
        private System.Windows.Forms.TextBox textBox_mw2;
        private System.Windows.Forms.TextBox textBox_iw2;
        private System.Windows.Forms.TextBox textBox_kf_alt2;
        private System.Windows.Forms.TextBox textBox_kf_neu2;
        private System.Windows.Forms.Label label_mw3;
        private System.Windows.Forms.TextBox textBox_mw3;
        private System.Windows.Forms.TextBox textBox_iw3;
        private System.Windows.Forms.TextBox textBox_kf_alt3;
        private System.Windows.Forms.TextBox textBox_kf_neu3;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Panel panel_korr_faktoren;
        private System.Windows.Forms.ListBox listBox_korr_faktoren;
        private System.Windows.Forms.Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_stop;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_polarity;
        private System.Windows.Forms.Timer timer_messwerte;
    }
}
