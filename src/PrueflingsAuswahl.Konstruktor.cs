/*
 * Builds the fixed layout of the device-selection form: a 640x480 window with three content panels
 * stacked on the same area above a bottom button strip. The controls come from
 * InitializeComponent. This constructor then positions them, sets their localized captions through
 * Program.Texte.GetString, and colors the gradient buttons from Konstanten. In each panel the rows
 * are chained vertically: every row reads the Location.Y of the label above it. The statements
 * must therefore stay in top-to-bottom order. The five fields only get their starting values here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;

namespace NorvoRio
{
    public partial class PrueflingsAuswahl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bit mask held as an unsigned 64-bit value; it starts at zero, so no bit is set when the
        /// form is created.
        /// </summary>
        ulong selekt_maske_pr_ablauf = 0;
        /// <summary>
        /// Starts false for every new form instance.
        /// </summary>
        private bool form_in_aktion = false;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it cannot hit a null
        /// reference before it is first assigned.
        /// </summary>
        private string save_abteilung = "";
        private uint save_pruefintervall = 0;
        /// <summary>
        /// A private object created per form instance, so each form gets its own object rather than
        /// sharing one.
        /// </summary>
        private object thisLock = new Object();

        /// <summary>
        /// InitializeComponent has to run first: it creates every control that the rest of the
        /// constructor reads or positions, and touching them before that call would dereference
        /// null fields.
        /// </summary>
        public PrueflingsAuswahl()
        {
            InitializeComponent();
            // The outer size matches the panel math below: the button strip starts at Y 408 and is
            // 72 high, so it ends at 480.
            this.Width = 640;
            this.Height = 480;
            // The title and every caption below are looked up by resource key at construction
            // time, so the texts reflect the language active when the form is created.
            this.Text = Program.Texte.GetString("mwanz_frm_str");

            //Panele
            panel_main_tasten.Bounds = new Rectangle(0, 408, 640, 72);//72 hoch
            // The three content panels share one rectangle, 640 wide and 384 high, leaving a
            // 24-pixel gap above the strip at 408. All three start hidden, so nothing shows above
            // the strip until one of them is made visible.
            panel_auswahl.Bounds = new Rectangle(0, 0, 640, 384);
            panel_auswahl.Visible = false;
            panel_new_ger.Bounds = new Rectangle(0, 0, 640, 384);
            panel_new_ger.Visible = false;
            panel_new_kunde.Bounds = new Rectangle(0, 0, 640, 384);
            panel_new_kunde.Visible = false;

            //Buttons
            this.gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            // Each gradient button gets its start and end color as a pair from Konstanten; the
            // back, info, save and input buttons also get localized text.
            this.gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            this.gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            this.gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            this.gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            this.gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");

            this.gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            this.gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            this.gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");

            this.gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            this.gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            this.gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");

            // Left, OK and right get only their colors here; this constructor assigns them no
            // caption.
            this.gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
            this.gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;

            this.gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
            this.gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;

            this.gradientFilledButton_right.StartColor = Konstanten.RightButtonStartColor;
            this.gradientFilledButton_right.EndColor = Konstanten.RightButtonEndColor;

            // Placed with absolute coordinates rather than relative to another control, so moving
            // nearby controls will not move this button.
            this.gradientFilledButton_zusatz_pruefung.Bounds = new Rectangle(188, 128, 100, 28);
            this.gradientFilledButton_zusatz_pruefung.StartColor = Konstanten.ZusatzPrButtonStartColor;
            this.gradientFilledButton_zusatz_pruefung.EndColor = Konstanten.ZusatzPrButtonEndColor;

            // A fixed 220x72 rectangle at X 370, to the right of the 310-wide selection column
            // that starts at X 10.
            button_new_ger.Bounds = new Rectangle(370, 17, 220, 72);
            button_new_ger.Text = Program.Texte.GetString("setup_frm_button_new_geraet_str");

            //panel_auswahl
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

            // The ident_nr combo box follows the same pattern and is the last entry of the stacked
            // column.
            comboBox_ident_nr.Bounds = new Rectangle(10, label_ident_nr.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);

            // The count row uses a fixed 70-pixel offset from the ident_nr combo box's top, a
            // larger gap than the H + 5 between the rows above. Both the label and its text box
            // use this same Y.
            label_anz_pruefl.Bounds = new Rectangle(10, comboBox_ident_nr.Location.Y + 70, 196, TEXT_BOX_HIGHT);
            label_anz_pruefl.Text = Program.Texte.GetString("auto_frm_label_anz_pruefl");

            // The text box's X is taken from the label's Width, 196, not from its right edge; the
            // label itself starts at X 10.
            textBox_anz_pruefl.Bounds = new Rectangle(label_anz_pruefl.Width, comboBox_ident_nr.Location.Y + 70, 76, TEXT_BOX_HIGHT);

            //panel_new_kunde
            label_kunde_name.Bounds = new Rectangle(5, 5, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_name.Text = Program.Texte.GetString("auto_frm_label_kunde_name");

            // The text box reads label_kunde_name.Width, so the label's Bounds must be set on the
            // line above first.
            textBox_kunde_name.Bounds = new Rectangle(label_kunde_name.Width + 5, 5, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_kunde_strasse.Bounds = new Rectangle(5, label_kunde_name.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_strasse.Text = Program.Texte.GetString("auto_frm_label_kunde_strasse");

            // The street label is paired with textBox_kunde_adresse. Its Y also comes from
            // label_kunde_name, so it stays level with its own label.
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

            // The fax label and text box both derive their Y from the rufnummer label's Y, which
            // keeps them on one row.
            textBox_kunden_fax.Bounds = new Rectangle(label_kunden_fax.Width + 5, label_kunde_rufnummer.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_kunden_email.Bounds = new Rectangle(5, label_kunden_fax.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunden_email.Text = Program.Texte.GetString("auto_frm_label_kunden_email");

            textBox_kunden_email.Bounds = new Rectangle(label_kunden_email.Width + 5, label_kunden_fax.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_anspr_partner.Bounds = new Rectangle(5, label_kunden_email.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_partner.Text = Program.Texte.GetString("auto_frm_label_anspr_partner");

            textBox_anspr_partner.Bounds = new Rectangle(label_anspr_partner.Width + 5, label_kunden_email.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_abteilung.Bounds = new Rectangle(5, label_anspr_partner.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_abteilung.Text = Program.Texte.GetString("auto_frm_label_abteilung");

            // The department field in this panel is a plain text box, while the selection panel
            // uses comboBox_abteilung. The two are separate controls and are not synchronized
            // here.
            textBox_abteilung.Bounds = new Rectangle(label_abteilung.Width + 5, label_anspr_partner.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_anspr_rufnummer.Bounds = new Rectangle(5, label_abteilung.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_rufnummer.Text = Program.Texte.GetString("auto_frm_label_anspr_rufnummer");

            textBox_anspr_rufnummer.Bounds = new Rectangle(label_anspr_rufnummer.Width + 5, label_abteilung.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_anspr_email.Bounds = new Rectangle(5, label_anspr_rufnummer.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_anspr_email.Text = Program.Texte.GetString("auto_frm_label_anspr_email");

            textBox_anspr_email.Bounds = new Rectangle(label_anspr_email.Width + 5, label_anspr_rufnummer.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_kunde_bemerkung.Bounds = new Rectangle(5, label_anspr_email.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_kunde_bemerkung.Text = Program.Texte.GetString("auto_frm_label_kunde_bemerkung");

            // The remark box is the last customer row, so its 150-pixel height pushes no other
            // control down.
            textBox_kunde_bemerkung.Bounds = new Rectangle(label_kunde_bemerkung.Width + 5, label_anspr_email.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, 150);

            //panel_new_ger
            label_ger_ident_nr.Bounds = new Rectangle(5, 5, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_ident_nr.Text = Program.Texte.GetString("setup_frm_label_ger_ident_nr");

            textBox_ger_ident_nr.Bounds = new Rectangle(label_ger_ident_nr.Width + 5, 5, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_bezeichnung.Bounds = new Rectangle(5, label_ger_ident_nr.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_bezeichnung.Text = Program.Texte.GetString("setup_frm_label_ger_bezeichnung");

            // For bezeichnung, hersteller, abteilung and pr_ablauf, a text box and a combo box get
            // identical bounds and lie on top of each other. Each pair starts with the text box
            // visible and the combo box hidden, so only one of the two is seen and clicked.
            textBox_ger_bezeichnung.Bounds = new Rectangle(label_ger_bezeichnung.Width + 5, label_ger_ident_nr.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            comboBox_ger_bezeichnung.Bounds = new Rectangle(label_ger_bezeichnung.Width + 5, label_ger_ident_nr.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_bezeichnung.Visible = true;
            comboBox_ger_bezeichnung.Visible = false;

            label_ger_hersteller.Bounds = new Rectangle(5, label_ger_bezeichnung.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_hersteller.Text = Program.Texte.GetString("setup_frm_label_ger_hersteller");

            textBox_ger_hersteller.Bounds = new Rectangle(label_ger_hersteller.Width + 5, label_ger_bezeichnung.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            comboBox_ger_hersteller.Bounds = new Rectangle(label_ger_hersteller.Width + 5, label_ger_bezeichnung.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_hersteller.Visible = true;
            comboBox_ger_hersteller.Visible = false;

            label_ger_serien_nr.Bounds = new Rectangle(5, label_ger_hersteller.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_serien_nr.Text = Program.Texte.GetString("setup_frm_label_ger_serien_nr");

            textBox_ger_serien_nr.Bounds = new Rectangle(label_ger_serien_nr.Width + 5, label_ger_hersteller.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_abteilung.Bounds = new Rectangle(5, label_ger_serien_nr.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_abteilung.Text = Program.Texte.GetString("setup_frm_label_ger_abteilung");

            textBox_ger_abteilung.Bounds = new Rectangle(label_ger_abteilung.Width + 5, label_ger_serien_nr.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            comboBox_ger_abteilung.Bounds = new Rectangle(label_ger_abteilung.Width + 5, label_ger_serien_nr.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_abteilung.Visible = true;
            comboBox_ger_abteilung.Visible = false;

            label_ger_pr_ablauf.Bounds = new Rectangle(5, label_ger_abteilung.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_pr_ablauf.Text = Program.Texte.GetString("setup_frm_label_ger_pr_ablauf");

            textBox_ger_pr_ablauf.Bounds = new Rectangle(label_ger_pr_ablauf.Width + 5, label_ger_abteilung.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            comboBox_ger_pr_ablauf.Bounds = new Rectangle(label_ger_pr_ablauf.Width + 5, label_ger_abteilung.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
            textBox_ger_pr_ablauf.Visible = true;
            comboBox_ger_pr_ablauf.Visible = false;

            label_ger_pruefintervall.Bounds = new Rectangle(5, label_ger_pr_ablauf.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_pruefintervall.Text = Program.Texte.GetString("setup_frm_label_ger_pruef_intervall");

            // The interval row has only a text box, with no overlapping combo box.
            textBox_ger_pruefintervall.Bounds = new Rectangle(label_ger_pruefintervall.Width + 5, label_ger_pr_ablauf.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_next_pruefung.Bounds = new Rectangle(5, label_ger_pruefintervall.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_next_pruefung.Text = Program.Texte.GetString("auto_frm_label_next_test");

            // The next-test text box sits in the row under the interval row and is derived from
            // label_ger_pruefintervall's Y.
            textBox_ger_next_pruefung.Bounds = new Rectangle(label_ger_next_pruefung.Width + 5, label_ger_pruefintervall.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_pnenn.Bounds = new Rectangle(5, label_ger_next_pruefung.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_pnenn.Text = Program.Texte.GetString("setup_frm_label_ger_q_nenn");

            textBox_ger_pnenn.Bounds = new Rectangle(label_ger_pnenn.Width + 5, label_ger_next_pruefung.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_u_ausg.Bounds = new Rectangle(5, label_ger_pnenn.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_u_ausg.Text = Program.Texte.GetString("setup_frm_label_ger_u_ausg");

            // This text box is 130 wide instead of TEXT_BOX_WIDTH to make room on the same row for
            // the AC/DC panel. That panel starts 5 pixels after the box's right edge (box X + 130
            // + 5) and is 160 wide.
            textBox_ger_u_ausg.Bounds = new Rectangle(label_ger_u_ausg.Width + 5, label_ger_pnenn.Location.Y + TEXT_BOX_HIGHT, 130, TEXT_BOX_HIGHT);
            panel_ger_u_ac_dc.Bounds = new Rectangle(textBox_ger_u_ausg.Location.X + textBox_ger_u_ausg.Width + 5, textBox_ger_u_ausg.Location.Y, 160, TEXT_BOX_HIGHT);
            // The two radio buttons split the 160-wide panel into halves at X 0 and 80. Because
            // they share that panel as a container, WinForms groups them, and checking one clears
            // the other. AC is checked by default.
            radioButton_ger_u_ac.Bounds = new Rectangle(0, 1, 80, 31);
            radioButton_ger_u_dc.Bounds = new Rectangle(80, 1, 80, 31);
            radioButton_ger_u_ac.Checked = true;

            // From here the step uses label_ger_u_ausg.Height instead of TEXT_BOX_HIGHT. That
            // label's Bounds set its height to TEXT_BOX_HIGHT just above, so the row spacing
            // matches the others.
            label_ger_testzeit.Bounds = new Rectangle(5, label_ger_u_ausg.Location.Y + label_ger_u_ausg.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_testzeit.Text = Program.Texte.GetString("setup_frm_label_ger_testzeit");

            textBox_ger_testzeit.Bounds = new Rectangle(label_ger_testzeit.Width + 5, label_ger_u_ausg.Location.Y + label_ger_u_ausg.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_leit_laenge.Bounds = new Rectangle(5, label_ger_testzeit.Location.Y + label_ger_testzeit.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_leit_laenge.Text = Program.Texte.GetString("setup_frm_label_ger_leit_laenge");

            // The cable-length row steps down by label_ger_testzeit.Height, using the same
            // Height-based stepping as the test-time row.
            textBox_ger_leit_laenge.Bounds = new Rectangle(label_ger_leit_laenge.Width + 5, label_ger_testzeit.Location.Y + label_ger_testzeit.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            // The rows below go back to adding TEXT_BOX_HIGHT to the previous label's Y.
            label_ger_leit_quersch.Bounds = new Rectangle(5, label_ger_leit_laenge.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_leit_quersch.Text = Program.Texte.GetString("setup_frm_label_ger_leit_quersch");

            textBox_ger_leit_quersch.Bounds = new Rectangle(label_ger_leit_quersch.Width + 5, label_ger_leit_laenge.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_anz_leiter.Bounds = new Rectangle(5, label_ger_leit_quersch.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_anz_leiter.Text = Program.Texte.GetString("setup_frm_label_ger_anz_leiter");

            textBox_ger_anz_leiter.Bounds = new Rectangle(label_ger_anz_leiter.Width + 5, label_ger_leit_quersch.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

            label_ger_bemerkung.Bounds = new Rectangle(5, label_ger_anz_leiter.Location.Y + TEXT_BOX_HIGHT, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
            label_ger_bemerkung.Text = Program.Texte.GetString("setup_frm_label_ger_bemerkung");

            // The remark box is the final device row and, like the customer remark box, is 150
            // high instead of H. Nothing after it reads its position.
            textBox_ger_bemerkung.Bounds = new Rectangle(label_ger_bemerkung.Width + 5, label_ger_anz_leiter.Location.Y + TEXT_BOX_HIGHT, TEXT_BOX_WIDTH, 150);
        }
    }
}
