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

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_stop = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_reset = new GradientFilledButton();
            this.gradientFilledButton_pause = new GradientFilledButton();
            this.gradientFilledButton_start = new GradientFilledButton();
            this.gradientFilledButton_error = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.messwerte_panel = new System.Windows.Forms.Panel();
            this.pass_fail_panel = new System.Windows.Forms.Panel();
            this.test_label = new System.Windows.Forms.Label();
            this.msg_label = new System.Windows.Forms.Label();
            this.warnsymbolpictureBox_warnsymbole = new System.Windows.Forms.PictureBox();
            this.label_test_unterbr = new System.Windows.Forms.Label();
            this.label_funkt_ok = new System.Windows.Forms.Label();
            this.checkBox_funkt_ok = new System.Windows.Forms.CheckBox();
            this.um_pol_label = new System.Windows.Forms.Label();
            this.gradientFilledButton_polarity = new GradientFilledButton();
            this.zeit_label = new System.Windows.Forms.Label();
            this.zeit_textBox = new System.Windows.Forms.TextBox();
            this.label_messwerte = new System.Windows.Forms.Label();
            this.label_grenzwerte = new System.Windows.Forms.Label();
            this.label_max_werte = new System.Windows.Forms.Label();
            this.mw_label1 = new System.Windows.Forms.Label();
            this.mw_textBox1 = new System.Windows.Forms.TextBox();
            this.gw_textBox1 = new System.Windows.Forms.TextBox();
            this.maxw_textBox1 = new System.Windows.Forms.TextBox();
            this.gw_label1 = new System.Windows.Forms.Label();
            this.mw_label2 = new System.Windows.Forms.Label();
            this.mw_textBox2 = new System.Windows.Forms.TextBox();
            this.gw_textBox2 = new System.Windows.Forms.TextBox();
            this.maxw_textBox2 = new System.Windows.Forms.TextBox();
            this.gw_label2 = new System.Windows.Forms.Label();
            this.mw_label3 = new System.Windows.Forms.Label();
            this.mw_textBox3 = new System.Windows.Forms.TextBox();
            this.gw_textBox3 = new System.Windows.Forms.TextBox();
            this.maxw_textBox3 = new System.Windows.Forms.TextBox();
            this.gw_label3 = new System.Windows.Forms.Label();
            this.mw_label4 = new System.Windows.Forms.Label();
            this.mw_textBox4 = new System.Windows.Forms.TextBox();
            this.gw_textBox4 = new System.Windows.Forms.TextBox();
            this.maxw_textBox4 = new System.Windows.Forms.TextBox();
            this.gw_label4 = new System.Windows.Forms.Label();
            this.mw_label5 = new System.Windows.Forms.Label();
            this.mw_textBox5 = new System.Windows.Forms.TextBox();
            this.gw_textBox5 = new System.Windows.Forms.TextBox();
            this.maxw_textBox5 = new System.Windows.Forms.TextBox();
            this.gw_label5 = new System.Windows.Forms.Label();
            this.mw_label6 = new System.Windows.Forms.Label();
            this.mw_textBox6 = new System.Windows.Forms.TextBox();
            this.gw_textBox6 = new System.Windows.Forms.TextBox();
            this.maxw_textBox6 = new System.Windows.Forms.TextBox();
            this.gw_label6 = new System.Windows.Forms.Label();
            this.mw_label7 = new System.Windows.Forms.Label();
            this.mw_textBox7 = new System.Windows.Forms.TextBox();
            this.gw_textBox7 = new System.Windows.Forms.TextBox();
            this.maxw_textBox7 = new System.Windows.Forms.TextBox();
            this.gw_label7 = new System.Windows.Forms.Label();
            this.mw_label8 = new System.Windows.Forms.Label();
            this.mw_textBox8 = new System.Windows.Forms.TextBox();
            this.gw_textBox8 = new System.Windows.Forms.TextBox();
            this.maxw_textBox8 = new System.Windows.Forms.TextBox();
            this.gw_label8 = new System.Windows.Forms.Label();
            this.mw_label9 = new System.Windows.Forms.Label();
            this.mw_textBox9 = new System.Windows.Forms.TextBox();
            this.gw_textBox9 = new System.Windows.Forms.TextBox();
            this.maxw_textBox9 = new System.Windows.Forms.TextBox();
            this.gw_label9 = new System.Windows.Forms.Label();
            this.mw_label10 = new System.Windows.Forms.Label();
            this.mw_textBox10 = new System.Windows.Forms.TextBox();
            this.gw_textBox10 = new System.Windows.Forms.TextBox();
            this.maxw_textBox10 = new System.Windows.Forms.TextBox();
            this.gw_label10 = new System.Windows.Forms.Label();
            this.imageList_symbole = new System.Windows.Forms.ImageList();
            this.timer_warnsymbol = new System.Windows.Forms.Timer();
            this.panel_main_tasten.SuspendLayout();
            this.messwerte_panel.SuspendLayout();
            this.pass_fail_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_stop);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_reset);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_pause);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_start);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_error);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 408);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(640, 72);
            // 
            // gradientFilledButton_stop
            // 
            this.gradientFilledButton_stop.EndColor = System.Drawing.Color.Red;
            this.gradientFilledButton_stop.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_stop.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_stop.Name = "gradientFilledButton_stop";
            this.gradientFilledButton_stop.Size = new System.Drawing.Size(213, 72);
            this.gradientFilledButton_stop.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_stop.TabIndex = 0;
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
            this.gradientFilledButton_eingabe.TabIndex = 1;
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.gradientFilledButton_eingabe_Click);
            // 
            // gradientFilledButton_reset
            // 
            this.gradientFilledButton_reset.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_reset.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_reset.Location = new System.Drawing.Point(213, 0);
            this.gradientFilledButton_reset.Name = "gradientFilledButton_reset";
            this.gradientFilledButton_reset.Size = new System.Drawing.Size(213, 72);
            this.gradientFilledButton_reset.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gradientFilledButton_reset.TabIndex = 2;
            this.gradientFilledButton_reset.Click += new System.EventHandler(this.gradientFilledButton_reset_Click);
            // 
            // gradientFilledButton_pause
            // 
            this.gradientFilledButton_pause.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_pause.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_pause.Location = new System.Drawing.Point(427, 0);
            this.gradientFilledButton_pause.Name = "gradientFilledButton_pause";
            this.gradientFilledButton_pause.Size = new System.Drawing.Size(213, 72);
            this.gradientFilledButton_pause.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_pause.TabIndex = 3;
            this.gradientFilledButton_pause.Click += new System.EventHandler(this.button_pause_Click);
            // 
            // gradientFilledButton_start
            // 
            this.gradientFilledButton_start.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_start.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_start.Location = new System.Drawing.Point(320, 0);
            this.gradientFilledButton_start.Name = "gradientFilledButton_start";
            this.gradientFilledButton_start.Size = new System.Drawing.Size(320, 72);
            this.gradientFilledButton_start.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_start.TabIndex = 4;
            this.gradientFilledButton_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // gradientFilledButton_error
            // 
            this.gradientFilledButton_error.EndColor = System.Drawing.Color.Red;
            this.gradientFilledButton_error.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_error.Location = new System.Drawing.Point(480, 0);
            this.gradientFilledButton_error.Name = "gradientFilledButton_error";
            this.gradientFilledButton_error.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_error.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_error.TabIndex = 5;
            this.gradientFilledButton_error.Click += new System.EventHandler(this.button_error_Click);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_save.Location = new System.Drawing.Point(320, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_save.TabIndex = 6;
            this.gradientFilledButton_save.Text = "Speichern";
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(320, 72);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gradientFilledButton_back.TabIndex = 7;
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // messwerte_panel
            // 
            this.messwerte_panel.Controls.Add(this.pass_fail_panel);
            this.messwerte_panel.Controls.Add(this.msg_label);
            this.messwerte_panel.Controls.Add(this.warnsymbolpictureBox_warnsymbole);
            this.messwerte_panel.Controls.Add(this.label_test_unterbr);
            this.messwerte_panel.Controls.Add(this.label_funkt_ok);
            this.messwerte_panel.Controls.Add(this.checkBox_funkt_ok);
            this.messwerte_panel.Controls.Add(this.um_pol_label);
            this.messwerte_panel.Controls.Add(this.gradientFilledButton_polarity);
            this.messwerte_panel.Controls.Add(this.zeit_label);
            this.messwerte_panel.Controls.Add(this.zeit_textBox);
            this.messwerte_panel.Controls.Add(this.label_messwerte);
            this.messwerte_panel.Controls.Add(this.label_grenzwerte);
            this.messwerte_panel.Controls.Add(this.label_max_werte);
            this.messwerte_panel.Controls.Add(this.mw_label1);
            this.messwerte_panel.Controls.Add(this.mw_textBox1);
            this.messwerte_panel.Controls.Add(this.gw_textBox1);
            this.messwerte_panel.Controls.Add(this.maxw_textBox1);
            this.messwerte_panel.Controls.Add(this.gw_label1);
            this.messwerte_panel.Controls.Add(this.mw_label2);
            this.messwerte_panel.Controls.Add(this.mw_textBox2);
            this.messwerte_panel.Controls.Add(this.gw_textBox2);
            this.messwerte_panel.Controls.Add(this.maxw_textBox2);
            this.messwerte_panel.Controls.Add(this.gw_label2);
            this.messwerte_panel.Controls.Add(this.mw_label3);
            this.messwerte_panel.Controls.Add(this.mw_textBox3);
            this.messwerte_panel.Controls.Add(this.gw_textBox3);
            this.messwerte_panel.Controls.Add(this.maxw_textBox3);
            this.messwerte_panel.Controls.Add(this.gw_label3);
            this.messwerte_panel.Controls.Add(this.mw_label4);
            this.messwerte_panel.Controls.Add(this.mw_textBox4);
            this.messwerte_panel.Controls.Add(this.gw_textBox4);
            this.messwerte_panel.Controls.Add(this.maxw_textBox4);
            this.messwerte_panel.Controls.Add(this.gw_label4);
            this.messwerte_panel.Controls.Add(this.mw_label5);
            this.messwerte_panel.Controls.Add(this.mw_textBox5);
            this.messwerte_panel.Controls.Add(this.gw_textBox5);
            this.messwerte_panel.Controls.Add(this.maxw_textBox5);
            this.messwerte_panel.Controls.Add(this.gw_label5);
            this.messwerte_panel.Controls.Add(this.mw_label6);
            this.messwerte_panel.Controls.Add(this.mw_textBox6);
            this.messwerte_panel.Controls.Add(this.gw_textBox6);
            this.messwerte_panel.Controls.Add(this.maxw_textBox6);
            this.messwerte_panel.Controls.Add(this.gw_label6);
            this.messwerte_panel.Controls.Add(this.mw_label7);
            this.messwerte_panel.Controls.Add(this.mw_textBox7);
            this.messwerte_panel.Controls.Add(this.gw_textBox7);
            this.messwerte_panel.Controls.Add(this.maxw_textBox7);
            this.messwerte_panel.Controls.Add(this.gw_label7);
            this.messwerte_panel.Controls.Add(this.mw_label8);
            this.messwerte_panel.Controls.Add(this.mw_textBox8);
            this.messwerte_panel.Controls.Add(this.gw_textBox8);
            this.messwerte_panel.Controls.Add(this.maxw_textBox8);
            this.messwerte_panel.Controls.Add(this.gw_label8);
            this.messwerte_panel.Controls.Add(this.mw_label9);
            this.messwerte_panel.Controls.Add(this.mw_textBox9);
            this.messwerte_panel.Controls.Add(this.gw_textBox9);
            this.messwerte_panel.Controls.Add(this.maxw_textBox9);
            this.messwerte_panel.Controls.Add(this.gw_label9);
            this.messwerte_panel.Controls.Add(this.mw_label10);
            this.messwerte_panel.Controls.Add(this.mw_textBox10);
            this.messwerte_panel.Controls.Add(this.gw_textBox10);
            this.messwerte_panel.Controls.Add(this.maxw_textBox10);
            this.messwerte_panel.Controls.Add(this.gw_label10);
            this.messwerte_panel.Location = new System.Drawing.Point(0, 0);
            this.messwerte_panel.Name = "messwerte_panel";
            this.messwerte_panel.Size = new System.Drawing.Size(640, 384);
            // 
            // pass_fail_panel
            // 
            this.pass_fail_panel.BackColor = System.Drawing.Color.Lime;
            this.pass_fail_panel.Controls.Add(this.test_label);
            this.pass_fail_panel.Location = new System.Drawing.Point(500, 0);
            this.pass_fail_panel.Name = "pass_fail_panel";
            this.pass_fail_panel.Size = new System.Drawing.Size(140, 384);
            this.pass_fail_panel.Visible = false;
            // 
            // test_label
            // 
            this.test_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.test_label.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.test_label.Location = new System.Drawing.Point(0, 0);
            this.test_label.Name = "test_label";
            this.test_label.Size = new System.Drawing.Size(140, 384);
            this.test_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // msg_label
            // 
            this.msg_label.BackColor = System.Drawing.Color.Yellow;
            this.msg_label.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.msg_label.Location = new System.Drawing.Point(150, 92);
            this.msg_label.Name = "msg_label";
            this.msg_label.Size = new System.Drawing.Size(340, 100);
            this.msg_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.msg_label.Visible = false;
            // 
            // warnsymbolpictureBox_warnsymbole
            // 
            this.warnsymbolpictureBox_warnsymbole.BackColor = System.Drawing.Color.Yellow;
            this.warnsymbolpictureBox_warnsymbole.Image = new System.Drawing.Bitmap(42, 36);
            this.warnsymbolpictureBox_warnsymbole.Location = new System.Drawing.Point(544, 12);
            this.warnsymbolpictureBox_warnsymbole.Name = "warnsymbolpictureBox_warnsymbole";
            this.warnsymbolpictureBox_warnsymbole.Size = new System.Drawing.Size(42, 36);
            this.warnsymbolpictureBox_warnsymbole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.warnsymbolpictureBox_warnsymbole.Visible = false;
            // 
            // label_test_unterbr
            // 
            this.label_test_unterbr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_test_unterbr.ForeColor = System.Drawing.Color.Red;
            this.label_test_unterbr.Location = new System.Drawing.Point(506, 60);
            this.label_test_unterbr.Name = "label_test_unterbr";
            this.label_test_unterbr.Size = new System.Drawing.Size(120, 80);
            this.label_test_unterbr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_test_unterbr.Visible = false;
            // 
            // label_funkt_ok
            // 
            this.label_funkt_ok.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_funkt_ok.Location = new System.Drawing.Point(506, 144);
            this.label_funkt_ok.Name = "label_funkt_ok";
            this.label_funkt_ok.Size = new System.Drawing.Size(120, 30);
            this.label_funkt_ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_funkt_ok.Visible = false;
            // 
            // checkBox_funkt_ok
            // 
            this.checkBox_funkt_ok.BackColor = System.Drawing.Color.Lime;
            this.checkBox_funkt_ok.Checked = true;
            this.checkBox_funkt_ok.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_funkt_ok.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_funkt_ok.Location = new System.Drawing.Point(506, 177);
            this.checkBox_funkt_ok.Name = "checkBox_funkt_ok";
            this.checkBox_funkt_ok.Size = new System.Drawing.Size(120, 30);
            this.checkBox_funkt_ok.TabIndex = 20;
            this.checkBox_funkt_ok.Visible = false;
            this.checkBox_funkt_ok.CheckStateChanged += new System.EventHandler(this.checkBox_funkt_ok_CheckStateChanged);
            // 
            // um_pol_label
            // 
            this.um_pol_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.um_pol_label.Location = new System.Drawing.Point(506, 220);
            this.um_pol_label.Name = "um_pol_label";
            this.um_pol_label.Size = new System.Drawing.Size(120, 30);
            this.um_pol_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.um_pol_label.Visible = false;
            // 
            // gradientFilledButton_polarity
            // 
            this.gradientFilledButton_polarity.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_polarity.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_polarity.Location = new System.Drawing.Point(506, 252);
            this.gradientFilledButton_polarity.Name = "gradientFilledButton_polarity";
            this.gradientFilledButton_polarity.Size = new System.Drawing.Size(120, 120);
            this.gradientFilledButton_polarity.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_polarity.TabIndex = 21;
            this.gradientFilledButton_polarity.Visible = false;
            this.gradientFilledButton_polarity.Click += new System.EventHandler(this.button_polarity_Click);
            // 
            // zeit_label
            // 
            this.zeit_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.zeit_label.Location = new System.Drawing.Point(4, 4);
            this.zeit_label.Name = "zeit_label";
            this.zeit_label.Size = new System.Drawing.Size(150, 28);
            this.zeit_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zeit_label.Visible = false;
            // 
            // zeit_textBox
            // 
            this.zeit_textBox.BackColor = System.Drawing.Color.White;
            this.zeit_textBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.zeit_textBox.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.zeit_textBox.Location = new System.Drawing.Point(158, 4);
            this.zeit_textBox.Name = "zeit_textBox";
            this.zeit_textBox.Size = new System.Drawing.Size(110, 28);
            this.zeit_textBox.ReadOnly = true;
            this.zeit_textBox.TabIndex = 30;
            this.zeit_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.zeit_textBox.Visible = false;
            this.zeit_textBox.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_messwerte
            // 
            this.label_messwerte.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_messwerte.Location = new System.Drawing.Point(158, 34);
            this.label_messwerte.Name = "label_messwerte";
            this.label_messwerte.Size = new System.Drawing.Size(110, 24);
            this.label_messwerte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_messwerte.Visible = false;
            // 
            // label_grenzwerte
            // 
            this.label_grenzwerte.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_grenzwerte.Location = new System.Drawing.Point(272, 34);
            this.label_grenzwerte.Name = "label_grenzwerte";
            this.label_grenzwerte.Size = new System.Drawing.Size(110, 24);
            this.label_grenzwerte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_grenzwerte.Visible = false;
            // 
            // label_max_werte
            // 
            this.label_max_werte.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_max_werte.Location = new System.Drawing.Point(386, 34);
            this.label_max_werte.Name = "label_max_werte";
            this.label_max_werte.Size = new System.Drawing.Size(110, 24);
            this.label_max_werte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_max_werte.Visible = false;
            // 
            // mw_label1
            // 
            this.mw_label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label1.Location = new System.Drawing.Point(4, 60);
            this.mw_label1.Name = "mw_label1";
            this.mw_label1.Size = new System.Drawing.Size(150, 28);
            this.mw_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label1.Visible = false;
            // 
            // mw_textBox1
            // 
            this.mw_textBox1.BackColor = System.Drawing.Color.White;
            this.mw_textBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox1.Location = new System.Drawing.Point(158, 60);
            this.mw_textBox1.Name = "mw_textBox1";
            this.mw_textBox1.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox1.ReadOnly = true;
            this.mw_textBox1.TabIndex = 31;
            this.mw_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox1.Visible = false;
            this.mw_textBox1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox1
            // 
            this.gw_textBox1.BackColor = System.Drawing.Color.White;
            this.gw_textBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox1.Location = new System.Drawing.Point(272, 60);
            this.gw_textBox1.Name = "gw_textBox1";
            this.gw_textBox1.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox1.ReadOnly = true;
            this.gw_textBox1.TabIndex = 32;
            this.gw_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox1.Visible = false;
            this.gw_textBox1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox1
            // 
            this.maxw_textBox1.BackColor = System.Drawing.Color.White;
            this.maxw_textBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox1.Location = new System.Drawing.Point(386, 60);
            this.maxw_textBox1.Name = "maxw_textBox1";
            this.maxw_textBox1.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox1.ReadOnly = true;
            this.maxw_textBox1.TabIndex = 33;
            this.maxw_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox1.Visible = false;
            this.maxw_textBox1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label1
            // 
            this.gw_label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label1.Location = new System.Drawing.Point(386, 60);
            this.gw_label1.Name = "gw_label1";
            this.gw_label1.Size = new System.Drawing.Size(110, 28);
            this.gw_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label1.Visible = false;
            // 
            // mw_label2
            // 
            this.mw_label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label2.Location = new System.Drawing.Point(4, 92);
            this.mw_label2.Name = "mw_label2";
            this.mw_label2.Size = new System.Drawing.Size(150, 28);
            this.mw_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label2.Visible = false;
            // 
            // mw_textBox2
            // 
            this.mw_textBox2.BackColor = System.Drawing.Color.White;
            this.mw_textBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox2.Location = new System.Drawing.Point(158, 92);
            this.mw_textBox2.Name = "mw_textBox2";
            this.mw_textBox2.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox2.ReadOnly = true;
            this.mw_textBox2.TabIndex = 34;
            this.mw_textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox2.Visible = false;
            this.mw_textBox2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox2
            // 
            this.gw_textBox2.BackColor = System.Drawing.Color.White;
            this.gw_textBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox2.Location = new System.Drawing.Point(272, 92);
            this.gw_textBox2.Name = "gw_textBox2";
            this.gw_textBox2.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox2.ReadOnly = true;
            this.gw_textBox2.TabIndex = 35;
            this.gw_textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox2.Visible = false;
            this.gw_textBox2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox2
            // 
            this.maxw_textBox2.BackColor = System.Drawing.Color.White;
            this.maxw_textBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox2.Location = new System.Drawing.Point(386, 92);
            this.maxw_textBox2.Name = "maxw_textBox2";
            this.maxw_textBox2.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox2.ReadOnly = true;
            this.maxw_textBox2.TabIndex = 36;
            this.maxw_textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox2.Visible = false;
            this.maxw_textBox2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label2
            // 
            this.gw_label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label2.Location = new System.Drawing.Point(386, 92);
            this.gw_label2.Name = "gw_label2";
            this.gw_label2.Size = new System.Drawing.Size(110, 28);
            this.gw_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label2.Visible = false;
            // 
            // mw_label3
            // 
            this.mw_label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label3.Location = new System.Drawing.Point(4, 124);
            this.mw_label3.Name = "mw_label3";
            this.mw_label3.Size = new System.Drawing.Size(150, 28);
            this.mw_label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label3.Visible = false;
            // 
            // mw_textBox3
            // 
            this.mw_textBox3.BackColor = System.Drawing.Color.White;
            this.mw_textBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox3.Location = new System.Drawing.Point(158, 124);
            this.mw_textBox3.Name = "mw_textBox3";
            this.mw_textBox3.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox3.ReadOnly = true;
            this.mw_textBox3.TabIndex = 37;
            this.mw_textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox3.Visible = false;
            this.mw_textBox3.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox3
            // 
            this.gw_textBox3.BackColor = System.Drawing.Color.White;
            this.gw_textBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox3.Location = new System.Drawing.Point(272, 124);
            this.gw_textBox3.Name = "gw_textBox3";
            this.gw_textBox3.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox3.ReadOnly = true;
            this.gw_textBox3.TabIndex = 38;
            this.gw_textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox3.Visible = false;
            this.gw_textBox3.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox3
            // 
            this.maxw_textBox3.BackColor = System.Drawing.Color.White;
            this.maxw_textBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox3.Location = new System.Drawing.Point(386, 124);
            this.maxw_textBox3.Name = "maxw_textBox3";
            this.maxw_textBox3.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox3.ReadOnly = true;
            this.maxw_textBox3.TabIndex = 39;
            this.maxw_textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox3.Visible = false;
            this.maxw_textBox3.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label3
            // 
            this.gw_label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label3.Location = new System.Drawing.Point(386, 124);
            this.gw_label3.Name = "gw_label3";
            this.gw_label3.Size = new System.Drawing.Size(110, 28);
            this.gw_label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label3.Visible = false;
            // 
            // mw_label4
            // 
            this.mw_label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label4.Location = new System.Drawing.Point(4, 156);
            this.mw_label4.Name = "mw_label4";
            this.mw_label4.Size = new System.Drawing.Size(150, 28);
            this.mw_label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label4.Visible = false;
            // 
            // mw_textBox4
            // 
            this.mw_textBox4.BackColor = System.Drawing.Color.White;
            this.mw_textBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox4.Location = new System.Drawing.Point(158, 156);
            this.mw_textBox4.Name = "mw_textBox4";
            this.mw_textBox4.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox4.ReadOnly = true;
            this.mw_textBox4.TabIndex = 40;
            this.mw_textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox4.Visible = false;
            this.mw_textBox4.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox4
            // 
            this.gw_textBox4.BackColor = System.Drawing.Color.White;
            this.gw_textBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox4.Location = new System.Drawing.Point(272, 156);
            this.gw_textBox4.Name = "gw_textBox4";
            this.gw_textBox4.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox4.ReadOnly = true;
            this.gw_textBox4.TabIndex = 41;
            this.gw_textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox4.Visible = false;
            this.gw_textBox4.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox4
            // 
            this.maxw_textBox4.BackColor = System.Drawing.Color.White;
            this.maxw_textBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox4.Location = new System.Drawing.Point(386, 156);
            this.maxw_textBox4.Name = "maxw_textBox4";
            this.maxw_textBox4.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox4.ReadOnly = true;
            this.maxw_textBox4.TabIndex = 42;
            this.maxw_textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox4.Visible = false;
            this.maxw_textBox4.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label4
            // 
            this.gw_label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label4.Location = new System.Drawing.Point(386, 156);
            this.gw_label4.Name = "gw_label4";
            this.gw_label4.Size = new System.Drawing.Size(110, 28);
            this.gw_label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label4.Visible = false;
            // 
            // mw_label5
            // 
            this.mw_label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label5.Location = new System.Drawing.Point(4, 188);
            this.mw_label5.Name = "mw_label5";
            this.mw_label5.Size = new System.Drawing.Size(150, 28);
            this.mw_label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label5.Visible = false;
            // 
            // mw_textBox5
            // 
            this.mw_textBox5.BackColor = System.Drawing.Color.White;
            this.mw_textBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox5.Location = new System.Drawing.Point(158, 188);
            this.mw_textBox5.Name = "mw_textBox5";
            this.mw_textBox5.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox5.ReadOnly = true;
            this.mw_textBox5.TabIndex = 43;
            this.mw_textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox5.Visible = false;
            this.mw_textBox5.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox5
            // 
            this.gw_textBox5.BackColor = System.Drawing.Color.White;
            this.gw_textBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox5.Location = new System.Drawing.Point(272, 188);
            this.gw_textBox5.Name = "gw_textBox5";
            this.gw_textBox5.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox5.ReadOnly = true;
            this.gw_textBox5.TabIndex = 44;
            this.gw_textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox5.Visible = false;
            this.gw_textBox5.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox5
            // 
            this.maxw_textBox5.BackColor = System.Drawing.Color.White;
            this.maxw_textBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox5.Location = new System.Drawing.Point(386, 188);
            this.maxw_textBox5.Name = "maxw_textBox5";
            this.maxw_textBox5.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox5.ReadOnly = true;
            this.maxw_textBox5.TabIndex = 45;
            this.maxw_textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox5.Visible = false;
            this.maxw_textBox5.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label5
            // 
            this.gw_label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label5.Location = new System.Drawing.Point(386, 188);
            this.gw_label5.Name = "gw_label5";
            this.gw_label5.Size = new System.Drawing.Size(110, 28);
            this.gw_label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label5.Visible = false;
            // 
            // mw_label6
            // 
            this.mw_label6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label6.Location = new System.Drawing.Point(4, 220);
            this.mw_label6.Name = "mw_label6";
            this.mw_label6.Size = new System.Drawing.Size(150, 28);
            this.mw_label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label6.Visible = false;
            // 
            // mw_textBox6
            // 
            this.mw_textBox6.BackColor = System.Drawing.Color.White;
            this.mw_textBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox6.Location = new System.Drawing.Point(158, 220);
            this.mw_textBox6.Name = "mw_textBox6";
            this.mw_textBox6.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox6.ReadOnly = true;
            this.mw_textBox6.TabIndex = 46;
            this.mw_textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox6.Visible = false;
            this.mw_textBox6.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox6
            // 
            this.gw_textBox6.BackColor = System.Drawing.Color.White;
            this.gw_textBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox6.Location = new System.Drawing.Point(272, 220);
            this.gw_textBox6.Name = "gw_textBox6";
            this.gw_textBox6.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox6.ReadOnly = true;
            this.gw_textBox6.TabIndex = 47;
            this.gw_textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox6.Visible = false;
            this.gw_textBox6.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox6
            // 
            this.maxw_textBox6.BackColor = System.Drawing.Color.White;
            this.maxw_textBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox6.Location = new System.Drawing.Point(386, 220);
            this.maxw_textBox6.Name = "maxw_textBox6";
            this.maxw_textBox6.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox6.ReadOnly = true;
            this.maxw_textBox6.TabIndex = 48;
            this.maxw_textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox6.Visible = false;
            this.maxw_textBox6.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label6
            // 
            this.gw_label6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label6.Location = new System.Drawing.Point(386, 220);
            this.gw_label6.Name = "gw_label6";
            this.gw_label6.Size = new System.Drawing.Size(110, 28);
            this.gw_label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label6.Visible = false;
            // 
            // mw_label7
            // 
            this.mw_label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label7.Location = new System.Drawing.Point(4, 252);
            this.mw_label7.Name = "mw_label7";
            this.mw_label7.Size = new System.Drawing.Size(150, 28);
            this.mw_label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label7.Visible = false;
            // 
            // mw_textBox7
            // 
            this.mw_textBox7.BackColor = System.Drawing.Color.White;
            this.mw_textBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox7.Location = new System.Drawing.Point(158, 252);
            this.mw_textBox7.Name = "mw_textBox7";
            this.mw_textBox7.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox7.ReadOnly = true;
            this.mw_textBox7.TabIndex = 49;
            this.mw_textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox7.Visible = false;
            this.mw_textBox7.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox7
            // 
            this.gw_textBox7.BackColor = System.Drawing.Color.White;
            this.gw_textBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox7.Location = new System.Drawing.Point(272, 252);
            this.gw_textBox7.Name = "gw_textBox7";
            this.gw_textBox7.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox7.ReadOnly = true;
            this.gw_textBox7.TabIndex = 50;
            this.gw_textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox7.Visible = false;
            this.gw_textBox7.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox7
            // 
            this.maxw_textBox7.BackColor = System.Drawing.Color.White;
            this.maxw_textBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox7.Location = new System.Drawing.Point(386, 252);
            this.maxw_textBox7.Name = "maxw_textBox7";
            this.maxw_textBox7.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox7.ReadOnly = true;
            this.maxw_textBox7.TabIndex = 51;
            this.maxw_textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox7.Visible = false;
            this.maxw_textBox7.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label7
            // 
            this.gw_label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label7.Location = new System.Drawing.Point(386, 252);
            this.gw_label7.Name = "gw_label7";
            this.gw_label7.Size = new System.Drawing.Size(110, 28);
            this.gw_label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label7.Visible = false;
            // 
            // mw_label8
            // 
            this.mw_label8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label8.Location = new System.Drawing.Point(4, 284);
            this.mw_label8.Name = "mw_label8";
            this.mw_label8.Size = new System.Drawing.Size(150, 28);
            this.mw_label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label8.Visible = false;
            // 
            // mw_textBox8
            // 
            this.mw_textBox8.BackColor = System.Drawing.Color.White;
            this.mw_textBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox8.Location = new System.Drawing.Point(158, 284);
            this.mw_textBox8.Name = "mw_textBox8";
            this.mw_textBox8.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox8.ReadOnly = true;
            this.mw_textBox8.TabIndex = 52;
            this.mw_textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox8.Visible = false;
            this.mw_textBox8.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox8
            // 
            this.gw_textBox8.BackColor = System.Drawing.Color.White;
            this.gw_textBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox8.Location = new System.Drawing.Point(272, 284);
            this.gw_textBox8.Name = "gw_textBox8";
            this.gw_textBox8.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox8.ReadOnly = true;
            this.gw_textBox8.TabIndex = 53;
            this.gw_textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox8.Visible = false;
            this.gw_textBox8.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox8
            // 
            this.maxw_textBox8.BackColor = System.Drawing.Color.White;
            this.maxw_textBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox8.Location = new System.Drawing.Point(386, 284);
            this.maxw_textBox8.Name = "maxw_textBox8";
            this.maxw_textBox8.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox8.ReadOnly = true;
            this.maxw_textBox8.TabIndex = 54;
            this.maxw_textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox8.Visible = false;
            this.maxw_textBox8.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label8
            // 
            this.gw_label8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label8.Location = new System.Drawing.Point(386, 284);
            this.gw_label8.Name = "gw_label8";
            this.gw_label8.Size = new System.Drawing.Size(110, 28);
            this.gw_label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label8.Visible = false;
            // 
            // mw_label9
            // 
            this.mw_label9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label9.Location = new System.Drawing.Point(4, 316);
            this.mw_label9.Name = "mw_label9";
            this.mw_label9.Size = new System.Drawing.Size(150, 28);
            this.mw_label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label9.Visible = false;
            // 
            // mw_textBox9
            // 
            this.mw_textBox9.BackColor = System.Drawing.Color.White;
            this.mw_textBox9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox9.Location = new System.Drawing.Point(158, 316);
            this.mw_textBox9.Name = "mw_textBox9";
            this.mw_textBox9.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox9.ReadOnly = true;
            this.mw_textBox9.TabIndex = 55;
            this.mw_textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox9.Visible = false;
            this.mw_textBox9.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox9
            // 
            this.gw_textBox9.BackColor = System.Drawing.Color.White;
            this.gw_textBox9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox9.Location = new System.Drawing.Point(272, 316);
            this.gw_textBox9.Name = "gw_textBox9";
            this.gw_textBox9.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox9.ReadOnly = true;
            this.gw_textBox9.TabIndex = 56;
            this.gw_textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox9.Visible = false;
            this.gw_textBox9.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox9
            // 
            this.maxw_textBox9.BackColor = System.Drawing.Color.White;
            this.maxw_textBox9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox9.Location = new System.Drawing.Point(386, 316);
            this.maxw_textBox9.Name = "maxw_textBox9";
            this.maxw_textBox9.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox9.ReadOnly = true;
            this.maxw_textBox9.TabIndex = 57;
            this.maxw_textBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox9.Visible = false;
            this.maxw_textBox9.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label9
            // 
            this.gw_label9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label9.Location = new System.Drawing.Point(386, 316);
            this.gw_label9.Name = "gw_label9";
            this.gw_label9.Size = new System.Drawing.Size(110, 28);
            this.gw_label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label9.Visible = false;
            // 
            // mw_label10
            // 
            this.mw_label10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.mw_label10.Location = new System.Drawing.Point(4, 348);
            this.mw_label10.Name = "mw_label10";
            this.mw_label10.Size = new System.Drawing.Size(150, 28);
            this.mw_label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mw_label10.Visible = false;
            // 
            // mw_textBox10
            // 
            this.mw_textBox10.BackColor = System.Drawing.Color.White;
            this.mw_textBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mw_textBox10.Location = new System.Drawing.Point(158, 348);
            this.mw_textBox10.Name = "mw_textBox10";
            this.mw_textBox10.Size = new System.Drawing.Size(110, 28);
            this.mw_textBox10.ReadOnly = true;
            this.mw_textBox10.TabIndex = 58;
            this.mw_textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mw_textBox10.Visible = false;
            this.mw_textBox10.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_textBox10
            // 
            this.gw_textBox10.BackColor = System.Drawing.Color.White;
            this.gw_textBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.gw_textBox10.Location = new System.Drawing.Point(272, 348);
            this.gw_textBox10.Name = "gw_textBox10";
            this.gw_textBox10.Size = new System.Drawing.Size(110, 28);
            this.gw_textBox10.ReadOnly = true;
            this.gw_textBox10.TabIndex = 59;
            this.gw_textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gw_textBox10.Visible = false;
            this.gw_textBox10.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // maxw_textBox10
            // 
            this.maxw_textBox10.BackColor = System.Drawing.Color.White;
            this.maxw_textBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.maxw_textBox10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.maxw_textBox10.Location = new System.Drawing.Point(386, 348);
            this.maxw_textBox10.Name = "maxw_textBox10";
            this.maxw_textBox10.Size = new System.Drawing.Size(110, 28);
            this.maxw_textBox10.ReadOnly = true;
            this.maxw_textBox10.TabIndex = 60;
            this.maxw_textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.maxw_textBox10.Visible = false;
            this.maxw_textBox10.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label10
            // 
            this.gw_label10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.gw_label10.Location = new System.Drawing.Point(386, 348);
            this.gw_label10.Name = "gw_label10";
            this.gw_label10.Size = new System.Drawing.Size(110, 28);
            this.gw_label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gw_label10.Visible = false;
            // 
            // imageList_symbole
            // 
            this.imageList_symbole.ImageSize = new System.Drawing.Size(42, 36);
            this.imageList_symbole.Images.Clear();
            this.imageList_symbole.Images.Add(new System.Drawing.Bitmap(42, 36));
            // 
            // timer_warnsymbol
            // 
            this.timer_warnsymbol.Interval = 500;
            this.timer_warnsymbol.Tick += new System.EventHandler(this.timer_warnsymbol_Tick);
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.messwerte_panel);
            this.Controls.Add(this.panel_main_tasten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.TestForm_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TestForm_Closing);
            this.Deactivate += new System.EventHandler(this.TestForm_Deactivate);
            this.Load += new System.EventHandler(this.TestForm_Load);
            this.panel_main_tasten.ResumeLayout(false);
            this.messwerte_panel.ResumeLayout(false);
            this.pass_fail_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        


        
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
