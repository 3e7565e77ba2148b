/*
 * Declares the fields of SetupForm, a System.Windows.Forms.Form subclass in NorvoRio: layout
 * constants, one static string, and references to a TabControl with its tab pages, panels,
 * TextBoxes, Labels, ComboBoxes, CheckBoxes, RadioButtons, Buttons, DateTimePickers, a ProgressBar
 * and a Timer. Apart from the constants, no field has a non-null initializer. Every control
 * reference therefore stays null until some code assigns it. Among these fields, only the
 * SETUP_BUTTON_* constants and three calibration CheckBoxes are public. The using directives,
 * including System.Data.SQLite, InTheHand.Net.Sockets, Microsoft.WindowsCE.Forms and Ionic.Zip,
 * apply only to the code of this source file.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading;
using InTheHand.Net.Sockets;
using Microsoft.WindowsCE.Forms;
using Ionic.Zip;



namespace NorvoRio
{
    public partial class SetupForm : System.Windows.Forms.Form
    {
        // Ort zur  PR_Ablauf Texteingabe
        private System.Windows.Forms.TextBox textBoxObj = null;

        // Ort zur PR_Ablauf Auswahl
        private System.Windows.Forms.ComboBox comboBoxObj = null;

        /// <summary>
        /// These four are public const ints. The compiler copies their values into every assembly
        /// that uses them, so changing a value means recompiling those assemblies as well, and the
        /// values can never change at run time. The names HIGHT, WIGHT and ABST are spelled as they
        /// stand and must be referenced exactly that way.
        /// </summary>
        public const int SETUP_BUTTON_HIGHT = 72;
        public const int SETUP_BUTTON_WIGHT = 300;
        public const int SETUP_BUTTON_ABST_HORIZ = 10;
        public const int SETUP_BUTTON_ABST_VERT = 20;


        /// <summary>
        /// Unlike the SETUP_BUTTON_* constants, these three are private and usable only inside
        /// SetupForm. TEXT_BOX_WIDTH (390) is 165 larger than TEXT_LABEL_WIDTH (225).
        /// </summary>
        private const int TEXT_LABEL_WIDTH = 225;
        private const int TEXT_BOX_WIDTH = 390;
        private const int TEXT_BOX_HIGHT = 35;


        // Save ident_nr
        private static string ident_nr_save;

        /// <summary>
        /// A TabPage appears in tabSetup only once it is added to the control's TabPages
        /// collection. Declaring the eight TabPage fields below attaches none of them, and their
        /// order here does not set the tab order.
        /// </summary>
        private System.Windows.Forms.TabControl tabSetup;
        private System.Windows.Forms.TabPage tabPage_PRCD;
        private System.Windows.Forms.TabPage tabPage_IABL;
        private System.Windows.Forms.TabPage tabPage_IBER;
        /// <summary>
        /// panelKeySetup is declared among the TabPage fields, but declaration order has no effect
        /// on where or whether the panel is shown.
        /// </summary>
        private System.Windows.Forms.Panel panelKeySetup;
        private System.Windows.Forms.TabPage tabPage_RSL;
        private System.Windows.Forms.TabPage tabPage_RISO;
        private System.Windows.Forms.TabPage tabPage_Funkt;
        private System.Windows.Forms.TabPage tabPage_PELV;
        private System.Windows.Forms.TabPage tabPage_Kabel;
        /// <summary>
        /// From here to label_gw_test_zeit, each TextBox is followed by a Label with a matching
        /// suffix. TextBox.Text is always a string, so any numeric use needs an explicit
        /// conversion, and int.Parse or double.Parse throws FormatException on empty or non-numeric
        /// text.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_rsl_701_702;
        private System.Windows.Forms.Label label_gw_rsl_701_702;
        private System.Windows.Forms.TextBox textBox_gw_rsl_laeng;
        private System.Windows.Forms.Label label_gw_rsl_laeng;
        private System.Windows.Forms.TextBox textBox_gw_rsl_x;
        private System.Windows.Forms.Label label_gw_rsl_x;
        private System.Windows.Forms.TextBox textBox_gw_rsl_751;
        private System.Windows.Forms.Label label_gw_rsl_751;
        private System.Windows.Forms.TextBox textBox_gw_riso_vde751_cf;
        private System.Windows.Forms.Label label_gw_riso_vde751_cf;
        private System.Windows.Forms.TextBox textBox_gw_riso_vde751_skl2;
        private System.Windows.Forms.Label label_gw_riso_vde751_skl2;
        private System.Windows.Forms.TextBox textBox_gw_riso_vde751_skl1;
        private System.Windows.Forms.Label label_gw_riso_vde751_skl1;
        private System.Windows.Forms.TextBox textBox_gw_riso_skl3;
        private System.Windows.Forms.Label label_gw_riso_skl3;
        private System.Windows.Forms.TextBox textBox_gw_riso_skl2;
        private System.Windows.Forms.Label label_gw_riso_skl2;
        private System.Windows.Forms.TextBox textBox_gw_riso_skl1;
        private System.Windows.Forms.Label label_gw_riso_skl1;
        private System.Windows.Forms.TextBox textBox_gw_riso_spg_prim_sek;
        private System.Windows.Forms.Label label_gw_riso_spg_prim_sek;
        private System.Windows.Forms.TextBox textBox_gw_rcd_tausl_i1_2;
        private System.Windows.Forms.Label label_gw_rcd_tausl_i1_2;
        private System.Windows.Forms.TextBox textBox_gw_rcd_tausl_i5;
        private System.Windows.Forms.Label label_gw_rcd_tausl_i5;
        private System.Windows.Forms.TextBox textBox_gw_rcd_tausl_i1;
        private System.Windows.Forms.Label label_gw_rcd_tausl_i1;
        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_skl2;
        private System.Windows.Forms.Label label_gw_iabl_vde751_skl2;
        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_skl1;
        private System.Windows.Forms.Label label_gw_iabl_vde751_skl1;
        private System.Windows.Forms.TextBox textBox_gw_iabl_skl2;
        private System.Windows.Forms.Label label_gw_iabl_skl2;
        private System.Windows.Forms.TextBox textBox_gw_iabl_skl1;
        private System.Windows.Forms.Label label_gw_iabl_skl1;
        private System.Windows.Forms.TextBox textBox_gw_ib;
        private System.Windows.Forms.Label label_gw_ib;
        private System.Windows.Forms.TextBox textBox_gw_ib_id_skl2;
        private System.Windows.Forms.Label label_gw_ib_id_skl2;
        private System.Windows.Forms.TextBox textBox_gw_ib_id_skl1;
        private System.Windows.Forms.Label label_gw_ib_id_skl1;
        private System.Windows.Forms.TextBox textBox_gw_funkt_vde751_skl2;
        private System.Windows.Forms.Label label_gw_funkt_vde751_skl2;
        private System.Windows.Forms.TextBox textBox_gw_funkt_vde751_skl1;
        private System.Windows.Forms.Label label_gw_funkt_vde751_skl1;
        /// <summary>
        /// The pairing here goes by position, not by identical name: textBox_gw_funkt_skl2 sits
        /// next to label_gw_funkt_if_skl2, and textBox_gw_funkt_skl1 next to
        /// label_gw_funkt_if_skl1. A search by one exact suffix will miss the partner.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_funkt_skl2;
        private System.Windows.Forms.Label label_gw_funkt_if_skl2;
        private System.Windows.Forms.TextBox textBox_gw_funkt_skl1;
        private System.Windows.Forms.Label label_gw_funkt_if_skl1;
        private System.Windows.Forms.TextBox textBox_gw_leit_quersch;
        private System.Windows.Forms.Label label_gw_leit_quersch;
        private System.Windows.Forms.TextBox textBox_gw_leit_laenge;
        private System.Windows.Forms.Label label_gw_leit_laenge;
        private System.Windows.Forms.TextBox textBox_gw_rleitung;
        private System.Windows.Forms.Label label_gw_rleitung;
        private System.Windows.Forms.TextBox textBox_gw_r_stecker_konst;
        private System.Windows.Forms.Label label_gw_r_stecker_konst;
        private System.Windows.Forms.TextBox textBox_gw_sabsch_zeit;
        private System.Windows.Forms.Label label_gw_sabsch_zeit;
        private System.Windows.Forms.TextBox textBox_gw_test_zeit;
        private System.Windows.Forms.Label label_gw_test_zeit;
        /// <summary>
        /// button_sonden_kalibr and button_null_kalibr sit beside the public checkBox_sondenkalibr
        /// and checkBox_nullkalibr declared further down. Renaming either group does not rename the
        /// other.
        /// </summary>
        private System.Windows.Forms.Button button_sonden_kalibr;
        private System.Windows.Forms.Button button_null_kalibr;
        /// <summary>
        /// Assigning ProgressBar.Value outside the Minimum to Maximum range throws
        /// ArgumentOutOfRangeException. Any progress figure must therefore be clamped to that range
        /// before it is written.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_kalibr;
        private System.Windows.Forms.Label label_fortschrittanzeige;
        private System.Windows.Forms.TextBox textBox_gw_upe;
        private System.Windows.Forms.Label label_gw_upe;
        private System.Windows.Forms.Panel panel_pr_ablauf;
        private System.Windows.Forms.Panel panel_pr_ablauf_dat;
        /// <summary>
        /// The checkBox_pr_abl_* fields are scattered through the declarations rather than kept in
        /// one block. Code that handles all of them has to find each one by the prefix. Each is a
        /// plain CheckBox, so any number of them can be checked at the same time.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_rpe_200;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sichtpr;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sk3;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_751;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sk2;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_sk1;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_diff;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_diff;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_diff;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_riso_prim_pe;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_rpe_10;
        /// <summary>
        /// panel_setup_auswahl is declared just before button_sys_setup, button_kalibr and
        /// button_gr_werte. Which container actually holds a control is decided by the Controls
        /// collection it is added to, not by the order of declaration.
        /// </summary>
        private System.Windows.Forms.Panel panel_setup_auswahl;
        private System.Windows.Forms.Button button_sys_setup;
        private System.Windows.Forms.Button button_kalibr;
        private System.Windows.Forms.Button button_gr_werte;
        private System.Windows.Forms.Label label_pr_abl_name;
        private System.Windows.Forms.Panel panel_kalibr;
        private System.Windows.Forms.Panel panel_kalibr_value;
        private System.Windows.Forms.Panel panel_sys_daten;
        /// <summary>
        /// The customer TextBoxes are not all named like their Labels: label_kunde_strasse sits
        /// next to textBox_kunde_adresse. Code that walks label/text pairs by name must account for
        /// this.
        /// </summary>
        private System.Windows.Forms.Panel panel_kunde;
        private System.Windows.Forms.Label label_kunde_plz;
        private System.Windows.Forms.TextBox textBox_kunde_plz;
        private System.Windows.Forms.Label label_kunde_bemerkung;
        private System.Windows.Forms.TextBox textBox_kunde_bemerkung;
        private System.Windows.Forms.Label label_kunde_rufnummer;
        private System.Windows.Forms.TextBox textBox_kunde_rufnummer;
        private System.Windows.Forms.Label label_kunde_strasse;
        private System.Windows.Forms.TextBox textBox_kunde_adresse;
        private System.Windows.Forms.Label label_kunde_wohnort;
        private System.Windows.Forms.Label label_kunde_name;
        private System.Windows.Forms.TextBox textBox_kunde_wohnort;
        private System.Windows.Forms.TextBox textBox_kunde_name;
        /// <summary>
        /// panel_datenbank, textBox_db_name and button_db are plain references like all the others.
        /// Nothing in these declarations creates a control or links it to a database.
        /// </summary>
        private System.Windows.Forms.Panel panel_datenbank;
        private System.Windows.Forms.Label label_db_name;
        private System.Windows.Forms.TextBox textBox_db_name;
        private System.Windows.Forms.Button button_db;
        private System.Windows.Forms.Panel panel_system_setup1;
        /// <summary>
        /// GradientFilledButton is used unqualified and is not one of the System.Windows.Forms
        /// types used elsewhere. Its drawing and events are defined wherever that type is declared,
        /// not here.
        /// </summary>
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;
        /// <summary>
        /// While nothing is selected in a ComboBox, SelectedIndex is -1 and SelectedItem is null.
        /// Code reading comboBox_kunde, comboBox_ident_nr or the other selection boxes must check
        /// for both before dereferencing.
        /// </summary>
        private System.Windows.Forms.Panel panel_db_setup;
        private System.Windows.Forms.Label label_kunde;
        private System.Windows.Forms.ComboBox comboBox_kunde;
        private System.Windows.Forms.Label label_datenbank;
        private System.Windows.Forms.Label label_ident_nr;
        private System.Windows.Forms.ComboBox comboBox_ident_nr;
        private System.Windows.Forms.Panel panel_ger;
        private System.Windows.Forms.Label label_ger_datum;
        /// <summary>
        /// DateTimePicker.Value is a non-nullable DateTime. Setting it outside MinDate to MaxDate
        /// throws ArgumentOutOfRangeException, so a stored date has to fall inside that range
        /// before it is shown.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_ger;
        private System.Windows.Forms.Label label_ger_pr_ablauf;
        /// <summary>
        /// comboBox_ger_pr_ablauf is a separate control from comboBox_pr_ablauf and from the
        /// comboBoxObj field above. Each must be filled and read on its own.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ger_pr_ablauf;
        private System.Windows.Forms.Label label_ger_bemerkung;
        private System.Windows.Forms.TextBox textBox_ger_bemerkung;
        private System.Windows.Forms.Label label_ger_bezeichnung;
        /// <summary>
        /// textBox_ger_bezeichnung and comboBox_ger_bezeichnung both exist, as do the pairs for
        /// ger_abteilung and ger_hersteller. Reading one member of a pair does not reflect the
        /// other unless code copies the value across.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ger_bezeichnung;
        private System.Windows.Forms.Label label_ger_abteilung;
        private System.Windows.Forms.Label label_ger_ident_nr;
        private System.Windows.Forms.TextBox textBox_ger_abteilung;
        private System.Windows.Forms.TextBox textBox_ger_ident_nr;
        private System.Windows.Forms.Button button_scaner_einst;
        private System.Windows.Forms.Button button_sys_daten;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_701_702;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_kabel;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_funkt_diff;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_pelv;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_cf;
        private System.Windows.Forms.Button button_new_kunde;
        private System.Windows.Forms.Button button_new_datenbank;
        private System.Windows.Forms.Button button_new_ger;
        /// <summary>
        /// These five are further GradientFilledButton fields alongside the three declared above.
        /// They are still null until created, like every other control here.
        /// </summary>
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_right;
        private GradientFilledButton gradientFilledButton_left;
        private GradientFilledButton gradientFilledButton_del;
        private GradientFilledButton gradientFilledButton_info;
        private System.Windows.Forms.Button button_sprache;
        private System.Windows.Forms.Button button_default;
        /// <summary>
        /// The serial-port settings live in ComboBoxes as objects or strings. The data bits,
        /// parity, baud rate and stop bits each need converting, and that conversion has to cope
        /// with no selection or with unexpected text.
        /// </summary>
        private System.Windows.Forms.Panel panel_rs232;
        private System.Windows.Forms.Label label_daten_bit;
        private System.Windows.Forms.ComboBox comboBox_daten_bit;
        private System.Windows.Forms.Label label_parity;
        private System.Windows.Forms.ComboBox comboBox_parity;
        private System.Windows.Forms.Label label_baudrate;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.Label label_stop_bit;
        private System.Windows.Forms.ComboBox comboBox_stop_bit;
        /// <summary>
        /// The contact and customer contact fields each pair a Label with a TextBox. All of them
        /// hold free text, with no format enforced by the control itself.
        /// </summary>
        private System.Windows.Forms.Label label_anspr_email;
        private System.Windows.Forms.TextBox textBox_anspr_email;
        private System.Windows.Forms.Label label_anspr_rufnummer;
        private System.Windows.Forms.TextBox textBox_anspr_rufnummer;
        private System.Windows.Forms.Label label_abteilung;
        private System.Windows.Forms.TextBox textBox_abteilung;
        private System.Windows.Forms.Label label_anspr_partner;
        private System.Windows.Forms.TextBox textBox_anspr_partner;
        private System.Windows.Forms.Label label_kunden_email;
        private System.Windows.Forms.TextBox textBox_kunden_email;
        private System.Windows.Forms.Label label_kunden_fax;
        private System.Windows.Forms.TextBox textBox_kunden_fax;
        private System.Windows.Forms.Button button_passwort;
        private System.Windows.Forms.Button button_date_time;
        private GradientFilledButton gradientFilledButton_prl_gwerte;
        /// <summary>
        /// label_ger_next_pruefung is declared here, but its TextBox, textBox_ger_next_pruefung, is
        /// declared much further down. Pairing in this group cannot be assumed from position.
        /// </summary>
        private System.Windows.Forms.Label label_ger_pruefintervall;
        private System.Windows.Forms.TextBox textBox_ger_pruefintervall;
        private System.Windows.Forms.Label label_ger_next_pruefung;
        /// <summary>
        /// The suffix heitz is used exactly as spelled on both the TextBox and the Label. Both
        /// names must stay in step if either one is renamed.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_riso_skl1_heitz;
        private System.Windows.Forms.Label label_gw_riso_skl1_heitz;
        private System.Windows.Forms.TextBox textBox_gw_rsl_leit_quersch;
        private System.Windows.Forms.Label label_gw_rsl_leit_quersch;
        private System.Windows.Forms.TextBox textBox_gw_rcd_uber;
        private System.Windows.Forms.Label label_gw_rcd_uber;
        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_anm_2;
        private System.Windows.Forms.Label label_gw_iabl_vde751_anm_2;
        private System.Windows.Forms.TextBox textBox_gw_iabl_vde751_anm_1_3;
        private System.Windows.Forms.Label label_gw_iabl_vde751_anm_1_3;
        private System.Windows.Forms.TextBox textBox_gw_iabl_pabl_cf_ac;
        private System.Windows.Forms.Label label_gw_iabl_pabl_cf_ac;
        private System.Windows.Forms.TextBox textBox_gw_iabl_pabl_bf_ac;
        private System.Windows.Forms.Label label_gw_iabl_pabl_bf_ac;
        /// <summary>
        /// checkBox_pr_abl_bf and checkBox_pr_abl_pabl_dir continue the scattered checkBox_pr_abl_*
        /// set. They are independent CheckBoxes, not options in a group.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_bf;
        private System.Windows.Forms.Label label_ger_pnenn;
        private System.Windows.Forms.TextBox textBox_ger_pnenn;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_pabl_dir;
        private System.Windows.Forms.TextBox textBox_ger_next_pruefung;
        private GradientFilledButton gradientFilledButton_zusatz_pruefung;
        private System.Windows.Forms.TextBox textBox_gw_anz_leiter;
        private System.Windows.Forms.Label label_gw_anz_leiter;
        /// <summary>
        /// Windows Forms RadioButtons exclude each other only among siblings in the same parent
        /// container. radioButton_barcode, radioButton_pc and radioButton_rifd, together with
        /// radioButton_drucker declared later, form one group only if they are added to the same
        /// parent.
        /// </summary>
        private System.Windows.Forms.Panel panel_sys_einstellungen;
        private System.Windows.Forms.RadioButton radioButton_barcode;
        private System.Windows.Forms.RadioButton radioButton_pc;
        private System.Windows.Forms.RadioButton radioButton_rifd;
        private System.Windows.Forms.Panel panel_system_setup2;
        private System.Windows.Forms.Button button_full_scall_kalibr;
        /// <summary>
        /// button_boot_load_contr has a counterpart, button_boot_load_gui, declared at the very
        /// end. They are two distinct buttons.
        /// </summary>
        private System.Windows.Forms.Button button_boot_load_contr;
        private System.Windows.Forms.Button button_sys_grenzw;
        private System.Windows.Forms.Button button_experten;
        private System.Windows.Forms.Label label_ger_serien_nr;
        private System.Windows.Forms.TextBox textBox_ger_serien_nr;
        private System.Windows.Forms.Label label_ger_hersteller;
        private System.Windows.Forms.TextBox textBox_ger_hersteller;
        private System.Windows.Forms.Button button_sys_reset;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_anschl_test;
        /// <summary>
        /// textBox_sys_ger_vers and textBox_sys_ger_snr are plain TextBoxes. Nothing in these
        /// declarations makes them read-only.
        /// </summary>
        private System.Windows.Forms.Label label_sys_ger_vers;
        private System.Windows.Forms.TextBox textBox_sys_ger_vers;
        private System.Windows.Forms.Button button_pr_ablauf;
        /// <summary>
        /// The prueffirma panel, its button and its three TextBox/Label pairs are independent
        /// controls. The panel contains them only once they are added to its Controls collection.
        /// </summary>
        private System.Windows.Forms.Button button_prueffirma;
        private System.Windows.Forms.Panel panel_prueffirma;
        private System.Windows.Forms.Label label_prueffirma_auftrag;
        private System.Windows.Forms.TextBox textBox_prueffirma_auftrag;
        private System.Windows.Forms.Label label_prueffirma_ort;
        private System.Windows.Forms.TextBox textBox_prueffirma_ort;
        private System.Windows.Forms.Label label_prueffirma_firma;
        private System.Windows.Forms.TextBox textBox_prueffirma_firma;
        /// <summary>
        /// The zange, ers and dir variants for ipe, iber, iabl, funkt and pabl are all CheckBoxes.
        /// Because CheckBoxes do not exclude each other, any rule that allows only one variant per
        /// measurement has to be enforced in code.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_ers;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ipe_dir;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_ers;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_dir;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_ers;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iabl_dir;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_funkt_zange;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_pabl_ers;
        /// <summary>
        /// checkBox_sondenkalibr, checkBox_nullkalibr and checkBox_kabelkalibr are the only public
        /// control fields, so other classes can read or set them directly. Like any Windows Forms
        /// control, they may only be touched on the thread that created them, and other threads
        /// must go through Invoke.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_sondenkalibr;
        public System.Windows.Forms.CheckBox checkBox_nullkalibr;
        /// <summary>
        /// The riso CheckBoxes for prim_sek and sek_pe line up with the textBox_gw_riso_spg_sek_pe
        /// and textBox_gw_riso_spg_prim_pe fields only by name. No link between them exists in
        /// these declarations.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_riso_prim_sek;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_riso_sek_pe;
        private System.Windows.Forms.TextBox textBox_gw_riso_spg_sek_pe;
        private System.Windows.Forms.Label label_gw_riso_spg_sek_pe;
        private System.Windows.Forms.TextBox textBox_gw_riso_spg_prim_pe;
        private System.Windows.Forms.Label label_gw_riso_spg_prim_pe;
        /// <summary>
        /// textBox_anz_pruefl holds a string like every other TextBox. Any count taken from it has
        /// to be parsed, and parsing fails on empty or non-numeric input.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_anz_pruefl;
        private System.Windows.Forms.Label label_anz_pruefl;
        private System.Windows.Forms.TextBox textBox_sys_ger_snr;
        private System.Windows.Forms.Label label_sys_ger_snr;
        private System.Windows.Forms.Label label_ger_leit_laenge;
        private System.Windows.Forms.TextBox textBox_ger_leit_laenge;
        private System.Windows.Forms.Label label_ger_leit_quersch;
        private System.Windows.Forms.TextBox textBox_ger_leit_quersch;
        private System.Windows.Forms.Label label_ger_anz_leiter;
        private System.Windows.Forms.TextBox textBox_ger_anz_leiter;
        /// <summary>
        /// comboBox_pr_ablauf and textBox_pr_ablauf are declared next to the edit, copy, new and
        /// delete buttons. They are different controls from the textBoxObj and comboBoxObj fields
        /// at the top of the class.
        /// </summary>
        private System.Windows.Forms.Panel panel_new_pr_ablauf;
        private System.Windows.Forms.ComboBox comboBox_pr_ablauf;
        private System.Windows.Forms.Button button_edit_pr_ablauf;
        private System.Windows.Forms.Button button_copy_pr_ablauf;
        private System.Windows.Forms.Button button_new_pr_ablauf;
        private System.Windows.Forms.Label label_pr_ablauf;
        private System.Windows.Forms.TextBox textBox_pr_ablauf;
        private System.Windows.Forms.Button button_del_pr_ablauf;
        /// <summary>
        /// button_pr_ablauf_751 and button_pr_ablauf_701 have a sibling, button_pr_ablauf_544,
        /// declared further down. Code that handles all three must include that one as well.
        /// </summary>
        private System.Windows.Forms.Button button_pr_ablauf_751;
        private System.Windows.Forms.Button button_pr_ablauf_701;
        private System.Windows.Forms.RadioButton radioButton_drucker;
        private System.Windows.Forms.Label label_RS232;
        private System.Windows.Forms.Button button_pc_einst;
        private System.Windows.Forms.Button button_rfid_einst;
        private System.Windows.Forms.Button button_drucker_einst;
        private System.Windows.Forms.Button button_messwert_anzeige;
        private System.Windows.Forms.Label label_ger_u_ausg;
        private System.Windows.Forms.TextBox textBox_ger_u_ausg;
        /// <summary>
        /// panel_vde_auswahl and panel_sk_auswahl are separate panels. The sk buttons are declared
        /// in the order sk3, sk1, sk2, and that order has no effect on layout.
        /// </summary>
        private System.Windows.Forms.Panel panel_vde_auswahl;
        private System.Windows.Forms.Panel panel_sk_auswahl;
        private System.Windows.Forms.Button button_pr_ablauf_sk3;
        private System.Windows.Forms.Button button_pr_ablauf_sk1;
        private System.Windows.Forms.Button button_pr_ablauf_sk2;
        /// <summary>
        /// dateTimePicker_datum_messwert always carries a DateTime value, while
        /// comboBox_pruef_datum may have no selection at all. Code that combines the two must
        /// handle the empty ComboBox case.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_datum_messwert;
        private System.Windows.Forms.Label label_datum_messwert;
        private System.Windows.Forms.Label label_pruef_datum;
        private System.Windows.Forms.ComboBox comboBox_pruef_datum;
        /// <summary>
        /// textBox_bt_adr and textBox_pin_code hold free text. Any address or PIN format is neither
        /// checked nor enforced by these controls.
        /// </summary>
        private System.Windows.Forms.Panel panel_bluetooth;
        private System.Windows.Forms.Label label_bt_adr;
        private System.Windows.Forms.TextBox textBox_bt_adr;
        /// <summary>
        /// radioButton_bm and radioButton_cmp_10bt exclude each other only if they share one parent
        /// container. The same holds for radioButton_bt and radioButton_rs232.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_bm;
        private System.Windows.Forms.RadioButton radioButton_cmp_10bt;
        private System.Windows.Forms.Label label_pin_code;
        private System.Windows.Forms.TextBox textBox_pin_code;
        private System.Windows.Forms.Label label_pr_typ;
        private System.Windows.Forms.Panel panel_drucker_auswahl;
        private System.Windows.Forms.Panel panel_drucker_port;
        private System.Windows.Forms.RadioButton radioButton_bt;
        private System.Windows.Forms.RadioButton radioButton_rs232;
        private System.Windows.Forms.Label label_device_name;
        /// <summary>
        /// comboBox_device_name starts with no items. SelectedIndex stays -1 until items are added
        /// and one is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_device_name;
        private System.Windows.Forms.Button button_suchen;
        private System.Windows.Forms.Button button_verbinden;
        private System.Windows.Forms.CheckBox checkBox_alle_anzeigen;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, and only after Enabled is set
        /// to true or Start is called. Its Interval is in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer_combobox;
        private System.Windows.Forms.Button button_hersteller_dat;
        private System.Windows.Forms.Panel panel_hersteller_dat;
        private System.Windows.Forms.CheckBox checkBox_netz_umpol_herst_dat;
        /// <summary>
        /// button_Landeskennung uses a capital L, unlike the other button_ fields. Reflection or
        /// name lookups are case-sensitive, so the exact spelling matters.
        /// </summary>
        private System.Windows.Forms.Button button_Landeskennung;
        /// <summary>
        /// comboBox_datenbank is separate from textBox_db_name. comboBox_abteilung,
        /// comboBox_ger_abteilung and textBox_ger_abteilung are three distinct controls, and code
        /// must pick the intended one.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_datenbank;
        private System.Windows.Forms.Label label_abteil;
        private System.Windows.Forms.ComboBox comboBox_abteilung;
        private System.Windows.Forms.ComboBox comboBox_ger_hersteller;
        private System.Windows.Forms.ComboBox comboBox_ger_bezeichnung;
        private System.Windows.Forms.ComboBox comboBox_ger_abteilung;
        /// <summary>
        /// button_kabel_kalibr pairs with the public checkBox_kabelkalibr just below it. That
        /// CheckBox follows the same public-access and UI-thread rules as the two other public
        /// calibration CheckBoxes.
        /// </summary>
        private System.Windows.Forms.Button button_kabel_kalibr;
        public System.Windows.Forms.CheckBox checkBox_kabelkalibr;
        private System.Windows.Forms.Button button_pr_ablauf_544;
        /// <summary>
        /// These option CheckBoxes are independent. Each one's Checked value has to be read and
        /// stored on its own.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_db_backup;
        private System.Windows.Forms.CheckBox checkBox_wiederholung;
        private System.Windows.Forms.CheckBox checkBox_kunden_pr_ablauf;
        private System.Windows.Forms.CheckBox checkBox_stand_pr_ablauf;
        private System.Windows.Forms.CheckBox checkBox_short_test;
        private System.Windows.Forms.CheckBox checkBox_hupe;
        private System.Windows.Forms.CheckBox checkBox_netz_umpol;
        /// <summary>
        /// checkBox_pr_abl_544 and checkBox_pr_abl_riso_kaltg_pe extend the checkBox_pr_abl_* set.
        /// Code that loops over that set must include them as well.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_544;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_riso_kaltg_pe;
        /// <summary>
        /// radioButton_keyb_standart and radioButton_keyb_quertz are spelled as they stand. They
        /// exclude each other only when both are placed in the same parent container.
        /// </summary>
        private System.Windows.Forms.Panel panel_keyb_ausw;
        private System.Windows.Forms.RadioButton radioButton_keyb_standart;
        private System.Windows.Forms.RadioButton radioButton_keyb_quertz;
        private System.Windows.Forms.Label label_tastatur_ausw;
        /// <summary>
        /// Two sets of sichtk RadioButtons exist, with the sys names here and the ger names further
        /// down. If they shared one parent container, selecting a button in one set would clear the
        /// other set.
        /// </summary>
        private System.Windows.Forms.Panel panel_sys_sichtk_ausw;
        private System.Windows.Forms.RadioButton radioButton_sys_kunden_sichtk;
        private System.Windows.Forms.Label label_sichtk_ausw;
        private System.Windows.Forms.RadioButton radioButton_sys_erweit_sichtk;
        private System.Windows.Forms.RadioButton radioButton_sys_stand_sichtk;
        /// <summary>
        /// These gw TextBox/Label pairs, ending with the three vde544 riso fields, follow the same
        /// string-to-number rule as the earlier gw fields.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_gw_iabl_schw;
        private System.Windows.Forms.Label label_gw_iabl_schw;
        private System.Windows.Forms.TextBox textBox_gw_ib_schw_ausg;
        private System.Windows.Forms.Label label_gw_ib_schw_ausg;
        private System.Windows.Forms.TextBox textBox_gw_ib_schw;
        private System.Windows.Forms.Label label_gw_ib_schw;
        private System.Windows.Forms.TextBox textBox_gw_riso3_vde544;
        private System.Windows.Forms.Label label_gw_riso3_vde544;
        private System.Windows.Forms.TextBox textBox_gw_riso2_vde544;
        private System.Windows.Forms.Label label_gw_riso2_vde544;
        private System.Windows.Forms.TextBox textBox_gw_riso1_vde544;
        private System.Windows.Forms.Label label_gw_riso1_vde544;
        /// <summary>
        /// panel_benutzer holds the tester fields. textBox_pruefer_passwort is a plain TextBox, and
        /// no masking character is set in these declarations.
        /// </summary>
        private System.Windows.Forms.Button button_benutzer;
        private System.Windows.Forms.Panel panel_benutzer;
        private System.Windows.Forms.Label label_pruefer_passwort;
        private System.Windows.Forms.TextBox textBox_pruefer_passwort;
        private System.Windows.Forms.Label label_pruefer_nachname;
        private System.Windows.Forms.TextBox textBox_pruefer_nachname;
        private System.Windows.Forms.Label label_pruefer_vorname;
        private System.Windows.Forms.TextBox textBox_pruefer_vorname;
        private System.Windows.Forms.ComboBox comboBox_pruefer_benutzer;
        private System.Windows.Forms.Label label_pruefer_benutzer;
        /// <summary>
        /// checkBox_rsl_wiederholung is separate from checkBox_wiederholung declared above. Each
        /// has its own Checked state.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_rsl_wiederholung;
        private System.Windows.Forms.CheckBox checkBox_it_netz;
        /// <summary>
        /// gradientFilledButton_sichtpr and button_sichtpr are two different controls of two
        /// different types. Handlers attached to one do not fire for the other.
        /// </summary>
        private GradientFilledButton gradientFilledButton_sichtpr;
        private System.Windows.Forms.Button button_sichtpr;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_ua_schweiss;
        private System.Windows.Forms.TextBox textBox_gw_rcd_iausl;
        private System.Windows.Forms.Label label_gw_rcd_iausl;
        /// <summary>
        /// prcd_strom and prcd_panel are Panels that do not use the panel_ prefix. A search by that
        /// prefix will not find them.
        /// </summary>
        private System.Windows.Forms.Panel prcd_strom;
        private System.Windows.Forms.Panel panel_ger_sichtk_ausw;
        private System.Windows.Forms.RadioButton radioButton_ger_kunden_sichtk;
        private System.Windows.Forms.RadioButton radioButton_ger_erweit_sichtk;
        private System.Windows.Forms.RadioButton radioButton_ger_stand_sichtk;
        private System.Windows.Forms.Panel prcd_panel;
        /// <summary>
        /// The prcd CheckBoxes cover several current ratings and types. Because they are
        /// CheckBoxes, several ratings can be checked together, and any rule that keeps only one
        /// rating must come from code.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_k;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_3pol;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_bpl;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_2pol;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_b;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_f;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_a;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_ac;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_s;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_100ma;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_300ma;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_10ma;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_prcd_30ma;
        private System.Windows.Forms.CheckBox checkBox_pr_abl_iber_schweiss;
        /// <summary>
        /// radioButton_ger_u_dc and radioButton_ger_u_ac exclude each other only when both are
        /// placed in the same container, such as panel_ger_u_ac_dc.
        /// </summary>
        private System.Windows.Forms.Panel panel_ger_u_ac_dc;
        private System.Windows.Forms.RadioButton radioButton_ger_u_dc;
        private System.Windows.Forms.RadioButton radioButton_ger_u_ac;
        /// <summary>
        /// textBox_ger_testzeit and textBox_gw_uschw hold text. Their values need parsing before
        /// any numeric use, and parsing fails on empty input.
        /// </summary>
        private System.Windows.Forms.Label label_ger_testzeit;
        private System.Windows.Forms.TextBox textBox_ger_testzeit;
        private System.Windows.Forms.TextBox textBox_gw_uschw;
        private System.Windows.Forms.Label label_gw_uschw;
        /// <summary>
        /// button_akku and button_boot_load_gui are, like every control field here, null until
        /// assigned. Wiring a Click handler before then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Button button_akku;
        private System.Windows.Forms.Button button_boot_load_gui;
    }


}
