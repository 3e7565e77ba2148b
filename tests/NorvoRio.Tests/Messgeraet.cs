using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace NorvoRio.Tests
{
    /// <summary>
    /// The measurement-unit stand-in (stubs/messgeraet.py) on a socat pty pair in a temp folder; the
    /// program's COM4 is pointed at it through NORVORIO_COM4 before its port is created.
    /// </summary>
    public sealed class Messgeraet : IDisposable
    {
        public readonly string Ordner = Path.Combine(Path.GetTempPath(), "norvorio-mu-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat, messgeraet;

        public Messgeraet(string geraetedatei = "geraet_gut.txt")
        {
            Directory.CreateDirectory(Ordner);
            string stubs = Path.Combine(Projektordner(), "stubs");
            socat = Starten("socat", "pty,link=COM4,raw,echo=0 pty,link=COM4.dev,raw,echo=0");
            // Polls up to 50 times at 100 ms (about 5 s) for socat's link and goes on even if it
            // never appears.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(Ordner, "COM4.dev")); i++)
                Thread.Sleep(100);
            messgeraet = Starten("python3", "\"" + Path.Combine(stubs, "messgeraet.py") + "\" COM4.dev \"" +
                                 Path.Combine(stubs, geraetedatei) + "\" --zustand messgeraet.json");
            Environment.SetEnvironmentVariable("NORVORIO_COM4", Path.Combine(Ordner, "COM4"));
        }

        /// <summary>What the stand-in logged: one line per frame, e.g. "rx 10 len 0 -> tx 10 len 36".</summary>
        public string Protokoll
        {
            get { return File.ReadAllText(Path.Combine(Ordner, "messgeraet.log")); }
        }

        public static string Projektordner()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Climbs from the test binaries' folder until one holds NorvoRio.csproj.
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "NorvoRio.csproj")))
                dir = dir.Parent;
            return dir.FullName;
        }

        private Process Starten(string programm, string argumente)
        {
            // With exec the shell becomes the program, so Kill reaches it; inner quotes are
            // escaped for the outer quoted string, and stderr is appended to messgeraet.log in
            // Ordner.
            ProcessStartInfo info = new ProcessStartInfo("/bin/sh", "-c \"exec " + programm + " " + argumente.Replace("\"", "\\\"") + " 2>>messgeraet.log\"");
            info.WorkingDirectory = Ordner;
            info.UseShellExecute = false;
            return Process.Start(info);
        }

        public void Dispose()
        {
            foreach (Process p in new[] { messgeraet, socat })
                try { p.Kill(); p.WaitForExit(2000); } catch (Exception) { }
        }
    }
}
