namespace NorvoRio
{
    partial class SetupForm
    {
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelKeySetup = new System.Windows.Forms.Panel();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_del = new GradientFilledButton();
            this.gradientFilledButton_left = new GradientFilledButton();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_right = new GradientFilledButton();
            this.tabSetup = new System.Windows.Forms.TabControl();
            this.tabPage_RSL = new System.Windows.Forms.TabPage();
            this.label_gw_rsl_701_702 = new System.Windows.Forms.Label();
            this.textBox_gw_rsl_701_702 = new System.Windows.Forms.TextBox();
            this.label_gw_rsl_751 = new System.Windows.Forms.Label();
            this.textBox_gw_rsl_751 = new System.Windows.Forms.TextBox();
            this.label_gw_rsl_x = new System.Windows.Forms.Label();
            this.textBox_gw_rsl_x = new System.Windows.Forms.TextBox();
            this.label_gw_rsl_laeng = new System.Windows.Forms.Label();
            this.textBox_gw_rsl_laeng = new System.Windows.Forms.TextBox();
            this.label_gw_rsl_leit_quersch = new System.Windows.Forms.Label();
            this.textBox_gw_rsl_leit_quersch = new System.Windows.Forms.TextBox();
            this.tabPage_RISO = new System.Windows.Forms.TabPage();
            this.label_gw_riso_skl1 = new System.Windows.Forms.Label();
            this.textBox_gw_riso_skl1 = new System.Windows.Forms.TextBox();
            this.label_gw_riso_skl1_heitz = new System.Windows.Forms.Label();
            this.textBox_gw_riso_skl1_heitz = new System.Windows.Forms.TextBox();
            this.label_gw_riso_skl2 = new System.Windows.Forms.Label();
            this.textBox_gw_riso_skl2 = new System.Windows.Forms.TextBox();
            this.label_gw_riso_skl3 = new System.Windows.Forms.Label();
            this.textBox_gw_riso_skl3 = new System.Windows.Forms.TextBox();
            this.label_gw_riso_vde751_skl1 = new System.Windows.Forms.Label();
            this.textBox_gw_riso_vde751_skl1 = new System.Windows.Forms.TextBox();
            this.label_gw_riso_vde751_skl2 = new System.Windows.Forms.Label();
            this.textBox_gw_riso_vde751_skl2 = new System.Windows.Forms.TextBox();
            this.label_gw_riso_vde751_cf = new System.Windows.Forms.Label();
            this.textBox_gw_riso_vde751_cf = new System.Windows.Forms.TextBox();
            this.label_gw_riso1_vde544 = new System.Windows.Forms.Label();
            this.textBox_gw_riso1_vde544 = new System.Windows.Forms.TextBox();
            this.label_gw_riso2_vde544 = new System.Windows.Forms.Label();
            this.textBox_gw_riso2_vde544 = new System.Windows.Forms.TextBox();
            this.label_gw_riso3_vde544 = new System.Windows.Forms.Label();
            this.textBox_gw_riso3_vde544 = new System.Windows.Forms.TextBox();
            this.label_gw_riso_spg_prim_pe = new System.Windows.Forms.Label();
            this.textBox_gw_riso_spg_prim_pe = new System.Windows.Forms.TextBox();
            this.label_gw_riso_spg_sek_pe = new System.Windows.Forms.Label();
            this.textBox_gw_riso_spg_sek_pe = new System.Windows.Forms.TextBox();
            this.label_gw_riso_spg_prim_sek = new System.Windows.Forms.Label();
            this.textBox_gw_riso_spg_prim_sek = new System.Windows.Forms.TextBox();
            this.tabPage_PRCD = new System.Windows.Forms.TabPage();
            this.label_gw_rcd_iausl = new System.Windows.Forms.Label();
            this.textBox_gw_rcd_iausl = new System.Windows.Forms.TextBox();
            this.label_gw_rcd_tausl_i1 = new System.Windows.Forms.Label();
            this.textBox_gw_rcd_tausl_i1 = new System.Windows.Forms.TextBox();
            this.label_gw_rcd_tausl_i5 = new System.Windows.Forms.Label();
            this.textBox_gw_rcd_tausl_i5 = new System.Windows.Forms.TextBox();
            this.label_gw_rcd_tausl_i1_2 = new System.Windows.Forms.Label();
            this.textBox_gw_rcd_tausl_i1_2 = new System.Windows.Forms.TextBox();
            this.label_gw_rcd_uber = new System.Windows.Forms.Label();
            this.textBox_gw_rcd_uber = new System.Windows.Forms.TextBox();
            this.tabPage_IABL = new System.Windows.Forms.TabPage();
            this.label_gw_iabl_skl1 = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_skl1 = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_skl2 = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_skl2 = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_schw = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_schw = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_vde751_skl1 = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_vde751_skl1 = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_vde751_skl2 = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_vde751_skl2 = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_pabl_bf_ac = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_pabl_bf_ac = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_pabl_cf_ac = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_pabl_cf_ac = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_vde751_anm_1_3 = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_vde751_anm_1_3 = new System.Windows.Forms.TextBox();
            this.label_gw_iabl_vde751_anm_2 = new System.Windows.Forms.Label();
            this.textBox_gw_iabl_vde751_anm_2 = new System.Windows.Forms.TextBox();
            this.tabPage_IBER = new System.Windows.Forms.TabPage();
            this.label_gw_ib = new System.Windows.Forms.Label();
            this.textBox_gw_ib = new System.Windows.Forms.TextBox();
            this.label_gw_ib_schw = new System.Windows.Forms.Label();
            this.textBox_gw_ib_schw = new System.Windows.Forms.TextBox();
            this.label_gw_ib_schw_ausg = new System.Windows.Forms.Label();
            this.textBox_gw_ib_schw_ausg = new System.Windows.Forms.TextBox();
            this.label_gw_ib_id_skl1 = new System.Windows.Forms.Label();
            this.textBox_gw_ib_id_skl1 = new System.Windows.Forms.TextBox();
            this.label_gw_ib_id_skl2 = new System.Windows.Forms.Label();
            this.textBox_gw_ib_id_skl2 = new System.Windows.Forms.TextBox();
            this.tabPage_Funkt = new System.Windows.Forms.TabPage();
            this.label_gw_funkt_if_skl1 = new System.Windows.Forms.Label();
            this.textBox_gw_funkt_skl1 = new System.Windows.Forms.TextBox();
            this.label_gw_funkt_if_skl2 = new System.Windows.Forms.Label();
            this.textBox_gw_funkt_skl2 = new System.Windows.Forms.TextBox();
            this.label_gw_funkt_vde751_skl1 = new System.Windows.Forms.Label();
            this.textBox_gw_funkt_vde751_skl1 = new System.Windows.Forms.TextBox();
            this.label_gw_funkt_vde751_skl2 = new System.Windows.Forms.Label();
            this.textBox_gw_funkt_vde751_skl2 = new System.Windows.Forms.TextBox();
            this.tabPage_PELV = new System.Windows.Forms.TabPage();
            this.label_gw_upe = new System.Windows.Forms.Label();
            this.textBox_gw_upe = new System.Windows.Forms.TextBox();
            this.label_gw_uschw = new System.Windows.Forms.Label();
            this.textBox_gw_uschw = new System.Windows.Forms.TextBox();
            this.tabPage_Kabel = new System.Windows.Forms.TabPage();
            this.label_gw_leit_laenge = new System.Windows.Forms.Label();
            this.textBox_gw_leit_laenge = new System.Windows.Forms.TextBox();
            this.label_gw_leit_quersch = new System.Windows.Forms.Label();
            this.textBox_gw_leit_quersch = new System.Windows.Forms.TextBox();
            this.label_gw_anz_leiter = new System.Windows.Forms.Label();
            this.textBox_gw_anz_leiter = new System.Windows.Forms.TextBox();
            this.label_gw_rleitung = new System.Windows.Forms.Label();
            this.textBox_gw_rleitung = new System.Windows.Forms.TextBox();
            this.panel_setup_auswahl = new System.Windows.Forms.Panel();
            this.button_gr_werte = new System.Windows.Forms.Button();
            this.button_sys_setup = new System.Windows.Forms.Button();
            this.button_db = new System.Windows.Forms.Button();
            this.button_experten = new System.Windows.Forms.Button();
            this.button_date_time = new System.Windows.Forms.Button();
            this.button_kalibr = new System.Windows.Forms.Button();
            this.button_akku = new System.Windows.Forms.Button();
            this.panel_system_setup1 = new System.Windows.Forms.Panel();
            this.button_scaner_einst = new System.Windows.Forms.Button();
            this.button_rfid_einst = new System.Windows.Forms.Button();
            this.button_pc_einst = new System.Windows.Forms.Button();
            this.button_drucker_einst = new System.Windows.Forms.Button();
            this.button_sys_daten = new System.Windows.Forms.Button();
            this.button_default = new System.Windows.Forms.Button();
            this.button_sprache = new System.Windows.Forms.Button();
            this.button_passwort = new System.Windows.Forms.Button();
            this.panel_system_setup2 = new System.Windows.Forms.Panel();
            this.button_sys_grenzw = new System.Windows.Forms.Button();
            this.button_pr_ablauf = new System.Windows.Forms.Button();
            this.button_prueffirma = new System.Windows.Forms.Button();
            this.button_benutzer = new System.Windows.Forms.Button();
            this.button_boot_load_gui = new System.Windows.Forms.Button();
            this.button_boot_load_contr = new System.Windows.Forms.Button();
            this.button_sys_reset = new System.Windows.Forms.Button();
            this.button_sichtpr = new System.Windows.Forms.Button();
            this.button_full_scall_kalibr = new System.Windows.Forms.Button();
            this.button_hersteller_dat = new System.Windows.Forms.Button();
            this.panel_sys_daten = new System.Windows.Forms.Panel();
            this.label_sys_ger_vers = new System.Windows.Forms.Label();
            this.textBox_sys_ger_vers = new System.Windows.Forms.TextBox();
            this.label_sys_ger_snr = new System.Windows.Forms.Label();
            this.textBox_sys_ger_snr = new System.Windows.Forms.TextBox();
            this.label_gw_test_zeit = new System.Windows.Forms.Label();
            this.textBox_gw_test_zeit = new System.Windows.Forms.TextBox();
            this.label_gw_sabsch_zeit = new System.Windows.Forms.Label();
            this.textBox_gw_sabsch_zeit = new System.Windows.Forms.TextBox();
            this.label_gw_r_stecker_konst = new System.Windows.Forms.Label();
            this.textBox_gw_r_stecker_konst = new System.Windows.Forms.TextBox();
            this.checkBox_netz_umpol = new System.Windows.Forms.CheckBox();
            this.checkBox_hupe = new System.Windows.Forms.CheckBox();
            this.checkBox_short_test = new System.Windows.Forms.CheckBox();
            this.checkBox_stand_pr_ablauf = new System.Windows.Forms.CheckBox();
            this.checkBox_kunden_pr_ablauf = new System.Windows.Forms.CheckBox();
            this.checkBox_wiederholung = new System.Windows.Forms.CheckBox();
            this.checkBox_db_backup = new System.Windows.Forms.CheckBox();
            this.checkBox_rsl_wiederholung = new System.Windows.Forms.CheckBox();
            this.checkBox_it_netz = new System.Windows.Forms.CheckBox();
            this.panel_keyb_ausw = new System.Windows.Forms.Panel();
            this.label_tastatur_ausw = new System.Windows.Forms.Label();
            this.radioButton_keyb_quertz = new System.Windows.Forms.RadioButton();
            this.radioButton_keyb_standart = new System.Windows.Forms.RadioButton();
            this.panel_sys_einstellungen = new System.Windows.Forms.Panel();
            this.label_RS232 = new System.Windows.Forms.Label();
            this.radioButton_barcode = new System.Windows.Forms.RadioButton();
            this.radioButton_rifd = new System.Windows.Forms.RadioButton();
            this.radioButton_pc = new System.Windows.Forms.RadioButton();
            this.radioButton_drucker = new System.Windows.Forms.RadioButton();
            this.panel_sys_sichtk_ausw = new System.Windows.Forms.Panel();
            this.label_sichtk_ausw = new System.Windows.Forms.Label();
            this.radioButton_sys_stand_sichtk = new System.Windows.Forms.RadioButton();
            this.radioButton_sys_erweit_sichtk = new System.Windows.Forms.RadioButton();
            this.radioButton_sys_kunden_sichtk = new System.Windows.Forms.RadioButton();
            this.panel_rs232 = new System.Windows.Forms.Panel();
            this.label_baudrate = new System.Windows.Forms.Label();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.label_parity = new System.Windows.Forms.Label();
            this.comboBox_parity = new System.Windows.Forms.ComboBox();
            this.label_daten_bit = new System.Windows.Forms.Label();
            this.comboBox_daten_bit = new System.Windows.Forms.ComboBox();
            this.label_stop_bit = new System.Windows.Forms.Label();
            this.comboBox_stop_bit = new System.Windows.Forms.ComboBox();
            this.panel_bluetooth = new System.Windows.Forms.Panel();
            this.label_device_name = new System.Windows.Forms.Label();
            this.comboBox_device_name = new System.Windows.Forms.ComboBox();
            this.label_bt_adr = new System.Windows.Forms.Label();
            this.textBox_bt_adr = new System.Windows.Forms.TextBox();
            this.label_pin_code = new System.Windows.Forms.Label();
            this.textBox_pin_code = new System.Windows.Forms.TextBox();
            this.button_suchen = new System.Windows.Forms.Button();
            this.button_verbinden = new System.Windows.Forms.Button();
            this.panel_drucker_auswahl = new System.Windows.Forms.Panel();
            this.label_pr_typ = new System.Windows.Forms.Label();
            this.radioButton_cmp_10bt = new System.Windows.Forms.RadioButton();
            this.radioButton_bm = new System.Windows.Forms.RadioButton();
            this.panel_drucker_port = new System.Windows.Forms.Panel();
            this.radioButton_bt = new System.Windows.Forms.RadioButton();
            this.radioButton_rs232 = new System.Windows.Forms.RadioButton();
            this.panel_kalibr = new System.Windows.Forms.Panel();
            this.button_null_kalibr = new System.Windows.Forms.Button();
            this.button_sonden_kalibr = new System.Windows.Forms.Button();
            this.button_kabel_kalibr = new System.Windows.Forms.Button();
            this.panel_kalibr_value = new System.Windows.Forms.Panel();
            this.checkBox_nullkalibr = new System.Windows.Forms.CheckBox();
            this.checkBox_sondenkalibr = new System.Windows.Forms.CheckBox();
            this.checkBox_kabelkalibr = new System.Windows.Forms.CheckBox();
            this.label_fortschrittanzeige = new System.Windows.Forms.Label();
            this.progressBar_kalibr = new System.Windows.Forms.ProgressBar();
            this.panel_hersteller_dat = new System.Windows.Forms.Panel();
            this.button_Landeskennung = new System.Windows.Forms.Button();
            this.checkBox_netz_umpol_herst_dat = new System.Windows.Forms.CheckBox();
            this.panel_prueffirma = new System.Windows.Forms.Panel();
            this.label_prueffirma_firma = new System.Windows.Forms.Label();
            this.textBox_prueffirma_firma = new System.Windows.Forms.TextBox();
            this.label_prueffirma_ort = new System.Windows.Forms.Label();
            this.textBox_prueffirma_ort = new System.Windows.Forms.TextBox();
            this.label_prueffirma_auftrag = new System.Windows.Forms.Label();
            this.textBox_prueffirma_auftrag = new System.Windows.Forms.TextBox();
            this.panel_benutzer = new System.Windows.Forms.Panel();
            this.label_pruefer_benutzer = new System.Windows.Forms.Label();
            this.comboBox_pruefer_benutzer = new System.Windows.Forms.ComboBox();
            this.label_pruefer_vorname = new System.Windows.Forms.Label();
            this.textBox_pruefer_vorname = new System.Windows.Forms.TextBox();
            this.label_pruefer_nachname = new System.Windows.Forms.Label();
            this.textBox_pruefer_nachname = new System.Windows.Forms.TextBox();
            this.label_pruefer_passwort = new System.Windows.Forms.Label();
            this.textBox_pruefer_passwort = new System.Windows.Forms.TextBox();
            this.panel_pr_ablauf = new System.Windows.Forms.Panel();
            this.gradientFilledButton_prl_gwerte = new GradientFilledButton();
            this.textBox_pr_ablauf = new System.Windows.Forms.TextBox();
            this.label_pr_abl_name = new System.Windows.Forms.Label();
            this.panel_pr_ablauf_dat = new System.Windows.Forms.Panel();
            this.checkBox_pr_abl_701_702 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_sk1 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_751 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_sk2 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_544 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_sk3 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_sichtpr = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_anschl_test = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_rpe_200 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_rpe_10 = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_riso_prim_pe = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_riso_sek_pe = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_riso_prim_sek = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_riso_kaltg_pe = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_funkt_diff = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_funkt_zange = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_ipe_diff = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_ipe_dir = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_ipe_ers = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_ipe_zange = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iber_diff = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iber_dir = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iber_ers = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iber_zange = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_kabel = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_pelv = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_ua_schweiss = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iber_schweiss = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iabl_diff = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iabl_dir = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iabl_ers = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_iabl_zange = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_pabl_dir = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_pabl_ers = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_bf = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_cf = new System.Windows.Forms.CheckBox();
            this.prcd_panel = new System.Windows.Forms.Panel();
            this.checkBox_pr_abl_prcd_a = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_ac = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_b = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_f = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_bpl = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_2pol = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_k = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_3pol = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_s = new System.Windows.Forms.CheckBox();
            this.prcd_strom = new System.Windows.Forms.Panel();
            this.checkBox_pr_abl_prcd_10ma = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_30ma = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_100ma = new System.Windows.Forms.CheckBox();
            this.checkBox_pr_abl_prcd_300ma = new System.Windows.Forms.CheckBox();
            this.panel_new_pr_ablauf = new System.Windows.Forms.Panel();
            this.label_pr_ablauf = new System.Windows.Forms.Label();
            this.comboBox_pr_ablauf = new System.Windows.Forms.ComboBox();
            this.button_new_pr_ablauf = new System.Windows.Forms.Button();
            this.button_copy_pr_ablauf = new System.Windows.Forms.Button();
            this.button_edit_pr_ablauf = new System.Windows.Forms.Button();
            this.button_del_pr_ablauf = new System.Windows.Forms.Button();
            this.panel_vde_auswahl = new System.Windows.Forms.Panel();
            this.button_pr_ablauf_701 = new System.Windows.Forms.Button();
            this.button_pr_ablauf_751 = new System.Windows.Forms.Button();
            this.button_pr_ablauf_544 = new System.Windows.Forms.Button();
            this.panel_sk_auswahl = new System.Windows.Forms.Panel();
            this.button_pr_ablauf_sk1 = new System.Windows.Forms.Button();
            this.button_pr_ablauf_sk2 = new System.Windows.Forms.Button();
            this.button_pr_ablauf_sk3 = new System.Windows.Forms.Button();
            this.panel_db_setup = new System.Windows.Forms.Panel();
            this.label_datenbank = new System.Windows.Forms.Label();
            this.comboBox_datenbank = new System.Windows.Forms.ComboBox();
            this.label_kunde = new System.Windows.Forms.Label();
            this.comboBox_kunde = new System.Windows.Forms.ComboBox();
            this.label_abteil = new System.Windows.Forms.Label();
            this.comboBox_abteilung = new System.Windows.Forms.ComboBox();
            this.label_ident_nr = new System.Windows.Forms.Label();
            this.comboBox_ident_nr = new System.Windows.Forms.ComboBox();
            this.label_anz_pruefl = new System.Windows.Forms.Label();
            this.textBox_anz_pruefl = new System.Windows.Forms.TextBox();
            this.button_messwert_anzeige = new System.Windows.Forms.Button();
            this.button_new_datenbank = new System.Windows.Forms.Button();
            this.button_new_kunde = new System.Windows.Forms.Button();
            this.button_new_ger = new System.Windows.Forms.Button();
            this.label_pruef_datum = new System.Windows.Forms.Label();
            this.comboBox_pruef_datum = new System.Windows.Forms.ComboBox();
            this.label_datum_messwert = new System.Windows.Forms.Label();
            this.dateTimePicker_datum_messwert = new System.Windows.Forms.DateTimePicker();
            this.checkBox_alle_anzeigen = new System.Windows.Forms.CheckBox();
            this.panel_datenbank = new System.Windows.Forms.Panel();
            this.label_db_name = new System.Windows.Forms.Label();
            this.textBox_db_name = new System.Windows.Forms.TextBox();
            this.panel_kunde = new System.Windows.Forms.Panel();
            this.label_kunde_name = new System.Windows.Forms.Label();
            this.textBox_kunde_name = new System.Windows.Forms.TextBox();
            this.label_kunde_strasse = new System.Windows.Forms.Label();
            this.textBox_kunde_adresse = new System.Windows.Forms.TextBox();
            this.label_kunde_plz = new System.Windows.Forms.Label();
            this.textBox_kunde_plz = new System.Windows.Forms.TextBox();
            this.label_kunde_wohnort = new System.Windows.Forms.Label();
            this.textBox_kunde_wohnort = new System.Windows.Forms.TextBox();
            this.label_kunde_rufnummer = new System.Windows.Forms.Label();
            this.textBox_kunde_rufnummer = new System.Windows.Forms.TextBox();
            this.label_kunden_fax = new System.Windows.Forms.Label();
            this.textBox_kunden_fax = new System.Windows.Forms.TextBox();
            this.label_kunden_email = new System.Windows.Forms.Label();
            this.textBox_kunden_email = new System.Windows.Forms.TextBox();
            this.label_anspr_partner = new System.Windows.Forms.Label();
            this.textBox_anspr_partner = new System.Windows.Forms.TextBox();
            this.label_abteilung = new System.Windows.Forms.Label();
            this.textBox_abteilung = new System.Windows.Forms.TextBox();
            this.label_anspr_rufnummer = new System.Windows.Forms.Label();
            this.textBox_anspr_rufnummer = new System.Windows.Forms.TextBox();
            this.label_anspr_email = new System.Windows.Forms.Label();
            this.textBox_anspr_email = new System.Windows.Forms.TextBox();
            this.label_kunde_bemerkung = new System.Windows.Forms.Label();
            this.textBox_kunde_bemerkung = new System.Windows.Forms.TextBox();
            this.panel_ger = new System.Windows.Forms.Panel();
            this.label_ger_ident_nr = new System.Windows.Forms.Label();
            this.textBox_ger_ident_nr = new System.Windows.Forms.TextBox();
            this.label_ger_bezeichnung = new System.Windows.Forms.Label();
            this.textBox_ger_bezeichnung = new System.Windows.Forms.TextBox();
            this.comboBox_ger_bezeichnung = new System.Windows.Forms.ComboBox();
            this.label_ger_hersteller = new System.Windows.Forms.Label();
            this.textBox_ger_hersteller = new System.Windows.Forms.TextBox();
            this.comboBox_ger_hersteller = new System.Windows.Forms.ComboBox();
            this.label_ger_serien_nr = new System.Windows.Forms.Label();
            this.textBox_ger_serien_nr = new System.Windows.Forms.TextBox();
            this.label_ger_abteilung = new System.Windows.Forms.Label();
            this.textBox_ger_abteilung = new System.Windows.Forms.TextBox();
            this.comboBox_ger_abteilung = new System.Windows.Forms.ComboBox();
            this.label_ger_pr_ablauf = new System.Windows.Forms.Label();
            this.comboBox_ger_pr_ablauf = new System.Windows.Forms.ComboBox();
            this.label_ger_pruefintervall = new System.Windows.Forms.Label();
            this.textBox_ger_pruefintervall = new System.Windows.Forms.TextBox();
            this.label_ger_next_pruefung = new System.Windows.Forms.Label();
            this.textBox_ger_next_pruefung = new System.Windows.Forms.TextBox();
            this.label_ger_pnenn = new System.Windows.Forms.Label();
            this.textBox_ger_pnenn = new System.Windows.Forms.TextBox();
            this.label_ger_u_ausg = new System.Windows.Forms.Label();
            this.textBox_ger_u_ausg = new System.Windows.Forms.TextBox();
            this.panel_ger_u_ac_dc = new System.Windows.Forms.Panel();
            this.radioButton_ger_u_ac = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_u_dc = new System.Windows.Forms.RadioButton();
            this.label_ger_testzeit = new System.Windows.Forms.Label();
            this.textBox_ger_testzeit = new System.Windows.Forms.TextBox();
            this.label_ger_leit_laenge = new System.Windows.Forms.Label();
            this.textBox_ger_leit_laenge = new System.Windows.Forms.TextBox();
            this.label_ger_leit_quersch = new System.Windows.Forms.Label();
            this.textBox_ger_leit_quersch = new System.Windows.Forms.TextBox();
            this.label_ger_anz_leiter = new System.Windows.Forms.Label();
            this.textBox_ger_anz_leiter = new System.Windows.Forms.TextBox();
            this.panel_ger_sichtk_ausw = new System.Windows.Forms.Panel();
            this.radioButton_ger_stand_sichtk = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_erweit_sichtk = new System.Windows.Forms.RadioButton();
            this.radioButton_ger_kunden_sichtk = new System.Windows.Forms.RadioButton();
            this.gradientFilledButton_sichtpr = new GradientFilledButton();
            this.label_ger_bemerkung = new System.Windows.Forms.Label();
            this.textBox_ger_bemerkung = new System.Windows.Forms.TextBox();
            this.label_ger_datum = new System.Windows.Forms.Label();
            this.dateTimePicker_ger = new System.Windows.Forms.DateTimePicker();
            this.gradientFilledButton_zusatz_pruefung = new GradientFilledButton();
            this.timer_combobox = new System.Windows.Forms.Timer();
            this.panelKeySetup.SuspendLayout();
            this.tabSetup.SuspendLayout();
            this.tabPage_RSL.SuspendLayout();
            this.tabPage_RISO.SuspendLayout();
            this.tabPage_PRCD.SuspendLayout();
            this.tabPage_IABL.SuspendLayout();
            this.tabPage_IBER.SuspendLayout();
            this.tabPage_Funkt.SuspendLayout();
            this.tabPage_PELV.SuspendLayout();
            this.tabPage_Kabel.SuspendLayout();
            this.panel_setup_auswahl.SuspendLayout();
            this.panel_system_setup1.SuspendLayout();
            this.panel_system_setup2.SuspendLayout();
            this.panel_sys_daten.SuspendLayout();
            this.panel_keyb_ausw.SuspendLayout();
            this.panel_sys_einstellungen.SuspendLayout();
            this.panel_sys_sichtk_ausw.SuspendLayout();
            this.panel_rs232.SuspendLayout();
            this.panel_bluetooth.SuspendLayout();
            this.panel_drucker_auswahl.SuspendLayout();
            this.panel_drucker_port.SuspendLayout();
            this.panel_kalibr.SuspendLayout();
            this.panel_kalibr_value.SuspendLayout();
            this.panel_hersteller_dat.SuspendLayout();
            this.panel_prueffirma.SuspendLayout();
            this.panel_benutzer.SuspendLayout();
            this.panel_pr_ablauf.SuspendLayout();
            this.panel_pr_ablauf_dat.SuspendLayout();
            this.prcd_panel.SuspendLayout();
            this.prcd_strom.SuspendLayout();
            this.panel_new_pr_ablauf.SuspendLayout();
            this.panel_vde_auswahl.SuspendLayout();
            this.panel_sk_auswahl.SuspendLayout();
            this.panel_db_setup.SuspendLayout();
            this.panel_datenbank.SuspendLayout();
            this.panel_kunde.SuspendLayout();
            this.panel_ger.SuspendLayout();
            this.panel_ger_u_ac_dc.SuspendLayout();
            this.panel_ger_sichtk_ausw.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKeySetup
            // 
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_back);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_save);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_eingabe);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_info);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_del);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_left);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_ok);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_right);
            this.panelKeySetup.BackColor = System.Drawing.Color.RoyalBlue;
            this.panelKeySetup.Location = new System.Drawing.Point(0, 408);
            this.panelKeySetup.Name = "panelKeySetup";
            this.panelKeySetup.Size = new System.Drawing.Size(640, 72);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_back.TabIndex = 0;
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_save.Location = new System.Drawing.Point(160, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_save.TabIndex = 1;
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_eingabe.Location = new System.Drawing.Point(320, 0);
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_eingabe.TabIndex = 2;
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_info.Location = new System.Drawing.Point(480, 0);
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_info.TabIndex = 3;
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_del
            // 
            this.gradientFilledButton_del.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_del.Location = new System.Drawing.Point(480, 0);
            this.gradientFilledButton_del.Name = "gradientFilledButton_del";
            this.gradientFilledButton_del.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_del.TabIndex = 4;
            this.gradientFilledButton_del.Click += new System.EventHandler(this.gradientFilledButton_del_Click);
            // 
            // gradientFilledButton_left
            // 
            this.gradientFilledButton_left.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_left.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_left.Name = "gradientFilledButton_left";
            this.gradientFilledButton_left.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_left.TabIndex = 5;
            this.gradientFilledButton_left.Text = "<";
            this.gradientFilledButton_left.Click += new System.EventHandler(this.button_left_Click);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_ok.Location = new System.Drawing.Point(160, 0);
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_ok.TabIndex = 6;
            this.gradientFilledButton_ok.Text = "OK";
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_right
            // 
            this.gradientFilledButton_right.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_right.Location = new System.Drawing.Point(320, 0);
            this.gradientFilledButton_right.Name = "gradientFilledButton_right";
            this.gradientFilledButton_right.Size = new System.Drawing.Size(160, 72);
            this.gradientFilledButton_right.TabIndex = 7;
            this.gradientFilledButton_right.Text = ">";
            this.gradientFilledButton_right.Click += new System.EventHandler(this.button_rihgt_Click);
            // 
            // tabSetup
            // 
            this.tabSetup.Controls.Add(this.tabPage_RSL);
            this.tabSetup.Controls.Add(this.tabPage_RISO);
            this.tabSetup.Controls.Add(this.tabPage_PRCD);
            this.tabSetup.Controls.Add(this.tabPage_IABL);
            this.tabSetup.Controls.Add(this.tabPage_IBER);
            this.tabSetup.Controls.Add(this.tabPage_Funkt);
            this.tabSetup.Controls.Add(this.tabPage_PELV);
            this.tabSetup.Controls.Add(this.tabPage_Kabel);
            this.tabSetup.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.tabSetup.Location = new System.Drawing.Point(0, 0);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.Size = new System.Drawing.Size(640, 408);
            this.tabSetup.TabIndex = 0;
            this.tabSetup.SelectedIndexChanged += new System.EventHandler(this.tabSetup_SelectedIndexChanged);
            // 
            // tabPage_RSL
            // 
            this.tabPage_RSL.Controls.Add(this.label_gw_rsl_701_702);
            this.tabPage_RSL.Controls.Add(this.textBox_gw_rsl_701_702);
            this.tabPage_RSL.Controls.Add(this.label_gw_rsl_751);
            this.tabPage_RSL.Controls.Add(this.textBox_gw_rsl_751);
            this.tabPage_RSL.Controls.Add(this.label_gw_rsl_x);
            this.tabPage_RSL.Controls.Add(this.textBox_gw_rsl_x);
            this.tabPage_RSL.Controls.Add(this.label_gw_rsl_laeng);
            this.tabPage_RSL.Controls.Add(this.textBox_gw_rsl_laeng);
            this.tabPage_RSL.Controls.Add(this.label_gw_rsl_leit_quersch);
            this.tabPage_RSL.Controls.Add(this.textBox_gw_rsl_leit_quersch);
            this.tabPage_RSL.AutoScroll = true;
            this.tabPage_RSL.Name = "tabPage_RSL";
            this.tabPage_RSL.Size = new System.Drawing.Size(632, 374);
            this.tabPage_RSL.TabIndex = 0;
            // 
            // label_gw_rsl_701_702
            // 
            this.label_gw_rsl_701_702.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rsl_701_702.Location = new System.Drawing.Point(10, 5);
            this.label_gw_rsl_701_702.Name = "label_gw_rsl_701_702";
            this.label_gw_rsl_701_702.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rsl_701_702
            // 
            this.textBox_gw_rsl_701_702.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rsl_701_702.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rsl_701_702.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_rsl_701_702.MaxLength = 10;
            this.textBox_gw_rsl_701_702.Name = "textBox_gw_rsl_701_702";
            this.textBox_gw_rsl_701_702.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rsl_701_702.TabIndex = 0;
            this.textBox_gw_rsl_701_702.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rsl_701_702.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rsl_701_702.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rsl_701_702.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rsl_701_702.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rsl_751
            // 
            this.label_gw_rsl_751.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rsl_751.Location = new System.Drawing.Point(10, 40);
            this.label_gw_rsl_751.Name = "label_gw_rsl_751";
            this.label_gw_rsl_751.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rsl_751
            // 
            this.textBox_gw_rsl_751.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rsl_751.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rsl_751.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_rsl_751.MaxLength = 10;
            this.textBox_gw_rsl_751.Name = "textBox_gw_rsl_751";
            this.textBox_gw_rsl_751.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rsl_751.TabIndex = 1;
            this.textBox_gw_rsl_751.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rsl_751.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rsl_751.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rsl_751.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rsl_751.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rsl_x
            // 
            this.label_gw_rsl_x.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rsl_x.Location = new System.Drawing.Point(10, 75);
            this.label_gw_rsl_x.Name = "label_gw_rsl_x";
            this.label_gw_rsl_x.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rsl_x
            // 
            this.textBox_gw_rsl_x.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rsl_x.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rsl_x.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_rsl_x.MaxLength = 10;
            this.textBox_gw_rsl_x.Name = "textBox_gw_rsl_x";
            this.textBox_gw_rsl_x.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rsl_x.TabIndex = 2;
            this.textBox_gw_rsl_x.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rsl_x.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rsl_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rsl_x.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rsl_x.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rsl_laeng
            // 
            this.label_gw_rsl_laeng.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rsl_laeng.Location = new System.Drawing.Point(10, 110);
            this.label_gw_rsl_laeng.Name = "label_gw_rsl_laeng";
            this.label_gw_rsl_laeng.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rsl_laeng
            // 
            this.textBox_gw_rsl_laeng.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rsl_laeng.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rsl_laeng.Location = new System.Drawing.Point(450, 110);
            this.textBox_gw_rsl_laeng.MaxLength = 10;
            this.textBox_gw_rsl_laeng.Name = "textBox_gw_rsl_laeng";
            this.textBox_gw_rsl_laeng.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rsl_laeng.TabIndex = 3;
            this.textBox_gw_rsl_laeng.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rsl_laeng.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rsl_laeng.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rsl_laeng.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rsl_laeng.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rsl_leit_quersch
            // 
            this.label_gw_rsl_leit_quersch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rsl_leit_quersch.Location = new System.Drawing.Point(10, 145);
            this.label_gw_rsl_leit_quersch.Name = "label_gw_rsl_leit_quersch";
            this.label_gw_rsl_leit_quersch.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rsl_leit_quersch
            // 
            this.textBox_gw_rsl_leit_quersch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rsl_leit_quersch.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rsl_leit_quersch.Location = new System.Drawing.Point(450, 145);
            this.textBox_gw_rsl_leit_quersch.MaxLength = 10;
            this.textBox_gw_rsl_leit_quersch.Name = "textBox_gw_rsl_leit_quersch";
            this.textBox_gw_rsl_leit_quersch.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rsl_leit_quersch.TabIndex = 4;
            this.textBox_gw_rsl_leit_quersch.TextChanged += new System.EventHandler(this.textBox_gw_rsl_leit_quersch_TextChanged);
            this.textBox_gw_rsl_leit_quersch.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rsl_leit_quersch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rsl_leit_quersch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rsl_leit_quersch.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // tabPage_RISO
            // 
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_skl1);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_skl1);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_skl1_heitz);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_skl1_heitz);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_skl2);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_skl2);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_skl3);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_skl3);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_vde751_skl1);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_vde751_skl1);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_vde751_skl2);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_vde751_skl2);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_vde751_cf);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_vde751_cf);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso1_vde544);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso1_vde544);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso2_vde544);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso2_vde544);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso3_vde544);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso3_vde544);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_spg_prim_pe);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_spg_prim_pe);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_spg_sek_pe);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_spg_sek_pe);
            this.tabPage_RISO.Controls.Add(this.label_gw_riso_spg_prim_sek);
            this.tabPage_RISO.Controls.Add(this.textBox_gw_riso_spg_prim_sek);
            this.tabPage_RISO.AutoScroll = true;
            this.tabPage_RISO.Name = "tabPage_RISO";
            this.tabPage_RISO.Size = new System.Drawing.Size(632, 374);
            this.tabPage_RISO.TabIndex = 1;
            // 
            // label_gw_riso_skl1
            // 
            this.label_gw_riso_skl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_skl1.Location = new System.Drawing.Point(10, 5);
            this.label_gw_riso_skl1.Name = "label_gw_riso_skl1";
            this.label_gw_riso_skl1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_skl1
            // 
            this.textBox_gw_riso_skl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_skl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_skl1.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_riso_skl1.MaxLength = 10;
            this.textBox_gw_riso_skl1.Name = "textBox_gw_riso_skl1";
            this.textBox_gw_riso_skl1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_skl1.TabIndex = 0;
            this.textBox_gw_riso_skl1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_skl1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_skl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_skl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_skl1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_skl1_heitz
            // 
            this.label_gw_riso_skl1_heitz.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_skl1_heitz.Location = new System.Drawing.Point(10, 40);
            this.label_gw_riso_skl1_heitz.Name = "label_gw_riso_skl1_heitz";
            this.label_gw_riso_skl1_heitz.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_skl1_heitz
            // 
            this.textBox_gw_riso_skl1_heitz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_skl1_heitz.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_skl1_heitz.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_riso_skl1_heitz.MaxLength = 10;
            this.textBox_gw_riso_skl1_heitz.Name = "textBox_gw_riso_skl1_heitz";
            this.textBox_gw_riso_skl1_heitz.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_skl1_heitz.TabIndex = 1;
            this.textBox_gw_riso_skl1_heitz.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_skl1_heitz.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_skl1_heitz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_skl1_heitz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_skl1_heitz.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_skl2
            // 
            this.label_gw_riso_skl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_skl2.Location = new System.Drawing.Point(10, 75);
            this.label_gw_riso_skl2.Name = "label_gw_riso_skl2";
            this.label_gw_riso_skl2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_skl2
            // 
            this.textBox_gw_riso_skl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_skl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_skl2.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_riso_skl2.MaxLength = 10;
            this.textBox_gw_riso_skl2.Name = "textBox_gw_riso_skl2";
            this.textBox_gw_riso_skl2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_skl2.TabIndex = 2;
            this.textBox_gw_riso_skl2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_skl2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_skl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_skl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_skl2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_skl3
            // 
            this.label_gw_riso_skl3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_skl3.Location = new System.Drawing.Point(10, 110);
            this.label_gw_riso_skl3.Name = "label_gw_riso_skl3";
            this.label_gw_riso_skl3.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_skl3
            // 
            this.textBox_gw_riso_skl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_skl3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_skl3.Location = new System.Drawing.Point(450, 110);
            this.textBox_gw_riso_skl3.MaxLength = 10;
            this.textBox_gw_riso_skl3.Name = "textBox_gw_riso_skl3";
            this.textBox_gw_riso_skl3.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_skl3.TabIndex = 3;
            this.textBox_gw_riso_skl3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_skl3.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_skl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_skl3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_skl3.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_vde751_skl1
            // 
            this.label_gw_riso_vde751_skl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_vde751_skl1.Location = new System.Drawing.Point(10, 145);
            this.label_gw_riso_vde751_skl1.Name = "label_gw_riso_vde751_skl1";
            this.label_gw_riso_vde751_skl1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_vde751_skl1
            // 
            this.textBox_gw_riso_vde751_skl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_vde751_skl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_vde751_skl1.Location = new System.Drawing.Point(450, 145);
            this.textBox_gw_riso_vde751_skl1.MaxLength = 10;
            this.textBox_gw_riso_vde751_skl1.Name = "textBox_gw_riso_vde751_skl1";
            this.textBox_gw_riso_vde751_skl1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_vde751_skl1.TabIndex = 4;
            this.textBox_gw_riso_vde751_skl1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_vde751_skl1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_vde751_skl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_vde751_skl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_vde751_skl1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_vde751_skl2
            // 
            this.label_gw_riso_vde751_skl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_vde751_skl2.Location = new System.Drawing.Point(10, 180);
            this.label_gw_riso_vde751_skl2.Name = "label_gw_riso_vde751_skl2";
            this.label_gw_riso_vde751_skl2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_vde751_skl2
            // 
            this.textBox_gw_riso_vde751_skl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_vde751_skl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_vde751_skl2.Location = new System.Drawing.Point(450, 180);
            this.textBox_gw_riso_vde751_skl2.MaxLength = 10;
            this.textBox_gw_riso_vde751_skl2.Name = "textBox_gw_riso_vde751_skl2";
            this.textBox_gw_riso_vde751_skl2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_vde751_skl2.TabIndex = 5;
            this.textBox_gw_riso_vde751_skl2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_vde751_skl2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_vde751_skl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_vde751_skl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_vde751_skl2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_vde751_cf
            // 
            this.label_gw_riso_vde751_cf.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_vde751_cf.Location = new System.Drawing.Point(10, 215);
            this.label_gw_riso_vde751_cf.Name = "label_gw_riso_vde751_cf";
            this.label_gw_riso_vde751_cf.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_vde751_cf
            // 
            this.textBox_gw_riso_vde751_cf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_vde751_cf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_vde751_cf.Location = new System.Drawing.Point(450, 215);
            this.textBox_gw_riso_vde751_cf.MaxLength = 10;
            this.textBox_gw_riso_vde751_cf.Name = "textBox_gw_riso_vde751_cf";
            this.textBox_gw_riso_vde751_cf.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_vde751_cf.TabIndex = 6;
            this.textBox_gw_riso_vde751_cf.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_vde751_cf.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_vde751_cf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_vde751_cf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_vde751_cf.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso1_vde544
            // 
            this.label_gw_riso1_vde544.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso1_vde544.Location = new System.Drawing.Point(10, 250);
            this.label_gw_riso1_vde544.Name = "label_gw_riso1_vde544";
            this.label_gw_riso1_vde544.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso1_vde544
            // 
            this.textBox_gw_riso1_vde544.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso1_vde544.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso1_vde544.Location = new System.Drawing.Point(450, 250);
            this.textBox_gw_riso1_vde544.MaxLength = 10;
            this.textBox_gw_riso1_vde544.Name = "textBox_gw_riso1_vde544";
            this.textBox_gw_riso1_vde544.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso1_vde544.TabIndex = 7;
            this.textBox_gw_riso1_vde544.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso1_vde544.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso1_vde544.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso1_vde544.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso1_vde544.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso2_vde544
            // 
            this.label_gw_riso2_vde544.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso2_vde544.Location = new System.Drawing.Point(10, 285);
            this.label_gw_riso2_vde544.Name = "label_gw_riso2_vde544";
            this.label_gw_riso2_vde544.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso2_vde544
            // 
            this.textBox_gw_riso2_vde544.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso2_vde544.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso2_vde544.Location = new System.Drawing.Point(450, 285);
            this.textBox_gw_riso2_vde544.MaxLength = 10;
            this.textBox_gw_riso2_vde544.Name = "textBox_gw_riso2_vde544";
            this.textBox_gw_riso2_vde544.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso2_vde544.TabIndex = 8;
            this.textBox_gw_riso2_vde544.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso2_vde544.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso2_vde544.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso2_vde544.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso2_vde544.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso3_vde544
            // 
            this.label_gw_riso3_vde544.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso3_vde544.Location = new System.Drawing.Point(10, 320);
            this.label_gw_riso3_vde544.Name = "label_gw_riso3_vde544";
            this.label_gw_riso3_vde544.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso3_vde544
            // 
            this.textBox_gw_riso3_vde544.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso3_vde544.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso3_vde544.Location = new System.Drawing.Point(450, 320);
            this.textBox_gw_riso3_vde544.MaxLength = 10;
            this.textBox_gw_riso3_vde544.Name = "textBox_gw_riso3_vde544";
            this.textBox_gw_riso3_vde544.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso3_vde544.TabIndex = 9;
            this.textBox_gw_riso3_vde544.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso3_vde544.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso3_vde544.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso3_vde544.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso3_vde544.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_spg_prim_pe
            // 
            this.label_gw_riso_spg_prim_pe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_spg_prim_pe.Location = new System.Drawing.Point(10, 355);
            this.label_gw_riso_spg_prim_pe.Name = "label_gw_riso_spg_prim_pe";
            this.label_gw_riso_spg_prim_pe.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_spg_prim_pe
            // 
            this.textBox_gw_riso_spg_prim_pe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_spg_prim_pe.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_spg_prim_pe.Location = new System.Drawing.Point(450, 355);
            this.textBox_gw_riso_spg_prim_pe.MaxLength = 10;
            this.textBox_gw_riso_spg_prim_pe.Name = "textBox_gw_riso_spg_prim_pe";
            this.textBox_gw_riso_spg_prim_pe.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_spg_prim_pe.TabIndex = 10;
            this.textBox_gw_riso_spg_prim_pe.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_spg_prim_pe.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_spg_prim_pe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_spg_prim_pe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_spg_prim_pe.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_spg_sek_pe
            // 
            this.label_gw_riso_spg_sek_pe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_spg_sek_pe.Location = new System.Drawing.Point(10, 390);
            this.label_gw_riso_spg_sek_pe.Name = "label_gw_riso_spg_sek_pe";
            this.label_gw_riso_spg_sek_pe.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_spg_sek_pe
            // 
            this.textBox_gw_riso_spg_sek_pe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_spg_sek_pe.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_spg_sek_pe.Location = new System.Drawing.Point(450, 390);
            this.textBox_gw_riso_spg_sek_pe.MaxLength = 10;
            this.textBox_gw_riso_spg_sek_pe.Name = "textBox_gw_riso_spg_sek_pe";
            this.textBox_gw_riso_spg_sek_pe.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_spg_sek_pe.TabIndex = 11;
            this.textBox_gw_riso_spg_sek_pe.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_spg_sek_pe.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_spg_sek_pe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_spg_sek_pe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_spg_sek_pe.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_riso_spg_prim_sek
            // 
            this.label_gw_riso_spg_prim_sek.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_riso_spg_prim_sek.Location = new System.Drawing.Point(10, 425);
            this.label_gw_riso_spg_prim_sek.Name = "label_gw_riso_spg_prim_sek";
            this.label_gw_riso_spg_prim_sek.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_riso_spg_prim_sek
            // 
            this.textBox_gw_riso_spg_prim_sek.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_riso_spg_prim_sek.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_riso_spg_prim_sek.Location = new System.Drawing.Point(450, 425);
            this.textBox_gw_riso_spg_prim_sek.MaxLength = 10;
            this.textBox_gw_riso_spg_prim_sek.Name = "textBox_gw_riso_spg_prim_sek";
            this.textBox_gw_riso_spg_prim_sek.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_riso_spg_prim_sek.TabIndex = 12;
            this.textBox_gw_riso_spg_prim_sek.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_riso_spg_prim_sek.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_riso_spg_prim_sek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_riso_spg_prim_sek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_riso_spg_prim_sek.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // tabPage_PRCD
            // 
            this.tabPage_PRCD.Controls.Add(this.label_gw_rcd_iausl);
            this.tabPage_PRCD.Controls.Add(this.textBox_gw_rcd_iausl);
            this.tabPage_PRCD.Controls.Add(this.label_gw_rcd_tausl_i1);
            this.tabPage_PRCD.Controls.Add(this.textBox_gw_rcd_tausl_i1);
            this.tabPage_PRCD.Controls.Add(this.label_gw_rcd_tausl_i5);
            this.tabPage_PRCD.Controls.Add(this.textBox_gw_rcd_tausl_i5);
            this.tabPage_PRCD.Controls.Add(this.label_gw_rcd_tausl_i1_2);
            this.tabPage_PRCD.Controls.Add(this.textBox_gw_rcd_tausl_i1_2);
            this.tabPage_PRCD.Controls.Add(this.label_gw_rcd_uber);
            this.tabPage_PRCD.Controls.Add(this.textBox_gw_rcd_uber);
            this.tabPage_PRCD.AutoScroll = true;
            this.tabPage_PRCD.Name = "tabPage_PRCD";
            this.tabPage_PRCD.Size = new System.Drawing.Size(632, 374);
            this.tabPage_PRCD.TabIndex = 2;
            // 
            // label_gw_rcd_iausl
            // 
            this.label_gw_rcd_iausl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rcd_iausl.Location = new System.Drawing.Point(10, 5);
            this.label_gw_rcd_iausl.Name = "label_gw_rcd_iausl";
            this.label_gw_rcd_iausl.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rcd_iausl
            // 
            this.textBox_gw_rcd_iausl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rcd_iausl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rcd_iausl.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_rcd_iausl.MaxLength = 10;
            this.textBox_gw_rcd_iausl.Name = "textBox_gw_rcd_iausl";
            this.textBox_gw_rcd_iausl.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rcd_iausl.TabIndex = 0;
            this.textBox_gw_rcd_iausl.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rcd_iausl.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rcd_iausl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rcd_iausl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rcd_iausl.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rcd_tausl_i1
            // 
            this.label_gw_rcd_tausl_i1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rcd_tausl_i1.Location = new System.Drawing.Point(10, 40);
            this.label_gw_rcd_tausl_i1.Name = "label_gw_rcd_tausl_i1";
            this.label_gw_rcd_tausl_i1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rcd_tausl_i1
            // 
            this.textBox_gw_rcd_tausl_i1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rcd_tausl_i1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rcd_tausl_i1.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_rcd_tausl_i1.MaxLength = 10;
            this.textBox_gw_rcd_tausl_i1.Name = "textBox_gw_rcd_tausl_i1";
            this.textBox_gw_rcd_tausl_i1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rcd_tausl_i1.TabIndex = 1;
            this.textBox_gw_rcd_tausl_i1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rcd_tausl_i1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rcd_tausl_i1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rcd_tausl_i1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rcd_tausl_i1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rcd_tausl_i5
            // 
            this.label_gw_rcd_tausl_i5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rcd_tausl_i5.Location = new System.Drawing.Point(10, 75);
            this.label_gw_rcd_tausl_i5.Name = "label_gw_rcd_tausl_i5";
            this.label_gw_rcd_tausl_i5.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rcd_tausl_i5
            // 
            this.textBox_gw_rcd_tausl_i5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rcd_tausl_i5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rcd_tausl_i5.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_rcd_tausl_i5.MaxLength = 10;
            this.textBox_gw_rcd_tausl_i5.Name = "textBox_gw_rcd_tausl_i5";
            this.textBox_gw_rcd_tausl_i5.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rcd_tausl_i5.TabIndex = 2;
            this.textBox_gw_rcd_tausl_i5.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rcd_tausl_i5.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rcd_tausl_i5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rcd_tausl_i5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rcd_tausl_i5.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rcd_tausl_i1_2
            // 
            this.label_gw_rcd_tausl_i1_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rcd_tausl_i1_2.Location = new System.Drawing.Point(10, 110);
            this.label_gw_rcd_tausl_i1_2.Name = "label_gw_rcd_tausl_i1_2";
            this.label_gw_rcd_tausl_i1_2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rcd_tausl_i1_2
            // 
            this.textBox_gw_rcd_tausl_i1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rcd_tausl_i1_2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rcd_tausl_i1_2.Location = new System.Drawing.Point(450, 110);
            this.textBox_gw_rcd_tausl_i1_2.MaxLength = 10;
            this.textBox_gw_rcd_tausl_i1_2.Name = "textBox_gw_rcd_tausl_i1_2";
            this.textBox_gw_rcd_tausl_i1_2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rcd_tausl_i1_2.TabIndex = 3;
            this.textBox_gw_rcd_tausl_i1_2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rcd_tausl_i1_2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rcd_tausl_i1_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rcd_tausl_i1_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rcd_tausl_i1_2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rcd_uber
            // 
            this.label_gw_rcd_uber.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rcd_uber.Location = new System.Drawing.Point(10, 145);
            this.label_gw_rcd_uber.Name = "label_gw_rcd_uber";
            this.label_gw_rcd_uber.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rcd_uber
            // 
            this.textBox_gw_rcd_uber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rcd_uber.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rcd_uber.Location = new System.Drawing.Point(450, 145);
            this.textBox_gw_rcd_uber.MaxLength = 10;
            this.textBox_gw_rcd_uber.Name = "textBox_gw_rcd_uber";
            this.textBox_gw_rcd_uber.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rcd_uber.TabIndex = 4;
            this.textBox_gw_rcd_uber.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rcd_uber.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rcd_uber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rcd_uber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rcd_uber.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // tabPage_IABL
            // 
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_skl1);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_skl1);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_skl2);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_skl2);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_schw);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_schw);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_vde751_skl1);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_vde751_skl1);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_vde751_skl2);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_vde751_skl2);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_pabl_bf_ac);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_pabl_bf_ac);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_pabl_cf_ac);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_pabl_cf_ac);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_vde751_anm_1_3);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_vde751_anm_1_3);
            this.tabPage_IABL.Controls.Add(this.label_gw_iabl_vde751_anm_2);
            this.tabPage_IABL.Controls.Add(this.textBox_gw_iabl_vde751_anm_2);
            this.tabPage_IABL.AutoScroll = true;
            this.tabPage_IABL.Name = "tabPage_IABL";
            this.tabPage_IABL.Size = new System.Drawing.Size(632, 374);
            this.tabPage_IABL.TabIndex = 3;
            // 
            // label_gw_iabl_skl1
            // 
            this.label_gw_iabl_skl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_skl1.Location = new System.Drawing.Point(10, 5);
            this.label_gw_iabl_skl1.Name = "label_gw_iabl_skl1";
            this.label_gw_iabl_skl1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_skl1
            // 
            this.textBox_gw_iabl_skl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_skl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_skl1.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_iabl_skl1.MaxLength = 10;
            this.textBox_gw_iabl_skl1.Name = "textBox_gw_iabl_skl1";
            this.textBox_gw_iabl_skl1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_skl1.TabIndex = 0;
            this.textBox_gw_iabl_skl1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_skl1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_skl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_skl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_skl1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_skl2
            // 
            this.label_gw_iabl_skl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_skl2.Location = new System.Drawing.Point(10, 40);
            this.label_gw_iabl_skl2.Name = "label_gw_iabl_skl2";
            this.label_gw_iabl_skl2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_skl2
            // 
            this.textBox_gw_iabl_skl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_skl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_skl2.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_iabl_skl2.MaxLength = 10;
            this.textBox_gw_iabl_skl2.Name = "textBox_gw_iabl_skl2";
            this.textBox_gw_iabl_skl2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_skl2.TabIndex = 1;
            this.textBox_gw_iabl_skl2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_skl2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_skl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_skl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_skl2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_schw
            // 
            this.label_gw_iabl_schw.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_schw.Location = new System.Drawing.Point(10, 75);
            this.label_gw_iabl_schw.Name = "label_gw_iabl_schw";
            this.label_gw_iabl_schw.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_schw
            // 
            this.textBox_gw_iabl_schw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_schw.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_schw.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_iabl_schw.MaxLength = 10;
            this.textBox_gw_iabl_schw.Name = "textBox_gw_iabl_schw";
            this.textBox_gw_iabl_schw.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_schw.TabIndex = 2;
            this.textBox_gw_iabl_schw.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_schw.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_schw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_schw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_schw.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_vde751_skl1
            // 
            this.label_gw_iabl_vde751_skl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_vde751_skl1.Location = new System.Drawing.Point(10, 110);
            this.label_gw_iabl_vde751_skl1.Name = "label_gw_iabl_vde751_skl1";
            this.label_gw_iabl_vde751_skl1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_vde751_skl1
            // 
            this.textBox_gw_iabl_vde751_skl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_vde751_skl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_vde751_skl1.Location = new System.Drawing.Point(450, 110);
            this.textBox_gw_iabl_vde751_skl1.MaxLength = 10;
            this.textBox_gw_iabl_vde751_skl1.Name = "textBox_gw_iabl_vde751_skl1";
            this.textBox_gw_iabl_vde751_skl1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_vde751_skl1.TabIndex = 3;
            this.textBox_gw_iabl_vde751_skl1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_vde751_skl1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_vde751_skl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_vde751_skl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_vde751_skl1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_vde751_skl2
            // 
            this.label_gw_iabl_vde751_skl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_vde751_skl2.Location = new System.Drawing.Point(10, 145);
            this.label_gw_iabl_vde751_skl2.Name = "label_gw_iabl_vde751_skl2";
            this.label_gw_iabl_vde751_skl2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_vde751_skl2
            // 
            this.textBox_gw_iabl_vde751_skl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_vde751_skl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_vde751_skl2.Location = new System.Drawing.Point(450, 145);
            this.textBox_gw_iabl_vde751_skl2.MaxLength = 10;
            this.textBox_gw_iabl_vde751_skl2.Name = "textBox_gw_iabl_vde751_skl2";
            this.textBox_gw_iabl_vde751_skl2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_vde751_skl2.TabIndex = 4;
            this.textBox_gw_iabl_vde751_skl2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_vde751_skl2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_vde751_skl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_vde751_skl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_vde751_skl2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_pabl_bf_ac
            // 
            this.label_gw_iabl_pabl_bf_ac.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_pabl_bf_ac.Location = new System.Drawing.Point(10, 180);
            this.label_gw_iabl_pabl_bf_ac.Name = "label_gw_iabl_pabl_bf_ac";
            this.label_gw_iabl_pabl_bf_ac.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_pabl_bf_ac
            // 
            this.textBox_gw_iabl_pabl_bf_ac.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_pabl_bf_ac.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_pabl_bf_ac.Location = new System.Drawing.Point(450, 180);
            this.textBox_gw_iabl_pabl_bf_ac.MaxLength = 10;
            this.textBox_gw_iabl_pabl_bf_ac.Name = "textBox_gw_iabl_pabl_bf_ac";
            this.textBox_gw_iabl_pabl_bf_ac.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_pabl_bf_ac.TabIndex = 5;
            this.textBox_gw_iabl_pabl_bf_ac.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_pabl_bf_ac.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_pabl_bf_ac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_pabl_bf_ac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_pabl_bf_ac.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_pabl_cf_ac
            // 
            this.label_gw_iabl_pabl_cf_ac.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_pabl_cf_ac.Location = new System.Drawing.Point(10, 215);
            this.label_gw_iabl_pabl_cf_ac.Name = "label_gw_iabl_pabl_cf_ac";
            this.label_gw_iabl_pabl_cf_ac.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_pabl_cf_ac
            // 
            this.textBox_gw_iabl_pabl_cf_ac.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_pabl_cf_ac.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_pabl_cf_ac.Location = new System.Drawing.Point(450, 215);
            this.textBox_gw_iabl_pabl_cf_ac.MaxLength = 10;
            this.textBox_gw_iabl_pabl_cf_ac.Name = "textBox_gw_iabl_pabl_cf_ac";
            this.textBox_gw_iabl_pabl_cf_ac.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_pabl_cf_ac.TabIndex = 6;
            this.textBox_gw_iabl_pabl_cf_ac.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_pabl_cf_ac.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_pabl_cf_ac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_pabl_cf_ac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_pabl_cf_ac.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_vde751_anm_1_3
            // 
            this.label_gw_iabl_vde751_anm_1_3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_vde751_anm_1_3.Location = new System.Drawing.Point(10, 250);
            this.label_gw_iabl_vde751_anm_1_3.Name = "label_gw_iabl_vde751_anm_1_3";
            this.label_gw_iabl_vde751_anm_1_3.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_vde751_anm_1_3
            // 
            this.textBox_gw_iabl_vde751_anm_1_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_vde751_anm_1_3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_vde751_anm_1_3.Location = new System.Drawing.Point(450, 250);
            this.textBox_gw_iabl_vde751_anm_1_3.MaxLength = 10;
            this.textBox_gw_iabl_vde751_anm_1_3.Name = "textBox_gw_iabl_vde751_anm_1_3";
            this.textBox_gw_iabl_vde751_anm_1_3.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_vde751_anm_1_3.TabIndex = 7;
            this.textBox_gw_iabl_vde751_anm_1_3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_vde751_anm_1_3.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_vde751_anm_1_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_vde751_anm_1_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_vde751_anm_1_3.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_iabl_vde751_anm_2
            // 
            this.label_gw_iabl_vde751_anm_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_iabl_vde751_anm_2.Location = new System.Drawing.Point(10, 285);
            this.label_gw_iabl_vde751_anm_2.Name = "label_gw_iabl_vde751_anm_2";
            this.label_gw_iabl_vde751_anm_2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_iabl_vde751_anm_2
            // 
            this.textBox_gw_iabl_vde751_anm_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_iabl_vde751_anm_2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_iabl_vde751_anm_2.Location = new System.Drawing.Point(450, 285);
            this.textBox_gw_iabl_vde751_anm_2.MaxLength = 10;
            this.textBox_gw_iabl_vde751_anm_2.Name = "textBox_gw_iabl_vde751_anm_2";
            this.textBox_gw_iabl_vde751_anm_2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_iabl_vde751_anm_2.TabIndex = 8;
            this.textBox_gw_iabl_vde751_anm_2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_iabl_vde751_anm_2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_iabl_vde751_anm_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_iabl_vde751_anm_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_iabl_vde751_anm_2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // tabPage_IBER
            // 
            this.tabPage_IBER.Controls.Add(this.label_gw_ib);
            this.tabPage_IBER.Controls.Add(this.textBox_gw_ib);
            this.tabPage_IBER.Controls.Add(this.label_gw_ib_schw);
            this.tabPage_IBER.Controls.Add(this.textBox_gw_ib_schw);
            this.tabPage_IBER.Controls.Add(this.label_gw_ib_schw_ausg);
            this.tabPage_IBER.Controls.Add(this.textBox_gw_ib_schw_ausg);
            this.tabPage_IBER.Controls.Add(this.label_gw_ib_id_skl1);
            this.tabPage_IBER.Controls.Add(this.textBox_gw_ib_id_skl1);
            this.tabPage_IBER.Controls.Add(this.label_gw_ib_id_skl2);
            this.tabPage_IBER.Controls.Add(this.textBox_gw_ib_id_skl2);
            this.tabPage_IBER.AutoScroll = true;
            this.tabPage_IBER.Name = "tabPage_IBER";
            this.tabPage_IBER.Size = new System.Drawing.Size(632, 374);
            this.tabPage_IBER.TabIndex = 4;
            // 
            // label_gw_ib
            // 
            this.label_gw_ib.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_ib.Location = new System.Drawing.Point(10, 5);
            this.label_gw_ib.Name = "label_gw_ib";
            this.label_gw_ib.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_ib
            // 
            this.textBox_gw_ib.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_ib.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_ib.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_ib.MaxLength = 10;
            this.textBox_gw_ib.Name = "textBox_gw_ib";
            this.textBox_gw_ib.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_ib.TabIndex = 0;
            this.textBox_gw_ib.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_ib.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_ib.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_ib.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_ib.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_ib_schw
            // 
            this.label_gw_ib_schw.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_ib_schw.Location = new System.Drawing.Point(10, 40);
            this.label_gw_ib_schw.Name = "label_gw_ib_schw";
            this.label_gw_ib_schw.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_ib_schw
            // 
            this.textBox_gw_ib_schw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_ib_schw.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_ib_schw.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_ib_schw.MaxLength = 10;
            this.textBox_gw_ib_schw.Name = "textBox_gw_ib_schw";
            this.textBox_gw_ib_schw.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_ib_schw.TabIndex = 1;
            this.textBox_gw_ib_schw.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_ib_schw.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_ib_schw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_ib_schw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_ib_schw.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_ib_schw_ausg
            // 
            this.label_gw_ib_schw_ausg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_ib_schw_ausg.Location = new System.Drawing.Point(10, 75);
            this.label_gw_ib_schw_ausg.Name = "label_gw_ib_schw_ausg";
            this.label_gw_ib_schw_ausg.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_ib_schw_ausg
            // 
            this.textBox_gw_ib_schw_ausg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_ib_schw_ausg.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_ib_schw_ausg.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_ib_schw_ausg.MaxLength = 10;
            this.textBox_gw_ib_schw_ausg.Name = "textBox_gw_ib_schw_ausg";
            this.textBox_gw_ib_schw_ausg.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_ib_schw_ausg.TabIndex = 2;
            this.textBox_gw_ib_schw_ausg.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_ib_schw_ausg.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_ib_schw_ausg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_ib_schw_ausg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_ib_schw_ausg.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_ib_id_skl1
            // 
            this.label_gw_ib_id_skl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_ib_id_skl1.Location = new System.Drawing.Point(10, 110);
            this.label_gw_ib_id_skl1.Name = "label_gw_ib_id_skl1";
            this.label_gw_ib_id_skl1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_ib_id_skl1
            // 
            this.textBox_gw_ib_id_skl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_ib_id_skl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_ib_id_skl1.Location = new System.Drawing.Point(450, 110);
            this.textBox_gw_ib_id_skl1.MaxLength = 10;
            this.textBox_gw_ib_id_skl1.Name = "textBox_gw_ib_id_skl1";
            this.textBox_gw_ib_id_skl1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_ib_id_skl1.TabIndex = 3;
            this.textBox_gw_ib_id_skl1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_ib_id_skl1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_ib_id_skl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_ib_id_skl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_ib_id_skl1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_ib_id_skl2
            // 
            this.label_gw_ib_id_skl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_ib_id_skl2.Location = new System.Drawing.Point(10, 145);
            this.label_gw_ib_id_skl2.Name = "label_gw_ib_id_skl2";
            this.label_gw_ib_id_skl2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_ib_id_skl2
            // 
            this.textBox_gw_ib_id_skl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_ib_id_skl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_ib_id_skl2.Location = new System.Drawing.Point(450, 145);
            this.textBox_gw_ib_id_skl2.MaxLength = 10;
            this.textBox_gw_ib_id_skl2.Name = "textBox_gw_ib_id_skl2";
            this.textBox_gw_ib_id_skl2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_ib_id_skl2.TabIndex = 4;
            this.textBox_gw_ib_id_skl2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_ib_id_skl2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_ib_id_skl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_ib_id_skl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_ib_id_skl2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // tabPage_Funkt
            // 
            this.tabPage_Funkt.Controls.Add(this.label_gw_funkt_if_skl1);
            this.tabPage_Funkt.Controls.Add(this.textBox_gw_funkt_skl1);
            this.tabPage_Funkt.Controls.Add(this.label_gw_funkt_if_skl2);
            this.tabPage_Funkt.Controls.Add(this.textBox_gw_funkt_skl2);
            this.tabPage_Funkt.Controls.Add(this.label_gw_funkt_vde751_skl1);
            this.tabPage_Funkt.Controls.Add(this.textBox_gw_funkt_vde751_skl1);
            this.tabPage_Funkt.Controls.Add(this.label_gw_funkt_vde751_skl2);
            this.tabPage_Funkt.Controls.Add(this.textBox_gw_funkt_vde751_skl2);
            this.tabPage_Funkt.AutoScroll = true;
            this.tabPage_Funkt.Name = "tabPage_Funkt";
            this.tabPage_Funkt.Size = new System.Drawing.Size(632, 374);
            this.tabPage_Funkt.TabIndex = 5;
            // 
            // label_gw_funkt_if_skl1
            // 
            this.label_gw_funkt_if_skl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_funkt_if_skl1.Location = new System.Drawing.Point(10, 5);
            this.label_gw_funkt_if_skl1.Name = "label_gw_funkt_if_skl1";
            this.label_gw_funkt_if_skl1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_funkt_skl1
            // 
            this.textBox_gw_funkt_skl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_funkt_skl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_funkt_skl1.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_funkt_skl1.MaxLength = 10;
            this.textBox_gw_funkt_skl1.Name = "textBox_gw_funkt_skl1";
            this.textBox_gw_funkt_skl1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_funkt_skl1.TabIndex = 0;
            this.textBox_gw_funkt_skl1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_funkt_skl1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_funkt_skl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_funkt_skl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_funkt_skl1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_funkt_if_skl2
            // 
            this.label_gw_funkt_if_skl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_funkt_if_skl2.Location = new System.Drawing.Point(10, 40);
            this.label_gw_funkt_if_skl2.Name = "label_gw_funkt_if_skl2";
            this.label_gw_funkt_if_skl2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_funkt_skl2
            // 
            this.textBox_gw_funkt_skl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_funkt_skl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_funkt_skl2.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_funkt_skl2.MaxLength = 10;
            this.textBox_gw_funkt_skl2.Name = "textBox_gw_funkt_skl2";
            this.textBox_gw_funkt_skl2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_funkt_skl2.TabIndex = 1;
            this.textBox_gw_funkt_skl2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_funkt_skl2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_funkt_skl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_funkt_skl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_funkt_skl2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_funkt_vde751_skl1
            // 
            this.label_gw_funkt_vde751_skl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_funkt_vde751_skl1.Location = new System.Drawing.Point(10, 75);
            this.label_gw_funkt_vde751_skl1.Name = "label_gw_funkt_vde751_skl1";
            this.label_gw_funkt_vde751_skl1.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_funkt_vde751_skl1
            // 
            this.textBox_gw_funkt_vde751_skl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_funkt_vde751_skl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_funkt_vde751_skl1.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_funkt_vde751_skl1.MaxLength = 10;
            this.textBox_gw_funkt_vde751_skl1.Name = "textBox_gw_funkt_vde751_skl1";
            this.textBox_gw_funkt_vde751_skl1.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_funkt_vde751_skl1.TabIndex = 2;
            this.textBox_gw_funkt_vde751_skl1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_funkt_vde751_skl1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_funkt_vde751_skl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_funkt_vde751_skl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_funkt_vde751_skl1.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_funkt_vde751_skl2
            // 
            this.label_gw_funkt_vde751_skl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_funkt_vde751_skl2.Location = new System.Drawing.Point(10, 110);
            this.label_gw_funkt_vde751_skl2.Name = "label_gw_funkt_vde751_skl2";
            this.label_gw_funkt_vde751_skl2.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_funkt_vde751_skl2
            // 
            this.textBox_gw_funkt_vde751_skl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_funkt_vde751_skl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_funkt_vde751_skl2.Location = new System.Drawing.Point(450, 110);
            this.textBox_gw_funkt_vde751_skl2.MaxLength = 10;
            this.textBox_gw_funkt_vde751_skl2.Name = "textBox_gw_funkt_vde751_skl2";
            this.textBox_gw_funkt_vde751_skl2.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_funkt_vde751_skl2.TabIndex = 3;
            this.textBox_gw_funkt_vde751_skl2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_funkt_vde751_skl2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_funkt_vde751_skl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_funkt_vde751_skl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_funkt_vde751_skl2.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // tabPage_PELV
            // 
            this.tabPage_PELV.Controls.Add(this.label_gw_upe);
            this.tabPage_PELV.Controls.Add(this.textBox_gw_upe);
            this.tabPage_PELV.Controls.Add(this.label_gw_uschw);
            this.tabPage_PELV.Controls.Add(this.textBox_gw_uschw);
            this.tabPage_PELV.AutoScroll = true;
            this.tabPage_PELV.Name = "tabPage_PELV";
            this.tabPage_PELV.Size = new System.Drawing.Size(632, 374);
            this.tabPage_PELV.TabIndex = 6;
            // 
            // label_gw_upe
            // 
            this.label_gw_upe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_upe.Location = new System.Drawing.Point(10, 5);
            this.label_gw_upe.Name = "label_gw_upe";
            this.label_gw_upe.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_upe
            // 
            this.textBox_gw_upe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_upe.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_upe.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_upe.MaxLength = 10;
            this.textBox_gw_upe.Name = "textBox_gw_upe";
            this.textBox_gw_upe.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_upe.TabIndex = 0;
            this.textBox_gw_upe.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_upe.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_upe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_upe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_upe.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_uschw
            // 
            this.label_gw_uschw.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_uschw.Location = new System.Drawing.Point(10, 40);
            this.label_gw_uschw.Name = "label_gw_uschw";
            this.label_gw_uschw.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_uschw
            // 
            this.textBox_gw_uschw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_uschw.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_uschw.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_uschw.MaxLength = 10;
            this.textBox_gw_uschw.Name = "textBox_gw_uschw";
            this.textBox_gw_uschw.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_uschw.TabIndex = 1;
            this.textBox_gw_uschw.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_uschw.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_uschw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_uschw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_uschw.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // tabPage_Kabel
            // 
            this.tabPage_Kabel.Controls.Add(this.label_gw_leit_laenge);
            this.tabPage_Kabel.Controls.Add(this.textBox_gw_leit_laenge);
            this.tabPage_Kabel.Controls.Add(this.label_gw_leit_quersch);
            this.tabPage_Kabel.Controls.Add(this.textBox_gw_leit_quersch);
            this.tabPage_Kabel.Controls.Add(this.label_gw_anz_leiter);
            this.tabPage_Kabel.Controls.Add(this.textBox_gw_anz_leiter);
            this.tabPage_Kabel.Controls.Add(this.label_gw_rleitung);
            this.tabPage_Kabel.Controls.Add(this.textBox_gw_rleitung);
            this.tabPage_Kabel.AutoScroll = true;
            this.tabPage_Kabel.Name = "tabPage_Kabel";
            this.tabPage_Kabel.Size = new System.Drawing.Size(632, 374);
            this.tabPage_Kabel.TabIndex = 7;
            // 
            // label_gw_leit_laenge
            // 
            this.label_gw_leit_laenge.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_leit_laenge.Location = new System.Drawing.Point(10, 5);
            this.label_gw_leit_laenge.Name = "label_gw_leit_laenge";
            this.label_gw_leit_laenge.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_leit_laenge
            // 
            this.textBox_gw_leit_laenge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_leit_laenge.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_leit_laenge.Location = new System.Drawing.Point(450, 5);
            this.textBox_gw_leit_laenge.MaxLength = 10;
            this.textBox_gw_leit_laenge.Name = "textBox_gw_leit_laenge";
            this.textBox_gw_leit_laenge.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_leit_laenge.TabIndex = 0;
            this.textBox_gw_leit_laenge.TextChanged += new System.EventHandler(this.textBox_gw_leit_laenge_TextChanged);
            this.textBox_gw_leit_laenge.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_leit_laenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_leit_laenge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_leit_laenge.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_leit_quersch
            // 
            this.label_gw_leit_quersch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_leit_quersch.Location = new System.Drawing.Point(10, 40);
            this.label_gw_leit_quersch.Name = "label_gw_leit_quersch";
            this.label_gw_leit_quersch.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_leit_quersch
            // 
            this.textBox_gw_leit_quersch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_leit_quersch.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_leit_quersch.Location = new System.Drawing.Point(450, 40);
            this.textBox_gw_leit_quersch.MaxLength = 10;
            this.textBox_gw_leit_quersch.Name = "textBox_gw_leit_quersch";
            this.textBox_gw_leit_quersch.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_leit_quersch.TabIndex = 1;
            this.textBox_gw_leit_quersch.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_leit_quersch.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_leit_quersch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_leit_quersch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_leit_quersch.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_anz_leiter
            // 
            this.label_gw_anz_leiter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_anz_leiter.Location = new System.Drawing.Point(10, 75);
            this.label_gw_anz_leiter.Name = "label_gw_anz_leiter";
            this.label_gw_anz_leiter.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_anz_leiter
            // 
            this.textBox_gw_anz_leiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_anz_leiter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_anz_leiter.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_anz_leiter.MaxLength = 10;
            this.textBox_gw_anz_leiter.Name = "textBox_gw_anz_leiter";
            this.textBox_gw_anz_leiter.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_anz_leiter.TabIndex = 2;
            this.textBox_gw_anz_leiter.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_anz_leiter.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_anz_leiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_anz_leiter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_anz_leiter.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // label_gw_rleitung
            // 
            this.label_gw_rleitung.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label_gw_rleitung.Location = new System.Drawing.Point(10, 75);
            this.label_gw_rleitung.Name = "label_gw_rleitung";
            this.label_gw_rleitung.Size = new System.Drawing.Size(440, 35);
            // 
            // textBox_gw_rleitung
            // 
            this.textBox_gw_rleitung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_rleitung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_rleitung.Location = new System.Drawing.Point(450, 75);
            this.textBox_gw_rleitung.MaxLength = 10;
            this.textBox_gw_rleitung.Name = "textBox_gw_rleitung";
            this.textBox_gw_rleitung.Size = new System.Drawing.Size(160, 35);
            this.textBox_gw_rleitung.TabIndex = 3;
            this.textBox_gw_rleitung.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_rleitung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_rleitung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            this.textBox_gw_rleitung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox_gw_rleitung.LostFocus += new System.EventHandler(this.textBox_LostFocus);
            // 
            // panel_setup_auswahl
            // 
            this.panel_setup_auswahl.Controls.Add(this.button_gr_werte);
            this.panel_setup_auswahl.Controls.Add(this.button_sys_setup);
            this.panel_setup_auswahl.Controls.Add(this.button_db);
            this.panel_setup_auswahl.Controls.Add(this.button_experten);
            this.panel_setup_auswahl.Controls.Add(this.button_date_time);
            this.panel_setup_auswahl.Controls.Add(this.button_kalibr);
            this.panel_setup_auswahl.Controls.Add(this.button_akku);
            this.panel_setup_auswahl.BackColor = System.Drawing.Color.Khaki;
            this.panel_setup_auswahl.Location = new System.Drawing.Point(0, 0);
            this.panel_setup_auswahl.Name = "panel_setup_auswahl";
            this.panel_setup_auswahl.Size = new System.Drawing.Size(640, 408);
            // 
            // button_gr_werte
            // 
            this.button_gr_werte.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_gr_werte.Location = new System.Drawing.Point(10, 20);
            this.button_gr_werte.Name = "button_gr_werte";
            this.button_gr_werte.Size = new System.Drawing.Size(300, 72);
            this.button_gr_werte.TabIndex = 0;
            this.button_gr_werte.Click += new System.EventHandler(this.button_gr_werte_Click);
            // 
            // button_sys_setup
            // 
            this.button_sys_setup.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_sys_setup.Location = new System.Drawing.Point(10, 112);
            this.button_sys_setup.Name = "button_sys_setup";
            this.button_sys_setup.Size = new System.Drawing.Size(300, 72);
            this.button_sys_setup.TabIndex = 1;
            this.button_sys_setup.Click += new System.EventHandler(this.button_sys_einst_Click);
            // 
            // button_db
            // 
            this.button_db.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_db.Location = new System.Drawing.Point(10, 204);
            this.button_db.Name = "button_db";
            this.button_db.Size = new System.Drawing.Size(300, 72);
            this.button_db.TabIndex = 2;
            this.button_db.Click += new System.EventHandler(this.button_db_Click);
            // 
            // button_experten
            // 
            this.button_experten.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_experten.Location = new System.Drawing.Point(10, 296);
            this.button_experten.Name = "button_experten";
            this.button_experten.Size = new System.Drawing.Size(300, 72);
            this.button_experten.TabIndex = 3;
            this.button_experten.Click += new System.EventHandler(this.button_experten_Click);
            // 
            // button_date_time
            // 
            this.button_date_time.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_date_time.Location = new System.Drawing.Point(330, 20);
            this.button_date_time.Name = "button_date_time";
            this.button_date_time.Size = new System.Drawing.Size(300, 72);
            this.button_date_time.TabIndex = 4;
            this.button_date_time.Click += new System.EventHandler(this.button_date_time_Click);
            // 
            // button_kalibr
            // 
            this.button_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_kalibr.Location = new System.Drawing.Point(330, 112);
            this.button_kalibr.Name = "button_kalibr";
            this.button_kalibr.Size = new System.Drawing.Size(300, 72);
            this.button_kalibr.TabIndex = 5;
            this.button_kalibr.Click += new System.EventHandler(this.button_kalibr_Click);
            // 
            // button_akku
            // 
            this.button_akku.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_akku.Location = new System.Drawing.Point(330, 204);
            this.button_akku.Name = "button_akku";
            this.button_akku.Size = new System.Drawing.Size(300, 72);
            this.button_akku.TabIndex = 6;
            this.button_akku.Click += new System.EventHandler(this.button_akku_Click);
            // 
            // panel_system_setup1
            // 
            this.panel_system_setup1.Controls.Add(this.button_scaner_einst);
            this.panel_system_setup1.Controls.Add(this.button_rfid_einst);
            this.panel_system_setup1.Controls.Add(this.button_pc_einst);
            this.panel_system_setup1.Controls.Add(this.button_drucker_einst);
            this.panel_system_setup1.Controls.Add(this.button_sys_daten);
            this.panel_system_setup1.Controls.Add(this.button_default);
            this.panel_system_setup1.Controls.Add(this.button_sprache);
            this.panel_system_setup1.Controls.Add(this.button_passwort);
            this.panel_system_setup1.AutoScroll = true;
            this.panel_system_setup1.BackColor = System.Drawing.Color.Khaki;
            this.panel_system_setup1.Location = new System.Drawing.Point(0, 0);
            this.panel_system_setup1.Name = "panel_system_setup1";
            this.panel_system_setup1.Size = new System.Drawing.Size(640, 408);
            // 
            // button_scaner_einst
            // 
            this.button_scaner_einst.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_scaner_einst.Location = new System.Drawing.Point(10, 20);
            this.button_scaner_einst.Name = "button_scaner_einst";
            this.button_scaner_einst.Size = new System.Drawing.Size(300, 72);
            this.button_scaner_einst.TabIndex = 0;
            this.button_scaner_einst.Click += new System.EventHandler(this.button_scaner_einst_Click);
            // 
            // button_rfid_einst
            // 
            this.button_rfid_einst.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_rfid_einst.Location = new System.Drawing.Point(10, 112);
            this.button_rfid_einst.Name = "button_rfid_einst";
            this.button_rfid_einst.Size = new System.Drawing.Size(300, 72);
            this.button_rfid_einst.TabIndex = 1;
            this.button_rfid_einst.Click += new System.EventHandler(this.button_rfid_einst_Click);
            // 
            // button_pc_einst
            // 
            this.button_pc_einst.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pc_einst.Location = new System.Drawing.Point(10, 204);
            this.button_pc_einst.Name = "button_pc_einst";
            this.button_pc_einst.Size = new System.Drawing.Size(300, 72);
            this.button_pc_einst.TabIndex = 2;
            this.button_pc_einst.Click += new System.EventHandler(this.button_pc_einst_Click);
            // 
            // button_drucker_einst
            // 
            this.button_drucker_einst.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_drucker_einst.Location = new System.Drawing.Point(10, 296);
            this.button_drucker_einst.Name = "button_drucker_einst";
            this.button_drucker_einst.Size = new System.Drawing.Size(300, 72);
            this.button_drucker_einst.TabIndex = 3;
            this.button_drucker_einst.Click += new System.EventHandler(this.button_drucker_einst_Click);
            // 
            // button_sys_daten
            // 
            this.button_sys_daten.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_sys_daten.Location = new System.Drawing.Point(330, 20);
            this.button_sys_daten.Name = "button_sys_daten";
            this.button_sys_daten.Size = new System.Drawing.Size(300, 72);
            this.button_sys_daten.TabIndex = 4;
            this.button_sys_daten.Click += new System.EventHandler(this.button_sys_dat_Click);
            // 
            // button_default
            // 
            this.button_default.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_default.Location = new System.Drawing.Point(330, 112);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(300, 72);
            this.button_default.TabIndex = 5;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // button_sprache
            // 
            this.button_sprache.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_sprache.Location = new System.Drawing.Point(330, 204);
            this.button_sprache.Name = "button_sprache";
            this.button_sprache.Size = new System.Drawing.Size(300, 72);
            this.button_sprache.TabIndex = 6;
            this.button_sprache.Click += new System.EventHandler(this.button_sprache_Click);
            // 
            // button_passwort
            // 
            this.button_passwort.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_passwort.Location = new System.Drawing.Point(330, 296);
            this.button_passwort.Name = "button_passwort";
            this.button_passwort.Size = new System.Drawing.Size(300, 72);
            this.button_passwort.TabIndex = 7;
            this.button_passwort.Click += new System.EventHandler(this.button_passwort_Click);
            // 
            // panel_system_setup2
            // 
            this.panel_system_setup2.Controls.Add(this.button_sys_grenzw);
            this.panel_system_setup2.Controls.Add(this.button_pr_ablauf);
            this.panel_system_setup2.Controls.Add(this.button_prueffirma);
            this.panel_system_setup2.Controls.Add(this.button_benutzer);
            this.panel_system_setup2.Controls.Add(this.button_boot_load_gui);
            this.panel_system_setup2.Controls.Add(this.button_boot_load_contr);
            this.panel_system_setup2.Controls.Add(this.button_sys_reset);
            this.panel_system_setup2.Controls.Add(this.button_sichtpr);
            this.panel_system_setup2.Controls.Add(this.button_full_scall_kalibr);
            this.panel_system_setup2.Controls.Add(this.button_hersteller_dat);
            this.panel_system_setup2.AutoScroll = true;
            this.panel_system_setup2.BackColor = System.Drawing.Color.Khaki;
            this.panel_system_setup2.Location = new System.Drawing.Point(0, 0);
            this.panel_system_setup2.Name = "panel_system_setup2";
            this.panel_system_setup2.Size = new System.Drawing.Size(640, 408);
            // 
            // button_sys_grenzw
            // 
            this.button_sys_grenzw.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_sys_grenzw.Location = new System.Drawing.Point(10, 20);
            this.button_sys_grenzw.Name = "button_sys_grenzw";
            this.button_sys_grenzw.Size = new System.Drawing.Size(300, 72);
            this.button_sys_grenzw.TabIndex = 0;
            this.button_sys_grenzw.Click += new System.EventHandler(this.button_sys_gr_werte_Click);
            // 
            // button_pr_ablauf
            // 
            this.button_pr_ablauf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pr_ablauf.Location = new System.Drawing.Point(10, 112);
            this.button_pr_ablauf.Name = "button_pr_ablauf";
            this.button_pr_ablauf.Size = new System.Drawing.Size(300, 72);
            this.button_pr_ablauf.TabIndex = 1;
            this.button_pr_ablauf.Click += new System.EventHandler(this.button_pr_ablauf_Click);
            // 
            // button_prueffirma
            // 
            this.button_prueffirma.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_prueffirma.Location = new System.Drawing.Point(10, 204);
            this.button_prueffirma.Name = "button_prueffirma";
            this.button_prueffirma.Size = new System.Drawing.Size(300, 72);
            this.button_prueffirma.TabIndex = 2;
            this.button_prueffirma.Click += new System.EventHandler(this.button_prueffirma_Click);
            // 
            // button_benutzer
            // 
            this.button_benutzer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_benutzer.Location = new System.Drawing.Point(10, 296);
            this.button_benutzer.Name = "button_benutzer";
            this.button_benutzer.Size = new System.Drawing.Size(300, 72);
            this.button_benutzer.TabIndex = 3;
            this.button_benutzer.Click += new System.EventHandler(this.button_benutzer_Click);
            // 
            // button_boot_load_gui
            // 
            this.button_boot_load_gui.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_boot_load_gui.Location = new System.Drawing.Point(330, 20);
            this.button_boot_load_gui.Name = "button_boot_load_gui";
            this.button_boot_load_gui.Size = new System.Drawing.Size(300, 72);
            this.button_boot_load_gui.TabIndex = 4;
            this.button_boot_load_gui.Click += new System.EventHandler(this.button_boot_load_gui_Click);
            // 
            // button_boot_load_contr
            // 
            this.button_boot_load_contr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_boot_load_contr.Location = new System.Drawing.Point(330, 112);
            this.button_boot_load_contr.Name = "button_boot_load_contr";
            this.button_boot_load_contr.Size = new System.Drawing.Size(300, 72);
            this.button_boot_load_contr.TabIndex = 5;
            this.button_boot_load_contr.Click += new System.EventHandler(this.button_boot_load_contr_Click);
            // 
            // button_sys_reset
            // 
            this.button_sys_reset.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_sys_reset.Location = new System.Drawing.Point(330, 204);
            this.button_sys_reset.Name = "button_sys_reset";
            this.button_sys_reset.Size = new System.Drawing.Size(300, 72);
            this.button_sys_reset.TabIndex = 6;
            this.button_sys_reset.Click += new System.EventHandler(this.button_sys_reset_Click);
            // 
            // button_sichtpr
            // 
            this.button_sichtpr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_sichtpr.Location = new System.Drawing.Point(330, 296);
            this.button_sichtpr.Name = "button_sichtpr";
            this.button_sichtpr.Size = new System.Drawing.Size(300, 72);
            this.button_sichtpr.TabIndex = 7;
            this.button_sichtpr.Click += new System.EventHandler(this.Button_sichtpr_Click);
            // 
            // button_full_scall_kalibr
            // 
            this.button_full_scall_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_full_scall_kalibr.Location = new System.Drawing.Point(330, 388);
            this.button_full_scall_kalibr.Name = "button_full_scall_kalibr";
            this.button_full_scall_kalibr.Size = new System.Drawing.Size(300, 72);
            this.button_full_scall_kalibr.TabIndex = 8;
            this.button_full_scall_kalibr.Click += new System.EventHandler(this.button_full_scall_kalibr_Click);
            // 
            // button_hersteller_dat
            // 
            this.button_hersteller_dat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_hersteller_dat.Location = new System.Drawing.Point(330, 480);
            this.button_hersteller_dat.Name = "button_hersteller_dat";
            this.button_hersteller_dat.Size = new System.Drawing.Size(300, 72);
            this.button_hersteller_dat.TabIndex = 9;
            this.button_hersteller_dat.Click += new System.EventHandler(this.button_hersteller_dat_Click);
            // 
            // panel_sys_daten
            // 
            this.panel_sys_daten.Controls.Add(this.label_sys_ger_vers);
            this.panel_sys_daten.Controls.Add(this.textBox_sys_ger_vers);
            this.panel_sys_daten.Controls.Add(this.label_sys_ger_snr);
            this.panel_sys_daten.Controls.Add(this.textBox_sys_ger_snr);
            this.panel_sys_daten.Controls.Add(this.label_gw_test_zeit);
            this.panel_sys_daten.Controls.Add(this.textBox_gw_test_zeit);
            this.panel_sys_daten.Controls.Add(this.label_gw_sabsch_zeit);
            this.panel_sys_daten.Controls.Add(this.textBox_gw_sabsch_zeit);
            this.panel_sys_daten.Controls.Add(this.label_gw_r_stecker_konst);
            this.panel_sys_daten.Controls.Add(this.textBox_gw_r_stecker_konst);
            this.panel_sys_daten.Controls.Add(this.checkBox_netz_umpol);
            this.panel_sys_daten.Controls.Add(this.checkBox_hupe);
            this.panel_sys_daten.Controls.Add(this.checkBox_short_test);
            this.panel_sys_daten.Controls.Add(this.checkBox_stand_pr_ablauf);
            this.panel_sys_daten.Controls.Add(this.checkBox_kunden_pr_ablauf);
            this.panel_sys_daten.Controls.Add(this.checkBox_wiederholung);
            this.panel_sys_daten.Controls.Add(this.checkBox_db_backup);
            this.panel_sys_daten.Controls.Add(this.checkBox_rsl_wiederholung);
            this.panel_sys_daten.Controls.Add(this.checkBox_it_netz);
            this.panel_sys_daten.Controls.Add(this.panel_keyb_ausw);
            this.panel_sys_daten.Controls.Add(this.panel_sys_einstellungen);
            this.panel_sys_daten.Controls.Add(this.panel_sys_sichtk_ausw);
            this.panel_sys_daten.AutoScroll = true;
            this.panel_sys_daten.BackColor = System.Drawing.Color.Khaki;
            this.panel_sys_daten.Location = new System.Drawing.Point(0, 0);
            this.panel_sys_daten.Name = "panel_sys_daten";
            this.panel_sys_daten.Size = new System.Drawing.Size(640, 408);
            // 
            // label_sys_ger_vers
            // 
            this.label_sys_ger_vers.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_sys_ger_vers.Location = new System.Drawing.Point(10, 5);
            this.label_sys_ger_vers.Name = "label_sys_ger_vers";
            this.label_sys_ger_vers.Size = new System.Drawing.Size(410, 35);
            // 
            // textBox_sys_ger_vers
            // 
            this.textBox_sys_ger_vers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_sys_ger_vers.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_sys_ger_vers.Location = new System.Drawing.Point(420, 5);
            this.textBox_sys_ger_vers.MaxLength = 20;
            this.textBox_sys_ger_vers.Name = "textBox_sys_ger_vers";
            this.textBox_sys_ger_vers.ReadOnly = true;
            this.textBox_sys_ger_vers.Size = new System.Drawing.Size(200, 35);
            this.textBox_sys_ger_vers.TabIndex = 0;
            this.textBox_sys_ger_vers.TabStop = false;
            // 
            // label_sys_ger_snr
            // 
            this.label_sys_ger_snr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_sys_ger_snr.Location = new System.Drawing.Point(10, 40);
            this.label_sys_ger_snr.Name = "label_sys_ger_snr";
            this.label_sys_ger_snr.Size = new System.Drawing.Size(410, 35);
            // 
            // textBox_sys_ger_snr
            // 
            this.textBox_sys_ger_snr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_sys_ger_snr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_sys_ger_snr.Location = new System.Drawing.Point(420, 40);
            this.textBox_sys_ger_snr.MaxLength = 20;
            this.textBox_sys_ger_snr.Name = "textBox_sys_ger_snr";
            this.textBox_sys_ger_snr.Size = new System.Drawing.Size(200, 35);
            this.textBox_sys_ger_snr.TabIndex = 1;
            this.textBox_sys_ger_snr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_gw_test_zeit
            // 
            this.label_gw_test_zeit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_gw_test_zeit.Location = new System.Drawing.Point(10, 75);
            this.label_gw_test_zeit.Name = "label_gw_test_zeit";
            this.label_gw_test_zeit.Size = new System.Drawing.Size(410, 35);
            // 
            // textBox_gw_test_zeit
            // 
            this.textBox_gw_test_zeit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_test_zeit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_test_zeit.Location = new System.Drawing.Point(420, 75);
            this.textBox_gw_test_zeit.MaxLength = 10;
            this.textBox_gw_test_zeit.Name = "textBox_gw_test_zeit";
            this.textBox_gw_test_zeit.Size = new System.Drawing.Size(200, 35);
            this.textBox_gw_test_zeit.TabIndex = 2;
            this.textBox_gw_test_zeit.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_test_zeit.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_test_zeit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_gw_sabsch_zeit
            // 
            this.label_gw_sabsch_zeit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_gw_sabsch_zeit.Location = new System.Drawing.Point(10, 110);
            this.label_gw_sabsch_zeit.Name = "label_gw_sabsch_zeit";
            this.label_gw_sabsch_zeit.Size = new System.Drawing.Size(410, 35);
            // 
            // textBox_gw_sabsch_zeit
            // 
            this.textBox_gw_sabsch_zeit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_sabsch_zeit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_sabsch_zeit.Location = new System.Drawing.Point(420, 110);
            this.textBox_gw_sabsch_zeit.MaxLength = 10;
            this.textBox_gw_sabsch_zeit.Name = "textBox_gw_sabsch_zeit";
            this.textBox_gw_sabsch_zeit.Size = new System.Drawing.Size(200, 35);
            this.textBox_gw_sabsch_zeit.TabIndex = 3;
            this.textBox_gw_sabsch_zeit.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_sabsch_zeit.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_sabsch_zeit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_gw_r_stecker_konst
            // 
            this.label_gw_r_stecker_konst.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_gw_r_stecker_konst.Location = new System.Drawing.Point(10, 145);
            this.label_gw_r_stecker_konst.Name = "label_gw_r_stecker_konst";
            this.label_gw_r_stecker_konst.Size = new System.Drawing.Size(410, 35);
            // 
            // textBox_gw_r_stecker_konst
            // 
            this.textBox_gw_r_stecker_konst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_gw_r_stecker_konst.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_gw_r_stecker_konst.Location = new System.Drawing.Point(420, 145);
            this.textBox_gw_r_stecker_konst.MaxLength = 10;
            this.textBox_gw_r_stecker_konst.Name = "textBox_gw_r_stecker_konst";
            this.textBox_gw_r_stecker_konst.Size = new System.Drawing.Size(200, 35);
            this.textBox_gw_r_stecker_konst.TabIndex = 4;
            this.textBox_gw_r_stecker_konst.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_gw_r_stecker_konst.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_gw_r_stecker_konst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // checkBox_netz_umpol
            // 
            this.checkBox_netz_umpol.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_netz_umpol.Location = new System.Drawing.Point(10, 180);
            this.checkBox_netz_umpol.Name = "checkBox_netz_umpol";
            this.checkBox_netz_umpol.Size = new System.Drawing.Size(610, 35);
            this.checkBox_netz_umpol.TabIndex = 5;
            // 
            // checkBox_hupe
            // 
            this.checkBox_hupe.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_hupe.Location = new System.Drawing.Point(10, 215);
            this.checkBox_hupe.Name = "checkBox_hupe";
            this.checkBox_hupe.Size = new System.Drawing.Size(610, 35);
            this.checkBox_hupe.TabIndex = 6;
            // 
            // checkBox_short_test
            // 
            this.checkBox_short_test.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_short_test.Location = new System.Drawing.Point(10, 250);
            this.checkBox_short_test.Name = "checkBox_short_test";
            this.checkBox_short_test.Size = new System.Drawing.Size(610, 35);
            this.checkBox_short_test.TabIndex = 7;
            // 
            // checkBox_stand_pr_ablauf
            // 
            this.checkBox_stand_pr_ablauf.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_stand_pr_ablauf.Location = new System.Drawing.Point(10, 285);
            this.checkBox_stand_pr_ablauf.Name = "checkBox_stand_pr_ablauf";
            this.checkBox_stand_pr_ablauf.Size = new System.Drawing.Size(610, 35);
            this.checkBox_stand_pr_ablauf.TabIndex = 8;
            // 
            // checkBox_kunden_pr_ablauf
            // 
            this.checkBox_kunden_pr_ablauf.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_kunden_pr_ablauf.Location = new System.Drawing.Point(10, 320);
            this.checkBox_kunden_pr_ablauf.Name = "checkBox_kunden_pr_ablauf";
            this.checkBox_kunden_pr_ablauf.Size = new System.Drawing.Size(610, 35);
            this.checkBox_kunden_pr_ablauf.TabIndex = 9;
            // 
            // checkBox_wiederholung
            // 
            this.checkBox_wiederholung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_wiederholung.Location = new System.Drawing.Point(10, 355);
            this.checkBox_wiederholung.Name = "checkBox_wiederholung";
            this.checkBox_wiederholung.Size = new System.Drawing.Size(610, 35);
            this.checkBox_wiederholung.TabIndex = 10;
            // 
            // checkBox_db_backup
            // 
            this.checkBox_db_backup.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_db_backup.Location = new System.Drawing.Point(10, 390);
            this.checkBox_db_backup.Name = "checkBox_db_backup";
            this.checkBox_db_backup.Size = new System.Drawing.Size(610, 35);
            this.checkBox_db_backup.TabIndex = 11;
            // 
            // checkBox_rsl_wiederholung
            // 
            this.checkBox_rsl_wiederholung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_rsl_wiederholung.Location = new System.Drawing.Point(10, 425);
            this.checkBox_rsl_wiederholung.Name = "checkBox_rsl_wiederholung";
            this.checkBox_rsl_wiederholung.Size = new System.Drawing.Size(610, 35);
            this.checkBox_rsl_wiederholung.TabIndex = 12;
            // 
            // checkBox_it_netz
            // 
            this.checkBox_it_netz.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_it_netz.Location = new System.Drawing.Point(10, 460);
            this.checkBox_it_netz.Name = "checkBox_it_netz";
            this.checkBox_it_netz.Size = new System.Drawing.Size(610, 35);
            this.checkBox_it_netz.TabIndex = 13;
            // 
            // panel_keyb_ausw
            // 
            this.panel_keyb_ausw.Controls.Add(this.label_tastatur_ausw);
            this.panel_keyb_ausw.Controls.Add(this.radioButton_keyb_quertz);
            this.panel_keyb_ausw.Controls.Add(this.radioButton_keyb_standart);
            this.panel_keyb_ausw.Location = new System.Drawing.Point(0, 500);
            this.panel_keyb_ausw.Name = "panel_keyb_ausw";
            this.panel_keyb_ausw.Size = new System.Drawing.Size(620, 105);
            // 
            // label_tastatur_ausw
            // 
            this.label_tastatur_ausw.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_tastatur_ausw.Location = new System.Drawing.Point(10, 5);
            this.label_tastatur_ausw.Name = "label_tastatur_ausw";
            this.label_tastatur_ausw.Size = new System.Drawing.Size(415, 35);
            // 
            // radioButton_keyb_quertz
            // 
            this.radioButton_keyb_quertz.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_keyb_quertz.Location = new System.Drawing.Point(10, 40);
            this.radioButton_keyb_quertz.Name = "radioButton_keyb_quertz";
            this.radioButton_keyb_quertz.Size = new System.Drawing.Size(610, 35);
            this.radioButton_keyb_quertz.TabIndex = 0;
            // 
            // radioButton_keyb_standart
            // 
            this.radioButton_keyb_standart.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_keyb_standart.Location = new System.Drawing.Point(10, 75);
            this.radioButton_keyb_standart.Name = "radioButton_keyb_standart";
            this.radioButton_keyb_standart.Size = new System.Drawing.Size(610, 35);
            this.radioButton_keyb_standart.TabIndex = 1;
            // 
            // panel_sys_einstellungen
            // 
            this.panel_sys_einstellungen.Controls.Add(this.label_RS232);
            this.panel_sys_einstellungen.Controls.Add(this.radioButton_barcode);
            this.panel_sys_einstellungen.Controls.Add(this.radioButton_rifd);
            this.panel_sys_einstellungen.Controls.Add(this.radioButton_pc);
            this.panel_sys_einstellungen.Controls.Add(this.radioButton_drucker);
            this.panel_sys_einstellungen.Location = new System.Drawing.Point(0, 610);
            this.panel_sys_einstellungen.Name = "panel_sys_einstellungen";
            this.panel_sys_einstellungen.Size = new System.Drawing.Size(620, 175);
            // 
            // label_RS232
            // 
            this.label_RS232.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_RS232.Location = new System.Drawing.Point(10, 5);
            this.label_RS232.Name = "label_RS232";
            this.label_RS232.Size = new System.Drawing.Size(415, 35);
            // 
            // radioButton_barcode
            // 
            this.radioButton_barcode.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_barcode.Location = new System.Drawing.Point(10, 40);
            this.radioButton_barcode.Name = "radioButton_barcode";
            this.radioButton_barcode.Size = new System.Drawing.Size(610, 35);
            this.radioButton_barcode.TabIndex = 0;
            // 
            // radioButton_rifd
            // 
            this.radioButton_rifd.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_rifd.Location = new System.Drawing.Point(10, 75);
            this.radioButton_rifd.Name = "radioButton_rifd";
            this.radioButton_rifd.Size = new System.Drawing.Size(610, 35);
            this.radioButton_rifd.TabIndex = 1;
            // 
            // radioButton_pc
            // 
            this.radioButton_pc.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_pc.Location = new System.Drawing.Point(10, 110);
            this.radioButton_pc.Name = "radioButton_pc";
            this.radioButton_pc.Size = new System.Drawing.Size(610, 35);
            this.radioButton_pc.TabIndex = 2;
            // 
            // radioButton_drucker
            // 
            this.radioButton_drucker.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_drucker.Location = new System.Drawing.Point(10, 145);
            this.radioButton_drucker.Name = "radioButton_drucker";
            this.radioButton_drucker.Size = new System.Drawing.Size(610, 35);
            this.radioButton_drucker.TabIndex = 3;
            // 
            // panel_sys_sichtk_ausw
            // 
            this.panel_sys_sichtk_ausw.Controls.Add(this.label_sichtk_ausw);
            this.panel_sys_sichtk_ausw.Controls.Add(this.radioButton_sys_stand_sichtk);
            this.panel_sys_sichtk_ausw.Controls.Add(this.radioButton_sys_erweit_sichtk);
            this.panel_sys_sichtk_ausw.Controls.Add(this.radioButton_sys_kunden_sichtk);
            this.panel_sys_sichtk_ausw.Location = new System.Drawing.Point(0, 790);
            this.panel_sys_sichtk_ausw.Name = "panel_sys_sichtk_ausw";
            this.panel_sys_sichtk_ausw.Size = new System.Drawing.Size(620, 150);
            // 
            // label_sichtk_ausw
            // 
            this.label_sichtk_ausw.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_sichtk_ausw.Location = new System.Drawing.Point(10, 5);
            this.label_sichtk_ausw.Name = "label_sichtk_ausw";
            this.label_sichtk_ausw.Size = new System.Drawing.Size(415, 35);
            this.label_sichtk_ausw.Text = "Sichtprüfung";
            // 
            // radioButton_sys_stand_sichtk
            // 
            this.radioButton_sys_stand_sichtk.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_sys_stand_sichtk.Location = new System.Drawing.Point(10, 40);
            this.radioButton_sys_stand_sichtk.Name = "radioButton_sys_stand_sichtk";
            this.radioButton_sys_stand_sichtk.Size = new System.Drawing.Size(610, 35);
            this.radioButton_sys_stand_sichtk.TabIndex = 0;
            this.radioButton_sys_stand_sichtk.Text = "Standard-Sichtprüfung";
            // 
            // radioButton_sys_erweit_sichtk
            // 
            this.radioButton_sys_erweit_sichtk.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_sys_erweit_sichtk.Location = new System.Drawing.Point(10, 75);
            this.radioButton_sys_erweit_sichtk.Name = "radioButton_sys_erweit_sichtk";
            this.radioButton_sys_erweit_sichtk.Size = new System.Drawing.Size(610, 35);
            this.radioButton_sys_erweit_sichtk.TabIndex = 1;
            this.radioButton_sys_erweit_sichtk.Text = "Erweiterte Sichtprüfung";
            // 
            // radioButton_sys_kunden_sichtk
            // 
            this.radioButton_sys_kunden_sichtk.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_sys_kunden_sichtk.Location = new System.Drawing.Point(10, 110);
            this.radioButton_sys_kunden_sichtk.Name = "radioButton_sys_kunden_sichtk";
            this.radioButton_sys_kunden_sichtk.Size = new System.Drawing.Size(610, 35);
            this.radioButton_sys_kunden_sichtk.TabIndex = 2;
            this.radioButton_sys_kunden_sichtk.Text = "Kunden-Sichtprüfung";
            // 
            // panel_rs232
            // 
            this.panel_rs232.Controls.Add(this.label_baudrate);
            this.panel_rs232.Controls.Add(this.comboBox_baudrate);
            this.panel_rs232.Controls.Add(this.label_parity);
            this.panel_rs232.Controls.Add(this.comboBox_parity);
            this.panel_rs232.Controls.Add(this.label_daten_bit);
            this.panel_rs232.Controls.Add(this.comboBox_daten_bit);
            this.panel_rs232.Controls.Add(this.label_stop_bit);
            this.panel_rs232.Controls.Add(this.comboBox_stop_bit);
            this.panel_rs232.Controls.Add(this.panel_bluetooth);
            this.panel_rs232.BackColor = System.Drawing.Color.Khaki;
            this.panel_rs232.Location = new System.Drawing.Point(0, 0);
            this.panel_rs232.Name = "panel_rs232";
            this.panel_rs232.Size = new System.Drawing.Size(640, 408);
            // 
            // label_baudrate
            // 
            this.label_baudrate.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_baudrate.Location = new System.Drawing.Point(5, 5);
            this.label_baudrate.Name = "label_baudrate";
            this.label_baudrate.Size = new System.Drawing.Size(230, 35);
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.Items.Add("1200");
            this.comboBox_baudrate.Items.Add("2400");
            this.comboBox_baudrate.Items.Add("4800");
            this.comboBox_baudrate.Items.Add("9600");
            this.comboBox_baudrate.Items.Add("19200");
            this.comboBox_baudrate.Items.Add("38400");
            this.comboBox_baudrate.Items.Add("57600");
            this.comboBox_baudrate.Items.Add("115200");
            this.comboBox_baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baudrate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBox_baudrate.Location = new System.Drawing.Point(5, 40);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(230, 35);
            this.comboBox_baudrate.TabIndex = 0;
            // 
            // label_parity
            // 
            this.label_parity.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_parity.Location = new System.Drawing.Point(5, 75);
            this.label_parity.Name = "label_parity";
            this.label_parity.Size = new System.Drawing.Size(230, 35);
            // 
            // comboBox_parity
            // 
            this.comboBox_parity.Items.Add("None");
            this.comboBox_parity.Items.Add("Odd");
            this.comboBox_parity.Items.Add("Even");
            this.comboBox_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_parity.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBox_parity.Location = new System.Drawing.Point(5, 110);
            this.comboBox_parity.Name = "comboBox_parity";
            this.comboBox_parity.Size = new System.Drawing.Size(230, 35);
            this.comboBox_parity.TabIndex = 1;
            // 
            // label_daten_bit
            // 
            this.label_daten_bit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_daten_bit.Location = new System.Drawing.Point(5, 145);
            this.label_daten_bit.Name = "label_daten_bit";
            this.label_daten_bit.Size = new System.Drawing.Size(230, 35);
            // 
            // comboBox_daten_bit
            // 
            this.comboBox_daten_bit.Items.Add("7");
            this.comboBox_daten_bit.Items.Add("8");
            this.comboBox_daten_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_daten_bit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBox_daten_bit.Location = new System.Drawing.Point(5, 180);
            this.comboBox_daten_bit.Name = "comboBox_daten_bit";
            this.comboBox_daten_bit.Size = new System.Drawing.Size(230, 35);
            this.comboBox_daten_bit.TabIndex = 2;
            // 
            // label_stop_bit
            // 
            this.label_stop_bit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_stop_bit.Location = new System.Drawing.Point(5, 215);
            this.label_stop_bit.Name = "label_stop_bit";
            this.label_stop_bit.Size = new System.Drawing.Size(230, 35);
            // 
            // comboBox_stop_bit
            // 
            this.comboBox_stop_bit.Items.Add("One");
            this.comboBox_stop_bit.Items.Add("Two");
            this.comboBox_stop_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stop_bit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBox_stop_bit.Location = new System.Drawing.Point(5, 250);
            this.comboBox_stop_bit.Name = "comboBox_stop_bit";
            this.comboBox_stop_bit.Size = new System.Drawing.Size(230, 35);
            this.comboBox_stop_bit.TabIndex = 3;
            // 
            // panel_bluetooth
            // 
            this.panel_bluetooth.Controls.Add(this.label_device_name);
            this.panel_bluetooth.Controls.Add(this.comboBox_device_name);
            this.panel_bluetooth.Controls.Add(this.label_bt_adr);
            this.panel_bluetooth.Controls.Add(this.textBox_bt_adr);
            this.panel_bluetooth.Controls.Add(this.label_pin_code);
            this.panel_bluetooth.Controls.Add(this.textBox_pin_code);
            this.panel_bluetooth.Controls.Add(this.button_suchen);
            this.panel_bluetooth.Controls.Add(this.button_verbinden);
            this.panel_bluetooth.Controls.Add(this.panel_drucker_auswahl);
            this.panel_bluetooth.Controls.Add(this.panel_drucker_port);
            this.panel_bluetooth.AutoScroll = true;
            this.panel_bluetooth.Location = new System.Drawing.Point(240, 0);
            this.panel_bluetooth.Name = "panel_bluetooth";
            this.panel_bluetooth.Size = new System.Drawing.Size(400, 408);
            // 
            // label_device_name
            // 
            this.label_device_name.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_device_name.Location = new System.Drawing.Point(5, 5);
            this.label_device_name.Name = "label_device_name";
            this.label_device_name.Size = new System.Drawing.Size(370, 35);
            // 
            // comboBox_device_name
            // 
            this.comboBox_device_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_device_name.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.comboBox_device_name.Location = new System.Drawing.Point(5, 40);
            this.comboBox_device_name.Name = "comboBox_device_name";
            this.comboBox_device_name.Size = new System.Drawing.Size(370, 35);
            this.comboBox_device_name.TabIndex = 0;
            this.comboBox_device_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_device_name_SelectedIndexChanged);
            // 
            // label_bt_adr
            // 
            this.label_bt_adr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_bt_adr.Location = new System.Drawing.Point(5, 75);
            this.label_bt_adr.Name = "label_bt_adr";
            this.label_bt_adr.Size = new System.Drawing.Size(370, 35);
            // 
            // textBox_bt_adr
            // 
            this.textBox_bt_adr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_bt_adr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_bt_adr.Location = new System.Drawing.Point(5, 110);
            this.textBox_bt_adr.MaxLength = 20;
            this.textBox_bt_adr.Name = "textBox_bt_adr";
            this.textBox_bt_adr.Size = new System.Drawing.Size(370, 35);
            this.textBox_bt_adr.TabIndex = 1;
            this.textBox_bt_adr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_pin_code
            // 
            this.label_pin_code.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pin_code.Location = new System.Drawing.Point(5, 145);
            this.label_pin_code.Name = "label_pin_code";
            this.label_pin_code.Size = new System.Drawing.Size(370, 35);
            // 
            // textBox_pin_code
            // 
            this.textBox_pin_code.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_pin_code.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_pin_code.Location = new System.Drawing.Point(5, 180);
            this.textBox_pin_code.MaxLength = 16;
            this.textBox_pin_code.Name = "textBox_pin_code";
            this.textBox_pin_code.Size = new System.Drawing.Size(370, 35);
            this.textBox_pin_code.TabIndex = 2;
            this.textBox_pin_code.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // button_suchen
            // 
            this.button_suchen.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.button_suchen.Location = new System.Drawing.Point(5, 240);
            this.button_suchen.Name = "button_suchen";
            this.button_suchen.Size = new System.Drawing.Size(180, 50);
            this.button_suchen.TabIndex = 3;
            this.button_suchen.Click += new System.EventHandler(this.button_suchen_Click);
            // 
            // button_verbinden
            // 
            this.button_verbinden.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.button_verbinden.Location = new System.Drawing.Point(195, 240);
            this.button_verbinden.Name = "button_verbinden";
            this.button_verbinden.Size = new System.Drawing.Size(180, 50);
            this.button_verbinden.TabIndex = 4;
            this.button_verbinden.Click += new System.EventHandler(this.button_verbinden_Click);
            // 
            // panel_drucker_auswahl
            // 
            this.panel_drucker_auswahl.Controls.Add(this.label_pr_typ);
            this.panel_drucker_auswahl.Controls.Add(this.radioButton_cmp_10bt);
            this.panel_drucker_auswahl.Controls.Add(this.radioButton_bm);
            this.panel_drucker_auswahl.Location = new System.Drawing.Point(0, 300);
            this.panel_drucker_auswahl.Name = "panel_drucker_auswahl";
            this.panel_drucker_auswahl.Size = new System.Drawing.Size(370, 105);
            // 
            // label_pr_typ
            // 
            this.label_pr_typ.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pr_typ.Location = new System.Drawing.Point(5, 0);
            this.label_pr_typ.Name = "label_pr_typ";
            this.label_pr_typ.Size = new System.Drawing.Size(350, 35);
            // 
            // radioButton_cmp_10bt
            // 
            this.radioButton_cmp_10bt.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_cmp_10bt.Location = new System.Drawing.Point(5, 35);
            this.radioButton_cmp_10bt.Name = "radioButton_cmp_10bt";
            this.radioButton_cmp_10bt.Size = new System.Drawing.Size(350, 35);
            this.radioButton_cmp_10bt.TabIndex = 0;
            // 
            // radioButton_bm
            // 
            this.radioButton_bm.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_bm.Location = new System.Drawing.Point(5, 70);
            this.radioButton_bm.Name = "radioButton_bm";
            this.radioButton_bm.Size = new System.Drawing.Size(350, 35);
            this.radioButton_bm.TabIndex = 1;
            // 
            // panel_drucker_port
            // 
            this.panel_drucker_port.Controls.Add(this.radioButton_bt);
            this.panel_drucker_port.Controls.Add(this.radioButton_rs232);
            this.panel_drucker_port.Location = new System.Drawing.Point(0, 405);
            this.panel_drucker_port.Name = "panel_drucker_port";
            this.panel_drucker_port.Size = new System.Drawing.Size(370, 70);
            // 
            // radioButton_bt
            // 
            this.radioButton_bt.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_bt.Location = new System.Drawing.Point(5, 0);
            this.radioButton_bt.Name = "radioButton_bt";
            this.radioButton_bt.Size = new System.Drawing.Size(350, 35);
            this.radioButton_bt.TabIndex = 0;
            // 
            // radioButton_rs232
            // 
            this.radioButton_rs232.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_rs232.Location = new System.Drawing.Point(5, 35);
            this.radioButton_rs232.Name = "radioButton_rs232";
            this.radioButton_rs232.Size = new System.Drawing.Size(350, 35);
            this.radioButton_rs232.TabIndex = 1;
            // 
            // panel_kalibr
            // 
            this.panel_kalibr.Controls.Add(this.button_null_kalibr);
            this.panel_kalibr.Controls.Add(this.button_sonden_kalibr);
            this.panel_kalibr.Controls.Add(this.button_kabel_kalibr);
            this.panel_kalibr.Controls.Add(this.panel_kalibr_value);
            this.panel_kalibr.Controls.Add(this.label_fortschrittanzeige);
            this.panel_kalibr.Controls.Add(this.progressBar_kalibr);
            this.panel_kalibr.BackColor = System.Drawing.Color.Khaki;
            this.panel_kalibr.Location = new System.Drawing.Point(0, 0);
            this.panel_kalibr.Name = "panel_kalibr";
            this.panel_kalibr.Size = new System.Drawing.Size(640, 408);
            // 
            // button_null_kalibr
            // 
            this.button_null_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_null_kalibr.Location = new System.Drawing.Point(330, 20);
            this.button_null_kalibr.Name = "button_null_kalibr";
            this.button_null_kalibr.Size = new System.Drawing.Size(300, 72);
            this.button_null_kalibr.TabIndex = 0;
            this.button_null_kalibr.Click += new System.EventHandler(this.button_null_kalibr_Click);
            // 
            // button_sonden_kalibr
            // 
            this.button_sonden_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_sonden_kalibr.Location = new System.Drawing.Point(330, 112);
            this.button_sonden_kalibr.Name = "button_sonden_kalibr";
            this.button_sonden_kalibr.Size = new System.Drawing.Size(300, 72);
            this.button_sonden_kalibr.TabIndex = 1;
            this.button_sonden_kalibr.Click += new System.EventHandler(this.button_sonden_kalibr_Click);
            // 
            // button_kabel_kalibr
            // 
            this.button_kabel_kalibr.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_kabel_kalibr.Location = new System.Drawing.Point(330, 204);
            this.button_kabel_kalibr.Name = "button_kabel_kalibr";
            this.button_kabel_kalibr.Size = new System.Drawing.Size(300, 72);
            this.button_kabel_kalibr.TabIndex = 2;
            this.button_kabel_kalibr.Click += new System.EventHandler(this.button_kabel_kalibr_Click);
            // 
            // panel_kalibr_value
            // 
            this.panel_kalibr_value.Controls.Add(this.checkBox_nullkalibr);
            this.panel_kalibr_value.Controls.Add(this.checkBox_sondenkalibr);
            this.panel_kalibr_value.Controls.Add(this.checkBox_kabelkalibr);
            this.panel_kalibr_value.Location = new System.Drawing.Point(10, 20);
            this.panel_kalibr_value.Name = "panel_kalibr_value";
            this.panel_kalibr_value.Size = new System.Drawing.Size(320, 296);
            // 
            // checkBox_nullkalibr
            // 
            this.checkBox_nullkalibr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_nullkalibr.Location = new System.Drawing.Point(10, 20);
            this.checkBox_nullkalibr.Name = "checkBox_nullkalibr";
            this.checkBox_nullkalibr.Size = new System.Drawing.Size(300, 72);
            this.checkBox_nullkalibr.TabIndex = 0;
            // 
            // checkBox_sondenkalibr
            // 
            this.checkBox_sondenkalibr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_sondenkalibr.Location = new System.Drawing.Point(10, 112);
            this.checkBox_sondenkalibr.Name = "checkBox_sondenkalibr";
            this.checkBox_sondenkalibr.Size = new System.Drawing.Size(300, 72);
            this.checkBox_sondenkalibr.TabIndex = 1;
            // 
            // checkBox_kabelkalibr
            // 
            this.checkBox_kabelkalibr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_kabelkalibr.Location = new System.Drawing.Point(10, 204);
            this.checkBox_kabelkalibr.Name = "checkBox_kabelkalibr";
            this.checkBox_kabelkalibr.Size = new System.Drawing.Size(300, 72);
            this.checkBox_kabelkalibr.TabIndex = 2;
            // 
            // label_fortschrittanzeige
            // 
            this.label_fortschrittanzeige.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_fortschrittanzeige.Location = new System.Drawing.Point(100, 296);
            this.label_fortschrittanzeige.Name = "label_fortschrittanzeige";
            this.label_fortschrittanzeige.Size = new System.Drawing.Size(440, 36);
            this.label_fortschrittanzeige.Visible = false;
            // 
            // progressBar_kalibr
            // 
            this.progressBar_kalibr.Location = new System.Drawing.Point(100, 332);
            this.progressBar_kalibr.Name = "progressBar_kalibr";
            this.progressBar_kalibr.Size = new System.Drawing.Size(440, 36);
            this.progressBar_kalibr.Visible = false;
            // 
            // panel_hersteller_dat
            // 
            this.panel_hersteller_dat.Controls.Add(this.button_Landeskennung);
            this.panel_hersteller_dat.Controls.Add(this.checkBox_netz_umpol_herst_dat);
            this.panel_hersteller_dat.BackColor = System.Drawing.Color.Khaki;
            this.panel_hersteller_dat.Location = new System.Drawing.Point(0, 0);
            this.panel_hersteller_dat.Name = "panel_hersteller_dat";
            this.panel_hersteller_dat.Size = new System.Drawing.Size(640, 408);
            // 
            // button_Landeskennung
            // 
            this.button_Landeskennung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_Landeskennung.Location = new System.Drawing.Point(100, 10);
            this.button_Landeskennung.Name = "button_Landeskennung";
            this.button_Landeskennung.Size = new System.Drawing.Size(440, 72);
            this.button_Landeskennung.TabIndex = 0;
            this.button_Landeskennung.Click += new System.EventHandler(this.button_Landeskennung_Click);
            // 
            // checkBox_netz_umpol_herst_dat
            // 
            this.checkBox_netz_umpol_herst_dat.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_netz_umpol_herst_dat.Location = new System.Drawing.Point(100, 92);
            this.checkBox_netz_umpol_herst_dat.Name = "checkBox_netz_umpol_herst_dat";
            this.checkBox_netz_umpol_herst_dat.Size = new System.Drawing.Size(440, 35);
            this.checkBox_netz_umpol_herst_dat.TabIndex = 1;
            // 
            // panel_prueffirma
            // 
            this.panel_prueffirma.Controls.Add(this.label_prueffirma_firma);
            this.panel_prueffirma.Controls.Add(this.textBox_prueffirma_firma);
            this.panel_prueffirma.Controls.Add(this.label_prueffirma_ort);
            this.panel_prueffirma.Controls.Add(this.textBox_prueffirma_ort);
            this.panel_prueffirma.Controls.Add(this.label_prueffirma_auftrag);
            this.panel_prueffirma.Controls.Add(this.textBox_prueffirma_auftrag);
            this.panel_prueffirma.BackColor = System.Drawing.Color.Khaki;
            this.panel_prueffirma.Location = new System.Drawing.Point(0, 0);
            this.panel_prueffirma.Name = "panel_prueffirma";
            this.panel_prueffirma.Size = new System.Drawing.Size(640, 408);
            // 
            // label_prueffirma_firma
            // 
            this.label_prueffirma_firma.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_prueffirma_firma.Location = new System.Drawing.Point(5, 5);
            this.label_prueffirma_firma.Name = "label_prueffirma_firma";
            this.label_prueffirma_firma.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_prueffirma_firma
            // 
            this.textBox_prueffirma_firma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_prueffirma_firma.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_prueffirma_firma.Location = new System.Drawing.Point(230, 5);
            this.textBox_prueffirma_firma.MaxLength = 50;
            this.textBox_prueffirma_firma.Name = "textBox_prueffirma_firma";
            this.textBox_prueffirma_firma.Size = new System.Drawing.Size(390, 35);
            this.textBox_prueffirma_firma.TabIndex = 0;
            this.textBox_prueffirma_firma.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_prueffirma_ort
            // 
            this.label_prueffirma_ort.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_prueffirma_ort.Location = new System.Drawing.Point(5, 40);
            this.label_prueffirma_ort.Name = "label_prueffirma_ort";
            this.label_prueffirma_ort.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_prueffirma_ort
            // 
            this.textBox_prueffirma_ort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_prueffirma_ort.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_prueffirma_ort.Location = new System.Drawing.Point(230, 40);
            this.textBox_prueffirma_ort.MaxLength = 50;
            this.textBox_prueffirma_ort.Name = "textBox_prueffirma_ort";
            this.textBox_prueffirma_ort.Size = new System.Drawing.Size(390, 35);
            this.textBox_prueffirma_ort.TabIndex = 1;
            this.textBox_prueffirma_ort.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_prueffirma_auftrag
            // 
            this.label_prueffirma_auftrag.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_prueffirma_auftrag.Location = new System.Drawing.Point(5, 75);
            this.label_prueffirma_auftrag.Name = "label_prueffirma_auftrag";
            this.label_prueffirma_auftrag.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_prueffirma_auftrag
            // 
            this.textBox_prueffirma_auftrag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_prueffirma_auftrag.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_prueffirma_auftrag.Location = new System.Drawing.Point(230, 75);
            this.textBox_prueffirma_auftrag.MaxLength = 50;
            this.textBox_prueffirma_auftrag.Name = "textBox_prueffirma_auftrag";
            this.textBox_prueffirma_auftrag.Size = new System.Drawing.Size(390, 35);
            this.textBox_prueffirma_auftrag.TabIndex = 2;
            this.textBox_prueffirma_auftrag.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_benutzer
            // 
            this.panel_benutzer.Controls.Add(this.label_pruefer_benutzer);
            this.panel_benutzer.Controls.Add(this.comboBox_pruefer_benutzer);
            this.panel_benutzer.Controls.Add(this.label_pruefer_vorname);
            this.panel_benutzer.Controls.Add(this.textBox_pruefer_vorname);
            this.panel_benutzer.Controls.Add(this.label_pruefer_nachname);
            this.panel_benutzer.Controls.Add(this.textBox_pruefer_nachname);
            this.panel_benutzer.Controls.Add(this.label_pruefer_passwort);
            this.panel_benutzer.Controls.Add(this.textBox_pruefer_passwort);
            this.panel_benutzer.BackColor = System.Drawing.Color.Khaki;
            this.panel_benutzer.Location = new System.Drawing.Point(0, 0);
            this.panel_benutzer.Name = "panel_benutzer";
            this.panel_benutzer.Size = new System.Drawing.Size(640, 408);
            // 
            // label_pruefer_benutzer
            // 
            this.label_pruefer_benutzer.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruefer_benutzer.Location = new System.Drawing.Point(95, 5);
            this.label_pruefer_benutzer.Name = "label_pruefer_benutzer";
            this.label_pruefer_benutzer.Size = new System.Drawing.Size(350, 35);
            // 
            // comboBox_pruefer_benutzer
            // 
            this.comboBox_pruefer_benutzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pruefer_benutzer.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_pruefer_benutzer.Location = new System.Drawing.Point(95, 45);
            this.comboBox_pruefer_benutzer.Name = "comboBox_pruefer_benutzer";
            this.comboBox_pruefer_benutzer.Size = new System.Drawing.Size(450, 35);
            this.comboBox_pruefer_benutzer.TabIndex = 0;
            this.comboBox_pruefer_benutzer.SelectedIndexChanged += new System.EventHandler(this.comboBox_benutzer_SelectedIndexChanged);
            // 
            // label_pruefer_vorname
            // 
            this.label_pruefer_vorname.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruefer_vorname.Location = new System.Drawing.Point(5, 130);
            this.label_pruefer_vorname.Name = "label_pruefer_vorname";
            this.label_pruefer_vorname.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_pruefer_vorname
            // 
            this.textBox_pruefer_vorname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_pruefer_vorname.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_pruefer_vorname.Location = new System.Drawing.Point(230, 130);
            this.textBox_pruefer_vorname.MaxLength = 50;
            this.textBox_pruefer_vorname.Name = "textBox_pruefer_vorname";
            this.textBox_pruefer_vorname.Size = new System.Drawing.Size(390, 35);
            this.textBox_pruefer_vorname.TabIndex = 1;
            this.textBox_pruefer_vorname.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_pruefer_nachname
            // 
            this.label_pruefer_nachname.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruefer_nachname.Location = new System.Drawing.Point(5, 170);
            this.label_pruefer_nachname.Name = "label_pruefer_nachname";
            this.label_pruefer_nachname.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_pruefer_nachname
            // 
            this.textBox_pruefer_nachname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_pruefer_nachname.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_pruefer_nachname.Location = new System.Drawing.Point(230, 170);
            this.textBox_pruefer_nachname.MaxLength = 50;
            this.textBox_pruefer_nachname.Name = "textBox_pruefer_nachname";
            this.textBox_pruefer_nachname.Size = new System.Drawing.Size(390, 35);
            this.textBox_pruefer_nachname.TabIndex = 2;
            this.textBox_pruefer_nachname.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_pruefer_passwort
            // 
            this.label_pruefer_passwort.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruefer_passwort.Location = new System.Drawing.Point(5, 210);
            this.label_pruefer_passwort.Name = "label_pruefer_passwort";
            this.label_pruefer_passwort.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_pruefer_passwort
            // 
            this.textBox_pruefer_passwort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_pruefer_passwort.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_pruefer_passwort.Location = new System.Drawing.Point(230, 210);
            this.textBox_pruefer_passwort.MaxLength = 50;
            this.textBox_pruefer_passwort.Name = "textBox_pruefer_passwort";
            this.textBox_pruefer_passwort.Size = new System.Drawing.Size(390, 35);
            this.textBox_pruefer_passwort.TabIndex = 3;
            this.textBox_pruefer_passwort.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_pr_ablauf
            // 
            this.panel_pr_ablauf.Controls.Add(this.gradientFilledButton_prl_gwerte);
            this.panel_pr_ablauf.Controls.Add(this.textBox_pr_ablauf);
            this.panel_pr_ablauf.Controls.Add(this.label_pr_abl_name);
            this.panel_pr_ablauf.Controls.Add(this.panel_pr_ablauf_dat);
            this.panel_pr_ablauf.BackColor = System.Drawing.Color.Khaki;
            this.panel_pr_ablauf.Location = new System.Drawing.Point(0, 0);
            this.panel_pr_ablauf.Name = "panel_pr_ablauf";
            this.panel_pr_ablauf.Size = new System.Drawing.Size(640, 408);
            // 
            // gradientFilledButton_prl_gwerte
            // 
            this.gradientFilledButton_prl_gwerte.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_prl_gwerte.Location = new System.Drawing.Point(10, 5);
            this.gradientFilledButton_prl_gwerte.Name = "gradientFilledButton_prl_gwerte";
            this.gradientFilledButton_prl_gwerte.Size = new System.Drawing.Size(150, 50);
            this.gradientFilledButton_prl_gwerte.TabIndex = 0;
            this.gradientFilledButton_prl_gwerte.Click += new System.EventHandler(this.gradientFilledButton_prl_gwerte_Click);
            // 
            // textBox_pr_ablauf
            // 
            this.textBox_pr_ablauf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_pr_ablauf.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_pr_ablauf.Location = new System.Drawing.Point(170, 5);
            this.textBox_pr_ablauf.MaxLength = 50;
            this.textBox_pr_ablauf.Name = "textBox_pr_ablauf";
            this.textBox_pr_ablauf.Size = new System.Drawing.Size(450, 50);
            this.textBox_pr_ablauf.TabIndex = 1;
            this.textBox_pr_ablauf.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_pr_abl_name
            // 
            this.label_pr_abl_name.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pr_abl_name.Location = new System.Drawing.Point(170, 5);
            this.label_pr_abl_name.Name = "label_pr_abl_name";
            this.label_pr_abl_name.Size = new System.Drawing.Size(450, 50);
            this.label_pr_abl_name.Text = "Prüfablauf";
            this.label_pr_abl_name.Visible = false;
            // 
            // panel_pr_ablauf_dat
            // 
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_701_702);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_sk1);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_751);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_sk2);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_544);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_sk3);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_sichtpr);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_anschl_test);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_rpe_200);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_rpe_10);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_riso_prim_pe);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_riso_sek_pe);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_riso_prim_sek);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_riso_kaltg_pe);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_funkt_diff);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_funkt_zange);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_ipe_diff);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_ipe_dir);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_ipe_ers);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_ipe_zange);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iber_diff);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iber_dir);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iber_ers);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iber_zange);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_kabel);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_pelv);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_ua_schweiss);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iber_schweiss);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iabl_diff);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iabl_dir);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iabl_ers);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_iabl_zange);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_pabl_dir);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_pabl_ers);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_bf);
            this.panel_pr_ablauf_dat.Controls.Add(this.checkBox_pr_abl_cf);
            this.panel_pr_ablauf_dat.Controls.Add(this.prcd_panel);
            this.panel_pr_ablauf_dat.AutoScroll = true;
            this.panel_pr_ablauf_dat.Location = new System.Drawing.Point(0, 55);
            this.panel_pr_ablauf_dat.Name = "panel_pr_ablauf_dat";
            this.panel_pr_ablauf_dat.Size = new System.Drawing.Size(640, 358);
            // 
            // checkBox_pr_abl_701_702
            // 
            this.checkBox_pr_abl_701_702.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_701_702.Location = new System.Drawing.Point(10, 10);
            this.checkBox_pr_abl_701_702.Name = "checkBox_pr_abl_701_702";
            this.checkBox_pr_abl_701_702.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_701_702.TabIndex = 0;
            this.checkBox_pr_abl_701_702.Click += new System.EventHandler(this.checkBox_vde_Click);
            // 
            // checkBox_pr_abl_sk1
            // 
            this.checkBox_pr_abl_sk1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_sk1.Location = new System.Drawing.Point(300, 10);
            this.checkBox_pr_abl_sk1.Name = "checkBox_pr_abl_sk1";
            this.checkBox_pr_abl_sk1.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_sk1.TabIndex = 1;
            this.checkBox_pr_abl_sk1.Click += new System.EventHandler(this.checkBox_skl_Click);
            // 
            // checkBox_pr_abl_751
            // 
            this.checkBox_pr_abl_751.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_751.Location = new System.Drawing.Point(10, 45);
            this.checkBox_pr_abl_751.Name = "checkBox_pr_abl_751";
            this.checkBox_pr_abl_751.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_751.TabIndex = 2;
            this.checkBox_pr_abl_751.Click += new System.EventHandler(this.checkBox_vde_Click);
            // 
            // checkBox_pr_abl_sk2
            // 
            this.checkBox_pr_abl_sk2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_sk2.Location = new System.Drawing.Point(300, 45);
            this.checkBox_pr_abl_sk2.Name = "checkBox_pr_abl_sk2";
            this.checkBox_pr_abl_sk2.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_sk2.TabIndex = 3;
            this.checkBox_pr_abl_sk2.Click += new System.EventHandler(this.checkBox_skl_Click);
            // 
            // checkBox_pr_abl_544
            // 
            this.checkBox_pr_abl_544.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_544.Location = new System.Drawing.Point(10, 80);
            this.checkBox_pr_abl_544.Name = "checkBox_pr_abl_544";
            this.checkBox_pr_abl_544.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_544.TabIndex = 4;
            this.checkBox_pr_abl_544.Click += new System.EventHandler(this.checkBox_vde_Click);
            // 
            // checkBox_pr_abl_sk3
            // 
            this.checkBox_pr_abl_sk3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_sk3.Location = new System.Drawing.Point(300, 80);
            this.checkBox_pr_abl_sk3.Name = "checkBox_pr_abl_sk3";
            this.checkBox_pr_abl_sk3.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_sk3.TabIndex = 5;
            this.checkBox_pr_abl_sk3.Click += new System.EventHandler(this.checkBox_skl_Click);
            // 
            // checkBox_pr_abl_sichtpr
            // 
            this.checkBox_pr_abl_sichtpr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_sichtpr.Location = new System.Drawing.Point(10, 115);
            this.checkBox_pr_abl_sichtpr.Name = "checkBox_pr_abl_sichtpr";
            this.checkBox_pr_abl_sichtpr.Size = new System.Drawing.Size(600, 35);
            this.checkBox_pr_abl_sichtpr.TabIndex = 6;
            // 
            // checkBox_pr_abl_anschl_test
            // 
            this.checkBox_pr_abl_anschl_test.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_anschl_test.Location = new System.Drawing.Point(10, 150);
            this.checkBox_pr_abl_anschl_test.Name = "checkBox_pr_abl_anschl_test";
            this.checkBox_pr_abl_anschl_test.Size = new System.Drawing.Size(600, 35);
            this.checkBox_pr_abl_anschl_test.TabIndex = 7;
            // 
            // checkBox_pr_abl_rpe_200
            // 
            this.checkBox_pr_abl_rpe_200.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_rpe_200.Location = new System.Drawing.Point(10, 185);
            this.checkBox_pr_abl_rpe_200.Name = "checkBox_pr_abl_rpe_200";
            this.checkBox_pr_abl_rpe_200.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_rpe_200.TabIndex = 8;
            this.checkBox_pr_abl_rpe_200.Click += new System.EventHandler(this.checkBox_rpe_Click);
            // 
            // checkBox_pr_abl_rpe_10
            // 
            this.checkBox_pr_abl_rpe_10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_rpe_10.Location = new System.Drawing.Point(300, 185);
            this.checkBox_pr_abl_rpe_10.Name = "checkBox_pr_abl_rpe_10";
            this.checkBox_pr_abl_rpe_10.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_rpe_10.TabIndex = 9;
            this.checkBox_pr_abl_rpe_10.Click += new System.EventHandler(this.checkBox_rpe_Click);
            // 
            // checkBox_pr_abl_riso_prim_pe
            // 
            this.checkBox_pr_abl_riso_prim_pe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_riso_prim_pe.Location = new System.Drawing.Point(10, 220);
            this.checkBox_pr_abl_riso_prim_pe.Name = "checkBox_pr_abl_riso_prim_pe";
            this.checkBox_pr_abl_riso_prim_pe.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_riso_prim_pe.TabIndex = 10;
            // 
            // checkBox_pr_abl_riso_sek_pe
            // 
            this.checkBox_pr_abl_riso_sek_pe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_riso_sek_pe.Location = new System.Drawing.Point(300, 220);
            this.checkBox_pr_abl_riso_sek_pe.Name = "checkBox_pr_abl_riso_sek_pe";
            this.checkBox_pr_abl_riso_sek_pe.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_riso_sek_pe.TabIndex = 11;
            // 
            // checkBox_pr_abl_riso_prim_sek
            // 
            this.checkBox_pr_abl_riso_prim_sek.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_riso_prim_sek.Location = new System.Drawing.Point(10, 255);
            this.checkBox_pr_abl_riso_prim_sek.Name = "checkBox_pr_abl_riso_prim_sek";
            this.checkBox_pr_abl_riso_prim_sek.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_riso_prim_sek.TabIndex = 12;
            // 
            // checkBox_pr_abl_riso_kaltg_pe
            // 
            this.checkBox_pr_abl_riso_kaltg_pe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_riso_kaltg_pe.Location = new System.Drawing.Point(300, 255);
            this.checkBox_pr_abl_riso_kaltg_pe.Name = "checkBox_pr_abl_riso_kaltg_pe";
            this.checkBox_pr_abl_riso_kaltg_pe.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_riso_kaltg_pe.TabIndex = 13;
            // 
            // checkBox_pr_abl_funkt_diff
            // 
            this.checkBox_pr_abl_funkt_diff.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_funkt_diff.Location = new System.Drawing.Point(10, 290);
            this.checkBox_pr_abl_funkt_diff.Name = "checkBox_pr_abl_funkt_diff";
            this.checkBox_pr_abl_funkt_diff.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_funkt_diff.TabIndex = 14;
            this.checkBox_pr_abl_funkt_diff.Click += new System.EventHandler(this.checkBox_funkt_Click);
            // 
            // checkBox_pr_abl_funkt_zange
            // 
            this.checkBox_pr_abl_funkt_zange.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_funkt_zange.Location = new System.Drawing.Point(300, 290);
            this.checkBox_pr_abl_funkt_zange.Name = "checkBox_pr_abl_funkt_zange";
            this.checkBox_pr_abl_funkt_zange.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_funkt_zange.TabIndex = 15;
            this.checkBox_pr_abl_funkt_zange.Click += new System.EventHandler(this.checkBox_funkt_Click);
            // 
            // checkBox_pr_abl_ipe_diff
            // 
            this.checkBox_pr_abl_ipe_diff.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_ipe_diff.Location = new System.Drawing.Point(10, 325);
            this.checkBox_pr_abl_ipe_diff.Name = "checkBox_pr_abl_ipe_diff";
            this.checkBox_pr_abl_ipe_diff.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_ipe_diff.TabIndex = 16;
            this.checkBox_pr_abl_ipe_diff.Click += new System.EventHandler(this.checkBox_ipe_Click);
            // 
            // checkBox_pr_abl_ipe_dir
            // 
            this.checkBox_pr_abl_ipe_dir.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_ipe_dir.Location = new System.Drawing.Point(300, 325);
            this.checkBox_pr_abl_ipe_dir.Name = "checkBox_pr_abl_ipe_dir";
            this.checkBox_pr_abl_ipe_dir.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_ipe_dir.TabIndex = 17;
            this.checkBox_pr_abl_ipe_dir.Click += new System.EventHandler(this.checkBox_ipe_Click);
            // 
            // checkBox_pr_abl_ipe_ers
            // 
            this.checkBox_pr_abl_ipe_ers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_ipe_ers.Location = new System.Drawing.Point(10, 360);
            this.checkBox_pr_abl_ipe_ers.Name = "checkBox_pr_abl_ipe_ers";
            this.checkBox_pr_abl_ipe_ers.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_ipe_ers.TabIndex = 18;
            this.checkBox_pr_abl_ipe_ers.Click += new System.EventHandler(this.checkBox_ipe_Click);
            // 
            // checkBox_pr_abl_ipe_zange
            // 
            this.checkBox_pr_abl_ipe_zange.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_ipe_zange.Location = new System.Drawing.Point(300, 360);
            this.checkBox_pr_abl_ipe_zange.Name = "checkBox_pr_abl_ipe_zange";
            this.checkBox_pr_abl_ipe_zange.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_ipe_zange.TabIndex = 19;
            this.checkBox_pr_abl_ipe_zange.Click += new System.EventHandler(this.checkBox_ipe_Click);
            // 
            // checkBox_pr_abl_iber_diff
            // 
            this.checkBox_pr_abl_iber_diff.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iber_diff.Location = new System.Drawing.Point(10, 395);
            this.checkBox_pr_abl_iber_diff.Name = "checkBox_pr_abl_iber_diff";
            this.checkBox_pr_abl_iber_diff.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iber_diff.TabIndex = 20;
            this.checkBox_pr_abl_iber_diff.Click += new System.EventHandler(this.checkBox_iber_Click);
            // 
            // checkBox_pr_abl_iber_dir
            // 
            this.checkBox_pr_abl_iber_dir.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iber_dir.Location = new System.Drawing.Point(300, 395);
            this.checkBox_pr_abl_iber_dir.Name = "checkBox_pr_abl_iber_dir";
            this.checkBox_pr_abl_iber_dir.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iber_dir.TabIndex = 21;
            this.checkBox_pr_abl_iber_dir.Click += new System.EventHandler(this.checkBox_iber_Click);
            // 
            // checkBox_pr_abl_iber_ers
            // 
            this.checkBox_pr_abl_iber_ers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iber_ers.Location = new System.Drawing.Point(10, 430);
            this.checkBox_pr_abl_iber_ers.Name = "checkBox_pr_abl_iber_ers";
            this.checkBox_pr_abl_iber_ers.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iber_ers.TabIndex = 22;
            this.checkBox_pr_abl_iber_ers.Click += new System.EventHandler(this.checkBox_iber_Click);
            // 
            // checkBox_pr_abl_iber_zange
            // 
            this.checkBox_pr_abl_iber_zange.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iber_zange.Location = new System.Drawing.Point(300, 430);
            this.checkBox_pr_abl_iber_zange.Name = "checkBox_pr_abl_iber_zange";
            this.checkBox_pr_abl_iber_zange.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iber_zange.TabIndex = 23;
            this.checkBox_pr_abl_iber_zange.Click += new System.EventHandler(this.checkBox_iber_Click);
            // 
            // checkBox_pr_abl_kabel
            // 
            this.checkBox_pr_abl_kabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_kabel.Location = new System.Drawing.Point(10, 465);
            this.checkBox_pr_abl_kabel.Name = "checkBox_pr_abl_kabel";
            this.checkBox_pr_abl_kabel.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_kabel.TabIndex = 24;
            // 
            // checkBox_pr_abl_pelv
            // 
            this.checkBox_pr_abl_pelv.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_pelv.Location = new System.Drawing.Point(300, 465);
            this.checkBox_pr_abl_pelv.Name = "checkBox_pr_abl_pelv";
            this.checkBox_pr_abl_pelv.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_pelv.TabIndex = 25;
            // 
            // checkBox_pr_abl_ua_schweiss
            // 
            this.checkBox_pr_abl_ua_schweiss.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_ua_schweiss.Location = new System.Drawing.Point(10, 500);
            this.checkBox_pr_abl_ua_schweiss.Name = "checkBox_pr_abl_ua_schweiss";
            this.checkBox_pr_abl_ua_schweiss.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_ua_schweiss.TabIndex = 26;
            // 
            // checkBox_pr_abl_iber_schweiss
            // 
            this.checkBox_pr_abl_iber_schweiss.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iber_schweiss.Location = new System.Drawing.Point(300, 500);
            this.checkBox_pr_abl_iber_schweiss.Name = "checkBox_pr_abl_iber_schweiss";
            this.checkBox_pr_abl_iber_schweiss.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iber_schweiss.TabIndex = 27;
            // 
            // checkBox_pr_abl_iabl_diff
            // 
            this.checkBox_pr_abl_iabl_diff.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iabl_diff.Location = new System.Drawing.Point(10, 535);
            this.checkBox_pr_abl_iabl_diff.Name = "checkBox_pr_abl_iabl_diff";
            this.checkBox_pr_abl_iabl_diff.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iabl_diff.TabIndex = 28;
            this.checkBox_pr_abl_iabl_diff.Click += new System.EventHandler(this.checkBox_iabl_Click);
            // 
            // checkBox_pr_abl_iabl_dir
            // 
            this.checkBox_pr_abl_iabl_dir.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iabl_dir.Location = new System.Drawing.Point(300, 535);
            this.checkBox_pr_abl_iabl_dir.Name = "checkBox_pr_abl_iabl_dir";
            this.checkBox_pr_abl_iabl_dir.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iabl_dir.TabIndex = 29;
            this.checkBox_pr_abl_iabl_dir.Click += new System.EventHandler(this.checkBox_iabl_Click);
            // 
            // checkBox_pr_abl_iabl_ers
            // 
            this.checkBox_pr_abl_iabl_ers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iabl_ers.Location = new System.Drawing.Point(10, 570);
            this.checkBox_pr_abl_iabl_ers.Name = "checkBox_pr_abl_iabl_ers";
            this.checkBox_pr_abl_iabl_ers.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iabl_ers.TabIndex = 30;
            this.checkBox_pr_abl_iabl_ers.Click += new System.EventHandler(this.checkBox_iabl_Click);
            // 
            // checkBox_pr_abl_iabl_zange
            // 
            this.checkBox_pr_abl_iabl_zange.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_iabl_zange.Location = new System.Drawing.Point(300, 570);
            this.checkBox_pr_abl_iabl_zange.Name = "checkBox_pr_abl_iabl_zange";
            this.checkBox_pr_abl_iabl_zange.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_iabl_zange.TabIndex = 31;
            this.checkBox_pr_abl_iabl_zange.Click += new System.EventHandler(this.checkBox_iabl_Click);
            // 
            // checkBox_pr_abl_pabl_dir
            // 
            this.checkBox_pr_abl_pabl_dir.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_pabl_dir.Location = new System.Drawing.Point(10, 605);
            this.checkBox_pr_abl_pabl_dir.Name = "checkBox_pr_abl_pabl_dir";
            this.checkBox_pr_abl_pabl_dir.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_pabl_dir.TabIndex = 32;
            this.checkBox_pr_abl_pabl_dir.Click += new System.EventHandler(this.checkBox_pabl_Click);
            // 
            // checkBox_pr_abl_pabl_ers
            // 
            this.checkBox_pr_abl_pabl_ers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_pabl_ers.Location = new System.Drawing.Point(300, 605);
            this.checkBox_pr_abl_pabl_ers.Name = "checkBox_pr_abl_pabl_ers";
            this.checkBox_pr_abl_pabl_ers.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_pabl_ers.TabIndex = 33;
            this.checkBox_pr_abl_pabl_ers.Click += new System.EventHandler(this.checkBox_pabl_Click);
            // 
            // checkBox_pr_abl_bf
            // 
            this.checkBox_pr_abl_bf.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_bf.Location = new System.Drawing.Point(10, 640);
            this.checkBox_pr_abl_bf.Name = "checkBox_pr_abl_bf";
            this.checkBox_pr_abl_bf.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_bf.TabIndex = 34;
            this.checkBox_pr_abl_bf.Click += new System.EventHandler(this.checkBox_anw_Click);
            // 
            // checkBox_pr_abl_cf
            // 
            this.checkBox_pr_abl_cf.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_cf.Location = new System.Drawing.Point(300, 640);
            this.checkBox_pr_abl_cf.Name = "checkBox_pr_abl_cf";
            this.checkBox_pr_abl_cf.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_cf.TabIndex = 35;
            this.checkBox_pr_abl_cf.Click += new System.EventHandler(this.checkBox_anw_Click);
            // 
            // prcd_panel
            // 
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_a);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_ac);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_b);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_f);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_bpl);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_2pol);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_k);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_3pol);
            this.prcd_panel.Controls.Add(this.checkBox_pr_abl_prcd_s);
            this.prcd_panel.Controls.Add(this.prcd_strom);
            this.prcd_panel.Location = new System.Drawing.Point(0, 675);
            this.prcd_panel.Name = "prcd_panel";
            this.prcd_panel.Size = new System.Drawing.Size(620, 260);
            // 
            // checkBox_pr_abl_prcd_a
            // 
            this.checkBox_pr_abl_prcd_a.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_a.Location = new System.Drawing.Point(10, 5);
            this.checkBox_pr_abl_prcd_a.Name = "checkBox_pr_abl_prcd_a";
            this.checkBox_pr_abl_prcd_a.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_a.TabIndex = 0;
            this.checkBox_pr_abl_prcd_a.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_ac
            // 
            this.checkBox_pr_abl_prcd_ac.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_ac.Location = new System.Drawing.Point(300, 5);
            this.checkBox_pr_abl_prcd_ac.Name = "checkBox_pr_abl_prcd_ac";
            this.checkBox_pr_abl_prcd_ac.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_ac.TabIndex = 1;
            this.checkBox_pr_abl_prcd_ac.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_b
            // 
            this.checkBox_pr_abl_prcd_b.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_b.Location = new System.Drawing.Point(10, 40);
            this.checkBox_pr_abl_prcd_b.Name = "checkBox_pr_abl_prcd_b";
            this.checkBox_pr_abl_prcd_b.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_b.TabIndex = 2;
            this.checkBox_pr_abl_prcd_b.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_f
            // 
            this.checkBox_pr_abl_prcd_f.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_f.Location = new System.Drawing.Point(300, 40);
            this.checkBox_pr_abl_prcd_f.Name = "checkBox_pr_abl_prcd_f";
            this.checkBox_pr_abl_prcd_f.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_f.TabIndex = 3;
            this.checkBox_pr_abl_prcd_f.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_bpl
            // 
            this.checkBox_pr_abl_prcd_bpl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_bpl.Location = new System.Drawing.Point(10, 75);
            this.checkBox_pr_abl_prcd_bpl.Name = "checkBox_pr_abl_prcd_bpl";
            this.checkBox_pr_abl_prcd_bpl.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_bpl.TabIndex = 4;
            this.checkBox_pr_abl_prcd_bpl.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_2pol
            // 
            this.checkBox_pr_abl_prcd_2pol.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_2pol.Location = new System.Drawing.Point(300, 75);
            this.checkBox_pr_abl_prcd_2pol.Name = "checkBox_pr_abl_prcd_2pol";
            this.checkBox_pr_abl_prcd_2pol.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_2pol.TabIndex = 5;
            this.checkBox_pr_abl_prcd_2pol.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_k
            // 
            this.checkBox_pr_abl_prcd_k.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_k.Location = new System.Drawing.Point(10, 110);
            this.checkBox_pr_abl_prcd_k.Name = "checkBox_pr_abl_prcd_k";
            this.checkBox_pr_abl_prcd_k.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_k.TabIndex = 6;
            this.checkBox_pr_abl_prcd_k.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_3pol
            // 
            this.checkBox_pr_abl_prcd_3pol.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_3pol.Location = new System.Drawing.Point(300, 110);
            this.checkBox_pr_abl_prcd_3pol.Name = "checkBox_pr_abl_prcd_3pol";
            this.checkBox_pr_abl_prcd_3pol.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_3pol.TabIndex = 7;
            this.checkBox_pr_abl_prcd_3pol.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // checkBox_pr_abl_prcd_s
            // 
            this.checkBox_pr_abl_prcd_s.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_s.Location = new System.Drawing.Point(10, 145);
            this.checkBox_pr_abl_prcd_s.Name = "checkBox_pr_abl_prcd_s";
            this.checkBox_pr_abl_prcd_s.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_s.TabIndex = 8;
            this.checkBox_pr_abl_prcd_s.Click += new System.EventHandler(this.checkBox_prcd_Click);
            // 
            // prcd_strom
            // 
            this.prcd_strom.Controls.Add(this.checkBox_pr_abl_prcd_10ma);
            this.prcd_strom.Controls.Add(this.checkBox_pr_abl_prcd_30ma);
            this.prcd_strom.Controls.Add(this.checkBox_pr_abl_prcd_100ma);
            this.prcd_strom.Controls.Add(this.checkBox_pr_abl_prcd_300ma);
            this.prcd_strom.Location = new System.Drawing.Point(0, 180);
            this.prcd_strom.Name = "prcd_strom";
            this.prcd_strom.Size = new System.Drawing.Size(620, 80);
            // 
            // checkBox_pr_abl_prcd_10ma
            // 
            this.checkBox_pr_abl_prcd_10ma.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_10ma.Location = new System.Drawing.Point(10, 0);
            this.checkBox_pr_abl_prcd_10ma.Name = "checkBox_pr_abl_prcd_10ma";
            this.checkBox_pr_abl_prcd_10ma.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_10ma.TabIndex = 0;
            this.checkBox_pr_abl_prcd_10ma.Click += new System.EventHandler(this.checkBox_prcd_strom_Click);
            // 
            // checkBox_pr_abl_prcd_30ma
            // 
            this.checkBox_pr_abl_prcd_30ma.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_30ma.Location = new System.Drawing.Point(300, 0);
            this.checkBox_pr_abl_prcd_30ma.Name = "checkBox_pr_abl_prcd_30ma";
            this.checkBox_pr_abl_prcd_30ma.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_30ma.TabIndex = 1;
            this.checkBox_pr_abl_prcd_30ma.Click += new System.EventHandler(this.checkBox_prcd_strom_Click);
            // 
            // checkBox_pr_abl_prcd_100ma
            // 
            this.checkBox_pr_abl_prcd_100ma.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_100ma.Location = new System.Drawing.Point(10, 35);
            this.checkBox_pr_abl_prcd_100ma.Name = "checkBox_pr_abl_prcd_100ma";
            this.checkBox_pr_abl_prcd_100ma.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_100ma.TabIndex = 2;
            this.checkBox_pr_abl_prcd_100ma.Click += new System.EventHandler(this.checkBox_prcd_strom_Click);
            // 
            // checkBox_pr_abl_prcd_300ma
            // 
            this.checkBox_pr_abl_prcd_300ma.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox_pr_abl_prcd_300ma.Location = new System.Drawing.Point(300, 35);
            this.checkBox_pr_abl_prcd_300ma.Name = "checkBox_pr_abl_prcd_300ma";
            this.checkBox_pr_abl_prcd_300ma.Size = new System.Drawing.Size(290, 35);
            this.checkBox_pr_abl_prcd_300ma.TabIndex = 3;
            this.checkBox_pr_abl_prcd_300ma.Click += new System.EventHandler(this.checkBox_prcd_strom_Click);
            // 
            // panel_new_pr_ablauf
            // 
            this.panel_new_pr_ablauf.Controls.Add(this.label_pr_ablauf);
            this.panel_new_pr_ablauf.Controls.Add(this.comboBox_pr_ablauf);
            this.panel_new_pr_ablauf.Controls.Add(this.button_new_pr_ablauf);
            this.panel_new_pr_ablauf.Controls.Add(this.button_copy_pr_ablauf);
            this.panel_new_pr_ablauf.Controls.Add(this.button_edit_pr_ablauf);
            this.panel_new_pr_ablauf.Controls.Add(this.button_del_pr_ablauf);
            this.panel_new_pr_ablauf.BackColor = System.Drawing.Color.Khaki;
            this.panel_new_pr_ablauf.Location = new System.Drawing.Point(0, 0);
            this.panel_new_pr_ablauf.Name = "panel_new_pr_ablauf";
            this.panel_new_pr_ablauf.Size = new System.Drawing.Size(640, 408);
            // 
            // label_pr_ablauf
            // 
            this.label_pr_ablauf.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pr_ablauf.Location = new System.Drawing.Point(20, 5);
            this.label_pr_ablauf.Name = "label_pr_ablauf";
            this.label_pr_ablauf.Size = new System.Drawing.Size(600, 35);
            // 
            // comboBox_pr_ablauf
            // 
            this.comboBox_pr_ablauf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pr_ablauf.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_pr_ablauf.Location = new System.Drawing.Point(20, 40);
            this.comboBox_pr_ablauf.Name = "comboBox_pr_ablauf";
            this.comboBox_pr_ablauf.Size = new System.Drawing.Size(600, 35);
            this.comboBox_pr_ablauf.TabIndex = 0;
            // 
            // button_new_pr_ablauf
            // 
            this.button_new_pr_ablauf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_new_pr_ablauf.Location = new System.Drawing.Point(100, 80);
            this.button_new_pr_ablauf.Name = "button_new_pr_ablauf";
            this.button_new_pr_ablauf.Size = new System.Drawing.Size(440, 72);
            this.button_new_pr_ablauf.TabIndex = 1;
            this.button_new_pr_ablauf.Click += new System.EventHandler(this.button_new_pr_ablauf_Click);
            // 
            // button_copy_pr_ablauf
            // 
            this.button_copy_pr_ablauf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_copy_pr_ablauf.Location = new System.Drawing.Point(100, 157);
            this.button_copy_pr_ablauf.Name = "button_copy_pr_ablauf";
            this.button_copy_pr_ablauf.Size = new System.Drawing.Size(440, 72);
            this.button_copy_pr_ablauf.TabIndex = 2;
            this.button_copy_pr_ablauf.Click += new System.EventHandler(this.button_copy_pr_ablauf_Click);
            // 
            // button_edit_pr_ablauf
            // 
            this.button_edit_pr_ablauf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_edit_pr_ablauf.Location = new System.Drawing.Point(100, 234);
            this.button_edit_pr_ablauf.Name = "button_edit_pr_ablauf";
            this.button_edit_pr_ablauf.Size = new System.Drawing.Size(440, 72);
            this.button_edit_pr_ablauf.TabIndex = 3;
            this.button_edit_pr_ablauf.Click += new System.EventHandler(this.button_edit_pr_ablauf_Click);
            // 
            // button_del_pr_ablauf
            // 
            this.button_del_pr_ablauf.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_del_pr_ablauf.Location = new System.Drawing.Point(100, 311);
            this.button_del_pr_ablauf.Name = "button_del_pr_ablauf";
            this.button_del_pr_ablauf.Size = new System.Drawing.Size(440, 72);
            this.button_del_pr_ablauf.TabIndex = 4;
            this.button_del_pr_ablauf.Click += new System.EventHandler(this.button_del_pr_ablauf_Click);
            // 
            // panel_vde_auswahl
            // 
            this.panel_vde_auswahl.Controls.Add(this.button_pr_ablauf_701);
            this.panel_vde_auswahl.Controls.Add(this.button_pr_ablauf_751);
            this.panel_vde_auswahl.Controls.Add(this.button_pr_ablauf_544);
            this.panel_vde_auswahl.BackColor = System.Drawing.Color.Khaki;
            this.panel_vde_auswahl.Location = new System.Drawing.Point(0, 0);
            this.panel_vde_auswahl.Name = "panel_vde_auswahl";
            this.panel_vde_auswahl.Size = new System.Drawing.Size(640, 408);
            // 
            // button_pr_ablauf_701
            // 
            this.button_pr_ablauf_701.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pr_ablauf_701.Location = new System.Drawing.Point(100, 10);
            this.button_pr_ablauf_701.Name = "button_pr_ablauf_701";
            this.button_pr_ablauf_701.Size = new System.Drawing.Size(440, 72);
            this.button_pr_ablauf_701.TabIndex = 0;
            this.button_pr_ablauf_701.Click += new System.EventHandler(this.button_pr_ablauf_701_Click);
            // 
            // button_pr_ablauf_751
            // 
            this.button_pr_ablauf_751.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pr_ablauf_751.Location = new System.Drawing.Point(100, 92);
            this.button_pr_ablauf_751.Name = "button_pr_ablauf_751";
            this.button_pr_ablauf_751.Size = new System.Drawing.Size(440, 72);
            this.button_pr_ablauf_751.TabIndex = 1;
            this.button_pr_ablauf_751.Click += new System.EventHandler(this.button_pr_ablauf_751_Click);
            // 
            // button_pr_ablauf_544
            // 
            this.button_pr_ablauf_544.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pr_ablauf_544.Location = new System.Drawing.Point(100, 174);
            this.button_pr_ablauf_544.Name = "button_pr_ablauf_544";
            this.button_pr_ablauf_544.Size = new System.Drawing.Size(440, 72);
            this.button_pr_ablauf_544.TabIndex = 2;
            this.button_pr_ablauf_544.Click += new System.EventHandler(this.button_pr_ablauf_544_Click);
            // 
            // panel_sk_auswahl
            // 
            this.panel_sk_auswahl.Controls.Add(this.button_pr_ablauf_sk1);
            this.panel_sk_auswahl.Controls.Add(this.button_pr_ablauf_sk2);
            this.panel_sk_auswahl.Controls.Add(this.button_pr_ablauf_sk3);
            this.panel_sk_auswahl.BackColor = System.Drawing.Color.Khaki;
            this.panel_sk_auswahl.Location = new System.Drawing.Point(0, 0);
            this.panel_sk_auswahl.Name = "panel_sk_auswahl";
            this.panel_sk_auswahl.Size = new System.Drawing.Size(640, 408);
            // 
            // button_pr_ablauf_sk1
            // 
            this.button_pr_ablauf_sk1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pr_ablauf_sk1.Location = new System.Drawing.Point(100, 10);
            this.button_pr_ablauf_sk1.Name = "button_pr_ablauf_sk1";
            this.button_pr_ablauf_sk1.Size = new System.Drawing.Size(440, 72);
            this.button_pr_ablauf_sk1.TabIndex = 0;
            this.button_pr_ablauf_sk1.Click += new System.EventHandler(this.button_pr_ablauf_sk1_Click);
            // 
            // button_pr_ablauf_sk2
            // 
            this.button_pr_ablauf_sk2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pr_ablauf_sk2.Location = new System.Drawing.Point(100, 92);
            this.button_pr_ablauf_sk2.Name = "button_pr_ablauf_sk2";
            this.button_pr_ablauf_sk2.Size = new System.Drawing.Size(440, 72);
            this.button_pr_ablauf_sk2.TabIndex = 1;
            this.button_pr_ablauf_sk2.Click += new System.EventHandler(this.button_pr_ablauf_sk2_Click);
            // 
            // button_pr_ablauf_sk3
            // 
            this.button_pr_ablauf_sk3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button_pr_ablauf_sk3.Location = new System.Drawing.Point(100, 174);
            this.button_pr_ablauf_sk3.Name = "button_pr_ablauf_sk3";
            this.button_pr_ablauf_sk3.Size = new System.Drawing.Size(440, 72);
            this.button_pr_ablauf_sk3.TabIndex = 2;
            this.button_pr_ablauf_sk3.Click += new System.EventHandler(this.button_pr_ablauf_sk3_Click);
            // 
            // panel_db_setup
            // 
            this.panel_db_setup.Controls.Add(this.label_datenbank);
            this.panel_db_setup.Controls.Add(this.comboBox_datenbank);
            this.panel_db_setup.Controls.Add(this.label_kunde);
            this.panel_db_setup.Controls.Add(this.comboBox_kunde);
            this.panel_db_setup.Controls.Add(this.label_abteil);
            this.panel_db_setup.Controls.Add(this.comboBox_abteilung);
            this.panel_db_setup.Controls.Add(this.label_ident_nr);
            this.panel_db_setup.Controls.Add(this.comboBox_ident_nr);
            this.panel_db_setup.Controls.Add(this.label_anz_pruefl);
            this.panel_db_setup.Controls.Add(this.textBox_anz_pruefl);
            this.panel_db_setup.Controls.Add(this.button_messwert_anzeige);
            this.panel_db_setup.Controls.Add(this.button_new_datenbank);
            this.panel_db_setup.Controls.Add(this.button_new_kunde);
            this.panel_db_setup.Controls.Add(this.button_new_ger);
            this.panel_db_setup.Controls.Add(this.label_pruef_datum);
            this.panel_db_setup.Controls.Add(this.comboBox_pruef_datum);
            this.panel_db_setup.Controls.Add(this.label_datum_messwert);
            this.panel_db_setup.Controls.Add(this.dateTimePicker_datum_messwert);
            this.panel_db_setup.Controls.Add(this.checkBox_alle_anzeigen);
            this.panel_db_setup.BackColor = System.Drawing.Color.Khaki;
            this.panel_db_setup.Location = new System.Drawing.Point(0, 0);
            this.panel_db_setup.Name = "panel_db_setup";
            this.panel_db_setup.Size = new System.Drawing.Size(640, 408);
            // 
            // label_datenbank
            // 
            this.label_datenbank.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_datenbank.Location = new System.Drawing.Point(10, 4);
            this.label_datenbank.Name = "label_datenbank";
            this.label_datenbank.Size = new System.Drawing.Size(310, 35);
            // 
            // comboBox_datenbank
            // 
            this.comboBox_datenbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_datenbank.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_datenbank.Location = new System.Drawing.Point(10, 39);
            this.comboBox_datenbank.Name = "comboBox_datenbank";
            this.comboBox_datenbank.Size = new System.Drawing.Size(310, 35);
            this.comboBox_datenbank.TabIndex = 0;
            this.comboBox_datenbank.SelectedIndexChanged += new System.EventHandler(this.comboBox_datenbank_SelectedIndexChanged);
            this.comboBox_datenbank.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde
            // 
            this.label_kunde.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunde.Location = new System.Drawing.Point(10, 84);
            this.label_kunde.Name = "label_kunde";
            this.label_kunde.Size = new System.Drawing.Size(310, 35);
            // 
            // comboBox_kunde
            // 
            this.comboBox_kunde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_kunde.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_kunde.Location = new System.Drawing.Point(10, 119);
            this.comboBox_kunde.Name = "comboBox_kunde";
            this.comboBox_kunde.Size = new System.Drawing.Size(310, 35);
            this.comboBox_kunde.TabIndex = 1;
            this.comboBox_kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
            this.comboBox_kunde.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_abteil
            // 
            this.label_abteil.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_abteil.Location = new System.Drawing.Point(10, 164);
            this.label_abteil.Name = "label_abteil";
            this.label_abteil.Size = new System.Drawing.Size(310, 35);
            // 
            // comboBox_abteilung
            // 
            this.comboBox_abteilung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_abteilung.Location = new System.Drawing.Point(10, 199);
            this.comboBox_abteilung.Name = "comboBox_abteilung";
            this.comboBox_abteilung.Size = new System.Drawing.Size(310, 35);
            this.comboBox_abteilung.TabIndex = 2;
            this.comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
            this.comboBox_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ident_nr
            // 
            this.label_ident_nr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ident_nr.Location = new System.Drawing.Point(10, 244);
            this.label_ident_nr.Name = "label_ident_nr";
            this.label_ident_nr.Size = new System.Drawing.Size(310, 35);
            // 
            // comboBox_ident_nr
            // 
            this.comboBox_ident_nr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ident_nr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ident_nr.Location = new System.Drawing.Point(10, 279);
            this.comboBox_ident_nr.Name = "comboBox_ident_nr";
            this.comboBox_ident_nr.Size = new System.Drawing.Size(310, 35);
            this.comboBox_ident_nr.TabIndex = 3;
            this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            this.comboBox_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ident_nr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxKeyDown);
            this.comboBox_ident_nr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ident_nr_KeyPress);
            // 
            // label_anz_pruefl
            // 
            this.label_anz_pruefl.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_anz_pruefl.Location = new System.Drawing.Point(10, 349);
            this.label_anz_pruefl.Name = "label_anz_pruefl";
            this.label_anz_pruefl.Size = new System.Drawing.Size(196, 35);
            // 
            // textBox_anz_pruefl
            // 
            this.textBox_anz_pruefl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anz_pruefl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_anz_pruefl.Location = new System.Drawing.Point(196, 349);
            this.textBox_anz_pruefl.MaxLength = 10;
            this.textBox_anz_pruefl.Name = "textBox_anz_pruefl";
            this.textBox_anz_pruefl.Size = new System.Drawing.Size(76, 35);
            this.textBox_anz_pruefl.TabIndex = 4;
            this.textBox_anz_pruefl.TabStop = false;
            // 
            // button_messwert_anzeige
            // 
            this.button_messwert_anzeige.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.button_messwert_anzeige.Location = new System.Drawing.Point(370, 10);
            this.button_messwert_anzeige.Name = "button_messwert_anzeige";
            this.button_messwert_anzeige.Size = new System.Drawing.Size(220, 72);
            this.button_messwert_anzeige.TabIndex = 5;
            this.button_messwert_anzeige.Click += new System.EventHandler(this.button_messwerte_Click);
            // 
            // button_new_datenbank
            // 
            this.button_new_datenbank.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.button_new_datenbank.Location = new System.Drawing.Point(370, 92);
            this.button_new_datenbank.Name = "button_new_datenbank";
            this.button_new_datenbank.Size = new System.Drawing.Size(220, 72);
            this.button_new_datenbank.TabIndex = 6;
            this.button_new_datenbank.Click += new System.EventHandler(this.button_new_datenbank_Click);
            // 
            // button_new_kunde
            // 
            this.button_new_kunde.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.button_new_kunde.Location = new System.Drawing.Point(370, 174);
            this.button_new_kunde.Name = "button_new_kunde";
            this.button_new_kunde.Size = new System.Drawing.Size(220, 72);
            this.button_new_kunde.TabIndex = 7;
            this.button_new_kunde.Click += new System.EventHandler(this.button_new_kunde_Click);
            // 
            // button_new_ger
            // 
            this.button_new_ger.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.button_new_ger.Location = new System.Drawing.Point(370, 256);
            this.button_new_ger.Name = "button_new_ger";
            this.button_new_ger.Size = new System.Drawing.Size(220, 72);
            this.button_new_ger.TabIndex = 8;
            this.button_new_ger.Click += new System.EventHandler(this.button_new_geraet_Click);
            // 
            // label_pruef_datum
            // 
            this.label_pruef_datum.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_pruef_datum.Location = new System.Drawing.Point(370, 5);
            this.label_pruef_datum.Name = "label_pruef_datum";
            this.label_pruef_datum.Size = new System.Drawing.Size(225, 35);
            this.label_pruef_datum.Visible = false;
            // 
            // comboBox_pruef_datum
            // 
            this.comboBox_pruef_datum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pruef_datum.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.comboBox_pruef_datum.Location = new System.Drawing.Point(370, 39);
            this.comboBox_pruef_datum.Name = "comboBox_pruef_datum";
            this.comboBox_pruef_datum.Size = new System.Drawing.Size(225, 35);
            this.comboBox_pruef_datum.TabIndex = 9;
            this.comboBox_pruef_datum.Visible = false;
            this.comboBox_pruef_datum.SelectedIndexChanged += new System.EventHandler(this.comboBox_pruef_datum_SelectedIndexChanged);
            this.comboBox_pruef_datum.GotFocus += new System.EventHandler(this.comboBox_pruef_datum_GotFocus);
            this.comboBox_pruef_datum.LostFocus += new System.EventHandler(this.comboBox_pruef_datum_LostFocus);
            // 
            // label_datum_messwert
            // 
            this.label_datum_messwert.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_datum_messwert.Location = new System.Drawing.Point(370, 84);
            this.label_datum_messwert.Name = "label_datum_messwert";
            this.label_datum_messwert.Size = new System.Drawing.Size(225, 35);
            this.label_datum_messwert.Visible = false;
            // 
            // dateTimePicker_datum_messwert
            // 
            this.dateTimePicker_datum_messwert.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_datum_messwert.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_datum_messwert.Location = new System.Drawing.Point(370, 119);
            this.dateTimePicker_datum_messwert.Name = "dateTimePicker_datum_messwert";
            this.dateTimePicker_datum_messwert.Size = new System.Drawing.Size(225, 35);
            this.dateTimePicker_datum_messwert.TabIndex = 10;
            this.dateTimePicker_datum_messwert.Visible = false;
            this.dateTimePicker_datum_messwert.GotFocus += new System.EventHandler(this.dateTimePicker_datum_messwert_GotFocus);
            // 
            // checkBox_alle_anzeigen
            // 
            this.checkBox_alle_anzeigen.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.checkBox_alle_anzeigen.Location = new System.Drawing.Point(370, 199);
            this.checkBox_alle_anzeigen.Name = "checkBox_alle_anzeigen";
            this.checkBox_alle_anzeigen.Size = new System.Drawing.Size(225, 35);
            this.checkBox_alle_anzeigen.TabIndex = 11;
            this.checkBox_alle_anzeigen.Visible = false;
            this.checkBox_alle_anzeigen.CheckStateChanged += new System.EventHandler(this.checkBox_alle_anzeigen_CheckStateChanged);
            // 
            // panel_datenbank
            // 
            this.panel_datenbank.Controls.Add(this.label_db_name);
            this.panel_datenbank.Controls.Add(this.textBox_db_name);
            this.panel_datenbank.BackColor = System.Drawing.Color.Khaki;
            this.panel_datenbank.Location = new System.Drawing.Point(0, 0);
            this.panel_datenbank.Name = "panel_datenbank";
            this.panel_datenbank.Size = new System.Drawing.Size(640, 408);
            // 
            // label_db_name
            // 
            this.label_db_name.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_db_name.Location = new System.Drawing.Point(10, 5);
            this.label_db_name.Name = "label_db_name";
            this.label_db_name.Size = new System.Drawing.Size(310, 35);
            // 
            // textBox_db_name
            // 
            this.textBox_db_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_db_name.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_db_name.Location = new System.Drawing.Point(10, 40);
            this.textBox_db_name.MaxLength = 50;
            this.textBox_db_name.Name = "textBox_db_name";
            this.textBox_db_name.Size = new System.Drawing.Size(310, 35);
            this.textBox_db_name.TabIndex = 0;
            this.textBox_db_name.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_kunde
            // 
            this.panel_kunde.Controls.Add(this.label_kunde_name);
            this.panel_kunde.Controls.Add(this.textBox_kunde_name);
            this.panel_kunde.Controls.Add(this.label_kunde_strasse);
            this.panel_kunde.Controls.Add(this.textBox_kunde_adresse);
            this.panel_kunde.Controls.Add(this.label_kunde_plz);
            this.panel_kunde.Controls.Add(this.textBox_kunde_plz);
            this.panel_kunde.Controls.Add(this.label_kunde_wohnort);
            this.panel_kunde.Controls.Add(this.textBox_kunde_wohnort);
            this.panel_kunde.Controls.Add(this.label_kunde_rufnummer);
            this.panel_kunde.Controls.Add(this.textBox_kunde_rufnummer);
            this.panel_kunde.Controls.Add(this.label_kunden_fax);
            this.panel_kunde.Controls.Add(this.textBox_kunden_fax);
            this.panel_kunde.Controls.Add(this.label_kunden_email);
            this.panel_kunde.Controls.Add(this.textBox_kunden_email);
            this.panel_kunde.Controls.Add(this.label_anspr_partner);
            this.panel_kunde.Controls.Add(this.textBox_anspr_partner);
            this.panel_kunde.Controls.Add(this.label_abteilung);
            this.panel_kunde.Controls.Add(this.textBox_abteilung);
            this.panel_kunde.Controls.Add(this.label_anspr_rufnummer);
            this.panel_kunde.Controls.Add(this.textBox_anspr_rufnummer);
            this.panel_kunde.Controls.Add(this.label_anspr_email);
            this.panel_kunde.Controls.Add(this.textBox_anspr_email);
            this.panel_kunde.Controls.Add(this.label_kunde_bemerkung);
            this.panel_kunde.Controls.Add(this.textBox_kunde_bemerkung);
            this.panel_kunde.AutoScroll = true;
            this.panel_kunde.BackColor = System.Drawing.Color.Khaki;
            this.panel_kunde.Location = new System.Drawing.Point(0, 0);
            this.panel_kunde.Name = "panel_kunde";
            this.panel_kunde.Size = new System.Drawing.Size(640, 408);
            // 
            // label_kunde_name
            // 
            this.label_kunde_name.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunde_name.Location = new System.Drawing.Point(5, 5);
            this.label_kunde_name.Name = "label_kunde_name";
            this.label_kunde_name.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunde_name
            // 
            this.textBox_kunde_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_name.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_name.Location = new System.Drawing.Point(230, 5);
            this.textBox_kunde_name.MaxLength = 50;
            this.textBox_kunde_name.Name = "textBox_kunde_name";
            this.textBox_kunde_name.Size = new System.Drawing.Size(390, 35);
            this.textBox_kunde_name.TabIndex = 0;
            this.textBox_kunde_name.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_strasse
            // 
            this.label_kunde_strasse.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunde_strasse.Location = new System.Drawing.Point(5, 40);
            this.label_kunde_strasse.Name = "label_kunde_strasse";
            this.label_kunde_strasse.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunde_adresse
            // 
            this.textBox_kunde_adresse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_adresse.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_adresse.Location = new System.Drawing.Point(230, 40);
            this.textBox_kunde_adresse.MaxLength = 50;
            this.textBox_kunde_adresse.Name = "textBox_kunde_adresse";
            this.textBox_kunde_adresse.Size = new System.Drawing.Size(390, 35);
            this.textBox_kunde_adresse.TabIndex = 1;
            this.textBox_kunde_adresse.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_plz
            // 
            this.label_kunde_plz.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunde_plz.Location = new System.Drawing.Point(5, 75);
            this.label_kunde_plz.Name = "label_kunde_plz";
            this.label_kunde_plz.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunde_plz
            // 
            this.textBox_kunde_plz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_plz.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_plz.Location = new System.Drawing.Point(230, 75);
            this.textBox_kunde_plz.MaxLength = 10;
            this.textBox_kunde_plz.Name = "textBox_kunde_plz";
            this.textBox_kunde_plz.Size = new System.Drawing.Size(390, 35);
            this.textBox_kunde_plz.TabIndex = 2;
            this.textBox_kunde_plz.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_wohnort
            // 
            this.label_kunde_wohnort.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunde_wohnort.Location = new System.Drawing.Point(5, 110);
            this.label_kunde_wohnort.Name = "label_kunde_wohnort";
            this.label_kunde_wohnort.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunde_wohnort
            // 
            this.textBox_kunde_wohnort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_wohnort.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_wohnort.Location = new System.Drawing.Point(230, 110);
            this.textBox_kunde_wohnort.MaxLength = 50;
            this.textBox_kunde_wohnort.Name = "textBox_kunde_wohnort";
            this.textBox_kunde_wohnort.Size = new System.Drawing.Size(390, 35);
            this.textBox_kunde_wohnort.TabIndex = 3;
            this.textBox_kunde_wohnort.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_rufnummer
            // 
            this.label_kunde_rufnummer.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunde_rufnummer.Location = new System.Drawing.Point(5, 145);
            this.label_kunde_rufnummer.Name = "label_kunde_rufnummer";
            this.label_kunde_rufnummer.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunde_rufnummer
            // 
            this.textBox_kunde_rufnummer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_rufnummer.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_rufnummer.Location = new System.Drawing.Point(230, 145);
            this.textBox_kunde_rufnummer.MaxLength = 30;
            this.textBox_kunde_rufnummer.Name = "textBox_kunde_rufnummer";
            this.textBox_kunde_rufnummer.Size = new System.Drawing.Size(390, 35);
            this.textBox_kunde_rufnummer.TabIndex = 4;
            this.textBox_kunde_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_fax
            // 
            this.label_kunden_fax.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunden_fax.Location = new System.Drawing.Point(5, 180);
            this.label_kunden_fax.Name = "label_kunden_fax";
            this.label_kunden_fax.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunden_fax
            // 
            this.textBox_kunden_fax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunden_fax.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunden_fax.Location = new System.Drawing.Point(230, 180);
            this.textBox_kunden_fax.MaxLength = 30;
            this.textBox_kunden_fax.Name = "textBox_kunden_fax";
            this.textBox_kunden_fax.Size = new System.Drawing.Size(390, 35);
            this.textBox_kunden_fax.TabIndex = 5;
            this.textBox_kunden_fax.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunden_email
            // 
            this.label_kunden_email.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunden_email.Location = new System.Drawing.Point(5, 215);
            this.label_kunden_email.Name = "label_kunden_email";
            this.label_kunden_email.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunden_email
            // 
            this.textBox_kunden_email.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunden_email.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunden_email.Location = new System.Drawing.Point(230, 215);
            this.textBox_kunden_email.MaxLength = 50;
            this.textBox_kunden_email.Name = "textBox_kunden_email";
            this.textBox_kunden_email.Size = new System.Drawing.Size(390, 35);
            this.textBox_kunden_email.TabIndex = 6;
            this.textBox_kunden_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_partner
            // 
            this.label_anspr_partner.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_anspr_partner.Location = new System.Drawing.Point(5, 250);
            this.label_anspr_partner.Name = "label_anspr_partner";
            this.label_anspr_partner.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_anspr_partner
            // 
            this.textBox_anspr_partner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anspr_partner.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_partner.Location = new System.Drawing.Point(230, 250);
            this.textBox_anspr_partner.MaxLength = 50;
            this.textBox_anspr_partner.Name = "textBox_anspr_partner";
            this.textBox_anspr_partner.Size = new System.Drawing.Size(390, 35);
            this.textBox_anspr_partner.TabIndex = 7;
            this.textBox_anspr_partner.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_abteilung
            // 
            this.label_abteilung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_abteilung.Location = new System.Drawing.Point(5, 285);
            this.label_abteilung.Name = "label_abteilung";
            this.label_abteilung.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_abteilung
            // 
            this.textBox_abteilung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_abteilung.Location = new System.Drawing.Point(230, 285);
            this.textBox_abteilung.MaxLength = 50;
            this.textBox_abteilung.Name = "textBox_abteilung";
            this.textBox_abteilung.Size = new System.Drawing.Size(390, 35);
            this.textBox_abteilung.TabIndex = 8;
            this.textBox_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_rufnummer
            // 
            this.label_anspr_rufnummer.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_anspr_rufnummer.Location = new System.Drawing.Point(5, 320);
            this.label_anspr_rufnummer.Name = "label_anspr_rufnummer";
            this.label_anspr_rufnummer.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_anspr_rufnummer
            // 
            this.textBox_anspr_rufnummer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anspr_rufnummer.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_rufnummer.Location = new System.Drawing.Point(230, 320);
            this.textBox_anspr_rufnummer.MaxLength = 30;
            this.textBox_anspr_rufnummer.Name = "textBox_anspr_rufnummer";
            this.textBox_anspr_rufnummer.Size = new System.Drawing.Size(390, 35);
            this.textBox_anspr_rufnummer.TabIndex = 9;
            this.textBox_anspr_rufnummer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_anspr_email
            // 
            this.label_anspr_email.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_anspr_email.Location = new System.Drawing.Point(5, 355);
            this.label_anspr_email.Name = "label_anspr_email";
            this.label_anspr_email.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_anspr_email
            // 
            this.textBox_anspr_email.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_anspr_email.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_anspr_email.Location = new System.Drawing.Point(230, 355);
            this.textBox_anspr_email.MaxLength = 50;
            this.textBox_anspr_email.Name = "textBox_anspr_email";
            this.textBox_anspr_email.Size = new System.Drawing.Size(390, 35);
            this.textBox_anspr_email.TabIndex = 10;
            this.textBox_anspr_email.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_kunde_bemerkung
            // 
            this.label_kunde_bemerkung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_kunde_bemerkung.Location = new System.Drawing.Point(5, 390);
            this.label_kunde_bemerkung.Name = "label_kunde_bemerkung";
            this.label_kunde_bemerkung.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_kunde_bemerkung
            // 
            this.textBox_kunde_bemerkung.AcceptsReturn = true;
            this.textBox_kunde_bemerkung.AcceptsTab = true;
            this.textBox_kunde_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_kunde_bemerkung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_kunde_bemerkung.Location = new System.Drawing.Point(230, 390);
            this.textBox_kunde_bemerkung.MaxLength = 500;
            this.textBox_kunde_bemerkung.Multiline = true;
            this.textBox_kunde_bemerkung.Name = "textBox_kunde_bemerkung";
            this.textBox_kunde_bemerkung.Size = new System.Drawing.Size(390, 150);
            this.textBox_kunde_bemerkung.TabIndex = 11;
            this.textBox_kunde_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // panel_ger
            // 
            this.panel_ger.Controls.Add(this.label_ger_ident_nr);
            this.panel_ger.Controls.Add(this.textBox_ger_ident_nr);
            this.panel_ger.Controls.Add(this.label_ger_bezeichnung);
            this.panel_ger.Controls.Add(this.textBox_ger_bezeichnung);
            this.panel_ger.Controls.Add(this.comboBox_ger_bezeichnung);
            this.panel_ger.Controls.Add(this.label_ger_hersteller);
            this.panel_ger.Controls.Add(this.textBox_ger_hersteller);
            this.panel_ger.Controls.Add(this.comboBox_ger_hersteller);
            this.panel_ger.Controls.Add(this.label_ger_serien_nr);
            this.panel_ger.Controls.Add(this.textBox_ger_serien_nr);
            this.panel_ger.Controls.Add(this.label_ger_abteilung);
            this.panel_ger.Controls.Add(this.textBox_ger_abteilung);
            this.panel_ger.Controls.Add(this.comboBox_ger_abteilung);
            this.panel_ger.Controls.Add(this.label_ger_pr_ablauf);
            this.panel_ger.Controls.Add(this.comboBox_ger_pr_ablauf);
            this.panel_ger.Controls.Add(this.label_ger_pruefintervall);
            this.panel_ger.Controls.Add(this.textBox_ger_pruefintervall);
            this.panel_ger.Controls.Add(this.label_ger_next_pruefung);
            this.panel_ger.Controls.Add(this.textBox_ger_next_pruefung);
            this.panel_ger.Controls.Add(this.label_ger_pnenn);
            this.panel_ger.Controls.Add(this.textBox_ger_pnenn);
            this.panel_ger.Controls.Add(this.label_ger_u_ausg);
            this.panel_ger.Controls.Add(this.textBox_ger_u_ausg);
            this.panel_ger.Controls.Add(this.panel_ger_u_ac_dc);
            this.panel_ger.Controls.Add(this.label_ger_testzeit);
            this.panel_ger.Controls.Add(this.textBox_ger_testzeit);
            this.panel_ger.Controls.Add(this.label_ger_leit_laenge);
            this.panel_ger.Controls.Add(this.textBox_ger_leit_laenge);
            this.panel_ger.Controls.Add(this.label_ger_leit_quersch);
            this.panel_ger.Controls.Add(this.textBox_ger_leit_quersch);
            this.panel_ger.Controls.Add(this.label_ger_anz_leiter);
            this.panel_ger.Controls.Add(this.textBox_ger_anz_leiter);
            this.panel_ger.Controls.Add(this.panel_ger_sichtk_ausw);
            this.panel_ger.Controls.Add(this.label_ger_bemerkung);
            this.panel_ger.Controls.Add(this.textBox_ger_bemerkung);
            this.panel_ger.Controls.Add(this.label_ger_datum);
            this.panel_ger.Controls.Add(this.dateTimePicker_ger);
            this.panel_ger.Controls.Add(this.gradientFilledButton_zusatz_pruefung);
            this.panel_ger.AutoScroll = true;
            this.panel_ger.BackColor = System.Drawing.Color.Khaki;
            this.panel_ger.Location = new System.Drawing.Point(0, 0);
            this.panel_ger.Name = "panel_ger";
            this.panel_ger.Size = new System.Drawing.Size(640, 408);
            // 
            // label_ger_ident_nr
            // 
            this.label_ger_ident_nr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_ident_nr.Location = new System.Drawing.Point(5, 5);
            this.label_ger_ident_nr.Name = "label_ger_ident_nr";
            this.label_ger_ident_nr.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_ident_nr
            // 
            this.textBox_ger_ident_nr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_ident_nr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_ident_nr.Location = new System.Drawing.Point(230, 5);
            this.textBox_ger_ident_nr.MaxLength = 50;
            this.textBox_ger_ident_nr.Name = "textBox_ger_ident_nr";
            this.textBox_ger_ident_nr.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_ident_nr.TabIndex = 0;
            this.textBox_ger_ident_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_ident_nr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPress);
            // 
            // label_ger_bezeichnung
            // 
            this.label_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_bezeichnung.Location = new System.Drawing.Point(5, 40);
            this.label_ger_bezeichnung.Name = "label_ger_bezeichnung";
            this.label_ger_bezeichnung.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_bezeichnung
            // 
            this.textBox_ger_bezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_bezeichnung.Location = new System.Drawing.Point(230, 40);
            this.textBox_ger_bezeichnung.MaxLength = 50;
            this.textBox_ger_bezeichnung.Name = "textBox_ger_bezeichnung";
            this.textBox_ger_bezeichnung.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_bezeichnung.TabIndex = 1;
            this.textBox_ger_bezeichnung.Visible = false;
            this.textBox_ger_bezeichnung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // comboBox_ger_bezeichnung
            // 
            this.comboBox_ger_bezeichnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_ger_bezeichnung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_bezeichnung.Location = new System.Drawing.Point(230, 40);
            this.comboBox_ger_bezeichnung.Name = "comboBox_ger_bezeichnung";
            this.comboBox_ger_bezeichnung.Size = new System.Drawing.Size(390, 35);
            this.comboBox_ger_bezeichnung.TabIndex = 2;
            this.comboBox_ger_bezeichnung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ger_bezeichnung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxDropDownKeyPress);
            // 
            // label_ger_hersteller
            // 
            this.label_ger_hersteller.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_hersteller.Location = new System.Drawing.Point(5, 75);
            this.label_ger_hersteller.Name = "label_ger_hersteller";
            this.label_ger_hersteller.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_hersteller
            // 
            this.textBox_ger_hersteller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_hersteller.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_hersteller.Location = new System.Drawing.Point(230, 75);
            this.textBox_ger_hersteller.MaxLength = 50;
            this.textBox_ger_hersteller.Name = "textBox_ger_hersteller";
            this.textBox_ger_hersteller.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_hersteller.TabIndex = 3;
            this.textBox_ger_hersteller.Visible = false;
            this.textBox_ger_hersteller.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // comboBox_ger_hersteller
            // 
            this.comboBox_ger_hersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_ger_hersteller.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_hersteller.Location = new System.Drawing.Point(230, 75);
            this.comboBox_ger_hersteller.Name = "comboBox_ger_hersteller";
            this.comboBox_ger_hersteller.Size = new System.Drawing.Size(390, 35);
            this.comboBox_ger_hersteller.TabIndex = 4;
            this.comboBox_ger_hersteller.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ger_hersteller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxDropDownKeyPress);
            // 
            // label_ger_serien_nr
            // 
            this.label_ger_serien_nr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_serien_nr.Location = new System.Drawing.Point(5, 110);
            this.label_ger_serien_nr.Name = "label_ger_serien_nr";
            this.label_ger_serien_nr.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_serien_nr
            // 
            this.textBox_ger_serien_nr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_serien_nr.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_serien_nr.Location = new System.Drawing.Point(230, 110);
            this.textBox_ger_serien_nr.MaxLength = 50;
            this.textBox_ger_serien_nr.Name = "textBox_ger_serien_nr";
            this.textBox_ger_serien_nr.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_serien_nr.TabIndex = 5;
            this.textBox_ger_serien_nr.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_serien_nr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPress);
            // 
            // label_ger_abteilung
            // 
            this.label_ger_abteilung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_abteilung.Location = new System.Drawing.Point(5, 145);
            this.label_ger_abteilung.Name = "label_ger_abteilung";
            this.label_ger_abteilung.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_abteilung
            // 
            this.textBox_ger_abteilung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_abteilung.Location = new System.Drawing.Point(230, 145);
            this.textBox_ger_abteilung.MaxLength = 50;
            this.textBox_ger_abteilung.Name = "textBox_ger_abteilung";
            this.textBox_ger_abteilung.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_abteilung.TabIndex = 6;
            this.textBox_ger_abteilung.Visible = false;
            this.textBox_ger_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // comboBox_ger_abteilung
            // 
            this.comboBox_ger_abteilung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_ger_abteilung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_abteilung.Location = new System.Drawing.Point(230, 145);
            this.comboBox_ger_abteilung.Name = "comboBox_ger_abteilung";
            this.comboBox_ger_abteilung.Size = new System.Drawing.Size(390, 35);
            this.comboBox_ger_abteilung.TabIndex = 7;
            this.comboBox_ger_abteilung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_ger_abteilung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxDropDownKeyPress);
            // 
            // label_ger_pr_ablauf
            // 
            this.label_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_pr_ablauf.Location = new System.Drawing.Point(5, 180);
            this.label_ger_pr_ablauf.Name = "label_ger_pr_ablauf";
            this.label_ger_pr_ablauf.Size = new System.Drawing.Size(225, 35);
            // 
            // comboBox_ger_pr_ablauf
            // 
            this.comboBox_ger_pr_ablauf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ger_pr_ablauf.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.comboBox_ger_pr_ablauf.Location = new System.Drawing.Point(230, 180);
            this.comboBox_ger_pr_ablauf.Name = "comboBox_ger_pr_ablauf";
            this.comboBox_ger_pr_ablauf.Size = new System.Drawing.Size(390, 35);
            this.comboBox_ger_pr_ablauf.TabIndex = 8;
            this.comboBox_ger_pr_ablauf.GotFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_GotFocus);
            this.comboBox_ger_pr_ablauf.LostFocus += new System.EventHandler(this.comboBox_ger_pr_ablauf_LostFocus);
            this.comboBox_ger_pr_ablauf.SelectedIndexChanged += new System.EventHandler(this.comboBox_pr_ablauf_SelectedIndexChanged);
            // 
            // label_ger_pruefintervall
            // 
            this.label_ger_pruefintervall.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_pruefintervall.Location = new System.Drawing.Point(5, 215);
            this.label_ger_pruefintervall.Name = "label_ger_pruefintervall";
            this.label_ger_pruefintervall.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_pruefintervall
            // 
            this.textBox_ger_pruefintervall.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_pruefintervall.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pruefintervall.Location = new System.Drawing.Point(230, 215);
            this.textBox_ger_pruefintervall.MaxLength = 5;
            this.textBox_ger_pruefintervall.Name = "textBox_ger_pruefintervall";
            this.textBox_ger_pruefintervall.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_pruefintervall.TabIndex = 9;
            this.textBox_ger_pruefintervall.TextChanged += new System.EventHandler(this.textBox_ger_pruefintervall_TextChanged);
            this.textBox_ger_pruefintervall.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pruefintervall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_next_pruefung
            // 
            this.label_ger_next_pruefung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_next_pruefung.Location = new System.Drawing.Point(5, 250);
            this.label_ger_next_pruefung.Name = "label_ger_next_pruefung";
            this.label_ger_next_pruefung.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_next_pruefung
            // 
            this.textBox_ger_next_pruefung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_next_pruefung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_next_pruefung.Location = new System.Drawing.Point(230, 250);
            this.textBox_ger_next_pruefung.MaxLength = 20;
            this.textBox_ger_next_pruefung.Name = "textBox_ger_next_pruefung";
            this.textBox_ger_next_pruefung.ReadOnly = true;
            this.textBox_ger_next_pruefung.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_next_pruefung.TabIndex = 10;
            this.textBox_ger_next_pruefung.TabStop = false;
            // 
            // label_ger_pnenn
            // 
            this.label_ger_pnenn.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_pnenn.Location = new System.Drawing.Point(5, 285);
            this.label_ger_pnenn.Name = "label_ger_pnenn";
            this.label_ger_pnenn.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_pnenn
            // 
            this.textBox_ger_pnenn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_pnenn.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_pnenn.Location = new System.Drawing.Point(230, 285);
            this.textBox_ger_pnenn.MaxLength = 6;
            this.textBox_ger_pnenn.Name = "textBox_ger_pnenn";
            this.textBox_ger_pnenn.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_pnenn.TabIndex = 11;
            this.textBox_ger_pnenn.TextChanged += new System.EventHandler(this.textBox_ger_pnenn_TextChanged);
            this.textBox_ger_pnenn.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_pnenn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_u_ausg
            // 
            this.label_ger_u_ausg.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_u_ausg.Location = new System.Drawing.Point(5, 320);
            this.label_ger_u_ausg.Name = "label_ger_u_ausg";
            this.label_ger_u_ausg.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_u_ausg
            // 
            this.textBox_ger_u_ausg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_u_ausg.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_u_ausg.Location = new System.Drawing.Point(230, 320);
            this.textBox_ger_u_ausg.MaxLength = 5;
            this.textBox_ger_u_ausg.Name = "textBox_ger_u_ausg";
            this.textBox_ger_u_ausg.Size = new System.Drawing.Size(130, 35);
            this.textBox_ger_u_ausg.TabIndex = 12;
            this.textBox_ger_u_ausg.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_u_ausg.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_u_ausg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // panel_ger_u_ac_dc
            // 
            this.panel_ger_u_ac_dc.Controls.Add(this.radioButton_ger_u_ac);
            this.panel_ger_u_ac_dc.Controls.Add(this.radioButton_ger_u_dc);
            this.panel_ger_u_ac_dc.Location = new System.Drawing.Point(365, 320);
            this.panel_ger_u_ac_dc.Name = "panel_ger_u_ac_dc";
            this.panel_ger_u_ac_dc.Size = new System.Drawing.Size(160, 35);
            // 
            // radioButton_ger_u_ac
            // 
            this.radioButton_ger_u_ac.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_u_ac.Location = new System.Drawing.Point(0, 1);
            this.radioButton_ger_u_ac.Name = "radioButton_ger_u_ac";
            this.radioButton_ger_u_ac.Size = new System.Drawing.Size(80, 31);
            this.radioButton_ger_u_ac.TabIndex = 0;
            this.radioButton_ger_u_ac.Text = "AC";
            // 
            // radioButton_ger_u_dc
            // 
            this.radioButton_ger_u_dc.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_u_dc.Location = new System.Drawing.Point(80, 1);
            this.radioButton_ger_u_dc.Name = "radioButton_ger_u_dc";
            this.radioButton_ger_u_dc.Size = new System.Drawing.Size(80, 31);
            this.radioButton_ger_u_dc.TabIndex = 1;
            this.radioButton_ger_u_dc.Text = "DC";
            // 
            // label_ger_testzeit
            // 
            this.label_ger_testzeit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_testzeit.Location = new System.Drawing.Point(5, 355);
            this.label_ger_testzeit.Name = "label_ger_testzeit";
            this.label_ger_testzeit.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_testzeit
            // 
            this.textBox_ger_testzeit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_testzeit.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_testzeit.Location = new System.Drawing.Point(230, 355);
            this.textBox_ger_testzeit.MaxLength = 5;
            this.textBox_ger_testzeit.Name = "textBox_ger_testzeit";
            this.textBox_ger_testzeit.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_testzeit.TabIndex = 13;
            this.textBox_ger_testzeit.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_testzeit.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_testzeit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_leit_laenge
            // 
            this.label_ger_leit_laenge.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_leit_laenge.Location = new System.Drawing.Point(5, 390);
            this.label_ger_leit_laenge.Name = "label_ger_leit_laenge";
            this.label_ger_leit_laenge.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_leit_laenge
            // 
            this.textBox_ger_leit_laenge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_leit_laenge.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_leit_laenge.Location = new System.Drawing.Point(230, 390);
            this.textBox_ger_leit_laenge.MaxLength = 5;
            this.textBox_ger_leit_laenge.Name = "textBox_ger_leit_laenge";
            this.textBox_ger_leit_laenge.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_leit_laenge.TabIndex = 14;
            this.textBox_ger_leit_laenge.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_laenge.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_laenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_leit_quersch
            // 
            this.label_ger_leit_quersch.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_leit_quersch.Location = new System.Drawing.Point(5, 425);
            this.label_ger_leit_quersch.Name = "label_ger_leit_quersch";
            this.label_ger_leit_quersch.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_leit_quersch
            // 
            this.textBox_ger_leit_quersch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_leit_quersch.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_leit_quersch.Location = new System.Drawing.Point(230, 425);
            this.textBox_ger_leit_quersch.MaxLength = 5;
            this.textBox_ger_leit_quersch.Name = "textBox_ger_leit_quersch";
            this.textBox_ger_leit_quersch.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_leit_quersch.TabIndex = 15;
            this.textBox_ger_leit_quersch.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_leit_quersch.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_leit_quersch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // label_ger_anz_leiter
            // 
            this.label_ger_anz_leiter.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_anz_leiter.Location = new System.Drawing.Point(5, 460);
            this.label_ger_anz_leiter.Name = "label_ger_anz_leiter";
            this.label_ger_anz_leiter.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_anz_leiter
            // 
            this.textBox_ger_anz_leiter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_anz_leiter.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_anz_leiter.Location = new System.Drawing.Point(230, 460);
            this.textBox_ger_anz_leiter.MaxLength = 5;
            this.textBox_ger_anz_leiter.Name = "textBox_ger_anz_leiter";
            this.textBox_ger_anz_leiter.Size = new System.Drawing.Size(390, 35);
            this.textBox_ger_anz_leiter.TabIndex = 16;
            this.textBox_ger_anz_leiter.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox_ger_anz_leiter.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_ger_anz_leiter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_num_KeyPress);
            // 
            // panel_ger_sichtk_ausw
            // 
            this.panel_ger_sichtk_ausw.Controls.Add(this.radioButton_ger_stand_sichtk);
            this.panel_ger_sichtk_ausw.Controls.Add(this.radioButton_ger_erweit_sichtk);
            this.panel_ger_sichtk_ausw.Controls.Add(this.radioButton_ger_kunden_sichtk);
            this.panel_ger_sichtk_ausw.Controls.Add(this.gradientFilledButton_sichtpr);
            this.panel_ger_sichtk_ausw.Location = new System.Drawing.Point(0, 500);
            this.panel_ger_sichtk_ausw.Name = "panel_ger_sichtk_ausw";
            this.panel_ger_sichtk_ausw.Size = new System.Drawing.Size(620, 115);
            // 
            // radioButton_ger_stand_sichtk
            // 
            this.radioButton_ger_stand_sichtk.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_stand_sichtk.Location = new System.Drawing.Point(5, 5);
            this.radioButton_ger_stand_sichtk.Name = "radioButton_ger_stand_sichtk";
            this.radioButton_ger_stand_sichtk.Size = new System.Drawing.Size(300, 35);
            this.radioButton_ger_stand_sichtk.TabIndex = 0;
            this.radioButton_ger_stand_sichtk.CheckedChanged += new System.EventHandler(this.RadioButton_ger_sichtpr_CheckedChanged);
            // 
            // radioButton_ger_erweit_sichtk
            // 
            this.radioButton_ger_erweit_sichtk.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_erweit_sichtk.Location = new System.Drawing.Point(5, 40);
            this.radioButton_ger_erweit_sichtk.Name = "radioButton_ger_erweit_sichtk";
            this.radioButton_ger_erweit_sichtk.Size = new System.Drawing.Size(300, 35);
            this.radioButton_ger_erweit_sichtk.TabIndex = 1;
            this.radioButton_ger_erweit_sichtk.CheckedChanged += new System.EventHandler(this.RadioButton_ger_sichtpr_CheckedChanged);
            // 
            // radioButton_ger_kunden_sichtk
            // 
            this.radioButton_ger_kunden_sichtk.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.radioButton_ger_kunden_sichtk.Location = new System.Drawing.Point(5, 75);
            this.radioButton_ger_kunden_sichtk.Name = "radioButton_ger_kunden_sichtk";
            this.radioButton_ger_kunden_sichtk.Size = new System.Drawing.Size(300, 35);
            this.radioButton_ger_kunden_sichtk.TabIndex = 2;
            this.radioButton_ger_kunden_sichtk.CheckedChanged += new System.EventHandler(this.RadioButton_ger_sichtpr_CheckedChanged);
            // 
            // gradientFilledButton_sichtpr
            // 
            this.gradientFilledButton_sichtpr.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_sichtpr.Location = new System.Drawing.Point(400, 22);
            this.gradientFilledButton_sichtpr.Name = "gradientFilledButton_sichtpr";
            this.gradientFilledButton_sichtpr.Size = new System.Drawing.Size(220, 72);
            this.gradientFilledButton_sichtpr.TabIndex = 3;
            this.gradientFilledButton_sichtpr.Click += new System.EventHandler(this.gradientFilledButton_sichtpr_Click);
            // 
            // label_ger_bemerkung
            // 
            this.label_ger_bemerkung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_bemerkung.Location = new System.Drawing.Point(5, 625);
            this.label_ger_bemerkung.Name = "label_ger_bemerkung";
            this.label_ger_bemerkung.Size = new System.Drawing.Size(225, 35);
            // 
            // textBox_ger_bemerkung
            // 
            this.textBox_ger_bemerkung.AcceptsReturn = true;
            this.textBox_ger_bemerkung.AcceptsTab = true;
            this.textBox_ger_bemerkung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_ger_bemerkung.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_ger_bemerkung.Location = new System.Drawing.Point(230, 625);
            this.textBox_ger_bemerkung.MaxLength = 500;
            this.textBox_ger_bemerkung.Multiline = true;
            this.textBox_ger_bemerkung.Name = "textBox_ger_bemerkung";
            this.textBox_ger_bemerkung.Size = new System.Drawing.Size(390, 150);
            this.textBox_ger_bemerkung.TabIndex = 17;
            this.textBox_ger_bemerkung.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            // 
            // label_ger_datum
            // 
            this.label_ger_datum.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_ger_datum.Location = new System.Drawing.Point(5, 780);
            this.label_ger_datum.Name = "label_ger_datum";
            this.label_ger_datum.Size = new System.Drawing.Size(225, 35);
            this.label_ger_datum.Text = "Prüfdatum";
            // 
            // dateTimePicker_ger
            // 
            this.dateTimePicker_ger.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_ger.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ger.Location = new System.Drawing.Point(230, 780);
            this.dateTimePicker_ger.Name = "dateTimePicker_ger";
            this.dateTimePicker_ger.Size = new System.Drawing.Size(390, 35);
            this.dateTimePicker_ger.TabIndex = 18;
            // 
            // gradientFilledButton_zusatz_pruefung
            // 
            this.gradientFilledButton_zusatz_pruefung.Enabled = false;
            this.gradientFilledButton_zusatz_pruefung.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_zusatz_pruefung.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_zusatz_pruefung.Location = new System.Drawing.Point(230, 820);
            this.gradientFilledButton_zusatz_pruefung.Name = "gradientFilledButton_zusatz_pruefung";
            this.gradientFilledButton_zusatz_pruefung.Size = new System.Drawing.Size(220, 72);
            this.gradientFilledButton_zusatz_pruefung.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_zusatz_pruefung.TabIndex = 19;
            this.gradientFilledButton_zusatz_pruefung.Text = "Zusatzprüfung";
            this.gradientFilledButton_zusatz_pruefung.Visible = false;
            this.gradientFilledButton_zusatz_pruefung.Click += new System.EventHandler(this.gradientFilledButton_zusatz_pruefung_Click);
            // 
            // timer_combobox
            // 
            this.timer_combobox.Tick += new System.EventHandler(this.timercombobox_Tick);
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panelKeySetup);
            this.Controls.Add(this.tabSetup);
            this.Controls.Add(this.panel_setup_auswahl);
            this.Controls.Add(this.panel_system_setup1);
            this.Controls.Add(this.panel_system_setup2);
            this.Controls.Add(this.panel_sys_daten);
            this.Controls.Add(this.panel_rs232);
            this.Controls.Add(this.panel_kalibr);
            this.Controls.Add(this.panel_hersteller_dat);
            this.Controls.Add(this.panel_prueffirma);
            this.Controls.Add(this.panel_benutzer);
            this.Controls.Add(this.panel_pr_ablauf);
            this.Controls.Add(this.panel_new_pr_ablauf);
            this.Controls.Add(this.panel_vde_auswahl);
            this.Controls.Add(this.panel_sk_auswahl);
            this.Controls.Add(this.panel_db_setup);
            this.Controls.Add(this.panel_datenbank);
            this.Controls.Add(this.panel_kunde);
            this.Controls.Add(this.panel_ger);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.SetupForm_Activated);
            this.Deactivate += new System.EventHandler(this.SetupForm_Deactivate);
            this.Closed += new System.EventHandler(this.SetupForm_Deactivate);
            this.Load += new System.EventHandler(this.SetupForm_Load);
            this.LostFocus += new System.EventHandler(this.SetupForm_LostFocus);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SetupForm_KeyPress);
            this.panelKeySetup.ResumeLayout(false);
            this.tabSetup.ResumeLayout(false);
            this.tabPage_RSL.ResumeLayout(false);
            this.tabPage_RISO.ResumeLayout(false);
            this.tabPage_PRCD.ResumeLayout(false);
            this.tabPage_IABL.ResumeLayout(false);
            this.tabPage_IBER.ResumeLayout(false);
            this.tabPage_Funkt.ResumeLayout(false);
            this.tabPage_PELV.ResumeLayout(false);
            this.tabPage_Kabel.ResumeLayout(false);
            this.panel_setup_auswahl.ResumeLayout(false);
            this.panel_system_setup1.ResumeLayout(false);
            this.panel_system_setup2.ResumeLayout(false);
            this.panel_sys_daten.ResumeLayout(false);
            this.panel_keyb_ausw.ResumeLayout(false);
            this.panel_sys_einstellungen.ResumeLayout(false);
            this.panel_sys_sichtk_ausw.ResumeLayout(false);
            this.panel_rs232.ResumeLayout(false);
            this.panel_bluetooth.ResumeLayout(false);
            this.panel_drucker_auswahl.ResumeLayout(false);
            this.panel_drucker_port.ResumeLayout(false);
            this.panel_kalibr.ResumeLayout(false);
            this.panel_kalibr_value.ResumeLayout(false);
            this.panel_hersteller_dat.ResumeLayout(false);
            this.panel_prueffirma.ResumeLayout(false);
            this.panel_benutzer.ResumeLayout(false);
            this.panel_pr_ablauf.ResumeLayout(false);
            this.panel_pr_ablauf_dat.ResumeLayout(false);
            this.prcd_panel.ResumeLayout(false);
            this.prcd_strom.ResumeLayout(false);
            this.panel_new_pr_ablauf.ResumeLayout(false);
            this.panel_vde_auswahl.ResumeLayout(false);
            this.panel_sk_auswahl.ResumeLayout(false);
            this.panel_db_setup.ResumeLayout(false);
            this.panel_datenbank.ResumeLayout(false);
            this.panel_kunde.ResumeLayout(false);
            this.panel_ger.ResumeLayout(false);
            this.panel_ger_u_ac_dc.ResumeLayout(false);
            this.panel_ger_sichtk_ausw.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
