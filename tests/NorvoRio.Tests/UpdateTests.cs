using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// The two software updates through the program's own forms. GuiProgForm and ControllerProgForm
    /// start their work from a timer once shown and ask through MainForm.myMessageBox (a modal
    /// MyMessageBox): a WinForms timer of the test, ticking inside those modal loops, reads the
    /// message shown and answers it. The GUI update talks to a small HTTP server on 127.0.0.1 that
    /// the code reaches as its proxy (WebRequest.DefaultWebProxy), so the code's address stays as
    /// it is; it serves stubs/update/UpdateJob.txt and stubs/update/inhalt/ packed as the zip.
    /// CurrentDirectory and DefaultWebProxy are global: each test puts them back.
    /// </summary>
    [Collection("Programmzustand")]
    public class UpdateTests
    {
        private const string ZipName = "Update_GUI_2.00_IMG.zip";

        private static string Projektordner()
        {
            // The test output folder (the assembly itself may run from a shadow copy).
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "NorvoRio.csproj")))
                dir = dir.Parent;
            Assert.NotNull(dir);
            return dir.FullName;
        }

        private static string NeuerOrdner()
        {
            string ordner = Path.Combine(Path.GetTempPath(), "NorvoRio.UpdateTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            return ordner;
        }

        private static int FreierPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Makes the form and shows it modally; every message shown on MainForm.myMessageBox is
        /// noted and answered by antwort(text). fertig() decides when the test closes a form that
        /// stays open. MainForm's static parts are made first, as in the program: they pump messages
        /// (Application.DoEvents), which would run the form's timer before the form is shown.
        /// </summary>
        private static DialogResult Zeigen(Func<Form> erzeugen, Func<string, DialogResult> antwort, Func<bool> fertig, List<string> meldungen)
        {
            MyMessageBox box = MainForm.myMessageBox;
            using (Form frm = erzeugen())
                return Zeigen(frm, box, antwort, fertig, meldungen);
        }

        private static DialogResult Zeigen(Form frm, MyMessageBox box, Func<string, DialogResult> antwort, Func<bool> fertig, List<string> meldungen)
        {
            DateTime ende = DateTime.Now.AddSeconds(30);
            // The same box is shown again and again, at times straight after the last answer:
            // each showing is taken from VisibleChanged.
            bool neu = false;
            EventHandler gezeigt = delegate { if (box.Visible) neu = true; };
            box.VisibleChanged += gezeigt;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                if (box.Visible)
                {
                    if (neu || DateTime.Now > ende)
                    {
                        neu = false;
                        string text = "";
                        foreach (Control c in box.Controls)
                            if (c is TransparentLabel)
                                text = c.Text;
                        meldungen.Add(text);
                        box.DialogResult = DateTime.Now > ende ? DialogResult.No : antwort(text);
                    }
                    return;
                }
                if (frm.Visible && (fertig() || DateTime.Now > ende))
                    frm.DialogResult = DialogResult.Cancel;
            };
            t.Enabled = true;
            try
            {
                return frm.ShowDialog();
            }
            finally
            {
                t.Enabled = false;
                t.Dispose();
                box.VisibleChanged -= gezeigt;
            }
        }

        /// <summary>
        /// The stand-in update server (stubs/update_server.py) on a free port of 127.0.0.1 with the
        /// sample folder stubs/update/; the request lines it logs are collected.
        /// </summary>
        private sealed class UpdateServer : IDisposable
        {
            private readonly Process prozess;
            public readonly int Port;
            public readonly List<string> Anfragen = new List<string>();

            public UpdateServer(string skript, string ordner)
            {
                ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + skript + "\" 0 \"" + ordner + "\"");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                prozess = Process.Start(psi);
                prozess.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Anfragen) Anfragen.Add(e.Data); };
                prozess.BeginErrorReadLine();
                // update_server: http://127.0.0.1:PORT/ serves ...
                string start = prozess.StandardOutput.ReadLine();
                Match m = Regex.Match(start ?? "", @"http://127\.0\.0\.1:(\d+)/");
                Assert.True(m.Success, "update_server did not start: " + start);
                Port = Int32.Parse(m.Groups[1].Value);
            }

            public void Dispose()
            {
                if (!prozess.HasExited)
                    prozess.Kill();
                prozess.WaitForExit(5000);
                prozess.Dispose();
            }
        }

        [Fact]
        public void GuiUpdate_bietet_neuere_Version_an_und_entpackt_das_Zip()
        {
            string projekt = Projektordner();
            string[] erwartet = Directory.GetFiles(Path.Combine(projekt, "stubs", "update", "inhalt"));
            Assert.NotEmpty(erwartet);

            string ordner = NeuerOrdner();
            string alterOrdner = Environment.CurrentDirectory;
            IWebProxy alterProxy = WebRequest.DefaultWebProxy;
            List<string> meldungen = new List<string>();
            using (UpdateServer server = new UpdateServer(Path.Combine(projekt, "stubs", "update_server.py"),
                                                          Path.Combine(projekt, "stubs", "update")))
            {
                try
                {
                    // The zip is fetched to and unpacked into the working folder (the program's
                    // folder when it is started from there).
                    Environment.CurrentDirectory = ordner;
                    // What http_proxy=http://127.0.0.1:PORT does for the started program.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
                    // After unpacking the code moves Programm.exe and starts the device's
                    // Autostart.exe; Programm.exe is not in the test's folder (start.sh lays it
                    // out), so the form stays open and the test closes it once the files are there.
                    Zeigen(() => new GuiProgForm(), text => DialogResult.Yes,
                           () => meldungen.Count > 0 && !File.Exists(Path.Combine(ordner, Konstanten.Path_Update_GUI))
                                 && Array.TrueForAll(erwartet, d => File.Exists(Path.Combine(ordner, Path.GetFileName(d)))),
                           meldungen);
                }
                finally
                {
                    Environment.CurrentDirectory = alterOrdner;
                    WebRequest.DefaultWebProxy = alterProxy;
                }
                Thread.Sleep(200);
                lock (server.Anfragen)
                {
                    List<string> get = server.Anfragen.FindAll(z => z.Contains("\"GET "));
                    Assert.True(get.Count == 2, String.Join("\n", server.Anfragen));
                    Assert.Contains("\"GET http://", get[0]);
                    Assert.Contains("/UpdateJob.txt HTTP/", get[0]);
                    Assert.Contains("/" + ZipName + " HTTP/", get[1]);
                    foreach (string z in get)
                        Assert.Contains("\" 200 ", z);
                }
            }

            Assert.Equal(new List<string> { Program.Texte.GetString("msg_str_90") }, meldungen);
            foreach (string d in erwartet)
                Assert.Equal(File.ReadAllText(d), File.ReadAllText(Path.Combine(ordner, Path.GetFileName(d))));
            // The downloaded zip is deleted after unpacking.
            Assert.False(File.Exists(Path.Combine(ordner, Konstanten.Path_Update_GUI)));
            Directory.Delete(ordner, true);
        }

        [Fact]
        public void GuiUpdate_ohne_Server_schliesst_ohne_Meldung()
        {
            IWebProxy alterProxy = WebRequest.DefaultWebProxy;
            List<string> meldungen = new List<string>();
            DialogResult ergebnis;
            try
            {
                // Nothing listens on this port: the request is refused.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreierPort());
                ergebnis = Zeigen(() => new GuiProgForm(), text => DialogResult.No, () => false, meldungen);
            }
            finally
            {
                WebRequest.DefaultWebProxy = alterProxy;
            }
            Assert.Empty(meldungen);
            Assert.Equal(DialogResult.Abort, ergebnis);
        }

        [Fact]
        public void FirmwareUpdate_ohne_Hexdatei_meldet_es_und_bricht_ab()
        {
            // \SDCard: without MONO_IOMAP a folder of that literal name in the working folder, with
            // MONO_IOMAP=all the folder /SDCard.
            string ordner = NeuerOrdner();
            string alterOrdner = Environment.CurrentDirectory;
            List<string> meldungen = new List<string>();
            DialogResult ergebnis;
            bool karteNeu = false;
            bool hexDa;
            try
            {
                Environment.CurrentDirectory = ordner;
                if (!Directory.Exists(Konstanten.LW_StorageCard))
                {
                    Directory.CreateDirectory(Konstanten.LW_StorageCard);
                    karteNeu = true;
                }
                hexDa = File.Exists(Konstanten.HEX_File_1) || File.Exists(Konstanten.HEX_File_TN_1)
                        || File.Exists(Konstanten.HEX_File_2) || File.Exists(Konstanten.HEX_File_TN_2);
                bool logDa = File.Exists(Konstanten.HEX_Path + Konstanten.Log_FileName + Konstanten.Log_Ext);
                // A hex file on the card (MONO_IOMAP=all, /SDCard in use) would really be sent:
                // then the question is answered No and only the abort is checked.
                ergebnis = Zeigen(() => new ControllerProgForm(),
                                  text => (text == Program.Texte.GetString("msg_str_35") && !hexDa) ? DialogResult.Yes : DialogResult.No,
                                  () => false, meldungen);
                if (!hexDa && !logDa)
                    Assert.False(File.Exists(Konstanten.HEX_Path + Konstanten.Log_FileName + Konstanten.Log_Ext));
            }
            finally
            {
                if (karteNeu)
                    Directory.Delete(Konstanten.LW_StorageCard);
                Environment.CurrentDirectory = alterOrdner;
                Directory.Delete(ordner, true);
            }

            Assert.Equal(DialogResult.Abort, ergebnis);
            Assert.False(MainForm.myMessPort.FlashFlag);
            if (hexDa)
                Assert.Equal(new List<string> { Program.Texte.GetString("msg_str_35") }, meldungen);
            else
                Assert.Equal(new List<string> { Program.Texte.GetString("msg_str_35"), Program.Texte.GetString("msg_str_64"),
                                                Program.Texte.GetString("msg_str_41") }, meldungen);
        }

        // Job 22: a firmware line that the bootloader leaves unanswered fails after the reply
        // time, so ControllerProgForm sends it again instead of waiting for ever.
        [Fact]
        public void Flashzeile_ohne_Antwort_laeuft_ab()
        {
            using (Messgeraet mu = new Messgeraet())
            {
                MainForm.myMessPort.SerMessPortDispose();
                MainForm.myMessPort.CreateMessPort();
                MainForm.myMessPort.FlashFlag = true;
                try
                {
                    MainForm.myMessPort.WriteString(":00000001FF");
                    System.Threading.Tasks.Task<bool> antwort = System.Threading.Tasks.Task.Run(() => MainForm.myMessPort.Flash_OK());
                    Assert.True(antwort.Wait(5000));
                    Assert.False(antwort.Result);
                }
                finally
                {
                    MainForm.myMessPort.FlashFlag = false;
                    MainForm.myMessPort.SerMessPortDispose();
                }
            }
        }
    }
}
