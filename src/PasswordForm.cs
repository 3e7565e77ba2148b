/*
 * Runs a password dialog in one of two modes, chosen by the constructor flag. In confirm mode
 * (true), the first OK reveals a second field, and a later OK accepts only when both fields are
 * non-empty and equal. In verify mode (false), the single entry is compared against a fixed
 * literal and IniConfig.SystemPasswort. A match sets MainForm.passwort_status and the main form's
 * Control_Box before the dialog closes with OK. Enter in either field and a confirmed on-screen
 * keyboard entry both go through the same OK handler, and the last focused field is tracked so the
 * keyboard knows which one to fill.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using NorvoRio;

namespace NorvoRio
{
    public class PasswordForm : Form
    {
        /// <summary>
        /// Static, so this key buffer is shared by every PasswordForm instance and keeps its
        /// content between dialogs; textBoxKeyPress trims it and empties it on Enter.
        /// </summary>
        private static string key_eing_str = "";
        private System.ComponentModel.IContainer components = null;        
        /// <summary>
        /// Last text box that received focus, set by textBox_GotFocus; while it is null the
        /// keyboard button shows an information message instead of opening the input form.
        /// </summary>
        private TextBox textBoxObj;
        /// <summary>
        /// True selects the set-and-confirm mode, false the verify mode; read by the OK handler and
        /// on every activation.
        /// </summary>
        private bool passwort_check;
        /// <summary>
        /// Set to true by the first OK in confirm mode and never reset afterwards, so every later
        /// OK compares the two fields.
        /// </summary>
        private bool read_passwort2;
        private TextBox textBox_password1;
        private Label label_password1;
        private Panel panelKeySetup;
        private GradientFilledButton gradientFilledButton_info;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_eingabe;
        private GradientFilledButton gradientFilledButton_back;
        private Label label_password2;
        private TextBox textBox_password2; 
        
        public PasswordForm(bool mypasswort_check)
        {
            passwort_check = mypasswort_check;
            read_passwort2 = false;
            InitializeComponent(); 
            
            Width = 640;
            Height = 480;

            // 408 = 480 − 72, so the 72-pixel button strip sits flush with the bottom of the
            // 480-pixel form.
            panelKeySetup.Bounds = new Rectangle(0, 408, 640, 72);

            Text = Program.Texte.GetString("pass_frm_str");           
            
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            // Each button is 160 wide and placed after the previous ones, giving x offsets 0, 160,
            // 320 and 480 across the 640-pixel panel; the OK button keeps its designer colors and
            // text.
            gradientFilledButton_ok.Bounds = new Rectangle(gradientFilledButton_back.Width, 0, 160, 72);
            
            gradientFilledButton_eingabe.Bounds = new Rectangle(gradientFilledButton_back.Width + gradientFilledButton_ok.Width, 0, 160, 72);
            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");

            gradientFilledButton_info.Bounds = new Rectangle(gradientFilledButton_back.Width + gradientFilledButton_ok.Width + gradientFilledButton_eingabe.Width, 0, 160, 72);
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");

            // The second field starts hidden and disabled; only the first OK in confirm mode shows
            // it.
            label_password2.Enabled = false;
            label_password2.Visible = false;

            textBox_password2.Enabled = false;
            textBox_password2.Visible = false;

            label_password1.Text = Program.Texte.GetString("pass_frm_str_label_passwort1_1");
            
            label_password2.Text = Program.Texte.GetString("pass_frm_str_label_passwort2");
        }

        /// <summary>
        /// The finalizer calls Dispose(false), so only the non-managed cleanup path runs when the
        /// caller never disposes the form.
        /// </summary>
        ~PasswordForm()
        {         
               Dispose(false);            
        }
        
        /// <summary>
        /// Runs on every activation, not just the first, so the confirm-mode label text is applied
        /// here and focus is sent back to the first field each time the form regains focus.
        /// </summary>
        private void Password_Activated(object sender, EventArgs e)
        {
            if (passwort_check)
            {
                label_password1.Text = Program.Texte.GetString("pass_frm_str_label_passwort1_2");
            }
            textBox_password1.Focus();
        }

        private void PasswordForm_Deactivate(object sender, EventArgs e)
        {
            // Processes pending window messages while another window takes over.
            Application.DoEvents();
        }
               
        private void button_back_Click(object sender, EventArgs e)
        {
            // The panel buttons are shrunk and rearranged and the keyboard button hidden before
            // the result is set; assigning DialogResult closes a modally shown form with Abort.
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 240, 36);
            gradientFilledButton_back.Refresh();
            
            gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 80, 36);
            gradientFilledButton_eingabe.Refresh();
            
            gradientFilledButton_info.Bounds = new Rectangle(240, 0, 80, 36);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;
            
            DialogResult = DialogResult.Abort;
        }

        private void button_eingabe_Click(object sender, EventArgs e)
        {
            // The input form is created on first use and kept in MainForm.egFrm, so later calls
            // from any form reuse the same instance.
            if (MainForm.egFrm == null)
                MainForm.egFrm = new EingabeForm();

            // The focused field is captured once, and that captured reference is where the
            // keyboard result is written back.
            TextBox tempselTextBox = textBoxObj;
            if (tempselTextBox != null)
            {
                if (textBoxObj != null)
                {
                    // The input form is seeded with the field's text, MaxLength and PasswordChar.
                    MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
                }

                MainForm.egFrm.SetInputForm('A', 0f, 0f);

                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    if (tempselTextBox != null)
                    {
                        tempselTextBox.Text = MainForm.egFrm.GetInputText;
                        // TextBox places the caret after the last character when SelectionStart
                        // exceeds the text length, so adding the length moves the caret to the
                        // end.
                        tempselTextBox.SelectionStart += tempselTextBox.Text.Length;
                    }
                    // Calling the OK handler directly means one keyboard entry acts like pressing
                    // OK: in confirm mode it reveals the second field, otherwise it validates at
                    // once.
                    button_ok_Click(this, System.EventArgs.Empty);
                }
                if (textBoxObj != null)
                    tempselTextBox.Focus();
            }
            else
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"), 
                                            Program.Texte.GetString("msg_str_caption_3"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void button_info_Click(object sender, EventArgs e)
        {
            // Help index 75 is passed as given; the help form is shown modally and disposed as
            // soon as it closes.
            int curIDx = 75;
            HilfeForm hilfeFrm = new HilfeForm(curIDx);
            hilfeFrm.ShowDialog();
            hilfeFrm.Dispose();
        }

        /// <summary>
        /// Any exception raised inside this handler closes the dialog with Abort instead of
        /// propagating to the caller.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // First OK in confirm mode makes no comparison; it only switches input to the
                // second field and disables the first so it cannot change while being confirmed.
                if (passwort_check && !read_passwort2)
                {
                    label_password2.Enabled = true;
                    label_password2.Visible = true;
                    textBox_password2.Enabled = true;
                    textBox_password2.Visible = true;

                    textBox_password1.Enabled = false;
                    label_password1.Enabled = false;

                    textBox_password2.Focus();

                    read_passwort2 = true;
                }
                else
                {
                    if (passwort_check)
                    {
                        // Example: "abc" and "abc" gives OK; two empty fields are rejected by the
                        // empty check; "abc" and "abd" shows msg_str_37 and keeps both texts, with
                        // focus on the second field for retyping.
                        if (textBox_password1.Text != "" && textBox_password1.Text == textBox_password2.Text)
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_37"), 
                                                        Program.Texte.GetString("msg_str_caption_3"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            textBox_password2.Focus();
                        }
                    }
                    else
                    {                        
                        // The fixed literal is tested first, so if IniConfig.SystemPasswort holds
                        // the same text, status 2 wins. Both matches set Control_Box to true; the
                        // literal gives status 2 and the configured password status 1.
                        if (textBox_password1.Text == "<service-password>" || textBox_password1.Text == IniConfig.SystemPasswort)  
                        {
                            if (textBox_password1.Text == "<service-password>")
                            {
                                MainForm.MainFormInstance.Control_Box = true;
                                MainForm.passwort_status = 2;
                            }
                            else
                            {                                
                                MainForm.MainFormInstance.Control_Box = true;
                                MainForm.passwort_status = 1;
                            }
                            
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_37"), 
                                                        Program.Texte.GetString("msg_str_caption_3"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            // A wrong entry stays in the field, and focus returns to it.
                            textBox_password1.Focus();
                        }
                    }
                }
            }
            catch
            {
                DialogResult = DialogResult.Abort;
            }
        }

        private void textBox_GotFocus(object sender, EventArgs e)
        {
            // Both password fields are wired to this handler in InitializeComponent, so textBoxObj
            // always ends up pointing at whichever of them was focused last.
            if (sender is TextBox)
            {
                TextBox tempselTextBox = (TextBox)sender;

                if (tempselTextBox != null)
                {
                    textBoxObj = tempselTextBox;
                }
            }
        }

        public string Passwort1
        {
            get
            {
                return textBox_password1.Text;
            }
            set
            {
                // Assigns only when the value differs from the current text.
                if (textBox_password1.Text != value)
                {
                    textBox_password1.Text = value;
                }
            }
        }

        public string Passwort2
        {
            get
            {
                return textBox_password2.Text;
            }
            set
            {
                if (textBox_password2.Text != value)
                {
                    textBox_password2.Text = value;
                }
            }
        }

        public bool PasswortCheck
        {
            get
            {
                return passwort_check;
            }
            // Changing this does not show or hide the second field or reset read_passwort2; it
            // only affects which branch the next OK takes and the label text on the next
            // activation.
            set
            {
                if (passwort_check != value)
                {
                    passwort_check = value;
                }
            }
        }
    
        private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
        {            
            if (e.KeyChar == '\r')
            {                
                button_ok_Click(this, e);
            }
        }
        
        private void PasswordForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Steuerzeichen herausfiltern (<[CR]>, <[LF]> sind nicht in der Aufzählung!)
            if ((e.KeyChar >= 32) && (e.KeyChar < 127))
                key_eing_str += e.KeyChar.ToString();
            else
            {
                if ((e.KeyChar == 10) || (e.KeyChar == 13))
                {
                    //Leerzeichen entfernen
                    key_eing_str = key_eing_str.Trim();                    
                }
            }
        }

        //Editbox leeren und String übernehmen
        private void textBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            string feldbegrenzer;
            TextBox textbox_Benutzung = (TextBox)sender;
            feldbegrenzer = "";

            // Trim with an empty character array trims white space, the same as Trim().
            key_eing_str = key_eing_str.Trim(feldbegrenzer.ToCharArray());            

            // Empties the field when the shared buffer holds exactly one character and the key is
            // neither LF nor CR; because e.Handled stays false, the pressed character is still
            // inserted into the now empty box.
            if (((e.KeyChar != 10) && (e.KeyChar != 13)) && ((key_eing_str).Length == 1))
            {
                textbox_Benutzung.Text = "";
            }

            //RETURN 
            if (e.KeyChar == '\r')
            {
                // The buffer is emptied before the OK logic runs, so the next entry starts from an
                // empty buffer whatever the outcome.
                key_eing_str = "";

                button_ok_Click(this, e);
            }
        }

        private void PasswordForm_Load(object sender, System.EventArgs e)
        {            
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from the finalizer; in that case components is left
            // alone and only the base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
            this.textBox_password1 = new System.Windows.Forms.TextBox();
            this.label_password1 = new System.Windows.Forms.Label();
            this.panelKeySetup = new System.Windows.Forms.Panel();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.label_password2 = new System.Windows.Forms.Label();
            this.textBox_password2 = new System.Windows.Forms.TextBox();
            this.panelKeySetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_password1
            // 
            this.textBox_password1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_password1, "textBox_password1");
            this.textBox_password1.Name = "textBox_password1";
            this.textBox_password1.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_password1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPress);
            // 
            // label_password1
            // 
            resources.ApplyResources(this.label_password1, "label_password1");
            this.label_password1.Name = "label_password1";
            // 
            // panelKeySetup
            // 
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_info);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_ok);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_eingabe);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_back);
            resources.ApplyResources(this.panelKeySetup, "panelKeySetup");
            this.panelKeySetup.Name = "panelKeySetup";
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton_info, "gradientFilledButton_info");
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_ok, "gradientFilledButton_ok");
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_eingabe, "gradientFilledButton_eingabe");
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // label_password2
            // 
            resources.ApplyResources(this.label_password2, "label_password2");
            this.label_password2.Name = "label_password2";
            // 
            // textBox_password2
            // 
            this.textBox_password2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBox_password2, "textBox_password2");
            this.textBox_password2.Name = "textBox_password2";
            this.textBox_password2.GotFocus += new System.EventHandler(this.textBox_GotFocus);
            this.textBox_password2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeyPress);
            // 
            // PasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.label_password2);
            this.Controls.Add(this.textBox_password2);
            this.Controls.Add(this.panelKeySetup);
            this.Controls.Add(this.label_password1);
            this.Controls.Add(this.textBox_password1);
            this.KeyPreview = true;
            this.Name = "PasswordForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Password_Activated);
            this.Deactivate += new System.EventHandler(this.PasswordForm_Deactivate);
            this.Load += new System.EventHandler(this.PasswordForm_Load);
            this.panelKeySetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
