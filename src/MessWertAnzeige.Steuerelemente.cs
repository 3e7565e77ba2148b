/*
 * Builds the fixed layout of the measured-value form: InitializeComponent creates every control,
 * places it in its panel and wires click, focus and form events to handlers of this partial class.
 * A bottom-docked strip holds five buttons, and above it two 640x384 panels sit side by side, one
 * showing the pass/fail result and the other a scrollable list of measurement rows, test types, a
 * remark box and tester fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using Microsoft.WindowsCE.Forms;


namespace NorvoRio
{
    public partial class MessWertAnzeige : Form
    {
        private Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_drucken;
        private GradientFilledButton gradientFilledButton_info;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;
        private Panel panel_testende;
        private Label label_testende;
        private GradientFilledButton gradientFilledButton_messwerte;
        private Panel panel_gut_schlecht;
        private TransparentLabel transparentLabel_gut_schlecht;
        /// <summary>
        /// Its content reaches y 1081 (the tester label at 1053 plus its height of 28), far past
        /// the panel's 384-pixel height, so AutoScroll adds a scrollbar and AutoScrollMargin leaves
        /// 10 pixels below the last control.
        /// </summary>
        private Panel panel_ergebnis;
        /// <summary>
        /// Rows 1 to 21 each pair a caption label, a read-only measured-value box and a read-only
        /// limit box, none of them tab stops, spaced 31 pixels apart: row 1 sits at y 38 and row 2
        /// at 69, so row 21 ends at 687.
        /// </summary>
        private TextBox gw_textBox21;
        private TextBox mw_textBox21;
        private Label mw_label21;
        private TextBox gw_textBox20;
        private TextBox mw_textBox20;
        private Label mw_label20;
        private TextBox gw_textBox19;
        private TextBox mw_textBox19;
        private Label mw_label19;
        private TextBox gw_textBox18;
        private TextBox mw_textBox18;
        private Label mw_label18;
        private TextBox gw_textBox17;
        private TextBox mw_textBox17;
        private Label mw_label17;
        private TextBox gw_textBox16;
        private TextBox mw_textBox16;
        private Label mw_label16;
        private Label label_text_pruefer;
        private TextBox gw_textBox15;
        private TextBox mw_textBox15;
        private Label mw_label15;
        private TextBox gw_textBox14;
        private TextBox mw_textBox14;
        private Label mw_label14;
        private TextBox gw_textBox13;
        private TextBox mw_textBox13;
        private Label mw_label13;
        private TextBox gw_textBox12;
        private TextBox mw_textBox12;
        private Label mw_label12;
        private TextBox gw_textBox11;
        private TextBox mw_textBox11;
        private Label mw_label11;
        private Label label_text_prueffirma;
        private Label label_pruefer;
        private Label label_pruefer_firma;
        private Label label_datum;
        private Label label_pruef_datum;
        /// <summary>
        /// Putting the four radio buttons in their own panel makes them one exclusive group; the
        /// repeat-test option starts checked and is the only one that is a tab stop.
        /// </summary>
        private Panel panel_pruefung;
        private Label label_pruefungs_art;
        private RadioButton radioButton_ger_eingang;
        private RadioButton radioButton_ger_instandsetzung;
        private RadioButton radioButton_ger_wiederholung;
        private RadioButton radioButton_ger_aenderung;
        private TextBox gw_textBox10;
        private TextBox mw_textBox10;
        private Label mw_label10;
        private TextBox gw_textBox9;
        private TextBox mw_textBox9;
        private Label mw_label9;
        private TextBox gw_textBox8;
        private TextBox mw_textBox8;
        private Label mw_label8;
        private Label label_erg_bemerkung;
        private TextBox textBox_erg_bemerkung;
        private Label gw_label;
        private Label mw_label;
        private TextBox gw_textBox7;
        private TextBox gw_textBox6;
        private TextBox gw_textBox5;
        private TextBox gw_textBox4;
        private TextBox gw_textBox3;
        private TextBox gw_textBox2;
        private TextBox gw_textBox1;
        private TextBox mw_textBox7;
        private Label mw_label7;
        private TextBox mw_textBox6;
        private Label mw_label6;
        private TextBox mw_textBox5;
        private Label mw_label5;
        private TextBox mw_textBox4;
        private Label mw_label4;
        private TextBox mw_textBox3;
        private Label mw_label3;
        private TextBox mw_textBox2;
        private Label mw_label2;
        private TextBox mw_textBox1;
        private Label mw_label1;

        /// <summary>
        /// Controls are created first, then configured and added to their parents, and layout is
        /// resumed last; ResumeLayout(false) applies the batched changes without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_drucken = new NorvoRio.GradientFilledButton();
            this.gradientFilledButton_info = new NorvoRio.GradientFilledButton();
            this.gradientFilledButton_eingabe = new NorvoRio.GradientFilledButton();
            this.gradientFilledButton_save = new NorvoRio.GradientFilledButton();
            this.gradientFilledButton_back = new NorvoRio.GradientFilledButton();
            this.panel_testende = new System.Windows.Forms.Panel();
            this.label_testende = new System.Windows.Forms.Label();
            this.gradientFilledButton_messwerte = new NorvoRio.GradientFilledButton();
            this.panel_gut_schlecht = new System.Windows.Forms.Panel();
            this.transparentLabel_gut_schlecht = new NorvoRio.TransparentLabel();
            this.panel_ergebnis = new System.Windows.Forms.Panel();
            this.gw_textBox21 = new System.Windows.Forms.TextBox();
            this.mw_textBox21 = new System.Windows.Forms.TextBox();
            this.mw_label21 = new System.Windows.Forms.Label();
            this.gw_textBox20 = new System.Windows.Forms.TextBox();
            this.mw_textBox20 = new System.Windows.Forms.TextBox();
            this.mw_label20 = new System.Windows.Forms.Label();
            this.gw_textBox19 = new System.Windows.Forms.TextBox();
            this.mw_textBox19 = new System.Windows.Forms.TextBox();
            this.mw_label19 = new System.Windows.Forms.Label();
            this.gw_textBox18 = new System.Windows.Forms.TextBox();
            this.mw_textBox18 = new System.Windows.Forms.TextBox();
            this.mw_label18 = new System.Windows.Forms.Label();
            this.gw_textBox17 = new System.Windows.Forms.TextBox();
            this.mw_textBox17 = new System.Windows.Forms.TextBox();
            this.mw_label17 = new System.Windows.Forms.Label();
            this.gw_textBox16 = new System.Windows.Forms.TextBox();
            this.mw_textBox16 = new System.Windows.Forms.TextBox();
            this.mw_label16 = new System.Windows.Forms.Label();
            this.gw_textBox15 = new System.Windows.Forms.TextBox();
            this.mw_textBox15 = new System.Windows.Forms.TextBox();
            this.mw_label15 = new System.Windows.Forms.Label();
            this.gw_textBox14 = new System.Windows.Forms.TextBox();
            this.mw_textBox14 = new System.Windows.Forms.TextBox();
            this.mw_label14 = new System.Windows.Forms.Label();
            this.label_text_pruefer = new System.Windows.Forms.Label();
            this.gw_textBox13 = new System.Windows.Forms.TextBox();
            this.mw_textBox13 = new System.Windows.Forms.TextBox();
            this.mw_label13 = new System.Windows.Forms.Label();
            this.gw_textBox12 = new System.Windows.Forms.TextBox();
            this.mw_textBox12 = new System.Windows.Forms.TextBox();
            this.mw_label12 = new System.Windows.Forms.Label();
            this.gw_textBox11 = new System.Windows.Forms.TextBox();
            this.mw_textBox11 = new System.Windows.Forms.TextBox();
            this.mw_label11 = new System.Windows.Forms.Label();
            this.label_text_prueffirma = new System.Windows.Forms.Label();
            this.label_pruefer = new System.Windows.Forms.Label();
            this.label_pruefer_firma = new System.Windows.Forms.Label();
            this.label_datum = new System.Windows.Forms.Label();
            this.label_pruef_datum = new System.Windows.Forms.Label();
            this.panel_pruefung = new System.Windows.Forms.Panel();
            this.label_pruefungs_art = new System.Windows.Forms.Label();
            this.radioButton_ger_eingang = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_instandsetzung = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_wiederholung = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_aenderung = new System.Windows.Forms.RadioButton();
            this.gw_textBox10 = new System.Windows.Forms.TextBox();
            this.mw_textBox10 = new System.Windows.Forms.TextBox();
            this.mw_label10 = new System.Windows.Forms.Label();
            this.gw_textBox9 = new System.Windows.Forms.TextBox();
            this.mw_textBox9 = new System.Windows.Forms.TextBox();
            this.mw_label9 = new System.Windows.Forms.Label();
            this.gw_textBox8 = new System.Windows.Forms.TextBox();
            this.mw_textBox8 = new System.Windows.Forms.TextBox();
            this.mw_label8 = new System.Windows.Forms.Label();
            this.label_erg_bemerkung = new System.Windows.Forms.Label();
            this.textBox_erg_bemerkung = new System.Windows.Forms.TextBox();
            this.gw_label = new System.Windows.Forms.Label();
            this.mw_label = new System.Windows.Forms.Label();
            this.gw_textBox7 = new System.Windows.Forms.TextBox();
            this.gw_textBox6 = new System.Windows.Forms.TextBox();
            this.gw_textBox5 = new System.Windows.Forms.TextBox();
            this.gw_textBox4 = new System.Windows.Forms.TextBox();
            this.gw_textBox3 = new System.Windows.Forms.TextBox();
            this.gw_textBox2 = new System.Windows.Forms.TextBox();
            this.gw_textBox1 = new System.Windows.Forms.TextBox();
            this.mw_textBox7 = new System.Windows.Forms.TextBox();
            this.mw_label7 = new System.Windows.Forms.Label();
            this.mw_textBox6 = new System.Windows.Forms.TextBox();
            this.mw_label6 = new System.Windows.Forms.Label();
            this.mw_textBox5 = new System.Windows.Forms.TextBox();
            this.mw_label5 = new System.Windows.Forms.Label();
            this.mw_textBox4 = new System.Windows.Forms.TextBox();
            this.mw_label4 = new System.Windows.Forms.Label();
            this.mw_textBox3 = new System.Windows.Forms.TextBox();
            this.mw_label3 = new System.Windows.Forms.Label();
            this.mw_textBox2 = new System.Windows.Forms.TextBox();
            this.mw_label2 = new System.Windows.Forms.Label();
            this.mw_textBox1 = new System.Windows.Forms.TextBox();
            this.mw_label1 = new System.Windows.Forms.Label();
            this.panel_main_tasten.SuspendLayout();
            this.panel_testende.SuspendLayout();
            this.panel_gut_schlecht.SuspendLayout();
            this.panel_ergebnis.SuspendLayout();
            this.panel_pruefung.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_drucken);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 477);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(1318, 36);
            // 
            // gradientFilledButton_drucken
            // 
            this.gradientFilledButton_drucken.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_drucken.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_drucken.Location = new System.Drawing.Point(332, 0);
            this.gradientFilledButton_drucken.Name = "gradientFilledButton_drucken";
            this.gradientFilledButton_drucken.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_drucken.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_drucken.TabIndex = 47;
            this.gradientFilledButton_drucken.Text = "Drucken";
            this.gradientFilledButton_drucken.Click += new System.EventHandler(this.button_drucken_Click);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_info.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_info.Location = new System.Drawing.Point(240, 0);
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gradientFilledButton_info.TabIndex = 46;
            this.gradientFilledButton_info.Text = "Info";
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_eingabe.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_eingabe.Location = new System.Drawing.Point(160, 0);
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_eingabe.TabIndex = 29;
            this.gradientFilledButton_eingabe.Text = "Eingabe";
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_save.Location = new System.Drawing.Point(80, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_save.TabIndex = 28;
            this.gradientFilledButton_save.Text = "Speichern";
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_back.TabIndex = 27;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // panel_testende
            // 
            this.panel_testende.AutoScroll = true;
            this.panel_testende.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_testende.Controls.Add(this.label_testende);
            this.panel_testende.Controls.Add(this.gradientFilledButton_messwerte);
            this.panel_testende.Controls.Add(this.panel_gut_schlecht);
            this.panel_testende.Location = new System.Drawing.Point(3, 3);
            this.panel_testende.Name = "panel_testende";
            this.panel_testende.Size = new System.Drawing.Size(640, 384);
            // 
            // label_testende
            // 
            this.label_testende.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label_testende.Location = new System.Drawing.Point(171, 12);
            this.label_testende.Name = "label_testende";
            this.label_testende.Size = new System.Drawing.Size(320, 50);
            this.label_testende.Text = "Testende";
            this.label_testende.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gradientFilledButton_messwerte
            // 
            this.gradientFilledButton_messwerte.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_messwerte.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_messwerte.Location = new System.Drawing.Point(256, 249);
            this.gradientFilledButton_messwerte.Name = "gradientFilledButton_messwerte";
            this.gradientFilledButton_messwerte.Size = new System.Drawing.Size(130, 36);
            this.gradientFilledButton_messwerte.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_messwerte.TabIndex = 39;
            this.gradientFilledButton_messwerte.Text = "Messwerte";
            this.gradientFilledButton_messwerte.Click += new System.EventHandler(this.gradientFilledButton_messwerte_Click);
            // 
            // panel_gut_schlecht
            // 
            this.panel_gut_schlecht.BackColor = System.Drawing.Color.Lime;
            this.panel_gut_schlecht.Controls.Add(this.transparentLabel_gut_schlecht);
            this.panel_gut_schlecht.Location = new System.Drawing.Point(171, 74);
            this.panel_gut_schlecht.Name = "panel_gut_schlecht";
            this.panel_gut_schlecht.Size = new System.Drawing.Size(320, 150);
            // 
            // transparentLabel_gut_schlecht
            // 
            this.transparentLabel_gut_schlecht.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.transparentLabel_gut_schlecht.Location = new System.Drawing.Point(0, 50);
            this.transparentLabel_gut_schlecht.Name = "transparentLabel_gut_schlecht";
            this.transparentLabel_gut_schlecht.Size = new System.Drawing.Size(320, 50);
            this.transparentLabel_gut_schlecht.TabIndex = 0;
            this.transparentLabel_gut_schlecht.Text = "Prüfling in Ordnung";
            this.transparentLabel_gut_schlecht.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel_ergebnis
            // 
            this.panel_ergebnis.AutoScroll = true;
            this.panel_ergebnis.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.panel_ergebnis.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_ergebnis.Controls.Add(this.gw_textBox21);
            this.panel_ergebnis.Controls.Add(this.mw_textBox21);
            this.panel_ergebnis.Controls.Add(this.mw_label21);
            this.panel_ergebnis.Controls.Add(this.gw_textBox20);
            this.panel_ergebnis.Controls.Add(this.mw_textBox20);
            this.panel_ergebnis.Controls.Add(this.mw_label20);
            this.panel_ergebnis.Controls.Add(this.gw_textBox19);
            this.panel_ergebnis.Controls.Add(this.mw_textBox19);
            this.panel_ergebnis.Controls.Add(this.mw_label19);
            this.panel_ergebnis.Controls.Add(this.gw_textBox18);
            this.panel_ergebnis.Controls.Add(this.mw_textBox18);
            this.panel_ergebnis.Controls.Add(this.mw_label18);
            this.panel_ergebnis.Controls.Add(this.gw_textBox17);
            this.panel_ergebnis.Controls.Add(this.mw_textBox17);
            this.panel_ergebnis.Controls.Add(this.mw_label17);
            this.panel_ergebnis.Controls.Add(this.gw_textBox16);
            this.panel_ergebnis.Controls.Add(this.mw_textBox16);
            this.panel_ergebnis.Controls.Add(this.mw_label16);
            this.panel_ergebnis.Controls.Add(this.gw_textBox15);
            this.panel_ergebnis.Controls.Add(this.mw_textBox15);
            this.panel_ergebnis.Controls.Add(this.mw_label15);
            this.panel_ergebnis.Controls.Add(this.gw_textBox14);
            this.panel_ergebnis.Controls.Add(this.mw_textBox14);
            this.panel_ergebnis.Controls.Add(this.mw_label14);
            this.panel_ergebnis.Controls.Add(this.label_text_pruefer);
            this.panel_ergebnis.Controls.Add(this.gw_textBox13);
            this.panel_ergebnis.Controls.Add(this.mw_textBox13);
            this.panel_ergebnis.Controls.Add(this.mw_label13);
            this.panel_ergebnis.Controls.Add(this.gw_textBox12);
            this.panel_ergebnis.Controls.Add(this.mw_textBox12);
            this.panel_ergebnis.Controls.Add(this.mw_label12);
            this.panel_ergebnis.Controls.Add(this.gw_textBox11);
            this.panel_ergebnis.Controls.Add(this.mw_textBox11);
            this.panel_ergebnis.Controls.Add(this.mw_label11);
            this.panel_ergebnis.Controls.Add(this.label_text_prueffirma);
            this.panel_ergebnis.Controls.Add(this.label_pruefer);
            this.panel_ergebnis.Controls.Add(this.label_pruefer_firma);
            this.panel_ergebnis.Controls.Add(this.label_datum);
            this.panel_ergebnis.Controls.Add(this.label_pruef_datum);
            this.panel_ergebnis.Controls.Add(this.panel_pruefung);
            this.panel_ergebnis.Controls.Add(this.gw_textBox10);
            this.panel_ergebnis.Controls.Add(this.mw_textBox10);
            this.panel_ergebnis.Controls.Add(this.mw_label10);
            this.panel_ergebnis.Controls.Add(this.gw_textBox9);
            this.panel_ergebnis.Controls.Add(this.mw_textBox9);
            this.panel_ergebnis.Controls.Add(this.mw_label9);
            this.panel_ergebnis.Controls.Add(this.gw_textBox8);
            this.panel_ergebnis.Controls.Add(this.mw_textBox8);
            this.panel_ergebnis.Controls.Add(this.mw_label8);
            this.panel_ergebnis.Controls.Add(this.label_erg_bemerkung);
            this.panel_ergebnis.Controls.Add(this.textBox_erg_bemerkung);
            this.panel_ergebnis.Controls.Add(this.gw_label);
            this.panel_ergebnis.Controls.Add(this.mw_label);
            this.panel_ergebnis.Controls.Add(this.gw_textBox7);
            this.panel_ergebnis.Controls.Add(this.gw_textBox6);
            this.panel_ergebnis.Controls.Add(this.gw_textBox5);
            this.panel_ergebnis.Controls.Add(this.gw_textBox4);
            this.panel_ergebnis.Controls.Add(this.gw_textBox3);
            this.panel_ergebnis.Controls.Add(this.gw_textBox2);
            this.panel_ergebnis.Controls.Add(this.gw_textBox1);
            this.panel_ergebnis.Controls.Add(this.mw_textBox7);
            this.panel_ergebnis.Controls.Add(this.mw_label7);
            this.panel_ergebnis.Controls.Add(this.mw_textBox6);
            this.panel_ergebnis.Controls.Add(this.mw_label6);
            this.panel_ergebnis.Controls.Add(this.mw_textBox5);
            this.panel_ergebnis.Controls.Add(this.mw_label5);
            this.panel_ergebnis.Controls.Add(this.mw_textBox4);
            this.panel_ergebnis.Controls.Add(this.mw_label4);
            this.panel_ergebnis.Controls.Add(this.mw_textBox3);
            this.panel_ergebnis.Controls.Add(this.mw_label3);
            this.panel_ergebnis.Controls.Add(this.mw_textBox2);
            this.panel_ergebnis.Controls.Add(this.mw_label2);
            this.panel_ergebnis.Controls.Add(this.mw_textBox1);
            this.panel_ergebnis.Controls.Add(this.mw_label1);
            this.panel_ergebnis.Location = new System.Drawing.Point(649, 3);
            this.panel_ergebnis.Name = "panel_ergebnis";
            this.panel_ergebnis.Size = new System.Drawing.Size(640, 384);
            // 
            // gw_textBox21
            // 
            this.gw_textBox21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox21.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox21.Location = new System.Drawing.Point(504, 659);
            this.gw_textBox21.MaxLength = 15;
            this.gw_textBox21.Name = "gw_textBox21";
            this.gw_textBox21.ReadOnly = true;
            this.gw_textBox21.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox21.TabIndex = 217;
            this.gw_textBox21.TabStop = false;
            // 
            // mw_textBox21
            // 
            this.mw_textBox21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox21.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox21.Location = new System.Drawing.Point(377, 659);
            this.mw_textBox21.MaxLength = 15;
            this.mw_textBox21.Name = "mw_textBox21";
            this.mw_textBox21.ReadOnly = true;
            this.mw_textBox21.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox21.TabIndex = 216;
            this.mw_textBox21.TabStop = false;
            // 
            // mw_label21
            // 
            this.mw_label21.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label21.Location = new System.Drawing.Point(5, 659);
            this.mw_label21.Name = "mw_label21";
            this.mw_label21.Size = new System.Drawing.Size(360, 28);
            this.mw_label21.Text = "MW21";
            // 
            // gw_textBox20
            // 
            this.gw_textBox20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox20.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox20.Location = new System.Drawing.Point(504, 628);
            this.gw_textBox20.MaxLength = 15;
            this.gw_textBox20.Name = "gw_textBox20";
            this.gw_textBox20.ReadOnly = true;
            this.gw_textBox20.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox20.TabIndex = 215;
            this.gw_textBox20.TabStop = false;
            // 
            // mw_textBox20
            // 
            this.mw_textBox20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox20.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox20.Location = new System.Drawing.Point(377, 628);
            this.mw_textBox20.MaxLength = 15;
            this.mw_textBox20.Name = "mw_textBox20";
            this.mw_textBox20.ReadOnly = true;
            this.mw_textBox20.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox20.TabIndex = 214;
            this.mw_textBox20.TabStop = false;
            // 
            // mw_label20
            // 
            this.mw_label20.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label20.Location = new System.Drawing.Point(5, 628);
            this.mw_label20.Name = "mw_label20";
            this.mw_label20.Size = new System.Drawing.Size(360, 28);
            this.mw_label20.Text = "MW20";
            // 
            // gw_textBox19
            // 
            this.gw_textBox19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox19.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox19.Location = new System.Drawing.Point(504, 597);
            this.gw_textBox19.MaxLength = 15;
            this.gw_textBox19.Name = "gw_textBox19";
            this.gw_textBox19.ReadOnly = true;
            this.gw_textBox19.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox19.TabIndex = 213;
            this.gw_textBox19.TabStop = false;
            // 
            // mw_textBox19
            // 
            this.mw_textBox19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox19.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox19.Location = new System.Drawing.Point(377, 597);
            this.mw_textBox19.MaxLength = 15;
            this.mw_textBox19.Name = "mw_textBox19";
            this.mw_textBox19.ReadOnly = true;
            this.mw_textBox19.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox19.TabIndex = 212;
            this.mw_textBox19.TabStop = false;
            // 
            // mw_label19
            // 
            this.mw_label19.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label19.Location = new System.Drawing.Point(5, 597);
            this.mw_label19.Name = "mw_label19";
            this.mw_label19.Size = new System.Drawing.Size(360, 28);
            this.mw_label19.Text = "MW19";
            // 
            // gw_textBox18
            // 
            this.gw_textBox18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox18.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox18.Location = new System.Drawing.Point(504, 566);
            this.gw_textBox18.MaxLength = 15;
            this.gw_textBox18.Name = "gw_textBox18";
            this.gw_textBox18.ReadOnly = true;
            this.gw_textBox18.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox18.TabIndex = 211;
            this.gw_textBox18.TabStop = false;
            // 
            // mw_textBox18
            // 
            this.mw_textBox18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox18.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox18.Location = new System.Drawing.Point(377, 566);
            this.mw_textBox18.MaxLength = 15;
            this.mw_textBox18.Name = "mw_textBox18";
            this.mw_textBox18.ReadOnly = true;
            this.mw_textBox18.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox18.TabIndex = 210;
            this.mw_textBox18.TabStop = false;
            // 
            // mw_label18
            // 
            this.mw_label18.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label18.Location = new System.Drawing.Point(5, 566);
            this.mw_label18.Name = "mw_label18";
            this.mw_label18.Size = new System.Drawing.Size(360, 28);
            this.mw_label18.Text = "MW18";
            // 
            // gw_textBox17
            // 
            this.gw_textBox17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox17.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox17.Location = new System.Drawing.Point(504, 535);
            this.gw_textBox17.MaxLength = 15;
            this.gw_textBox17.Name = "gw_textBox17";
            this.gw_textBox17.ReadOnly = true;
            this.gw_textBox17.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox17.TabIndex = 209;
            this.gw_textBox17.TabStop = false;
            // 
            // mw_textBox17
            // 
            this.mw_textBox17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox17.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox17.Location = new System.Drawing.Point(377, 535);
            this.mw_textBox17.MaxLength = 15;
            this.mw_textBox17.Name = "mw_textBox17";
            this.mw_textBox17.ReadOnly = true;
            this.mw_textBox17.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox17.TabIndex = 208;
            this.mw_textBox17.TabStop = false;
            // 
            // mw_label17
            // 
            this.mw_label17.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label17.Location = new System.Drawing.Point(5, 535);
            this.mw_label17.Name = "mw_label17";
            this.mw_label17.Size = new System.Drawing.Size(360, 28);
            this.mw_label17.Text = "MW17";
            // 
            // gw_textBox16
            // 
            this.gw_textBox16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox16.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox16.Location = new System.Drawing.Point(502, 503);
            this.gw_textBox16.MaxLength = 15;
            this.gw_textBox16.Name = "gw_textBox16";
            this.gw_textBox16.ReadOnly = true;
            this.gw_textBox16.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox16.TabIndex = 176;
            this.gw_textBox16.TabStop = false;
            // 
            // mw_textBox16
            // 
            this.mw_textBox16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox16.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox16.Location = new System.Drawing.Point(375, 503);
            this.mw_textBox16.MaxLength = 15;
            this.mw_textBox16.Name = "mw_textBox16";
            this.mw_textBox16.ReadOnly = true;
            this.mw_textBox16.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox16.TabIndex = 175;
            this.mw_textBox16.TabStop = false;
            // 
            // mw_label16
            // 
            this.mw_label16.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label16.Location = new System.Drawing.Point(3, 503);
            this.mw_label16.Name = "mw_label16";
            this.mw_label16.Size = new System.Drawing.Size(360, 28);
            this.mw_label16.Text = "MW16";
            // 
            // gw_textBox15
            // 
            this.gw_textBox15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox15.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox15.Location = new System.Drawing.Point(502, 472);
            this.gw_textBox15.MaxLength = 15;
            this.gw_textBox15.Name = "gw_textBox15";
            this.gw_textBox15.ReadOnly = true;
            this.gw_textBox15.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox15.TabIndex = 174;
            this.gw_textBox15.TabStop = false;
            // 
            // mw_textBox15
            // 
            this.mw_textBox15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox15.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox15.Location = new System.Drawing.Point(375, 472);
            this.mw_textBox15.MaxLength = 15;
            this.mw_textBox15.Name = "mw_textBox15";
            this.mw_textBox15.ReadOnly = true;
            this.mw_textBox15.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox15.TabIndex = 173;
            this.mw_textBox15.TabStop = false;
            // 
            // mw_label15
            // 
            this.mw_label15.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label15.Location = new System.Drawing.Point(3, 472);
            this.mw_label15.Name = "mw_label15";
            this.mw_label15.Size = new System.Drawing.Size(360, 28);
            this.mw_label15.Text = "MW15";
            // 
            // gw_textBox14
            // 
            this.gw_textBox14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox14.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox14.Location = new System.Drawing.Point(502, 441);
            this.gw_textBox14.MaxLength = 15;
            this.gw_textBox14.Name = "gw_textBox14";
            this.gw_textBox14.ReadOnly = true;
            this.gw_textBox14.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox14.TabIndex = 146;
            this.gw_textBox14.TabStop = false;
            // 
            // mw_textBox14
            // 
            this.mw_textBox14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox14.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox14.Location = new System.Drawing.Point(375, 441);
            this.mw_textBox14.MaxLength = 15;
            this.mw_textBox14.Name = "mw_textBox14";
            this.mw_textBox14.ReadOnly = true;
            this.mw_textBox14.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox14.TabIndex = 145;
            this.mw_textBox14.TabStop = false;
            // 
            // mw_label14
            // 
            this.mw_label14.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label14.Location = new System.Drawing.Point(3, 441);
            this.mw_label14.Name = "mw_label14";
            this.mw_label14.Size = new System.Drawing.Size(360, 28);
            this.mw_label14.Text = "MW14";
            // 
            // label_text_pruefer
            // 
            this.label_text_pruefer.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_text_pruefer.Location = new System.Drawing.Point(3, 987);
            this.label_text_pruefer.Name = "label_text_pruefer";
            this.label_text_pruefer.Size = new System.Drawing.Size(370, 28);
            this.label_text_pruefer.Text = "Prüfer";
            // 
            // gw_textBox13
            // 
            this.gw_textBox13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox13.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox13.Location = new System.Drawing.Point(502, 410);
            this.gw_textBox13.MaxLength = 15;
            this.gw_textBox13.Name = "gw_textBox13";
            this.gw_textBox13.ReadOnly = true;
            this.gw_textBox13.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox13.TabIndex = 142;
            this.gw_textBox13.TabStop = false;
            // 
            // mw_textBox13
            // 
            this.mw_textBox13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox13.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox13.Location = new System.Drawing.Point(375, 410);
            this.mw_textBox13.MaxLength = 15;
            this.mw_textBox13.Name = "mw_textBox13";
            this.mw_textBox13.ReadOnly = true;
            this.mw_textBox13.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox13.TabIndex = 141;
            this.mw_textBox13.TabStop = false;
            // 
            // mw_label13
            // 
            this.mw_label13.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label13.Location = new System.Drawing.Point(3, 410);
            this.mw_label13.Name = "mw_label13";
            this.mw_label13.Size = new System.Drawing.Size(360, 28);
            this.mw_label13.Text = "MW13";
            // 
            // gw_textBox12
            // 
            this.gw_textBox12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox12.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox12.Location = new System.Drawing.Point(502, 379);
            this.gw_textBox12.MaxLength = 15;
            this.gw_textBox12.Name = "gw_textBox12";
            this.gw_textBox12.ReadOnly = true;
            this.gw_textBox12.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox12.TabIndex = 138;
            this.gw_textBox12.TabStop = false;
            // 
            // mw_textBox12
            // 
            this.mw_textBox12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox12.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox12.Location = new System.Drawing.Point(375, 379);
            this.mw_textBox12.MaxLength = 15;
            this.mw_textBox12.Name = "mw_textBox12";
            this.mw_textBox12.ReadOnly = true;
            this.mw_textBox12.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox12.TabIndex = 137;
            this.mw_textBox12.TabStop = false;
            // 
            // mw_label12
            // 
            this.mw_label12.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label12.Location = new System.Drawing.Point(3, 379);
            this.mw_label12.Name = "mw_label12";
            this.mw_label12.Size = new System.Drawing.Size(360, 28);
            this.mw_label12.Text = "MW12";
            // 
            // gw_textBox11
            // 
            this.gw_textBox11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox11.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox11.Location = new System.Drawing.Point(502, 348);
            this.gw_textBox11.MaxLength = 15;
            this.gw_textBox11.Name = "gw_textBox11";
            this.gw_textBox11.ReadOnly = true;
            this.gw_textBox11.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox11.TabIndex = 114;
            this.gw_textBox11.TabStop = false;
            // 
            // mw_textBox11
            // 
            this.mw_textBox11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox11.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox11.Location = new System.Drawing.Point(375, 348);
            this.mw_textBox11.MaxLength = 15;
            this.mw_textBox11.Name = "mw_textBox11";
            this.mw_textBox11.ReadOnly = true;
            this.mw_textBox11.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox11.TabIndex = 113;
            this.mw_textBox11.TabStop = false;
            // 
            // mw_label11
            // 
            this.mw_label11.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label11.Location = new System.Drawing.Point(3, 348);
            this.mw_label11.Name = "mw_label11";
            this.mw_label11.Size = new System.Drawing.Size(360, 28);
            this.mw_label11.Text = "MW11";
            // 
            // label_text_prueffirma
            // 
            this.label_text_prueffirma.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_text_prueffirma.Location = new System.Drawing.Point(97, 468);
            this.label_text_prueffirma.Name = "label_text_prueffirma";
            this.label_text_prueffirma.Size = new System.Drawing.Size(200, 19);
            // 
            // label_pruefer
            // 
            this.label_pruefer.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruefer.Location = new System.Drawing.Point(3, 1053);
            this.label_pruefer.Name = "label_pruefer";
            this.label_pruefer.Size = new System.Drawing.Size(370, 28);
            this.label_pruefer.Text = "Prüfer";
            // 
            // label_pruefer_firma
            // 
            this.label_pruefer_firma.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruefer_firma.Location = new System.Drawing.Point(3, 1020);
            this.label_pruefer_firma.Name = "label_pruefer_firma";
            this.label_pruefer_firma.Size = new System.Drawing.Size(370, 28);
            this.label_pruefer_firma.Text = "Prüffirma";
            // 
            // label_datum
            // 
            this.label_datum.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_datum.Location = new System.Drawing.Point(123, 5);
            this.label_datum.Name = "label_datum";
            this.label_datum.Size = new System.Drawing.Size(240, 28);
            this.label_datum.Text = "01.01.2015";
            // 
            // label_pruef_datum
            // 
            this.label_pruef_datum.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruef_datum.Location = new System.Drawing.Point(3, 5);
            this.label_pruef_datum.Name = "label_pruef_datum";
            this.label_pruef_datum.Size = new System.Drawing.Size(120, 28);
            this.label_pruef_datum.Text = "Prüfdatum:";
            // 
            // panel_pruefung
            // 
            this.panel_pruefung.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_pruefung.Controls.Add(this.label_pruefungs_art);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_eingang);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_instandsetzung);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_wiederholung);
            this.panel_pruefung.Controls.Add(this.radioButton_ger_aenderung);
            this.panel_pruefung.Location = new System.Drawing.Point(0, 699);
            this.panel_pruefung.Name = "panel_pruefung";
            this.panel_pruefung.Size = new System.Drawing.Size(620, 120);
            // 
            // label_pruefungs_art
            // 
            this.label_pruefungs_art.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label_pruefungs_art.Location = new System.Drawing.Point(0, 5);
            this.label_pruefungs_art.Name = "label_pruefungs_art";
            this.label_pruefungs_art.Size = new System.Drawing.Size(220, 28);
            this.label_pruefungs_art.Text = "Prüfungsart";
            // 
            // radioButton_ger_eingang
            // 
            this.radioButton_ger_eingang.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_eingang.Location = new System.Drawing.Point(266, 72);
            this.radioButton_ger_eingang.Name = "radioButton_ger_eingang";
            this.radioButton_ger_eingang.Size = new System.Drawing.Size(260, 28);
            this.radioButton_ger_eingang.TabIndex = 115;
            this.radioButton_ger_eingang.TabStop = false;
            this.radioButton_ger_eingang.Text = "Eingangsprüfung";
            // 
            // radioButton_ger_instandsetzung
            // 
            this.radioButton_ger_instandsetzung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_instandsetzung.Location = new System.Drawing.Point(1, 72);
            this.radioButton_ger_instandsetzung.Name = "radioButton_ger_instandsetzung";
            this.radioButton_ger_instandsetzung.Size = new System.Drawing.Size(260, 28);
            this.radioButton_ger_instandsetzung.TabIndex = 114;
            this.radioButton_ger_instandsetzung.TabStop = false;
            this.radioButton_ger_instandsetzung.Text = "Instandsetzungsprüfung";
            // 
            // radioButton_ger_wiederholung
            // 
            this.radioButton_ger_wiederholung.Checked = true;
            this.radioButton_ger_wiederholung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_wiederholung.Location = new System.Drawing.Point(1, 38);
            this.radioButton_ger_wiederholung.Name = "radioButton_ger_wiederholung";
            this.radioButton_ger_wiederholung.Size = new System.Drawing.Size(260, 28);
            this.radioButton_ger_wiederholung.TabIndex = 112;
            this.radioButton_ger_wiederholung.Text = "Wiederholungsprüfung";
            // 
            // radioButton_ger_aenderung
            // 
            this.radioButton_ger_aenderung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_aenderung.Location = new System.Drawing.Point(266, 38);
            this.radioButton_ger_aenderung.Name = "radioButton_ger_aenderung";
            this.radioButton_ger_aenderung.Size = new System.Drawing.Size(260, 28);
            this.radioButton_ger_aenderung.TabIndex = 113;
            this.radioButton_ger_aenderung.TabStop = false;
            this.radioButton_ger_aenderung.Text = "Änderungsprüfung";
            // 
            // gw_textBox10
            // 
            this.gw_textBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox10.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox10.Location = new System.Drawing.Point(502, 317);
            this.gw_textBox10.MaxLength = 15;
            this.gw_textBox10.Name = "gw_textBox10";
            this.gw_textBox10.ReadOnly = true;
            this.gw_textBox10.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox10.TabIndex = 98;
            this.gw_textBox10.TabStop = false;
            // 
            // mw_textBox10
            // 
            this.mw_textBox10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox10.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox10.Location = new System.Drawing.Point(375, 317);
            this.mw_textBox10.MaxLength = 15;
            this.mw_textBox10.Name = "mw_textBox10";
            this.mw_textBox10.ReadOnly = true;
            this.mw_textBox10.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox10.TabIndex = 97;
            this.mw_textBox10.TabStop = false;
            // 
            // mw_label10
            // 
            this.mw_label10.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label10.Location = new System.Drawing.Point(3, 317);
            this.mw_label10.Name = "mw_label10";
            this.mw_label10.Size = new System.Drawing.Size(360, 28);
            this.mw_label10.Text = "MW10";
            // 
            // gw_textBox9
            // 
            this.gw_textBox9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox9.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox9.Location = new System.Drawing.Point(502, 286);
            this.gw_textBox9.MaxLength = 15;
            this.gw_textBox9.Name = "gw_textBox9";
            this.gw_textBox9.ReadOnly = true;
            this.gw_textBox9.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox9.TabIndex = 94;
            this.gw_textBox9.TabStop = false;
            // 
            // mw_textBox9
            // 
            this.mw_textBox9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox9.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox9.Location = new System.Drawing.Point(375, 286);
            this.mw_textBox9.MaxLength = 15;
            this.mw_textBox9.Name = "mw_textBox9";
            this.mw_textBox9.ReadOnly = true;
            this.mw_textBox9.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox9.TabIndex = 93;
            this.mw_textBox9.TabStop = false;
            // 
            // mw_label9
            // 
            this.mw_label9.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label9.Location = new System.Drawing.Point(3, 286);
            this.mw_label9.Name = "mw_label9";
            this.mw_label9.Size = new System.Drawing.Size(360, 28);
            this.mw_label9.Text = "MW9";
            // 
            // gw_textBox8
            // 
            this.gw_textBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox8.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox8.Location = new System.Drawing.Point(502, 255);
            this.gw_textBox8.MaxLength = 15;
            this.gw_textBox8.Name = "gw_textBox8";
            this.gw_textBox8.ReadOnly = true;
            this.gw_textBox8.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox8.TabIndex = 90;
            this.gw_textBox8.TabStop = false;
            // 
            // mw_textBox8
            // 
            this.mw_textBox8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox8.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox8.Location = new System.Drawing.Point(375, 255);
            this.mw_textBox8.MaxLength = 15;
            this.mw_textBox8.Name = "mw_textBox8";
            this.mw_textBox8.ReadOnly = true;
            this.mw_textBox8.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox8.TabIndex = 89;
            this.mw_textBox8.TabStop = false;
            // 
            // mw_label8
            // 
            this.mw_label8.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label8.Location = new System.Drawing.Point(3, 255);
            this.mw_label8.Name = "mw_label8";
            this.mw_label8.Size = new System.Drawing.Size(360, 28);
            this.mw_label8.Text = "MW8";
            // 
            // label_erg_bemerkung
            // 
            this.label_erg_bemerkung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_erg_bemerkung.Location = new System.Drawing.Point(3, 843);
            this.label_erg_bemerkung.Name = "label_erg_bemerkung";
            this.label_erg_bemerkung.Size = new System.Drawing.Size(150, 28);
            this.label_erg_bemerkung.Text = "Bemerkung";
            // 
            // textBox_erg_bemerkung
            // 
            this.textBox_erg_bemerkung.AcceptsReturn = true;
            this.textBox_erg_bemerkung.AcceptsTab = true;
            this.textBox_erg_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_erg_bemerkung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textBox_erg_bemerkung.Location = new System.Drawing.Point(160, 843);
            this.textBox_erg_bemerkung.MaxLength = 500;
            this.textBox_erg_bemerkung.Multiline = true;
            this.textBox_erg_bemerkung.Name = "textBox_erg_bemerkung";
            this.textBox_erg_bemerkung.Size = new System.Drawing.Size(460, 120);
            this.textBox_erg_bemerkung.TabIndex = 78;
            this.textBox_erg_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // gw_label
            // 
            this.gw_label.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.gw_label.Location = new System.Drawing.Point(498, 5);
            this.gw_label.Name = "gw_label";
            this.gw_label.Size = new System.Drawing.Size(120, 28);
            this.gw_label.Text = "Grenzwerte";
            this.gw_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mw_label
            // 
            this.mw_label.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.mw_label.Location = new System.Drawing.Point(371, 5);
            this.mw_label.Name = "mw_label";
            this.mw_label.Size = new System.Drawing.Size(120, 28);
            this.mw_label.Text = "Messwerte";
            this.mw_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gw_textBox7
            // 
            this.gw_textBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox7.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox7.Location = new System.Drawing.Point(502, 224);
            this.gw_textBox7.MaxLength = 15;
            this.gw_textBox7.Name = "gw_textBox7";
            this.gw_textBox7.ReadOnly = true;
            this.gw_textBox7.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox7.TabIndex = 69;
            this.gw_textBox7.TabStop = false;
            // 
            // gw_textBox6
            // 
            this.gw_textBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox6.Location = new System.Drawing.Point(502, 193);
            this.gw_textBox6.MaxLength = 15;
            this.gw_textBox6.Name = "gw_textBox6";
            this.gw_textBox6.ReadOnly = true;
            this.gw_textBox6.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox6.TabIndex = 68;
            this.gw_textBox6.TabStop = false;
            // 
            // gw_textBox5
            // 
            this.gw_textBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox5.Location = new System.Drawing.Point(502, 162);
            this.gw_textBox5.MaxLength = 15;
            this.gw_textBox5.Name = "gw_textBox5";
            this.gw_textBox5.ReadOnly = true;
            this.gw_textBox5.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox5.TabIndex = 67;
            this.gw_textBox5.TabStop = false;
            // 
            // gw_textBox4
            // 
            this.gw_textBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox4.Location = new System.Drawing.Point(502, 131);
            this.gw_textBox4.MaxLength = 15;
            this.gw_textBox4.Name = "gw_textBox4";
            this.gw_textBox4.ReadOnly = true;
            this.gw_textBox4.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox4.TabIndex = 66;
            this.gw_textBox4.TabStop = false;
            // 
            // gw_textBox3
            // 
            this.gw_textBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox3.Location = new System.Drawing.Point(502, 100);
            this.gw_textBox3.MaxLength = 15;
            this.gw_textBox3.Name = "gw_textBox3";
            this.gw_textBox3.ReadOnly = true;
            this.gw_textBox3.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox3.TabIndex = 65;
            this.gw_textBox3.TabStop = false;
            // 
            // gw_textBox2
            // 
            this.gw_textBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox2.Location = new System.Drawing.Point(502, 69);
            this.gw_textBox2.MaxLength = 15;
            this.gw_textBox2.Name = "gw_textBox2";
            this.gw_textBox2.ReadOnly = true;
            this.gw_textBox2.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox2.TabIndex = 64;
            this.gw_textBox2.TabStop = false;
            // 
            // gw_textBox1
            // 
            this.gw_textBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gw_textBox1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gw_textBox1.Location = new System.Drawing.Point(502, 38);
            this.gw_textBox1.MaxLength = 15;
            this.gw_textBox1.Name = "gw_textBox1";
            this.gw_textBox1.ReadOnly = true;
            this.gw_textBox1.Size = new System.Drawing.Size(115, 28);
            this.gw_textBox1.TabIndex = 63;
            this.gw_textBox1.TabStop = false;
            // 
            // mw_textBox7
            // 
            this.mw_textBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox7.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox7.Location = new System.Drawing.Point(375, 224);
            this.mw_textBox7.MaxLength = 15;
            this.mw_textBox7.Name = "mw_textBox7";
            this.mw_textBox7.ReadOnly = true;
            this.mw_textBox7.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox7.TabIndex = 60;
            this.mw_textBox7.TabStop = false;
            // 
            // mw_label7
            // 
            this.mw_label7.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label7.Location = new System.Drawing.Point(3, 224);
            this.mw_label7.Name = "mw_label7";
            this.mw_label7.Size = new System.Drawing.Size(360, 28);
            this.mw_label7.Text = "MW7";
            // 
            // mw_textBox6
            // 
            this.mw_textBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox6.Location = new System.Drawing.Point(375, 193);
            this.mw_textBox6.MaxLength = 15;
            this.mw_textBox6.Name = "mw_textBox6";
            this.mw_textBox6.ReadOnly = true;
            this.mw_textBox6.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox6.TabIndex = 59;
            this.mw_textBox6.TabStop = false;
            // 
            // mw_label6
            // 
            this.mw_label6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label6.Location = new System.Drawing.Point(3, 193);
            this.mw_label6.Name = "mw_label6";
            this.mw_label6.Size = new System.Drawing.Size(360, 28);
            this.mw_label6.Text = "MW6";
            // 
            // mw_textBox5
            // 
            this.mw_textBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox5.Location = new System.Drawing.Point(375, 162);
            this.mw_textBox5.MaxLength = 15;
            this.mw_textBox5.Name = "mw_textBox5";
            this.mw_textBox5.ReadOnly = true;
            this.mw_textBox5.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox5.TabIndex = 50;
            this.mw_textBox5.TabStop = false;
            // 
            // mw_label5
            // 
            this.mw_label5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label5.Location = new System.Drawing.Point(3, 162);
            this.mw_label5.Name = "mw_label5";
            this.mw_label5.Size = new System.Drawing.Size(360, 28);
            this.mw_label5.Text = "MW5";
            // 
            // mw_textBox4
            // 
            this.mw_textBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox4.Location = new System.Drawing.Point(375, 131);
            this.mw_textBox4.MaxLength = 15;
            this.mw_textBox4.Name = "mw_textBox4";
            this.mw_textBox4.ReadOnly = true;
            this.mw_textBox4.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox4.TabIndex = 49;
            this.mw_textBox4.TabStop = false;
            // 
            // mw_label4
            // 
            this.mw_label4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label4.Location = new System.Drawing.Point(3, 131);
            this.mw_label4.Name = "mw_label4";
            this.mw_label4.Size = new System.Drawing.Size(360, 28);
            this.mw_label4.Text = "MW4";
            // 
            // mw_textBox3
            // 
            this.mw_textBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox3.Location = new System.Drawing.Point(375, 100);
            this.mw_textBox3.MaxLength = 15;
            this.mw_textBox3.Name = "mw_textBox3";
            this.mw_textBox3.ReadOnly = true;
            this.mw_textBox3.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox3.TabIndex = 48;
            this.mw_textBox3.TabStop = false;
            // 
            // mw_label3
            // 
            this.mw_label3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label3.Location = new System.Drawing.Point(3, 100);
            this.mw_label3.Name = "mw_label3";
            this.mw_label3.Size = new System.Drawing.Size(360, 28);
            this.mw_label3.Text = "MW3";
            // 
            // mw_textBox2
            // 
            this.mw_textBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox2.Location = new System.Drawing.Point(375, 69);
            this.mw_textBox2.MaxLength = 15;
            this.mw_textBox2.Name = "mw_textBox2";
            this.mw_textBox2.ReadOnly = true;
            this.mw_textBox2.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox2.TabIndex = 47;
            this.mw_textBox2.TabStop = false;
            // 
            // mw_label2
            // 
            this.mw_label2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label2.Location = new System.Drawing.Point(3, 69);
            this.mw_label2.Name = "mw_label2";
            this.mw_label2.Size = new System.Drawing.Size(360, 28);
            this.mw_label2.Text = "MW2";
            // 
            // mw_textBox1
            // 
            this.mw_textBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mw_textBox1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_textBox1.Location = new System.Drawing.Point(375, 38);
            this.mw_textBox1.MaxLength = 15;
            this.mw_textBox1.Name = "mw_textBox1";
            this.mw_textBox1.ReadOnly = true;
            this.mw_textBox1.Size = new System.Drawing.Size(115, 28);
            this.mw_textBox1.TabIndex = 45;
            this.mw_textBox1.TabStop = false;
            // 
            // mw_label1
            // 
            this.mw_label1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.mw_label1.Location = new System.Drawing.Point(3, 38);
            this.mw_label1.Name = "mw_label1";
            this.mw_label1.Size = new System.Drawing.Size(360, 28);
            this.mw_label1.Text = "MW1";
            // 
            // MessWertAnzeige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1318, 513);
            this.ControlBox = false;
            this.Controls.Add(this.panel_ergebnis);
            this.Controls.Add(this.panel_testende);
            this.Controls.Add(this.panel_main_tasten);
            this.Name = "MessWertAnzeige";
            this.Text = "Messwertanzeige";
            this.Activated += new System.EventHandler(this.MessWertAnzeige_Activated);
            this.Deactivate += new System.EventHandler(this.MessWertAnzeige_Deactivate);
            this.Load += new System.EventHandler(this.MessWertAnzeige_Load);
            this.panel_main_tasten.ResumeLayout(false);
            this.panel_testende.ResumeLayout(false);
            this.panel_gut_schlecht.ResumeLayout(false);
            this.panel_ergebnis.ResumeLayout(false);
            this.panel_pruefung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
