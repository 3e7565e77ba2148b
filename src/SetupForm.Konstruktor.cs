/*
 * Sets up the layout and captions of the setup screen in the SetupForm constructor.
 * InitializeComponent runs first, with the hardware watchdog paused around it. After that, the
 * panels, buttons, labels, text boxes, check boxes and radio buttons get explicit Bounds, worked
 * out from the screen and button sizes in Konstanten, and their captions are looked up by key in
 * Program.Texte. Most groups are stacked top to bottom, each control placed at the previous one's
 * Location.Y plus Height, so the order of the assignments is part of the layout. Most full-screen
 * panels are placed at the origin, sized to screen width by Bottom_Button_YPos and hidden here.
 * The class also declares per-form fields holding input text, flags and saved values, with their
 * start values.
 */
using System;
using System.Collections.Generic;               /* fuer list<>       */
using Ionic.Zip;                                /* fuer Backup       */
using System.Data;                              /* zugriff auf DataTable */
using System.Data.SQLite; //fuer Datenbank-Zugriff
using System.Windows.Forms;
using System.Drawing;

namespace NorvoRio
{
    public partial class SetupForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as an empty string rather than null, so code that appends to it or compares it
        /// can do so before anything has been assigned.
        /// </summary>
        String eing_text = "";
        /// <summary>
        /// A second, separate text buffer. It also starts empty rather than null and is independent
        /// of eing_text.
        /// </summary>
        string comboBox_eing_text = "";

        /// <summary>
        /// False when the form is constructed. Nothing in the constructor changes it, so any code
        /// that checks it sees false until another member of the class sets it.
        /// </summary>
        Boolean form_in_aktion = false;



        /// <summary>
        /// Starts at zero. If it is used as a list or combo box index, zero is a valid position
        /// only when that list has at least one entry.
        /// </summary>
        int index_com_einst = 0;
        /// <summary>
        /// False at construction. The constructor body neither reads nor writes this flag.
        /// </summary>
        Boolean button_neues_geraet = false;

        /// <summary>
        /// DateTime.MinValue is the smallest value a DateTime can hold, so any real date compares
        /// as later than this starting value.
        /// </summary>
        DateTime date_time_save = DateTime.MinValue;
        /// <summary>
        /// Starts as an empty string, not null, like the other text fields of this form.
        /// </summary>
        string save_abteilung = "";
        /// <summary>
        /// Unsigned, so it can never be negative. It starts at zero until another member of the
        /// class assigns it.
        /// </summary>
        uint save_pruefintervall = 0;


        /// <summary>
        /// A private object created once for each form instance. Because it is private and of plain
        /// type object, only code inside this class can take a lock on it.
        /// </summary>
        object thisLock = new object();

        //Kunden-Kundendaten
        KundenDat setup_kundenDat = new KundenDat();
        /// <summary>
        /// A second KundenDat instance, separate from setup_kundenDat. Field initializers run
        /// before the constructor body, so both instances already exist, and are not null, once the
        /// constructor starts.
        /// </summary>
        KundenDat save_kundenDat = new KundenDat();

        /// <summary>
        /// Stays null unless another member of the class assigns it. This is the usual container
        /// field that Windows Forms designer code pairs with InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the screen in one pass. It creates the designer controls, sizes the form to the
        /// screen, styles the bottom button bar, and then gives each group of controls explicit
        /// Bounds and localized text, group by group. Positions are chained, so moving or resizing
        /// an early control in a group shifts every later control that reads its Location.Y or
        /// Height.
        /// </summary>
        public SetupForm()
        {
            // The watchdog is refreshed first so that a full interval is available before it is
            // stopped for the designer setup that follows.
            MainForm.RefreshWatchDog();
            // The hardware watchdog is stopped only for the duration of InitializeComponent and
            // restarted right after. No try/finally surrounds this pair, so an exception thrown
            // from InitializeComponent leaves the watchdog stopped when it propagates out of the
            // constructor.
            MainForm.StopHardWareWatchDog();
            // The child controls are created here. Every later line in this constructor reads or
            // writes properties of those controls, so nothing that touches a control may be moved
            // above this call.
            InitializeComponent();
            // The watchdog is restarted before the rest of the layout code runs, so the long
            // sequence of Bounds and Text assignments below runs with the watchdog active.
            MainForm.StartHardWareWatchDog();
            // The form takes its size from the Konstanten screen dimensions rather than from the
            // designer. That makes BildschirmBreite and BildschirmHoehe the reference that all
            // later coordinates are computed against.
            this.Width = Konstanten.BildschirmBreite;                                 /* setzt die Grösse des Formulars */
            this.Height = Konstanten.BildschirmHoehe;

            // The key bar spans the full width and is exactly one button high, anchored to the
            // bottom edge: Y is BildschirmHoehe minus SETUP_BUTTON_HIGHT. For example, a screen
            // 480 high with 60-high buttons puts the bar at Y 420, running from there to the
            // bottom edge.
            this.panelKeySetup.Bounds = new Rectangle(0, Konstanten.BildschirmHoehe - Konstanten.SETUP_BUTTON_HIGHT, Konstanten.BildschirmBreite, Konstanten.SETUP_BUTTON_HIGHT);

            // Each gradient button receives a start and end colour from Konstanten, followed by a
            // caption looked up by key. The caption is a plain string copied once at construction,
            // so it does not follow a later language change unless it is assigned again.
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            // The save button follows the same colour-then-caption pattern, with its own colour
            // pair and text key.
            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");

            // The input button gets its own colour pair and the "button_eingabe_str" caption.
            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");

            // The info button follows the same pattern, with its own colour pair and text key.
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");

            // The delete button gets its colour pair and the "button_del_str" caption, the last of
            // the captioned bar buttons.
            gradientFilledButton_del.StartColor = Konstanten.DelButtonStartColor;
            gradientFilledButton_del.EndColor = Konstanten.DelButtonEndColor;
            gradientFilledButton_del.Text = Program.Texte.GetString("button_del_str");

            // The left, ok and right buttons only get their colours here. No caption is assigned
            // to them anywhere in this constructor.
            gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
            gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;

            gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
            gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;

            gradientFilledButton_right.StartColor = Konstanten.RightButtonStartColor;
            gradientFilledButton_right.EndColor = Konstanten.RightButtonEndColor;

            // The main setup menu is a two-column grid of equal buttons. This is row 0 of the left
            // column, at X SETUP_BUTTON_ABST_HORIZ and Y SETUP_BUTTON_ABST_VERT.
            button_gr_werte.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.SETUP_BUTTON_ABST_VERT,
                                                   Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // Row n sits at ABST_VERT + n × (HIGHT + ABST_VERT); here n is 1. For example, with a
            // gap of 20 and a button height of 60, this row starts at 20 + 80 = 100.
            button_sys_setup.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + (Konstanten.SETUP_BUTTON_HIGHT +
                                    Konstanten.SETUP_BUTTON_ABST_VERT)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // Row 2 of the left column. With the same example values the formula gives 20 + 80 × 2
            // = 180.
            button_db.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + ((Konstanten.SETUP_BUTTON_HIGHT +
                                           Konstanten.SETUP_BUTTON_ABST_VERT) * 2)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // Row 3, the last row of the left column: 20 + 80 × 3 = 260 with the example values.
            button_experten.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + ((Konstanten.SETUP_BUTTON_HIGHT +
                                                   Konstanten.SETUP_BUTTON_ABST_VERT) * 3)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // The right column starts at half the screen width plus the same horizontal gap. The
            // division is integer division, so an odd width rounds down; for example, 641 / 2
            // gives 320.
            button_date_time.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), Konstanten.SETUP_BUTTON_ABST_VERT,
                                                   Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // Row 1 of the right column uses the same vertical formula as the left column, so the
            // two columns stay level with each other.
            button_kalibr.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                   (Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // Row 2 of the right column, level with button_db on the left.
            button_akku.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                   ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 2)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // The menu captions are set after all their Bounds. A caption change does not move
            // these buttons, because their size is fixed by the Bounds above.
            button_gr_werte.Text = Program.Texte.GetString("setup_frm_button_gr_werte_str");
            button_sys_setup.Text = Program.Texte.GetString("setup_frm_button_sys_setup_str");
            button_db.Text = Program.Texte.GetString("setup_frm_button_db_str");
            button_experten.Text = Program.Texte.GetString("setup_frm_button_experten_str");
            button_date_time.Text = Program.Texte.GetString("setup_frm_button_date_time_str");
            button_kalibr.Text = Program.Texte.GetString("setup_frm_button_kalibr_str");
            // The battery button reuses a key from the main form's text set, "main_frm_str_akku",
            // instead of a setup_frm key, so changing that main-form text also changes this
            // caption.
            button_akku.Text = Program.Texte.GetString("main_frm_str_akku");

            // The calibration submenu reuses the right-column slots: button_null_kalibr gets
            // exactly the same rectangle as button_date_time. The two only display correctly if
            // they sit in different containers or are never visible at the same time.
            button_null_kalibr.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), Konstanten.SETUP_BUTTON_ABST_VERT,
                                                     Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // This button occupies the same rectangle as button_kalibr, at row 1 of the right
            // column.
            button_sonden_kalibr.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                   (Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // This button occupies the same rectangle as button_akku, at row 2 of the right
            // column.
            button_kabel_kalibr.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                 ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 2)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // The captions of the three calibration buttons come from keys with the
            // setup_frm_button prefix, like the main menu captions.
            button_null_kalibr.Text = Program.Texte.GetString("setup_frm_button_null_kalibr_str");
            button_sonden_kalibr.Text = Program.Texte.GetString("setup_frm_button_sonden_kalibr_str");
            button_kabel_kalibr.Text = Program.Texte.GetString("setup_frm_button_kabel_kalibr_str");

            // The calibration value panel is half the screen wide and has a fixed height of 296,
            // so unlike the other panels it does not scale with BildschirmHoehe.
            panel_kalibr_value.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.SETUP_BUTTON_ABST_VERT,
                                                     Konstanten.BildschirmBreite / 2, 296);

            // The three calibration check boxes use a fixed vertical step of 92 instead of the
            // button height plus gap. They sit at ABST_VERT, ABST_VERT + 92 and ABST_VERT + 184,
            // whatever SETUP_BUTTON_HIGHT is.
            checkBox_nullkalibr.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.SETUP_BUTTON_ABST_VERT,
                                                       Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            checkBox_sondenkalibr.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.SETUP_BUTTON_ABST_VERT + 92,
                                                       Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            checkBox_kabelkalibr.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.SETUP_BUTTON_ABST_VERT + 92 + 92,
                                                       Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            // The progress label is 440 wide and centred horizontally: X is (BildschirmBreite −
            // 440) / 2, so a 640-wide screen gives 100. Its Y is panel_kalibr_value.Height alone,
            // not the panel's bottom edge, so it does not follow the panel if the panel's Y
            // changes.
            label_fortschrittanzeige.Bounds = new Rectangle((Konstanten.BildschirmBreite - 440) / 2, panel_kalibr_value.Height, 440, 36);

            // The progress bar has the same X and width as the label and starts at the label's
            // bottom edge, so the two form one centred block 72 high.
            progressBar_kalibr.Bounds = new Rectangle((Konstanten.BildschirmBreite - 440) / 2, label_fortschrittanzeige.Location.Y + label_fortschrittanzeige.Height, 440, 36);

            // Only the captions of the search and connect buttons are set here. Their Bounds are
            // assigned in the Bluetooth section further down, after the PIN box whose position
            // they depend on.
            button_suchen.Text = Program.Texte.GetString("setup_button_suchen_str");
            button_verbinden.Text = Program.Texte.GetString("setup_button_verbinden_str");

            //Setup SYSTEM auswahl
            panel_setup_auswahl.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The limit-value tab control fills the area above the bottom key bar and starts
            // hidden. Bottom_Button_YPos is used as its height because its Y is 0.
            tabSetup.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            tabSetup.Visible = false;

            // Each tab page caption comes from its own key. The eight pages are RSL, RISO, PRCD,
            // IABL, IBER, Funkt, PELV and Kabel.
            tabPage_RSL.Text = Program.Texte.GetString("setup_tab_rsl_str");
            tabPage_RISO.Text = Program.Texte.GetString("setup_tab_riso_str");
            tabPage_PRCD.Text = Program.Texte.GetString("setup_tab_prcd_str");
            tabPage_IABL.Text = Program.Texte.GetString("setup_tab_iabl_str");
            tabPage_IBER.Text = Program.Texte.GetString("setup_tab_iber_str");
            tabPage_Funkt.Text = Program.Texte.GetString("setup_tab_funkt_str");
            tabPage_PELV.Text = Program.Texte.GetString("setup_tab_pelv_str");
            tabPage_Kabel.Text = Program.Texte.GetString("setup_tab_kabel_str");

            //"setup_frm_panel_gw_rsl_701_702_str" Schutzleiterwiderstand VDE 0701+0702
            label_gw_rsl_701_702.Text = Program.Texte.GetString("setup_frm_label_gw_rsl_701_702_str");
            // Limit-value rows follow one pattern: a 440-wide label and a 160-wide text box to its
            // right. The first row of each group starts at Y 5.
            label_gw_rsl_701_702.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            // The box's X is label.Width + ABST_HORIZ rather than the label's right edge. The two
            // are equal only because the label's X is ABST_HORIZ; moving the label horizontally
            // would make it overlap the box.
            textBox_gw_rsl_701_702.Bounds = new Rectangle(label_gw_rsl_701_702.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_701_702.Location.Y,
                                                            160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_rsl_751_str" Schutzleiterwiderstand VDE 0751
            label_gw_rsl_751.Text = Program.Texte.GetString("setup_frm_label_gw_rsl_751_str");
            // Each following row starts at the previous label's Location.Y + Height. That label's
            // Bounds were assigned just above, so its Height is already TEXT_BOX_HIGHT. With a
            // height of 40, the rows run at 5, 45, 85 and so on.
            label_gw_rsl_751.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_701_702.Location.Y + label_gw_rsl_701_702.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            // The text boxes take their height from the unqualified TEXT_BOX_HIGHT, while the
            // labels use Konstanten.TEXT_BOX_HIGHT. Label and box stay the same height only as
            // long as these two values match.
            textBox_gw_rsl_751.Bounds = new Rectangle(label_gw_rsl_751.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_751.Location.Y,
                                                            160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_rsl_x_str" Schutzleiterwiderstand
            label_gw_rsl_x.Text = Program.Texte.GetString("setup_frm_label_gw_rsl_x_str");
            // Row 3 of the RSL group, chained from the 751 label above it.
            label_gw_rsl_x.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_751.Location.Y + label_gw_rsl_751.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rsl_x.Bounds = new Rectangle(label_gw_rsl_x.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_x.Location.Y,
                                                            160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_rsl_laeng_str" Schutzleiterwiderstand: Leitungslänge
            label_gw_rsl_laeng.Text = Program.Texte.GetString("setup_frm_label_gw_rsl_laeng_str");
            // Row 4 of the RSL group holds the cable length limit, placed one label height below
            // row 3.
            label_gw_rsl_laeng.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_x.Location.Y + label_gw_rsl_x.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rsl_laeng.Bounds = new Rectangle(label_gw_rsl_laeng.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_laeng.Location.Y,
                                                            160, TEXT_BOX_HIGHT);

            //"setup_frm_label_gw_rsl_leit_quersch_str" Schutzleiterwiderstand: Leitungsquerschnitt
            label_gw_rsl_leit_quersch.Text = Program.Texte.GetString("setup_frm_label_gw_rsl_leit_quersch_str");
            // The cross-section row closes the RSL chain. Five rows in all, so with a height of 40
            // the last one starts at 5 + 4 × 40 = 165.
            label_gw_rsl_leit_quersch.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_laeng.Location.Y + label_gw_rsl_laeng.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rsl_leit_quersch.Bounds = new Rectangle(label_gw_rsl_leit_quersch.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rsl_leit_quersch.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_panel_gw_riso_skl1_str" Isolationswiderstand zw. L und PE: Schutzklasse 1
            label_gw_riso_skl1.Text = Program.Texte.GetString("setup_frm_label_gw_riso_skl1_str");
            // The insulation-resistance group starts its own chain at Y 5 and does not depend on
            // the RSL rows. Adding or removing a row in one group never shifts the other group.
            label_gw_riso_skl1.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_skl1.Bounds = new Rectangle(label_gw_riso_skl1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl1.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_riso_skl1_heitz" Isolationswiderstand zw. L und PE: Schutzklasse 1; HZW
            label_gw_riso_skl1_heitz.Text = Program.Texte.GetString("setup_frm_label_gw_riso_skl1_heitz");
            // Every RISO row after the first takes its Y from the row directly above it. Deleting
            // a row therefore means re-pointing the next row at the deleted row's predecessor.
            label_gw_riso_skl1_heitz.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl1.Location.Y + label_gw_riso_skl1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_skl1_heitz.Bounds = new Rectangle(label_gw_riso_skl1_heitz.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl1_heitz.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_riso_skl2_str" Isolationswiderstand zw. L und PE: Schutzklasse 2
            label_gw_riso_skl2.Text = Program.Texte.GetString("setup_frm_label_gw_riso_skl2_str");
            // Protection class 2 follows the heater row. The label's key ends in "_str", while the
            // heater key above does not, so the keys have to be copied exactly as written.
            label_gw_riso_skl2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl1_heitz.Location.Y + label_gw_riso_skl1_heitz.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_skl2.Bounds = new Rectangle(label_gw_riso_skl2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl2.Location.Y,
                                                            160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_riso_skl3" Isolationswiderstand zw. L und PE: Schutzklasse 3
            label_gw_riso_skl3.Text = Program.Texte.GetString("setup_frm_label_gw_riso_skl3_str");
            // Protection class 3 is row 4 of the RISO chain.
            label_gw_riso_skl3.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl2.Location.Y + label_gw_riso_skl2.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_skl3.Bounds = new Rectangle(label_gw_riso_skl3.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl3.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_riso_vde751_skl1_str" Isolationswiderstand zw. L und PE: VDE-751 Schutzklasse 1
            label_gw_riso_vde751_skl1.Text = Program.Texte.GetString("setup_frm_label_gw_riso_vde751_skl1_str");
            // The VDE 751 rows continue the same chain instead of starting a new group, so they
            // appear below the general class rows on the same page.
            label_gw_riso_vde751_skl1.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_skl3.Location.Y + label_gw_riso_skl3.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_vde751_skl1.Bounds = new Rectangle(label_gw_riso_vde751_skl1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_vde751_skl1.Location.Y,
                                                            160, TEXT_BOX_HIGHT);

            //"setup_frm_panel_gw_riso_vde751_skl2_str" Isolationswiderstand zw. L und PE: VDE-751 Schutzklasse 2
            label_gw_riso_vde751_skl2.Text = Program.Texte.GetString("setup_frm_label_gw_riso_vde751_skl2_str");
            // Row 6 of the RISO chain, for VDE 751 protection class 2.
            label_gw_riso_vde751_skl2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_vde751_skl1.Location.Y + label_gw_riso_vde751_skl1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_vde751_skl2.Bounds = new Rectangle(label_gw_riso_vde751_skl2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_vde751_skl2.Location.Y,
                                                            160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_riso_vde751_cf" Isolationswiderstand zw. L und PE: VDE-751 CF
            label_gw_riso_vde751_cf.Text = Program.Texte.GetString("setup_frm_label_gw_riso_vde751_cf_str");
            // The CF row is the last of the VDE 751 insulation limits.
            label_gw_riso_vde751_cf.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_vde751_skl2.Location.Y + label_gw_riso_vde751_skl2.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_vde751_cf.Bounds = new Rectangle(label_gw_riso_vde751_cf.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_vde751_cf.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //Isolationswiderstand Richtwerte zw. L und PE 
            label_gw_riso1_vde544.Text = Program.Texte.GetString("setup_frm_label_gw_riso1_vde544_str");
            // The three VDE 544 guide-value rows continue the same chain below the VDE 751 rows.
            label_gw_riso1_vde544.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_vde751_cf.Location.Y + label_gw_riso_vde751_cf.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso1_vde544.Bounds = new Rectangle(label_gw_riso1_vde544.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso1_vde544.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            label_gw_riso2_vde544.Text = Program.Texte.GetString("setup_frm_label_gw_riso2_vde544_str");
            // The second VDE 544 row, chained from the first.
            label_gw_riso2_vde544.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso1_vde544.Location.Y + label_gw_riso1_vde544.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso2_vde544.Bounds = new Rectangle(label_gw_riso2_vde544.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso2_vde544.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            label_gw_riso3_vde544.Text = Program.Texte.GetString("setup_frm_label_gw_riso3_vde544_str");
            // The third VDE 544 row, chained from the second.
            label_gw_riso3_vde544.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso2_vde544.Location.Y + label_gw_riso2_vde544.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso3_vde544.Bounds = new Rectangle(label_gw_riso3_vde544.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso3_vde544.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_label_gw_riso_spg_prim_pe_str" Isolationswiderstand: Spannung zw. Primär und PE"
            label_gw_riso_spg_prim_pe.Text = Program.Texte.GetString("setup_frm_label_gw_riso_spg_prim_pe_str");
            // The three voltage rows complete the RISO column of thirteen rows. With a row height
            // of 40, the last row, primary to secondary, starts at 5 + 12 × 40 = 485.
            label_gw_riso_spg_prim_pe.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso3_vde544.Location.Y + label_gw_riso3_vde544.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_spg_prim_pe.Bounds = new Rectangle(label_gw_riso_spg_prim_pe.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_spg_prim_pe.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_label_gw_riso_spg_sek_pe_str" Isolationswiderstand: Spannung zw. Sekundär und PE"
            label_gw_riso_spg_sek_pe.Text = Program.Texte.GetString("setup_frm_label_gw_riso_spg_sek_pe_str");
            // The secondary-to-PE voltage row sits between the primary-to-PE and
            // primary-to-secondary rows.
            label_gw_riso_spg_sek_pe.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_spg_prim_pe.Location.Y + label_gw_riso_spg_prim_pe.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_spg_sek_pe.Bounds = new Rectangle(label_gw_riso_spg_sek_pe.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_spg_sek_pe.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_label_gw_riso_spg_prim_sek_str" Isolationswiderstand: Spannung zw. Primär und Sekundär"
            label_gw_riso_spg_prim_sek.Text = Program.Texte.GetString("setup_frm_label_gw_riso_spg_prim_sek_str");
            // Last row of the RISO chain. Anything added below it must chain from this label.
            label_gw_riso_spg_prim_sek.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_riso_spg_sek_pe.Location.Y + label_gw_riso_spg_sek_pe.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_riso_spg_prim_sek.Bounds = new Rectangle(label_gw_riso_spg_prim_sek.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_riso_spg_prim_sek.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_label_gw_prcd_i_ausl_str" Stromstecker: Auslösestrom
            label_gw_rcd_iausl.Text = Program.Texte.GetString("setup_frm_label_gw_prcd_i_ausl_str");

            // The PRCD group starts a new chain at Y 5 with five rows: trip current, trip times
            // I1, I5 and I1_2, and the ÜBER row.
            label_gw_rcd_iausl.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, 5,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rcd_iausl.Bounds = new Rectangle(label_gw_rcd_iausl.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_iausl.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_label_gw_prcd_t_ausl_i1_str" Stromstecker: Auslösezeit I1"
            label_gw_rcd_tausl_i1.Text = Program.Texte.GetString("setup_frm_label_gw_prcd_t_ausl_i1_str");
            // Trip time at I1, one label height below the trip current row.
            label_gw_rcd_tausl_i1.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_iausl.Location.Y + label_gw_rcd_iausl.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rcd_tausl_i1.Bounds = new Rectangle(label_gw_rcd_tausl_i1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_tausl_i1.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_prcd_t_ausl_i5_str" Stromstecker: Auslösezeit I5"
            label_gw_rcd_tausl_i5.Text = Program.Texte.GetString("setup_frm_label_gw_prcd_t_ausl_i5_str");
            // Trip time at I5 follows, chained from the I1 label.
            label_gw_rcd_tausl_i5.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_tausl_i1.Location.Y + label_gw_rcd_tausl_i1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rcd_tausl_i5.Bounds = new Rectangle(label_gw_rcd_tausl_i5.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_tausl_i5.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_prcd_t_ausl_i1_2_str" Stromstecker: Auslösezeit"
            label_gw_rcd_tausl_i1_2.Text = Program.Texte.GetString("setup_frm_label_gw_prcd_t_ausl_i1_2_str");
            // The I1_2 row uses its own label and box, separate from the I1 row, though their keys
            // share a prefix.
            label_gw_rcd_tausl_i1_2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_tausl_i5.Location.Y + label_gw_rcd_tausl_i5.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rcd_tausl_i1_2.Bounds = new Rectangle(label_gw_rcd_tausl_i1_2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_tausl_i1_2.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            
            //"setup_frm_label_gw_prcd_u_ber_str" Stromstecker: ÜBER
            label_gw_rcd_uber.Text = Program.Texte.GetString("setup_frm_label_gw_prcd_u_ber_str");
            // The ÜBER row ends the PRCD chain.
            label_gw_rcd_uber.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_tausl_i1_2.Location.Y + label_gw_rcd_tausl_i1_2.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rcd_uber.Bounds = new Rectangle(label_gw_rcd_uber.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rcd_uber.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"Ableitstrom  Schutzklasse 1"
            label_gw_iabl_skl1.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_skl1_str");
            // The leakage-current group starts at Y 5 and chains nine rows: classes 1 and 2,
            // protective circuit, VDE 751 classes 1 and 2, the BF and CF adapter rows, and two VDE
            // 751 note rows.
            label_gw_iabl_skl1.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_skl1.Bounds = new Rectangle(label_gw_iabl_skl1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_skl1.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"Ableitstrom  Schutzklasse 2"
            label_gw_iabl_skl2.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_skl2_str");
            // Class 2 leakage, chained from class 1.
            label_gw_iabl_skl2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_skl1.Location.Y + label_gw_iabl_skl1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_skl2.Bounds = new Rectangle(label_gw_iabl_skl2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_skl2.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"Ableitstrom Schutzschaltung"
            label_gw_iabl_schw.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_schw_str");
            // Protective circuit leakage, row 3 of the IABL chain.
            label_gw_iabl_schw.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_skl2.Location.Y + label_gw_iabl_skl2.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_schw.Bounds = new Rectangle(label_gw_iabl_schw.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_schw.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_iabl_vde751_skl1_str" Ableitstrom: VDE 0751 Schutzklasse 1
            label_gw_iabl_vde751_skl1.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_vde751_skl1_str");
            // The VDE 751 leakage rows continue the same IABL column.
            label_gw_iabl_vde751_skl1.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_schw.Location.Y + label_gw_iabl_schw.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_vde751_skl1.Bounds = new Rectangle(label_gw_iabl_vde751_skl1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_vde751_skl1.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_iabl_vde751_skl2_str" Ableitstrom: VDE 0751 Schutzklasse 2
            label_gw_iabl_vde751_skl2.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_vde751_skl2_str");
            // VDE 751 protection class 2 leakage, chained from class 1.
            label_gw_iabl_vde751_skl2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_vde751_skl1.Location.Y + label_gw_iabl_vde751_skl1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_vde751_skl2.Bounds = new Rectangle(label_gw_iabl_vde751_skl2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_vde751_skl2.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_iabl_pabl_bf_ac" Ableitstrom: Prüfadapter B, F AC
            label_gw_iabl_pabl_bf_ac.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_pabl_bf_ac");
            // The keys for the adapter rows have no "_str" suffix, unlike most keys in this file.
            // Program.Texte must contain them exactly as written.
            label_gw_iabl_pabl_bf_ac.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_vde751_skl2.Location.Y + label_gw_iabl_vde751_skl2.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_pabl_bf_ac.Bounds = new Rectangle(label_gw_iabl_pabl_bf_ac.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_pabl_bf_ac.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_iabl_pabl_cf_ac" Ableitstrom: Prüfadapter C, F AC
            label_gw_iabl_pabl_cf_ac.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_pabl_cf_ac");
            // The CF adapter row follows the BF row.
            label_gw_iabl_pabl_cf_ac.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_pabl_bf_ac.Location.Y + label_gw_iabl_pabl_bf_ac.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_pabl_cf_ac.Bounds = new Rectangle(label_gw_iabl_pabl_cf_ac.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_pabl_cf_ac.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_iabl_vde751_anm_1_3" Ableitstrom VDE 0751
            label_gw_iabl_vde751_anm_1_3.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_vde751_anm_1_3");
            // Note rows 1_3 and 2 are the last two rows of the leakage column.
            label_gw_iabl_vde751_anm_1_3.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_pabl_cf_ac.Location.Y + label_gw_iabl_pabl_cf_ac.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_vde751_anm_1_3.Bounds = new Rectangle(label_gw_iabl_vde751_anm_1_3.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_vde751_anm_1_3.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_iabl_vde751_anm_2_str" Ableitstrom VDE 0751
            label_gw_iabl_vde751_anm_2.Text = Program.Texte.GetString("setup_frm_label_gw_iabl_vde751_anm_2");
            // The last IABL row, chained from the 1_3 note.
            label_gw_iabl_vde751_anm_2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_vde751_anm_1_3.Location.Y + label_gw_iabl_vde751_anm_1_3.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_iabl_vde751_anm_2.Bounds = new Rectangle(label_gw_iabl_vde751_anm_2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_iabl_vde751_anm_2.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //grenzwerte_panel_gw_ib_str" Ersatz-Ableitstrom-Messung
            label_gw_ib.Text = Program.Texte.GetString("setup_frm_label_gw_ib_str");
            // The substitute leakage group starts at Y 5 with five rows chained in order: base
            // value, protective circuit, its output row, and Id for classes 1 and 2.
            label_gw_ib.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_ib.Bounds = new Rectangle(label_gw_ib.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_ib.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_panel_gw_ib_schw_str" Ersatz-Ableitstrom: Schutzschaltung
            label_gw_ib_schw.Text = Program.Texte.GetString("setup_frm_label_gw_ib_schw_str");
            // The protective circuit row, chained from the base value row.
            label_gw_ib_schw.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_ib.Location.Y + label_gw_ib.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_ib_schw.Bounds = new Rectangle(label_gw_ib_schw.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_ib_schw.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_ib_schw_ausg_str" Ersatz-Ableitstrom: Schutzschaltung idref
            label_gw_ib_schw_ausg.Text = Program.Texte.GetString("setup_frm_label_gw_ib_schw_ausg_str1");
            // This label's key ends in "_str1", a different suffix from the neighbouring keys, so
            // looking up the plain "_str" form would fetch a different or missing text.
            label_gw_ib_schw_ausg.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_ib_schw.Location.Y + label_gw_ib_schw.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_ib_schw_ausg.Bounds = new Rectangle(label_gw_ib_schw_ausg.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_ib_schw_ausg.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_ib_id_skl1_str" Ersatz-Ableitstrom: Id
            label_gw_ib_id_skl1.Text = Program.Texte.GetString("setup_frm_label_gw_ib_id_skl1_str");
            // Id for class 1, row 4 of the IB chain.
            label_gw_ib_id_skl1.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_ib_schw_ausg.Location.Y + label_gw_ib_schw_ausg.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_ib_id_skl1.Bounds = new Rectangle(label_gw_ib_id_skl1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_ib_id_skl1.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_ib_id_skl2_str" Ersatz-Ableitstrom: Id
            label_gw_ib_id_skl2.Text = Program.Texte.GetString("setup_frm_label_gw_ib_id_skl2_str");
            // Id for class 2 ends the IB column, four label heights below Y 5.
            label_gw_ib_id_skl2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_ib_id_skl1.Location.Y + label_gw_ib_id_skl1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_ib_id_skl2.Bounds = new Rectangle(label_gw_ib_id_skl2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_ib_id_skl2.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_panel_gw_funkt_if_skl1_str"   Funktionsstrom Prüfadapter Schutzklasse 1
            label_gw_funkt_if_skl1.Text = Program.Texte.GetString("setup_frm_label_gw_funkt_if_skl1_str");
            // The function current group has four rows. Its first two text boxes are named
            // textBox_gw_funkt_skl1 and skl2 without the "_if" that their labels carry, which
            // matters when searching for the pair.
            label_gw_funkt_if_skl1.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_funkt_skl1.Bounds = new Rectangle(label_gw_funkt_if_skl1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_funkt_if_skl1.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_funkt_if_skl2_str"   Funktionsstrom Prüfadapter Schutzklasse 2
            label_gw_funkt_if_skl2.Text = Program.Texte.GetString("setup_frm_label_gw_funkt_if_skl2_str");
            // Class 2 function current, chained from class 1.
            label_gw_funkt_if_skl2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_funkt_if_skl1.Location.Y + label_gw_funkt_if_skl1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_funkt_skl2.Bounds = new Rectangle(label_gw_funkt_if_skl2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_funkt_if_skl2.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_panel_gw_funkt_vde751_skl1_str"  Funktionsstrom VDE 0751 Schutzklasse 1
            label_gw_funkt_vde751_skl1.Text = Program.Texte.GetString("setup_frm_label_gw_funkt_vde751_skl1_str");
            // The VDE 751 function-current rows continue in the same column below the adapter
            // rows.
            label_gw_funkt_vde751_skl1.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_funkt_if_skl2.Location.Y + label_gw_funkt_if_skl2.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_funkt_vde751_skl1.Bounds = new Rectangle(label_gw_funkt_vde751_skl1.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_funkt_vde751_skl1.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_panel_gw_funkt_vde751_skl2_str"  Funktionsstrom VDE 0751 Schutzklasse 2
            label_gw_funkt_vde751_skl2.Text = Program.Texte.GetString("setup_frm_label_gw_funkt_vde751_skl2_str");
            // The last row of the function current group.
            label_gw_funkt_vde751_skl2.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_funkt_vde751_skl1.Location.Y + label_gw_funkt_vde751_skl1.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_funkt_vde751_skl2.Bounds = new Rectangle(label_gw_funkt_vde751_skl2.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_funkt_vde751_skl2.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //"setup_frm_label_gw_pelv_upe_str" PELV
            label_gw_upe.Text = Program.Texte.GetString("setup_frm_label_gw_pelv_upe_str");
            // The PELV group has only two rows, starting at Y 5.
            label_gw_upe.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, 5,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_upe.Bounds = new Rectangle(label_gw_upe.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_upe.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_pelv_uschw_str" PELV
            label_gw_uschw.Text = Program.Texte.GetString("setup_frm_label_gw_pelv_uschw_str");
            // The second PELV row, chained from the first.
            label_gw_uschw.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_upe.Location.Y + label_gw_upe.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_uschw.Bounds = new Rectangle(label_gw_uschw.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_uschw.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_kabel_leit_laenge_str" Verlängerungskabel : Leitungslänge"
            label_gw_leit_laenge.Text = Program.Texte.GetString("setup_frm_label_gw_kabel_leit_laenge_str");
            // The extension cable group restarts at Y 5 with four rows: length, cross-section,
            // number of conductors and line resistance.
            label_gw_leit_laenge.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, 5,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_leit_laenge.Bounds = new Rectangle(label_gw_leit_laenge.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_leit_laenge.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_kabel_leit_quersch_str" Leitungsquerschnitt
            label_gw_leit_quersch.Text = Program.Texte.GetString("setup_frm_label_gw_kabel_leit_quersch_str");
            // The cross-section row, chained from the length row.
            label_gw_leit_quersch.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_leit_laenge.Location.Y + label_gw_leit_laenge.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_leit_quersch.Bounds = new Rectangle(label_gw_leit_quersch.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_leit_quersch.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_kabel_anz_leiter_str" Anzahl Leiter
            label_gw_anz_leiter.Text = Program.Texte.GetString("setup_frm_label_gw_kabel_anz_leiter_str");
            // The conductor count row, chained from the cross-section row.
            label_gw_anz_leiter.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_leit_quersch.Location.Y + label_gw_leit_quersch.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_anz_leiter.Bounds = new Rectangle(label_gw_anz_leiter.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_anz_leiter.Location.Y,
                                                        160, TEXT_BOX_HIGHT);
            //"setup_frm_label_gw_kabel_rleitung_str"
            label_gw_rleitung.Text = Program.Texte.GetString("setup_frm_label_gw_kabel_rleitung_str");
            // The line resistance row closes the cable group. Its key has no text on the line
            // above other than the key itself.
            label_gw_rleitung.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_gw_anz_leiter.Location.Y + label_gw_anz_leiter.Height,
                                                        440, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_rleitung.Bounds = new Rectangle(label_gw_rleitung.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_rleitung.Location.Y,
                                                        160, TEXT_BOX_HIGHT);

            //Setup Prüfablauf auswahl
            panel_pr_ablauf.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The test-sequence panel fills the area above the key bar and starts hidden. Its
            // header row and check-box grid are laid out below.
            panel_pr_ablauf.Visible = false;

            // The limit-value button is a fixed 150 × 50 block at the top left. The sequence name
            // box beside it is also 50 high, so the two line up.
            gradientFilledButton_prl_gwerte.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5, 150,
                                                             50);
            gradientFilledButton_prl_gwerte.StartColor = Konstanten.GrenzWerteButtonStartColor;
            gradientFilledButton_prl_gwerte.EndColor = Konstanten.GrenzWerteButtonEndColor;

            gradientFilledButton_prl_gwerte.Text = Program.Texte.GetString("button_grenzwerte_str");
            // The name box's X is the button's width plus SETUP_BUTTON_ABST_VERT, a vertical-gap
            // constant used here as a horizontal gap. Its Y copies the button's Y.
            textBox_pr_ablauf.Bounds = new Rectangle(gradientFilledButton_prl_gwerte.Width + Konstanten.SETUP_BUTTON_ABST_VERT,
                                                     gradientFilledButton_prl_gwerte.Location.Y,
                                                     450,
                                                     50);

            // The data panel starts directly below the button (5 + 50 = 55) and is shorter than
            // the screen area by the button's height. For example, a Bottom_Button_YPos of 400
            // gives a height of 350.
            panel_pr_ablauf_dat.Bounds = new Rectangle(0, (gradientFilledButton_prl_gwerte.Location.Y + gradientFilledButton_prl_gwerte.Height),
                                                        Konstanten.BildschirmBreite, (Konstanten.Bottom_Button_YPos - gradientFilledButton_prl_gwerte.Height));

            //Tabelle für Zusatz-Prüfungen

            checkBox_pr_abl_701_702.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_701_702_str");
            // The extra-test check boxes form two columns 290 wide. The left column sits at X
            // ABST_HORIZ and the right one at ABST_HORIZ plus the left box's width. The first row
            // uses SETUP_BUTTON_ABST_HORIZ as its Y value.
            checkBox_pr_abl_701_702.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, SETUP_BUTTON_ABST_HORIZ,
                                                        290, Konstanten.TEXT_BOX_HIGHT);
            // The standard and protection-class boxes are disabled, so the user cannot toggle them
            // on this screen. Their Checked state can only be changed by code.
            checkBox_pr_abl_701_702.Enabled = false;

            checkBox_pr_abl_sk1.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_skl1_str");
            // Right-hand partner of the 701/702 box. It copies that box's Y, so the two always
            // share a row.
            checkBox_pr_abl_sk1.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_701_702.Width), checkBox_pr_abl_701_702.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);
            checkBox_pr_abl_sk1.Enabled = false;

            checkBox_pr_abl_751.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_751_str");
            // The next row's Y is the left box's bottom edge. The right box of each row never
            // advances the chain.
            checkBox_pr_abl_751.Bounds = new Rectangle( Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                      checkBox_pr_abl_701_702.Location.Y + checkBox_pr_abl_701_702.Height,
                                                      290, Konstanten.TEXT_BOX_HIGHT);
            checkBox_pr_abl_751.Enabled = false;

            checkBox_pr_abl_sk2.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_skl2_str");
            // Protection class 2, beside the 751 box and disabled like it.
            checkBox_pr_abl_sk2.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_751.Width), checkBox_pr_abl_751.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);
            checkBox_pr_abl_sk2.Enabled = false;

            checkBox_pr_abl_544.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_544_str");
            // The VDE 544 box starts the third row and is also disabled.
            checkBox_pr_abl_544.Bounds = new Rectangle( Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                       checkBox_pr_abl_751.Location.Y + checkBox_pr_abl_751.Height,
                                                       290, Konstanten.TEXT_BOX_HIGHT);
            checkBox_pr_abl_544.Enabled = false;


            checkBox_pr_abl_sk3.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_skl3_str");
            // Protection class 3 completes the third row of disabled boxes.
            checkBox_pr_abl_sk3.Bounds = new Rectangle( (Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_544.Width), checkBox_pr_abl_544.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);
            checkBox_pr_abl_sk3.Enabled = false;

            checkBox_pr_abl_sichtpr.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_sichtpr_str");
            // The visual inspection box and the connection test box are 600 wide, spanning both
            // columns. Their rows have no right-hand partner.
            checkBox_pr_abl_sichtpr.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                           checkBox_pr_abl_544.Location.Y + checkBox_pr_abl_544.Height,
                                                           600, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_anschl_test.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_anschl_test_str");
            // The connection test gets its own full-width row below the visual inspection box.
            checkBox_pr_abl_anschl_test.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                               checkBox_pr_abl_sichtpr.Location.Y + checkBox_pr_abl_sichtpr.Height,
                                                               600, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_rpe_200.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_rpe_200_str");
            // From here the boxes are enabled and return to the 290-wide two-column pairs.
            checkBox_pr_abl_rpe_200.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                           checkBox_pr_abl_anschl_test.Location.Y + checkBox_pr_abl_anschl_test.Height,
                                                           290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_rpe_10.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_rpe_10_str");
            // Partner of rpe_200, at the same Y.
            checkBox_pr_abl_rpe_10.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_rpe_200.Width), 
                                                          checkBox_pr_abl_rpe_200.Location.Y, 
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            // The three insulation boxes reuse the label keys of the protection-class 1 insulation
            // screen, "setup_frm_str_label_riso1_sk1" and the following ones, instead of checkBox
            // keys of their own.
            checkBox_pr_abl_riso_prim_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso1_sk1");
            checkBox_pr_abl_riso_prim_pe.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                               checkBox_pr_abl_rpe_200.Location.Y + checkBox_pr_abl_rpe_200.Height,
                                                               290, Konstanten.TEXT_BOX_HIGHT);


            checkBox_pr_abl_riso_sek_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso2_sk1");
            // The secondary-to-PE insulation box sits in the right column of the first insulation
            // row.
            checkBox_pr_abl_riso_sek_pe.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_riso_prim_pe.Width),
                                                              checkBox_pr_abl_riso_prim_pe.Location.Y,
                                                              290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_riso_prim_sek.Text = Program.Texte.GetString("setup_frm_str_label_riso3_sk1");
            // The primary-to-secondary box opens the next row; the cold-appliance box is its
            // partner.
            checkBox_pr_abl_riso_prim_sek.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                                checkBox_pr_abl_riso_prim_pe.Location.Y + checkBox_pr_abl_riso_prim_pe.Height,
                                                                290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_riso_kaltg_pe.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_riso_kaltg_pe_str");
            // Right-hand partner of the primary-to-secondary box.
            checkBox_pr_abl_riso_kaltg_pe.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_riso_prim_sek.Width),
                                                                checkBox_pr_abl_riso_prim_sek.Location.Y, 
                                                                290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_funkt_diff.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_funkt_diff_str");
            // The function test pair: differential measurement on the left, clamp on the right.
            checkBox_pr_abl_funkt_diff.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                            checkBox_pr_abl_riso_prim_sek.Location.Y + checkBox_pr_abl_riso_prim_sek.Height,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_funkt_zange.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_funkt_zange_str");
            // Clamp variant of the function test, in the same row.
            checkBox_pr_abl_funkt_zange.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_funkt_diff.Width),
                                                                checkBox_pr_abl_funkt_diff.Location.Y, 
                                                                290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_ipe_diff.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_ipe_diff_str");
            // The protective conductor current boxes take two rows: differential and direct, then
            // substitute and clamp.
            checkBox_pr_abl_ipe_diff.Bounds = new Rectangle( Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                            checkBox_pr_abl_funkt_diff.Location.Y + checkBox_pr_abl_funkt_diff.Height,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_ipe_dir.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_ipe_dir_str");
            // Direct measurement, partner of the differential box.
            checkBox_pr_abl_ipe_dir.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_ipe_diff.Width), 
                                                          checkBox_pr_abl_ipe_diff.Location.Y,
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_ipe_ers.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_ipe_ers_str");
            // Second protective conductor current row, starting with the substitute method.
            checkBox_pr_abl_ipe_ers.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                          checkBox_pr_abl_ipe_diff.Location.Y + checkBox_pr_abl_ipe_diff.Height,
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_ipe_zange.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_ipe_zange_str");
            // Clamp method, beside the substitute box.
            checkBox_pr_abl_ipe_zange.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_ipe_ers.Width), 
                                                            checkBox_pr_abl_ipe_ers.Location.Y,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iber_diff.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iber_diff_str");
            // The contact current (IBER) boxes repeat the same four methods in two rows.
            checkBox_pr_abl_iber_diff.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                            checkBox_pr_abl_ipe_ers.Location.Y + checkBox_pr_abl_ipe_ers.Height,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iber_dir.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iber_dir_str");
            // Direct contact current, beside the differential box.
            checkBox_pr_abl_iber_dir.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_iber_diff.Width),
                                                          checkBox_pr_abl_iber_diff.Location.Y,
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iber_ers.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iber_ers_str");
            // Second IBER row, starting with the substitute method.
            checkBox_pr_abl_iber_ers.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                          checkBox_pr_abl_iber_diff.Location.Y + checkBox_pr_abl_iber_diff.Height,
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iber_zange.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iber_zange_str");
            // IBER clamp method, right column.
            checkBox_pr_abl_iber_zange.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_iber_ers.Width),
                                                            checkBox_pr_abl_iber_ers.Location.Y,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_kabel.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_kabel_str");
            // The cable and PELV tests share one row.
            checkBox_pr_abl_kabel.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                                checkBox_pr_abl_iber_ers.Location.Y + checkBox_pr_abl_iber_ers.Height,
                                                                290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_pelv.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_pelv_str");
            // PELV, right-hand partner of the cable box.
            checkBox_pr_abl_pelv.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_kabel.Width),
                                                            checkBox_pr_abl_kabel.Location.Y,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_ua_schweiss.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_ua_schweiss_str");
            // The welding pair: open-circuit voltage on the left, contact current on the right.
            checkBox_pr_abl_ua_schweiss.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                            checkBox_pr_abl_kabel.Location.Y + checkBox_pr_abl_kabel.Height,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iber_schweiss.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iber_schweiss_str");
            // Right column of the welding row.
            checkBox_pr_abl_iber_schweiss.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_ua_schweiss.Width),
                                                                checkBox_pr_abl_ua_schweiss.Location.Y,
                                                                290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iabl_diff.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iabl_diff_str");
            // The leakage current boxes again take two rows of method pairs.
            checkBox_pr_abl_iabl_diff.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                              checkBox_pr_abl_ua_schweiss.Location.Y + checkBox_pr_abl_ua_schweiss.Height,
                                                              290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iabl_dir.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iabl_dir_str");
            // Direct leakage, beside the differential box.
            checkBox_pr_abl_iabl_dir.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_iabl_diff.Width),
                                                          checkBox_pr_abl_iabl_diff.Location.Y,
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_iabl_ers.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iabl_ers_str");
            // Second leakage row, starting with the substitute method.
            checkBox_pr_abl_iabl_ers.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                          checkBox_pr_abl_iabl_diff.Location.Y + checkBox_pr_abl_iabl_diff.Height,
                                                          290, Konstanten.TEXT_BOX_HIGHT);
            
            checkBox_pr_abl_iabl_zange.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_iabl_zange_str");
            // Leakage clamp method, right column.
            checkBox_pr_abl_iabl_zange.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_iabl_ers.Width),
                                                            checkBox_pr_abl_iabl_ers.Location.Y,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_pabl_dir.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_pabl_dir_str");
            // The adapter leakage row holds only the direct and substitute methods.
            checkBox_pr_abl_pabl_dir.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                            checkBox_pr_abl_iabl_ers.Location.Y + checkBox_pr_abl_iabl_ers.Height,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_pabl_ers.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_pabl_ers_str");
            // Substitute method, beside the direct adapter box.
            checkBox_pr_abl_pabl_ers.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_pabl_dir.Width),
                                                          checkBox_pr_abl_pabl_dir.Location.Y,
                                                          290, Konstanten.TEXT_BOX_HIGHT);
            
            
            
            checkBox_pr_abl_bf.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_bf_str");
            // The BF and CF boxes form the last row of the grid. The PRCD panel is placed below
            // this row.
            checkBox_pr_abl_bf.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 
                                                     checkBox_pr_abl_pabl_dir.Location.Y + checkBox_pr_abl_pabl_dir.Height,
                                                     290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_cf.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_cf_str");
            // CF, beside BF. Its Y is taken from BF, so it is not used for the panel position.
            checkBox_pr_abl_cf.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_bf.Width),
                                                      checkBox_pr_abl_bf.Location.Y,
                                                      290, Konstanten.TEXT_BOX_HIGHT);

            
            

            // The PRCD panel starts at the BF row's bottom edge and is a fixed 620 × 260. Unlike
            // most panels, it is made visible here.
            prcd_panel.Bounds = new Rectangle(0, (checkBox_pr_abl_bf.Location.Y + checkBox_pr_abl_bf.Height),
                                             620, 260);
            prcd_panel.Visible = true;
            
            checkBox_pr_abl_prcd_a.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_a_str");
            // The PRCD type boxes restart at Y 5. Bounds are relative to the parent control, so
            // this places them correctly only if they are children of prcd_panel.
            checkBox_pr_abl_prcd_a.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,   5,
                                                            290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_ac.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_ac_str");
            // The AC type box shares the first row with type A.
            checkBox_pr_abl_prcd_ac.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_prcd_a.Width), checkBox_pr_abl_prcd_a.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_b.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_b_str");
            // Type B starts the second PRCD row, chained from type A.
            checkBox_pr_abl_prcd_b.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                          checkBox_pr_abl_prcd_a.Location.Y + checkBox_pr_abl_prcd_a.Height,
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_f.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_f_str");
            // Type F, beside type B.
            checkBox_pr_abl_prcd_f.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_prcd_b.Width), checkBox_pr_abl_prcd_b.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_bpl.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_bpl_str");
            // The B+ box starts row 3 of the PRCD grid.
            checkBox_pr_abl_prcd_bpl.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                          checkBox_pr_abl_prcd_b.Location.Y + checkBox_pr_abl_prcd_b.Height,
                                                          290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_2pol.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_2pol_str");
            // The two-pole box, beside B+.
            checkBox_pr_abl_prcd_2pol.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_prcd_bpl.Width), checkBox_pr_abl_prcd_bpl.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_k.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_k_str");
            // Type K starts row 4, chained from B+.
            checkBox_pr_abl_prcd_k.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                        checkBox_pr_abl_prcd_bpl.Location.Y + checkBox_pr_abl_prcd_bpl.Height,
                                                        290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_3pol.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_3pol_str");
            // The three-pole box, beside type K.
            checkBox_pr_abl_prcd_3pol.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_prcd_k.Width), checkBox_pr_abl_prcd_k.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_s.Text = Program.Texte.GetString("setup_frm_checkBox_pr_abl_prcd_s_str");
            // Type S is alone in the last row. Its bottom edge sets where the trip-current panel
            // starts.
            checkBox_pr_abl_prcd_s.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                        checkBox_pr_abl_prcd_k.Location.Y + checkBox_pr_abl_prcd_k.Height,
                                                        290, Konstanten.TEXT_BOX_HIGHT);

            // The trip-current panel's Y is computed from type S's coordinates. It fits below the
            // type boxes only if it shares their parent, prcd_panel.
            prcd_strom.Bounds = new Rectangle(0, (checkBox_pr_abl_prcd_s.Location.Y + checkBox_pr_abl_prcd_s.Height),
                                 620, 80);

            prcd_strom.Visible = true;
            // These controls are named checkBox, but their text keys say "radiobutton". They start
            // at Y 0, so the first row sits at the top edge of their container.
            checkBox_pr_abl_prcd_10ma.Text = Program.Texte.GetString("setup_frm_radiobutton_pr_abl_10ma_str");
            checkBox_pr_abl_prcd_10ma.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 0,
                                                         290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_30ma.Text = Program.Texte.GetString("setup_frm_radiobutton_pr_abl_30ma_str");
            // 30 mA sits beside 10 mA in the first row.
            checkBox_pr_abl_prcd_30ma.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_prcd_10ma.Width), checkBox_pr_abl_prcd_10ma.Location.Y,
                                                        290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_100ma.Text = Program.Texte.GetString("setup_frm_radiobutton_pr_abl_100ma_str");
            // The 100 mA box starts the second row, one label height below 10 mA.
            checkBox_pr_abl_prcd_100ma.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                             checkBox_pr_abl_prcd_10ma.Location.Y + checkBox_pr_abl_prcd_10ma.Height,
                                                             290, Konstanten.TEXT_BOX_HIGHT);

            checkBox_pr_abl_prcd_300ma.Text = Program.Texte.GetString("setup_frm_radiobutton_pr_abl_300ma_str");
            // 300 mA, beside 100 mA, is the last box in the trip-current grid.
            checkBox_pr_abl_prcd_300ma.Bounds = new Rectangle((Konstanten.SETUP_BUTTON_ABST_HORIZ + checkBox_pr_abl_prcd_100ma.Width),
                                                              checkBox_pr_abl_prcd_100ma.Location.Y,
                                                              290, Konstanten.TEXT_BOX_HIGHT);

            panel_new_pr_ablauf.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The sequence-list panel fills the screen area and starts hidden.
            panel_new_pr_ablauf.Visible = false;
            // The label's X uses SETUP_BUTTON_ABST_VERT as a left margin, and its width is the
            // screen width minus 40.
            label_pr_ablauf.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_VERT, 5,
                                                Konstanten.BildschirmBreite - 40, Konstanten.TEXT_BOX_HIGHT);
            // " VDE 0701-0702" is appended as a fixed literal after the looked-up text, so this
            // part of the caption is the same in every language.
            label_pr_ablauf.Text = Program.Texte.GetString("setup_frm_label_pr_ablauf") + " VDE 0701-0702";
            // The sequence combo box sits directly below the label and has the same X and width.
            comboBox_pr_ablauf.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_VERT, label_pr_ablauf.Location.Y + label_pr_ablauf.Height,
                                                Konstanten.BildschirmBreite - 40, Konstanten.TEXT_BOX_HIGHT);

            button_new_pr_ablauf.Text = Program.Texte.GetString("setup_frm_button_new_pr_ablauf_str");
            // The four action buttons are 440 wide at X 100. Each starts 5 below the previous
            // button's bottom edge: new, copy, edit, delete.
            button_new_pr_ablauf.Bounds = new Rectangle(100, comboBox_pr_ablauf.Location.Y + comboBox_pr_ablauf.Height + 5,
                                                         440, Konstanten.SETUP_BUTTON_HIGHT);

            button_copy_pr_ablauf.Text = Program.Texte.GetString("setup_frm_button_copy_pr_ablauf_str");
            // Copy, 5 below the new button.
            button_copy_pr_ablauf.Bounds = new Rectangle(100, button_new_pr_ablauf.Location.Y + button_new_pr_ablauf.Height + 5,
                                                         440, Konstanten.SETUP_BUTTON_HIGHT);

            button_edit_pr_ablauf.Text = Program.Texte.GetString("setup_frm_button_edit_pr_ablauf_str");
            // Edit, 5 below copy.
            button_edit_pr_ablauf.Bounds = new Rectangle(100, button_copy_pr_ablauf.Location.Y + button_copy_pr_ablauf.Height + 5,
                                                         440, Konstanten.SETUP_BUTTON_HIGHT);

            button_del_pr_ablauf.Text = Program.Texte.GetString("setup_frm_button_del_pr_ablauf_str");
            // Delete is the last button in the stack, 5 below edit.
            button_del_pr_ablauf.Bounds = new Rectangle(100, button_edit_pr_ablauf.Location.Y + button_edit_pr_ablauf.Height + 5,
                                                         440, Konstanten.SETUP_BUTTON_HIGHT);

            //Setup Kalibrier-Werte
            panel_kalibr.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The calibration panel gets full-area Bounds and is hidden. None of its contents are
            // positioned in this section.
            panel_kalibr.Visible = false;


            panel_sys_daten.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The system-data panel starts hidden. Its rows use 410-wide labels and 200-wide
            // boxes, with box heights from the qualified Konstanten.TEXT_BOX_HIGHT.
            panel_sys_daten.Visible = false;

            label_sys_ger_vers.Text = Program.Texte.GetString("setup_frm_label_ger_vers_str");
            label_sys_ger_vers.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                        410, Konstanten.TEXT_BOX_HIGHT);
            // The version box's X is the label width plus the horizontal margin, so it begins at
            // the label's right edge.
            textBox_sys_ger_vers.Bounds = new Rectangle(label_sys_ger_vers.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_sys_ger_vers.Location.Y,
                                                        200, Konstanten.TEXT_BOX_HIGHT);

            label_sys_ger_snr.Text = Program.Texte.GetString("setup_frm_label_ger_snr_str");
            // The serial number row, chained from the version label.
            label_sys_ger_snr.Bounds = new Rectangle(SETUP_BUTTON_ABST_HORIZ, label_sys_ger_vers.Location.Y + label_sys_ger_vers.Height,
                                                        410, Konstanten.TEXT_BOX_HIGHT);
            textBox_sys_ger_snr.Bounds = new Rectangle(label_sys_ger_snr.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_sys_ger_snr.Location.Y,
                                                        200, Konstanten.TEXT_BOX_HIGHT);

            label_gw_test_zeit.Text = Program.Texte.GetString("setup_frm_label_gw_system_test_zeit_str");
            // The test time row is chained from the serial number row.
            label_gw_test_zeit.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, label_sys_ger_snr.Location.Y + label_sys_ger_snr.Height,
                                                        410, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_test_zeit.Bounds = new Rectangle(label_gw_test_zeit.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_test_zeit.Location.Y,
                                                        200, Konstanten.TEXT_BOX_HIGHT);

            label_gw_sabsch_zeit.Text = Program.Texte.GetString("setup_frm_label_gw_system_sabsch_zeit_str");
            // The auto-off time row follows the test time row.
            label_gw_sabsch_zeit.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_test_zeit.Location.Y + label_gw_test_zeit.Height,
                                                        410, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_sabsch_zeit.Bounds = new Rectangle(label_gw_sabsch_zeit.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_sabsch_zeit.Location.Y,
                                                        200, Konstanten.TEXT_BOX_HIGHT);

            label_gw_r_stecker_konst.Text = Program.Texte.GetString("setup_frm_label_gw_system_r_stecker_konst_str");
            // The plug constant row is the last of the label and box rows on this panel.
            label_gw_r_stecker_konst.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_sabsch_zeit.Location.Y + label_gw_sabsch_zeit.Height,
                                                        410, Konstanten.TEXT_BOX_HIGHT);
            textBox_gw_r_stecker_konst.Bounds = new Rectangle(label_gw_r_stecker_konst.Width + Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_r_stecker_konst.Location.Y,
                                                        200, Konstanten.TEXT_BOX_HIGHT);

            checkBox_netz_umpol.Text = Program.Texte.GetString("setup_frm_checkBox_netz_umpol_str");
            // Nine option check boxes, 610 wide, follow in one column: polarity reversal, horn,
            // short test, the two sequence options, repetition, database backup, RSL repetition
            // and IT network. Each is chained from the one above.
            checkBox_netz_umpol.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, label_gw_r_stecker_konst.Location.Y + label_gw_r_stecker_konst.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);


            checkBox_hupe.Text = Program.Texte.GetString("setup_frm_checkBox_hupe_str");
            // The horn option, below polarity reversal.
            checkBox_hupe.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_netz_umpol.Location.Y + checkBox_netz_umpol.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            checkBox_short_test.Text = Program.Texte.GetString("setup_frm_checkBox_short_test_str");
            // The short test option, below the horn box.
            checkBox_short_test.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_hupe.Location.Y + checkBox_hupe.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            checkBox_stand_pr_ablauf.Text = Program.Texte.GetString("setup_frm_checkBox_stand_pr_ablauf_str");
            // The standard sequence option, chained from the short test box.
            checkBox_stand_pr_ablauf.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_short_test.Location.Y + checkBox_short_test.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            checkBox_kunden_pr_ablauf.Text = Program.Texte.GetString("setup_frm_checkBox_kunden_pr_ablauf_str");
            // The customer sequence option, below the standard sequence option.
            checkBox_kunden_pr_ablauf.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_stand_pr_ablauf.Location.Y + checkBox_stand_pr_ablauf.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            checkBox_wiederholung.Text = Program.Texte.GetString("setup_frm_checkBox_wiederholung_str");
            // The repetition option, below the customer sequence option.
            checkBox_wiederholung.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_kunden_pr_ablauf.Location.Y + checkBox_kunden_pr_ablauf.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            checkBox_db_backup.Text = Program.Texte.GetString("setup_frm_checkBox_db_backup_str");
            // The database backup option, chained from the repetition box.
            checkBox_db_backup.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_wiederholung.Location.Y + checkBox_wiederholung.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            checkBox_rsl_wiederholung.Text = Program.Texte.GetString("setup_frm_checkBox_rsl_test_wiederholung_str");
            // The RSL repetition option sits below the backup box.
            checkBox_rsl_wiederholung.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_db_backup.Location.Y + checkBox_db_backup.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            checkBox_it_netz.Text = Program.Texte.GetString("setup_frm_checkBox_it_netz_str");
            // The IT network box is the last option. The keyboard panel below is placed from its
            // bottom edge.
            checkBox_it_netz.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, checkBox_rsl_wiederholung.Location.Y + checkBox_rsl_wiederholung.Height,
                                                        610, Konstanten.TEXT_BOX_HIGHT);

            // The keyboard panel starts 5 below the IT network box and is a fixed 620 × 105.
            panel_keyb_ausw.Bounds = new Rectangle(0, (checkBox_it_netz.Location.Y + checkBox_it_netz.Height + 5),
                                                     620, 105);

            label_tastatur_ausw.Text = Program.Texte.GetString("setup_label_com_keyb_str");
            // The label width is the screen width minus 225.
            label_tastatur_ausw.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                             Konstanten.BildschirmBreite - 225, Konstanten.TEXT_BOX_HIGHT);


            radioButton_keyb_quertz.Text = Program.Texte.GetString("setup_frm_radioButton_keyb_quertz_str");
            // The keyboard radio buttons take their width from panel_sys_einstellungen, not from
            // their own panel. That panel only gets its Bounds further down, so at this point its
            // Width is whatever InitializeComponent gave it.
            radioButton_keyb_quertz.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (label_tastatur_ausw.Location.Y + label_tastatur_ausw.Height),
                                                            (this.panel_sys_einstellungen.Width) - Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.TEXT_BOX_HIGHT);
            radioButton_keyb_quertz.Enabled = true;

            radioButton_keyb_standart.Text = Program.Texte.GetString("setup_frm_radioButton_keyb_standart_str");
            // The second keyboard option sits directly below the first.
            radioButton_keyb_standart.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (radioButton_keyb_quertz.Location.Y + radioButton_keyb_quertz.Height),
                                                              (this.panel_sys_einstellungen.Width) - Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.TEXT_BOX_HIGHT);
            radioButton_keyb_standart.Enabled = true;

            // The serial-port panel starts 5 below the keyboard panel and is a fixed 620 × 175.
            panel_sys_einstellungen.Bounds = new Rectangle(0, (panel_keyb_ausw.Location.Y + panel_keyb_ausw.Height + 5),
                                                         620, 175);

            label_RS232.Text = Program.Texte.GetString("setup_label_com_port_str");
            label_RS232.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5,
                                                        Konstanten.BildschirmBreite - 225, Konstanten.TEXT_BOX_HIGHT);

            radioButton_barcode.Text = Program.Texte.GetString("setup_frm_radioButton_barcode_str");
            // The four port-use radio buttons stack below the label and take their width from
            // panel_sys_einstellungen's designer width.
            radioButton_barcode.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (label_RS232.Location.Y + label_RS232.Height),
                                                            (this.panel_sys_einstellungen.Width) - Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.TEXT_BOX_HIGHT);
            radioButton_barcode.Enabled = true;

            radioButton_rifd.Text = Program.Texte.GetString("setup_frm_radioButton_rifd_str");
            radioButton_rifd.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (radioButton_barcode.Location.Y + radioButton_barcode.Height),
                                                             (this.panel_sys_einstellungen.Width) - Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.TEXT_BOX_HIGHT);
            // The RFID option is disabled, so it cannot be chosen on this screen, while barcode,
            // PC and printer stay enabled.
            radioButton_rifd.Enabled = false;

            radioButton_pc.Text = Program.Texte.GetString("setup_frm_radioButton_pc_str");
            // The PC option sits below RFID.
            radioButton_pc.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (radioButton_rifd.Location.Y + radioButton_rifd.Height),
                                                            (this.panel_sys_einstellungen.Width) - Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.TEXT_BOX_HIGHT);
            radioButton_pc.Enabled = true;

            radioButton_drucker.Text = Program.Texte.GetString("setup_frm_radioButton_drucker_str");
            // The printer option is the last of the four port uses.
            radioButton_drucker.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (radioButton_pc.Location.Y + radioButton_pc.Height),
                                                             (this.panel_sys_einstellungen.Width) - Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.TEXT_BOX_HIGHT);
            radioButton_drucker.Enabled = true;

            panel_system_setup1.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // System setup page 1 reuses the menu grid: four left-column rows and four
            // right-column rows. It starts hidden.
            panel_system_setup1.Visible = false;

            button_scaner_einst.Text = Program.Texte.GetString("setup_frm_button_scaner_einst_str");
            // The scanner button sits at row 0 of the left column.
            button_scaner_einst.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.SETUP_BUTTON_ABST_VERT, Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_rfid_einst.Text = Program.Texte.GetString("setup_frm_button_rfid_einst_str");
            // The RFID button sits at row 1 of the left column.
            button_rfid_einst.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + (Konstanten.SETUP_BUTTON_HIGHT +
                                    Konstanten.SETUP_BUTTON_ABST_VERT)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_pc_einst.Text = Program.Texte.GetString("setup_frm_button_pc_einst_str");
            // The PC button sits at row 2 of the left column.
            button_pc_einst.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + ((Konstanten.SETUP_BUTTON_HIGHT +
                                                  Konstanten.SETUP_BUTTON_ABST_VERT) * 2)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_drucker_einst.Text = Program.Texte.GetString("setup_frm_button_drucker_einst_str");
            // The printer button sits at row 3 of the left column.
            button_drucker_einst.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + ((Konstanten.SETUP_BUTTON_HIGHT +
                                                   Konstanten.SETUP_BUTTON_ABST_VERT) * 3)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_sys_daten.Text = Program.Texte.GetString("setup_frm_button_sys_daten_str");
            // The system-data button sits at row 0 of the right column.
            button_sys_daten.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), Konstanten.SETUP_BUTTON_ABST_VERT,
                                                   Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_default.Text = Program.Texte.GetString("setup_frm_button_default_str");
            // The defaults button sits at row 1 of the right column.
            button_default.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                   (Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_sprache.Text = Program.Texte.GetString("setup_frm_button_sprache_str");
            // The language button sits at row 2 of the right column.
            button_sprache.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                    ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 2)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_passwort.Text = Program.Texte.GetString("setup_frm_button_passwort_str");
            // The password button is in row 3 of the right column.
            button_passwort.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                    ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 3)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            panel_system_setup2.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // System setup page 2 has four left rows and six right rows, n = 0 to 5. It starts
            // hidden.
            panel_system_setup2.Visible = false;

            button_sys_grenzw.Text = Program.Texte.GetString("setup_frm_button_sys_grenzw_str");
            // The limit values button sits at row 0 of the left column.
            button_sys_grenzw.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, Konstanten.SETUP_BUTTON_ABST_VERT, Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_pr_ablauf.Text = Program.Texte.GetString("setup_frm_button_pr_ablauf_str");
            // The test sequence button sits at row 1 of the left column.
            button_pr_ablauf.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + (Konstanten.SETUP_BUTTON_HIGHT +
                                    Konstanten.SETUP_BUTTON_ABST_VERT)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_prueffirma.Text = Program.Texte.GetString("setup_frm_button_prueffirma");
            // The testing company button sits at row 2 of the left column.
            button_prueffirma.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + ((Konstanten.SETUP_BUTTON_HIGHT +
                                                  Konstanten.SETUP_BUTTON_ABST_VERT) * 2)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_benutzer.Text = Program.Texte.GetString("setup_frm_button_benutzer");
            // The user button sits at row 3 of the left column.
            button_benutzer.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (Konstanten.SETUP_BUTTON_ABST_VERT + ((Konstanten.SETUP_BUTTON_HIGHT +
                                                   Konstanten.SETUP_BUTTON_ABST_VERT) * 3)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_boot_load_gui.Text = Program.Texte.GetString("setup_frm_button_boot_load_gui_str");
            // The GUI bootloader button sits at row 0 of the right column.
            button_boot_load_gui.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), Konstanten.SETUP_BUTTON_ABST_VERT,
                                                   Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_boot_load_contr.Text = Program.Texte.GetString("setup_frm_button_boot_load_contr_str");
            // The controller bootloader button sits at row 1 of the right column.
            button_boot_load_contr.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                   (Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT)) , Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_sys_reset.Text = Program.Texte.GetString("setup_frm_button_sys_reset_str");
            // The system reset button sits at row 2 of the right column.
            button_sys_reset.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                    ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 2)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_sichtpr.Text = Program.Texte.GetString("button_sichtpruefung_str");
            // The visual inspection button reuses the "button_sichtpruefung_str" key that the
            // device panel's inspection button also uses.
            button_sichtpr.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                    ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 3)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_full_scall_kalibr.Text = Program.Texte.GetString("setup_frm_button_full_scall_kalibr_str");
            // Row 4 of the right column. With a gap of 20 and a button height of 60, it starts at
            // 20 + 80 × 4 = 340.
            button_full_scall_kalibr.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                    ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 4)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            button_hersteller_dat.Text = Program.Texte.GetString("setup_frm_button_hersteller_dat_str");
            // Row 5 is the lowest menu slot: 20 + 80 × 5 = 420 with the same example values. It is
            // visible only if that fits above Bottom_Button_YPos.
            button_hersteller_dat.Bounds = new Rectangle((Konstanten.BildschirmBreite / 2 + Konstanten.SETUP_BUTTON_ABST_HORIZ), (Konstanten.SETUP_BUTTON_ABST_VERT +
                                                    ((Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_VERT) * 5)), Konstanten.SETUP_BUTTON_WIGHT, Konstanten.SETUP_BUTTON_HIGHT);

            panel_datenbank.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The database panel starts hidden. Its name label and box are 310 wide, with the box
            // directly under the label.
            panel_datenbank.Visible = false;
            label_db_name.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 5, 310, Konstanten.TEXT_BOX_HIGHT);
            label_db_name.Text = Program.Texte.GetString("setup_frm_str_label_db_name");
            textBox_db_name.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (label_db_name.Location.Y + label_db_name.Height),
                                                    310, Konstanten.TEXT_BOX_HIGHT);

            

            /***********/
            /* PANELE  */
            /***********/

            //setup_panel_kunde
            panel_kunde.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The customer panel starts hidden. Its rows place a TEXT_LABEL_WIDTH label at X 5 and
            // a TEXT_BOX_WIDTH box at the label's width plus 5.
            panel_kunde.Visible = false;

            label_kunde_name.Bounds = new Rectangle(5, 5, TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunde_name.Text = Program.Texte.GetString("auto_frm_label_kunde_name");
            // The box X is label.Width + 5, which equals the label's right edge because the label
            // sits at X 5.
            textBox_kunde_name.Bounds = new Rectangle((label_kunde_name.Width + 5), 5,
                                                TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_kunde_strasse.Bounds = new Rectangle(5, (label_kunde_name.Location.Y + label_kunde_name.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunde_strasse.Text = Program.Texte.GetString("auto_frm_label_kunde_strasse");
            // The address box belongs to the street label. Its Y is taken from the previous
            // label's bottom edge, which is the same value as the street label's Y.
            textBox_kunde_adresse.Bounds = new Rectangle((label_kunde_strasse.Width + 5), (label_kunde_name.Location.Y + label_kunde_name.Height),
                                                TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_kunde_plz.Bounds = new Rectangle(5, (label_kunde_strasse.Location.Y + label_kunde_strasse.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunde_plz.Text = Program.Texte.GetString("auto_frm_label_kunde_plz");
            // The postcode row, chained from the street label.
            textBox_kunde_plz.Bounds = new Rectangle((label_kunde_plz.Width + 5), (label_kunde_strasse.Location.Y + label_kunde_strasse.Height),
                                                TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_kunde_wohnort.Bounds = new Rectangle(5, (label_kunde_plz.Location.Y + label_kunde_plz.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunde_wohnort.Text = Program.Texte.GetString("auto_frm_label_kunde_wohnort");
            // The town row follows the postcode row.
            textBox_kunde_wohnort.Bounds = new Rectangle((label_kunde_wohnort.Width + 5), (label_kunde_plz.Location.Y + label_kunde_plz.Height),
                                                TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_kunde_rufnummer.Bounds = new Rectangle(5, (label_kunde_wohnort.Location.Y + label_kunde_wohnort.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunde_rufnummer.Text = Program.Texte.GetString("auto_frm_label_kunde_rufnummer");
            // The phone row, chained from the town label.
            textBox_kunde_rufnummer.Bounds = new Rectangle((label_kunde_rufnummer.Width + 5), (label_kunde_wohnort.Location.Y + label_kunde_wohnort.Height),
                                                  TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_kunden_fax.Bounds = new Rectangle(5, (label_kunde_rufnummer.Location.Y + label_kunde_rufnummer.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunden_fax.Text = Program.Texte.GetString("auto_frm_label_kunden_fax");
            // The fax row follows the phone row.
            textBox_kunden_fax.Bounds = new Rectangle((label_kunden_fax.Width + 5), (label_kunde_rufnummer.Location.Y + label_kunde_rufnummer.Height),
                                                TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_kunden_email.Bounds = new Rectangle(5, (label_kunden_fax.Location.Y + label_kunden_fax.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunden_email.Text = Program.Texte.GetString("auto_frm_label_kunden_email");
            // The e-mail row, chained from the fax label.
            textBox_kunden_email.Bounds = new Rectangle((label_kunden_email.Width + 5), (label_kunden_fax.Location.Y + label_kunden_fax.Height),
                                                    TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_anspr_partner.Bounds = new Rectangle(5, (label_kunden_email.Location.Y + label_kunden_email.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_anspr_partner.Text = Program.Texte.GetString("auto_frm_label_anspr_partner");
            // The contact person row follows e-mail.
            textBox_anspr_partner.Bounds = new Rectangle((label_anspr_partner.Width + 5), (label_kunden_email.Location.Y + label_kunden_email.Height),
                                                    TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_abteilung.Bounds = new Rectangle(5, (label_anspr_partner.Location.Y + label_anspr_partner.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_abteilung.Text = Program.Texte.GetString("auto_frm_label_abteilung");
            // The department row, chained from the contact person label.
            textBox_abteilung.Bounds = new Rectangle((label_abteilung.Width + 5), (label_anspr_partner.Location.Y + label_anspr_partner.Height),
                                                    TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_anspr_rufnummer.Bounds = new Rectangle(5, (label_abteilung.Location.Y + label_abteilung.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_anspr_rufnummer.Text = Program.Texte.GetString("auto_frm_label_anspr_rufnummer");
            // The contact phone row follows the department row.
            textBox_anspr_rufnummer.Bounds = new Rectangle((label_anspr_rufnummer.Width + 5), (label_abteilung.Location.Y + label_abteilung.Height),
                                                TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_anspr_email.Bounds = new Rectangle(5, (label_anspr_rufnummer.Location.Y + label_anspr_rufnummer.Height),
                                                TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_anspr_email.Text = Program.Texte.GetString("auto_frm_label_anspr_email");
            // The contact e-mail row, chained from the contact phone label.
            textBox_anspr_email.Bounds = new Rectangle((label_anspr_email.Width + 5), (label_anspr_rufnummer.Location.Y + label_anspr_rufnummer.Height),
                                                    TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_kunde_bemerkung.Bounds = new Rectangle(5, (label_anspr_email.Location.Y + label_anspr_email.Height),
                                               TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_kunde_bemerkung.Text = Program.Texte.GetString("auto_frm_label_kunde_bemerkung");
            // The remarks box is the last customer field and gets a fixed height of 150 instead of
            // a row height.
            textBox_kunde_bemerkung.Bounds = new Rectangle((label_kunde_bemerkung.Width + 5), (label_anspr_email.Location.Y + label_anspr_email.Height),
                                                    TEXT_BOX_WIDTH, 150);

            //setup_panel_ger
            panel_ger.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The device panel starts hidden and uses the same label and box columns as the
            // customer panel.
            panel_ger.Visible = false;

            label_ger_ident_nr.Bounds = new Rectangle(5, 5,
                                                      TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_ident_nr.Text = Program.Texte.GetString("setup_frm_label_ger_ident_nr");
            // The ident number row is the first row of the device panel, at Y 5.
            textBox_ger_ident_nr.Bounds = new Rectangle((label_ger_ident_nr.Width) + 5, 5,
                                                        TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_bezeichnung.Bounds = new Rectangle(5, (label_ger_ident_nr.Location.Y + label_ger_ident_nr.Height),
                                                         TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_bezeichnung.Text = Program.Texte.GetString("setup_frm_label_ger_bezeichnung");
            // The designation has both a text box and a combo box at identical Bounds. Only the
            // combo box is visible, so switching Visible on the pair switches the input mode
            // without moving anything.
            textBox_ger_bezeichnung.Bounds = new Rectangle((label_ger_bezeichnung.Width) + 5, (label_ger_ident_nr.Location.Y + label_ger_ident_nr.Height),
                                                           TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            comboBox_ger_bezeichnung.Bounds = new Rectangle((label_ger_bezeichnung.Width) + 5, (label_ger_ident_nr.Location.Y + label_ger_ident_nr.Height),
                                                            TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            textBox_ger_bezeichnung.Visible = false;
            comboBox_ger_bezeichnung.Visible = true;

            label_ger_hersteller.Bounds = new Rectangle(5, (label_ger_bezeichnung.Location.Y + label_ger_bezeichnung.Height),
                                                        TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_hersteller.Text = Program.Texte.GetString("setup_frm_label_ger_hersteller");
            // The manufacturer uses the same text box and combo box pair, with the combo box shown
            // by default.
            textBox_ger_hersteller.Bounds = new Rectangle((label_ger_hersteller.Width) + 5, (label_ger_bezeichnung.Location.Y + label_ger_bezeichnung.Height),
                                                          TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            comboBox_ger_hersteller.Bounds = new Rectangle((label_ger_hersteller.Width) + 5, (label_ger_bezeichnung.Location.Y + label_ger_bezeichnung.Height),
                                                           TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            textBox_ger_hersteller.Visible = false;
            comboBox_ger_hersteller.Visible = true;

            label_ger_serien_nr.Bounds = new Rectangle(5, (label_ger_hersteller.Location.Y + label_ger_hersteller.Height),
                                                       TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_serien_nr.Text = Program.Texte.GetString("setup_frm_label_ger_serien_nr");
            // The serial number has only a text box, with no combo box alternative.
            textBox_ger_serien_nr.Bounds = new Rectangle((label_ger_serien_nr.Width) + 5, (label_ger_hersteller.Location.Y + label_ger_hersteller.Height),
                                                          TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_abteilung.Bounds = new Rectangle(5, (label_ger_serien_nr.Location.Y + label_ger_serien_nr.Height),
                                                       TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_abteilung.Text = Program.Texte.GetString("setup_frm_label_ger_abteilung");
            // The department is the third field with a text box and combo box pair, again with the
            // combo box visible.
            textBox_ger_abteilung.Bounds = new Rectangle((label_ger_abteilung.Width) + 5, (label_ger_serien_nr.Location.Y + label_ger_serien_nr.Height),
                                                         TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            comboBox_ger_abteilung.Bounds = new Rectangle((label_ger_abteilung.Width) + 5, (label_ger_serien_nr.Location.Y + label_ger_serien_nr.Height),
                                                           TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            textBox_ger_abteilung.Visible = false;
            comboBox_ger_abteilung.Visible = true;

            label_ger_pr_ablauf.Bounds = new Rectangle(5, (label_ger_abteilung.Location.Y + label_ger_abteilung.Height),
                                                         TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_pr_ablauf.Text = Program.Texte.GetString("setup_frm_label_ger_pr_ablauf");
            // The test sequence can only be chosen from a combo box, with no text box alternative.
            comboBox_ger_pr_ablauf.Bounds = new Rectangle((label_ger_pr_ablauf.Width) + 5, (label_ger_abteilung.Location.Y + label_ger_abteilung.Height),
                                                           TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            comboBox_ger_pr_ablauf.Visible = true;

            label_ger_pruefintervall.Bounds = new Rectangle(5, (label_ger_pr_ablauf.Location.Y + label_ger_pr_ablauf.Height),
                                                            TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_pruefintervall.Text = Program.Texte.GetString("setup_frm_label_ger_pruef_intervall");
            // The test interval row, chained from the test sequence label.
            textBox_ger_pruefintervall.Bounds = new Rectangle((label_ger_pruefintervall.Width) + 5, (label_ger_pr_ablauf.Location.Y + label_ger_pr_ablauf.Height),
                                                               TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_next_pruefung.Bounds = new Rectangle(5, (label_ger_pruefintervall.Location.Y + label_ger_pruefintervall.Height),
                                                           TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_next_pruefung.Text = Program.Texte.GetString("auto_frm_label_next_test");
            // The next-test row follows the interval row.
            textBox_ger_next_pruefung.Bounds = new Rectangle((label_ger_next_pruefung.Width) + 5, (label_ger_pruefintervall.Location.Y + label_ger_pruefintervall.Height),
                                                              TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_pnenn.Bounds = new Rectangle(5, (label_ger_next_pruefung.Location.Y + label_ger_next_pruefung.Height),
                                        TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_pnenn.Text = Program.Texte.GetString("setup_frm_label_ger_q_nenn");
            // The rated power row is chained from the next-test row.
            textBox_ger_pnenn.Bounds = new Rectangle((label_ger_pnenn.Width) + 5, (label_ger_next_pruefung.Location.Y + label_ger_next_pruefung.Height),
                                                    TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_u_ausg.Bounds = new Rectangle(5, (label_ger_pnenn.Location.Y + label_ger_pnenn.Height),
                                                     TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_u_ausg.Text = Program.Texte.GetString("setup_frm_label_ger_u_ausg");
            // The output voltage box is only 130 wide, leaving room on its right for the AC/DC
            // selector panel.
            textBox_ger_u_ausg.Bounds = new Rectangle((label_ger_u_ausg.Width) + 5, (label_ger_pnenn.Location.Y + label_ger_pnenn.Height),
                                                             130, Konstanten.TEXT_BOX_HIGHT);
            // The selector panel starts 5 past the voltage box's right edge and takes its Y from
            // the box, so it moves with the box.
            panel_ger_u_ac_dc.Bounds = new Rectangle((textBox_ger_u_ausg.Location.X + textBox_ger_u_ausg.Width) + 5, (textBox_ger_u_ausg.Location.Y),
                                                             160, Konstanten.TEXT_BOX_HIGHT);

            // The two radio buttons are each 80 wide, at X 0 and 80, together filling the 160-wide
            // panel.
            radioButton_ger_u_ac.Bounds = new Rectangle(0, 1, 80, 31);
            radioButton_ger_u_dc.Bounds = new Rectangle(80, 1, 80, 31);

            // AC is the default. Radio buttons in the same container exclude each other, so
            // checking AC leaves DC unchecked.
            radioButton_ger_u_ac.Checked = true;

            label_ger_testzeit.Bounds = new Rectangle(5, (label_ger_u_ausg.Location.Y + label_ger_u_ausg.Height),
                                                       TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_testzeit.Text = Program.Texte.GetString("setup_frm_label_ger_testzeit");
            // The test time row follows the output voltage row.
            textBox_ger_testzeit.Bounds = new Rectangle((label_ger_testzeit.Width) + 5, (label_ger_u_ausg.Location.Y + label_ger_u_ausg.Height),
                                                         TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_leit_laenge.Bounds = new Rectangle(5, (label_ger_testzeit.Location.Y + label_ger_testzeit.Height),
                                                       TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_leit_laenge.Text = Program.Texte.GetString("setup_frm_label_ger_leit_laenge");
            // The cable length row, chained from the test time label.
            textBox_ger_leit_laenge.Bounds = new Rectangle((label_ger_leit_laenge.Width) + 5, (label_ger_testzeit.Location.Y + label_ger_testzeit.Height),
                                                         TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_leit_quersch.Bounds = new Rectangle(5, (label_ger_leit_laenge.Location.Y + label_ger_leit_laenge.Height),
                                                      TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_leit_quersch.Text = Program.Texte.GetString("setup_frm_label_ger_leit_quersch");
            // The cross-section row follows the cable length row.
            textBox_ger_leit_quersch.Bounds = new Rectangle((label_ger_leit_quersch.Width) + 5, (label_ger_leit_laenge.Location.Y + label_ger_leit_laenge.Height),
                                                         TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_ger_anz_leiter.Bounds = new Rectangle(5, (label_ger_leit_quersch.Location.Y + label_ger_leit_quersch.Height),
                                                      TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_anz_leiter.Text = Program.Texte.GetString("setup_frm_label_ger_anz_leiter");
            // The conductor count row is the last label and box row above the inspection panel.
            textBox_ger_anz_leiter.Bounds = new Rectangle((label_ger_anz_leiter.Width) + 5, (label_ger_leit_quersch.Location.Y + label_ger_leit_quersch.Height),
                                                         TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            // The inspection panel starts 5 below the conductor count row and is a fixed 620 ×
            // 115.
            panel_ger_sichtk_ausw.Bounds = new Rectangle(0, (label_ger_anz_leiter.Location.Y + label_ger_anz_leiter.Height + 5), 620, 115);

            radioButton_ger_stand_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_stand_sichtk_str");
            radioButton_ger_stand_sichtk.Bounds = new Rectangle(5, 5, SETUP_BUTTON_WIGHT, Konstanten.TEXT_BOX_HIGHT);
            radioButton_ger_stand_sichtk.Enabled = true;
            // The standard checklist is the default; the extended and customer options are enabled
            // but unchecked.
            radioButton_ger_stand_sichtk.Checked = true;

            radioButton_ger_erweit_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_erweit_sichtk_str");
            // The extended checklist option sits below the standard option.
            radioButton_ger_erweit_sichtk.Bounds = new Rectangle(5, (radioButton_ger_stand_sichtk.Location.Y + radioButton_ger_stand_sichtk.Height), SETUP_BUTTON_WIGHT, Konstanten.TEXT_BOX_HIGHT);
            radioButton_ger_erweit_sichtk.Enabled = true;

            radioButton_ger_kunden_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_kunden_sichtk_str");
            // The customer checklist option is the last of the three radio buttons.
            radioButton_ger_kunden_sichtk.Bounds = new Rectangle(5, (radioButton_ger_erweit_sichtk.Location.Y + radioButton_ger_erweit_sichtk.Height), SETUP_BUTTON_WIGHT, Konstanten.TEXT_BOX_HIGHT);
            radioButton_ger_kunden_sichtk.Enabled = true;

            // The inspection button sits at a fixed (400, 22), 220 wide. It is disabled, so it
            // cannot be used until code enables it.
            gradientFilledButton_sichtpr.Bounds = new Rectangle(400, 22, 220, Konstanten.SETUP_BUTTON_HIGHT);
            gradientFilledButton_sichtpr.StartColor = Konstanten.ZusatzPrButtonStartColor;
            gradientFilledButton_sichtpr.EndColor = Konstanten.ZusatzPrButtonEndColor;
            gradientFilledButton_sichtpr.Text = Program.Texte.GetString("button_sichtpruefung_str");
            gradientFilledButton_sichtpr.Enabled = false;

            // The remarks label starts at the inspection panel's bottom edge plus ABST_HORIZ. Its
            // box takes its Y from the label and is 150 high.
            label_ger_bemerkung.Bounds = new Rectangle(5, (panel_ger_sichtk_ausw.Location.Y + panel_ger_sichtk_ausw.Height + Konstanten.SETUP_BUTTON_ABST_HORIZ),
                                                      TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_ger_bemerkung.Text = Program.Texte.GetString("setup_frm_label_ger_bemerkung");
            textBox_ger_bemerkung.Bounds = new Rectangle((label_ger_bemerkung.Width) + 5, (label_ger_bemerkung.Location.Y),
                                                         TEXT_BOX_WIDTH, 150);

            panel_vde_auswahl.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The standard selection panel starts hidden and holds three buttons, 440 wide at X
            // 100.
            panel_vde_auswahl.Visible = false;
            
            // Button n sits at ABST_HORIZ + n × (HIGHT + 10). For example, with a margin of 20 and
            // a height of 60, the buttons start at 20, 90 and 160.
            button_pr_ablauf_701.Bounds = new Rectangle(100, Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                        440, Konstanten.SETUP_BUTTON_HIGHT);
            button_pr_ablauf_701.Text = Program.Texte.GetString("button_vde_701_702_str");

            // The 751 button is button 1 in that formula.
            button_pr_ablauf_751.Bounds = new Rectangle(100, (Konstanten.SETUP_BUTTON_ABST_HORIZ + Konstanten.SETUP_BUTTON_HIGHT + 10),
                                                        440, Konstanten.SETUP_BUTTON_HIGHT);
            button_pr_ablauf_751.Text = Program.Texte.GetString("button_vde_751_str");

            // The 544 button's Y is written out as two terms of HIGHT + 10, which is button 2 in
            // the same formula.
            button_pr_ablauf_544.Bounds = new Rectangle(100, (Konstanten.SETUP_BUTTON_ABST_HORIZ + Konstanten.SETUP_BUTTON_HIGHT + 10 + Konstanten.SETUP_BUTTON_HIGHT + 10),
                                                        440, Konstanten.SETUP_BUTTON_HIGHT);
            button_pr_ablauf_544.Text = Program.Texte.GetString("button_vde_544_str");

            panel_sk_auswahl.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The protection class panel starts hidden and stacks three buttons with the same
            // spacing.
            panel_sk_auswahl.Visible = false;
            button_pr_ablauf_sk1.Text = Program.Texte.GetString("button_sk1_str");
            button_pr_ablauf_sk1.Bounds = new Rectangle(100, Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                         440, Konstanten.SETUP_BUTTON_HIGHT);

            button_pr_ablauf_sk2.Text = Program.Texte.GetString("button_sk2_str");
            // Class 2 is one step, HIGHT + 10, below class 1.
            button_pr_ablauf_sk2.Bounds = new Rectangle(100, (Konstanten.SETUP_BUTTON_ABST_HORIZ + Konstanten.SETUP_BUTTON_HIGHT + 10),
                                                         440, Konstanten.SETUP_BUTTON_HIGHT);
            button_pr_ablauf_sk3.Text = Program.Texte.GetString("button_sk3_str");
            // Class 3's Y is written as HIGHT + 20 + HIGHT, which equals 2 × (HIGHT + 10). It sits
            // at the same step as the 544 button.
            button_pr_ablauf_sk3.Bounds = new Rectangle(100, (Konstanten.SETUP_BUTTON_ABST_HORIZ + Konstanten.SETUP_BUTTON_HIGHT + 20 + Konstanten.SETUP_BUTTON_HIGHT),
                                                         440, Konstanten.SETUP_BUTTON_HIGHT);

            panel_db_setup.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, (Konstanten.Bottom_Button_YPos));
            // The database setup panel starts hidden. It holds a right column of buttons at X 370
            // and a left column of label and combo box pairs.
            panel_db_setup.Visible = false;

            // The right column holds four 220-wide buttons, spaced HIGHT + 10 apart, starting at
            // ABST_HORIZ.
            button_messwert_anzeige.Bounds = new Rectangle(370, (Konstanten.SETUP_BUTTON_ABST_HORIZ),
                                                         220, Konstanten.SETUP_BUTTON_HIGHT);
            button_messwert_anzeige.Text = Program.Texte.GetString("button_messwert_anzeige_str");

            // The new-database button is button 1 of that column.
            button_new_datenbank.Bounds = new Rectangle(370, (Konstanten.SETUP_BUTTON_ABST_HORIZ +
                                               (Konstanten.SETUP_BUTTON_HIGHT + 10)),
                                               220, Konstanten.SETUP_BUTTON_HIGHT);
            button_new_datenbank.Text = Program.Texte.GetString("setup_frm_button_new_datenbank_str");

            // The new-customer button is button 2.
            button_new_kunde.Bounds = new Rectangle(370, (Konstanten.SETUP_BUTTON_ABST_HORIZ +
                                               ((Konstanten.SETUP_BUTTON_HIGHT + 10) * 2)),
                                               220, Konstanten.SETUP_BUTTON_HIGHT);
            button_new_kunde.Text = Program.Texte.GetString("setup_frm_button_new_kunde_str");
            
            // The new-device button is button 3, the last in the column.
            button_new_ger.Bounds = new Rectangle(370, (Konstanten.SETUP_BUTTON_ABST_HORIZ +
                                               ((Konstanten.SETUP_BUTTON_HIGHT + 10) * 3)),
                                               220, Konstanten.SETUP_BUTTON_HIGHT);
            button_new_ger.Text = Program.Texte.GetString("setup_frm_button_new_geraet_str");
                        

            // The left column stacks 310-wide pairs. Each combo box sits TEXT_BOX_HIGHT below its
            // label, and the next label sits ABST_HORIZ below the combo box's bottom edge.
            label_datenbank.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, 4,
                                                        310, Konstanten.TEXT_BOX_HIGHT);
            label_datenbank.Text = Program.Texte.GetString("auto_frm_label_datenbank");
            comboBox_datenbank.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (label_datenbank.Location.Y + Konstanten.TEXT_BOX_HIGHT),
                                                       310, Konstanten.TEXT_BOX_HIGHT);

            // The customer label follows the database combo box.
            label_kunde.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (comboBox_datenbank.Location.Y + Konstanten.SETUP_BUTTON_ABST_HORIZ + comboBox_datenbank.Height),
                                               310, Konstanten.TEXT_BOX_HIGHT);
            label_kunde.Text = Program.Texte.GetString("auto_frm_label_kunde");
            comboBox_kunde.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (label_kunde.Location.Y + Konstanten.TEXT_BOX_HIGHT),
                                                       310, Konstanten.TEXT_BOX_HIGHT);

            // The department label follows the customer combo box.
            label_abteil.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (comboBox_kunde.Location.Y + Konstanten.SETUP_BUTTON_ABST_HORIZ + comboBox_kunde.Height),
                                                310, Konstanten.TEXT_BOX_HIGHT);
            label_abteil.Text = Program.Texte.GetString("auto_frm_label_abteilung");
            comboBox_abteilung.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (label_abteil.Location.Y + Konstanten.TEXT_BOX_HIGHT),
                                                       310, Konstanten.TEXT_BOX_HIGHT);

            // The ident number label follows the department combo box.
            label_ident_nr.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (comboBox_abteilung.Location.Y + Konstanten.SETUP_BUTTON_ABST_HORIZ + comboBox_abteilung.Height),
                                                  310, Konstanten.TEXT_BOX_HIGHT);
            label_ident_nr.Text = Program.Texte.GetString("auto_frm_label_ident_nr");
            comboBox_ident_nr.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (label_ident_nr.Location.Y + Konstanten.TEXT_BOX_HIGHT),
                                                     310, Konstanten.TEXT_BOX_HIGHT);

            // The count row uses a TEXT_BOX_HIGHT gap below the ident combo box instead of
            // ABST_HORIZ. Its label is 196 wide and its box 76 wide.
            label_anz_pruefl.Bounds = new Rectangle(Konstanten.SETUP_BUTTON_ABST_HORIZ, (comboBox_ident_nr.Location.Y + Konstanten.TEXT_BOX_HIGHT + comboBox_ident_nr.Height),
                                                    196, Konstanten.TEXT_BOX_HIGHT);
            label_anz_pruefl.Text = Program.Texte.GetString("auto_frm_label_anz_pruefl");
            textBox_anz_pruefl.Bounds = new Rectangle(label_anz_pruefl.Width, (comboBox_ident_nr.Location.Y + Konstanten.TEXT_BOX_HIGHT + comboBox_ident_nr.Height),
                                                    76, Konstanten.TEXT_BOX_HIGHT);

            // The test-date label and combo box sit at X 370. The combo box takes its Y from
            // label_datenbank's bottom edge, so it lines up with comboBox_datenbank. Both start
            // hidden.
            label_pruef_datum.Bounds = new Rectangle(370, 5,
                                                    TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_pruef_datum.Text = Program.Texte.GetString("setup_frm_label_ger_datum");
            comboBox_pruef_datum.Bounds = new Rectangle(370, (label_datenbank.Location.Y + label_datenbank.Height),
                                                    TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_pruef_datum.Visible = false;
            comboBox_pruef_datum.Visible = false;

            // The measurement-date label's Y matches label_kunde's Y, since both are derived from
            // the database combo box the same way.
            label_datum_messwert.Bounds = new Rectangle(370, (comboBox_datenbank.Location.Y + Konstanten.SETUP_BUTTON_ABST_HORIZ + comboBox_datenbank.Height),
                                                    TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_datum_messwert.Text = Program.Texte.GetString("setup_frm_label_ger_datum_messw");
            // The picker's Y is label_kunde's bottom edge, which equals comboBox_kunde's Y, so the
            // picker lines up with the customer combo box.
            dateTimePicker_datum_messwert.Bounds = new Rectangle(370, (label_kunde.Location.Y + label_kunde.Height),
                                                    TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            label_datum_messwert.Visible = false;
            // Value is set to the current time when the form is constructed. It does not advance
            // while the form stays open.
            dateTimePicker_datum_messwert.Value = DateTime.Now;
            dateTimePicker_datum_messwert.Visible = false;

            // This check box lines up with comboBox_abteilung, because both take their Y from
            // label_abteil's bottom edge. It starts hidden.
            checkBox_alle_anzeigen.Bounds = new Rectangle(370, (label_abteil.Location.Y + label_abteil.Height),
                                                      TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            checkBox_alle_anzeigen.Text = Program.Texte.GetString("auto_frm_alle_anzeigen");
            checkBox_alle_anzeigen.Visible = false;

            panel_prueffirma.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The testing-company panel starts hidden and holds three label and box rows: company,
            // location and order.
            panel_prueffirma.Visible = false;

            label_prueffirma_firma.Text = Program.Texte.GetString("setup_frm_label_pruefer_firma");
            label_prueffirma_firma.Bounds = new Rectangle(5, 5,
                                                             TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            textBox_prueffirma_firma.Bounds = new Rectangle((label_prueffirma_firma.Width + 5), 5,
                                              TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_prueffirma_ort.Text = Program.Texte.GetString("setup_frm_label_pruefer_ort");
            label_prueffirma_ort.Bounds = new Rectangle(5, (label_prueffirma_firma.Location.Y + label_prueffirma_firma.Height),
                                                        TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            // The location row, chained from the company label.
            textBox_prueffirma_ort.Bounds = new Rectangle((label_prueffirma_ort.Width + 5), (label_prueffirma_firma.Location.Y + label_prueffirma_firma.Height),
                                                          TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_prueffirma_auftrag.Text = Program.Texte.GetString("setup_frm_label_pruefer_auftrag");
            label_prueffirma_auftrag.Bounds = new Rectangle(5, (label_prueffirma_ort.Location.Y + label_prueffirma_ort.Height),
                                                        TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            // The order row, chained from the location label.
            textBox_prueffirma_auftrag.Bounds = new Rectangle((label_prueffirma_auftrag.Width + 5), (label_prueffirma_ort.Location.Y + label_prueffirma_ort.Height),
                                                               TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            panel_benutzer.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The user panel starts hidden. A 450-wide user combo box at X 95 sits above the name
            // and password rows.
            panel_benutzer.Visible = false;

            label_pruefer_benutzer.Text = Program.Texte.GetString("anmeld_frm_str_label_name");
            label_pruefer_benutzer.Bounds = new Rectangle(95, 5,
                                                          350, Konstanten.TEXT_BOX_HIGHT);
            // The combo box sits 5 below its label.
            comboBox_pruefer_benutzer.Bounds = new Rectangle(95, (label_pruefer_benutzer.Location.Y + label_pruefer_benutzer.Height + 5),
                                                          450, Konstanten.TEXT_BOX_HIGHT);

            label_pruefer_vorname.Text = Program.Texte.GetString("setup_frm_label_pruefer_vorname");
            // The first-name row starts 50 below the user combo box. The rows after it are spaced
            // 5 apart instead of touching.
            label_pruefer_vorname.Bounds = new Rectangle(5, (comboBox_pruefer_benutzer.Location.Y + comboBox_pruefer_benutzer.Height + 50),
                                                        TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            // The box's X comes from label_prueffirma_firma.Width, which has the same
            // TEXT_LABEL_WIDTH as the label beside it. If either label's width changes, this box
            // no longer lines up with the other boxes.
            textBox_pruefer_vorname.Bounds = new Rectangle((label_prueffirma_firma.Width + 5), (comboBox_pruefer_benutzer.Location.Y + comboBox_pruefer_benutzer.Height + 50),
                                                               TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_pruefer_nachname.Text = Program.Texte.GetString("setup_frm_label_pruefer_nachname");
            label_pruefer_nachname.Bounds = new Rectangle(5, (label_pruefer_vorname.Location.Y + label_pruefer_vorname.Height +5),
                                                        TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            // The surname row, 5 below the first-name row.
            textBox_pruefer_nachname.Bounds = new Rectangle((label_pruefer_nachname.Width + 5), (label_pruefer_vorname.Location.Y + label_pruefer_vorname.Height + 5),
                                                          TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);

            label_pruefer_passwort.Text = Program.Texte.GetString("setup_frm_label_pruefer_passwort");
            label_pruefer_passwort.Bounds = new Rectangle(5, (label_pruefer_nachname.Location.Y + label_pruefer_nachname.Height + 5),
                                                          TEXT_LABEL_WIDTH, Konstanten.TEXT_BOX_HIGHT);
            // The password row is the last on the user panel, 5 below the surname row.
            textBox_pruefer_passwort.Bounds = new Rectangle((label_pruefer_passwort.Width + 5), (label_pruefer_nachname.Location.Y + label_pruefer_nachname.Height + 5),
                                                          TEXT_BOX_WIDTH, Konstanten.TEXT_BOX_HIGHT);




            /**********************************/
            /* Setup RS232, RFID  and Printer */
            /**********************************/
           
            panel_rs232.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The serial-settings panel starts hidden. Its four label and combo box pairs are 230
            // wide at X 5, each combo box directly under its label.
            panel_rs232.Visible = false;

            label_baudrate.Text = Program.Texte.GetString("setup_label_baudrate_str");
            label_baudrate.Bounds = new Rectangle(5, 5,
                                                230, Konstanten.TEXT_BOX_HIGHT);
            comboBox_baudrate.Bounds = new Rectangle(5, (label_baudrate.Location.Y + label_baudrate.Height),
                                                     230, Konstanten.TEXT_BOX_HIGHT);

            label_parity.Text = Program.Texte.GetString("setup_label_parity_str");
            label_parity.Bounds = new Rectangle(5, (comboBox_baudrate.Location.Y + comboBox_baudrate.Height),
                                                     230, Konstanten.TEXT_BOX_HIGHT);
            // Parity is the second pair, below the baud rate combo box.
            comboBox_parity.Bounds = new Rectangle(5, (label_parity.Location.Y + label_parity.Height),
                                                          230, Konstanten.TEXT_BOX_HIGHT);

            label_daten_bit.Text = Program.Texte.GetString("setup_label_daten_bit_str");
            label_daten_bit.Bounds = new Rectangle(5, (comboBox_parity.Location.Y + comboBox_parity.Height),
                                                     230, Konstanten.TEXT_BOX_HIGHT);
            // Data bits, chained from the parity combo box.
            comboBox_daten_bit.Bounds = new Rectangle(5, (label_daten_bit.Location.Y + label_daten_bit.Height),
                                                     230, Konstanten.TEXT_BOX_HIGHT);

            label_stop_bit.Text = Program.Texte.GetString("setup_label_stop_bit_str");
            label_stop_bit.Bounds = new Rectangle(5, (comboBox_daten_bit.Location.Y + comboBox_daten_bit.Height),
                                                     230, Konstanten.TEXT_BOX_HIGHT);
            // Stop bits, the last of the four serial pairs.
            comboBox_stop_bit.Bounds = new Rectangle(5, (label_stop_bit.Location.Y + label_stop_bit.Height),
                                                     230, Konstanten.TEXT_BOX_HIGHT);

            //BlueTooth-Geraetename

            panel_bluetooth.Bounds = new Rectangle(240, 0, 400, Konstanten.Bottom_Button_YPos);
            // The Bluetooth panel starts at X 240, just right of the serial column, which ends at
            // 5 + 230 = 235. It is 400 wide and starts hidden.
            panel_bluetooth.Visible = false;

            label_device_name.Text = Program.Texte.GetString("setup_label_device_name_str");
            label_device_name.Bounds = new Rectangle(5, 5,
                                                    370, Konstanten.TEXT_BOX_HIGHT);
            // The device-name combo box sits directly under its label, 370 wide.
            comboBox_device_name.Bounds = new Rectangle(5, (label_device_name.Location.Y + label_device_name.Height),
                                                         370, Konstanten.TEXT_BOX_HIGHT);

            label_bt_adr.Text = Program.Texte.GetString("setup_frm_label_bt_adr_str");
            label_bt_adr.Bounds = new Rectangle(5, (comboBox_device_name.Location.Y + comboBox_device_name.Height),
                                                     370, Konstanten.TEXT_BOX_HIGHT);
            // The address box sits below its label.
            textBox_bt_adr.Bounds = new Rectangle(5, (label_bt_adr.Location.Y + label_bt_adr.Height),
                                                     370, Konstanten.TEXT_BOX_HIGHT);

            label_pin_code.Text = Program.Texte.GetString("setup_frm_label_pin_code_str");
            label_pin_code.Bounds = new Rectangle(5, (textBox_bt_adr.Location.Y + textBox_bt_adr.Height),
                                                     370, Konstanten.TEXT_BOX_HIGHT);
            // The PIN box is the last input. The two action buttons are placed from its bottom
            // edge.
            textBox_pin_code.Bounds = new Rectangle(5, (label_pin_code.Location.Y + label_pin_code.Height),
                                                     370, Konstanten.TEXT_BOX_HIGHT);

            // Search and connect are 180 × 50, placed 25 below the PIN box. Connect's X is
            // search's width plus 15, which gives 195.
            button_suchen.Bounds = new Rectangle(5, (textBox_pin_code.Location.Y + textBox_pin_code.Height + 25),
                                                     180, 50);
            button_verbinden.Bounds = new Rectangle((button_suchen.Width + 15), (textBox_pin_code.Location.Y + textBox_pin_code.Height + 25),
                                                     180, 50);

            // The printer-type panel's Y is Konstanten.SETUP_BUTTON_WIGHT, a width constant used
            // as a vertical position. Changing the button width also moves this panel.
            panel_drucker_auswahl.Bounds = new Rectangle(0, Konstanten.SETUP_BUTTON_WIGHT, 370, 105);

            label_pr_typ.Text = Program.Texte.GetString("setup_frm_label_pr_typ_str");
            label_pr_typ.Bounds = new Rectangle(5, 0, 350, Konstanten.TEXT_BOX_HIGHT);

            radioButton_cmp_10bt.Text = Program.Texte.GetString("setup_frm_radioButton_cmp_str");
            // The two printer-type radio buttons stack below their label, 350 wide.
            radioButton_cmp_10bt.Bounds = new Rectangle(5, label_pr_typ.Location.Y + label_pr_typ.Height,
                                                         350, Konstanten.TEXT_BOX_HIGHT);

            radioButton_bm.Text = Program.Texte.GetString("setup_frm_radioButton_bm_str");
            // The second printer-type option sits below the first.
            radioButton_bm.Bounds = new Rectangle(5, radioButton_cmp_10bt.Location.Y + radioButton_cmp_10bt.Height,
                                                         350, Konstanten.TEXT_BOX_HIGHT);

            // The printer-port panel starts at the type panel's bottom edge and is 370 × 70. It
            // holds the Bluetooth and RS232 options.
            panel_drucker_port.Bounds = new Rectangle(0, (panel_drucker_auswahl.Location.Y + panel_drucker_auswahl.Height),
                                                     370, 70);

            radioButton_bt.Text = Program.Texte.GetString("setup_frm_radioButton_bt_str");
            radioButton_bt.Bounds = new Rectangle(5, 0, 350, Konstanten.TEXT_BOX_HIGHT);

            radioButton_rs232.Text = Program.Texte.GetString("setup_frm_radioButton_rs232_str");
            // RS232 sits directly below the Bluetooth option.
            radioButton_rs232.Bounds = new Rectangle(5, radioButton_bt.Location.Y + radioButton_bt.Height,
                                                         350, Konstanten.TEXT_BOX_HIGHT);

            //PANEL HERSTELLER DATEN 
            
            panel_hersteller_dat.Bounds = new Rectangle(0, 0, Konstanten.BildschirmBreite, Konstanten.Bottom_Button_YPos);
            // The manufacturer-data panel starts hidden. It holds one wide button and one check
            // box.
            panel_hersteller_dat.Visible = false;

            button_Landeskennung.Text = Program.Texte.GetString("setup_frm_button_landeskennung_str");
            // The country-code button leaves a margin of 100 on each side: X 100 and width
            // BildschirmBreite − 200.
            button_Landeskennung.Bounds = new Rectangle(100, Konstanten.SETUP_BUTTON_ABST_HORIZ,
                                                        (Konstanten.BildschirmBreite - 200), Konstanten.SETUP_BUTTON_HIGHT);

            checkBox_netz_umpol_herst_dat.Text = Program.Texte.GetString("setup_frm_checkBox_netz_umpol_str");
            // This check box uses the same text key as checkBox_netz_umpol but is a separate
            // control, so it has its own Checked state. It sits ABST_HORIZ below the button, whose
            // height is SETUP_BUTTON_HIGHT.
            checkBox_netz_umpol_herst_dat.Bounds = new Rectangle(100, (button_Landeskennung.Location.Y + Konstanten.SETUP_BUTTON_HIGHT + Konstanten.SETUP_BUTTON_ABST_HORIZ),
                                                        440, Konstanten.TEXT_BOX_HIGHT);
        }
    }
}
