/*
 * Shows a full-screen progress dialog that writes new firmware to the measuring controller from a
 * hex file on the storage card. The constructor lays out the labels and progress bar and starts a
 * timer. The timer's first tick stops it, asks for confirmation and runs Flash_MessContr. That
 * method picks the hex file, logs the start, switches the controller into its bootloader and sends
 * the file line by line through Flash_SendeString. The result is reported through DialogResult, OK
 * on success and Abort on refusal or failure, which ends the dialog when it is shown modally. All
 * port traffic goes through MainForm.myMessPort, whose FlashFlag is set while lines are sent and
 * cleared once the attempt ends.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NorvoRio
{
    public class ControllerProgForm : Form
    {
        private TransparentLabel transparentLabel_progressbar;
        public ProgressBar ProgStart_progressBar;
        private System.Windows.Forms.Timer flash_timer;
        private TransparentLabel transparentLabel_warnung;
        private System.ComponentModel.IContainer components = null;

        public ControllerProgForm()
        {
            InitializeComponent();

            // InitializeComponent builds the designer defaults. The lines below replace the texts
            // with localized strings and the designer sizes with fixed bounds for a 640 by 480
            // form.
            this.Text = Program.Texte.GetString("flash_frm_str");
            this.Width = 640;
            this.Height = 480;
            transparentLabel_progressbar.Text = Program.Texte.GetString("flash_frm_str_label_progressbar");
            transparentLabel_warnung.Text = Program.Texte.GetString("flash_frm_str_label_warnung");
            transparentLabel_warnung.Visible = false;
            transparentLabel_warnung.Bounds = new Rectangle(60, 60, 520, 100);
            transparentLabel_progressbar.Bounds = new Rectangle(60, 300, 520, 40);
            ProgStart_progressBar.Bounds = new Rectangle(60, 350, 520, 40);
            // Flash_MessContr later resets Maximum to the hex file's length in bytes and Value to
            // 1.
            ProgStart_progressBar.Minimum = 1;
            ProgStart_progressBar.Maximum = 2600;
            ProgStart_progressBar.Value = 1;
            ProgStart_progressBar.Visible = true;
            // The timer's first Tick runs only after the constructor returns and the message loop
            // runs, so the form appears before the confirmation prompt.
            flash_timer.Enabled = true;
        }
        //@@-------Destruktor--------------------------------------------------------------
        //---------------------------------------------------------------------------------
        ~ControllerProgForm()
        {
            // The finalizer runs on the finalizer thread and calls Dispose(false), which leaves
            // managed objects such as child controls and the components container untouched.
            Dispose(false);
        }

        private void ControllerProgForm_Activated(object sender, EventArgs e)
        {
        }

        private void flash_timer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first means the prompt and the long flash run happen only once.
            flash_timer.Enabled = false;

            // The default button is No, so pressing Enter without choosing does not start
            // flashing.
            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_35"),
                                       Program.Texte.GetString("msg_str_caption_2"),
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                transparentLabel_warnung.Visible = true;
                // DoEvents lets the warning label paint before Flash_MessContr blocks the UI
                // thread.
                Application.DoEvents();
                if (Flash_MessContr())
                {
                    transparentLabel_warnung.Visible = false;
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_40"),
                        Program.Texte.GetString("msg_str_caption_1"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    Application.DoEvents();
                }
                else
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_41"),
                        Program.Texte.GetString("msg_str_caption_1"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 
                        MessageBoxDefaultButton.Button1);
                    // On success Flash_MessContr has already set DialogResult to OK, so only the
                    // failure path sets it here.
                    DialogResult = DialogResult.Abort;
                }
                // Cleared after both success and failure, since FlashFlag was set while the lines
                // were sent.
                MainForm.myMessPort.FlashFlag = false;
            }
            else
                DialogResult = DialogResult.Abort; // nicht erst timeout aufrufen, sonst wartet man unnötig visuell.
        }

        //@@ Messcontroller flashen @@
        //----------------------------
        private bool Flash_MessContr()
        {
            // ret_flag becomes true only when every line and the closing line have been
            // acknowledged. Every other path returns false, including a missing directory, a
            // failed extension check, a refused retry and an exception.
            bool ret_flag = false;
            bool fehler_occured = false;
            string str;
            string filename = null;

            try
            {
                MainForm.RefreshWatchDog();
                if (Directory.Exists(Konstanten.LW_StorageCard))
                {
                    // If this check fails, the method returns false without showing any message.
                    if (Path.HasExtension(Konstanten.HEX_Path + Konstanten.HEX_Ext))
                    {
                        // Firmware below 2.0 selects the first pair of files, otherwise the second
                        // pair. Within a pair the standard file is preferred over the TN file.
                        if (MainForm.ReadFirmwareVersion() < 2.0f)
                        {
                            if (File.Exists(Konstanten.HEX_File_1))                 // Hex-Datei vorhanden
                                filename = Path.GetFileName(Konstanten.HEX_File_1);
                            else if (File.Exists(Konstanten.HEX_File_TN_1))         // TN Hex-Datei vorhanden
                                filename = Path.GetFileName(Konstanten.HEX_File_TN_1);
                        }
                        else
                        {
                            if (File.Exists(Konstanten.HEX_File_2))                 // Hex-Datei vorhanden
                                filename = Path.GetFileName(Konstanten.HEX_File_2);
                            else if (File.Exists(Konstanten.HEX_File_TN_2))         // TN Hex-Datei vorhanden
                                filename = Path.GetFileName(Konstanten.HEX_File_TN_2);
                        }
                        // Only the file name is kept, and the file is opened below under HEX_Path.
                        // A null name means no candidate file exists and leads to msg_str_64.
                        if (filename != null)
                        {
                            string log_filename = Konstanten.Log_FileName + Konstanten.Log_Ext;
                            string msg = "Update " + filename + "\r\nStart " +
                                                 System.DateTime.Now.ToString() + "\r\n";

                            // A start line is written to two log files, one under AppPathName and
                            // one under HEX_Path. Each file is created when missing, and errors
                            // while creating it are ignored so that logging never stops the
                            // update.
                            if (!File.Exists (Konstanten.AppPathName + log_filename))       // falls Logdatei noch nicht vorhanden ist 
                            {
                                try
                                {
                                    StreamWriter logfile_start = File.CreateText(Konstanten.AppPathName + log_filename);
                                    logfile_start.Write(msg);
                                    logfile_start.Close();
                                }
                                catch (Exception) { }
                            }
                            else
                                MainForm.myTextDatei.Append(Konstanten.AppPathName + log_filename, msg);
                            if (!File.Exists(Konstanten.HEX_Path + log_filename))       // falls Logdatei noch nicht vorhanden ist 
                            {
                                try
                                {
                                    StreamWriter logfile_start = File.CreateText(Konstanten.HEX_Path + log_filename);
                                    logfile_start.Write(msg);
                                    logfile_start.Close();
                                }
                                catch (Exception) { }
                            }
                            else
                                MainForm.myTextDatei.Append(Konstanten.HEX_Path + log_filename, msg);

                            // Command 125 is sent once, before the loop, so a retry resends the
                            // file without sending this command again.
                            MainForm.myMessPort.SendComand(125);       // hole Messcontroller in Bootloader	
                            System.Threading.Thread.Sleep(2000);

                            // Each pass reopens the file and sends it from the first line.
                            // fehler_occured is reset inside the pass, so a retry starts clean.
                            do
                            {
                                StreamReader file_reader_w = new StreamReader(Konstanten.HEX_Path + filename);
                                try
                                {
                                    MainForm.myMessPort.FlashFlag = true;
                                    // The bar's maximum is the file length in bytes, while each
                                    // line adds only its character count without the line ending.
                                    // The bar therefore does not quite reach full.
                                    ProgStart_progressBar.Maximum = (int)file_reader_w.BaseStream.Length;
                                    ProgStart_progressBar.Value = 1;
                                    fehler_occured = false;
                                    while (file_reader_w.Peek() >= 0 && !fehler_occured)
                                    {
                                        MainForm.RefreshWatchDog();
                                        str = file_reader_w.ReadLine();
                                        IncProgressBar(str.Length);
                                        // ReadLine strips the line ending, so CRLF is added back
                                        // before the line is sent.
                                        str = str + "\r\n";
                                        if (Flash_SendeString(str) == false)
                                        {
                                            fehler_occured = true;
                                            break;
                                        }
                                    }
                                    file_reader_w.Close();
                                }
                                finally
                                {
                                    if (file_reader_w != null)
                                        ((IDisposable)file_reader_w).Dispose();
                                }
                                // After the whole file, a fixed closing line is sent, and only its
                                // acknowledgement marks success.
                                if (!fehler_occured)
                                {
                                    str = ":00000004FC\r\n";
                                    if (Flash_SendeString(str) == true)                         // war wohl alles ok
                                    {
                                        DialogResult = DialogResult.OK;
                                        ret_flag = true;
                                        msg = "Ende " + System.DateTime.Now.ToString() + "\r\n";
                                        if (File.Exists(Konstanten.AppPathName + log_filename))       // falls Logdatei vorhanden ist 
                                            MainForm.myTextDatei.Append(Konstanten.AppPathName + log_filename, msg);
                                        if (File.Exists(Konstanten.HEX_Path + log_filename))       // falls Logdatei vorhanden ist 
                                            MainForm.myTextDatei.Append(Konstanten.HEX_Path + log_filename, msg);
                                        // Success pauses five seconds, then break leaves the retry
                                        // loop with ret_flag set to true.
                                        System.Threading.Thread.Sleep(5000);
                                        break;
                                    }
                                    fehler_occured = true;
                                }
                                // A failure asks whether to retry. No leaves the loop with
                                // ret_flag false; Yes repeats the loop because fehler_occured is
                                // still true.
                                if (fehler_occured)
                                {
                                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_68"),
                                                   Program.Texte.GetString("msg_str_caption_2"),
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                   MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        break;
                                    }
                                }
                            } while (fehler_occured);                // while:nochmal lesen und senden ||| if:nein
                        }
                        else
                        {
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_64"),
                                Program.Texte.GetString("msg_str_caption_1"), 
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 
                                MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_17"),
                        Program.Texte.GetString("msg_str_caption_3"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Information, 
                        MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // Any exception shows the same message as the case where no hex file is found, and
                // the method returns false.
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_64"),
                                Program.Texte.GetString("msg_str_caption_1"), 
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, 
                                MessageBoxDefaultButton.Button1);
                System.Diagnostics.Debug.WriteLine("\nFehler beim lesen des Programmierfile: " + ex.Message + "\n");
            }

            return ret_flag;
        }



        //@@ String an den Messcontroller senden und auf antwort warten (Flashanteil) @@
        //------------------------------------------------------------------------------
        private bool Flash_SendeString(string str)
        {
            bool ok_flag = false;

            // Sends the line once, then polls Flash_OK up to ten times and resends after each
            // failed poll, so one line can be written up to eleven times. It returns true as soon
            // as a poll succeeds and false after the tenth miss, and DoEvents keeps the form
            // responsive between polls.
            MainForm.myMessPort.WriteString(str);
            byte c = 10;
            while (c > 0)
            {
                Application.DoEvents();
                if (MainForm.myMessPort.Flash_OK())   // de/codierter MP-befehl <CAN_MP_FLASH>
                {
                    ok_flag = true;
                    break;
                }
                else
                {
                    MainForm.myMessPort.WriteString(str);
                }
                c--;
            }
            return ok_flag;

        }

        //@@ Positionsanzeige in der ProgressBar für den Programmiervorgang bearbeiten @@
        public void IncProgressBar(int pos)
        {
            // The increment is skipped once Value has reached Maximum.
            if (ProgStart_progressBar.Value < ProgStart_progressBar.Maximum)
                ProgStart_progressBar.Value += pos;
        }

        // ---------------------------------------------------
        //  !!!!!!!!  Code wird vom Designer benutzt  !!!!!!!!
        // ---------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs whether or not disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a small screen. The constructor later overrides the texts, bounds
        /// and progress range, and WindowState Maximized makes the form fill the screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProgStart_progressBar = new System.Windows.Forms.ProgressBar();
            this.flash_timer = new System.Windows.Forms.Timer();
            this.transparentLabel_warnung = new NorvoRio.TransparentLabel();
            this.transparentLabel_progressbar = new NorvoRio.TransparentLabel();
            this.SuspendLayout();
            // 
            // ProgStart_progressBar 
            //
            this.ProgStart_progressBar.Location = new Point(27, 81);
            this.ProgStart_progressBar.Name = "ProgStart_progressBar";
            this.ProgStart_progressBar.Size = new Size(264, 20);
            // 
            // flash_timer
            //
            this.flash_timer.Tick += new System.EventHandler(this.flash_timer_Tick);
            // 
            // transparentLabel_warnung
            // 
            this.transparentLabel_warnung.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.transparentLabel_warnung.ForeColor = Color.Red;
            this.transparentLabel_warnung.Location = new Point(3, 107);
            this.transparentLabel_warnung.Name = "transparentLabel_warnung";
            this.transparentLabel_warnung.Size = new Size(312, 70);
            this.transparentLabel_warnung.TabIndex = 12;
            this.transparentLabel_warnung.Text = "Achtung! Gerät nicht ausschalten solange dieser Vorgang läuft!";
            this.transparentLabel_warnung.TextAlign = ContentAlignment.TopCenter;
            this.transparentLabel_warnung.Visible = false;
            // 
            // transparentLabel_progressbar
            // 
            this.transparentLabel_progressbar.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.transparentLabel_progressbar.Location = new Point(3, 55);
            this.transparentLabel_progressbar.Name = "transparentLabel_progressbar";
            this.transparentLabel_progressbar.Size = new Size(312, 20);
            this.transparentLabel_progressbar.TabIndex = 10;
            this.transparentLabel_progressbar.Text = "Programm wird initialisiert";
            this.transparentLabel_progressbar.TextAlign = ContentAlignment.TopCenter;
            // 
            // ControllerProgForm
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(207, 155);
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel_warnung);
            this.Controls.Add(this.transparentLabel_progressbar);
            this.Controls.Add(this.ProgStart_progressBar);
            this.Name = "ControllerProgForm";
            this.Text = "Firmware-Update";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(this.ControllerProgForm_Activated);

            this.ResumeLayout(false);
        }
    }
}
