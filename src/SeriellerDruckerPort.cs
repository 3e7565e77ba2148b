/*
 * Wraps a serial printer connection: the constructor asks BluetoothPort to set up a virtual port
 * named "COM7" from configured address and PIN, then builds a SerialPort from IniConfig settings
 * without opening it. Callers open it with OpenDruckerPort before WriteString, which sends text
 * one byte per character and clears a ready flag. The DataReceived handler sets that flag again
 * when the printer answers. The ready flag lives in a static field, so every instance shares it.
 * Dispose closes the port and the Bluetooth link.
 */
using System;
using System.IO.Ports;

namespace NorvoRio
{
    public class SeriellerDruckerPort : IDisposable
    {
        // Variablen
        private static SerDatDruckerPort mySerDatDruckerPort;
        /// <summary>
        /// Stays null until InitDruckerPort succeeds and becomes null again after Dispose. IsOpen
        /// and PortName use it without a null check, so they throw in those states.
        /// </summary>
        private SerialPort SerDruckerPort;

        public MainForm myMainForm;
        public PrueflingsAuswahl myPrueflingsAuswahlForm;
        public AutoForm myAutoForm;
        public SetupForm mySetupForm;

        // Flag: Has Dispose already been called? 
        private bool disposed = false;

        // Constructor
        public SeriellerDruckerPort()
        {
            Program.frmSplash.IncProgressBar();
            BluetoothPort.CreateVitualPort("COM7", IniConfig.BTDeviceAdresseDruckerPort, IniConfig.BTDevicePinCodeDruckerPort);
            // An empty name makes InitDruckerPort fall back to IniConfig.PortNameDruckerPort.
            InitDruckerPort("");
        }

        // Destructor
        ~SeriellerDruckerPort()
        {
            // The disposed flag makes this a no-op if Dispose was already called.
            Dispose();
        }

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            if (!disposed)
            {
                if (SerDruckerPort != null)
                {
                    if (SerDruckerPort.IsOpen) { SerDruckerPort.Close(); }
                    SerDruckerPort.Dispose();
                    SerDruckerPort = null;
                    // The Bluetooth link is closed only when a port object existed, so a failed
                    // InitDruckerPort leaves it untouched.
                    BluetoothPort.Close();
                }
                disposed = true;                
            }
        }

        // Get/Set
        public bool IsOpen
        {
            get { return SerDruckerPort.IsOpen; }
        }

        // Get/Set
        public string PortName
        {
            get { return SerDruckerPort.PortName; }
            // SerialPort rejects a name change while the port is open, so close it first.
            set { SerDruckerPort.PortName = value; }
        }

        // --------------- Serial Event Listerners -----------------
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int i, cnt;

                // Reads at most r_buf.Length bytes. With a 16-byte buffer and 20 bytes waiting, 16
                // are read and DiscardInBuffer drops the other 4.
                cnt = SerDruckerPort.BytesToRead;
                if (cnt > mySerDatDruckerPort.r_buf.Length) cnt = mySerDatDruckerPort.r_buf.Length;
                for (i = 0; i < cnt; i++)
                {
                    mySerDatDruckerPort.r_buf[i] = (byte)SerDruckerPort.ReadByte();
                }
                // Zero-pads the tail so bytes from an earlier reply do not linger. Three bytes
                // read into a 16-byte buffer leave indices 3 to 15 at zero.
                for (i = cnt; i < mySerDatDruckerPort.r_buf.Length; i++)
                {
                    mySerDatDruckerPort.r_buf[i] = 0;
                }
                SerDruckerPort.DiscardInBuffer();

                // The ready check after this line looks only at the first byte: t_ready is set
                // when bits 0x02 and 0x04 are both clear. 0x00 or 0x01 sets it, while 0x02 or 0x06
                // does not. If no bytes were waiting, r_buf[0] was zero-filled, so t_ready is set
                // anyway.
                string massage = MainForm.ByteArrayToString(mySerDatDruckerPort.r_buf, mySerDatDruckerPort.r_buf.Length);

                // Fertig meldung vom Drucker ausgewertet
                if ((mySerDatDruckerPort.r_buf[0] & 0x06) == 0) mySerDatDruckerPort.t_ready = true;
            }
            catch (Exception err)
            {
                // Receive errors are only written to debug output and never reach the caller.
                System.Diagnostics.Debug.WriteLine("\nFehler beim Empfang vom Drucker: " + err.Message + "\n");
            }
        }

        private void OnSerialPinChanged(object sender, SerialPinChangedEventArgs e)
        {
            try
            {
                switch (e.EventType)
                {
                    case SerialPinChange.CDChanged:
                        break;

                    case SerialPinChange.CtsChanged:
                        break;

                    case SerialPinChange.DsrChanged:
                        break;

                    case SerialPinChange.Break:
                        break;

                    case SerialPinChange.Ring:
                        break;
                }
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim schreiben auf Drucker: " + err.Message + "\n");
            }
        }

        private void OnSerialErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            try
            {
                switch (e.EventType)
                {
                    case SerialError.RXParity:
                        break;

                    case SerialError.Frame:
                        break;

                    case SerialError.Overrun:
                        break;

                    case SerialError.RXOver:
                        break;

                    case SerialError.TXFull:
                        break;
                }
                // The input buffer is discarded on every error event, whatever its type.
                SerDruckerPort.DiscardInBuffer();
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim schreiben auf Drucker: " + err.Message + "\n");
            }
        }

        // ---------------- Serial Funktionen ----------------
        public void WriteString(string text)
        {
            try
            {
                // When the port is closed, the text is skipped without any error.
                if (SerDruckerPort.IsOpen)
                {
                    // Each char is cast to byte, which keeps only its low 8 bits. 'é' (U+00E9)
                    // becomes 0xE9, and '€' (U+20AC) becomes 0xAC.
                    var outBuffer = new byte[text.Length];

                    for (int i = 0; i < text.Length; ++i)
                    {
                        outBuffer[i] = (byte)text[i];
                    }
                    
                    // Cleared before sending, so only a reply that arrives after this write can
                    // set it to true again.
                    mySerDatDruckerPort.t_ready = false;
                    SerDruckerPort.Write(outBuffer, 0, text.Length);
                    // Blocks the calling thread for 100 ms after every write, then refreshes the
                    // watchdog.
                    System.Threading.Thread.Sleep(100);
                    MainForm.RefreshWatchDog();
                }
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim schreiben auf Drucker: " + err.Message + "\n");
            }
        }

        private void SerDruckerParse(string massage)
        {
            
        }

        // Serial Port öffnen
        public void OpenDruckerPort()
        {
            try
            {
                // If the open fails, the error is only logged and the port stays closed.
                if (SerDruckerPort != null) SerDruckerPort.Open();
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim öffnen SerDruckerPort: " + err.Message + "\n");
            }
        }

        // Serial Port schliessen
        public void CloseDruckerPort()
        {
            try
            {
                if(SerDruckerPort != null) SerDruckerPort.Close();
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim schliessen SerDruckerPort: " + err.Message + "\n");
            }
        }

        // Serial Port initialisieren
        public void InitDruckerPort(string port_name)
        {
            try
            {
                // The empty string means "use the configured name".
                if(port_name == "") port_name = IniConfig.PortNameDruckerPort;
                SerDruckerPort = new SerialPort(port_name, IniConfig.BaudrateDruckerPort, IniConfig.ParityDruckerPort, IniConfig.DatenBitsDruckerPort, IniConfig.StopBitsDruckerPort);

                // Handler zuweisen
                SerDruckerPort.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
                SerDruckerPort.PinChanged += new SerialPinChangedEventHandler(OnSerialPinChanged);
                SerDruckerPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnSerialErrorReceived);

                // An explicitly given name that differs is stored back in IniConfig, so later
                // calls with "" reuse it.
                if (port_name != IniConfig.PortNameDruckerPort) IniConfig.PortNameDruckerPort = port_name;                    
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerDruckerPort: " + err.Message + "\n");
            }
        }

        // Serial Port löschen
        public void ClearDruckerPort()
        {
            try
            {
                // After this, InitDruckerPort must run again to get a usable port object.
                SerDruckerPort.Close();
                SerDruckerPort.Dispose();
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerDruckerPort: " + err.Message + "\n");
            }
        }
    }
}
