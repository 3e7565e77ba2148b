using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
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
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(typeof(UpdateTests).Assembly.Location));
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
        /// HTTP server on 127.0.0.1 for proxy requests ("GET http://host/path HTTP/1.1"): the last
        /// part of the path names the file; unknown names give 404. Each request line is kept.
        /// </summary>
        private sealed class UpdateServer : IDisposable
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Dictionary<string, byte[]> dateien;
            private readonly Thread thread;
            public readonly List<string> Anfragen = new List<string>();

            public UpdateServer(Dictionary<string, byte[]> dateien)
            {
                this.dateien = dateien;
                listener.Start();
                thread = new Thread(Bedienen) { IsBackground = true };
                thread.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            private void Bedienen()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            NetworkStream ns = client.GetStream();
                            StreamReader reader = new StreamReader(ns, Encoding.ASCII);
                            string zeile = reader.ReadLine();
                            string kopf;
                            while (!String.IsNullOrEmpty(kopf = reader.ReadLine())) { }
                            if (zeile == null)
                                continue;
                            lock (Anfragen)
                                Anfragen.Add(zeile);
                            string pfad = zeile.Split(' ')[1];
                            if (pfad.StartsWith("http://"))
                                pfad = new Uri(pfad).AbsolutePath;
                            string name = pfad.Substring(pfad.LastIndexOf('/') + 1);
                            byte[] inhalt;
                            byte[] kopfzeilen;
                            if (dateien.TryGetValue(name, out inhalt))
                                kopfzeilen = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + inhalt.Length + "\r\nConnection: close\r\n\r\n");
                            else
                            {
                                inhalt = new byte[0];
                                kopfzeilen = Encoding.ASCII.GetBytes("HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                            }
                            ns.Write(kopfzeilen, 0, kopfzeilen.Length);
                            ns.Write(inhalt, 0, inhalt.Length);
                            ns.Flush();
                        }
                    }
                }
                catch (Exception) { }    // Stop() ends AcceptTcpClient
            }

            public void Dispose()
            {
                listener.Stop();
                thread.Join(2000);
            }
        }

        /// <summary>
        /// Shows the form modally; every message shown on MainForm.myMessageBox is noted and
        /// answered by antwort(text). fertig() decides when the test closes a form that stays open.
        /// </summary>
        private static DialogResult Zeigen(Form frm, Func<string, DialogResult> antwort, Func<bool> fertig, List<string> meldungen)
        {
            MyMessageBox box = MainForm.myMessageBox;
            DateTime ende = DateTime.Now.AddSeconds(30);
            bool beantwortet = false;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                if (box.Visible)
                {
                    if (!beantwortet)
                    {
                        string text = "";
                        foreach (Control c in box.Controls)
                            if (c is TransparentLabel)
                                text = c.Text;
                        meldungen.Add(text);
                        beantwortet = true;
                        box.DialogResult = DateTime.Now > ende ? DialogResult.No : antwort(text);
                    }
                    return;
                }
                beantwortet = false;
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
            }
        }

        [Fact]
        public void GuiUpdate_bietet_neuere_Version_an_und_entpackt_das_Zip()
        {
            string projekt = Projektordner();
            string inhalt = Path.Combine(projekt, "stubs", "update", "inhalt");
            MemoryStream zipDaten = new MemoryStream();
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                zip.AddDirectory(inhalt, "");
                zip.Save(zipDaten);
            }
            Dictionary<string, byte[]> dateien = new Dictionary<string, byte[]>();
            dateien["UpdateJob.txt"] = File.ReadAllBytes(Path.Combine(projekt, "stubs", "update", "UpdateJob.txt"));
            dateien[ZipName] = zipDaten.ToArray();
            string[] erwartet = Directory.GetFiles(inhalt);
            Assert.NotEmpty(erwartet);

            string ordner = NeuerOrdner();
            string alterOrdner = Environment.CurrentDirectory;
            IWebProxy alterProxy = WebRequest.DefaultWebProxy;
            List<string> meldungen = new List<string>();
            using (UpdateServer server = new UpdateServer(dateien))
            {
                try
                {
                    // The zip is fetched to and unpacked into the working folder.
                    Environment.CurrentDirectory = ordner;
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
                    using (GuiProgForm frm = new GuiProgForm())
                    {
                        // After unpacking the code moves Programm.exe and starts the device's
                        // Autostart.exe; neither exists here, so the form stays open and the test
                        // closes it once the files are there.
                        Zeigen(frm, text => DialogResult.Yes,
                               () => meldungen.Count > 0 && !File.Exists(Path.Combine(ordner, Konstanten.Path_Update_GUI))
                                     && Array.TrueForAll(erwartet, d => File.Exists(Path.Combine(ordner, Path.GetFileName(d)))),
                               meldungen);
                    }
                }
                finally
                {
                    Environment.CurrentDirectory = alterOrdner;
                    WebRequest.DefaultWebProxy = alterProxy;
                }

                Assert.Equal(new List<string> { Program.Texte.GetString("msg_str_90") }, meldungen);
                lock (server.Anfragen)
                {
                    Assert.Equal(2, server.Anfragen.Count);
                    Assert.StartsWith("GET http://", server.Anfragen[0]);
                    Assert.Contains("/UpdateJob.txt ", server.Anfragen[0]);
                    Assert.Contains("/" + ZipName + " ", server.Anfragen[1]);
                }
            }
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
                using (GuiProgForm frm = new GuiProgForm())
                {
                    ergebnis = Zeigen(frm, text => DialogResult.No, () => false, meldungen);
                }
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
                using (ControllerProgForm frm = new ControllerProgForm())
                {
                    // A hex file on the card (MONO_IOMAP=all, /SDCard in use) would really be sent:
                    // then the question is answered No and only the abort is checked.
                    ergebnis = Zeigen(frm, text => (text == Program.Texte.GetString("msg_str_35") && !hexDa) ? DialogResult.Yes : DialogResult.No,
                                      () => false, meldungen);
                }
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
    }
}
