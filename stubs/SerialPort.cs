// Stand-in for System.IO.Ports.SerialPort (with its event args, handlers and enums) of the
// .NET Framework / Compact Framework, compiled into the exe so that it takes precedence over
// Mono's System.dll copy (warning CS0436), whose DataReceived never fires on Linux and whose
// Open() fails on a pseudo-terminal.
//
// Port name -> path: "COM4" (a trailing ':' is dropped) is the file ./COM4 in the working
// folder, unless the environment variable NORVORIO_COM4 names another path. The path is
// usually a socat pty link:
//     socat pty,link=COM4,raw,echo=0 pty,link=COM4.dev,raw,echo=0
// (the program uses COM4, the test or the user reads and writes COM4.dev).
// Open() throws IOException when the path is missing and UnauthorizedAccessException when it
// cannot be opened for reading and writing or the port is already open in this process, as the
// real port does. A reader thread collects the bytes that arrive and raises DataReceived on an
// event thread of its own, one handler call at a time. Baud rate, parity, data and stop bits are
// kept but have no effect on a pty. PinChanged and ErrorReceived are never raised: a pty has no
// modem lines and no line errors.
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public enum Parity
    {
        None = 0,
        Odd = 1,
        Even = 2,
        Mark = 3,
        Space = 4
    }

    public enum StopBits
    {
        None = 0,
        One = 1,
        Two = 2,
        OnePointFive = 3
    }

    public enum SerialData
    {
        Chars = 1,
        Eof = 2
    }

    /// <summary>
    /// The RFID and scanner ports name the CTS/DSR members in capitals, the other ports as the
    /// framework does: both spellings carry the same value.
    /// </summary>
    public enum SerialPinChange
    {
        CtsChanged = 8,
        DsrChanged = 16,
        CDChanged = 32,
        Break = 64,
        Ring = 256,
        CTSChanged = CtsChanged,
        DSRChanged = DsrChanged
    }

    public enum SerialError
    {
        RXOver = 1,
        Overrun = 2,
        RXParity = 4,
        Frame = 8,
        TXFull = 256
    }

    public class SerialDataReceivedEventArgs : EventArgs
    {
        private SerialData m_EventType;

        internal SerialDataReceivedEventArgs(SerialData eventType)
        {
            m_EventType = eventType;
        }

        public SerialData EventType
        {
            get { return m_EventType; }
        }
    }

    public class SerialPinChangedEventArgs : EventArgs
    {
        private SerialPinChange m_EventType;

        internal SerialPinChangedEventArgs(SerialPinChange eventType)
        {
            m_EventType = eventType;
        }

        public SerialPinChange EventType
        {
            get { return m_EventType; }
        }
    }

    public class SerialErrorReceivedEventArgs : EventArgs
    {
        private SerialError m_EventType;

        internal SerialErrorReceivedEventArgs(SerialError eventType)
        {
            m_EventType = eventType;
        }

        public SerialError EventType
        {
            get { return m_EventType; }
        }
    }

    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);
    public delegate void SerialPinChangedEventHandler(object sender, SerialPinChangedEventArgs e);
    public delegate void SerialErrorReceivedEventHandler(object sender, SerialErrorReceivedEventArgs e);

    public class SerialPort : Component
    {
        public const int InfiniteTimeout = -1;

        // Paths opened by a port of this process: a COM port is opened by one owner at a time.
        private static readonly System.Collections.Generic.List<string> offenePfade = new System.Collections.Generic.List<string>();

        private string m_PortName;
        private int m_BaudRate;
        private Parity m_Parity;
        private int m_DataBits;
        private StopBits m_StopBits;
        private int m_ReadTimeout = InfiniteTimeout;
        private readonly string m_NewLine = "\n";
        private readonly Encoding m_Encoding = Encoding.ASCII;

        private readonly object pufferLock = new object();
        private byte[] empfPuffer = new byte[4096];
        private int empfAnzahl;

        private FileStream leseStrom;
        private FileStream schreibStrom;
        private string offenerPfad;
        private volatile bool offen;
        private Thread leseThread;
        private Thread ereignisThread;
        private AutoResetEvent datenDa;

        public event SerialDataReceivedEventHandler DataReceived;
        public event SerialPinChangedEventHandler PinChanged;
        public event SerialErrorReceivedEventHandler ErrorReceived;

        public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            m_PortName = portName;
            m_BaudRate = baudRate;
            m_Parity = parity;
            m_DataBits = dataBits;
            m_StopBits = stopBits;
        }

        #region Einstellungen
        public string PortName
        {
            get { return m_PortName; }
            set
            {
                if (offen)
                    throw new InvalidOperationException("The PortName cannot be set while the port is open.");
                m_PortName = value;
            }
        }

        public int BaudRate
        {
            get { return m_BaudRate; }
            set { m_BaudRate = value; }
        }

        public Parity Parity
        {
            get { return m_Parity; }
            set { m_Parity = value; }
        }

        public int DataBits
        {
            get { return m_DataBits; }
            set { m_DataBits = value; }
        }

        public StopBits StopBits
        {
            get { return m_StopBits; }
            set { m_StopBits = value; }
        }

        public int ReadTimeout
        {
            get { return m_ReadTimeout; }
            set { m_ReadTimeout = value; }
        }

        public bool IsOpen
        {
            get { return offen; }
        }

        public int BytesToRead
        {
            get
            {
                PruefeOffen();
                lock (pufferLock)
                {
                    return empfAnzahl;
                }
            }
        }
        #endregion

        #region Oeffnen, schliessen
        /// <summary>
        /// The path of a port name: NORVORIO_COMn if set, else COMn in the working folder.
        /// </summary>
        private static string PfadZuPort(string portName)
        {
            string name = portName.Trim().TrimEnd(':');
            string pfad = Environment.GetEnvironmentVariable("NORVORIO_" + name.ToUpperInvariant());
            if (string.IsNullOrEmpty(pfad))
                pfad = Path.Combine(Environment.CurrentDirectory, name);
            return Path.GetFullPath(pfad);
        }

        public void Open()
        {
            if (offen)
                throw new InvalidOperationException("The port is already open.");
            if (string.IsNullOrEmpty(m_PortName))
                throw new ArgumentException("The PortName cannot be empty.");

            string pfad = PfadZuPort(m_PortName);
            if (!File.Exists(pfad))
                throw new IOException("The port '" + m_PortName + "' does not exist.");

            lock (offenePfade)
            {
                if (offenePfade.Contains(pfad))
                    throw new UnauthorizedAccessException("Access to the port '" + m_PortName + "' is denied.");
                try
                {
                    leseStrom = new FileStream(pfad, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                    schreibStrom = new FileStream(pfad, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                }
                catch (UnauthorizedAccessException)
                {
                    StroemeSchliessen();
                    throw new UnauthorizedAccessException("Access to the port '" + m_PortName + "' is denied.");
                }
                catch (Exception)
                {
                    StroemeSchliessen();
                    throw;
                }
                offenePfade.Add(pfad);
            }

            offenerPfad = pfad;
            lock (pufferLock)
            {
                empfAnzahl = 0;
            }
            datenDa = new AutoResetEvent(false);
            offen = true;

            leseThread = new Thread(new ThreadStart(Lesen));
            leseThread.IsBackground = true;
            leseThread.Name = "SerialPort " + m_PortName + " lesen";
            leseThread.Start();

            ereignisThread = new Thread(new ThreadStart(Ereignisse));
            ereignisThread.IsBackground = true;
            ereignisThread.Name = "SerialPort " + m_PortName + " Ereignisse";
            ereignisThread.Start();
        }

        public void Close()
        {
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Schliessen();
            base.Dispose(disposing);
        }

        private void Schliessen()
        {
            if (!offen)
                return;
            offen = false;

            lock (pufferLock)
            {
                Monitor.PulseAll(pufferLock);
            }
            datenDa.Set();

            // The reader polls in slices of 100 ms, so it sees the flag and leaves before its
            // stream is closed. A handler that closes its own port must not wait for itself.
            if (leseThread != null && leseThread != Thread.CurrentThread)
                leseThread.Join(1000);
            if (ereignisThread != null && ereignisThread != Thread.CurrentThread)
                ereignisThread.Join(1000);
            leseThread = null;
            ereignisThread = null;

            lock (offenePfade)
            {
                StroemeSchliessen();
                offenePfade.Remove(offenerPfad);
            }
            lock (pufferLock)
            {
                empfAnzahl = 0;
            }
        }

        private void StroemeSchliessen()
        {
            try { if (leseStrom != null) leseStrom.Close(); } catch (Exception) { }
            try { if (schreibStrom != null) schreibStrom.Close(); } catch (Exception) { }
            leseStrom = null;
            schreibStrom = null;
        }

        private void PruefeOffen()
        {
            if (!offen)
                throw new InvalidOperationException("The port is closed.");
        }
        #endregion

        #region Empfangsthreads
        [StructLayout(LayoutKind.Sequential)]
        private struct pollfd
        {
            public int fd;
            public short events;
            public short revents;
        }

        private const short POLLIN = 0x0001;

        [DllImport("libc", EntryPoint = "poll", SetLastError = true)]
        private static extern int poll(ref pollfd fds, UIntPtr nfds, int timeout);

        /// <summary>
        /// Reads what arrives on the path into the receive buffer. poll() with a timeout keeps the
        /// thread from blocking in read(), so Close can end it; at the end of a plain file or
        /// while the other side of the pty is gone it waits and tries again.
        /// </summary>
        private void Lesen()
        {
            FileStream strom = leseStrom;
            byte[] block = new byte[4096];
            pollfd pfd = new pollfd();
            pfd.fd = strom.SafeFileHandle.DangerousGetHandle().ToInt32();
            pfd.events = POLLIN;

            while (offen)
            {
                int anzahl = 0;
                try
                {
                    pfd.revents = 0;
                    int bereit = poll(ref pfd, (UIntPtr)1, 100);
                    if (!offen)
                        break;
                    if (bereit <= 0)
                        continue;
                    if ((pfd.revents & POLLIN) == 0)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    anzahl = strom.Read(block, 0, block.Length);
                }
                catch (Exception)
                {
                    if (!offen)
                        break;
                    Thread.Sleep(100);
                    continue;
                }

                if (anzahl <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }

                lock (pufferLock)
                {
                    if (empfAnzahl + anzahl > empfPuffer.Length)
                    {
                        byte[] neu = new byte[Math.Max(empfPuffer.Length * 2, empfAnzahl + anzahl)];
                        Buffer.BlockCopy(empfPuffer, 0, neu, 0, empfAnzahl);
                        empfPuffer = neu;
                    }
                    Buffer.BlockCopy(block, 0, empfPuffer, empfAnzahl, anzahl);
                    empfAnzahl += anzahl;
                    Monitor.PulseAll(pufferLock);
                }
                datenDa.Set();
            }
        }

        /// <summary>
        /// Raises DataReceived after bytes have arrived, one handler call at a time. Bytes that
        /// arrive while a handler runs give one more call after it.
        /// </summary>
        private void Ereignisse()
        {
            AutoResetEvent signal = datenDa;
            while (true)
            {
                signal.WaitOne();
                if (!offen)
                    break;

                bool daten;
                lock (pufferLock)
                {
                    daten = empfAnzahl > 0;
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (daten && handler != null)
                {
                    try
                    {
                        handler(this, new SerialDataReceivedEventArgs(SerialData.Chars));
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine("SerialPort " + m_PortName + ": " + ex.Message);
                    }
                }
            }
        }
        #endregion

        #region Lesen
        /// <summary>
        /// Waits under pufferLock until the buffer satisfies the condition, the port closes or
        /// ReadTimeout ends (TimeoutException).
        /// </summary>
        private void WarteAufDaten(Func<bool> erfuellt)
        {
            DateTime ende = m_ReadTimeout == InfiniteTimeout ? DateTime.MaxValue : DateTime.Now.AddMilliseconds(m_ReadTimeout);
            while (!erfuellt())
            {
                if (!offen)
                    throw new InvalidOperationException("The port is closed.");
                if (m_ReadTimeout == InfiniteTimeout)
                {
                    Monitor.Wait(pufferLock);
                }
                else
                {
                    TimeSpan rest = ende - DateTime.Now;
                    if (rest <= TimeSpan.Zero)
                        throw new TimeoutException("The operation has timed out.");
                    Monitor.Wait(pufferLock, rest);
                }
            }
        }

        private void Entnehmen(int anzahl)
        {
            Buffer.BlockCopy(empfPuffer, anzahl, empfPuffer, 0, empfAnzahl - anzahl);
            empfAnzahl -= anzahl;
        }

        public int ReadByte()
        {
            PruefeOffen();
            lock (pufferLock)
            {
                WarteAufDaten(() => empfAnzahl > 0);
                int wert = empfPuffer[0];
                Entnehmen(1);
                return wert;
            }
        }

        public string ReadLine()
        {
            PruefeOffen();
            byte[] ende = m_Encoding.GetBytes(m_NewLine);
            lock (pufferLock)
            {
                int pos = -1;
                WarteAufDaten(() => (pos = Suche(ende)) >= 0);
                string zeile = m_Encoding.GetString(empfPuffer, 0, pos);
                Entnehmen(pos + ende.Length);
                return zeile;
            }
        }

        private int Suche(byte[] muster)
        {
            for (int i = 0; i + muster.Length <= empfAnzahl; i++)
            {
                int k = 0;
                while (k < muster.Length && empfPuffer[i + k] == muster[k])
                    k++;
                if (k == muster.Length)
                    return i;
            }
            return -1;
        }

        public void DiscardInBuffer()
        {
            PruefeOffen();
            lock (pufferLock)
            {
                empfAnzahl = 0;
            }
        }
        #endregion

        #region Schreiben
        public void Write(byte[] buffer, int offset, int count)
        {
            PruefeOffen();
            if (buffer == null)
                throw new ArgumentNullException("buffer");
            schreibStrom.Write(buffer, offset, count);
            schreibStrom.Flush();
        }

        public void Write(string text)
        {
            PruefeOffen();
            if (text == null)
                throw new ArgumentNullException("text");
            byte[] daten = m_Encoding.GetBytes(text);
            Write(daten, 0, daten.Length);
        }

        public void WriteLine(string text)
        {
            Write(text + m_NewLine);
        }

        /// <summary>
        /// Every Write is flushed to the path at once, so nothing waits here.
        /// </summary>
        public void DiscardOutBuffer()
        {
            PruefeOffen();
        }
        #endregion
    }
}
