namespace NorvoRio
{
    partial class PrueflingsAuswahl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        void InitializeComponent()
        {
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_right = new GradientFilledButton();
            this.gradientFilledButton_left = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.panel_auswahl = new System.Windows.Forms.Panel();
            this.label_abteil = new System.Windows.Forms.Label();
            this.comboBox_abteilung = new System.Windows.Forms.ComboBox();
            this.textBox_anz_pruefl = new System.Windows.Forms.TextBox();
            this.label_anz_pruefl = new System.Windows.Forms.Label();
            this.label_kunde = new System.Windows.Forms.Label();
            this.comboBox_kunde = new System.Windows.Forms.ComboBox();
            this.label_datenbank = new System.Windows.Forms.Label();
            this.comboBox_datenbank = new System.Windows.Forms.ComboBox();
            this.label_ident_nr = new System.Windows.Forms.Label();
            this.button_new_ger = new System.Windows.Forms.Button();
            this.comboBox_ident_nr = new System.Windows.Forms.ComboBox();
            this.panel_new_ger = new System.Windows.Forms.Panel();
            this.label_ger_testzeit = new System.Windows.Forms.Label();
            this.textBox_ger_testzeit = new System.Windows.Forms.TextBox();
            this.panel_ger_u_ac_dc = new System.Windows.Forms.Panel();
            this.radioButton_ger_u_dc = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_u_ac = new System.Windows.Forms.RadioButton();
            this.comboBox_ger_abteilung = new System.Windows.Forms.ComboBox();
            this.comboBox_ger_hersteller = new System.Windows.Forms.ComboBox();
            this.comboBox_ger_bezeichnung = new System.Windows.Forms.ComboBox();
            this.label_ger_u_ausg = new System.Windows.Forms.Label();
            this.textBox_ger_u_ausg = new System.Windows.Forms.TextBox();
            this.textBox_ger_pr_ablauf = new System.Windows.Forms.TextBox();
            this.label_ger_leit_quersch = new System.Windows.Forms.Label();
            this.textBox_ger_leit_quersch = new System.Windows.Forms.TextBox();
            this.label_ger_anz_leiter = new System.Windows.Forms.Label();
            this.textBox_ger_anz_leiter = new System.Windows.Forms.TextBox();
            this.label_ger_leit_laenge = new System.Windows.Forms.Label();
            this.textBox_ger_leit_laenge = new System.Windows.Forms.TextBox();
            this.label_ger_hersteller = new System.Windows.Forms.Label();
            this.textBox_ger_hersteller = new System.Windows.Forms.TextBox();
            this.label_ger_serien_nr = new System.Windows.Forms.Label();
            this.textBox_ger_serien_nr = new System.Windows.Forms.TextBox();
            this.gradientFilledButton_zusatz_pruefung = new GradientFilledButton();
            this.textBox_ger_next_pruefung = new System.Windows.Forms.TextBox();
            this.label_ger_pnenn = new System.Windows.Forms.Label();
            this.textBox_ger_pnenn = new System.Windows.Forms.TextBox();
            this.label_ger_pruefintervall = new System.Windows.Forms.Label();
            this.textBox_ger_pruefintervall = new System.Windows.Forms.TextBox();
            this.label_ger_next_pruefung = new System.Windows.Forms.Label();
            this.label_ger_datum = new System.Windows.Forms.Label();
            this.dateTimePicker_ger = new System.Windows.Forms.DateTimePicker();
            this.label_ger_pr_ablauf = new System.Windows.Forms.Label();
            this.comboBox_ger_pr_ablauf = new System.Windows.Forms.ComboBox();
            this.label_ger_bemerkung = new System.Windows.Forms.Label();
            this.textBox_ger_bemerkung = new System.Windows.Forms.TextBox();
            this.label_ger_bezeichnung = new System.Windows.Forms.Label();
            this.textBox_ger_bezeichnung = new System.Windows.Forms.TextBox();
            this.label_ger_abteilung = new System.Windows.Forms.Label();
            this.label_ger_ident_nr = new System.Windows.Forms.Label();
            this.textBox_ger_abteilung = new System.Windows.Forms.TextBox();
            this.textBox_ger_ident_nr = new System.Windows.Forms.TextBox();
            this.panel_new_kunde = new System.Windows.Forms.Panel();
            this.label_anspr_rufnummer = new System.Windows.Forms.Label();
            this.textBox_anspr_rufnummer = new System.Windows.Forms.TextBox();
            this.label_abteilung = new System.Windows.Forms.Label();
            this.textBox_abteilung = new System.Windows.Forms.TextBox();
            this.label_anspr_partner = new System.Windows.Forms.Label();
            this.textBox_anspr_partner = new System.Windows.Forms.TextBox();
            this.label_kunden_email = new System.Windows.Forms.Label();
            this.textBox_kunden_email = new System.Windows.Forms.TextBox();
            this.label_kunden_fax = new System.Windows.Forms.Label();
            this.textBox_kunden_fax = new System.Windows.Forms.TextBox();
            this.label_anspr_email = new System.Windows.Forms.Label();
            this.textBox_anspr_email = new System.Windows.Forms.TextBox();
            this.label_kunde_plz = new System.Windows.Forms.Label();
            this.textBox_kunde_plz = new System.Windows.Forms.TextBox();
            this.label_kunde_bemerkung = new System.Windows.Forms.Label();
            this.textBox_kunde_bemerkung = new System.Windows.Forms.TextBox();
            this.label_kunde_rufnummer = new System.Windows.Forms.Label();
            this.textBox_kunde_rufnummer = new System.Windows.Forms.TextBox();
            this.label_kunde_strasse = new System.Windows.Forms.Label();
            this.textBox_kunde_adresse = new System.Windows.Forms.TextBox();
            this.label_kunde_wohnort = new System.Windows.Forms.Label();
            this.label_kunde_name = new System.Windows.Forms.Label();
            this.textBox_kunde_wohnort = new System.Windows.Forms.TextBox();
            this.textBox_kunde_name = new System.Windows.Forms.TextBox();
            this.timer_combobox = new System.Windows.Forms.Timer();
            this.timer_fokus_ident_nr = new System.Windows.Forms.Timer();
            this.panel_main_tasten.SuspendLayout();
            this.panel_auswahl.SuspendLayout();
            this.panel_new_ger.SuspendLayout();
            this.panel_ger_u_ac_dc.SuspendLayout();
            this.panel_new_kunde.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_ok);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_right);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_left);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 372);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(955, 36);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_ok.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_ok.Location = new System.Drawing.Point(442, 0);
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_ok.TabIndex = 49;
            this.gradientFilledButton_ok.Text = "OK";
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_right
            // 
            this.gradientFilledButton_right.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_right.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_right.Location = new System.Drawing.Point(513, 0);
            this.gradientFilledButton_right.Name = "gradientFilledButton_right";
            this.gradientFilledButton_right.ShowTextIn3D = false;
            this.gradientFilledButton_right.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_right.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_right.TabIndex = 48;
            this.gradientFilledButton_right.Text = ">";
            this.gradientFilledButton_right.Click += new System.EventHandler(this.button_rihgt_Click);
            // 
            // gradientFilledButton_left
            // 
            this.gradientFilledButton_left.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_left.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_left.Location = new System.Drawing.Point(372, 0);
            this.gradientFilledButton_left.Name = "gradientFilledButton_left";
            this.gradientFilledButton_left.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_left.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_left.TabIndex = 47;
            this.gradientFilledButton_left.Text = "<";
            this.gradientFilledButton_left.Click += new System.EventHandler(this.button_left_Click);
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
            // panel_auswahl
            // 
            this.panel_auswahl.AutoScroll = true;
            this.panel_auswahl.BackColor = System.Drawing.Color.Khaki;
            this.panel_auswahl.Controls.Add(this.label_abteil);
            this.panel_auswahl.Controls.Add(this.comboBox_abteilung);
            this.panel_auswahl.Controls.Add(this.textBox_anz_pruefl);
            this.panel_auswahl.Controls.Add(this.label_anz_pruefl);
            this.panel_auswahl.Controls.Add(this.label_kunde);
            this.panel_auswahl.Controls.Add(this.comboBox_kunde);
            this.panel_auswahl.Controls.Add(this.label_datenbank);
            this.panel_auswahl.Controls.Add(this.comboBox_datenbank);
            this.panel_auswahl.Controls.Add(this.label_ident_nr);
            this.panel_auswahl.Controls.Add(this.button_new_ger);
            this.panel_auswahl.Controls.Add(this.comboBox_ident_nr);
            this.panel_auswahl.Location = new System.Drawing.Point(3, 3);
            this.panel_auswahl.Name = "panel_auswahl";
            this.panel_auswahl.Size = new System.Drawing.Size(320, 178);
            // 
            // label_abteil
            // 
            this.label_abteil.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_abteil.Location = new System.Drawing.Point(5, 145);
            this.label_abteil.Name = "label_abteil";
            this.label_abteil.Size = new System.Drawing.Size(170, 31);
            this.label_abteil.Text = "Abteilung";
            // 
            // comboBox_abteilung
            // 
            this.comboBox_abteilung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_abteilung.Location = new System.Drawing.Point(5, 177);
            this.comboBox_abteilung.Name = "comboBox_abteilung";
            this.comboBox_abteilung.Size = new System.Drawing.Size(175, 34);
            this.comboBox_abteilung.TabIndex = 3;
            this.comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
            this.comboBox_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_anz_pruefl
            // 
            this.textBox_anz_pruefl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anz_pruefl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_anz_pruefl.Location = new System.Drawing.Point(111, 295);
            this.textBox_anz_pruefl.MaxLength = 10;
            this.textBox_anz_pruefl.Name = "textBox_anz_pruefl";
            this.textBox_anz_pruefl.Size = new System.Drawing.Size(50, 31);
            this.textBox_anz_pruefl.TabIndex = 5;
            this.textBox_anz_pruefl.TabStop = false;
            // 
            // label_anz_pruefl
            // 
            this.label_anz_pruefl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_anz_pruefl.Location = new System.Drawing.Point(5, 297);
            this.label_anz_pruefl.Name = "label_anz_pruefl";
            this.label_anz_pruefl.Size = new System.Drawing.Size(100, 31);
            this.label_anz_pruefl.Text = "Anz.-Prüflinge";
            // 
            // label_kunde
            // 
            this.label_kunde.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunde.Location = new System.Drawing.Point(5, 73);
            this.label_kunde.Name = "label_kunde";
            this.label_kunde.Size = new System.Drawing.Size(126, 31);
            this.label_kunde.Text = "Kunde";
            // 
            // comboBox_kunde
            // 
            this.comboBox_kunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_kunde.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_kunde.Location = new System.Drawing.Point(5, 105);
            this.comboBox_kunde.Name = "comboBox_kunde";
            this.comboBox_kunde.Size = new System.Drawing.Size(175, 34);
            this.comboBox_kunde.TabIndex = 2;
            this.comboBox_kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
            this.comboBox_kunde.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_datenbank
            // 
            this.label_datenbank.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_datenbank.Location = new System.Drawing.Point(5, 2);
            this.label_datenbank.Name = "label_datenbank";
            this.label_datenbank.Size = new System.Drawing.Size(126, 31);
            this.label_datenbank.Text = "Datenbank";
            // 
            // comboBox_datenbank
            // 
            this.comboBox_datenbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_datenbank.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_datenbank.Location = new System.Drawing.Point(5, 34);
            this.comboBox_datenbank.Name = "comboBox_datenbank";
            this.comboBox_datenbank.Size = new System.Drawing.Size(175, 34);
            this.comboBox_datenbank.TabIndex = 1;
            this.comboBox_datenbank.SelectedIndexChanged += new System.EventHandler(this.comboBox_datenbank_SelectedIndexChanged);
            this.comboBox_datenbank.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ident_nr
            // 
            this.label_ident_nr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ident_nr.Location = new System.Drawing.Point(5, 215);
            this.label_ident_nr.Name = "label_ident_nr";
            this.label_ident_nr.Size = new System.Drawing.Size(126, 31);
            this.label_ident_nr.Text = "Ident-Nr. Prüfling";
            // 
            // button_new_ger
            // 
            this.button_new_ger.BackColor = System.Drawing.Color.Khaki;
            this.button_new_ger.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_new_ger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button_new_ger.Location = new System.Drawing.Point(187, 10);
            this.button_new_ger.Name = "button_new_ger";
            this.button_new_ger.Size = new System.Drawing.Size(130, 36);
            this.button_new_ger.TabIndex = 4;
            this.button_new_ger.Text = "neuer Prüfling";
            this.button_new_ger.Click += new System.EventHandler(this.button_new_ger_Click);
            // 
            // comboBox_ident_nr
            // 
            this.comboBox_ident_nr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ident_nr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ident_nr.Location = new System.Drawing.Point(5, 253);
            this.comboBox_ident_nr.Name = "comboBox_ident_nr";
            this.comboBox_ident_nr.Size = new System.Drawing.Size(175, 34);
            this.comboBox_ident_nr.TabIndex = 0;
            this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            this.comboBox_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ident_nr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxKeyDown);
            this.comboBox_ident_nr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ident_nr_KeyPress);
            // 
            // panel_new_ger
            // 
            this.panel_new_ger.AutoScroll = true;
            this.panel_new_ger.BackColor = System.Drawing.Color.Khaki;
            this.panel_new_ger.Controls.Add(this.label_ger_testzeit);
            this.panel_new_ger.Controls.Add(this.textBox_ger_testzeit);
            this.panel_new_ger.Controls.Add(this.panel_ger_u_ac_dc);
            this.panel_new_ger.Controls.Add(this.comboBox_ger_abteilung);
            this.panel_new_ger.Controls.Add(this.comboBox_ger_hersteller);
            this.panel_new_ger.Controls.Add(this.comboBox_ger_bezeichnung);
            this.panel_new_ger.Controls.Add(this.label_ger_u_ausg);
            this.panel_new_ger.Controls.Add(this.textBox_ger_u_ausg);
            this.panel_new_ger.Controls.Add(this.textBox_ger_pr_ablauf);
            this.panel_new_ger.Controls.Add(this.label_ger_leit_quersch);
            this.panel_new_ger.Controls.Add(this.textBox_ger_leit_quersch);
            this.panel_new_ger.Controls.Add(this.label_ger_anz_leiter);
            this.panel_new_ger.Controls.Add(this.textBox_ger_anz_leiter);
            this.panel_new_ger.Controls.Add(this.label_ger_leit_laenge);
            this.panel_new_ger.Controls.Add(this.textBox_ger_leit_laenge);
            this.panel_new_ger.Controls.Add(this.label_ger_hersteller);
            this.panel_new_ger.Controls.Add(this.textBox_ger_hersteller);
            this.panel_new_ger.Controls.Add(this.label_ger_serien_nr);
            this.panel_new_ger.Controls.Add(this.textBox_ger_serien_nr);
            this.panel_new_ger.Controls.Add(this.gradientFilledButton_zusatz_pruefung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_next_pruefung);
            this.panel_new_ger.Controls.Add(this.label_ger_pnenn);
            this.panel_new_ger.Controls.Add(this.textBox_ger_pnenn);
            this.panel_new_ger.Controls.Add(this.label_ger_pruefintervall);
            this.panel_new_ger.Controls.Add(this.textBox_ger_pruefintervall);
            this.panel_new_ger.Controls.Add(this.label_ger_next_pruefung);
            this.panel_new_ger.Controls.Add(this.label_ger_datum);
            this.panel_new_ger.Controls.Add(this.dateTimePicker_ger);
            this.panel_new_ger.Controls.Add(this.label_ger_pr_ablauf);
            this.panel_new_ger.Controls.Add(this.comboBox_ger_pr_ablauf);
            this.panel_new_ger.Controls.Add(this.label_ger_bemerkung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_bemerkung);
            this.panel_new_ger.Controls.Add(this.label_ger_bezeichnung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_bezeichnung);
            this.panel_new_ger.Controls.Add(this.label_ger_abteilung);
            this.panel_new_ger.Controls.Add(this.label_ger_ident_nr);
            this.panel_new_ger.Controls.Add(this.textBox_ger_abteilung);
            this.panel_new_ger.Controls.Add(this.textBox_ger_ident_nr);
            this.panel_new_ger.Location = new System.Drawing.Point(329, 3);
            this.panel_new_ger.Name = "panel_new_ger";
            this.panel_new_ger.Size = new System.Drawing.Size(320, 178);
            // 
            // label_ger_testzeit
            // 
            this.label_ger_testzeit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_testzeit.Location = new System.Drawing.Point(5, 554);
            this.label_ger_testzeit.Name = "label_ger_testzeit";
            this.label_ger_testzeit.Size = new System.Drawing.Size(115, 19);
            this.label_ger_testzeit.Text = "Testzeit (s)";
            // 
            // textBox_ger_testzeit
            // 
            this.textBox_ger_testzeit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_testzeit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_testzeit.Location = new System.Drawing.Point(122, 554);
            this.textBox_ger_testzeit.MaxLength = 5;
            this.textBox_ger_testzeit.Name = "textBox_ger_testzeit";
            this.textBox_ger_testzeit.Size = new System.Drawing.Size(45, 31);
            this.textBox_ger_testzeit.TabIndex = 68;
            this.textBox_ger_testzeit.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_testzeit.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_testzeit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // panel_ger_u_ac_dc
            // 
            this.panel_ger_u_ac_dc.BackColor = System.Drawing.Color.Khaki;
            this.panel_ger_u_ac_dc.Controls.Add(this.radioButton_ger_u_dc);
            this.panel_ger_u_ac_dc.Controls.Add(this.radioButton_ger_u_ac);
            this.panel_ger_u_ac_dc.Location = new System.Drawing.Point(153, 516);
            this.panel_ger_u_ac_dc.Name = "panel_ger_u_ac_dc";
            this.panel_ger_u_ac_dc.Size = new System.Drawing.Size(150, 32);
            // 
            // radioButton_ger_u_dc
            // 
            this.radioButton_ger_u_dc.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_u_dc.Location = new System.Drawing.Point(80, 1);
            this.radioButton_ger_u_dc.Name = "radioButton_ger_u_dc";
            this.radioButton_ger_u_dc.Size = new System.Drawing.Size(80, 30);
            this.radioButton_ger_u_dc.TabIndex = 1;
            this.radioButton_ger_u_dc.Text = "DC";
            // 
            // radioButton_ger_u_ac
            // 
            this.radioButton_ger_u_ac.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_u_ac.Location = new System.Drawing.Point(0, 1);
            this.radioButton_ger_u_ac.Name = "radioButton_ger_u_ac";
            this.radioButton_ger_u_ac.Size = new System.Drawing.Size(80, 30);
            this.radioButton_ger_u_ac.TabIndex = 0;
            this.radioButton_ger_u_ac.Text = "AC";
            // 
            // comboBox_ger_abteilung
            // 
            this.comboBox_ger_abteilung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_ger_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_abteilung.Location = new System.Drawing.Point(119, 218);
            this.comboBox_ger_abteilung.Name = "comboBox_ger_abteilung";
            this.comboBox_ger_abteilung.Size = new System.Drawing.Size(180, 34);
            this.comboBox_ger_abteilung.TabIndex = 4;
            this.comboBox_ger_abteilung.SelectedIndexChanged += new System.EventHandler(this.comboBox_ger_abteilung_SelectedIndexChanged);
            this.comboBox_ger_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ger_abteilung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxDropDownKeyPress);
            // 
            // comboBox_ger_hersteller
            // 
            this.comboBox_ger_hersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_ger_hersteller.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_hersteller.Location = new System.Drawing.Point(119, 147);
            this.comboBox_ger_hersteller.Name = "comboBox_ger_hersteller";
            this.comboBox_ger_hersteller.Size = new System.Drawing.Size(180, 34);
            this.comboBox_ger_hersteller.TabIndex = 2;
            this.comboBox_ger_hersteller.SelectedIndexChanged += new System.EventHandler(this.comboBox_ger_hersteller_SelectedIndexChanged);
            this.comboBox_ger_hersteller.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ger_hersteller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxDropDownKeyPress);
            // 
            // comboBox_ger_bezeichnung
            // 
            this.comboBox_ger_bezeichnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_bezeichnung.Location = new System.Drawing.Point(120, 77);
            this.comboBox_ger_bezeichnung.Name = "comboBox_ger_bezeichnung";
            this.comboBox_ger_bezeichnung.Size = new System.Drawing.Size(180, 34);
            this.comboBox_ger_bezeichnung.TabIndex = 1;
            this.comboBox_ger_bezeichnung.SelectedIndexChanged += new System.EventHandler(this.comboBox_ger_bezeichnung_SelectedIndexChanged);
            this.comboBox_ger_bezeichnung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ger_bezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxDropDownKeyPress);
            // 
            // label_ger_u_ausg
            // 
            this.label_ger_u_ausg.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_u_ausg.Location = new System.Drawing.Point(8, 513);
            this.label_ger_u_ausg.Name = "label_ger_u_ausg";
            this.label_ger_u_ausg.Size = new System.Drawing.Size(105, 31);
            this.label_ger_u_ausg.Text = "U-Ausgang";
            // 
            // textBox_ger_u_ausg
            // 
            this.textBox_ger_u_ausg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_u_ausg.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_u_ausg.Location = new System.Drawing.Point(123, 513);
            this.textBox_ger_u_ausg.MaxLength = 5;
            this.textBox_ger_u_ausg.Name = "textBox_ger_u_ausg";
            this.textBox_ger_u_ausg.Size = new System.Drawing.Size(58, 34);
            this.textBox_ger_u_ausg.TabIndex = 9;
            this.textBox_ger_u_ausg.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_u_ausg.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_u_ausg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // textBox_ger_pr_ablauf
            // 
            this.textBox_ger_pr_ablauf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pr_ablauf.Location = new System.Drawing.Point(120, 254);
            this.textBox_ger_pr_ablauf.MaxLength = 50;
            this.textBox_ger_pr_ablauf.Name = "textBox_ger_pr_ablauf";
            this.textBox_ger_pr_ablauf.Size = new System.Drawing.Size(180, 34);
            this.textBox_ger_pr_ablauf.TabIndex = 50;
            // 
            // label_ger_leit_quersch
            // 
            this.label_ger_leit_quersch.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_leit_quersch.Location = new System.Drawing.Point(3, 631);
            this.label_ger_leit_quersch.Name = "label_ger_leit_quersch";
            this.label_ger_leit_quersch.Size = new System.Drawing.Size(115, 31);
            this.label_ger_leit_quersch.Text = "L.-Quersch. (mm²)";
            // 
            // textBox_ger_leit_quersch
            // 
            this.textBox_ger_leit_quersch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_leit_quersch.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_leit_quersch.Location = new System.Drawing.Point(120, 631);
            this.textBox_ger_leit_quersch.MaxLength = 5;
            this.textBox_ger_leit_quersch.Name = "textBox_ger_leit_quersch";
            this.textBox_ger_leit_quersch.Size = new System.Drawing.Size(45, 34);
            this.textBox_ger_leit_quersch.TabIndex = 10;
            this.textBox_ger_leit_quersch.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_quersch.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_quersch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_anz_leiter
            // 
            this.label_ger_anz_leiter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_anz_leiter.Location = new System.Drawing.Point(7, 669);
            this.label_ger_anz_leiter.Name = "label_ger_anz_leiter";
            this.label_ger_anz_leiter.Size = new System.Drawing.Size(85, 31);
            this.label_ger_anz_leiter.Text = "Anzahl Leiter";
            // 
            // textBox_ger_anz_leiter
            // 
            this.textBox_ger_anz_leiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_anz_leiter.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_anz_leiter.Location = new System.Drawing.Point(122, 669);
            this.textBox_ger_anz_leiter.MaxLength = 5;
            this.textBox_ger_anz_leiter.Name = "textBox_ger_anz_leiter";
            this.textBox_ger_anz_leiter.Size = new System.Drawing.Size(45, 34);
            this.textBox_ger_anz_leiter.TabIndex = 11;
            this.textBox_ger_anz_leiter.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_anz_leiter.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_anz_leiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_leit_laenge
            // 
            this.label_ger_leit_laenge.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_leit_laenge.Location = new System.Drawing.Point(5, 593);
            this.label_ger_leit_laenge.Name = "label_ger_leit_laenge";
            this.label_ger_leit_laenge.Size = new System.Drawing.Size(115, 31);
            this.label_ger_leit_laenge.Text = "Leitungslänge (m)";
            // 
            // textBox_ger_leit_laenge
            // 
            this.textBox_ger_leit_laenge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_leit_laenge.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_leit_laenge.Location = new System.Drawing.Point(122, 593);
            this.textBox_ger_leit_laenge.MaxLength = 5;
            this.textBox_ger_leit_laenge.Name = "textBox_ger_leit_laenge";
            this.textBox_ger_leit_laenge.Size = new System.Drawing.Size(45, 34);
            this.textBox_ger_leit_laenge.TabIndex = 8;
            this.textBox_ger_leit_laenge.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_laenge.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_laenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_hersteller
            // 
            this.label_ger_hersteller.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_hersteller.Location = new System.Drawing.Point(3, 110);
            this.label_ger_hersteller.Name = "label_ger_hersteller";
            this.label_ger_hersteller.Size = new System.Drawing.Size(115, 31);
            this.label_ger_hersteller.Text = "Hersteller";
            // 
            // textBox_ger_hersteller
            // 
            this.textBox_ger_hersteller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_hersteller.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_hersteller.Location = new System.Drawing.Point(120, 112);
            this.textBox_ger_hersteller.MaxLength = 50;
            this.textBox_ger_hersteller.Name = "textBox_ger_hersteller";
            this.textBox_ger_hersteller.Size = new System.Drawing.Size(180, 34);
            this.textBox_ger_hersteller.TabIndex = 52;
            this.textBox_ger_hersteller.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_serien_nr
            // 
            this.label_ger_serien_nr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_serien_nr.Location = new System.Drawing.Point(3, 331);
            this.label_ger_serien_nr.Name = "label_ger_serien_nr";
            this.label_ger_serien_nr.Size = new System.Drawing.Size(115, 31);
            this.label_ger_serien_nr.Text = "Serien-Nr.";
            // 
            // textBox_ger_serien_nr
            // 
            this.textBox_ger_serien_nr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_serien_nr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_serien_nr.Location = new System.Drawing.Point(120, 328);
            this.textBox_ger_serien_nr.MaxLength = 50;
            this.textBox_ger_serien_nr.Name = "textBox_ger_serien_nr";
            this.textBox_ger_serien_nr.Size = new System.Drawing.Size(180, 34);
            this.textBox_ger_serien_nr.TabIndex = 3;
            this.textBox_ger_serien_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_serien_nr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPress);
            // 
            // gradientFilledButton_zusatz_pruefung
            // 
            this.gradientFilledButton_zusatz_pruefung.Enabled = false;
            this.gradientFilledButton_zusatz_pruefung.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_zusatz_pruefung.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_zusatz_pruefung.Location = new System.Drawing.Point(200, 720);
            this.gradientFilledButton_zusatz_pruefung.Name = "gradientFilledButton_zusatz_pruefung";
            this.gradientFilledButton_zusatz_pruefung.Size = new System.Drawing.Size(100, 28);
            this.gradientFilledButton_zusatz_pruefung.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_zusatz_pruefung.TabIndex = 40;
            this.gradientFilledButton_zusatz_pruefung.Text = "Zusatzprüfung";
            this.gradientFilledButton_zusatz_pruefung.Visible = false;
            this.gradientFilledButton_zusatz_pruefung.Click += new System.EventHandler(this.gradientFilledButton_zusatz_pruefung_Click);
            // 
            // textBox_ger_next_pruefung
            // 
            this.textBox_ger_next_pruefung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_next_pruefung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_next_pruefung.Location = new System.Drawing.Point(120, 439);
            this.textBox_ger_next_pruefung.MaxLength = 20;
            this.textBox_ger_next_pruefung.Name = "textBox_ger_next_pruefung";
            this.textBox_ger_next_pruefung.ReadOnly = true;
            this.textBox_ger_next_pruefung.Size = new System.Drawing.Size(85, 34);
            this.textBox_ger_next_pruefung.TabIndex = 13;
            // 
            // label_ger_pnenn
            // 
            this.label_ger_pnenn.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_pnenn.Location = new System.Drawing.Point(6, 477);
            this.label_ger_pnenn.Name = "label_ger_pnenn";
            this.label_ger_pnenn.Size = new System.Drawing.Size(85, 31);
            this.label_ger_pnenn.Text = "P-Nenn (kW)";
            // 
            // textBox_ger_pnenn
            // 
            this.textBox_ger_pnenn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_pnenn.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pnenn.Location = new System.Drawing.Point(123, 476);
            this.textBox_ger_pnenn.MaxLength = 6;
            this.textBox_ger_pnenn.Name = "textBox_ger_pnenn";
            this.textBox_ger_pnenn.Size = new System.Drawing.Size(45, 34);
            this.textBox_ger_pnenn.TabIndex = 7;
            this.textBox_ger_pnenn.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_pnenn.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pnenn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_pruefintervall
            // 
            this.label_ger_pruefintervall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_pruefintervall.Location = new System.Drawing.Point(3, 365);
            this.label_ger_pruefintervall.Name = "label_ger_pruefintervall";
            this.label_ger_pruefintervall.Size = new System.Drawing.Size(115, 31);
            this.label_ger_pruefintervall.Text = "Prüfintervall (Mon.)";
            // 
            // textBox_ger_pruefintervall
            // 
            this.textBox_ger_pruefintervall.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_pruefintervall.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pruefintervall.Location = new System.Drawing.Point(120, 364);
            this.textBox_ger_pruefintervall.MaxLength = 5;
            this.textBox_ger_pruefintervall.Name = "textBox_ger_pruefintervall";
            this.textBox_ger_pruefintervall.Size = new System.Drawing.Size(45, 34);
            this.textBox_ger_pruefintervall.TabIndex = 6;
            this.textBox_ger_pruefintervall.TextChanged += new System.EventHandler(this.textBox_ger_pruefintervall_TextChanged);
            this.textBox_ger_pruefintervall.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pruefintervall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_next_pruefung
            // 
            this.label_ger_next_pruefung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_next_pruefung.Location = new System.Drawing.Point(3, 438);
            this.label_ger_next_pruefung.Name = "label_ger_next_pruefung";
            this.label_ger_next_pruefung.Size = new System.Drawing.Size(115, 31);
            this.label_ger_next_pruefung.Text = "Nächste Prüf.";
            // 
            // label_ger_datum
            // 
            this.label_ger_datum.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_datum.Location = new System.Drawing.Point(3, 402);
            this.label_ger_datum.Name = "label_ger_datum";
            this.label_ger_datum.Size = new System.Drawing.Size(115, 31);
            this.label_ger_datum.Text = "Prüfdatum";
            // 
            // dateTimePicker_ger
            // 
            this.dateTimePicker_ger.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_ger.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ger.Location = new System.Drawing.Point(120, 402);
            this.dateTimePicker_ger.Name = "dateTimePicker_ger";
            this.dateTimePicker_ger.Size = new System.Drawing.Size(110, TEXT_BOX_HIGHT);
            this.dateTimePicker_ger.TabIndex = 12;
            // 
            // label_ger_pr_ablauf
            // 
            this.label_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_pr_ablauf.Location = new System.Drawing.Point(3, 256);
            this.label_ger_pr_ablauf.Name = "label_ger_pr_ablauf";
            this.label_ger_pr_ablauf.Size = new System.Drawing.Size(115, 31);
            this.label_ger_pr_ablauf.Text = "Prüfablauf";
            // 
            // comboBox_ger_pr_ablauf
            // 
            this.comboBox_ger_pr_ablauf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_pr_ablauf.Location = new System.Drawing.Point(120, 291);
            this.comboBox_ger_pr_ablauf.Name = "comboBox_ger_pr_ablauf";
            this.comboBox_ger_pr_ablauf.Size = new System.Drawing.Size(180, 34);
            this.comboBox_ger_pr_ablauf.TabIndex = 5;
            this.comboBox_ger_pr_ablauf.GotFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_GotFocus);
            this.comboBox_ger_pr_ablauf.LostFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_LostFocus);
            // 
            // label_ger_bemerkung
            // 
            this.label_ger_bemerkung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_bemerkung.Location = new System.Drawing.Point(3, 707);
            this.label_ger_bemerkung.Name = "label_ger_bemerkung";
            this.label_ger_bemerkung.Size = new System.Drawing.Size(115, 31);
            this.label_ger_bemerkung.Text = "Bemerkung";
            // 
            // textBox_ger_bemerkung
            // 
            this.textBox_ger_bemerkung.AcceptsReturn = true;
            this.textBox_ger_bemerkung.AcceptsTab = true;
            this.textBox_ger_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_bemerkung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_bemerkung.Location = new System.Drawing.Point(120, 707);
            this.textBox_ger_bemerkung.MaxLength = 500;
            this.textBox_ger_bemerkung.Multiline = true;
            this.textBox_ger_bemerkung.Name = "textBox_ger_bemerkung";
            this.textBox_ger_bemerkung.Size = new System.Drawing.Size(180, 50);
            this.textBox_ger_bemerkung.TabIndex = 14;
            this.textBox_ger_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_bezeichnung
            // 
            this.label_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_bezeichnung.Location = new System.Drawing.Point(3, 41);
            this.label_ger_bezeichnung.Name = "label_ger_bezeichnung";
            this.label_ger_bezeichnung.Size = new System.Drawing.Size(115, 31);
            this.label_ger_bezeichnung.Text = "Bezeichnung";
            // 
            // textBox_ger_bezeichnung
            // 
            this.textBox_ger_bezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_bezeichnung.Location = new System.Drawing.Point(120, 41);
            this.textBox_ger_bezeichnung.MaxLength = 50;
            this.textBox_ger_bezeichnung.Name = "textBox_ger_bezeichnung";
            this.textBox_ger_bezeichnung.Size = new System.Drawing.Size(180, 34);
            this.textBox_ger_bezeichnung.TabIndex = 51;
            this.textBox_ger_bezeichnung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_abteilung
            // 
            this.label_ger_abteilung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_abteilung.Location = new System.Drawing.Point(3, 186);
            this.label_ger_abteilung.Name = "label_ger_abteilung";
            this.label_ger_abteilung.Size = new System.Drawing.Size(115, 31);
            this.label_ger_abteilung.Text = "Abteilung";
            // 
            // label_ger_ident_nr
            // 
            this.label_ger_ident_nr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_ger_ident_nr.Location = new System.Drawing.Point(3, 3);
            this.label_ger_ident_nr.Name = "label_ger_ident_nr";
            this.label_ger_ident_nr.Size = new System.Drawing.Size(115, 19);
            this.label_ger_ident_nr.Text = "Ident-Nr.";
            // 
            // textBox_ger_abteilung
            // 
            this.textBox_ger_abteilung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_abteilung.Location = new System.Drawing.Point(120, 182);
            this.textBox_ger_abteilung.MaxLength = 50;
            this.textBox_ger_abteilung.Name = "textBox_ger_abteilung";
            this.textBox_ger_abteilung.Size = new System.Drawing.Size(180, 34);
            this.textBox_ger_abteilung.TabIndex = 54;
            this.textBox_ger_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_ger_ident_nr
            // 
            this.textBox_ger_ident_nr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_ident_nr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_ident_nr.Location = new System.Drawing.Point(120, 2);
            this.textBox_ger_ident_nr.MaxLength = 50;
            this.textBox_ger_ident_nr.Name = "textBox_ger_ident_nr";
            this.textBox_ger_ident_nr.Size = new System.Drawing.Size(180, 34);
            this.textBox_ger_ident_nr.TabIndex = 0;
            this.textBox_ger_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_ident_nr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPress);
            // 
            // panel_new_kunde
            // 
            this.panel_new_kunde.AutoScroll = true;
            this.panel_new_kunde.BackColor = System.Drawing.Color.Khaki;
            this.panel_new_kunde.Controls.Add(this.label_anspr_rufnummer);
            this.panel_new_kunde.Controls.Add(this.textBox_anspr_rufnummer);
            this.panel_new_kunde.Controls.Add(this.label_abteilung);
            this.panel_new_kunde.Controls.Add(this.textBox_abteilung);
            this.panel_new_kunde.Controls.Add(this.label_anspr_partner);
            this.panel_new_kunde.Controls.Add(this.textBox_anspr_partner);
            this.panel_new_kunde.Controls.Add(this.label_kunden_email);
            this.panel_new_kunde.Controls.Add(this.textBox_kunden_email);
            this.panel_new_kunde.Controls.Add(this.label_kunden_fax);
            this.panel_new_kunde.Controls.Add(this.textBox_kunden_fax);
            this.panel_new_kunde.Controls.Add(this.label_anspr_email);
            this.panel_new_kunde.Controls.Add(this.textBox_anspr_email);
            this.panel_new_kunde.Controls.Add(this.label_kunde_plz);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_plz);
            this.panel_new_kunde.Controls.Add(this.label_kunde_bemerkung);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_bemerkung);
            this.panel_new_kunde.Controls.Add(this.label_kunde_rufnummer);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_rufnummer);
            this.panel_new_kunde.Controls.Add(this.label_kunde_strasse);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_adresse);
            this.panel_new_kunde.Controls.Add(this.label_kunde_wohnort);
            this.panel_new_kunde.Controls.Add(this.label_kunde_name);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_wohnort);
            this.panel_new_kunde.Controls.Add(this.textBox_kunde_name);
            this.panel_new_kunde.Location = new System.Drawing.Point(3, 187);
            this.panel_new_kunde.Name = "panel_new_kunde";
            this.panel_new_kunde.Size = new System.Drawing.Size(320, 178);
            // 
            // label_anspr_rufnummer
            // 
            this.label_anspr_rufnummer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_anspr_rufnummer.Location = new System.Drawing.Point(3, 340);
            this.label_anspr_rufnummer.Name = "label_anspr_rufnummer";
            this.label_anspr_rufnummer.Size = new System.Drawing.Size(100, 31);
            this.label_anspr_rufnummer.Text = "Anspr.-Rufn.";
            // 
            // textBox_anspr_rufnummer
            // 
            this.textBox_anspr_rufnummer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anspr_rufnummer.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_rufnummer.Location = new System.Drawing.Point(110, 336);
            this.textBox_anspr_rufnummer.MaxLength = 30;
            this.textBox_anspr_rufnummer.Name = "textBox_anspr_rufnummer";
            this.textBox_anspr_rufnummer.Size = new System.Drawing.Size(190, 34);
            this.textBox_anspr_rufnummer.TabIndex = 9;
            this.textBox_anspr_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_abteilung
            // 
            this.label_abteilung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_abteilung.Location = new System.Drawing.Point(3, 304);
            this.label_abteilung.Name = "label_abteilung";
            this.label_abteilung.Size = new System.Drawing.Size(100, 31);
            this.label_abteilung.Text = "Abteilung";
            // 
            // textBox_abteilung
            // 
            this.textBox_abteilung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_abteilung.Location = new System.Drawing.Point(110, 300);
            this.textBox_abteilung.MaxLength = 50;
            this.textBox_abteilung.Name = "textBox_abteilung";
            this.textBox_abteilung.Size = new System.Drawing.Size(190, 34);
            this.textBox_abteilung.TabIndex = 8;
            this.textBox_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_partner
            // 
            this.label_anspr_partner.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_anspr_partner.Location = new System.Drawing.Point(3, 269);
            this.label_anspr_partner.Name = "label_anspr_partner";
            this.label_anspr_partner.Size = new System.Drawing.Size(100, 31);
            this.label_anspr_partner.Text = "Anspr.-Partn.";
            // 
            // textBox_anspr_partner
            // 
            this.textBox_anspr_partner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anspr_partner.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_partner.Location = new System.Drawing.Point(110, 263);
            this.textBox_anspr_partner.MaxLength = 50;
            this.textBox_anspr_partner.Name = "textBox_anspr_partner";
            this.textBox_anspr_partner.Size = new System.Drawing.Size(190, 34);
            this.textBox_anspr_partner.TabIndex = 7;
            this.textBox_anspr_partner.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_email
            // 
            this.label_kunden_email.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunden_email.Location = new System.Drawing.Point(3, 232);
            this.label_kunden_email.Name = "label_kunden_email";
            this.label_kunden_email.Size = new System.Drawing.Size(100, 31);
            this.label_kunden_email.Text = "Kunden-Email";
            // 
            // textBox_kunden_email
            // 
            this.textBox_kunden_email.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunden_email.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunden_email.Location = new System.Drawing.Point(110, 227);
            this.textBox_kunden_email.MaxLength = 50;
            this.textBox_kunden_email.Name = "textBox_kunden_email";
            this.textBox_kunden_email.Size = new System.Drawing.Size(190, 34);
            this.textBox_kunden_email.TabIndex = 6;
            this.textBox_kunden_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_fax
            // 
            this.label_kunden_fax.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunden_fax.Location = new System.Drawing.Point(3, 194);
            this.label_kunden_fax.Name = "label_kunden_fax";
            this.label_kunden_fax.Size = new System.Drawing.Size(100, 31);
            this.label_kunden_fax.Text = "Kunden-Fax";
            // 
            // textBox_kunden_fax
            // 
            this.textBox_kunden_fax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunden_fax.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunden_fax.Location = new System.Drawing.Point(110, 190);
            this.textBox_kunden_fax.MaxLength = 30;
            this.textBox_kunden_fax.Name = "textBox_kunden_fax";
            this.textBox_kunden_fax.Size = new System.Drawing.Size(190, 34);
            this.textBox_kunden_fax.TabIndex = 5;
            this.textBox_kunden_fax.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_email
            // 
            this.label_anspr_email.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_anspr_email.Location = new System.Drawing.Point(3, 376);
            this.label_anspr_email.Name = "label_anspr_email";
            this.label_anspr_email.Size = new System.Drawing.Size(100, 31);
            this.label_anspr_email.Text = "Anspr.-Email";
            // 
            // textBox_anspr_email
            // 
            this.textBox_anspr_email.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anspr_email.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_email.Location = new System.Drawing.Point(110, 372);
            this.textBox_anspr_email.MaxLength = 50;
            this.textBox_anspr_email.Name = "textBox_anspr_email";
            this.textBox_anspr_email.Size = new System.Drawing.Size(190, 34);
            this.textBox_anspr_email.TabIndex = 10;
            this.textBox_anspr_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_plz
            // 
            this.label_kunde_plz.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunde_plz.Location = new System.Drawing.Point(3, 83);
            this.label_kunde_plz.Name = "label_kunde_plz";
            this.label_kunde_plz.Size = new System.Drawing.Size(100, 31);
            this.label_kunde_plz.Text = "PLZ";
            // 
            // textBox_kunde_plz
            // 
            this.textBox_kunde_plz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_plz.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_plz.Location = new System.Drawing.Point(110, 79);
            this.textBox_kunde_plz.MaxLength = 10;
            this.textBox_kunde_plz.Name = "textBox_kunde_plz";
            this.textBox_kunde_plz.Size = new System.Drawing.Size(110, 34);
            this.textBox_kunde_plz.TabIndex = 2;
            this.textBox_kunde_plz.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_bemerkung
            // 
            this.label_kunde_bemerkung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunde_bemerkung.Location = new System.Drawing.Point(3, 413);
            this.label_kunde_bemerkung.Name = "label_kunde_bemerkung";
            this.label_kunde_bemerkung.Size = new System.Drawing.Size(100, 31);
            this.label_kunde_bemerkung.Text = "Bemerkung";
            // 
            // textBox_kunde_bemerkung
            // 
            this.textBox_kunde_bemerkung.AcceptsReturn = true;
            this.textBox_kunde_bemerkung.AcceptsTab = true;
            this.textBox_kunde_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_bemerkung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_bemerkung.Location = new System.Drawing.Point(110, 409);
            this.textBox_kunde_bemerkung.MaxLength = 500;
            this.textBox_kunde_bemerkung.Multiline = true;
            this.textBox_kunde_bemerkung.Name = "textBox_kunde_bemerkung";
            this.textBox_kunde_bemerkung.Size = new System.Drawing.Size(190, 50);
            this.textBox_kunde_bemerkung.TabIndex = 11;
            this.textBox_kunde_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_rufnummer
            // 
            this.label_kunde_rufnummer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunde_rufnummer.Location = new System.Drawing.Point(3, 157);
            this.label_kunde_rufnummer.Name = "label_kunde_rufnummer";
            this.label_kunde_rufnummer.Size = new System.Drawing.Size(100, 31);
            this.label_kunde_rufnummer.Text = "Rufnummer";
            // 
            // textBox_kunde_rufnummer
            // 
            this.textBox_kunde_rufnummer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_rufnummer.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_rufnummer.Location = new System.Drawing.Point(110, 153);
            this.textBox_kunde_rufnummer.MaxLength = 30;
            this.textBox_kunde_rufnummer.Name = "textBox_kunde_rufnummer";
            this.textBox_kunde_rufnummer.Size = new System.Drawing.Size(190, 34);
            this.textBox_kunde_rufnummer.TabIndex = 4;
            this.textBox_kunde_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_strasse
            // 
            this.label_kunde_strasse.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunde_strasse.Location = new System.Drawing.Point(3, 45);
            this.label_kunde_strasse.Name = "label_kunde_strasse";
            this.label_kunde_strasse.Size = new System.Drawing.Size(100, 31);
            this.label_kunde_strasse.Text = "Strasse";
            // 
            // textBox_kunde_adresse
            // 
            this.textBox_kunde_adresse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_adresse.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_adresse.Location = new System.Drawing.Point(110, 42);
            this.textBox_kunde_adresse.MaxLength = 50;
            this.textBox_kunde_adresse.Name = "textBox_kunde_adresse";
            this.textBox_kunde_adresse.Size = new System.Drawing.Size(190, 34);
            this.textBox_kunde_adresse.TabIndex = 1;
            this.textBox_kunde_adresse.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_wohnort
            // 
            this.label_kunde_wohnort.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunde_wohnort.Location = new System.Drawing.Point(3, 120);
            this.label_kunde_wohnort.Name = "label_kunde_wohnort";
            this.label_kunde_wohnort.Size = new System.Drawing.Size(100, 31);
            this.label_kunde_wohnort.Text = "Wohnort";
            // 
            // label_kunde_name
            // 
            this.label_kunde_name.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_kunde_name.Location = new System.Drawing.Point(3, 10);
            this.label_kunde_name.Name = "label_kunde_name";
            this.label_kunde_name.Size = new System.Drawing.Size(100, 31);
            this.label_kunde_name.Text = "Name";
            // 
            // textBox_kunde_wohnort
            // 
            this.textBox_kunde_wohnort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_wohnort.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_wohnort.Location = new System.Drawing.Point(110, 116);
            this.textBox_kunde_wohnort.MaxLength = 50;
            this.textBox_kunde_wohnort.Name = "textBox_kunde_wohnort";
            this.textBox_kunde_wohnort.Size = new System.Drawing.Size(190, 34);
            this.textBox_kunde_wohnort.TabIndex = 3;
            this.textBox_kunde_wohnort.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // textBox_kunde_name
            // 
            this.textBox_kunde_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_name.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_name.Location = new System.Drawing.Point(110, 6);
            this.textBox_kunde_name.MaxLength = 50;
            this.textBox_kunde_name.Name = "textBox_kunde_name";
            this.textBox_kunde_name.Size = new System.Drawing.Size(190, 34);
            this.textBox_kunde_name.TabIndex = 0;
            this.textBox_kunde_name.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // timer_combobox
            // 
            this.timer_combobox.Tick += new System.EventHandler(this.timercombobox_Tick);
            // 
            // timer_fokus_ident_nr
            // 
            this.timer_fokus_ident_nr.Tick += new System.EventHandler(this.timer_fokus_Tick);
            // 
            // PrueflingsAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(955, 408);
            this.ControlBox = false;
            this.Controls.Add(this.panel_new_kunde);
            this.Controls.Add(this.panel_new_ger);
            this.Controls.Add(this.panel_auswahl);
            this.Controls.Add(this.panel_main_tasten);
            this.KeyPreview = true;
            this.Name = "PrueflingsAuswahl";
            this.Text = "PrueflingsAuswahl";
            this.Activated += new System.EventHandler(this.PrueflingsAuswahl_Activated);
            this.Deactivate += new System.EventHandler(this.PrueflingsAuswahl_Deactivate);
            this.Closed += new System.EventHandler(this.PrueflingsAuswahl_Deactivate);
            this.Load += new System.EventHandler(this.PrueflingsAuswahl_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PrueflingsAuswahl_KeyPress);
            this.panel_main_tasten.ResumeLayout(false);
            this.panel_auswahl.ResumeLayout(false);
            this.panel_new_ger.ResumeLayout(false);
            this.panel_ger_u_ac_dc.ResumeLayout(false);
            this.panel_new_kunde.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
