/*
 * Shows a dialog for setting the device's local date and time through SetLocalTime in Coredll. The
 * constructor sizes the form relative to the primary screen, splits the bottom panel between two
 * buttons and loads the texts from Program.Texte. On save, the date part of one picker and the
 * time part of the other are joined into a single DateTime and written to the system clock; both
 * buttons then end the dialog with DialogResult.Abort.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;

namespace NorvoRio
{
    public class DatumZeitForm : Form
    {
        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME structure, eight 16-bit fields in this order; it is passed
        /// by reference to native code, so fields must not be reordered or resized.
        /// </summary>
        private struct str_Zeit
        {
            public Int16 Jahr;
            public Int16 Monat;
            public Int16 TagInDerWoche;
            public Int16 Tag;
            public Int16 Stunde;
            public Int16 Minute;
            public Int16 Sekunde;
            public Int16 Millisekunde;
        }

        private DateTimePicker dateTimePicker_uhrzeit;
        private DateTimePicker dateTimePicker_datum;
        private Panel panelKeySetup;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;
        private TransparentLabel transparentLabel_datum;
        private TransparentLabel transparentLabel_uhrzeit;

        [DllImport("Coredll", SetLastError = true)]
        private static extern void GetLocalTime(ref str_Zeit SystemZeit);
        [DllImport("Coredll", SetLastError = true)]
        private static extern uint SetLocalTime(ref str_Zeit SystemZeit);

        private int prscreen_width = Screen.PrimaryScreen.Bounds.Width;
        private int prscreen_height = Screen.PrimaryScreen.Bounds.Height;

        private System.ComponentModel.IContainer components = null;

        public DatumZeitForm()
        {
            InitializeComponent();
            // Example on a 640x480 screen: width 640 - 160 = 480, height 480 - 160 = 320, left 80,
            // top 48.
            this.Width = prscreen_width - (prscreen_width / 4); this.Height = prscreen_height - (prscreen_height / 3);
            this.Left = prscreen_width / 8; this.Top = prscreen_height / 10;
            // The button strip is 48 pixels high along the bottom edge; back takes the left half
            // and save starts at back's right edge.
            panelKeySetup.Bounds = new Rectangle(0, this.Height - 48, this.Width, 48);
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, this.Width / 2, 48);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor; gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");
            gradientFilledButton_save.Bounds = new Rectangle(gradientFilledButton_back.Width, 0, this.Width / 2, 48);
            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor; gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");
            this.Text = Program.Texte.GetString("datunZeit_frm_str");
            transparentLabel_datum.Text = Program.Texte.GetString("datumZeit_frm_label_datum_str");
            transparentLabel_uhrzeit.Text = Program.Texte.GetString("datumZeit_frm_label_uhrzeit_str");
            transparentLabel_datum.Visible = true;
            transparentLabel_uhrzeit.Visible = true;

        }
        /// <summary>
        /// The finalizer path passes false, so components is not disposed there, only the base
        /// form.
        /// </summary>
        ~DatumZeitForm()
        {
            Dispose(false);
        }

        private void DatumZeitForm_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws the gradient into an offscreen bitmap and copies it in one DrawImage call, so the
        /// background appears in one step; the bitmap is sized to the whole form while the gradient
        /// covers the client area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Bitmap buffer = new Bitmap(this.Width, this.Height);
            Graphics bufferGraphics = Graphics.FromImage(buffer);
            GradientFill.Fill(bufferGraphics, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.Horizontal);
            e.Graphics.DrawImage(buffer, 0, 0);
            bufferGraphics.Dispose();
            buffer.Dispose();

        }

        public DateTime LeseSystemzeit()
        {
            str_Zeit Zeit = new str_Zeit();
            GetLocalTime(ref Zeit);
            return (DateTime.Now);
        }

        public void SetzeSystemzeit(DateTime NeueZeit)
        {
            str_Zeit sZeit = new str_Zeit();
            sZeit.Jahr = (Int16)NeueZeit.Year;
            sZeit.Monat = (Int16)NeueZeit.Month;
            // DayOfWeek counts Sunday as 0, which is the numbering SYSTEMTIME uses for its
            // day-of-week field.
            sZeit.TagInDerWoche = (Int16)NeueZeit.DayOfWeek;
            sZeit.Tag = (Int16)NeueZeit.Day;
            sZeit.Stunde = (Int16)NeueZeit.Hour;
            sZeit.Minute = (Int16)NeueZeit.Minute;
            sZeit.Sekunde = (Int16)NeueZeit.Second;
            sZeit.Millisekunde = (Int16)NeueZeit.Millisecond;
            SetLocalTime(ref sZeit);
            
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // Midnight of the chosen day plus the time picker's time of day; a time of 14:30:00
            // gives the chosen day at 14:30:00.
            SetzeSystemzeit(dateTimePicker_datum.Value.Date + dateTimePicker_uhrzeit.Value.TimeOfDay);
            DialogResult = DialogResult.Abort;
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a 478x295 client area; the constructor overrides the form size and
        /// button bounds after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimePicker_uhrzeit = new DateTimePicker();
            this.dateTimePicker_datum = new DateTimePicker();
            this.panelKeySetup = new Panel();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.transparentLabel_uhrzeit = new TransparentLabel();
            this.transparentLabel_datum = new TransparentLabel();
            this.panelKeySetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker_uhrzeit
            // 
            this.dateTimePicker_uhrzeit.Font = new Font("Arial", 28F, FontStyle.Bold);
            this.dateTimePicker_uhrzeit.Format = DateTimePickerFormat.Time;
            this.dateTimePicker_uhrzeit.Location = new Point(82, 152);
            this.dateTimePicker_uhrzeit.Name = "dateTimePicker_uhrzeit";
            this.dateTimePicker_uhrzeit.ShowUpDown = true;
            this.dateTimePicker_uhrzeit.Size = new Size(320, 50);
            this.dateTimePicker_uhrzeit.TabIndex = 1;
            // 
            // dateTimePicker_datum
            // 
            this.dateTimePicker_datum.CalendarFont = new Font("Arial", 28F, FontStyle.Bold);
            this.dateTimePicker_datum.Font = new Font("Arial", 28F, FontStyle.Bold);
            this.dateTimePicker_datum.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_datum.Location = new Point(82, 43);
            this.dateTimePicker_datum.Name = "dateTimePicker_datum";
            this.dateTimePicker_datum.ShowUpDown = true;
            this.dateTimePicker_datum.Size = new Size(320, 50);
            this.dateTimePicker_datum.TabIndex = 0;
            // 
            // panelKeySetup
            // 
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_save);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_back);
            this.panelKeySetup.Dock = DockStyle.Bottom;
            this.panelKeySetup.Location = new Point(0, 247);
            this.panelKeySetup.Name = "panelKeySetup";
            this.panelKeySetup.Size = new Size(478, 48);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = Color.Green;
            this.gradientFilledButton_save.Font = new Font("Arial", 18F, FontStyle.Bold);
            this.gradientFilledButton_save.Location = new Point(240, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new Size(240, 48);
            this.gradientFilledButton_save.StartColor = Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_save.TabIndex = 3;
            this.gradientFilledButton_save.Text = "Speichern";
            this.gradientFilledButton_save.Click += new EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = Color.Green;
            this.gradientFilledButton_back.Font = new Font("Arial", 18F, FontStyle.Bold);
            this.gradientFilledButton_back.Location = new Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new Size(240, 48);
            this.gradientFilledButton_back.StartColor = Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_back.TabIndex = 2;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new EventHandler(this.button_back_Click);
            // 
            // transparentLabel_uhrzeit
            // 
            this.transparentLabel_uhrzeit.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.transparentLabel_uhrzeit.ForeColor = Color.Black;
            this.transparentLabel_uhrzeit.Location = new Point(82, 120);
            this.transparentLabel_uhrzeit.Name = "transparentLabel_uhrzeit";
            this.transparentLabel_uhrzeit.Size = new Size(320, 30);
            this.transparentLabel_uhrzeit.TabIndex = 12;
            this.transparentLabel_uhrzeit.Text = "Uhrzeit";
            this.transparentLabel_uhrzeit.TextAlign = ContentAlignment.TopCenter;
            // 
            // transparentLabel_datum
            // 
            this.transparentLabel_datum.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.transparentLabel_datum.ForeColor = Color.Black;
            this.transparentLabel_datum.Location = new Point(82, 11);
            this.transparentLabel_datum.Name = "transparentLabel_datum";
            this.transparentLabel_datum.Size = new Size(320, 30);
            this.transparentLabel_datum.TabIndex = 11;
            this.transparentLabel_datum.Text = "Datum";
            this.transparentLabel_datum.TextAlign = ContentAlignment.TopCenter;
            // 
            // DatumZeitForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(478, 295);
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel_uhrzeit);
            this.Controls.Add(this.transparentLabel_datum);
            this.Controls.Add(this.panelKeySetup);
            this.Controls.Add(this.dateTimePicker_uhrzeit);
            this.Controls.Add(this.dateTimePicker_datum);
            this.Font = new Font("Arial", 16F, FontStyle.Regular);
            this.Name = "DatumZeitForm";
            this.Text = "Systemzeit";
            this.Activated += new EventHandler(this.DatumZeitForm_Activated);
            this.panelKeySetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
