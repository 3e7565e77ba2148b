/*
 * Runs the login screen for a 640×480 touch device: the user picks a name from a combo box, and a
 * password is asked for only if that user has one stored. Each time the form is activated, the
 * user count and user list are read from the database. The chosen user's name, index, password and
 * status are then loaded into the shared IniConfig and MainForm statics. Text entry goes through a
 * shared on-screen input dialog that edits whichever field last had focus. Every successful login
 * (guest, matching password, or a user without a password) ends the modal dialog with
 * DialogResult.Abort and sets PrueferPruefer and benutzer_paswort_ok.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Security.Cryptography;
using Ionic.Zip;

namespace NorvoRio
{
    /// <summary>
    /// Modal login dialog; the caller reads the outcome from the static fields it sets and from
    /// DialogResult.Abort.
    /// </summary>
    public class AnmeldeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Height in pixels used for both label and input bounds in the constructor's layout.
        /// </summary>
        private const int TEXT_BOX_HIGHT = 35;

        /// <summary>
        /// Static keystroke buffer: emptied when the combo box gets focus and when Enter is
        /// pressed; while it holds exactly one character, any other key first clears the password
        /// box.
        /// </summary>
        private static string key_eing_str = "";
        /// <summary>
        /// Static, so it outlives this instance: once true, later activations no longer refill the
        /// user combo box.
        /// </summary>
        public static bool form_in_aktion = false;
        /// <summary>
        /// Last focused input; at most one of this and comboBoxObj is non-null, and the Eingabe
        /// button edits whichever is set.
        /// </summary>
        private TextBox textBoxObj;
        private ComboBox comboBoxObj;
        private System.Windows.Forms.MainMenu mainMenu1;
        private Label label_passwort;
        private TextBox textBox_passwort;
        private Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_info;
        private GradientFilledButton gradientFilledButton_setup;
        private TransparentLabel transparentLabel_splash_1;
        private Label label_benutzer;
        private ComboBox comboBox_benutzer;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_gast;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Applies the fixed layout over the designer values, e.g. the combo box Y is 115 + 35 + 5
        /// = 155 and the password box Y is 238 + 35 + 5 = 278.
        /// </summary>
        public AnmeldeForm(string name)
        {
            InitializeComponent();     
            this.Width = 640;
            this.Height = 480;
            
            transparentLabel_splash_1.Bounds = new Rectangle(6, 38, 628, 82);
            transparentLabel_splash_1.Text = Program.Texte.GetString("main_frm_pruefderaete_name_str");

            label_benutzer.Text = Program.Texte.GetString("anmeld_frm_str_label_name");
            label_benutzer.Bounds = new Rectangle(95, 115, 450, TEXT_BOX_HIGHT); //Login-Feld - Name
            comboBox_benutzer.Bounds = new Rectangle(95, label_benutzer.Location.Y + label_benutzer.Height + 5, 450, TEXT_BOX_HIGHT);

            label_passwort.Text = Program.Texte.GetString("pass_frm_str_label_passwort1_1");
            label_passwort.Bounds = new Rectangle(145, 238, 350, TEXT_BOX_HIGHT);
            textBox_passwort.Bounds = new Rectangle(145, label_passwort.Location.Y + label_passwort.Height + 5, 350, TEXT_BOX_HIGHT);
            label_passwort.Visible = false;
            textBox_passwort.Visible = false;
            
            // Button bar fills the bottom strip: 408 + 72 = 480, the form height.
            panel_main_tasten.Bounds = new Rectangle(0, 408, 640, 72);
                                                           
            gradientFilledButton_gast.StartColor = Konstanten.AllOkButtonStartColor;
            gradientFilledButton_gast.EndColor = Konstanten.AllOkButtonEndColor;
            gradientFilledButton_gast.Text = Program.Texte.GetString("button_gast_str");           

            gradientFilledButton_setup.StartColor = Konstanten.SetupButtonStartColor;
            gradientFilledButton_setup.EndColor = Konstanten.SetupButtonEndColor;
            this.gradientFilledButton_setup.Text = Program.Texte.GetString("button_setup_str");

            this.gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            this.gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            this.gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");

            this.gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            this.gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            this.gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");
            
            // No field is tracked until one gets focus, so Eingabe shows a hint message until
            // then.
            textBoxObj = null;
            comboBoxObj = null;

            this.comboBox_benutzer.MouseMove += new MouseEventHandler(this.comboBox_name_MouseMove);

            // A stored password for the preselected user means the login stays unconfirmed until
            // it is typed; with none, that user is accepted at once.
            if (IniConfig.DatenbankBenutzerPasswort != "")
            {
                this.label_passwort.Visible = true;
                this.textBox_passwort.Visible = true;
                IniConfig.PrueferPruefer = "";
                MainForm.benutzer_paswort_ok = false; // muss noch eingegeben werden
                this.textBox_passwort.Focus();
            }
            else
            {
                this.label_passwort.Visible = false;
                this.textBox_passwort.Visible = false;
                IniConfig.PrueferPruefer = IniConfig.DatenbankBenutzerName;
                MainForm.benutzer_paswort_ok = true; // ok
                this.comboBox_benutzer.Focus();
            }

            SetButtonOkSetupEingabeInfo();
        }

        /// <summary>
        /// Passes false, so the components container is not disposed from the finalizer.
        /// </summary>
        ~AnmeldeForm()
        {
            this.Dispose(false);
        }

        private void AnmeldeForm_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every activation: it clears the password box and checks whether the Benutzer
        /// table has any rows.
        /// </summary>
        private void AnmeldeForm_Activated(object sender, EventArgs e)
        {
            this.textBox_passwort.Text = "";
            // With zero users there is nothing to type a password for, so Eingabe is greyed out
            // and the login is marked as not done; this overrides the enabling done in
            // SetButtonOkSetupEingabeInfo.
            if (Convert.ToInt64(MainForm.myTelveren700DB.ExeCuteSQLite("SELECT COUNT(Benutzer_ID) AS Expr1 FROM Benutzer", "Expr1",
            null, null, Konstanten.DB_Benutzer_Path)) == 0)
            {
                this.gradientFilledButton_eingabe.Enabled = false;
                this.gradientFilledButton_eingabe.ForeColor = Color.Gray;
                this.label_passwort.Visible = false;
                this.textBox_passwort.Visible = false;
                IniConfig.PrueferPruefer = "";
                MainForm.benutzer_paswort_ok = false;
            }
            else
            {
                this.gradientFilledButton_eingabe.Enabled = true;
                this.gradientFilledButton_eingabe.ForeColor = Color.Black;
            }

            // The selection handler is unhooked while the list is filled, because that handler can
            // end the dialog with Abort when the selected user has no password.
            if (!AnmeldeForm.form_in_aktion)
            {
                this.comboBox_benutzer.SelectedIndexChanged -= new EventHandler(comboBox_benutzer_SelectedIndexChanged);
                MainForm.myTelveren700DB.DBSelectComboBoxBenutzer(this.comboBox_benutzer, IniConfig.DatenbankBenutzerName);
                this.comboBox_benutzer.SelectedIndexChanged += new EventHandler(comboBox_benutzer_SelectedIndexChanged);
                AnmeldeForm.form_in_aktion = true;
            }
        }

        /// <summary>
        /// Lets pending window messages be processed before the form loses activation.
        /// </summary>
        private void AnmeldeForm_Deactivate(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Lays the four buttons side by side, 160 px each, at x = 0, 160, 320 and 480, filling the
        /// 640 px panel, then enables and shows all of them.
        /// </summary>
        private void SetButtonOkSetupEingabeInfo()
        {
            gradientFilledButton_gast.Bounds = new Rectangle(0 * 160, 0, 160, 72);
            gradientFilledButton_gast.Refresh();

            gradientFilledButton_setup.Bounds = new Rectangle(1 * 160, 0, 160, 72);
            gradientFilledButton_setup.Refresh();

            gradientFilledButton_eingabe.Bounds = new Rectangle(2 * 160, 0, 160, 72);
            gradientFilledButton_eingabe.Refresh();

            gradientFilledButton_info.Bounds = new Rectangle(3 * 160, 0, 160, 72);
            gradientFilledButton_info.Refresh();

            this.gradientFilledButton_gast.Enabled = true;
            this.gradientFilledButton_gast.Visible = true;
            this.gradientFilledButton_setup.Enabled = true;
            this.gradientFilledButton_setup.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Guest login: it stores the localized guest label as the checker name, sets status 0 and
        /// closes the dialog with the shared success result Abort.
        /// </summary>
        private void button_gast_Click(object sender, EventArgs e)
        {
            try
            {
                IniConfig.PrueferPruefer = Program.Texte.GetString("button_gast_str");
                MainForm.benutzer_status = 0;
                MainForm.benutzer_paswort_ok = true;
                this.DialogResult = DialogResult.Abort;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the shared input dialog, created once and then reused, prefilled from the tracked
        /// field, and writes the result back when the dialog returns OK.
        /// </summary>
        private void button_eingabe_Click(object sender, EventArgs e)
        {
            if (MainForm.egFrm == null) MainForm.egFrm = new EingabeForm();


            TextBox InputObject = textBoxObj;
            ComboBox InputComboBox = comboBoxObj;

            if ((InputObject != null) || (InputComboBox != null))
            {
                if (InputObject != null)
                {
                    // Takes the text box's own length limit and password mask, so the dialog masks
                    // password input the same way.
                    MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
                    MainForm.egFrm.SetInputForm('A', 0, 0); 
                }
                else
                {
                    if (InputComboBox != null)
                    {
                        // For the combo box it uses a fixed limit of 50 characters and no mask.
                        MainForm.egFrm.PutInputText(this.comboBoxObj.Text, 50, '\0');
                        MainForm.egFrm.SetInputForm('A', 0, 0);
                    }
                    else
                    {
                        MainForm.egFrm.SetInputForm('A', 0, 0);
                    }
                }

                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();

                    if (InputObject != null)
                    {
                        InputObject.Text = MainForm.egFrm.GetInputText;
                        // Moves the caret to the end of the newly set text.
                        InputObject.SelectionStart += InputObject.Text.Length;
                        
                        // The password box is the only text box that sets textBoxObj, so a
                        // confirmed entry is checked against the stored password right away.
                        if (this.textBox_passwort.Text == IniConfig.DatenbankBenutzerPasswort)
                        {
                            IniConfig.PrueferPruefer = IniConfig.DatenbankBenutzerName;
                            MainForm.benutzer_paswort_ok = true;
                            this.DialogResult = DialogResult.Abort;
                        }
                        else
                        {
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_37"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            this.textBox_passwort.Focus();
                        }
                    }
                    else if (InputComboBox != null)
                    {
                        InputComboBox.Text = MainForm.egFrm.GetInputText;
                        // Runs the selection handler by hand so the typed name loads that user's
                        // password and status.
                        if (InputComboBox.Name == this.comboBox_benutzer.Name)
                        {
                            comboBox_benutzer_SelectedIndexChanged(this, e);
                        }
                    }


                }

                if (InputObject != null) InputObject.Focus();
                else if (InputComboBox != null) InputComboBox.Focus();                
            }
            else
            {
                // Shown when no input field has had focus yet.
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The button stays disabled while the modal setup form is open, which blocks a second
        /// click from opening it again.
        /// </summary>
        private void button_setup_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_setup.Enabled = false;
            MainForm.WaitCursorOn();
            MainForm.setup_parameter = 0;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(null));

            // The setup form is created on first use and kept in MainForm for reuse.
            if (MainForm.setupFrm == null)
            {
                MainForm.setupFrm = new SetupForm();
            }
            MainForm.setupFrm.ShowDialog();

            this.gradientFilledButton_setup.Enabled = true;
        }

        /// <summary>
        /// Creates a fresh help form for every click and disposes it after the modal call returns.
        /// </summary>
        private void button_info_Click(object sender, EventArgs e)
        {
            this.gradientFilledButton_info.Enabled = false;

            int help_index = 5;
            HilfeForm mhfrm = new HilfeForm(help_index);
            mhfrm.ShowDialog();
            mhfrm.Dispose();

            this.gradientFilledButton_info.Enabled = true;
        }

        /// <summary>
        /// On the first arrow key while in list style, switches the combo box to editable style and
        /// moves the selection one step. After that the style check fails, so this handler does
        /// nothing more.
        /// </summary>
        private void comboBoxKeyDown(object sender, KeyEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right))
            {
                if (cb.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    cb.DropDownStyle = ComboBoxStyle.DropDown;

                    // Bounds-checked: with 3 items and index 2, Down fails 2 < 2 and the selection
                    // stays put; at index 0, Up does nothing.
                    if (((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Left)) && (cb.SelectedIndex > 0))
                    {
                        cb.SelectedIndex -= 1;
                    }
                    else if (((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Right)) && (cb.SelectedIndex < cb.Items.Count - 1))
                    {
                        cb.SelectedIndex += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the selected user's index, password and status. A user without a password is
        /// logged in at once and the dialog closes with Abort; otherwise the password box is shown
        /// and login waits.
        /// </summary>
        private void comboBox_benutzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniConfig.DatenbankBenutzerName = this.comboBox_benutzer.Text;
            IniConfig.DatenbankBenutzerIndex = MainForm.myTelveren700DB.DBSucheBenutzerIndex(this.comboBox_benutzer.Text);          
                 
            IniConfig.DatenbankBenutzerPasswort = MainForm.myTelveren700DB.DBSucheBenutzerPasswort(this.comboBox_benutzer.Text);
            
            MainForm.benutzer_status = MainForm.myTelveren700DB.DBSucheBenutzerStatus(this.comboBox_benutzer.Text);
            
            this.textBox_passwort.Text = "";
            if (IniConfig.DatenbankBenutzerPasswort != "")
            {
                this.label_passwort.Visible = true;
                this.textBox_passwort.Visible = true;
                IniConfig.PrueferPruefer = "";
                MainForm.benutzer_paswort_ok = false; // muss noch eingegeben werden
                this.textBox_passwort.Focus();
            }
            else
            {
                this.label_passwort.Visible = false;
                this.textBox_passwort.Visible = false;
                IniConfig.PrueferPruefer = IniConfig.DatenbankBenutzerName;
                MainForm.benutzer_paswort_ok = true; // OK
                this.comboBox_benutzer.Focus();

                IniConfig.PrueferPruefer = IniConfig.DatenbankBenutzerName;
                MainForm.benutzer_paswort_ok = true; // OK
                this.DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Records the last focused input; it is wired to the password box and the user combo box.
        /// </summary>
        private void textBox_GotFocus(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                if (((TextBox)sender) != null)
                {
                    this.textBoxObj = (TextBox)sender;
                }
                this.comboBoxObj = null;
            }
            else if (sender is ComboBox)
            {
                if (((ComboBox)sender) != null)
                {
                    this.comboBoxObj = (ComboBox)sender;
                }
                this.textBoxObj = null;
                // Focusing the combo box starts a new keystroke sequence.
                key_eing_str = "";
            }
        }

        /// <summary>
        /// Handles typing in the password box; Enter checks the whole text against the stored
        /// password.
        /// </summary>
        private void textBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            string chars = "";
            TextBox tb = (TextBox)sender;
            // Trim with an empty character array removes white space, the same as Trim().
            key_eing_str = key_eing_str.Trim(chars.ToCharArray());

            if (((e.KeyChar != '\r') && (e.KeyChar != '\n')) && 
                (key_eing_str.Length == 1))
            {
                tb.Text = "";
            }

            // In KeyPress the Enter character is not yet part of Text, so the comparison sees only
            // what was typed before.
            if (e.KeyChar == '\r')
            {
                key_eing_str = "";

                if (this.textBox_passwort.Text == IniConfig.DatenbankBenutzerPasswort)
                {
                    IniConfig.PrueferPruefer = IniConfig.DatenbankBenutzerName;
                    MainForm.benutzer_paswort_ok = true;
                    this.DialogResult = DialogResult.Abort;
                }
                else
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_37"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.textBox_passwort.Focus();
                }
            }
        }

        /// <summary>
        /// Attached to the combo box in the constructor; it has no body.
        /// </summary>
        private void comboBox_name_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Standard designer dispose: the components container is released only on an explicit
        /// Dispose.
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
        /// Creates the controls and wires their events: the GotFocus, KeyPress and KeyDown
        /// handlers, the button clicks, and the form's Activated and Closing handlers. Most
        /// positions, sizes and texts set here are replaced by the constructor with localized
        /// strings and the 640×480 layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label_passwort = new System.Windows.Forms.Label();
            this.textBox_passwort = new System.Windows.Forms.TextBox();
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_gast = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_setup = new GradientFilledButton();
            this.transparentLabel_splash_1 = new TransparentLabel();
            this.label_benutzer = new System.Windows.Forms.Label();
            this.comboBox_benutzer = new System.Windows.Forms.ComboBox();
            this.panel_main_tasten.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_passwort
            // 
            this.label_passwort.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label_passwort.Location = new System.Drawing.Point(131, 257);
            this.label_passwort.Name = "label_passwort";
            this.label_passwort.Size = new System.Drawing.Size(350, 30);
            this.label_passwort.Text = "Bitte Passwort eingeben";
            this.label_passwort.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBox_passwort
            // 
            this.textBox_passwort.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_passwort.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.textBox_passwort.Location = new System.Drawing.Point(131, 287);
            this.textBox_passwort.Name = "textBox_passwort";
            this.textBox_passwort.PasswordChar = '*';
            this.textBox_passwort.Size = new System.Drawing.Size(350, 37);
            this.textBox_passwort.TabIndex = 2;
            this.textBox_passwort.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_passwort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPress);
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_gast);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_setup);
            this.panel_main_tasten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 169);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(306, 36);
            // 
            // gradientFilledButton_gast
            // 
            this.gradientFilledButton_gast.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_gast.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_gast.Location = new System.Drawing.Point(0, 1);
            this.gradientFilledButton_gast.Name = "gradientFilledButton_gast";
            this.gradientFilledButton_gast.Size = new System.Drawing.Size(106, 36);
            this.gradientFilledButton_gast.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_gast.TabIndex = 45;
            this.gradientFilledButton_gast.Text = "Gast";
            this.gradientFilledButton_gast.Click += new System.EventHandler(this.button_gast_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_eingabe.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_eingabe.Location = new System.Drawing.Point(213, 1);
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.Size = new System.Drawing.Size(107, 36);
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_eingabe.TabIndex = 35;
            this.gradientFilledButton_eingabe.Text = "Eingabe";
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_info.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_info.Location = new System.Drawing.Point(320, 1);
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.Size = new System.Drawing.Size(106, 36);
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gradientFilledButton_info.TabIndex = 5;
            this.gradientFilledButton_info.Text = "Info";
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_setup
            // 
            this.gradientFilledButton_setup.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_setup.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_setup.Location = new System.Drawing.Point(106, 1);
            this.gradientFilledButton_setup.Name = "gradientFilledButton_setup";
            this.gradientFilledButton_setup.Size = new System.Drawing.Size(107, 36);
            this.gradientFilledButton_setup.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_setup.TabIndex = 4;
            this.gradientFilledButton_setup.Text = "Setup";
            this.gradientFilledButton_setup.Click += new System.EventHandler(this.button_setup_Click);
            // 
            // transparentLabel_splash_1
            // 
            this.transparentLabel_splash_1.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.transparentLabel_splash_1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.transparentLabel_splash_1.Location = new System.Drawing.Point(131, 42);
            this.transparentLabel_splash_1.Name = "transparentLabel_splash_1";
            this.transparentLabel_splash_1.Size = new System.Drawing.Size(350, 55);
            this.transparentLabel_splash_1.TabIndex = 6;
            this.transparentLabel_splash_1.Text = "TELVEREN ST 750";
            this.transparentLabel_splash_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_benutzer
            // 
            this.label_benutzer.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label_benutzer.Location = new System.Drawing.Point(131, 124);
            this.label_benutzer.Name = "label_benutzer";
            this.label_benutzer.Size = new System.Drawing.Size(350, 30);
            this.label_benutzer.Text = "Bitte Namen auswählen";
            this.label_benutzer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboBox_benutzer
            // 
            this.comboBox_benutzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_benutzer.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.comboBox_benutzer.Location = new System.Drawing.Point(131, 157);
            this.comboBox_benutzer.Name = "comboBox_benutzer";
            this.comboBox_benutzer.Size = new System.Drawing.Size(350, 37);
            this.comboBox_benutzer.TabIndex = 9;
            this.comboBox_benutzer.SelectedIndexChanged += new System.EventHandler(this.comboBox_benutzer_SelectedIndexChanged);
            this.comboBox_benutzer.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.comboBox_benutzer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxKeyDown);
            // 
            // AnmeldeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(306, 205);
            this.ControlBox = false;
            this.Controls.Add(this.comboBox_benutzer);
            this.Controls.Add(this.label_benutzer);
            this.Controls.Add(this.transparentLabel_splash_1);
            this.Controls.Add(this.panel_main_tasten);
            this.Controls.Add(this.label_passwort);
            this.Controls.Add(this.textBox_passwort);
            this.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.Name = "AnmeldeForm";
            this.Text = "Anmeldung";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.AnmeldeForm_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AnmeldeForm_Closing);
            this.panel_main_tasten.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
