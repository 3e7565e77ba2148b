/*
 * Holds the field state of a Windows Forms form named PrueflingsAuswahl. It declares three sizing
 * constants, two general text box and combo box references, one static ident string, and the
 * form's controls. Those controls are a key row of gradient buttons, selection combo boxes, text
 * boxes for device and customer details, a date picker, AC and DC radio buttons and two timers. No
 * field is initialized in these declarations, so each one stays null until it is created and
 * assigned.
 */
using System.Windows.Forms;
using System.Data.SQLite;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;


namespace NorvoRio
{
    public partial class PrueflingsAuswahl : Form
    {
        /// <summary>
        /// These compile-time constants are the label width and the text box width and height; the
        /// height name is spelled HIGHT and must be referenced that way.
        /// </summary>
        private const int TEXT_LABEL_WIDTH = 225;
        private const int TEXT_BOX_WIDTH = 390;
        private const int TEXT_BOX_HIGHT = 35;


        /// <summary>
        /// Unlike the named controls below, these two hold one text box and one combo box without a
        /// fixed role; comboBoxObj has no modifier, which in a class still makes it private.
        /// </summary>
        private TextBox textBoxObj;
        ComboBox comboBoxObj;

        /// <summary>
        /// Being static, this string is shared by every PrueflingsAuswahl instance and keeps its
        /// value after a form is closed, so a later instance can read what an earlier one stored.
        /// </summary>
        static string ident_nr_save;

        /// <summary>
        /// Every control field from here down is an ordinary private instance field and holds null
        /// until the form assigns it, so code that runs earlier must not dereference these fields.
        /// </summary>
        private Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_info;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;
        private Panel panel_auswahl;
        private Label label_kunde;
        private ComboBox comboBox_kunde;
        private Label label_datenbank;
        private Label label_ident_nr;
        private Button button_new_ger;
        private ComboBox comboBox_ident_nr;
        private Panel panel_new_ger;
        private Label label_ger_hersteller;
        private TextBox textBox_ger_hersteller;
        private Label label_ger_serien_nr;
        private TextBox textBox_ger_serien_nr;
        private GradientFilledButton gradientFilledButton_zusatz_pruefung;
        private TextBox textBox_ger_next_pruefung;
        private Label label_ger_pnenn;
        private TextBox textBox_ger_pnenn;
        private Label label_ger_pruefintervall;
        private TextBox textBox_ger_pruefintervall;
        private Label label_ger_next_pruefung;
        private Label label_ger_datum;
        private DateTimePicker dateTimePicker_ger;
        private Label label_ger_pr_ablauf;
        private ComboBox comboBox_ger_pr_ablauf;
        private Label label_ger_bemerkung;
        private TextBox textBox_ger_bemerkung;
        private Label label_ger_bezeichnung;
        private TextBox textBox_ger_bezeichnung;
        private Label label_ger_abteilung;
        private Label label_ger_ident_nr;
        private TextBox textBox_ger_abteilung;
        private TextBox textBox_ger_ident_nr;
        private Panel panel_new_kunde;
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
        private Label label_kunde_plz;
        private TextBox textBox_kunde_plz;
        private Label label_kunde_bemerkung;
        private TextBox textBox_kunde_bemerkung;
        private Label label_kunde_rufnummer;
        private TextBox textBox_kunde_rufnummer;
        private Label label_kunde_strasse;
        private TextBox textBox_kunde_adresse;
        private Label label_kunde_wohnort;
        private Label label_kunde_name;
        private TextBox textBox_kunde_wohnort;
        private TextBox textBox_kunde_name;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_right;
        private GradientFilledButton gradientFilledButton_left;
        private TextBox textBox_anz_pruefl;
        private Label label_anz_pruefl;
        private Label label_ger_leit_quersch;
        private TextBox textBox_ger_leit_quersch;
        private Label label_ger_anz_leiter;
        private TextBox textBox_ger_anz_leiter;
        private Label label_ger_leit_laenge;
        private TextBox textBox_ger_leit_laenge;
        private TextBox textBox_ger_pr_ablauf;
        private Label label_ger_u_ausg;
        private TextBox textBox_ger_u_ausg;
        /// <summary>
        /// The form declares two timers, this one named for a combo box and a second one named for
        /// focusing the ident number.
        /// </summary>
        private Timer timer_combobox;
        private ComboBox comboBox_datenbank;
        private Label label_abteil;
        private ComboBox comboBox_abteilung;
        private ComboBox comboBox_ger_hersteller;
        private ComboBox comboBox_ger_bezeichnung;
        private ComboBox comboBox_ger_abteilung;
        private Timer timer_fokus_ident_nr;
        private Panel panel_ger_u_ac_dc;
        private RadioButton radioButton_ger_u_dc;
        private RadioButton radioButton_ger_u_ac;
        private Label label_ger_testzeit;
        /// <summary>
        /// The test-time text box is the last control field the form declares.
        /// </summary>
        private TextBox textBox_ger_testzeit;
    }
}
