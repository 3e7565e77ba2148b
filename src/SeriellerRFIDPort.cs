/*
 * Drives an RFID reader on a fixed serial port: commands go out through WriteString, replies come
 * back on the port's receive event, and parsed results land in a static SerDatRFIDPort record that
 * the properties expose. A send clears r_ready and r_timeout, optionally sets t_ready to mark that
 * a reply is expected, and starts a two-second timer; the receive handler or that timer then ends
 * the wait. WaitEmpfang polls those flags for up to six seconds while keeping the UI and watchdog
 * alive. The receive handler also answers some replies itself through MainForm.myRfid, so the send
 * and receive paths depend on the same shared state.
 */
namespace NorvoRio
{
    using System;
    using System.Collections.Generic;
    
    using System.Diagnostics;
    
    using Microsoft.WindowsCE.Forms;
    using System.Threading;
    using System.Windows.Forms;
    using System.IO.Ports;

    public class SeriellerRFIDPort:IDisposable
    {
        /// <summary>
        /// Static, so every instance of this class reads and writes the same buffers, flags and
        /// parsed results.
        /// </summary>
        private static SerDatRFIDPort mySerDatRFIDPort;
        
        /// <summary>
        /// Created by CreateRFIDPort and set back to null by both release paths; several members
        /// below use it without a null check, so it must exist before they are called.
        /// </summary>
        private SerialPort SerRFIDPort;
        /// <summary>
        /// Reply timeout timer; created stopped and armed by StartEmpfTimer on each send, so
        /// OnEmpfTimerTick fires two seconds after a write unless a valid frame stops it first.
        /// </summary>
        private System.Threading.Timer EmpfTimer;



        #region Konstruktor, Destruktor
        public SeriellerRFIDPort()
        {
            try
            {
                // Any exception here or further down ends construction in the catch below, leaving
                // the port and the timer unset.
                Program.frmSplash.IncProgressBar();
                // The receive handler writes each read from index 0 and zero-fills the rest, so a
                // single read must fit into these 512 bytes.
                mySerDatRFIDPort.r_buf = new byte[512];
                mySerDatRFIDPort.t_buf = new byte[512];
                

                try
                {
                    // Copies a DLL from the flash disk into the Windows folder, overwriting an
                    // existing copy; failures are ignored here so that port creation still runs.
                    if (System.IO.File.Exists("\\FFSDISK\\CP210xVCP.DLL") == true)
                    {
                       System.IO.File.Copy("\\FFSDISK\\CP210xVCP.DLL", "\\Windows\\CP210xVCP.DLL", true);
                    }

                }
                catch (System.Exception )
                {
                }

                // Only creates the port object; OpenRFIDPort or InitRFIDPort open it.
                CreateRFIDPort();
               // Due time and period of -1 keep the timer stopped until StartEmpfTimer; the
               // callback receives this instance as its state.
               EmpfTimer = new System.Threading.Timer(new TimerCallback(OnEmpfTimerTick), this, -1, -1);
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerRFIDPort: " + exp.Message + "\n");
            }
        }
        #endregion


        #region Serieller Port
        /// <summary>
        /// Builds the port only when none exists, so after SerRFIDPortDispose a new call recreates
        /// it, while a call on a live port changes nothing. Settings are fixed: COM8, 19200 baud,
        /// no parity, 8 data bits, one stop bit.
        /// </summary>
        public void CreateRFIDPort()
        {
            try
            {
                if (SerRFIDPort == null)
                {
                    SerRFIDPort = new SerialPort("COM8", 19200, Parity.None, 8, StopBits.One);
                    // SerialPort raises these three events on a secondary thread, not on the UI
                    // thread.
                    SerRFIDPort.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
                    SerRFIDPort.PinChanged += new SerialPinChangedEventHandler(OnSerialPinChanged);
                    SerRFIDPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnSerialErrorReceived);
                }
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerRFIDPort: " + exp.Message + "\n");
            }

        }

        /// <summary>
        /// Returns false instead of throwing when the port has been released.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                lock (thisLock)
                {
                    if (SerRFIDPort != null)
                    {
                        return SerRFIDPort.IsOpen;
                    }
                    return (false);
                }
            }
        }

        /// <summary>
        /// Has no null check, so it needs an existing port; SerialPort rejects a new PortName while
        /// the port is open.
        /// </summary>
        public string PortName
        {
            get
            {
                lock (thisLock)
                {
                    return SerRFIDPort.PortName;
                }
            }
            set
            {
                lock (thisLock)
                {
                    SerRFIDPort.PortName = value;
                }
            }
        }
        #endregion

      
        #region Disposable Member
        //Flag: Wurde Dispose bereits aufgerufen?
        private bool disposed = false;

        /// <summary>
        /// Lock object taken by IsOpen, PortName and the property accessors below.
        /// </summary>
        private Object thisLock = new Object();

        /// <summary>
        /// The finalizer runs the same cleanup as Dispose.
        /// </summary>
        ~SeriellerRFIDPort()
        {
            Dispose();
        }
        /// <summary>
        /// Closes and disposes the port once; the disposed flag makes later calls do nothing, even
        /// if CreateRFIDPort has built a new port in between.
        /// </summary>
        public void Dispose()
        {
            if (disposed == false)
            {

                if (SerRFIDPort != null)
                {
                    if (SerRFIDPort.IsOpen == true)
                    {
                        SerRFIDPort.Close();
                    }

                    SerRFIDPort.Dispose();
                    SerRFIDPort = null;
                }
                disposed = true;
            }
        }
        #endregion

      
        /// <summary>
        /// Releases the port like Dispose but leaves the disposed flag unset, so CreateRFIDPort can
        /// build a fresh port and a later Dispose still cleans that one up.
        /// </summary>
        public void SerRFIDPortDispose()
        {
            try
            {
               if (SerRFIDPort != null)
                {
                    SerRFIDPort.Close();
                    SerRFIDPort.Dispose();
                    SerRFIDPort = null;
                }
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerRFIDPort: " + exp.Message + "\n");
            }
        }


        private delegate void ControlUpdater(string text);
        // when data is received on the serial port, trigger this function
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string hex_wert = null;
           
            
            try
            {
                
                // Takes only the bytes buffered at this moment; a frame split over two events is
                // handled as two separate reads, each written from index 0 of r_buf.
                int ii = SerRFIDPort.BytesToRead;
                int i = 0;
                

                for (i = 0; i < ii; i++)
                {
                    mySerDatRFIDPort.r_buf[i] = (byte)SerRFIDPort.ReadByte();
                }

                i = ii;
                
                // Zeroes the remaining bytes so nothing from an earlier, longer read stays behind
                // the new data.
                for (; i < mySerDatRFIDPort.r_buf.Length; i++)
                {
                    mySerDatRFIDPort.r_buf[i] = 0;
                }

                hex_wert = MainForm.ByteArrayToString(mySerDatRFIDPort.r_buf, mySerDatRFIDPort.r_buf.Length);
                
                // Only text starting with 'S' is processed; anything else is dropped and the flags
                // stay unchanged, so a waiting caller ends by timeout.
                if (hex_wert.IndexOf('S') == 0)
                {
                    

                    // Characters 1 and 2 give the length in hex; e.g. "S0A..." gives len 10, so
                    // the checksum is built over characters 0 to 13 (len + 4 characters) and
                    // compared with the four characters at positions 14 to 17.
                    int len = Convert.ToInt32(hex_wert.Substring(1, 2), 16);
                    string chk_cal = MainForm.myRfid.BuildChecksum(hex_wert.Substring(0, len + 4));

                    if (hex_wert.Substring(len + 4, 4) == chk_cal)
                    {
                        
                        // A valid frame cancels the reply timeout and marks the reader ready; on a
                        // checksum mismatch the timer keeps running and the wait ends with
                        // r_timeout.
                        StopEmpfTimer();
                        MainForm.myRfid.rfid_ready = true;
                        // Removes 'S' and the two length characters, so the command letter sits at
                        // index 0 and all offsets below count from there.
                        hex_wert = hex_wert.Remove(0, 3);

                        // t_ready was set by WriteString when the caller asked for a reply; the
                        // frame is then handed to the waiting caller through empf_message and
                        // r_ready.
                        if (mySerDatRFIDPort.t_ready == true)
                        {
                            
                            try
                            {
                                switch (hex_wert.Substring(0, 1))
                                {
                                    case "m":

                                        // UID is the 16 characters from index 5; the transponder
                                        // type is the two hex characters at 7 and 8, inside that
                                        // UID range.
                                        mySerDatRFIDPort.uid = hex_wert.Substring(5, 16);
                                        mySerDatRFIDPort.trp_type = Convert.ToByte(hex_wert.Substring(7, 2), 16);
                                        break;
                                }
                                // Keeps everything before the last carriage return; without any
                                // '\r' LastIndexOf gives -1, Remove throws, and the catch clears
                                // t_ready without setting r_ready, so WaitEmpfang returns false.
                                mySerDatRFIDPort.empf_message = hex_wert.Remove(hex_wert.LastIndexOf('\r'), hex_wert.Length - hex_wert.LastIndexOf('\r'));
                                mySerDatRFIDPort.t_ready = false;
                                // r_ready is set last, so uid, trp_type and empf_message are
                                // already written when WaitEmpfang releases the caller.
                                mySerDatRFIDPort.r_ready = true;
                            }
                            catch (Exception)
                            {
                                mySerDatRFIDPort.t_ready = false;
                            }
                        }
                        else
                        {

                            // Frames arriving without a pending request are handled here; some of
                            // them trigger follow-up commands.
                            switch (hex_wert.Substring(0, 1))
                            {
                                case "m":
                                    {
                                        try
                                        {
                                            mySerDatRFIDPort.uid = hex_wert.Substring(8, 16);
                                            mySerDatRFIDPort.trp_type = Convert.ToByte(hex_wert.Substring(10, 2), 16);
                                            // The message is len characters starting at index 7.
                                            mySerDatRFIDPort.empf_message = hex_wert.Substring(7, len);
                                        }
                                        catch (Exception)
                                        {

                                        }

                                        break;

                                    }
                                case "p":       //ACK
                                    {
                                        try
                                        {
                                            // An ACK is acted on only when the last sent command
                                            // began with "P01C": SendeMessage is set to "F01C"
                                            // before sending it, so the 'f' reply below is matched
                                            // against that command.
                                            switch (mySerDatRFIDPort.send_message.Substring(0, 4))
                                            {
                                                case "P01C":
                                                    MainForm.myRFIDPort.SendeMessage = "F01C";
                                                    MainForm.myRfid.SendCmd(MainForm.myRFIDPort.SendeMessage,false,true);
                                                    // Clearing empf_message keeps the ACK from appearing
                                                    // as a received message.
                                                    mySerDatRFIDPort.empf_message = null;
                                                    break;
                                            }

                                        }
                                        catch (Exception) { }

                                        break;

                                    }
                                case "f":       // Tag Scan-Mode
                                    {
                                        try
                                        {
                                            // For a reply to "F01C", four more characters are
                                            // dropped and the next two hex characters become
                                            // scan_typ; e.g. "10" gives 0x10, which decides how
                                            // later 'R' frames are parsed.
                                            switch (mySerDatRFIDPort.send_message.Substring(0, 4))
                                            {
                                                case "F01C":
                                                    hex_wert = hex_wert.Remove(0, 4);
                                                    MainForm.myRfid.myRfidDat.scan_typ = (byte)Convert.ToUInt16(hex_wert.Substring(0, 2), 16);
                                                    
                                                    mySerDatRFIDPort.empf_message = null;
                                                    break;
                                            }

                                        }
                                        catch (Exception) { }

                                        
                                        break;
                                    }
                                case "R":       //Lesen
                                    {
                                        try
                                        {
                                            // Drops six characters so the data starts at index 0;
                                            // scan_typ 0x10 reads a 16-character UID and restarts
                                            // the RFID timer, 0x20 reads page data, and any other
                                            // scan_typ leaves the fields unchanged.
                                            hex_wert = hex_wert.Remove(0, 6);
                                            if (MainForm.myRfid.myRfidDat.scan_typ == 0x10)
                                            {
                                                mySerDatRFIDPort.empf_message = hex_wert.Substring(0, 16);
                                                mySerDatRFIDPort.uid = hex_wert.Substring(0, 16);
                                                mySerDatRFIDPort.trp_type = Convert.ToByte(hex_wert.Substring(2, 2));
                                                MainForm.myRfid.StartRfidTimer();
                                            }
                                            else if (MainForm.myRfid.myRfidDat.scan_typ == 0x20)
                                            {
                                                // Page number and data length are two hex characters
                                                // each; e.g. "0304ABCD" gives read_page 3, data_len
                                                // 4 and the message "ABCD".
                                                mySerDatRFIDPort.read_page = Convert.ToInt32(hex_wert.Substring(0, 2), 16);
                                                mySerDatRFIDPort.data_len = Convert.ToInt32(hex_wert.Substring(2, 2), 16);
                                                hex_wert = hex_wert.Remove(0, 4);
                                                mySerDatRFIDPort.empf_message = hex_wert.Substring(0, mySerDatRFIDPort.data_len);
                                            }

                                        }
                                        catch (Exception) { }

                                        break;
                                    }
                                default:
                                    {
                                        // Unknown command letters set the message to an empty
                                        // string, not null.
                                        mySerDatRFIDPort.empf_message = "";
                                        break;
                                    }
                            }
                        }
                    }
                }

                                
            }
            
           
            catch (Exception exp)
            {
             
                // Exceptions not caught by the inner handlers only produce a debug line; the flags
                // keep their values.
                System.Diagnostics.Debug.WriteLine("\nFehler beim Empfang von Daten am RFID-Port: " + exp.Message + "\n");
           }
        }

        // if any pin events take place, trigger this function
        private void OnSerialPinChanged(object sender, SerialPinChangedEventArgs e)
        {
            try
            {
                switch (e.EventType)
                {
                    case SerialPinChange.Break:
                        break;

                    case SerialPinChange.CDChanged:
                        break;

                    case SerialPinChange.CTSChanged:
                        break;

                    case SerialPinChange.DSRChanged:
                        break;

                    case SerialPinChange.Ring:
                        break;
                }
                // Every pin event, whatever its type, discards the unread input.
                SerRFIDPort.DiscardInBuffer();
            }
            catch (Exception)
            {
            }

           
        }

        // if an error is detected on the serial port, trigger this function
        private void OnSerialErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
           
            try
            {
                switch (e.EventType)
                {
                    case SerialError.RXOver:
                        break;

                    case SerialError.Overrun:
                        break;

                    case SerialError.RXParity:
                        break;

                    case SerialError.Frame:
                        break;

                    case SerialError.TXFull:
                        break;

                    case (SerialError)3:
                        break;
                }
                // Every reported error discards the input buffer, so bytes from the faulty
                // transfer are not parsed.
                SerRFIDPort.DiscardInBuffer();

            }
            catch (Exception)
            {
            }


        }
              
 
        /// <summary>
        /// Timeout path: clearing t_ready lets a waiting WriteString proceed, and r_timeout makes
        /// WaitEmpfang return false.
        /// </summary>
        private void OnEmpfTimerTick(object sender)
        {
            StopEmpfTimer();
            mySerDatRFIDPort.t_ready = false;
            mySerDatRFIDPort.r_timeout = true;
        }

        // Start the receive timeout timer
        private void StartEmpfTimer()
        {
            // Fires after 2000 ms and then every 2000 ms; OnEmpfTimerTick stops it on its first
            // run.
            EmpfTimer.Change( 2000,2000);
        }

        // Stop the receive timeout timer
        private void StopEmpfTimer()
        {
            EmpfTimer.Change(-1, -1);
        }

        /// <summary>
        /// Waits after WriteString until the receive handler sets r_ready, the timer sets
        /// r_timeout, or six seconds pass, and returns r_ready, so only a received reply gives
        /// true. DoEvents keeps the forms responsive but lets other UI events run during the wait.
        /// </summary>
        public bool WaitEmpfang()
        {
            // 6 s × 1000 ms × 10,000 ticks per millisecond = 60,000,000 ticks of 100 ns.
            long actiongtimems = System.DateTime.Now.Ticks + (6 * 1000 * 10000); // 6 Sekunden

            MainForm.RefreshWatchDog();

            while (mySerDatRFIDPort.r_ready == false && mySerDatRFIDPort.r_timeout == false && actiongtimems > System.DateTime.Now.Ticks)
            {
                MainForm.RefreshWatchDog();
                System.Windows.Forms.Application.DoEvents();
            }

            return mySerDatRFIDPort.r_ready;
        }
        
        #region Properties
        
        /// <summary>
        /// These setters skip the write when the value is unchanged.
        /// </summary>
        public bool R_Ready
        {
            get
            {
                lock (thisLock)
                {
                    return mySerDatRFIDPort.r_ready;
                }
            }
            set
            {
                lock (thisLock)
                {
                    if (mySerDatRFIDPort.r_ready == value)
                    {
                        return;
                    }
                    mySerDatRFIDPort.r_ready = value;

                }

            }
        }

        public string UID
        {
            get
            {
                lock (thisLock)
                {
                    return mySerDatRFIDPort.uid;
                }
            }
            set
            {
                lock (thisLock)
                {
                    if (mySerDatRFIDPort.uid == value)
                    {
                        return;
                    }
                    mySerDatRFIDPort.uid = value;

                }

            }
        }

        public byte TranspTyp
        {
            get
            {
                lock (thisLock)
                {
                    return mySerDatRFIDPort.trp_type;
                }
            }
            set
            {
                lock (thisLock)
                {
                    if (mySerDatRFIDPort.trp_type == value)
                    {
                        return;
                    }
                    mySerDatRFIDPort.trp_type = value;

                }

            }
        }

        public string EmpfMessage
        {
            get
            {
                lock (thisLock)
                {
                    return mySerDatRFIDPort.empf_message;
                }
            }
        }

        public string SendeMessage
        {
            get
            {
                lock (thisLock)
                {
                    return mySerDatRFIDPort.send_message;
                }
            }
            set
            {
                lock (thisLock)
                {
                    if (mySerDatRFIDPort.send_message == value)
                    {
                        return;
                    }
                    mySerDatRFIDPort.send_message = value;

                }

            }
        }


        #endregion

        /// <summary>
        /// Writes only while the port is open: waits until no earlier reply is pending, writes,
        /// stores t_ready to say whether the receive handler should deliver the reply, clears
        /// r_ready and r_timeout, and starts the two-second timeout. Exceptions, including those
        /// from a released port, are swallowed.
        /// </summary>
        public void WriteString(string text, bool t_ready)
        {
            try
            {
                if (SerRFIDPort.IsOpen == true)
                {
                    // t_ready is cleared by the receive handler, OnEmpfTimerTick or InitRFIDPort.
                    while (mySerDatRFIDPort.t_ready == true) { }
                    
                    if (mySerDatRFIDPort.t_ready == false)
                    {
                        SerRFIDPort.Write(text);
                        mySerDatRFIDPort.t_ready = t_ready;
                        mySerDatRFIDPort.r_ready = false;
                        mySerDatRFIDPort.r_timeout = false;
                        StartEmpfTimer();
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        private void SerRFIDParse(String massage)
        {
        }

        #region Oeffnen, schliessen, Init
        /// <summary>
        /// Opens only when closed, logs failures, and returns the state afterwards, so callers
        /// learn from the result whether the port is usable.
        /// </summary>
        public bool OpenRFIDPort()
        {
            try
            {
                if (SerRFIDPort.IsOpen == false)
                    SerRFIDPort.Open();
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim öffnen SerRFIDPort: " + exp.Message + "\n");
            }
            return SerRFIDPort.IsOpen;
        }

        public void CloseRFIDPort()
        {
            try
            {
                // Calls StopUeberwachungsTimeOut on myRfid before closing the port.
                MainForm.myRfid.StopUeberwachungsTimeOut();
                SerRFIDPort.Close();
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim schliessen SerRFIDPort: " + exp.Message + "\n");
            }
        }


        /// <summary>
        /// Resets t_ready and r_ready only when opening succeeded, so a request left over from
        /// earlier cannot hold up WriteString.
        /// </summary>
        public void InitRFIDPort()
        {
            try
            {
                if (OpenRFIDPort())
                {
                    mySerDatRFIDPort.t_ready = false;
                    mySerDatRFIDPort.r_ready = false;
                }
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerRFIDPort: " + exp.Message + "\n");
            }
        }
        #endregion

    }
}
