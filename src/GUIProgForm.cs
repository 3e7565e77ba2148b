/*
 * Runs a one-time program update check on a form shown with a red warning label and a progress
 * bar. In the constructor the form starts a timer, and its first tick stops the timer and calls
 * GuiUpdate. GuiUpdate downloads a text file, reads a version number from it and, if the user
 * agrees, calls GetGuiFile. GetGuiFile downloads a zip, extracts it, moves the running program
 * file aside, launches the auto-start process and restores the old file if that process fails.
 * DialogResult starts as Abort, and only a zero exit code from the launched process sets it to OK.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Ionic.Zip;

namespace NorvoRio
{
    public class GuiProgForm : Form
    {
        private TransparentLabel transparentLabel_progressbar;
        public System.Windows.Forms.ProgressBar ProgStart_progressBar;
        private TransparentLabel transparentLabel_warnung;
        /// <summary>
        /// The timer fires its tick once the message loop runs, so the update work starts after the
        /// form has been built.
        /// </summary>
        private System.Windows.Forms.Timer prog_timer;
        private System.ComponentModel.IContainer components = null;

        public GuiProgForm()
        {
            InitializeComponent();

            this.Text = Program.Texte.GetString("gui_frm_str");
            this.Width = 640;
            this.Height = 480;
            // Abort is the default outcome, so every early exit and every caught exception leaves
            // Abort in place without setting it again.
            this.DialogResult = DialogResult.Abort;
            this.transparentLabel_progressbar.Text = Program.Texte.GetString("gui_frm_str_label_progressbar");
            this.transparentLabel_warnung.Text = Program.Texte.GetString("flash_frm_str_label_warnung");
            this.transparentLabel_progressbar.Visible = false;
            this.transparentLabel_warnung.Visible = false;

            // These bounds replace the designer positions to fit the 640 by 480 size set above.
            this.transparentLabel_warnung.Bounds = new Rectangle(60, 60, 520, 100);
            this.transparentLabel_progressbar.Bounds = new Rectangle(60, 300, 520, 40);
            this.ProgStart_progressBar.Bounds = new Rectangle(60, 350, 520, 40);
            this.ProgStart_progressBar.Visible = false;

            prog_timer.Enabled = true;
        }

        ~GuiProgForm()
        {
            this.Dispose(false);
        }

        private void GuiUpdate()
        {
            try
            {
                string sGuiVersion = GetGuiVersion();

                // The version is the three characters after "Version=": "xVersion=210;" gives 210,
                // which is at least 200, so the user is asked. A null string or non-numeric
                // characters throw, and the catch below turns that into Abort.
                if (Convert.ToInt16(sGuiVersion.Substring(sGuiVersion.IndexOf("Version=") + "Version=".Length, 3)) >= 200)
                // Neue Gui Version vorhanden
                {
                    // Button2 makes No the default answer, so pressing Enter declines the update.
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_90"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        GetGuiFile();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Abort;
                    }

                }

            }
            catch (System.Exception)
            {
                this.DialogResult = DialogResult.Abort;
            }
        }

        private void GetGuiFile()
        {
            try
            {
                this.transparentLabel_progressbar.Visible = true;
                this.transparentLabel_warnung.Visible = true;

                // Anzahl der Files im *.zip bestimmen
                this.ProgStart_progressBar.Value = 0;
                this.ProgStart_progressBar.Visible = true;
                // The work runs on the UI thread, so DoEvents lets the labels and progress bar
                // repaint before the blocking download starts.
                Application.DoEvents();

                // getfile returns false on any failure, which skips the rest and leaves
                // DialogResult as Abort.
                if (getfile("http://update-server.example/softwareupdates/Firmware/Gui/Test/Update_GUI_2.00_IMG.zip", Konstanten.Path_Update_GUI))
                {
                    using (ZipFile zip = ZipFile.Read(Konstanten.Path_Update_GUI))
                    {
                        // With one step per entry, a zip of 12 entries ends with Value at 12,
                        // which fills the bar.
                        this.ProgStart_progressBar.Maximum = zip.Count;

                        foreach (ZipEntry e in zip)
                        {
                            // An empty path extracts relative to the current directory and
                            // replaces existing files without asking.
                            e.Extract("", Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                            this.ProgStart_progressBar.Value += 1;
                        }
                    }

                    File.Delete(Konstanten.Path_Update_GUI);
                    Thread.Sleep(500);

                    try
                    {
                        // GUI Update
                        File.Move(Konstanten.PathProgrammName, Konstanten.PathProgrammNameOld);
                        // The program file was first moved to the old path so it can be put back.
                        // The loop polls once a second until the launched process exits.
                        Process ProcessWorkFlowCE = Process.Start(Konstanten.PathAutoStart, "");
                        while (!ProcessWorkFlowCE.WaitForExit(1000)) ;
                        Application.DoEvents();
                        // A nonzero exit code counts as failure, so the old file is moved back if
                        // it still exists.
                        if (ProcessWorkFlowCE.ExitCode != 0)
                        // Starten nicht erfolgreich oder abgebrochen
                        {
                            if (File.Exists(Konstanten.PathProgrammNameOld))
                            {
                                File.Move(Konstanten.PathProgrammNameOld, Konstanten.PathProgrammName);
                            }
                        }
                        else
                        {
                            // This return still runs the finally block, which removes the
                            // moved-aside old copy.
                            this.DialogResult = DialogResult.OK;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // The old file is restored only when no program file exists, so a file
                        // that is already in place is never overwritten.
                        if (File.Exists(Konstanten.PathProgrammNameOld) && !File.Exists(Konstanten.PathProgrammName))
                        {
                            File.Move(Konstanten.PathProgrammNameOld, Konstanten.PathProgrammName);
                        }
                    }
                    finally
                    {
                        // Wenn alle Stricke reißen Version löschen falls diese existiert
                        if (File.Exists(Konstanten.PathProgrammNameOld))
                        {
                            // After a successful restore the old path is already empty, so this
                            // deletes only a copy that was left behind.
                            File.Delete(Konstanten.PathProgrammNameOld);
                        }
                    }


                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// The lines are joined with no separator: "A" and "Version=210" become "AVersion=210". The
        /// method returns null if the response has no lines or if any step throws.
        /// </summary>
        private string GetGuiVersion()
        {
            string sRet = null;

            try
            {
                Uri address = new Uri("http://update-server.example/softwareupdates/Firmware/Gui/Test/UpdateJob.txt");

                // Create the web request  
                HttpWebRequest request = HttpWebRequest.Create(address) as HttpWebRequest;

                // Get response  
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;

                // Get the response stream  
                Stream s = response.GetResponseStream();
                StreamReader sr = new StreamReader(s);
                string line = sr.ReadLine();

                while (line != null)
                {
                    sRet += line;
                    line = sr.ReadLine();
                }

                // Close responses  
                response.Close();
                s.Close();
                sr.Close();
            }
            catch (Exception)
            {
            }
            return sRet;
        }

        /// <summary>
        /// Reads the whole response into one buffer and writes out only the bytes received. It
        /// returns true only if every step finishes without an exception.
        /// </summary>
        private bool getfile(string url, string filename)
        {
            bool bRet = false;
            try
            {
                string uristring = url;
                //創建HttpWebRequest對象   
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(uristring);
                //添加憑證   
                req.Credentials = CredentialCache.DefaultCredentials;
                //創建HttpWebResponse對象   
                HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();
                //創建File數據流   
                Stream reader = rsp.GetResponseStream();

                byte[] read = new byte[10000001];
                int offset = Convert.ToInt32(read.Length);
                int startoffset = 0;

                // The loop stops when Read returns 0 or the buffer is full: reads of 4000, 4000
                // and 2000 followed by 0 leave startoffset at 10000, and that many bytes are
                // written.
                while (offset > 0)
                {
                    int actuallyRead = reader.Read(read, startoffset, offset);
                    if (actuallyRead == 0)
                    {
                        break;
                    }
                    startoffset += actuallyRead;
                    offset -= actuallyRead;
                }

                //創建本地文件寫入流   
                FileStream stream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                stream.Write(read, 0, startoffset);
                reader.Close();
                stream.Close();
                bRet = true;
            }
            catch (Exception)
            {
            }
            return bRet;
        }

        private void prog_timer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before the update runs, so the blocking dialogs and DoEvents
            // calls cannot let a second tick start another update.
            prog_timer.Enabled = false;
            this.GuiUpdate();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then passes the
        /// call to the base form.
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
        /// Builds the designer layout. The constructor later replaces these sizes, texts and
        /// positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProgStart_progressBar = new System.Windows.Forms.ProgressBar();
            this.prog_timer = new System.Windows.Forms.Timer();
            this.transparentLabel_warnung = new TransparentLabel();
            this.transparentLabel_progressbar = new TransparentLabel();
            this.SuspendLayout();
            // 
            // ProgStart_progressBar
            // 
            this.ProgStart_progressBar.Location = new System.Drawing.Point(101, 95);
            this.ProgStart_progressBar.Name = "ProgStart_progressBar";
            this.ProgStart_progressBar.Size = new System.Drawing.Size(264, 20);
            // 
            // prog_timer
            // 
            this.prog_timer.Tick += new System.EventHandler(this.prog_timer_Tick);
            // 
            // transparentLabel_warnung
            // 
            this.transparentLabel_warnung.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.transparentLabel_warnung.ForeColor = System.Drawing.Color.Red;
            this.transparentLabel_warnung.Location = new System.Drawing.Point(77, 139);
            this.transparentLabel_warnung.Name = "transparentLabel_warnung";
            this.transparentLabel_warnung.Size = new System.Drawing.Size(312, 70);
            this.transparentLabel_warnung.TabIndex = 14;
            this.transparentLabel_warnung.Text = "Achtung! Gerät nicht ausschalten solange dieser Vorgang läuft!";
            this.transparentLabel_warnung.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.transparentLabel_warnung.Visible = false;
            // 
            // transparentLabel_progressbar
            // 
            this.transparentLabel_progressbar.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.transparentLabel_progressbar.Location = new System.Drawing.Point(77, 69);
            this.transparentLabel_progressbar.Name = "transparentLabel_progressbar";
            this.transparentLabel_progressbar.Size = new System.Drawing.Size(312, 20);
            this.transparentLabel_progressbar.TabIndex = 12;
            this.transparentLabel_progressbar.Text = "Programm wird initialisiert";
            this.transparentLabel_progressbar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // GuiProgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel_warnung);
            this.Controls.Add(this.transparentLabel_progressbar);
            this.Controls.Add(this.ProgStart_progressBar);
            this.Name = "GuiProgForm";
            this.Text = "GuiProgForm";
            this.ResumeLayout(false);
        }
    }
}
