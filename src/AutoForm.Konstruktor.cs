/*
 * Constructor part of the partial AutoForm class. It sizes the window to 640 by 480, fills every
 * visible caption from Program.Texte.GetString with fixed resource keys, and gives the gradient
 * buttons their start and end colors from Konstanten. It then places the controls of five hidden
 * panels by absolute coordinates: device entry, customer entry, selection, and the two
 * procedure-choice panels. These panels all share the 640 by 384 area above the bottom button bar.
 * Most rows are chained so that each control's position is computed from the one above it, so
 * reordering or resizing one row shifts every row after it. The fields declared here only receive
 * their starting values in this part.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using InTheHand.Net.Sockets;


namespace NorvoRio
{
    public partial class AutoForm : Form
    {
        /// <summary>
        /// Starts false, so the form does not begin in a new-device state until other code sets it.
        /// </summary>
        private bool button_neues_geraet = false;
        /// <summary>
        /// Starts at DateTime.MinValue, the earliest value DateTime can hold, rather than at the
        /// current time.
        /// </summary>
        private DateTime date_time_save = DateTime.MinValue;

        /// <summary>
        /// Unsigned 64-bit value that starts with no bits set; it is protected, so derived classes
        /// can read and change it as well.
        /// </summary>
        protected ulong selekt_maske_pr_ablauf = 0;

        /// <summary>
        /// Starts as an empty string and an interval of zero until other code stores a department
        /// and test interval here.
        /// </summary>
        private String save_abteilung = "";
        private uint save_pruefintervall = 0;

        /// <summary>
        /// Dedicated object for lock statements; because it is private, only code inside this class
        /// can take a lock on it.
        /// </summary>
        private object thisLock = new object();
        /// <summary>
        /// Container slot used by designer-generated code; it remains null unless some other code
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AutoForm()
        {
            // Must run first: it creates the designer controls, and every later line dereferences
            // them, so moving any line above it would throw a NullReferenceException.
            InitializeComponent();
            // Fixed 640 by 480 size; all absolute rectangles below are laid out for this size and
            // are not rescaled if it changes.
            this.Width = 640;
            this.Height = 480;
            this.Text = Program.Texte.GetString("auto_frm_str");

            // Bottom button bar from y 408 to 480 (408 + 72), the full width of the form; the
            // content panels end at y 384 and stay above it.
            panel_main_tasten.Bounds = new Rectangle(0, 408, 640, 72);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");
            gradientFilledButton_setup.StartColor = Konstanten.SetupButtonStartColor;
            gradientFilledButton_setup.EndColor = Konstanten.SetupButtonEndColor;
            gradientFilledButton_setup.Text = Program.Texte.GetString("button_datenbank_str");
            gradientFilledButton_start.StartColor = Konstanten.StartButtonStartColor;
            gradientFilledButton_start.EndColor = Konstanten.StartButtonEndColor;
            gradientFilledButton_start.Text = Program.Texte.GetString("button_start_str");
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");
            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");
            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");
            // The print button reuses the save button colors instead of a color pair of its own.
            gradientFilledButton_drucken.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_drucken.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_drucken.Text = Program.Texte.GetString("button_drucken_str");

            // The left, OK and right buttons only get colors here; none of their captions are set
            // in this constructor.
            gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
            gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;
            gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
            gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;
            gradientFilledButton_rihgt.StartColor = Konstanten.RightButtonStartColor;
            gradientFilledButton_rihgt.EndColor = Konstanten.RightButtonEndColor;

            // Procedure buttons are stacked at y 10, 92 and 174, which is a 72-pixel height plus a
            // 10-pixel gap (10 + 82 = 92, 92 + 82 = 174).
            button_pr_ablauf_701.Bounds = new Rectangle(100, 10, 440, 72);
            button_pr_ablauf_701.Text = Program.Texte.GetString("button_vde_701_702_str");
            button_pr_ablauf_751.Bounds = new Rectangle(100, 92, 440, 72);
            button_pr_ablauf_751.Text = Program.Texte.GetString("button_vde_751_str");
            button_pr_ablauf_544.Bounds = new Rectangle(100, 174, 440, 72);
            button_pr_ablauf_544.Text = Program.Texte.GetString("button_vde_544_str");
            // The three sk buttons reuse exactly the rectangles of the three VDE buttons, so they
            // overlap them unless the two sets sit in different parent containers or only one set
            // is visible at a time.
            button_pr_ablauf_sk1.Bounds = new Rectangle(100, 10, 440, 72);
            button_pr_ablauf_sk1.Text = Program.Texte.GetString("button_sk1_str");
            button_pr_ablauf_sk2.Bounds = new Rectangle(100, 92, 440, 72);
            button_pr_ablauf_sk2.Text = Program.Texte.GetString("button_sk2_str");
            button_pr_ablauf_sk3.Bounds = new Rectangle(100, 174, 440, 72);
            button_pr_ablauf_sk3.Text = Program.Texte.GetString("button_sk3_str");
            // Device-entry panel: the first of several panels that all cover (0, 0, 640, 384) and
            // start hidden, so they are switched by changing their visibility.
            panel_new_ger.Bounds = new Rectangle(0, 0, 640, 384);
            panel_new_ger.Visible = false;
            label_ger_ident_nr.Bounds = new Rectangle(5, 5, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_ident_nr.Text = Program.Texte.GetString("setup_frm_label_ger_ident_nr");
            // The input box starts 5 pixels right of the label's current Width; changing the label
            // width moves every box in this column.
            textBox_ger_ident_nr.Bounds = new Rectangle(label_ger_ident_nr.Width + 5, 5, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            // Second row starts at the first label's Y plus TEXT_BOX_HIGHT; the rows after it use
            // the previous label's Height, which gives the same step while labels keep the height
            // set here.
            label_ger_bezeichnung.Bounds = new Rectangle(5, label_ger_ident_nr.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_bezeichnung.Text = Program.Texte.GetString("setup_frm_label_ger_bezeichnung");
            textBox_ger_bezeichnung.Bounds = new Rectangle(label_ger_bezeichnung.Width + 5, label_ger_ident_nr.Location.Y + label_ger_ident_nr.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            // The combo box gets exactly the text box's rectangle; the pair occupies one slot, and
            // the visibility flags decide which one shows, starting with the text box.
            comboBox_ger_bezeichnung.Bounds = new Rectangle(label_ger_bezeichnung.Width + 5, label_ger_ident_nr.Location.Y + label_ger_ident_nr.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_bezeichnung.Visible = true;
            comboBox_ger_bezeichnung.Visible = false;
            // Each row reads the previous label's Location.Y, which is already set above, so these
            // lines must stay in top-to-bottom order.
            label_ger_hersteller.Bounds = new Rectangle(5, label_ger_bezeichnung.Location.Y + label_ger_bezeichnung.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_hersteller.Text = Program.Texte.GetString("setup_frm_label_ger_hersteller");
            textBox_ger_hersteller.Bounds = new Rectangle(label_ger_hersteller.Width + 5, label_ger_bezeichnung.Location.Y + label_ger_bezeichnung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            comboBox_ger_hersteller.Bounds = new Rectangle(label_ger_hersteller.Width + 5, label_ger_bezeichnung.Location.Y + label_ger_bezeichnung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_hersteller.Visible = true;
            comboBox_ger_hersteller.Visible = false;
            label_ger_serien_nr.Bounds = new Rectangle(5, label_ger_hersteller.Location.Y + label_ger_hersteller.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_serien_nr.Text = Program.Texte.GetString("setup_frm_label_ger_serien_nr");
            textBox_ger_serien_nr.Bounds = new Rectangle(label_ger_serien_nr.Width + 5, label_ger_hersteller.Location.Y + label_ger_hersteller.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_ger_abteilung.Bounds = new Rectangle(5, label_ger_serien_nr.Location.Y + label_ger_serien_nr.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_abteilung.Text = Program.Texte.GetString("setup_frm_label_ger_abteilung");
            textBox_ger_abteilung.Bounds = new Rectangle(label_ger_abteilung.Width + 5, label_ger_serien_nr.Location.Y + label_ger_serien_nr.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            comboBox_ger_abteilung.Bounds = new Rectangle(label_ger_abteilung.Width + 5, label_ger_serien_nr.Location.Y + label_ger_serien_nr.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_abteilung.Visible = true;
            comboBox_ger_abteilung.Visible = false;
            label_ger_pr_ablauf.Bounds = new Rectangle(5, label_ger_abteilung.Location.Y + label_ger_abteilung.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_pr_ablauf.Text = Program.Texte.GetString("setup_frm_label_ger_pr_ablauf");
            textBox_ger_pr_ablauf.Bounds = new Rectangle(label_ger_pr_ablauf.Width + 5, label_ger_abteilung.Location.Y + label_ger_abteilung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            // Procedure field follows the same text box and combo box overlay as name,
            // manufacturer and department, with the free-text box shown first.
            comboBox_ger_pr_ablauf.Bounds = new Rectangle(label_ger_pr_ablauf.Width + 5, label_ger_abteilung.Location.Y + label_ger_abteilung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_pr_ablauf.Visible = true;
            comboBox_ger_pr_ablauf.Visible = false;
            label_ger_pruefintervall.Bounds = new Rectangle(5, label_ger_pr_ablauf.Location.Y + label_ger_pr_ablauf.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_pruefintervall.Text = Program.Texte.GetString("setup_frm_label_ger_pruef_intervall");
            textBox_ger_pruefintervall.Bounds = new Rectangle(label_ger_pruefintervall.Width + 5, label_ger_pr_ablauf.Location.Y + label_ger_pr_ablauf.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_ger_next_pruefung.Bounds = new Rectangle(5, label_ger_pruefintervall.Location.Y + label_ger_pruefintervall.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_next_pruefung.Text = Program.Texte.GetString("auto_frm_label_next_test");
            textBox_ger_next_pruefung.Bounds = new Rectangle(label_ger_next_pruefung.Width + 5, label_ger_pruefintervall.Location.Y + label_ger_pruefintervall.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_ger_pnenn.Bounds = new Rectangle(5, label_ger_next_pruefung.Location.Y + label_ger_next_pruefung.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_pnenn.Text = Program.Texte.GetString("setup_frm_label_ger_q_nenn");
            textBox_ger_pnenn.Bounds = new Rectangle(label_ger_pnenn.Width + 5, label_ger_next_pruefung.Location.Y + label_ger_next_pruefung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_ger_u_ausg.Bounds = new Rectangle(5, label_ger_pnenn.Location.Y + label_ger_pnenn.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_u_ausg.Text = Program.Texte.GetString("setup_frm_label_ger_u_ausg");
            // The output-voltage box is only 130 pixels wide to leave room for the AC/DC selector
            // beside it.
            textBox_ger_u_ausg.Bounds = new Rectangle(label_ger_u_ausg.Width + 5, label_ger_pnenn.Location.Y + label_ger_pnenn.Height, 130, TEXT_BOX_HIGHT);
            // Selector panel sits 5 pixels right of the voltage box's right edge and on the same
            // Y, so it follows the box if the box moves or resizes.
            panel_ger_u_ac_dc.Bounds = new Rectangle(textBox_ger_u_ausg.Location.X + textBox_ger_u_ausg.Width + 5, textBox_ger_u_ausg.Location.Y, 160, TEXT_BOX_HIGHT);
            // Two 80-pixel radio buttons fill the 160-pixel panel side by side; as children of one
            // container they act as a single exclusive group.
            radioButton_ger_u_ac.Bounds = new Rectangle(0, 1, 80, 31);
            radioButton_ger_u_dc.Bounds = new Rectangle(80, 1, 80, 31);
            // AC is preselected, so exactly one option in the group is checked from the start.
            radioButton_ger_u_ac.Checked = true;


            label_ger_testzeit.Bounds = new Rectangle(5, label_ger_u_ausg.Location.Y + label_ger_u_ausg.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_testzeit.Text = Program.Texte.GetString("setup_frm_label_ger_testzeit");
            textBox_ger_testzeit.Bounds = new Rectangle(label_ger_testzeit.Width + 5, label_ger_u_ausg.Location.Y + label_ger_u_ausg.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_ger_leit_laenge.Bounds = new Rectangle(5, label_ger_testzeit.Location.Y + label_ger_testzeit.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_leit_laenge.Text = Program.Texte.GetString("setup_frm_label_ger_leit_laenge");
            textBox_ger_leit_laenge.Bounds = new Rectangle(label_ger_leit_laenge.Width + 5, label_ger_testzeit.Location.Y + label_ger_testzeit.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_ger_leit_quersch.Bounds = new Rectangle(5, label_ger_leit_laenge.Location.Y + label_ger_leit_laenge.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_leit_quersch.Text = Program.Texte.GetString("setup_frm_label_ger_leit_quersch");
            textBox_ger_leit_quersch.Bounds = new Rectangle(label_ger_leit_quersch.Width + 5, label_ger_leit_laenge.Location.Y + label_ger_leit_laenge.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_ger_anz_leiter.Bounds = new Rectangle(5, label_ger_leit_quersch.Location.Y + label_ger_leit_quersch.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_anz_leiter.Text = Program.Texte.GetString("setup_frm_label_ger_anz_leiter");
            textBox_ger_anz_leiter.Bounds = new Rectangle(label_ger_anz_leiter.Width + 5, label_ger_leit_quersch.Location.Y + label_ger_leit_quersch.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            // Inspection-type panel begins 5 pixels below the conductor-count row, is 620 wide and
            // 115 high, and holds three stacked radio buttons.
            panel_ger_sichtk_ausw.Bounds = new Rectangle(0, label_ger_anz_leiter.Location.Y + label_ger_anz_leiter.Height + 5, 620, 115);
            radioButton_ger_stand_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_stand_sichtk_str");
            radioButton_ger_stand_sichtk.Bounds = new Rectangle(5, 5, 300, TEXT_BOX_HIGHT);
            radioButton_ger_stand_sichtk.Enabled = true;
            // Standard inspection is preselected, so one of the three options is checked before
            // the user picks.
            radioButton_ger_stand_sichtk.Checked = true;

            radioButton_ger_erweit_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_erweit_sichtk_str");
            // Each option row starts at the previous option's Y plus its Height, giving a step of
            // TEXT_BOX_HIGHT.
            radioButton_ger_erweit_sichtk.Bounds = new Rectangle(5, radioButton_ger_stand_sichtk.Location.Y + radioButton_ger_stand_sichtk.Height, 300, TEXT_BOX_HIGHT);
            radioButton_ger_erweit_sichtk.Enabled = true;

            radioButton_ger_kunden_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_kunden_sichtk_str");
            radioButton_ger_kunden_sichtk.Bounds = new Rectangle(5, radioButton_ger_erweit_sichtk.Location.Y + radioButton_ger_erweit_sichtk.Height, 300, TEXT_BOX_HIGHT);
            radioButton_ger_kunden_sichtk.Enabled = true;

            // Inspection button at x 400, y 22, size 220 by 72, right of the 300-pixel-wide option
            // labels.
            gradientFilledButton_sichtpr.Bounds = new Rectangle(400, 22, 220, 72);
            gradientFilledButton_sichtpr.StartColor = Konstanten.ZusatzPrButtonStartColor;
            gradientFilledButton_sichtpr.EndColor = Konstanten.ZusatzPrButtonEndColor;
            gradientFilledButton_sichtpr.Text = Program.Texte.GetString("button_sichtpruefung_str");
            // Disabled at construction; other code has to enable it before it can be clicked.
            gradientFilledButton_sichtpr.Enabled = false;

            // Remark row starts 10 pixels below the bottom edge of the inspection-type panel (its
            // Y plus 115).
            label_ger_bemerkung.Bounds = new Rectangle(5, panel_ger_sichtk_ausw.Location.Y + panel_ger_sichtk_ausw.Height + 10, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_bemerkung.Text = Program.Texte.GetString("setup_frm_label_ger_bemerkung");
            // The remark box is 150 pixels high instead of one row, so it can show several lines
            // of text.
            textBox_ger_bemerkung.Bounds = new Rectangle(label_ger_bemerkung.Width + 5, label_ger_bemerkung.Location.Y, TEXT_BOX_WIDTH, 150);
            // Customer panel covers the same area as the device panel and also starts hidden.
            panel_new_kunde.Bounds = new Rectangle(0, 0, 640, 384);
            panel_new_kunde.Visible = false;
            label_kunde_name.Bounds = new Rectangle(5, 5, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_name.Text = Program.Texte.GetString("auto_frm_label_kunde_name");
            textBox_kunde_name.Bounds = new Rectangle(label_kunde_name.Width + 5, 5, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            // Customer rows step by the constant TEXT_BOX_HIGHT from the previous label's Y rather
            // than by the label's Height, so label size changes do not affect this spacing.
            label_kunde_strasse.Bounds = new Rectangle(5, label_kunde_name.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_strasse.Text = Program.Texte.GetString("auto_frm_label_kunde_strasse");
            // The street label is paired with the box named textBox_kunde_adresse; the label and
            // box names differ here.
            textBox_kunde_adresse.Bounds = new Rectangle(label_kunde_strasse.Width + 5, label_kunde_name.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_plz.Bounds = new Rectangle(5, label_kunde_strasse.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_plz.Text = Program.Texte.GetString("auto_frm_label_kunde_plz");
            textBox_kunde_plz.Bounds = new Rectangle(label_kunde_plz.Width + 5, label_kunde_strasse.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_wohnort.Bounds = new Rectangle(5, label_kunde_plz.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_wohnort.Text = Program.Texte.GetString("auto_frm_label_kunde_wohnort");
            textBox_kunde_wohnort.Bounds = new Rectangle(label_kunde_wohnort.Width + 5, label_kunde_plz.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_rufnummer.Bounds = new Rectangle(5, label_kunde_wohnort.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_rufnummer.Text = Program.Texte.GetString("auto_frm_label_kunde_rufnummer");
            textBox_kunde_rufnummer.Bounds = new Rectangle(label_kunde_rufnummer.Width + 5, label_kunde_wohnort.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_kunden_fax.Bounds = new Rectangle(5, label_kunde_rufnummer.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunden_fax.Text = Program.Texte.GetString("auto_frm_label_kunden_fax");
            textBox_kunden_fax.Bounds = new Rectangle(label_kunden_fax.Width + 5, label_kunde_rufnummer.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_kunden_email.Bounds = new Rectangle(5, label_kunden_fax.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunden_email.Text = Program.Texte.GetString("auto_frm_label_kunden_email");
            textBox_kunden_email.Bounds = new Rectangle(label_kunden_email.Width + 5, label_kunden_fax.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_partner.Bounds = new Rectangle(5, label_kunden_email.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_partner.Text = Program.Texte.GetString("auto_frm_label_anspr_partner");
            textBox_anspr_partner.Bounds = new Rectangle(label_anspr_partner.Width + 5, label_kunden_email.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_abteilung.Bounds = new Rectangle(5, label_anspr_partner.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_abteilung.Text = Program.Texte.GetString("auto_frm_label_abteilung");
            textBox_abteilung.Bounds = new Rectangle(label_abteilung.Width + 5, label_anspr_partner.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_rufnummer.Bounds = new Rectangle(5, label_abteilung.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_rufnummer.Text = Program.Texte.GetString("auto_frm_label_anspr_rufnummer");
            textBox_anspr_rufnummer.Bounds = new Rectangle(label_anspr_rufnummer.Width + 5, label_abteilung.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_email.Bounds = new Rectangle(5, label_anspr_rufnummer.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_email.Text = Program.Texte.GetString("auto_frm_label_anspr_email");
            textBox_anspr_email.Bounds = new Rectangle(label_anspr_email.Width + 5, label_anspr_rufnummer.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_bemerkung.Bounds = new Rectangle(5, label_anspr_email.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_bemerkung.Text = Program.Texte.GetString("auto_frm_label_kunde_bemerkung");
            // Customer remark box is also 150 pixels high, matching the device remark box.
            textBox_kunde_bemerkung.Bounds = new Rectangle(label_kunde_bemerkung.Width + 5, label_anspr_email.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, 150);
            // Selection panel: the left column is at x 10, 310 wide, with each label placed
            // TEXT_BOX_HIGHT + 5 below the combo box before it.
            panel_auswahl.Bounds = new Rectangle(0, 0, 640, 384);
            panel_auswahl.Visible = false;
            button_new_ger.Bounds = new Rectangle(370, 17, 220, 72);
            button_new_ger.Text = Program.Texte.GetString("auto_frm_button_new_ger");
            label_datenbank.Bounds = new Rectangle(10, 4, 310, TEXT_BOX_HIGHT);
            label_datenbank.Text = Program.Texte.GetString("auto_frm_label_datenbank");
            comboBox_datenbank.Bounds = new Rectangle(10, label_datenbank.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);
            label_kunde.Bounds = new Rectangle(10, comboBox_datenbank.Location.Y + TEXT_BOX_HIGHT + 5, 310, TEXT_BOX_HIGHT);
            label_kunde.Text = Program.Texte.GetString("auto_frm_label_kunde");
            comboBox_kunde.Bounds = new Rectangle(10, label_kunde.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);
            label_abteil.Bounds = new Rectangle(10, comboBox_kunde.Location.Y + TEXT_BOX_HIGHT + 5, 310, TEXT_BOX_HIGHT);
            label_abteil.Text = Program.Texte.GetString("auto_frm_label_abteilung");
            comboBox_abteilung.Bounds = new Rectangle(10, label_abteil.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);
            label_ident_nr.Bounds = new Rectangle(10, comboBox_abteilung.Location.Y + TEXT_BOX_HIGHT + 5, 310, TEXT_BOX_HIGHT);
            label_ident_nr.Text = Program.Texte.GetString("auto_frm_label_ident_nr");
            comboBox_ident_nr.Bounds = new Rectangle(10, label_ident_nr.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);
            // The handler is attached once here; attaching it again elsewhere would make
            // listView_ident_nr_MouseDown run twice for each press.
            listView_ident_nr.MouseDown += new MouseEventHandler(listView_ident_nr_MouseDown);
            // The list view gets exactly the identifier combo box's rectangle and starts hidden,
            // so one of the two controls is shown in that slot at a time.
            listView_ident_nr.Bounds = new Rectangle(10, label_ident_nr.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);
            // Columns[0] has to exist already, since nothing here adds a column; with no column
            // this index throws ArgumentOutOfRangeException.
            listView_ident_nr.Columns[0].Text = Program.Texte.GetString("auto_frm_label_ident_nr");
            listView_ident_nr.Columns[0].Width = 270;
            listView_ident_nr.View = View.Details;
            // Details view shows the single 270-pixel column; TwoClick activation needs two clicks
            // on an item to activate it.
            listView_ident_nr.Activation = ItemActivation.TwoClick;
            listView_ident_nr.Visible = false;

            // The right column at x 370, 216 wide, aligns each control's Y with a left-column
            // control: the checkbox with the customer combo box, the date row with the department
            // label, and the search row with the identifier label.
            checkBox_alle_anzeigen.Bounds = new Rectangle(370, comboBox_kunde.Location.Y, 216, TEXT_BOX_HIGHT);
            checkBox_alle_anzeigen.Text = Program.Texte.GetString("auto_frm_alle_anzeigen");
            label_next_test.Bounds = new Rectangle(370, label_abteil.Location.Y, 216, TEXT_BOX_HIGHT);
            label_next_test.Text = Program.Texte.GetString("auto_frm_label_next_test");
            dateTimePicker_next_test.Bounds = new Rectangle(370, label_next_test.Location.Y + TEXT_BOX_HIGHT, 216, TEXT_BOX_HIGHT);
            label_suchfeld.Bounds = new Rectangle(370, label_ident_nr.Location.Y, 216, TEXT_BOX_HIGHT);
            label_suchfeld.Text = Program.Texte.GetString("auto_frm_label_suchfeld_str");
            textBox_suchfeld.Bounds = new Rectangle(370, label_suchfeld.Location.Y + TEXT_BOX_HIGHT, 216, TEXT_BOX_HIGHT);

            // Counter row sits 70 pixels below the identifier combo box's Y, which leaves room
            // under that slot.
            label_anz_pruefl.Bounds = new Rectangle(10, comboBox_ident_nr.Location.Y + 70, 196, TEXT_BOX_HIGHT);
            label_anz_pruefl.Text = Program.Texte.GetString("auto_frm_label_anz_pruefl");
            textBox_anz_pruefl.Bounds = new Rectangle(label_anz_pruefl.Width, comboBox_ident_nr.Location.Y + 70, 76, TEXT_BOX_HIGHT);
            // X is 30 plus the widths set above: 30 + 196 + 76 = 302, so the "von" label spans 302
            // to 372.
            label_von.Bounds = new Rectangle(30 + label_anz_pruefl.Width + textBox_anz_pruefl.Width, comboBox_ident_nr.Location.Y + 70, 70, TEXT_BOX_HIGHT);
            label_von.Text = Program.Texte.GetString("auto_frm_label_von_str");
            // The total box starts at 302 + 70 = 372 and, being 216 wide, ends at 588, inside the
            // 640-pixel panel.
            textBox_anz_pruefl_ges.Bounds = new Rectangle(30 + label_anz_pruefl.Width + textBox_anz_pruefl.Width + label_von.Width, comboBox_ident_nr.Location.Y + 70, 216, TEXT_BOX_HIGHT);
            // The VDE and sk choice panels cover the same area as the other panels and start
            // hidden as well.
            panel_vde_auswahl.Bounds = new Rectangle(0, 0, 640, 384);
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Bounds = new Rectangle(0, 0, 640, 384);
            panel_sk_auswahl.Visible = false;
        }
    }
}
