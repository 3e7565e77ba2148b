/*
 * Holds the state of a Windows Forms form: three fixed size constants, three general control
 * references, static fields that belong to the type, and the controls for its main buttons, device
 * and customer entry panels, selection lists and test option groups. No method is declared here,
 * so no data path or call order runs through these members. The static fields are shared by every
 * instance of the form, while each instance has its own set of the control fields.
 */
namespace NorvoRio
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SQLite;
    using System.Xml.Serialization;
    using System.Threading;
    using Microsoft.Win32;
    using InTheHand.Net.Sockets;
    using Ionic.Zip;

    public partial class AutoForm : Form
    {
        #region Fields
        /// <summary>
        /// Fixed integer sizes, named for a label width, a text box width and a text box height. As
        /// const values they are set at compile time and copied into each place that uses them, so
        /// changing one takes a rebuild of all code that reads it.
        /// </summary>
        private const int TEXT_LABEL_WIDTH = 225;
        private const int TEXT_BOX_WIDTH = 390;
        private const int TEXT_BOX_HIGHT = 35;

        /// <summary>
        /// One reference each for a text box, combo box and list view, separate from the named
        /// controls below. Each starts null until it is assigned, so any code that reads one must
        /// allow for null.
        /// </summary>
        private TextBox textBoxObj;
        private ComboBox comboBoxObj;
        private ListView listViewObj;

        /// <summary>
        /// Static, so these four values are shared by all instances of the form and outlast any
        /// single instance within the process. They start at zero, so a stored zero looks the same
        /// as nothing stored.
        /// </summary>
        private static int save_bounds_x;
        private static int save_bounds_y;
        private static int save_bounds_width;
        private static int save_bounds_height;

        /// <summary>
        /// Also static and shared by every instance. Both start null, so any reader must handle the
        /// case where nothing has been stored yet.
        /// </summary>
        private static GeraeteDat aktuelle_geraetedat;
        private static string ident_nr_save;

        /*Region Tasten am Main-Programm*/
        private Panel panel_main_tasten;
        private Panel panel_auswahl;
        private Button button_new_ger;
        private Label label_ident_nr;
        private Panel panel_new_ger;
        private TextBox textBox_ger_abteilung;
        private TextBox textBox_ger_ident_nr;
        private Label label_ger_abteilung;
        private Label label_ger_ident_nr;
        private Label label_ger_bemerkung;
        private TextBox textBox_ger_bemerkung;
        private Label label_ger_bezeichnung;
        private TextBox textBox_ger_bezeichnung;
        private Label label_ger_pr_ablauf;
        private ComboBox comboBox_ger_pr_ablauf;
        private Panel panel_new_kunde;
        private Label label_kunde_rufnummer;
        private TextBox textBox_kunde_rufnummer;
        private Label label_kunde_strasse;
        private TextBox textBox_kunde_adresse;
        private Label label_kunde_wohnort;
        private Label label_kunde_name;
        private TextBox textBox_kunde_wohnort;
        private TextBox textBox_kunde_name;
        private Label label_kunde_bemerkung;
        private TextBox textBox_kunde_bemerkung;
        private Label label_kunde_plz;
        private TextBox textBox_kunde_plz;
        private Label label_datenbank;
        private Label label_ger_datum;
        private DateTimePicker dateTimePicker_ger;
        private Label label_kunde;
        private ComboBox comboBox_ident_nr;
        private ComboBox comboBox_kunde;
        private GradientFilledButton gradientFilledButton_start;
        private GradientFilledButton gradientFilledButton_setup;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_left;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_rihgt;
        private GradientFilledButton gradientFilledButton_info;
        private Label label_anspr_rufnummer;
        private TextBox textBox_anspr_rufnummer;
        private Label label_abteilung;
        private TextBox textBox_abteilung;
        private Label label_anspr_partner;
        private TextBox textBox_anspr_partner;
        private Label label_kunden_email;
        private TextBox textBox_kunden_email;
        private Label label_kunden_fax;
        private TextBox textBox_kunden_fax;
        private Label label_anspr_email;
        private TextBox textBox_anspr_email;
        private Label label_next_test;
        private Label label_ger_next_pruefung;
        private Label label_ger_pruefintervall;
        private TextBox textBox_ger_pruefintervall;
        private Label label_ger_pnenn;
        private TextBox textBox_ger_pnenn;
        private GradientFilledButton gradientFilledButton_zusatz_pruefung;
        private TextBox textBox_ger_next_pruefung;
        private Label label_ger_serien_nr;
        private TextBox textBox_ger_serien_nr;
        private Label label_ger_hersteller;
        private TextBox textBox_ger_hersteller;
        private DateTimePicker dateTimePicker_next_test;
        private CheckBox checkBox_alle_anzeigen;
        private TextBox textBox_anz_pruefl_ges;
        private TextBox textBox_anz_pruefl;
        private Label label_anz_pruefl;
        private Label label_von;
        private TextBox textBox_suchfeld;
        private Label label_suchfeld;
        private Label label_ger_leit_quersch;
        private TextBox textBox_ger_leit_quersch;
        private Label label_ger_anz_leiter;
        private TextBox textBox_ger_anz_leiter;
        private Label label_ger_leit_laenge;
        private TextBox textBox_ger_leit_laenge;
        private GradientFilledButton gradientFilledButton_drucken;
        private TextBox textBox_ger_pr_ablauf;
        private Button button_pr_ablauf_751;
        private Button button_pr_ablauf_701;
        private Label label_ger_u_ausg;
        private TextBox textBox_ger_u_ausg;
        private Panel panel_vde_auswahl;
        private Button button_pr_ablauf_sk3;
        private Button button_pr_ablauf_sk2;
        private Button button_pr_ablauf_sk1;
        private Panel panel_sk_auswahl;
        /// <summary>
        /// Fully qualified because the file also imports System.Threading, which has its own Timer
        /// type. The bare name would then be ambiguous and would not compile.
        /// </summary>
        private System.Windows.Forms.Timer timer_combobox;
        private ComboBox comboBox_datenbank;
        private Label label_abteil;
        private ComboBox comboBox_abteilung;
        private ComboBox comboBox_ger_bezeichnung;
        private ComboBox comboBox_ger_hersteller;
        private ComboBox comboBox_ger_abteilung;
        private Button button_pr_ablauf_544;
        private Panel panel_ger_sichtk_ausw;
        private RadioButton radioButton_ger_kunden_sichtk;
        private GradientFilledButton gradientFilledButton_sichtpr;
        private RadioButton radioButton_ger_erweit_sichtk;
        private RadioButton radioButton_ger_stand_sichtk;
        private Label label_ger_testzeit;
        private TextBox textBox_ger_testzeit;
        private Panel panel_ger_u_ac_dc;
        private RadioButton radioButton_ger_u_dc;
        private RadioButton radioButton_ger_u_ac;
        private ListView listView_ident_nr;
        private ColumnHeader columnHeader1;
        #endregion Fields
    }
}
