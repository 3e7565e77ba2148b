/*
 * Shows a test screen on which each of 32 buttons mirrors one bit of four port bytes (port_d1,
 * port_d5, port_d7 and port_d9) taken from the relay record in MainForm.myDaten, and lets the user
 * send a command for that relay. SetRelaysButton issues a read on MainForm.myMessPort and then
 * paints each button Lime for a set bit or Red for a clear one. It runs once from the constructor
 * and twice around every relay click: once before the command and once after it. Every relay
 * button goes to one shared click handler, which picks a command number from the button's Name and
 * sends value 1 or 0 depending on the colour just refreshed. The back button sets
 * DialogResult.Cancel, which hides the form and returns Cancel from ShowDialog when it was shown
 * modally.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NorvoRio
{
    /// <summary>
    /// Zusammenfassung für Geräte_Test_Form.
    /// </summary>
    public class Geräte_Test_Form : Form
    {
        
        private MainMenu mainMenu1;
        /// <summary>
        /// Holds the four port columns, each made of one heading label and eight relay buttons in
        /// two columns of four.
        /// </summary>
        private Panel panel_test;
        /// <summary>
        /// Bottom strip whose only child is the back button; the constructor resizes it to span the
        /// full form width.
        /// </summary>
        private Panel panelKey;
        /// <summary>
        /// Gradient button whose colours and caption are replaced in the constructor, so the
        /// designer's green gradient and German caption never show at run time.
        /// </summary>
        private GradientFilledButton gradientFilledButton_back;
        /// <summary>
        /// Relay buttons: each field's bit and command number come from its Name in SetRelaysButton
        /// and button_realays_Click, not from its place in this list or from the digits alone.
        /// </summary>
        private Button button_k2;
        private Button button_k1;
        private Button button_k7;
        private Button button_k27;
        private Button button_k5;
        private Button button_k3;
        private Button button_k4;
        /// <summary>
        /// Column headings reading Port D1, D5, D7 and D9; they are only captions and no code
        /// changes them after InitializeComponent.
        /// </summary>
        private Label label_d1;
        private Button button_k6;
        private Label label_d5;
        private Button button_k26;
        private Button button_k29;
        private Button button_k33;
        private Button button_k18;
        private Button button_k16;
        private Button button_k25;
        private Button button_k15;
        private Button button_k35;
        private Label label_d9;
        private Button button_k23;
        private Button button_k12;
        private Button button_k34;
        private Button button_k14;
        private Button button_k22;
        private Button button_k11;
        private Button button_k19;
        private Button button_k8;
        private Label label_d7;
        private Button button_k9;
        private Button button_k17;
        private Button button_k21;
        private Button button_k30;
        private Button button_k32;
        private Button button_k31;
        private Button button_k24;
        private Button button_k20;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer layout, then replaces its sizes with a fixed 640 by 480 layout and
        /// paints every button from a live read, so no button keeps the designer's default Lime.
        /// </summary>
        public Geräte_Test_Form()
        {
            //
            // Erforderlich für Windows Form-Designer-Unterstützung
            //
            InitializeComponent();
            // These sizes replace the designer's ClientSize of 485 by 307; the bounds set next are
            // laid out for this 640-wide, 480-high frame.
            this.Width = 640;
            this.Height = 480;
            // The key strip starts at y 408 and is 72 high, so it ends at 480, the form height
            // just set; the back button then fills that whole strip from its own top-left corner.
            this.panelKey.Bounds = new Rectangle(0, 408, 640, 72);
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 640, 72);
            // Colours and caption come from Konstanten and the Program.Texte lookup for
            // "button_back_str", replacing the designer's values set in InitializeComponent.
            this.gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            this.gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            this.gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");
            // The relay panel takes the top 384 pixels from the origin instead of the designer's
            // offset of 14,3, leaving a 24-pixel band between 384 and the key strip at 408.
            this.panel_test.Bounds = new Rectangle(0, 0, 640, 384);
            // Must come after InitializeComponent, because it sets BackColor on the button fields
            // that method creates.
            SetRelaysButton();
        }

        /// <summary>
        /// Each port byte drives eight buttons: bit values 1, 2, 4 and 8 colour that port's left
        /// button column from top to bottom, and 16, 32, 64 and 128 its right column. For example,
        /// port_d1 = 5 sets bits 1 and 4, so button_k6 and button_k1 turn Lime and the six other D1
        /// buttons turn Red. Every button is coloured on each call, since each switch has a default
        /// branch.
        /// </summary>
        private void SetRelaysButton()
        {
            // The read is issued before GetRelaysDat is called, so the colours show the record as
            // it stands after this read; the value 112 here is the same one passed in every
            // SendSteuerComand call below.
            MainForm.myMessPort.ReadDaten(false, 112, 8388608ul);
            // Only port_d1, port_d5, port_d7 and port_d9 of this record are used, and of each only
            // the low eight bits.
            RelaysDat r = MainForm.myDaten.GetRelaysDat();

            // Each mask keeps a single bit, so the switch has just two outcomes: the mask value
            // itself gives Lime, and zero falls to the default and gives Red.
            switch ((r.port_d1 & 1))
            {
                case 1:
                    button_k6.BackColor = Color.Lime;
                    break;
                default:
                    button_k6.BackColor = Color.Red;
                    break;
            }
            // Bit 2 of port_d1 drives button_k7, the second button from the top in the left D1
            // column at y 131.
            switch ((r.port_d1 & 2))
            {
                case 2:
                    button_k7.BackColor = Color.Lime;
                    break;
                default:
                    button_k7.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d1 & 4))
            {
                case 4:
                    button_k1.BackColor = Color.Lime;
                    break;
                default:
                    button_k1.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d1 & 8))
            {
                case 8:
                    button_k2.BackColor = Color.Lime;
                    break;
                default:
                    button_k2.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d1 & 16))
            {
                case 16:
                    button_k3.BackColor = Color.Lime;
                    break;
                default:
                    button_k3.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d1 & 32))
            {
                case 32:
                    button_k4.BackColor = Color.Lime;
                    break;
                default:
                    button_k4.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d1 & 64))
            {
                case 64:
                    button_k5.BackColor = Color.Lime;
                    break;
                default:
                    button_k5.BackColor = Color.Red;
                    break;
            }
            // Bit 128 of port_d1 lights button_k27, whose caption is K36 and which sends command
            // 36, so its field name does not match its relay number.
            switch ((r.port_d1 & 128))
            {
                case 128:
                    button_k27.BackColor = Color.Lime;
                    break;
                default:
                    button_k27.BackColor = Color.Red;
                    break;
            }
            
            // Port D5 column, placed at x 165 and 240 in the designer layout, with the same bit
            // order as D1.
            switch ((r.port_d5 & 1))
            {
                case 1:
                    button_k35.BackColor = Color.Lime;
                    break;
                default:
                    button_k35.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d5 & 2))
            {
                case 2:
                    button_k15.BackColor = Color.Lime;
                    break;
                default:
                    button_k15.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d5 & 4))
            {
                case 4:
                    button_k25.BackColor = Color.Lime;
                    break;
                default:
                    button_k25.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d5 & 8))
            {
                case 8:
                    button_k16.BackColor = Color.Lime;
                    break;
                default:
                    button_k16.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d5 & 16))
            {
                case 16:
                    button_k18.BackColor = Color.Lime;
                    break;
                default:
                    button_k18.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d5 & 32))
            {
                case 32:
                    button_k26.BackColor = Color.Lime;
                    break;
                default:
                    button_k26.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d5 & 64))
            {
                case 64:
                    button_k33.BackColor = Color.Lime;
                    break;
                default:
                    button_k33.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d5 & 128))
            {
                case 128:
                    button_k29.BackColor = Color.Lime;
                    break;
                default:
                    button_k29.BackColor = Color.Red;
                    break;
            }

            // Port D7 column at x 322 and 397; bit 32 here drives button_k9, captioned K9/10,
            // which sends command 9.
            switch ((r.port_d7 & 1))
            {
                case 1:
                    button_k20.BackColor = Color.Lime;
                    break;
                default:
                    button_k20.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d7 & 2))
            {
                case 2:
                    button_k24.BackColor = Color.Lime;
                    break;
                default:
                    button_k24.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d7 & 4))
            {
                case 4:
                    button_k31.BackColor = Color.Lime;
                    break;
                default:
                    button_k31.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d7 & 8))
            {
                case 8:
                    button_k32.BackColor = Color.Lime;
                    break;
                default:
                    button_k32.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d7 & 16))
            {
                case 16:
                    button_k30.BackColor = Color.Lime;
                    break;
                default:
                    button_k30.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d7 & 32))
            {
                case 32:
                    button_k9.BackColor = Color.Lime;
                    break;
                default:
                    button_k9.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d7 & 64))
            {
                case 64:
                    button_k21.BackColor = Color.Lime;
                    break;
                default:
                    button_k21.BackColor = Color.Red;
                    break;
            }
            // Bit 128 of port_d7 drives button_k17, the bottom button of the right D7 column at y
            // 303.
            switch ((r.port_d7 & 128))
            {
                case 128:
                    button_k17.BackColor = Color.Lime;
                    break;
                default:
                    button_k17.BackColor = Color.Red;
                    break;
            }
            // Port D9 column, the rightmost pair at x 479 and 554, again with bits 1 to 8 on the
            // left and 16 to 128 on the right.
            switch ((r.port_d9 & 1))
            {
                case 1:
                    button_k8.BackColor = Color.Lime;
                    break;
                default:
                    button_k8.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d9 & 2))
            {
                case 2:
                    button_k19.BackColor = Color.Lime;
                    break;
                default:
                    button_k19.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d9 & 4))
            {
                case 4:
                    button_k11.BackColor = Color.Lime;
                    break;
                default:
                    button_k11.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d9 & 8))
            {
                case 8:
                    button_k22.BackColor = Color.Lime;
                    break;
                default:
                    button_k22.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d9 & 16))
            {
                case 16:
                    button_k14.BackColor = Color.Lime;
                    break;
                default:
                    button_k14.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d9 & 32))
            {
                case 32:
                    button_k23.BackColor = Color.Lime;
                    break;
                default:
                    button_k23.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d9 & 64))
            {
                case 64:
                    button_k34.BackColor = Color.Lime;
                    break;
                default:
                    button_k34.BackColor = Color.Red;
                    break;
            }
            switch ((r.port_d9 & 128))
            {
                case 128:
                    button_k12.BackColor = Color.Lime;
                    break;
                default:
                    button_k12.BackColor = Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog hides it and makes ShowDialog
        /// return Cancel; the assignment returns at once, so the button is enabled again straight
        /// after.
        /// </summary>
        private void gradientFilledButton_back_Click(object sender, EventArgs e)
        {
            this.gradientFilledButton_back.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
            this.gradientFilledButton_back.Enabled = true;
        }

        /// <summary>
        /// Shared Click handler for all 32 relay buttons. The sender's Name, not its Text, selects
        /// the command number, so a button whose Name matches no case only gets its colours
        /// refreshed and sends nothing.
        /// </summary>
        private void button_realays_Click(object sender, EventArgs e)
        {
            // The cast holds because InitializeComponent wires this handler only to Button
            // controls.
            Button button = (Button)sender;
            bool send_ok = false;
            // The button stays disabled while the first read, the command and the second read run,
            // and is enabled again at the end.
            button.Enabled = false;

            // Refreshing first means the choice below uses the relay state as just read, not a
            // colour left over from an earlier paint.
            SetRelaysButton();
            
            // A Lime button, meaning its bit is set, sends value 1, and a Red one sends 0, with
            // the same command number in both branches; for example, a Lime button_k15 sends (112,
            // 15, 1) and a Red one sends (112, 15, 0).
            if (button.BackColor == Color.Lime)
            switch (button.Name)
            {
                // Command numbers equal the digits in the Name in every case except button_k27,
                // which sends 36.
                case "button_k6": 
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 6, 1);
                    break;
                case "button_k7":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 7, 1);
                    break;
                case "button_k1":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 1, 1);
                    break;
                case "button_k2":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 2, 1);
                    break;
                case "button_k3":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 3, 1);
                    break;
                case "button_k4":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 4, 1);
                    break;
                case "button_k5":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 5, 1);
                    break;
                case "button_k27":
                    // 36, not 27; this matches the K36 caption the designer gives this button.
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 36, 1);
                    break;
                case "button_k35":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 35, 1);
                    break;
                case "button_k15":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 15, 1);
                    break;
                case "button_k25":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 25, 1);
                    break;
                case "button_k16":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 16, 1);
                    break;
                case "button_k18":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 18, 1);
                    break;
                case "button_k26":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 26, 1);
                    break;
                case "button_k33":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 33, 1);
                    break;
                case "button_k29":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 29, 1);
                    break;
                case "button_k20":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 20, 1);
                    break;
                case "button_k24":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 24, 1);
                    break;
                case "button_k31":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 31, 1);
                    break;
                case "button_k32":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 32, 1);
                    break;
                case "button_k30":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 30, 1);
                    break;
                case "button_k9":
                    // button_k9 is captioned K9/10 but sends only command 9.
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 9, 1);
                    break;
                case "button_k21":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 21, 1);
                    break;
                case "button_k17":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 17, 1);
                    break;
                case "button_k8":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 8, 1);
                    break;
                case "button_k19":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 19, 1);
                    break;
                case "button_k11":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 11, 1);
                    break;
                case "button_k22":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 22, 1);
                    break;
                case "button_k14":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 14, 1);
                    break;
                case "button_k23":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 23, 1);
                    break;
                case "button_k34":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 34, 1);
                    break;
                case "button_k12":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 12, 1);
                    break;

            }
            else
            switch (button.Name)
            {
                // Mirror of the switch above with value 0; a changed command number must be
                // changed in both switches, or the two values of one relay go to different
                // numbers.
                case "button_k6":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 6, 0);
                    break;
                case "button_k7":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 7, 0);
                    break;
                case "button_k1":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 1, 0);
                    break;
                case "button_k2":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 2, 0);
                    break;
                case "button_k3":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 3, 0);
                    break;
                case "button_k4":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 4, 0);
                    break;
                case "button_k5":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 5, 0);
                    break;
                case "button_k27":
                    // Again 36 for button_k27, matching the first switch.
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 36, 0);
                    break;
                case "button_k35":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 35, 0);
                    break;
                case "button_k15":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 15, 0);
                    break;
                case "button_k25":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 25, 0);
                    break;
                case "button_k16":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 16, 0);
                    break;
                case "button_k18":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 18, 0);
                    break;
                case "button_k26":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 26, 0);
                    break;
                case "button_k33":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 33, 0);
                    break;
                case "button_k29":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 29, 0);
                    break;
                case "button_k20":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 20, 0);
                    break;
                case "button_k24":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 24, 0);
                    break;
                case "button_k31":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 31, 0);
                    break;
                case "button_k32":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 32, 0);
                    break;
                case "button_k30":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 30, 0);
                    break;
                case "button_k9":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 9, 0);
                    break;
                case "button_k21":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 21, 0);
                    break;
                case "button_k17":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 17, 0);
                    break;
                case "button_k8":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 8, 0);
                    break;
                case "button_k19":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 19, 0);
                    break;
                case "button_k11":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 11, 0);
                    break;
                case "button_k22":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 22, 0);
                    break;
                case "button_k14":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 14, 0);
                    break;
                case "button_k23":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 23, 0);
                    break;
                case "button_k34":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 34, 0);
                    break;
                case "button_k12":
                    send_ok = MainForm.myMessPort.SendSteuerComand(112, 12, 0);
                    break;
            }
            // Repaints every button from a fresh read, so the clicked button shows the state read
            // after the command instead of an assumed new state.
            SetRelaysButton();
            // Enabled again only after the repaint, so the button becomes clickable showing its
            // updated colour.
            button.Enabled = true;
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed resources are released only on the disposing path; the finalizer path skips
            // straight to base.Dispose.
            if( disposing )
            {
                if (components != null) 
				{
					components.Dispose();
				}
			}
			// Called on both paths so Form can release its own window and child controls.
			base.Dispose( disposing );
		}


		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel_test = new System.Windows.Forms.Panel();
            this.label_d9 = new System.Windows.Forms.Label();
            this.button_k23 = new System.Windows.Forms.Button();
            this.button_k12 = new System.Windows.Forms.Button();
            this.button_k34 = new System.Windows.Forms.Button();
            this.button_k14 = new System.Windows.Forms.Button();
            this.button_k22 = new System.Windows.Forms.Button();
            this.button_k11 = new System.Windows.Forms.Button();
            this.button_k19 = new System.Windows.Forms.Button();
            this.button_k8 = new System.Windows.Forms.Button();
            this.label_d7 = new System.Windows.Forms.Label();
            this.button_k9 = new System.Windows.Forms.Button();
            this.button_k17 = new System.Windows.Forms.Button();
            this.button_k21 = new System.Windows.Forms.Button();
            this.button_k30 = new System.Windows.Forms.Button();
            this.button_k32 = new System.Windows.Forms.Button();
            this.button_k31 = new System.Windows.Forms.Button();
            this.button_k24 = new System.Windows.Forms.Button();
            this.button_k20 = new System.Windows.Forms.Button();
            this.label_d5 = new System.Windows.Forms.Label();
            this.button_k26 = new System.Windows.Forms.Button();
            this.button_k29 = new System.Windows.Forms.Button();
            this.button_k33 = new System.Windows.Forms.Button();
            this.button_k18 = new System.Windows.Forms.Button();
            this.button_k16 = new System.Windows.Forms.Button();
            this.button_k25 = new System.Windows.Forms.Button();
            this.button_k15 = new System.Windows.Forms.Button();
            this.button_k35 = new System.Windows.Forms.Button();
            this.label_d1 = new System.Windows.Forms.Label();
            this.button_k4 = new System.Windows.Forms.Button();
            this.button_k27 = new System.Windows.Forms.Button();
            this.button_k5 = new System.Windows.Forms.Button();
            this.button_k3 = new System.Windows.Forms.Button();
            this.button_k2 = new System.Windows.Forms.Button();
            this.button_k1 = new System.Windows.Forms.Button();
            this.button_k7 = new System.Windows.Forms.Button();
            this.button_k6 = new System.Windows.Forms.Button();
            this.panelKey = new System.Windows.Forms.Panel();
            this.gradientFilledButton_back = new NorvoRio.GradientFilledButton();
            this.panel_test.SuspendLayout();
            this.panelKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_test
            // 
            this.panel_test.Controls.Add(this.label_d9);
            this.panel_test.Controls.Add(this.button_k23);
            this.panel_test.Controls.Add(this.button_k12);
            this.panel_test.Controls.Add(this.button_k34);
            this.panel_test.Controls.Add(this.button_k14);
            this.panel_test.Controls.Add(this.button_k22);
            this.panel_test.Controls.Add(this.button_k11);
            this.panel_test.Controls.Add(this.button_k19);
            this.panel_test.Controls.Add(this.button_k8);
            this.panel_test.Controls.Add(this.label_d7);
            this.panel_test.Controls.Add(this.button_k9);
            this.panel_test.Controls.Add(this.button_k17);
            this.panel_test.Controls.Add(this.button_k21);
            this.panel_test.Controls.Add(this.button_k30);
            this.panel_test.Controls.Add(this.button_k32);
            this.panel_test.Controls.Add(this.button_k31);
            this.panel_test.Controls.Add(this.button_k24);
            this.panel_test.Controls.Add(this.button_k20);
            this.panel_test.Controls.Add(this.label_d5);
            this.panel_test.Controls.Add(this.button_k26);
            this.panel_test.Controls.Add(this.button_k29);
            this.panel_test.Controls.Add(this.button_k33);
            this.panel_test.Controls.Add(this.button_k18);
            this.panel_test.Controls.Add(this.button_k16);
            this.panel_test.Controls.Add(this.button_k25);
            this.panel_test.Controls.Add(this.button_k15);
            this.panel_test.Controls.Add(this.button_k35);
            this.panel_test.Controls.Add(this.label_d1);
            this.panel_test.Controls.Add(this.button_k4);
            this.panel_test.Controls.Add(this.button_k27);
            this.panel_test.Controls.Add(this.button_k5);
            this.panel_test.Controls.Add(this.button_k3);
            this.panel_test.Controls.Add(this.button_k2);
            this.panel_test.Controls.Add(this.button_k1);
            this.panel_test.Controls.Add(this.button_k7);
            this.panel_test.Controls.Add(this.button_k6);
            this.panel_test.Location = new System.Drawing.Point(14, 3);
            this.panel_test.Name = "panel_test";
            this.panel_test.Size = new System.Drawing.Size(640, 384);
            // 
            // label_d9
            // 
            this.label_d9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_d9.Location = new System.Drawing.Point(477, 5);
            this.label_d9.Name = "label_d9";
            this.label_d9.Size = new System.Drawing.Size(136, 20);
            this.label_d9.Text = "Port D9";
            this.label_d9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_k23
            // 
            this.button_k23.BackColor = System.Drawing.Color.Lime;
            this.button_k23.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k23.Location = new System.Drawing.Point(554, 131);
            this.button_k23.Name = "button_k23";
            this.button_k23.Size = new System.Drawing.Size(65, 50);
            this.button_k23.TabIndex = 36;
            this.button_k23.Text = "K23";
            this.button_k23.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k12
            // 
            this.button_k12.BackColor = System.Drawing.Color.Lime;
            this.button_k12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k12.Location = new System.Drawing.Point(554, 303);
            this.button_k12.Name = "button_k12";
            this.button_k12.Size = new System.Drawing.Size(65, 50);
            this.button_k12.TabIndex = 38;
            this.button_k12.Text = "K12";
            this.button_k12.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k34
            // 
            this.button_k34.BackColor = System.Drawing.Color.Lime;
            this.button_k34.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k34.Location = new System.Drawing.Point(554, 217);
            this.button_k34.Name = "button_k34";
            this.button_k34.Size = new System.Drawing.Size(65, 50);
            this.button_k34.TabIndex = 37;
            this.button_k34.Text = "K34";
            this.button_k34.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k14
            // 
            this.button_k14.BackColor = System.Drawing.Color.Lime;
            this.button_k14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k14.Location = new System.Drawing.Point(554, 45);
            this.button_k14.Name = "button_k14";
            this.button_k14.Size = new System.Drawing.Size(65, 50);
            this.button_k14.TabIndex = 35;
            this.button_k14.Text = "K14";
            this.button_k14.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k22
            // 
            this.button_k22.BackColor = System.Drawing.Color.Lime;
            this.button_k22.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k22.Location = new System.Drawing.Point(479, 303);
            this.button_k22.Name = "button_k22";
            this.button_k22.Size = new System.Drawing.Size(65, 50);
            this.button_k22.TabIndex = 34;
            this.button_k22.Text = "K22";
            this.button_k22.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k11
            // 
            this.button_k11.BackColor = System.Drawing.Color.Lime;
            this.button_k11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k11.Location = new System.Drawing.Point(479, 217);
            this.button_k11.Name = "button_k11";
            this.button_k11.Size = new System.Drawing.Size(65, 50);
            this.button_k11.TabIndex = 33;
            this.button_k11.Text = "K11";
            this.button_k11.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k19
            // 
            this.button_k19.BackColor = System.Drawing.Color.Lime;
            this.button_k19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k19.Location = new System.Drawing.Point(479, 131);
            this.button_k19.Name = "button_k19";
            this.button_k19.Size = new System.Drawing.Size(65, 50);
            this.button_k19.TabIndex = 32;
            this.button_k19.Text = "K19";
            this.button_k19.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k8
            // 
            this.button_k8.BackColor = System.Drawing.Color.Lime;
            this.button_k8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k8.Location = new System.Drawing.Point(479, 45);
            this.button_k8.Name = "button_k8";
            this.button_k8.Size = new System.Drawing.Size(65, 50);
            this.button_k8.TabIndex = 31;
            this.button_k8.Text = "K8";
            this.button_k8.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // label_d7
            // 
            this.label_d7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_d7.Location = new System.Drawing.Point(323, 5);
            this.label_d7.Name = "label_d7";
            this.label_d7.Size = new System.Drawing.Size(136, 20);
            this.label_d7.Text = "Port D7";
            this.label_d7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_k9
            // 
            this.button_k9.BackColor = System.Drawing.Color.Lime;
            this.button_k9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k9.Location = new System.Drawing.Point(397, 131);
            this.button_k9.Name = "button_k9";
            this.button_k9.Size = new System.Drawing.Size(65, 50);
            this.button_k9.TabIndex = 26;
            this.button_k9.Text = "K9/10";
            this.button_k9.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k17
            // 
            this.button_k17.BackColor = System.Drawing.Color.Lime;
            this.button_k17.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k17.Location = new System.Drawing.Point(397, 303);
            this.button_k17.Name = "button_k17";
            this.button_k17.Size = new System.Drawing.Size(65, 50);
            this.button_k17.TabIndex = 28;
            this.button_k17.Text = "K17";
            this.button_k17.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k21
            // 
            this.button_k21.BackColor = System.Drawing.Color.Lime;
            this.button_k21.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k21.Location = new System.Drawing.Point(397, 217);
            this.button_k21.Name = "button_k21";
            this.button_k21.Size = new System.Drawing.Size(65, 50);
            this.button_k21.TabIndex = 27;
            this.button_k21.Text = "K21";
            this.button_k21.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k30
            // 
            this.button_k30.BackColor = System.Drawing.Color.Lime;
            this.button_k30.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k30.Location = new System.Drawing.Point(397, 45);
            this.button_k30.Name = "button_k30";
            this.button_k30.Size = new System.Drawing.Size(65, 50);
            this.button_k30.TabIndex = 25;
            this.button_k30.Text = "K30";
            this.button_k30.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k32
            // 
            this.button_k32.BackColor = System.Drawing.Color.Lime;
            this.button_k32.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k32.Location = new System.Drawing.Point(322, 303);
            this.button_k32.Name = "button_k32";
            this.button_k32.Size = new System.Drawing.Size(65, 50);
            this.button_k32.TabIndex = 24;
            this.button_k32.Text = "K32";
            this.button_k32.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k31
            // 
            this.button_k31.BackColor = System.Drawing.Color.Lime;
            this.button_k31.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k31.Location = new System.Drawing.Point(322, 217);
            this.button_k31.Name = "button_k31";
            this.button_k31.Size = new System.Drawing.Size(65, 50);
            this.button_k31.TabIndex = 23;
            this.button_k31.Text = "K31";
            this.button_k31.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k24
            // 
            this.button_k24.BackColor = System.Drawing.Color.Lime;
            this.button_k24.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k24.Location = new System.Drawing.Point(322, 131);
            this.button_k24.Name = "button_k24";
            this.button_k24.Size = new System.Drawing.Size(65, 50);
            this.button_k24.TabIndex = 22;
            this.button_k24.Text = "K24";
            this.button_k24.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k20
            // 
            this.button_k20.BackColor = System.Drawing.Color.Lime;
            this.button_k20.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k20.Location = new System.Drawing.Point(322, 45);
            this.button_k20.Name = "button_k20";
            this.button_k20.Size = new System.Drawing.Size(65, 50);
            this.button_k20.TabIndex = 21;
            this.button_k20.Text = "K20";
            this.button_k20.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // label_d5
            // 
            this.label_d5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_d5.Location = new System.Drawing.Point(165, 5);
            this.label_d5.Name = "label_d5";
            this.label_d5.Size = new System.Drawing.Size(136, 20);
            this.label_d5.Text = "Port D5";
            this.label_d5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_k26
            // 
            this.button_k26.BackColor = System.Drawing.Color.Lime;
            this.button_k26.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k26.Location = new System.Drawing.Point(240, 131);
            this.button_k26.Name = "button_k26";
            this.button_k26.Size = new System.Drawing.Size(65, 50);
            this.button_k26.TabIndex = 16;
            this.button_k26.Text = "K26";
            this.button_k26.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k29
            // 
            this.button_k29.BackColor = System.Drawing.Color.Lime;
            this.button_k29.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k29.Location = new System.Drawing.Point(240, 303);
            this.button_k29.Name = "button_k29";
            this.button_k29.Size = new System.Drawing.Size(65, 50);
            this.button_k29.TabIndex = 18;
            this.button_k29.Text = "K29";
            this.button_k29.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k33
            // 
            this.button_k33.BackColor = System.Drawing.Color.Lime;
            this.button_k33.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k33.Location = new System.Drawing.Point(240, 217);
            this.button_k33.Name = "button_k33";
            this.button_k33.Size = new System.Drawing.Size(65, 50);
            this.button_k33.TabIndex = 17;
            this.button_k33.Text = "K33";
            this.button_k33.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k18
            // 
            this.button_k18.BackColor = System.Drawing.Color.Lime;
            this.button_k18.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k18.Location = new System.Drawing.Point(240, 45);
            this.button_k18.Name = "button_k18";
            this.button_k18.Size = new System.Drawing.Size(65, 50);
            this.button_k18.TabIndex = 15;
            this.button_k18.Text = "K18";
            this.button_k18.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k16
            // 
            this.button_k16.BackColor = System.Drawing.Color.Lime;
            this.button_k16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k16.Location = new System.Drawing.Point(165, 303);
            this.button_k16.Name = "button_k16";
            this.button_k16.Size = new System.Drawing.Size(65, 50);
            this.button_k16.TabIndex = 14;
            this.button_k16.Text = "K16";
            this.button_k16.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k25
            // 
            this.button_k25.BackColor = System.Drawing.Color.Lime;
            this.button_k25.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k25.Location = new System.Drawing.Point(165, 217);
            this.button_k25.Name = "button_k25";
            this.button_k25.Size = new System.Drawing.Size(65, 50);
            this.button_k25.TabIndex = 13;
            this.button_k25.Text = "K25";
            this.button_k25.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k15
            // 
            this.button_k15.BackColor = System.Drawing.Color.Lime;
            this.button_k15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k15.Location = new System.Drawing.Point(165, 131);
            this.button_k15.Name = "button_k15";
            this.button_k15.Size = new System.Drawing.Size(65, 50);
            this.button_k15.TabIndex = 12;
            this.button_k15.Text = "K15";
            this.button_k15.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k35
            // 
            this.button_k35.BackColor = System.Drawing.Color.Lime;
            this.button_k35.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k35.Location = new System.Drawing.Point(165, 45);
            this.button_k35.Name = "button_k35";
            this.button_k35.Size = new System.Drawing.Size(65, 50);
            this.button_k35.TabIndex = 11;
            this.button_k35.Text = "K35";
            this.button_k35.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // label_d1
            // 
            this.label_d1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label_d1.Location = new System.Drawing.Point(7, 5);
            this.label_d1.Name = "label_d1";
            this.label_d1.Size = new System.Drawing.Size(136, 20);
            this.label_d1.Text = "Port D1";
            this.label_d1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_k4
            // 
            this.button_k4.BackColor = System.Drawing.Color.Lime;
            this.button_k4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k4.Location = new System.Drawing.Point(82, 131);
            this.button_k4.Name = "button_k4";
            this.button_k4.Size = new System.Drawing.Size(65, 50);
            this.button_k4.TabIndex = 6;
            this.button_k4.Text = "K4";
            this.button_k4.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k27
            // 
            this.button_k27.BackColor = System.Drawing.Color.Lime;
            this.button_k27.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k27.Location = new System.Drawing.Point(82, 303);
            this.button_k27.Name = "button_k27";
            this.button_k27.Size = new System.Drawing.Size(65, 50);
            this.button_k27.TabIndex = 7;
            this.button_k27.Text = "K36";
            this.button_k27.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k5
            // 
            this.button_k5.BackColor = System.Drawing.Color.Lime;
            this.button_k5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k5.Location = new System.Drawing.Point(82, 217);
            this.button_k5.Name = "button_k5";
            this.button_k5.Size = new System.Drawing.Size(65, 50);
            this.button_k5.TabIndex = 6;
            this.button_k5.Text = "K5";
            this.button_k5.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k3
            // 
            this.button_k3.BackColor = System.Drawing.Color.Lime;
            this.button_k3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k3.Location = new System.Drawing.Point(82, 45);
            this.button_k3.Name = "button_k3";
            this.button_k3.Size = new System.Drawing.Size(65, 50);
            this.button_k3.TabIndex = 5;
            this.button_k3.Text = "K3";
            this.button_k3.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k2
            // 
            this.button_k2.BackColor = System.Drawing.Color.Lime;
            this.button_k2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k2.Location = new System.Drawing.Point(7, 303);
            this.button_k2.Name = "button_k2";
            this.button_k2.Size = new System.Drawing.Size(65, 50);
            this.button_k2.TabIndex = 4;
            this.button_k2.Text = "K2";
            this.button_k2.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k1
            // 
            this.button_k1.BackColor = System.Drawing.Color.Lime;
            this.button_k1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k1.Location = new System.Drawing.Point(7, 217);
            this.button_k1.Name = "button_k1";
            this.button_k1.Size = new System.Drawing.Size(65, 50);
            this.button_k1.TabIndex = 3;
            this.button_k1.Text = "K1";
            this.button_k1.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k7
            // 
            this.button_k7.BackColor = System.Drawing.Color.Lime;
            this.button_k7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k7.Location = new System.Drawing.Point(7, 131);
            this.button_k7.Name = "button_k7";
            this.button_k7.Size = new System.Drawing.Size(65, 50);
            this.button_k7.TabIndex = 2;
            this.button_k7.Text = "K7";
            this.button_k7.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // button_k6
            // 
            this.button_k6.BackColor = System.Drawing.Color.Lime;
            this.button_k6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button_k6.Location = new System.Drawing.Point(7, 45);
            this.button_k6.Name = "button_k6";
            this.button_k6.Size = new System.Drawing.Size(65, 50);
            this.button_k6.TabIndex = 0;
            this.button_k6.Text = "K6";
            this.button_k6.Click += new System.EventHandler(this.button_realays_Click);
            // 
            // panelKey
            // 
            this.panelKey.Controls.Add(this.gradientFilledButton_back);
            this.panelKey.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKey.Location = new System.Drawing.Point(0, 245);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new System.Drawing.Size(485, 62);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 3);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(640, 70);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_back.TabIndex = 27;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new System.EventHandler(this.gradientFilledButton_back_Click);
            // 
            // Geräte_Test_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(485, 307);
            this.ControlBox = false;
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.panel_test);
            this.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Geräte_Test_Form";
            this.Text = "Geräte_Test_Form";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel_test.ResumeLayout(false);
            this.panelKey.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
   }
}
