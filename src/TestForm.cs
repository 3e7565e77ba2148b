/*
 * Sets up and resets a fixed 640×480 WinForms screen whose controls are ten numbered rows of
 * labelled gw, mw and maxw text boxes plus a right-hand column of status controls and a bottom row
 * of gradient buttons. The constructor runs once: it advances the splash progress bar, builds the
 * designer controls, then sets fixed bounds, colours and localized texts. TestForm_Load then puts
 * the screen into its start state: it resets the i_zange values, hides every row, header and
 * status control, and makes all value boxes read-only. TestForm_Closing only clears the public
 * form_in_aktion flag, which other code can read.
 */
using System;
using System.Threading;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoRio
{
    public partial class TestForm : System.Windows.Forms.Form
    {
        private const int INTERV_ABFR_MESS_WERTE = 250;
        private const int INTERV_WAIT_MESS_WERTE = 50;

        string test_kenn = null;
        /// <summary>
        /// Public so other code can read or set it; nothing in this form changes it.
        /// </summary>
        public bool kalibr_aktiv = false;
        /// <summary>
        /// Public flag that TestForm_Closing sets back to false; nothing shown here sets it to
        /// true.
        /// </summary>
        public bool form_in_aktion = false;
        DateTime test_zeit;
        private bool i_zange_eingegeben = false;
        int test_zeit_count = 0;
        bool test_zeit_ueberlauf = false;
        bool start_unterbrechung = false;
        /// <summary>
        /// Both i_zange and i_zange_peak are set to 0 in TestForm_Load, together with
        /// i_zange_eingegeben, so a reloaded form carries over no earlier value.
        /// </summary>
        float i_zange;
        float i_zange_peak;
        private bool auswertung_ok = false;
        bool messwerte_gelesen = false;
        bool Horn_On = false;


        /// <summary>
        /// All control fields below are created by InitializeComponent, so each one is null until
        /// the constructor has called it.
        /// </summary>
        private System.Windows.Forms.Panel panel_main_tasten;
        private System.Windows.Forms.Panel messwerte_panel;
        /// <summary>
        /// The mw, gw and maxw text boxes and their labels share the suffixes 1 to 10, so each
        /// number forms one row across the three columns.
        /// </summary>
        private System.Windows.Forms.TextBox mw_textBox1;
        private System.Windows.Forms.TextBox gw_textBox1;
        private System.Windows.Forms.Label mw_label1;
        private System.Windows.Forms.Label gw_label1;
        private System.Windows.Forms.TextBox zeit_textBox;
        private System.Windows.Forms.Label zeit_label;
        private System.Windows.Forms.Panel pass_fail_panel;
        private System.Windows.Forms.Label test_label;
        private System.Windows.Forms.Label mw_label2;
        private System.Windows.Forms.TextBox mw_textBox3;
        private System.Windows.Forms.Label mw_label3;
        private System.Windows.Forms.TextBox mw_textBox2;
        private System.Windows.Forms.TextBox mw_textBox4;
        private System.Windows.Forms.Label mw_label4;
        private System.Windows.Forms.TextBox mw_textBox6;
        private System.Windows.Forms.Label mw_label6;
        /// <summary>
        /// GradientFilledButton controls get their gradient from a StartColor/EndColor pair; the
        /// constructor takes each pair from Konstanten.
        /// </summary>
        private GradientFilledButton gradientFilledButton_stop;
        private GradientFilledButton gradientFilledButton_start;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_polarity;
        private System.Windows.Forms.Label msg_label;
        private System.Windows.Forms.Label um_pol_label;
        private GradientFilledButton gradientFilledButton_pause;
        private System.Windows.Forms.Label label_test_unterbr;
        private System.Windows.Forms.TextBox mw_textBox5;
        private System.Windows.Forms.Label mw_label5;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_reset;
        private System.Windows.Forms.PictureBox warnsymbolpictureBox_warnsymbole;
        private System.Windows.Forms.ImageList imageList_symbole;
        private System.Windows.Forms.Timer timer_warnsymbol;
        private System.Windows.Forms.TextBox mw_textBox7;
        private System.Windows.Forms.Label mw_label7;
        private System.Windows.Forms.TextBox mw_textBox10;
        private System.Windows.Forms.Label mw_label10;
        private System.Windows.Forms.TextBox mw_textBox9;
        private System.Windows.Forms.Label mw_label9;
        private System.Windows.Forms.TextBox mw_textBox8;
        private System.Windows.Forms.Label mw_label8;
        private System.Windows.Forms.TextBox gw_textBox10;
        private System.Windows.Forms.Label gw_label10;
        private System.Windows.Forms.TextBox gw_textBox9;
        private System.Windows.Forms.Label gw_label9;
        private System.Windows.Forms.TextBox gw_textBox8;
        private System.Windows.Forms.Label gw_label8;
        private System.Windows.Forms.TextBox gw_textBox7;
        private System.Windows.Forms.Label gw_label7;
        private System.Windows.Forms.TextBox gw_textBox6;
        private System.Windows.Forms.Label gw_label6;
        private System.Windows.Forms.TextBox gw_textBox5;
        private System.Windows.Forms.Label gw_label5;
        private System.Windows.Forms.TextBox gw_textBox4;
        private System.Windows.Forms.Label gw_label4;
        private System.Windows.Forms.TextBox gw_textBox3;
        private System.Windows.Forms.Label gw_label3;
        private System.Windows.Forms.TextBox gw_textBox2;
        private System.Windows.Forms.Label gw_label2;
        private System.Windows.Forms.Label label_messwerte;
        private System.Windows.Forms.Label label_grenzwerte;
        private System.Windows.Forms.CheckBox checkBox_funkt_ok;
        private System.Windows.Forms.Label label_funkt_ok;
        private System.Windows.Forms.TextBox maxw_textBox10;
        private System.Windows.Forms.TextBox maxw_textBox9;
        private System.Windows.Forms.TextBox maxw_textBox8;
        private System.Windows.Forms.TextBox maxw_textBox7;
        private System.Windows.Forms.TextBox maxw_textBox5;
        private System.Windows.Forms.TextBox maxw_textBox6;
        private System.Windows.Forms.TextBox maxw_textBox4;
        private System.Windows.Forms.TextBox maxw_textBox3;
        private System.Windows.Forms.TextBox maxw_textBox2;
        private System.Windows.Forms.TextBox maxw_textBox1;
        private System.Windows.Forms.Label label_max_werte;
        private GradientFilledButton gradientFilledButton_error;

        #region Constructor / Destructor
        /// <summary>
        /// Builds the layout once per instance; TestForm_Load later sets the visibility and
        /// read-only state it needs at start.
        /// </summary>
        public TestForm()
        {
            // The splash progress bar moves on before InitializeComponent runs.
            Program.frmSplash.IncProgressBar();
            // Must come before every line below, since each of them dereferences a control field
            // that is null until this call.
            InitializeComponent();


            #region Bounds
            // The size is set in code here, after InitializeComponent, so it wins over any size
            // the designer set.
            this.Width = 640;
            this.Height = 480;
            // The bottom panel starts at y = 408 with height 72, so it ends at 408 + 72 = 480, the
            // form height set just above.
            panel_main_tasten.Bounds = new Rectangle(0, 408,
                640, 72);
            #endregion

            #region Buttons (Text/Color)
            // Each button gets a colour pair from Konstanten and a text looked up by key through
            // Program.Texte; a new button needs all three lines.
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            gradientFilledButton_start.StartColor = Konstanten.StartButtonStartColor;
            gradientFilledButton_start.EndColor = Konstanten.StartButtonEndColor;
            gradientFilledButton_start.Text = Program.Texte.GetString("button_start_str");

            gradientFilledButton_stop.StartColor = Konstanten.StopButtonStartColor;
            gradientFilledButton_stop.EndColor = Konstanten.StopButtonEndColor;
            gradientFilledButton_stop.Text = Program.Texte.GetString("button_stop_str");

            gradientFilledButton_pause.StartColor = Konstanten.PauseButtonStartColor;
            gradientFilledButton_pause.EndColor = Konstanten.PauseButtonEndColor;
            gradientFilledButton_pause.Text = Program.Texte.GetString("button_pause_str");           

            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");

            gradientFilledButton_reset.StartColor = Konstanten.ResetButtonStartColor;
            gradientFilledButton_reset.EndColor = Konstanten.ResetButtonEndColor;
            gradientFilledButton_reset.Text = Program.Texte.GetString("button_reset_str");

            gradientFilledButton_error.StartColor = Konstanten.ErrorButtonStartColor;
            gradientFilledButton_error.EndColor = Konstanten.ErrorButtonEndColor;
            gradientFilledButton_error.Text = Program.Texte.GetString("button_error_str");

            // Save and eingabe start disabled and hidden; nothing in this file turns them back on.
            gradientFilledButton_save.Enabled = false;
            gradientFilledButton_save.Visible = false;
            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;
            #endregion

            #region Bounds der Auxiliary Controls
            // The status controls stack in a right column from x = 506, 120 px wide:
            // label_test_unterbr covers y 60 to 140, label_funkt_ok 144 to 174, the check box 177
            // to 207, um_pol_label 220 to 250 and the polarity button 252 to 372. All of them stay
            // above the button panel at y = 408.
            warnsymbolpictureBox_warnsymbole.Bounds = new Rectangle(
                544, 12, 42, 36);
            label_test_unterbr.Bounds = new Rectangle(506, 60,
                120, 80);
            label_test_unterbr.Text = Program.Texte.GetString("test_frm_unterbrechung_str");
            
            label_funkt_ok.Bounds = new Rectangle(506, 144,
              120, 30);
            label_funkt_ok.Text = Program.Texte.GetString("test_frm_funkt_test_str");
            
            checkBox_funkt_ok.Bounds = new Rectangle(506, 177,
                120, 30);
            checkBox_funkt_ok.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
            // The check box and its label start hidden, and TestForm_Load hides them again.
            checkBox_funkt_ok.Visible = false;
            label_funkt_ok.Visible = false;

            um_pol_label.Bounds = new Rectangle(506, 220,
                120, 30);
            gradientFilledButton_polarity.Bounds = new Rectangle(506, 252,
                120, 120);
            gradientFilledButton_polarity.StartColor = Konstanten.PolarityButtonStartColor;
            gradientFilledButton_polarity.EndColor = Konstanten.PolarityButtonEndColor;
            // The polarity button is hidden here, although its bounds and colours are already set.
            gradientFilledButton_polarity.Visible = false;

            zeit_label.Text = Program.Texte.GetString("test_frm_zeit_label");

            // messwerte_panel covers the full width from y = 0 to 384. This must come before the
            // next statement, which copies its height.
            messwerte_panel.Bounds = new Rectangle(0, 0, 640, 384);
            // pass_fail_panel sits over the right 140 px of messwerte_panel (x 500 to 640). It
            // takes its height from messwerte_panel, so the two stay the same height only if this
            // order is kept.
            pass_fail_panel.Bounds = new Rectangle(500, 0,
                140, messwerte_panel.Height);
            pass_fail_panel.Visible = false;

            // msg_label spans x 150 to 490, which ends left of pass_fail_panel at x = 500, so the
            // two don't overlap.
            msg_label.Bounds = new Rectangle(150, 92, 340,
            100);

            msg_label.Visible = false;            
            #endregion
        }

        /// <summary>
        /// The finalizer calls Dispose(false) on this form, so only unmanaged state is released when
        /// it runs on the finalizer thread.
        /// </summary>
        ~TestForm()
        {
            this.Dispose(false);
        }
        #endregion

        /// <summary>
        /// Leaves e.Cancel untouched, so closing always goes ahead; the only effect is
        /// form_in_aktion = false.
        /// </summary>
        private void TestForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            form_in_aktion = false;
        }

        /// <summary>
        /// Runs when the form loads and puts every control and value back into its start state,
        /// whatever the constructor left.
        /// </summary>
        private void TestForm_Load(object sender, EventArgs e)
        {
            // Clears the wait cursor through the static MainForm.WaitCursorClr before any further
            // setup.
            MainForm.WaitCursorClr();
            // SetButtonStartZustand runs first, so the visibility changes below apply after
            // whatever it sets.
            SetButtonStartZustand();
            // The polarity button text is set to "+-" before SetPolarButton is called with a null
            // sender and false.
            gradientFilledButton_polarity.Text = "+-";
            SetPolarButton(null, false);

            i_zange = 0;
            i_zange_peak = 0;
            i_zange_eingegeben = false;
            // SetTestUnterbrochen(false) runs first, and label_test_unterbr is then hidden
            // explicitly on the next line.
            SetTestUnterbrochen(false);

            // The status column, result panel and message label are all hidden, whatever the
            // constructor left.
            label_test_unterbr.Visible = false;
            pass_fail_panel.Visible = false;
            msg_label.Visible = false;
            um_pol_label.Visible = false;
            checkBox_funkt_ok.Visible = false;
            label_funkt_ok.Visible = false;
            // WarnSymbolOff runs after the status controls are hidden.
            WarnSymbolOff();

            // Hides the gw header and labels 1 to 10; the zeit, mw and maxw groups below follow
            // the same pattern.
            label_grenzwerte.Visible = false;
            gw_label1.Visible = false;
            gw_label2.Visible = false;
            gw_label3.Visible = false;
            gw_label4.Visible = false;
            gw_label5.Visible = false;
            gw_label6.Visible = false;
            gw_label7.Visible = false;
            gw_label8.Visible = false;
            gw_label9.Visible = false;
            gw_label10.Visible = false;

            zeit_label.Visible = false;

            label_messwerte.Visible = false;
            mw_label1.Visible = false;
            mw_label2.Visible = false;
            mw_label3.Visible = false;
            mw_label4.Visible = false;
            mw_label5.Visible = false;
            mw_label6.Visible = false;
            mw_label7.Visible = false;
            mw_label8.Visible = false;
            mw_label9.Visible = false;
            mw_label10.Visible = false;

            // label_max_werte is the maxw column's only header; unlike the gw and mw columns, that
            // column has no numbered labels.
            label_max_werte.Visible = false;

            // Every value box is hidden; a row shows again only when code elsewhere sets its
            // Visible back to true.
            gw_textBox1.Visible = false;
            gw_textBox2.Visible = false;
            gw_textBox3.Visible = false;
            gw_textBox4.Visible = false;
            gw_textBox5.Visible = false;
            gw_textBox6.Visible = false;
            gw_textBox7.Visible = false;
            gw_textBox8.Visible = false;
            gw_textBox9.Visible = false;
            gw_textBox10.Visible = false;

            zeit_textBox.Visible = false;

            mw_textBox1.Visible = false;
            mw_textBox2.Visible = false;
            mw_textBox3.Visible = false;
            mw_textBox4.Visible = false;
            mw_textBox5.Visible = false;
            mw_textBox6.Visible = false;
            mw_textBox7.Visible = false;
            mw_textBox8.Visible = false;
            mw_textBox9.Visible = false;
            mw_textBox10.Visible = false;

            maxw_textBox1.Visible = false;
            maxw_textBox2.Visible = false;
            maxw_textBox3.Visible = false;
            maxw_textBox4.Visible = false;
            maxw_textBox5.Visible = false;
            maxw_textBox6.Visible = false;
            maxw_textBox7.Visible = false;
            maxw_textBox8.Visible = false;
            maxw_textBox9.Visible = false;
            maxw_textBox10.Visible = false;

            // All value boxes are read-only, so the user can't type into them; their text can only
            // be set from code.
            gw_textBox1.ReadOnly = true;
            gw_textBox2.ReadOnly = true;
            gw_textBox3.ReadOnly = true;
            gw_textBox4.ReadOnly = true;
            gw_textBox5.ReadOnly = true;
            gw_textBox6.ReadOnly = true;
            gw_textBox7.ReadOnly = true;
            gw_textBox8.ReadOnly = true;
            gw_textBox9.ReadOnly = true;
            gw_textBox10.ReadOnly = true;

            zeit_textBox.ReadOnly = true;

            mw_textBox1.ReadOnly = true;
            mw_textBox2.ReadOnly = true;
            mw_textBox3.ReadOnly = true;
            mw_textBox4.ReadOnly = true;
            mw_textBox5.ReadOnly = true;
            mw_textBox6.ReadOnly = true;
            mw_textBox7.ReadOnly = true;
            mw_textBox8.ReadOnly = true;
            mw_textBox9.ReadOnly = true;
            mw_textBox10.ReadOnly = true;

            maxw_textBox1.ReadOnly = true;
            maxw_textBox2.ReadOnly = true;
            maxw_textBox3.ReadOnly = true;
            maxw_textBox4.ReadOnly = true;
            maxw_textBox5.ReadOnly = true;
            maxw_textBox6.ReadOnly = true;
            maxw_textBox7.ReadOnly = true;
            maxw_textBox8.ReadOnly = true;
            maxw_textBox9.ReadOnly = true;
            maxw_textBox10.ReadOnly = true;

            // Asks for focus on messwerte_panel once all controls are set up.
            messwerte_panel.Focus();
        }
    }
}
