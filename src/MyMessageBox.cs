/*
 * A modal, top-most 500 by 240 message box with a gradient background, an optional icon and up to
 * three buttons. Each Show overload records whether MainForm's wait cursor is on and switches it
 * off, and the Deactivate handler switches it back on if it was on. The full Show overload sets
 * button texts and results, lays the visible buttons out across the width, selects the default
 * one, sizes the label to leave room for the icon, and then blocks in ShowDialog.
 * OnPaintBackground reads the icon that Show stored to pick an image from the list that
 * InitializeComponent fills.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace NorvoRio {
    public class MyMessageBox : Form {

        #region constants

        /// <summary>
        /// Sizes in pixels: width1 is used for one button, width2 for two and width3 for three; the
        /// rest are margins.
        /// </summary>
        private const int button_height = 30;
        private const int button_width1 = 150;
        private const int button_width2 = 135;
        private const int button_width3 = 102;
        private const int button_to_border = 10;
        private const int image_x = 15;
        private const int image_y = 15;
        private const int text_to_others = 15;

        #endregion

        private TransparentLabel message_label;
        private GradientFilledButton gradientFilledButton1;
        private GradientFilledButton gradientFilledButton2;
        private GradientFilledButton gradientFilledButton3;

        private ImageList imageList;
        /// <summary>
        /// Set by each Show call and read by MyMessageBox_Deactivate to decide whether to turn the
        /// wait cursor back on.
        /// </summary>
        private bool my_wait_cursor_on = false;

        /// <summary>
        /// Read once per instance and only from the primary screen, so the box is always placed
        /// relative to that screen.
        /// </summary>
        private int prscreen_width = Screen.PrimaryScreen.Bounds.Width;
        private int prscreen_height = Screen.PrimaryScreen.Bounds.Height;
        /// <summary>
        /// Until Show runs this is Asterisk, so a background painted before then shows the second
        /// image.
        /// </summary>
        private MessageBoxIcon icon_to_show = MessageBoxIcon.Asterisk;

        /// <summary>
        /// Loaded from Program.Texte when the instance is created; callers may overwrite these
        /// public fields before calling Show.
        /// </summary>
        public string hinweis_text = Program.Texte.GetString("myMessage_frm_hinweis_str");
        public string ok_text      = Program.Texte.GetString("myMessage_frm_ok_str");
        public string cancel_text  = Program.Texte.GetString("myMessage_frm_cancel_str");
        public string yes_text     = Program.Texte.GetString("myMessage_frm_yes_str");
        public string no_text      = Program.Texte.GetString("myMessage_frm_no_str");
        public string retry_text   = Program.Texte.GetString("myMessage_frm_retrey_str");
        public string ignore_text  = Program.Texte.GetString("myMessage_frm_ignore_str");

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// On a 1920 by 1080 primary screen this gives Left = (1920 - 500) / 2 = 710 and Top =
        /// (1080 - 240) / 3 = 280. All three buttons share one row whose bottom sits
        /// button_to_border pixels above the client area's bottom.
        /// </summary>
        public MyMessageBox() {
            InitializeComponent();
            Width = 500;
            Height = 240;
            Left = (prscreen_width - Width) / 2;
            Top = (prscreen_height - Height) / 3;
            gradientFilledButton1.Height = gradientFilledButton2.Height = gradientFilledButton3.Height = button_height;
            gradientFilledButton1.Top = gradientFilledButton2.Top = gradientFilledButton3.Top = ClientSize.Height - button_height - button_to_border;
        }

        /// <summary>
        /// Shows a single OK button, no icon and hinweis_text as the caption.
        /// </summary>
        public new  DialogResult Show(string text) {
            my_wait_cursor_on = MainForm.GetWaitCursorOn;
            MainForm.CursorWaitOff();
            return Show(text, hinweis_text, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public new DialogResult Show(string text, string caption) {
            my_wait_cursor_on = MainForm.GetWaitCursorOn;
            MainForm.CursorWaitOff();
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Returns the DialogResult of the pressed button. Buttons the chosen layout does not use
        /// are hidden, but they keep the text and result from any earlier call on the same
        /// instance.
        /// </summary>
        public new DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) {
            my_wait_cursor_on = MainForm.GetWaitCursorOn;
            MainForm.CursorWaitOff();

            switch (buttons) {
                case MessageBoxButtons.OK: {
                    gradientFilledButton1.Text         = ok_text;
                    gradientFilledButton1.DialogResult = System.Windows.Forms.DialogResult.OK;              
                    break;
                }
                case MessageBoxButtons.OKCancel: {
                    gradientFilledButton1.Text         = ok_text;
                    gradientFilledButton1.DialogResult = System.Windows.Forms.DialogResult.OK;              
                    gradientFilledButton2.Text         = cancel_text;
                    gradientFilledButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;          
                    break;
                }
                case MessageBoxButtons.RetryCancel: {
                    gradientFilledButton1.Text         = retry_text;
                    gradientFilledButton1.DialogResult = System.Windows.Forms.DialogResult.Retry;           
                    gradientFilledButton2.Text         = cancel_text;
                    gradientFilledButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;          
                    break;
                }
                case MessageBoxButtons.YesNo: {
                    gradientFilledButton1.Text         = yes_text;
                    gradientFilledButton1.DialogResult = System.Windows.Forms.DialogResult.Yes;             
                    gradientFilledButton2.Text         = no_text;
                    gradientFilledButton2.DialogResult = System.Windows.Forms.DialogResult.No;              
                    break;
                }
                // Here the first button shows the cancel text and returns Cancel, so this layout
                // yields Cancel, Retry or Ignore.
                case MessageBoxButtons.AbortRetryIgnore: {
                    gradientFilledButton1.Text         = cancel_text;
                    gradientFilledButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;          
                    gradientFilledButton2.Text         = retry_text;
                    gradientFilledButton2.DialogResult = System.Windows.Forms.DialogResult.Retry;           
                    gradientFilledButton3.Text         = ignore_text;
                    gradientFilledButton3.DialogResult = System.Windows.Forms.DialogResult.Ignore;          
                    break;
                }
                case MessageBoxButtons.YesNoCancel: {
                    gradientFilledButton1.Text         = yes_text;
                    gradientFilledButton1.DialogResult = System.Windows.Forms.DialogResult.Yes;             
                    gradientFilledButton2.Text         = no_text;
                    gradientFilledButton2.DialogResult = System.Windows.Forms.DialogResult.No;              
                    gradientFilledButton3.Text         = cancel_text;
                    gradientFilledButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;          
                    break;
                }
            }

            // Buttons are centred on the outer Width, not on ClientSize. One button: (500 - 150) /
            // 2 = 175. Two buttons: quarter = 125, so they start at 125 - 67 = 58 and 375 - 67 =
            // 308.
            switch (buttons) {
                case MessageBoxButtons.OK:
                    gradientFilledButton1.Width = button_width1;
                    gradientFilledButton2.Visible = gradientFilledButton3.Visible = false;
                    gradientFilledButton1.Left = (Width - gradientFilledButton1.Width) / 2;
                    break;
                case MessageBoxButtons.OKCancel:
                case MessageBoxButtons.RetryCancel:
                case MessageBoxButtons.YesNo:
                    gradientFilledButton1.Width = gradientFilledButton2.Width = button_width2;
                    gradientFilledButton2.Visible = true;
                    gradientFilledButton3.Visible = false;
                    int quarter = Width / 4;
                    gradientFilledButton1.Left = quarter - gradientFilledButton1.Width / 2;
                    gradientFilledButton2.Left = 3 * quarter - gradientFilledButton2.Width / 2;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                case MessageBoxButtons.YesNoCancel:
                    gradientFilledButton1.Width = gradientFilledButton2.Width = gradientFilledButton3.Width = button_width3;
                    gradientFilledButton1.Visible = gradientFilledButton2.Visible = gradientFilledButton3.Visible = true;
                    // This reuses the variable declared in the two-button case, because all switch
                    // sections share one scope; here it holds a sixth. 500 / 6 = 83, so the
                    // 102-wide buttons start at 32, 198 and 364.
                    quarter = Width / 6;
                    gradientFilledButton1.Left =     quarter - gradientFilledButton1.Width / 2;
                    gradientFilledButton2.Left = 3 * quarter - gradientFilledButton2.Width / 2;
                    gradientFilledButton3.Left = 5 * quarter - gradientFilledButton3.Width / 2;
                    break;
            }

            // The default button becomes the box's active control before the form is shown and
            // takes the focus when it shows (Focus() on the hidden box is lost under Mono, and the
            // button used last time kept it). A default button that is hidden for the chosen
            // layout receives no visible focus.
            switch (defaultButton) {
                case MessageBoxDefaultButton.Button1:
                    gradientFilledButton1.Select();
                    break;
                case MessageBoxDefaultButton.Button2:
                    gradientFilledButton2.Select();
                    break;
                case MessageBoxDefaultButton.Button3:
                    gradientFilledButton3.Select();
                    break;
            }

            icon_to_show = icon;

            // Without an icon the label has a 30-pixel margin on each side, so Left = 30 and Width
            // = 440. With an icon it starts to the right of the image column: for images 32 pixels
            // wide, Left = 15 + 32 + 15 = 62 and Width = 500 - 62 - 15 = 423.
            if (icon == MessageBoxIcon.None) {
                message_label.Left = button_height;
                message_label.Width = Width - message_label.Left - button_height;
            }
            else {
                message_label.Left = image_x + imageList.ImageSize.Width + image_x;
                message_label.Width = Width - message_label.Left - image_x;  
            }

            Text = caption;
            message_label.Text = text;

            return ShowDialog();
        }

        /// <summary>
        /// The base method is not called. The gradient is drawn into an off-screen bitmap of the
        /// form's size and copied to the screen in one step, and then the icon is drawn over it.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bmp);
            GradientFill.Fill( g, ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.ToRight );
            e.Graphics.DrawImage(bmp, 0,0);
            g.Dispose();
            bmp.Dispose();

            // These indexes follow the order in which InitializeComponent adds images, so the two
            // must change together. Information, Warning and Error share enum values with
            // Asterisk, Exclamation and Hand and fall into the same cases.
            int imagenr = -1;
            switch (icon_to_show) {
                case MessageBoxIcon.Question:
                    imagenr = 0;
                    break;
                case MessageBoxIcon.Asterisk:
                    imagenr = 1;
                    break;
                case MessageBoxIcon.Exclamation:
                    imagenr = 2;
                    break;
                case MessageBoxIcon.Hand:
                    imagenr = 3;
                    break;
                case MessageBoxIcon.None:
                default:
                    imagenr = -1;
                    break;
            }

            if (imagenr >= 0) {
                Bitmap img = new Bitmap(imageList.Images[imagenr]);

                // The colour of the top-left pixel is made transparent, so the gradient shows
                // through the image's background.
                ImageAttributes attr = new ImageAttributes();
                attr.SetColorKey(img.GetPixel(0, 0), img.GetPixel(0, 0));

                Rectangle destRect = new Rectangle(image_x, image_y, img.Width, img.Height);

                e.Graphics.DrawImage(img, destRect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attr);

                img.Dispose();
            }

        }

        /// <summary>
        /// Runs when the box loses activation, which includes closing after a button press.
        /// DoEvents then handles pending window messages at once.
        /// </summary>
        private void MyMessageBox_Deactivate(object sender, EventArgs e) {
            if (my_wait_cursor_on) MainForm.CursorWaitOn();
            Application.DoEvents();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and the four icon images come from the form's resources. The order of
        /// the Images.Add calls fixes the indexes that OnPaintBackground uses.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMessageBox));
            this.imageList = new System.Windows.Forms.ImageList();
            this.gradientFilledButton3 = new GradientFilledButton();
            this.gradientFilledButton2 = new GradientFilledButton();
            this.gradientFilledButton1 = new GradientFilledButton();
            this.message_label = new TransparentLabel();
            this.SuspendLayout();
            // 
            // imageList
            // 
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            // 
            // gradientFilledButton3
            // 
            this.gradientFilledButton3.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton3, "gradientFilledButton3");
            this.gradientFilledButton3.Name = "gradientFilledButton3";
            this.gradientFilledButton3.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            // 
            // gradientFilledButton2
            // 
            this.gradientFilledButton2.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton2, "gradientFilledButton2");
            this.gradientFilledButton2.Name = "gradientFilledButton2";
            this.gradientFilledButton2.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            // 
            // gradientFilledButton1
            // 
            this.gradientFilledButton1.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton1, "gradientFilledButton1");
            this.gradientFilledButton1.Name = "gradientFilledButton1";
            this.gradientFilledButton1.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            // 
            // message_label
            // 
            resources.ApplyResources(this.message_label, "message_label");
            this.message_label.Name = "message_label";
            this.message_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.gradientFilledButton3);
            this.Controls.Add(this.gradientFilledButton2);
            this.Controls.Add(this.gradientFilledButton1);
            this.Controls.Add(this.message_label);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyMessageBox";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.MyMessageBox_Deactivate);
            this.ResumeLayout(false);
        }

    }
}
