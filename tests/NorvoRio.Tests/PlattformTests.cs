using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace NorvoRio.Tests
{
    /// <summary>
    /// The platform under the program: a frame on the serial path reaches
    /// SeriellerMessPort's parser, and DigitalIO reads the mains bit of DIO port A6.
    /// </summary>
    [Collection("Programmzustand")]
    public class PlattformTests
    {
        /// <summary>
        /// MainForm.myMessPort on one end of a socat pty pair (NORVORIO_COM4); the test plays the
        /// measuring unit on the other end: it takes the request for block 0x10 and answers with one
        /// frame `[id][len_hi][len_lo][payload][sum_hi][sum_lo]`, which the parser puts into Daten.
        /// </summary>
        [Fact]
        public void Rahmen_auf_COM4_erreicht_den_Parser()
        {
            string ordner = Path.Combine(Path.GetTempPath(), "norvorio-com4-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            ProcessStartInfo info = new ProcessStartInfo("socat", "pty,link=COM4,raw,echo=0 pty,link=COM4.dev,raw,echo=0");
            info.WorkingDirectory = ordner;
            info.UseShellExecute = false;
            Process socat = Process.Start(info);
            try
            {
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(ordner, "COM4.dev")); i++)
                    Thread.Sleep(100);
                Environment.SetEnvironmentVariable("NORVORIO_COM4", Path.Combine(ordner, "COM4"));
                MainForm.myMessPort.SerMessPortDispose();
                MainForm.myMessPort.CreateMessPort();

                byte[] anfrage = new byte[5];
                using (FileStream geraet = new FileStream(Path.Combine(ordner, "COM4.dev"), FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                {
                    Thread antwort = new Thread(() =>
                    {
                        try
                        {
                            for (int n = 0, r; n < anfrage.Length; n += r)
                                if ((r = geraet.Read(anfrage, n, anfrage.Length - n)) <= 0)
                                    return;
                            byte[] rahmen = Rahmen(0x10, Feld("TYP-42", 10), Feld("3.21", 6), Feld("SN0815", 20));
                            geraet.Write(rahmen, 0, rahmen.Length);
                            geraet.Flush();
                        }
                        catch (Exception) { }   // the line closed under a failed test
                    });
                    antwort.IsBackground = true;
                    antwort.Start();

                    // request block 0x10 (device version) and wait for its acknowledge bit
                    Assert.True(MainForm.myMessPort.ReadDaten(true, 0x10, (ulong)Nachrichten_ok.nOK_GerVers));
                    Assert.True(antwort.Join(2000));
                }

                Assert.Equal(new byte[] { 0x10, 0x00, 0x00, 0x00, 0x10 }, anfrage);
                GerVersDat version = MainForm.myDaten.GetGerVersDat();
                Assert.Equal("TYP-42", MainForm.myDaten.ByteArrayToString(version.g_type));
                Assert.Equal("3.21", MainForm.myDaten.ByteArrayToString(version.s_vers));
                Assert.Equal("SN0815", MainForm.myDaten.ByteArrayToString(version.s_nr));
            }
            finally
            {
                MainForm.myMessPort.SerMessPortDispose();
                try { socat.Kill(); socat.WaitForExit(2000); } catch (Exception) { }
                try { Directory.Delete(ordner, true); } catch (Exception) { }
            }
        }

        /// <summary>
        /// The program's DIO port A6 (Program.m_myDigitalIOPort6): line 6 (bit 0x40) is the mains
        /// input, which the native stand-in takes from NORVORIO_NETZ_FILE at every read.
        /// </summary>
        [Fact]
        public void DigitalIO_liest_das_Netzbit_von_Port_A6()
        {
            string alte = Environment.GetEnvironmentVariable("NORVORIO_NETZ_FILE");
            string datei = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("NORVORIO_NETZ_FILE", datei);
            try
            {
                File.WriteAllText(datei, "1\n");
                Assert.True(Program.m_myDigitalIOPort6.DigitalIOLine6);
                Assert.Equal(0x40, Program.m_myDigitalIOPort6.DigitalIOLines & 0x40);

                File.WriteAllText(datei, "0\n");
                Assert.False(Program.m_myDigitalIOPort6.DigitalIOLine6);
                Assert.Equal(0, Program.m_myDigitalIOPort6.DigitalIOLines & 0x40);
            }
            finally
            {
                Environment.SetEnvironmentVariable("NORVORIO_NETZ_FILE", alte);
                File.Delete(datei);
            }
        }

        private static byte[] Feld(string text, int laenge)
        {
            byte[] feld = new byte[laenge];
            Encoding.ASCII.GetBytes(text).CopyTo(feld, 0);
            return feld;
        }

        private static byte[] Rahmen(byte kenner, params byte[][] teile)
        {
            MemoryStream rahmen = new MemoryStream();
            int laenge = 0;
            foreach (byte[] teil in teile)
                laenge += teil.Length;
            rahmen.WriteByte(kenner);
            rahmen.WriteByte((byte)(laenge >> 8));
            rahmen.WriteByte((byte)laenge);
            foreach (byte[] teil in teile)
                rahmen.Write(teil, 0, teil.Length);
            int summe = 0;
            foreach (byte b in rahmen.ToArray())
                summe += b;
            rahmen.WriteByte((byte)(summe >> 8));
            rahmen.WriteByte((byte)summe);
            return rahmen.ToArray();
        }
    }
}
