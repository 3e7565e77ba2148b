namespace NorvoRio
{
    partial class Splash
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.ProgStart_progressBar = new System.Windows.Forms.ProgressBar();
            this.transparentLabel_progressbar = new TransparentLabel();
            this.transparentLabel_splash_3 = new TransparentLabel();
            this.transparentLabel_splash_2 = new TransparentLabel();
            this.transparentLabel_splash_1 = new TransparentLabel();
            this.SuspendLayout();
            // 
            // ProgStart_progressBar
            // 
            resources.ApplyResources(this.ProgStart_progressBar, "ProgStart_progressBar");
            this.ProgStart_progressBar.Name = "ProgStart_progressBar";
            // 
            // transparentLabel_progressbar
            // 
            resources.ApplyResources(this.transparentLabel_progressbar, "transparentLabel_progressbar");
            this.transparentLabel_progressbar.Name = "transparentLabel_progressbar";
            this.transparentLabel_progressbar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // transparentLabel_splash_3
            // 
            resources.ApplyResources(this.transparentLabel_splash_3, "transparentLabel_splash_3");
            this.transparentLabel_splash_3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.transparentLabel_splash_3.Name = "transparentLabel_splash_3";
            this.transparentLabel_splash_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // transparentLabel_splash_2
            // 
            resources.ApplyResources(this.transparentLabel_splash_2, "transparentLabel_splash_2");
            this.transparentLabel_splash_2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.transparentLabel_splash_2.Name = "transparentLabel_splash_2";
            this.transparentLabel_splash_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // transparentLabel_splash_1
            // 
            resources.ApplyResources(this.transparentLabel_splash_1, "transparentLabel_splash_1");
            this.transparentLabel_splash_1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.transparentLabel_splash_1.Name = "transparentLabel_splash_1";
            this.transparentLabel_splash_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel_progressbar);
            this.Controls.Add(this.transparentLabel_splash_3);
            this.Controls.Add(this.transparentLabel_splash_2);
            this.Controls.Add(this.transparentLabel_splash_1);
            this.Controls.Add(this.ProgStart_progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ProgressBar ProgStart_progressBar;
        private TransparentLabel transparentLabel_splash_1;
        private TransparentLabel transparentLabel_splash_2;
        private TransparentLabel transparentLabel_progressbar;
        private TransparentLabel transparentLabel_splash_3;
    }
}
