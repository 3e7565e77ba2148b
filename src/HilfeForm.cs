/*
 * Shows a touch-driven help browser: a list of help topics, each row tied to a numeric topic id,
 * and a text page with an optional picture for the chosen topic. Picking a row stores its id for
 * the current level in static arrays and runs the OK handler. That handler either builds a
 * sub-list and goes one level deeper, or passes the id to SetAusgabeText, which fills the text
 * box, picks a picture through SetPictureBox and swaps the list panel for the text panel. Back
 * undoes these steps one level at a time and ends the dialog with Abort from the top level. A
 * nonzero id given to the constructor skips the lists and opens that topic's page when the form is
 * activated.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoRio
{
    /// <summary>
    /// The constructor fixes the screen at 640 by 480. A 640x384 content area at the top holds the
    /// topic list, the scrolling text panel and the picture box on top of each other. A 72-pixel
    /// button strip sits at y 408. Only the Visible flags and the stacking order decide which of
    /// the overlapping controls is seen.
    /// </summary>
    public class HilfeForm : Form
    {
        /// <summary>
        /// Topic id chosen at each navigation level, indexed by hilfe_stufe. Level 0 holds the
        /// constructor argument or the main-list choice, and levels 1 and 2 hold sub-list choices.
        /// There are five slots, but button_ok_Click never raises the level above 2. Being static,
        /// the contents carry over from one HilfeForm instance to the next.
        /// </summary>
        static int[] hilfe_kenner = new int[5];
        /// <summary>
        /// List row selected at each level. button_back_Click reads the entry one level up so it
        /// can rebuild the parent list with the row that led down already selected.
        /// </summary>
        static int[] hilfe_index = new int[5];

        /// <summary>
        /// Maps each row of the list now shown to its topic id. Every Set...AuswahlListe method
        /// rewrites slots 0 to Items.Count - 1 as it adds rows. Slots past the current list's
        /// length may still hold ids from an earlier list, but they are never read, because the
        /// SelectedIndex used to read them is always below Items.Count. The longest lists here have
        /// 13 rows.
        /// </summary>
        static int[] listen_kenner = new int[50];

        /// <summary>
        /// Current depth: 0 for the main list, 1 for a sub-list, 2 for a list reached from the
        /// setup sub-list. It is static and the constructor does not reset it, so a new form writes
        /// its start entries at whatever level this already holds.
        /// </summary>
        static int hilfe_stufe = 0;
        /// <summary>
        /// True when the form was opened on a specific topic (nonzero constructor argument).
        /// HilfeForm_Activated then rebuilds that page directly. Back at level 0 closes the form
        /// from the page instead of returning to a list, since no list was built.
        /// </summary>
        static bool text_direckt = false;

        private System.Windows.Forms.Panel panel_main_auswahl;
        private System.Windows.Forms.Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_right;
        private GradientFilledButton gradientFilledButton_left;
        /// <summary>
        /// Read-only multiline page text inside panel_text_box. That panel has AutoScroll on, so a
        /// text box taller than the panel can be scrolled. textBox_hilfe_TextChanged sets the box
        /// height from the text length.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_hilfe;
        private System.Windows.Forms.Panel panel_text_box;
        private GradientFilledButton gradientFilledButton_bild_text;
        /// <summary>
        /// Topic picture. It covers the same rectangle as the text panel and is shown or hidden
        /// only by the Bild/Text toggle and by Back.
        /// </summary>
        private System.Windows.Forms.PictureBox hilfe_pictureBox;
        private System.Windows.Forms.ListBox listBox_hilfe_auswahl;
        /// <summary>
        /// Starts as null and InitializeComponent does not assign it, so the disposing branch in
        /// Dispose finds nothing to release.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then resizes them for the 640x480 layout and sets button colours
        /// and captions from Konstanten and Program.Texte. A zero text_index fills the main list
        /// and starts in list mode. Any other value is stored as the topic and shown later by
        /// HilfeForm_Activated. Example: new HilfeForm(25) stores 25 in hilfe_kenner at the current
        /// level and sets text_direckt; the list stays empty.
        /// </summary>
        public HilfeForm(int text_index)
        {
            // Must come first: every statement below writes to controls created here.
            InitializeComponent();

            // wegen SCALE
            Width = 640;
            Height = 480;

            // The window title comes from the Program.Texte lookup by key and replaces the
            // designer title.
            Text = Program.Texte.GetString("hilfs_frm_str");

            // These bounds replace the designer's 320-pixel-wide layout. List, text panel and
            // picture box all get the same 640x384 rectangle.
            panel_main_tasten.Bounds = new Rectangle(0, 408, 640, 72);
            listBox_hilfe_auswahl.Bounds = new Rectangle(0, 0, 640, 384);
            panel_text_box.Bounds = new Rectangle(0, 0, 640, 384);
            // The page panel starts hidden. SetAusgabeText shows it, and button_back_Click hides
            // it again when returning to a list.
            panel_text_box.Visible = false;
            // The text box starts 20 pixels narrower than the panel and three panel heights tall
            // (1152 pixels). The first text assignment replaces that height through
            // textBox_hilfe_TextChanged.
            textBox_hilfe.Bounds = new Rectangle(0, 0, panel_text_box.Width - 20, panel_text_box.Height * 3);

            // Back gets its caption here. Left, OK and right keep their designer captions. The
            // Bild/Text caption is rewritten whenever the picture is toggled or Back is pressed.
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            gradientFilledButton_left.StartColor = Konstanten.LeftButtonStartColor;
            gradientFilledButton_left.EndColor = Konstanten.LeftButtonEndColor;

            gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
            gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;

            gradientFilledButton_right.StartColor = Konstanten.RightButtonStartColor;
            gradientFilledButton_right.EndColor = Konstanten.RightButtonEndColor;

            gradientFilledButton_bild_text.StartColor = Konstanten.BildTextButtonStartColor;
            gradientFilledButton_bild_text.EndColor = Konstanten.BildTextButtonEndColor;
            gradientFilledButton_bild_text.Text = Program.Texte.GetString("button_bild_str");

            panel_main_auswahl.Bounds = new Rectangle(0, 0, 640, 384);

            hilfe_pictureBox.Bounds = new Rectangle(0, 0, 640, 384);
            // The picture starts hidden, so every page first shows its text until
            // gradientFilledButton_bild_Click brings the picture up.
            hilfe_pictureBox.Visible = false;

            // Records the start topic at the current static level, with row 0 as its list
            // position. In list mode the value 0 equals the id of main-list row 0, so the stored
            // entry and the preselected row agree until another row is chosen.
            hilfe_kenner[hilfe_stufe] = text_index;
            hilfe_index[hilfe_stufe] = 0;
            // Any nonzero id selects direct mode. Id 0 means both "no topic" and the general-help
            // row, so the page for id 0 can only be reached through the list.
            if (text_index != 0)
                text_direckt = true;
            else
            {
                text_direckt = false;
                // Fills the main list with row 0 selected. The selection is set with the handler
                // detached, so no page opens during construction.
                SetMainAuswahlListe(0);
            }
        }
        /// <summary>
        /// Runs only if the form reaches finalization. It calls Dispose(false), which skips the
        /// components container and passes false on to the base Form.
        /// </summary>
        ~HilfeForm()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Loads picture 0 before the first display. SetPictureBox disposes the designer's resource
        /// image on the way.
        /// </summary>
        private void HilfeForm_Load(object sender, EventArgs e)
        {
            SetPictureBox(0);
        }

        /// <summary>
        /// Runs each time the form becomes active, not just the first time, so the mode is
        /// reapplied whenever focus returns. In direct mode the stored topic page is rebuilt and
        /// the two-button page strip is shown; otherwise the full-width Back button is the only
        /// button. Both strips keep left, OK and right hidden, so rows are chosen by touching them.
        /// </summary>
        private void HilfeForm_Activated(object sender, EventArgs e)
        {
            MainForm.WaitCursorClr();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            if (text_direckt)
            {
                // The page is filled before the strip changes. SetAusgabeText also hides the list
                // panel, so only the page remains.
                SetAusgabeText(hilfe_kenner[hilfe_stufe]);
                AuswahlButtonOff();
            }
            else
            {
                AuswahlButtonOn();
            }
      }

        private void HilfeForm_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the top-level list. Each Add is followed by writing that row's id at
        /// Items.Count - 1, which keeps listen_kenner in row order. The ids need no sorting,
        /// because lookups go by row. Ids 18, 22, 36, 43, 49, 6, 10, 13 and 59 open sub-lists in
        /// button_ok_Click, and the other rows open pages. listen_index must be -1 or a valid row
        /// (0 to 12), or setting SelectedIndex throws.
        /// </summary>
        private void SetMainAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_allgem"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count-1] = 0;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_benutzer_anmeldung"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 5;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_geraet_in_betrieb"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 23;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_messungen_701_702"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 18;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_messungen"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 22;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auto_messungen"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 36;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefablaeufe"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 43;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auswahl_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 49;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auswahl_datenbank"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 59;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auswahl_pc"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 4;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auswahl_barcode_leser"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 6;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auswahl_rfid_leser"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 10;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auswahl_drucker"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 13;

            // The handler is detached while the row is selected, so restoring a selection does not
            // re-enter button_ok_Click and descend again. Removal works with a freshly created
            // delegate because delegate equality compares target and method. The handler is
            // reattached right after.
            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 18. None of its ids (1, 2, 3, 19, 20, 21) is a branch case at level
        /// 1, so each row opens a page.
        /// </summary>
        private void SetMessungenAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_messung_allgemein"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 1;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sichtkont"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 2;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_anschluss_test"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 3;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_rpe_701_702"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 19;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_riso_701_702"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 20;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_iabl_701_702"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 21;
            
            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 22. Ids 24 to 33 all lead to SetAusgabeText, and several of those
        /// pages choose their picture from MainForm.myDaten status checks.
        /// </summary>
        private void SetMessungenManuellAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_manuelle_messung"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 24;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_rpe"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 25;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_riso"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 26;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_ipe"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 27;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_iber"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 28;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_iabl"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 29;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pabl"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 30;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_funkt"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 31;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_kabel"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 32;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pelv"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 33;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 36. Row 0 repeats the parent id 36. At level 1, button_ok_Click
        /// branches only on 60, 71 and 87, so choosing row 0 shows the parent's overview page
        /// rather than reopening this list. Id 65 is the same new-device page the database list
        /// uses.
        /// </summary>
        private void SetAutoAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_auto"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 36;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_suche_ger"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 37;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_new_ger_db"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 65;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_new_pruefer"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 39;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_kunden_auswahl"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 40;
            
            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 43. As in the auto list, row 0 carries the parent id and so shows
        /// the overview text.
        /// </summary>
        private void SetPruefablaufAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefablauf"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 43;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefabl_701_sk1"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 44;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefabl_701_sk2"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 45;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefabl_701_sk3"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 46;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefabl_751_sk1"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 47;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefabl_751_sk2"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 48;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 49, the only level-1 list with rows that go deeper: 60, 71 and 87.
        /// button_back_Click always rebuilds this list when leaving level 2, so it is the parent of
        /// every level-2 list. Example: choosing row 2 (id 71) stores hilfe_index[1] = 2, raises
        /// the level to 2 and shows the system list; Back then calls SetSetupAuswahlListe(2) and
        /// lowers the level to 1.
        /// </summary>
        private void SetSetupAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 49;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_grenzw_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 50;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sys_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 71;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 60;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_exp_sys_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 87;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sys_date_time"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 85;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sys_kalibrierung"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 86;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Reached at level 1 from id 59 and at level 2 from id 60, so the same rows appear at both
        /// depths. No row goes further at either depth: none of 60, 71 or 87 is here, and level 2
        /// has no branch cases. Back returns to the main list from level 1 and to the setup list
        /// from level 2.
        /// </summary>
        private void SetDBAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_datenbank"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 59;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_inhalt"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 61;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_anlegen"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 62;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_new_db"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 63;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_new_kunde"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 64;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_new_ger_db"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 65;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_bearbeiten"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 66;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_kunde"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 67;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_pruefling"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 68;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_empfehlung"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 69;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_db_sichern"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 70;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-2 list for id 71. Every row opens a page because level 2 has no branch cases. Row
        /// 0 repeats id 71 and shows its overview.
        /// </summary>
        private void SetSystemAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sys_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 71;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sys_dat"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 72;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_default_werte"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 73;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sprach_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 74;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_passwort_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 75;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_netzumpol_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 76;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_hupe_on_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 77;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_kurzschl_test_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 78;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_standard_pruefabl_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 79;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_kunden_pruefabl_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 80;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_test_wiederholung_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 81;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_datenbank_backup_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 82;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_mehrfach_rpe_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 83;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-2 list for id 87. The rows are not in id order (92 comes before 91), which does no
        /// harm because each row's id is written right after it is added.
        /// </summary>
        private void SetExpertenAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_exp_sys_setup"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 87;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sys_gw"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 88;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruefabl"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 89;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_pruef_firma"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 90;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_boot_contr"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 92;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_boot_ce"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 91;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_sys_reset"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 93;


            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 6. Every page it leads to loads picture 17.
        /// </summary>
        private void SetBarcodeLeserAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_barcode_leser"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 6;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_barcode_spez"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 7;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_barcode_bedienung"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 8;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_barcode_prog"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 9;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 10. Its pages load picture 18.
        /// </summary>
        private void SetRfidLeserAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_rfid_leser"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 10;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_rfid_spez"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 11;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_rfid_bedienung"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 12;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Level-1 list for id 13. Its pages load picture 19.
        /// </summary>
        private void SetDruckerAuswahlListe(int listen_index)
        {
            listBox_hilfe_auswahl.Items.Clear();
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_drucker"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 13;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_drucker_batt"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 14;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_drucker_papier"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 15;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_drucker_spez"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 16;
            listBox_hilfe_auswahl.Items.Add(Program.Texte.GetString("hilfs_frm_str_liste_drucker_bedienung"));
            listen_kenner[listBox_hilfe_auswahl.Items.Count - 1] = 17;

            listBox_hilfe_auswahl.SelectedIndexChanged -= new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            listBox_hilfe_auswahl.SelectedIndex = listen_index;
            listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
        }

        /// <summary>
        /// Back has three outcomes. On a page in list mode it only swaps back to the list and
        /// leaves the level unchanged. On a list, or in direct mode, at level 0 it disables itself
        /// and sets DialogResult to Abort, which closes a form shown with ShowDialog. At level 1 or
        /// 2 it rebuilds the parent list with the row used to go down selected, then lowers the
        /// level. Example: at level 1 after main row 3, it calls SetMainAuswahlListe(3) and sets
        /// hilfe_stufe to 0.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            // Each press first hides the picture and resets the toggle caption, so the next list
            // or page starts with its text showing.
            hilfe_pictureBox.Visible = false;
            gradientFilledButton_bild_text.Text = Program.Texte.GetString("button_bild_str");

            // In direct mode SetAusgabeText has already hidden the list panel. text_direckt sends
            // Back on that page straight to the level logic, since there is no list to return to.
            if (panel_main_auswahl.Visible || text_direckt)
            {
                if (hilfe_stufe == 0)
                {
                    gradientFilledButton_back.Enabled = false;
                    this.DialogResult = DialogResult.Abort;
                }
                else
                {
                    // Listbox Aufruf reicht auf, hier auf SelInd ändert, wg. zusätzlichem button_ok()
                    if (hilfe_stufe == 1)
                    {
                        // The parent list is rebuilt before hilfe_stufe is lowered, so
                        // hilfe_index[hilfe_stufe - 1] still reads the parent level's row. Only
                        // levels 1 and 2 are handled because button_ok_Click never goes deeper.
                        SetMainAuswahlListe(hilfe_index[hilfe_stufe - 1]);
                    }
                    else if (hilfe_stufe == 2)
                    {
                        SetSetupAuswahlListe(hilfe_index[hilfe_stufe - 1]);
                    }
                    // The rebuilt parent's row is selected with the handler detached. hilfe_kenner
                    // at the parent level therefore keeps the id that led down, and no page is
                    // opened by the rebuild.
                    hilfe_stufe--;
                }
            }
            else
            {
                // Page in list mode: show the list again at the same level and go back to the
                // single full-width Back button.
                AuswahlButtonOn();
                panel_main_auswahl.Visible = true;
                panel_text_box.Visible = false;
            }
        }
        /// <summary>
        /// Stepping the selection fires SelectedIndexChanged, which stores the new row and runs
        /// button_ok_Click. Each step therefore opens the neighbouring topic or sub-list at once.
        /// Row 0 is the lower bound.
        /// </summary>
        private void button_left_Click(object sender, EventArgs e)
        {
            if (listBox_hilfe_auswahl.SelectedIndex > 0)
                listBox_hilfe_auswahl.SelectedIndex--;
        }

        /// <summary>
        /// Same as stepping left, in the other direction. The last row, Items.Count - 1, is the
        /// upper bound.
        /// </summary>
        private void button_rihgt_Click(object sender, EventArgs e)
        {
            if (listBox_hilfe_auswahl.Items.Count > 0)
            {
                if (listBox_hilfe_auswahl.SelectedIndex < listBox_hilfe_auswahl.Items.Count - 1)
                    listBox_hilfe_auswahl.SelectedIndex++;
            }
        }

        /// <summary>
        /// Toggles the picture over the page. hilfe_pictureBox is added to the form's Controls
        /// before panel_text_box, which places it in front in the z-order, so showing it covers the
        /// text. The caption names the view the next press switches to.
        /// </summary>
        private void gradientFilledButton_bild_Click(object sender, EventArgs e)
        {
            if (hilfe_pictureBox.Visible)
            {
                gradientFilledButton_bild_text.Text = Program.Texte.GetString("button_bild_str");
                hilfe_pictureBox.Visible = false;
            }
            else
            {
                gradientFilledButton_bild_text.Text = Program.Texte.GetString("button_text_str");
                hilfe_pictureBox.Visible = true;
            }
        }

        /// <summary>
        /// Decides from the topic id stored for the current level whether to open a sub-list or a
        /// page. A branch case raises hilfe_stufe first and then builds the child list with row 0
        /// selected. That selection is made with the handler detached, so hilfe_kenner at the new
        /// level is not written until a row there is chosen. Example: level 0 with id 13 raises the
        /// level to 1 and shows the printer list; level 0 with id 23 shows page 23.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            switch (hilfe_stufe)
            {
                // The level-0 branch ids are exactly the main-list rows that have sub-lists. Every
                // other id switches to the page strip and shows its text.
                case 0:
                    switch (hilfe_kenner[hilfe_stufe])
                    {
                        case 18:
                            hilfe_stufe++;
                            SetMessungenAuswahlListe(0);
                            break;
                        case 22:
                            hilfe_stufe++;
                            SetMessungenManuellAuswahlListe(0);
                            break;
                        case 36:
                            hilfe_stufe++;
                            SetAutoAuswahlListe(0);
                            break;
                        case 43:
                            hilfe_stufe++;
                            SetPruefablaufAuswahlListe(0);
                            break;
                        case 49:
                            hilfe_stufe++;
                            SetSetupAuswahlListe(0);
                            break;
                        case 6:
                            hilfe_stufe++;
                            SetBarcodeLeserAuswahlListe(0);
                            break;
                        case 10:
                            hilfe_stufe++;
                            SetRfidLeserAuswahlListe(0);
                            break;
                        case 13:
                            hilfe_stufe++;
                            SetDruckerAuswahlListe(0);
                            break;
                        case 59:
                            hilfe_stufe++;
                            SetDBAuswahlListe(0);
                            break;
                        default:
                            AuswahlButtonOff();
                            SetAusgabeText(hilfe_kenner[hilfe_stufe]); 
                            break;
                    }
                    break;
                // At level 1 only 60, 71 and 87 go deeper. Id 60 reuses the database list, so that
                // list can sit at level 1 or level 2.
                case 1:
                    switch (hilfe_kenner[hilfe_stufe])
                    {
                        case 60:
                            hilfe_stufe++;
                            SetDBAuswahlListe(0);
                            break;
                        case 71:
                            hilfe_stufe++;
                            SetSystemAuswahlListe(0);
                            break;
                        case 87:
                            hilfe_stufe++;
                            SetExpertenAuswahlListe(0);
                            break;
                        default:
                            AuswahlButtonOff();
                            SetAusgabeText(hilfe_kenner[hilfe_stufe]);
                            break;
                    }
                    break;
                // Level 2 has no branch cases, so every choice there shows a page and no level 3
                // is ever entered.
                case 2:
                    switch (hilfe_kenner[hilfe_stufe])
                    {
                        default:
                            AuswahlButtonOff();
                            SetAusgabeText(hilfe_kenner[hilfe_stufe]);
                            break;
                    }
                    break;
            }
        }

        private void listBox_main_auswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is used as an array index. Clearing the list while this handler is
            // attached fires it with no row selected, and that case opens nothing.
            if (listBox_hilfe_auswahl.SelectedIndex < 0)
                return;
            // The row's id and row number are stored for the current level before the OK logic
            // runs, because button_ok_Click decides from hilfe_kenner[hilfe_stufe]. hilfe_index is
            // what Back later uses to restore this row.
            hilfe_kenner[hilfe_stufe] = listen_kenner[listBox_hilfe_auswahl.SelectedIndex];
            hilfe_index[hilfe_stufe] = listBox_hilfe_auswahl.SelectedIndex;
            button_ok_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps a topic id to a Program.Texte key and, for many ids, a picture index for
        /// SetPictureBox, then swaps the list panel for the text panel. The text is cleared first,
        /// so an unknown id (default) leaves an empty page. Ids without a SetPictureBox call keep
        /// whatever picture the previous topic loaded.
        /// </summary>
        private void SetAusgabeText(int mytext_index)
        {
            textBox_hilfe.Text = "";
            switch (mytext_index)
            {
                // Id 99 joins two texts with a separator line made of a line break, five dashes
                // and another line break.
                case 99:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_allgem") +
                        "\r\n-----\r\n" +
                        Program.Texte.GetString("hilfs_frm_str_text_rpe_701_702");
                   SetPictureBox(0);
                    break;
                case 0:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_allgem");
                    SetPictureBox(0);
                    break;
                case 4:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pc");
                    SetPictureBox(0);
                    break;
                case 5:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_benutzer_anmeldung");
                    SetPictureBox(0);
                    break;
                case 6:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_barcode_leser");
                    SetPictureBox(17);
                    break;
                case 7:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_barcode_spez");
                    SetPictureBox(17);
                    break;
                case 8:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_barcode_bedienung");
                    SetPictureBox(17);
                    break;
                case 9:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_barcode_prog");
                    SetPictureBox(17);
                    break;
                case 10:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rfid_leser");
                    SetPictureBox(18);
                    break;
                case 11:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rfid_spez");
                    SetPictureBox(18);
                    break;
                case 12:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rfid_bedienung");
                    SetPictureBox(18);
                    break;
                case 13:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_drucker");
                    SetPictureBox(19);
                    break;
                case 14:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_drucker_batt");
                    SetPictureBox(19);
                    break;
                case 15:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_drucker_papier");
                    SetPictureBox(19);
                    break;
                case 16:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_drucker_spez");
                    SetPictureBox(19);
                    break;
                case 17:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_drucker_bedienung");
                    SetPictureBox(19);
                    break;
                case 18:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_messungen");
                    SetPictureBox(0);
                    break;
                case 1:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_messung_allgemein");
                    SetPictureBox(0);
                    break;
                // Picture 0 is set first as the fallback, and the checks below may replace it.
                // Status 8 is tested first. The 1/2/4 group is consulted only when 8 is absent and
                // 64 is not reported. Example: 8 absent, 64 absent and 1 present gives picture 0;
                // 8 and 2 present gives picture 6.
                case 2:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sichtkont");
                    SetPictureBox(0);

                    if (MainForm.myDaten.CheckSklStatus(8))
                    {
                        if (MainForm.myDaten.CheckSklStatus(1))
                            SetPictureBox(05);      // 701x Schuko
                        else if (MainForm.myDaten.CheckSklStatus(2))
                            SetPictureBox(06);      // 701x CEE
                    }
                    else if (!MainForm.myDaten.CheckSklStatus(64))
                    {
                        if (MainForm.myDaten.CheckSklStatus(1))
                            SetPictureBox(00);      // 70x oder 70xE Schuko/UK
                        else if (MainForm.myDaten.CheckSklStatus(2))
                            SetPictureBox(01);      // 70x oder 70xE CEE
                        else if (MainForm.myDaten.CheckSklStatus(4))
                            SetPictureBox(04);      // 700 Österreich
                    }
                    break;
                case 3:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_anschlusstest");
                    SetPictureBox(0);
                    break;
                // There is no fallback here: when status 8 is absent and 64 is reported, neither
                // call runs and the previous image stays.
                case 19:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rpe_701_702");
                    if (MainForm.myDaten.CheckSklStatus(8))
                        SetPictureBox(06);      // 701x
                    else if (!MainForm.myDaten.CheckSklStatus(64))
                        SetPictureBox(03);      // 700
                    break;
                case 20:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_riso_701_702");
                    if (MainForm.myDaten.CheckSklStatus(8))
                        SetPictureBox(05);      // 701x
                    else if (!MainForm.myDaten.CheckSklStatus(64))
                        SetPictureBox(00);      // 70x oder 70xE
                    break;
                // Unlike cases 19 and 20, the else branch has no 64 test, so one of the two
                // pictures is always loaded.
                case 21:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_iabl_701_702");
                    if (MainForm.myDaten.CheckSklStatus(8))
                        SetPictureBox(05);      // 701x
                    else
                        SetPictureBox(00);      // 70x oder 70xE
                    break;
                case 23:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_ger_in_betrieb");
                    SetPictureBox(0);
                    break;

                    // Messungen
                case 24:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_man_test");
                    SetPictureBox(8);
                    break;
                case 25:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rpe");
                    if (MainForm.myDaten.CheckSklStatus(8))
                        SetPictureBox(06);
                    else if (!MainForm.myDaten.CheckSklStatus(64))
                        SetPictureBox(03);
                    break;
                // Picture 0 is set first as the fallback. A true CheckGerPruefAblauf result
                // overrides everything else and picks 7 or 10 by status 8. Otherwise status 1, 2
                // or 4 selects a group, status 8 (or the absence of 64) selects the sub-branch,
                // and CheckRisoStatus 2, then 4, picks the index. Example: check false, status 1
                // and 8 present, riso 2 and 4 absent gives 5. With 8 absent, 64 absent and riso 4
                // present, the result is 10.
                case 26:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_riso");
                    SetPictureBox(00);
                    if (MainForm.myDaten.CheckGerPruefAblauf(536870912ul))
                    {
                        if (MainForm.myDaten.CheckSklStatus(8))
                            SetPictureBox(7);
                        else
                            SetPictureBox(10);
                    }
                    else if (MainForm.myDaten.CheckSklStatus(1))
                    {
                        if (MainForm.myDaten.CheckSklStatus(8))
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                                SetPictureBox(7);
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                                SetPictureBox(7);
                            else
                                SetPictureBox(5);
                        }
                        else if (!MainForm.myDaten.CheckSklStatus(64))
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                                SetPictureBox(9);
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                                SetPictureBox(10);
                            else
                                SetPictureBox(0);
                        }
                    }
                    else if (MainForm.myDaten.CheckSklStatus(2))
                    {
                        if (MainForm.myDaten.CheckSklStatus(8))
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                                SetPictureBox(14);
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                                SetPictureBox(7);
                            else
                                SetPictureBox(6);
                        }
                        else if (!MainForm.myDaten.CheckSklStatus(64))
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                                SetPictureBox(9);
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                                SetPictureBox(10);
                            else
                                SetPictureBox(8);
                        }
                    }
                    else if (MainForm.myDaten.CheckSklStatus(4))
                    {
                        if (MainForm.myDaten.CheckSklStatus(8))
                            SetPictureBox(6);
                        else if (!MainForm.myDaten.CheckSklStatus(64))
                        {
                            if (MainForm.myDaten.CheckRisoStatus(2))
                                SetPictureBox(12);
                            else if (MainForm.myDaten.CheckRisoStatus(4))
                                SetPictureBox(13);
                            else
                                SetPictureBox(11);
                        }
                    }
                    break;
                // CheckMessStatus(8) switches pages 27, 28 and 29 to picture 16. Otherwise each of
                // them has its own index.
                case 27:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_ipe");
                    if (MainForm.myDaten.CheckMessStatus(8))
                        SetPictureBox(16);      // isoNull mit Integration
                    else
                        SetPictureBox(00);      // isoNull
                    break;
                case 29:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_iabl");
                    if (MainForm.myDaten.CheckMessStatus(8))
                        SetPictureBox(16);      // isoNull mit Integration
                    else
                        SetPictureBox(06);      // isoNull
                    break;
                case 30:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pabl");
                    SetPictureBox(07);          // pabl
                    break;
                case 28:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_iber");
                    if (MainForm.myDaten.CheckMessStatus(8))
                        SetPictureBox(16);      // isoNull mit Integration
                    else
                        SetPictureBox(01);      // isoNull
                    break;
                // Picture 0 is the fallback. As in case 2, status 8 and then status 1 or 2 may
                // replace it, and status 64 blocks the second group.
                case 31:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_funkt");
                    SetPictureBox(0);           // 70xE
                    if (MainForm.myDaten.CheckSklStatus(8))
                    {
                        if (MainForm.myDaten.CheckSklStatus(1))
                            SetPictureBox(5);  // 701x Schuko
                        else if (MainForm.myDaten.CheckSklStatus(2))
                            SetPictureBox(6);   // 701x CEE
                    }
                    else if (!MainForm.myDaten.CheckSklStatus(64))
                    {
                        if (MainForm.myDaten.CheckSklStatus(1))
                            SetPictureBox(0);  // 70x Schuko
                        else if (MainForm.myDaten.CheckSklStatus(2))
                            SetPictureBox(1);   // 70x CEE
                    }
                    break;

               // Status 1 and status 2 both give picture 15. If none of 1, 2 or 4 is reported, the
               // previous picture stays.
               case 33:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pelv");
                    if (MainForm.myDaten.CheckSklStatus(1))
                        SetPictureBox(15);
                    else if (MainForm.myDaten.CheckSklStatus(2))
                        SetPictureBox(15);
                    else if (MainForm.myDaten.CheckSklStatus(4))
                        SetPictureBox(04);
                    break;
                case 32:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_kabel");
                    SetPictureBox(02);
                    break;

                    // Auto Messungen
                case 36:
                    // No case from here on calls SetPictureBox, so these pages show the image left
                    // by the previous topic.
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_auto");
                    break;

                case 37:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_suche_ger");
                    break;
                // Ids 38 and 65 share one page. 65 is the id the auto and database lists carry.
                case 38:
                case 65:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_new_ger");
                    break;
                case 39:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_new_pruefer");
                    break;
                case 40:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_kunden_auswahl");
                    break;

                    // Prüfablauf
                case 43:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruefabl");
                    break;
                case 44:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruefabl_701_sk1");
                    break;
                case 45:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruefabl_701_sk2");
                    break;
                case 46:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruefabl_701_sk3");
                    break;
                case 47:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruefabl_751_sk1");
                    break;
                case 48:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruefabl_751_sk2");
                    break;

                    //setup
                case 49:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_setup");
                    break;
                case 50:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_grenzw_setup");
                    break;
                case 51:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rpe_setup");
                    break;
                case 52:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_riso_setup");
                    break;
                case 53:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_iea_setup");
                    break;
                case 54:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_iabl_setup");
                    break;
                case 55:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_iber_setup");
                    break;
                case 56:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_funkt_setup");
                    break;
                case 57:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pelv_setup");
                    break;
                case 58:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_kabel_setup");
                    break;
                // Datenbank
                case 60:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_setup");
                    break;
                case 59:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_datenbank");
                    break;
                case 61:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_inhalt");
                    break;
                case 62:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_anlegen");
                    break;
                case 63:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_new_db");
                    break;
                case 64:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_new_kunde");
                    break;
                case 66:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_bearbeiten");
                    break;
                case 67:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_kunde");
                    break;
                case 68:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_pruefling");
                    break;
                case 69:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_empfehlung");
                    break;
                case 70:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_db_sichern");
                    break;
                // System
                case 71:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sys_setup");
                    break;
                case 87:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_exp_setup");
                    break;
                case 85:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sys_date_time");
                    break;
                case 86:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sys_kalibrierung");
                    break;
                case 72:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sys_dat");
                    break;
                case 84:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rs232_setup");
                    break;
                case 74:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sprach_setup");
                    break;
                case 75:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_passwort_setup");
                    break;
                case 76:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_netz_umpolung_setup");
                    break;
                case 77:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_hupe_ein_setup");
                    break;
                case 78:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_kurzschl_test_setup");
                    break;
                case 79:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_standard_pruefabl_setup");
                    break;
                case 80:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_kunden_pruefabl_setup");
                    break;
                case 81:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_test_wiederholung_setup");
                    break;
                case 82:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_datenbank_backup_setup");
                    break;
                case 83:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_mehrfach_rpe_setup");
                    break;
                case 88:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sys_gw");
                    break;
                case 89:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruef_abl");
                    break;
                case 90:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_pruef_firma");
                    break;
                 case 93:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sys_reset");
                    break;
                case 73:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_default_werte");
                    break;
                case 91:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_boot_ce");
                    break;
                case 92:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_boot_contr");
                    break;
               default:
                    textBox_hilfe.Text = "";
                    break;
            }

            // Runs after every case, default included, so SetAusgabeText always ends on the page
            // with the list hidden. The picture's visibility is left as it was.
            panel_main_auswahl.Visible = false;
            panel_text_box.Visible = true;
        }

        /// <summary>
        /// Replaces the picture with bitmap number index from
        /// MainForm.MainFormInstance.GetBitmapHilfe. Callers pass small int literals, which convert
        /// to byte implicitly because they are constants in range. Any exception in the steps below
        /// is caught and ignored, so the box keeps whatever state the steps reached.
        /// </summary>
        public void SetPictureBox(byte index)
        {
            try
            {
                // The current image is treated as owned by the box and is disposed before the new
                // one is assigned. A bitmap once shown here must not be used after it has been
                // replaced.
                hilfe_pictureBox.Image.Dispose();
                hilfe_pictureBox.Image = MainForm.MainFormInstance.GetBitmapHilfe(index);
                // Processes pending window messages so the new image can be painted before
                // returning. This can also run other queued event handlers at this point.
                Application.DoEvents();
            }
            catch { }
        }

        /// <summary>
        /// Sets only the text for a few measurement ids, with no picture and no panel swap. Any
        /// other id empties the text box, and the caller has to show panel_text_box itself.
        /// </summary>
        private void SetMessungenAusgabeText(int mytext_index)
        {
            switch (mytext_index)
            {
                case 18:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_messungen");
                    break;
                case 2:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_sichtkont");
                    break;

                case 19:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_rpe_701_702");
                    break;
                case 20:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_riso_701_702");
                    break;

                default:
                    textBox_hilfe.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Text-only mapping for the auto topics. It has no case for 37 or 65 and does not switch
        /// panels, so those ids, like any unknown id, leave the box empty.
        /// </summary>
        private void SetAutoAusgabeText(int mytext_index)
        {
            switch (mytext_index)
            {
                case 36:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_auto");
                    break;
                case 38:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_new_ger");
                    break;
                case 39:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_new_pruefer");
                    break;
                case 40:
                    textBox_hilfe.Text = Program.Texte.GetString("hilfs_frm_str_text_kunden_auswahl");
                    break;
                default:
                    textBox_hilfe.Text = "";
                    break;
            }
        }

        /// <summary>
        /// List-mode strip: Back is stretched to the full 640-pixel width and is the only enabled,
        /// visible button. Refresh repaints it at its new size right away.
        /// </summary>
        private void AuswahlButtonOn()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 640, 72);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;

            gradientFilledButton_bild_text.Enabled = false;
            gradientFilledButton_bild_text.Visible = false;

            gradientFilledButton_left.Enabled = false;
            gradientFilledButton_left.Visible = false;

            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;

            gradientFilledButton_right.Enabled = false;
            gradientFilledButton_right.Visible = false;
        }

        /// <summary>
        /// Page-mode strip: Back takes 512 pixels and the picture toggle sits right after it at x =
        /// Back.Width (512) with width 128, filling the 640-pixel strip. Back's bounds must be set
        /// first because the toggle's position is read from Back's width.
        /// </summary>
        private void AuswahlButtonOff()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 512, 72);
            gradientFilledButton_back.Refresh();

            gradientFilledButton_bild_text.Bounds = new Rectangle(gradientFilledButton_back.Width, 0, 128, 72);
            gradientFilledButton_bild_text.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;

            gradientFilledButton_bild_text.Enabled = true;
            gradientFilledButton_bild_text.Visible = true;

            gradientFilledButton_left.Enabled = false;
            gradientFilledButton_left.Visible = false;

            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;

            gradientFilledButton_right.Enabled = false;
            gradientFilledButton_right.Visible = false;
        }

        /// <summary>
        /// Sets the height from the character count: TextLength / 56 whole lines times 31, with a
        /// floor of 384 so the box always fills the visible panel. Example: 1000 characters give
        /// 1000 / 56 = 17 (integer division) and 17 * 31 = 527; 500 characters give 8 * 31 = 248,
        /// which is raised to 384. Each line break counts as two characters and adds no extra line.
        /// Heights above the panel make AutoScroll show a scroll bar.
        /// </summary>
        private void textBox_hilfe_TextChanged(object sender, EventArgs e)
        {
            // Seitenlänge 3mal 320 mal 180
            // Text je Seite 56 * 8    = 448
            textBox_hilfe.Height = textBox_hilfe.TextLength / 56 * 31;

            if (textBox_hilfe.Height < 384)
                textBox_hilfe.Height = 384;
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true. Form then always
        /// releases its own resources through the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built control tree. It creates the list, text box, picture box, buttons and
        /// panels, gives them their initial 320-pixel layout, fonts and colours, and wires every
        /// event handler in this class. The constructor then overrides most bounds, the button
        /// colours and several captions. The first picture comes from the form's resources and is
        /// disposed by the first SetPictureBox call. The form opens maximized without a control
        /// box, so Back at level 0, through DialogResult, is its exit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HilfeForm));
            this.panel_main_auswahl = new System.Windows.Forms.Panel();
            this.listBox_hilfe_auswahl = new System.Windows.Forms.ListBox();
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_bild_text = new GradientFilledButton();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_right = new GradientFilledButton();
            this.gradientFilledButton_left = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.textBox_hilfe = new System.Windows.Forms.TextBox();
            this.panel_text_box = new System.Windows.Forms.Panel();
            this.hilfe_pictureBox = new System.Windows.Forms.PictureBox();
            this.panel_main_auswahl.SuspendLayout();
            this.panel_main_tasten.SuspendLayout();
            this.panel_text_box.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_auswahl
            // 
            this.panel_main_auswahl.Controls.Add(this.listBox_hilfe_auswahl);
            this.panel_main_auswahl.Location = new System.Drawing.Point(0, 0);
            this.panel_main_auswahl.Name = "panel_main_auswahl";
            this.panel_main_auswahl.Size = new System.Drawing.Size(320, 178);
            // 
            // listBox_hilfe_auswahl
            // 
            this.listBox_hilfe_auswahl.BackColor = System.Drawing.Color.Khaki;
            this.listBox_hilfe_auswahl.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.listBox_hilfe_auswahl.Location = new System.Drawing.Point(0, 0);
            this.listBox_hilfe_auswahl.Name = "listBox_hilfe_auswahl";
            this.listBox_hilfe_auswahl.Size = new System.Drawing.Size(320, 177);
            this.listBox_hilfe_auswahl.TabIndex = 4;
            this.listBox_hilfe_auswahl.SelectedIndexChanged += new System.EventHandler(this.listBox_main_auswahl_SelectedIndexChanged);
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_bild_text);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_ok);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_right);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_left);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 406);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(815, 36);
            // 
            // gradientFilledButton_bild_text
            // 
            this.gradientFilledButton_bild_text.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_bild_text.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_bild_text.Location = new System.Drawing.Point(322, 0);
            this.gradientFilledButton_bild_text.Name = "gradientFilledButton_bild_text";
            this.gradientFilledButton_bild_text.Size = new System.Drawing.Size(80, 36);
            this.gradientFilledButton_bild_text.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gradientFilledButton_bild_text.TabIndex = 48;
            this.gradientFilledButton_bild_text.Text = "Bild";
            this.gradientFilledButton_bild_text.Click += new System.EventHandler(this.gradientFilledButton_bild_Click);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_ok.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_ok.Location = new System.Drawing.Point(177, 0);
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_ok.TabIndex = 47;
            this.gradientFilledButton_ok.Text = "OK";
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_right
            // 
            this.gradientFilledButton_right.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_right.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_right.Location = new System.Drawing.Point(247, 0);
            this.gradientFilledButton_right.Name = "gradientFilledButton_right";
            this.gradientFilledButton_right.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_right.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_right.TabIndex = 46;
            this.gradientFilledButton_right.Text = ">";
            this.gradientFilledButton_right.Click += new System.EventHandler(this.button_rihgt_Click);
            // 
            // gradientFilledButton_left
            // 
            this.gradientFilledButton_left.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_left.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_left.Location = new System.Drawing.Point(107, 0);
            this.gradientFilledButton_left.Name = "gradientFilledButton_left";
            this.gradientFilledButton_left.Size = new System.Drawing.Size(70, 36);
            this.gradientFilledButton_left.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_left.TabIndex = 45;
            this.gradientFilledButton_left.Text = "<";
            this.gradientFilledButton_left.Click += new System.EventHandler(this.button_left_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(107, 36);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_back.TabIndex = 26;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // textBox_hilfe
            // 
            this.textBox_hilfe.BackColor = System.Drawing.Color.Khaki;
            this.textBox_hilfe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_hilfe.Enabled = false;
            this.textBox_hilfe.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.textBox_hilfe.HideSelection = false;
            this.textBox_hilfe.Location = new System.Drawing.Point(3, 0);
            this.textBox_hilfe.Multiline = true;
            this.textBox_hilfe.Name = "textBox_hilfe";
            this.textBox_hilfe.ReadOnly = true;
            this.textBox_hilfe.Size = new System.Drawing.Size(320, 178);
            this.textBox_hilfe.TabIndex = 4;
            this.textBox_hilfe.TabStop = false;
            this.textBox_hilfe.TextChanged += new System.EventHandler(this.textBox_hilfe_TextChanged);
            // 
            // panel_text_box
            // 
            this.panel_text_box.AutoScroll = true;
            this.panel_text_box.Controls.Add(this.textBox_hilfe);
            this.panel_text_box.Location = new System.Drawing.Point(322, 0);
            this.panel_text_box.Name = "panel_text_box";
            this.panel_text_box.Size = new System.Drawing.Size(340, 178);
            // 
            // hilfe_pictureBox
            // 
            this.hilfe_pictureBox.BackColor = System.Drawing.Color.LemonChiffon;
            this.hilfe_pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("hilfe_pictureBox.Image")));
            this.hilfe_pictureBox.Location = new System.Drawing.Point(0, 190);
            this.hilfe_pictureBox.Name = "hilfe_pictureBox";
            this.hilfe_pictureBox.Size = new System.Drawing.Size(320, 180);
            this.hilfe_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // HilfeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(815, 442);
            this.ControlBox = false;
            this.Controls.Add(this.hilfe_pictureBox);
            this.Controls.Add(this.panel_text_box);
            this.Controls.Add(this.panel_main_tasten);
            this.Controls.Add(this.panel_main_auswahl);
            this.Name = "HilfeForm";
            this.Text = "HilfeForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.HilfeForm_Activated);
            this.Deactivate += new System.EventHandler(this.HilfeForm_Deactivate);
            this.Load += new System.EventHandler(this.HilfeForm_Load);
            this.panel_main_auswahl.ResumeLayout(false);
            this.panel_main_tasten.ResumeLayout(false);
            this.panel_text_box.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
