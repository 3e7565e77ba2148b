using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace NorvoRio
{
    public partial class Splash : Form
    {
        /// <summary>
        /// Start-up screen laid out for a fixed 640x480 display; all control bounds below are
        /// absolute pixels and assume that size.
        /// </summary>
        public Splash()
        {
            InitializeComponent();

            //Fenstergroesse auf Displaygroesse anpassen
            this.Width = 640;
            this.Height = 480;

            //Koordinaten im Lageplan festlegen
            transparentLabel_splash_1.Bounds = new Rectangle(6, 38, 628, 82);
            transparentLabel_splash_2.Bounds = new Rectangle(6, 120, 628, 82);
            transparentLabel_splash_3.Bounds = new Rectangle(6, 202, 628, 82);
            transparentLabel_progressbar.Bounds = new Rectangle(60,300,520,40);
            ProgStart_progressBar.Bounds = new Rectangle(60, 350, 520, 40);


            transparentLabel_splash_1.Text = Program.Texte.GetString("main_frm_pruefderaete_name_str");

            transparentLabel_splash_2.Text = Program.Texte.GetString("splash_frm_str_label_splash_2");

            transparentLabel_splash_3.Text = "Version 0.01";

            transparentLabel_progressbar.Text = Program.Texte.GetString("splash_frm_str_label_progressbar");
            
            // Range 1..15 with start at 1, so fourteen IncProgressBar calls fill the bar; the
            // caller's step count must match Maximum.
            ProgStart_progressBar.Minimum = 1;
            ProgStart_progressBar.Maximum = 15;
            ProgStart_progressBar.Value = 1;
            ProgStart_progressBar.Visible = true;
        }

        /// <summary>
        /// Dispose(false) here runs on the finalizer thread, so managed controls are not
        /// touched from there.
        /// </summary>
        ~Splash()
        {
            // Because the splash screen holds onto some unmanaged resources 
            // that will not get released on their own, you must use a destructor 
            // to release the resources.  Only screens that stay open for the 
            // duration of your application, like the main window of your 
            // application, should use a destructor to release resources.  
            // Screens that may be opened and closed multiple times should 
            // release their resources limited Dispose function below.
            Dispose(false);
        }

        
        /// <summary>
        /// Paints the gradient into an off-screen bitmap first and copies it in one DrawImage, so
        /// the background appears at once instead of being drawn in steps.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Bitmap buffer = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(buffer);
            GradientFill.Fill(g, ClientRectangle, Color.White,
                                                Color.DarkGray, GradientFill.FillDirection.ToRight);
            e.Graphics.DrawImage(buffer, 0, 0);
            g.Dispose();
            buffer.Dispose();
        }

        
        /// <summary>
        /// Stops at Maximum, so extra calls leave the bar full instead of setting Value out of
        /// range, which ProgressBar rejects with an exception.
        /// </summary>
        public void IncProgressBar()
        {
            if (ProgStart_progressBar.Value < ProgStart_progressBar.Maximum)
            ProgStart_progressBar.Value += 1;
        }


        private static bool exitFlag = false;


        /// <summary>
        /// Keeps the UI thread pumping messages until exitFlag becomes true; with nothing setting
        /// it, this never returns.
        /// </summary>
        private void delay()
        {
            while (exitFlag == false)
            {
                // Allow UI messages to be processed.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
