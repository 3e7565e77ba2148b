/*
 * Shows a topmost battery warning window that keeps coming back on a timer. Clicking Ok or losing
 * focus hides the window and starts timer_form_anzeige, and each tick shows it again. While the
 * window is active the timer is off, so only one hide-and-show cycle runs at a time.
 * SetAnzeigeZeit picks the repeat interval from the static low_batterie1 and low_batterie2 flags
 * on MainForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoRio
{
	public class AkkuForm : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label label_zeit;
		public System.Windows.Forms.Label label_msg;
		public System.Windows.Forms.PictureBox pictureBox;
		public System.Windows.Forms.ImageList imageList;

        private GradientFilledButton gradientFilledButton_ok;
		public System.Windows.Forms.Timer timer_form_anzeige;
        public System.Windows.Forms.Label label_u_akku;
        public System.Windows.Forms.Label label_i_akku;
        public System.Windows.Forms.Label label_charge_akku;

        /// <summary>
        /// The primary screen size is read once, when the form is built, and is used only to place
        /// the window.
        /// </summary>
        private int prscreen_width = Screen.PrimaryScreen.Bounds.Width;
        private int prscreen_height = Screen.PrimaryScreen.Bounds.Height;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		public AkkuForm()
		{
            this.Width = 250;
            this.Height = 150;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // This centres the window horizontally and puts its top at one third of the free
            // height, using the size left after InitializeComponent has set ClientSize.
            this.Left = (prscreen_width - this.Width) / 2;
            this.Top = (prscreen_height - this.Height) / 3;
            this.Text = Program.Texte.GetString("akku_msg_1");
            label_msg.Text = Program.Texte.GetString("akku_msg_2");
            label_zeit.Text = "";
			// The image loaded from the designer resources is disposed before the first imageList
			// image replaces it.
			pictureBox.Image.Dispose();
			pictureBox.Image = this.imageList.Images[0];
		}

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
			// The gradient is drawn into an off-screen bitmap first and then copied to the form in
			// one step.
			Bitmap b = new Bitmap(this.Width,this.Height);
			Graphics g = Graphics.FromImage(b);

            GradientFill.Fill(g, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.Horizontal);
			e.Graphics.DrawImage(b,0,0);

			g.Dispose();
            b.Dispose();
		}

        ~AkkuForm()
        {
            // Managed resources are released in Dispose(bool) when disposing is true.
        }

		private void AkkuForm_Load(object sender, System.EventArgs e)
		{
		}

		private void AkkuForm_Activated(object sender, System.EventArgs e)
		{
			this.timer_form_anzeige.Enabled = false;
			this.Refresh();
		}

		private void AkkuForm_Deactivate(object sender, System.EventArgs e)
		{
			// This acts only while the window is visible and no timer is running, so a hide done
			// by the Ok button is not rescheduled; the 1 s interval brings the window back almost
			// at once.
			if (this.Visible && (!timer_form_anzeige.Enabled))
			{
				this.Hide();
				timer_form_anzeige.Interval = 1000;
				timer_form_anzeige.Enabled = true;
			}
		}

		private void gradientFilledButton_ok_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.SetAnzeigeZeit();
			this.timer_form_anzeige.Enabled = true;
			
		}

		private void timer_form_anzeige_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped before Show; SetAnzeigeZeit then sets the interval for the next
			// cycle.
			this.timer_form_anzeige.Enabled = false;
			this.Show();
			this.SetAnzeigeZeit();
			
		}

		private void SetAnzeigeZeit()
		{
			// For example, with only low_batterie1 set the interval is 120000 ms, or 2 minutes.
			// Whenever low_batterie2 is set it is 10000 ms, whatever low_batterie1 holds.
			if ((!MainForm.low_batterie1) && (!MainForm.low_batterie2))
				this.timer_form_anzeige.Interval = 120000;
			else if ((MainForm.low_batterie1) && (!MainForm.low_batterie2))
                this.timer_form_anzeige.Interval = 120000;
			else if ( MainForm.low_batterie2)
				this.timer_form_anzeige.Interval = 10000;
		}

		#region Vom Windows Form-Designer generierter Code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// The imageList is disposed here by hand, because it is created without the
				// components container.
				if (imageList != null)
				{
					imageList.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AkkuForm));
            this.label_msg = new System.Windows.Forms.Label();
            this.label_zeit = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList();
            this.timer_form_anzeige = new System.Windows.Forms.Timer();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.label_u_akku = new System.Windows.Forms.Label();
            this.label_i_akku = new System.Windows.Forms.Label();
            this.label_charge_akku = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_msg
            // 
            this.label_msg.Enabled = false;
            this.label_msg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_msg.Location = new System.Drawing.Point(12, 9);
            this.label_msg.Name = "label_msg";
            this.label_msg.Size = new System.Drawing.Size(175, 35);
            this.label_msg.Text = "Achtung die Akkulaufzeit beträgt noch";
            this.label_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_msg.Visible = false;
            // 
            // label_zeit
            // 
            this.label_zeit.Enabled = false;
            this.label_zeit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_zeit.Location = new System.Drawing.Point(81, 62);
            this.label_zeit.Name = "label_zeit";
            this.label_zeit.Size = new System.Drawing.Size(100, 20);
            this.label_zeit.Text = "10 Minuten";
            this.label_zeit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_zeit.Visible = false;
            // 
            // pictureBox
            // 
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.Location = new System.Drawing.Point(17, 48);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(50, 50);
            // 
            // imageList
            // 
            this.imageList.ImageSize = new System.Drawing.Size(48, 48);
            this.imageList.Images.Clear();
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            // 
            // timer_form_anzeige
            // 
            this.timer_form_anzeige.Interval = 1000;
            this.timer_form_anzeige.Tick += new System.EventHandler(this.timer_form_anzeige_Tick);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_ok.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_ok.Location = new System.Drawing.Point(63, 100);
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.Size = new System.Drawing.Size(112, 24);
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            this.gradientFilledButton_ok.TabIndex = 4;
            this.gradientFilledButton_ok.Text = "Ok";
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.gradientFilledButton_ok_Click);
            // 
            // label_u_akku
            // 
            this.label_u_akku.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_u_akku.Location = new System.Drawing.Point(76, 16);
            this.label_u_akku.Name = "label_u_akku";
            this.label_u_akku.Size = new System.Drawing.Size(150, 20);
            this.label_u_akku.Text = "Spg.";
            // 
            // label_i_akku
            // 
            this.label_i_akku.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_i_akku.Location = new System.Drawing.Point(76, 40);
            this.label_i_akku.Name = "label_i_akku";
            this.label_i_akku.Size = new System.Drawing.Size(150, 20);
            this.label_i_akku.Text = "Strom";
            // 
            // label_charge_akku
            // 
            this.label_charge_akku.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_charge_akku.Location = new System.Drawing.Point(76, 69);
            this.label_charge_akku.Name = "label_charge_akku";
            this.label_charge_akku.Size = new System.Drawing.Size(150, 20);
            this.label_charge_akku.Text = "Kapa.";
            // 
            // AkkuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(253, 132);
            this.ControlBox = false;
            this.Controls.Add(this.label_charge_akku);
            this.Controls.Add(this.label_i_akku);
            this.Controls.Add(this.label_u_akku);
            this.Controls.Add(this.gradientFilledButton_ok);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label_zeit);
            this.Controls.Add(this.label_msg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AkkuForm";
            this.Text = "Akku-Zustand Stufe 1";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.AkkuForm_Activated);
            this.Deactivate += new System.EventHandler(this.AkkuForm_Deactivate);
            this.Load += new System.EventHandler(this.AkkuForm_Load);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
