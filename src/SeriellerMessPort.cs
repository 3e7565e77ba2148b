/*
 * Runs a framed request/reply link to a measuring device over one serial port. Each frame is a
 * command byte, a big-endian payload length, the payload and a 16-bit sum checksum.
 * SendMessPortDat builds the frame and WriteBuffer writes it and arms a 500 ms receive timer,
 * which resends the last frame until its retry budget is used up. OnSerialDataReceived rebuilds
 * the reply byte by byte in the shared static state and checks its length, checksum and echoed
 * command byte. It then passes a good frame to MessGeraete_Handler_Parse, which stores decoded
 * data through MainForm.myDaten and sets acknowledge bits that the Send and Read methods poll for
 * up to 250 ms. CreateMessPort must run before any send, and a separate flash mode accepts any two
 * received bytes as the reply.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;

namespace NorvoRio
{
    /// <summary>
    /// The port, both buffers and the timer are created only in CreateMessPort, and the send,
    /// receive and timer paths use them without checking for null, so that call has to come before
    /// any traffic.
    /// </summary>
    public class SeriellerMessPort : IDisposable
    {
        /// <summary>
        /// Acknowledge bit masks for flag_nach_ok. NachrOK_QuittungSteuer contains the
        /// NachrOK_Quittung bit, so setting it also satisfies CheckNachrOk(NachrOK_Quittung).
        /// Setting only the Quittung bit does not satisfy a check for QuittungSteuer.
        /// </summary>
        private const ulong NachrOK_Quittung = 0x10000000;
        private const ulong NachrOK_QuittungSteuer = 0x10000001;
        private const ulong NachrOK_QuittungRelais = 0x10800000;

        /// <summary>
        /// Static, so every instance shares one set of buffers, indices and flags. The serial event
        /// thread, the timer thread and callers all use it. Only flag_nach_ok is changed under
        /// thisLock (through SetNachrOK and ClrNachrOK); the other fields are read and written
        /// without a lock.
        /// </summary>
        private static SerDatMessPort mySerDatMessPort;

        /// <summary>
        /// Reply timer, armed by StartEmpfTimer after each write and stopped when a reply completes
        /// or a tick fires. It stays null until CreateMessPort has run.
        /// </summary>
        private System.Threading.Timer EmpfTimer;
        private SerialPort SerMessPort = null;
        /// <summary>
        /// Guards the acknowledge bits and also serializes the lock-taking Send methods with
        /// Flash_OK. A send on another thread therefore waits while Flash_OK is polling, and the
        /// lock-taking Send methods hold it across their WaitBusy of up to 250 ms.
        /// </summary>
        private object thisLock = new object();

        private bool disposed = false;


        public SeriellerMessPort()
        {
            try
            {
                // Construction only advances the splash progress bar. A failure there is written
                // to the debug output and the object is still created.
                Program.frmSplash.IncProgressBar();
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nFehler beim initialisieren SerMessPort: " + e.Message + "\n");
            }
        }

        ~SeriellerMessPort()
        {
            // Runs the same cleanup as Dispose. The disposed flag keeps a second pass from
            // touching the timer or the port again.
            Dispose();
        }
        public void Dispose()
        {
            if (!disposed)
            {
                if (EmpfTimer != null)
                {
                    // Disarming first stops new ticks. The 250 ms pause lets a tick that is
                    // already running finish before the timer object is disposed.
                    EmpfTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    Thread.Sleep(250);
                    EmpfTimer.Dispose();
                    EmpfTimer = null;
                }

                // The timer is shut down before the port because OnEmpfTimerTick calls
                // InitMessPort, which would reopen the port.
                SerMessPortDispose();
                disposed = true;
            }
        }
        /// <summary>
        /// Public, so the port can be released without disposing the object. The port is closed
        /// before it is disposed, and the field is set to null, so later calls do nothing and
        /// CreateMessPort builds a new port.
        /// </summary>
        public void SerMessPortDispose()
        {
            try
            {
                if (SerMessPort != null)
                {
                    CloseMessPort();
                    SerMessPort.Dispose();
                    SerMessPort = null;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nFehler beim initialisieren SerMessPort: " + e.Message + "\n");
            }
        }


        private void StartEmpfTimer()
        {
            // r_timeout is cleared so a timeout from an earlier exchange cannot end the new wait.
            // The timer first fires after 500 ms and then every 500 ms, but each tick stops it
            // straight away.
            mySerDatMessPort.r_timeout = false;
            EmpfTimer.Change(500, 500);
        }
        private void StopEmpfTimer()
        {
            // Timeout.Infinite for both due time and period disarms the timer without disposing
            // it, so StartEmpfTimer can rearm it later.
            EmpfTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }


        /// <summary>
        /// Runs on the serial port's event thread for each batch of arriving bytes. A frame may be
        /// spread over several events, so r_start, r_index, r_message_len and check_sum carry the
        /// partial frame from one call to the next.
        /// </summary>
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Only the bytes available on entry are read; bytes that arrive later raise
                // another event.
                int anz = SerMessPort.BytesToRead;
                for (int i = 0; i < anz; i++)
                {
                    // A new frame starts on the first byte read while r_start is false. The length
                    // 1023 is a placeholder large enough that the end test cannot fire before the
                    // real length bytes arrive.
                    if (!mySerDatMessPort.r_start)
                    {
                        mySerDatMessPort.r_start = true;
                        mySerDatMessPort.r_index = 0;
                        mySerDatMessPort.r_message_len = 1023;
                        mySerDatMessPort.check_sum = 0;
                    }
                    byte c = (byte)SerMessPort.ReadByte();
                    // In flash mode any two bytes complete a reply. No length, checksum or
                    // command-byte check is made, and Flash_OK compares the two bytes with 'O' and
                    // 'K'.
                    if (mySerDatMessPort.flash_flag)
                    {
                        mySerDatMessPort.r_buf[mySerDatMessPort.r_index++] = c;
                        if (mySerDatMessPort.r_index >= 2)
                        {
                            StopEmpfTimer();
                            mySerDatMessPort.r_ready = true;
                            mySerDatMessPort.r_start = false;
                        }
                    }
                    else
                    {
                        // Bytes 1 and 2 hold the payload length, high byte first. Five is added
                        // for the command byte, the two length bytes and the two checksum bytes.
                        // Example: length bytes 0x00 and 0x02 give 0 * 256 + 2 + 5 = 7 bytes in
                        // the frame.
                        mySerDatMessPort.r_buf[mySerDatMessPort.r_index] = c;
                        if (mySerDatMessPort.r_index == 1)
                            mySerDatMessPort.r_message_len = (short)(c * 0x100); //256
                        else
                            if (mySerDatMessPort.r_index == 2)
                                mySerDatMessPort.r_message_len += (short)(c + 3 + 2);   //+ Startbyte + 2Bytes Länge + 2Bytes Checksumm

                        // Every byte before the two checksum bytes is added to the sum. In the
                        // 7-byte example, indices 0 to 4 are summed and 5 and 6 are not. When the
                        // length high byte is 0, r_message_len is briefly 0 and that byte is
                        // skipped, which changes nothing because it adds zero.
                        mySerDatMessPort.r_index++;
                        //checksum, letzten 2 Bytes ausschliessen
                        if (mySerDatMessPort.r_index - 1 < mySerDatMessPort.r_message_len - 2)
                            mySerDatMessPort.check_sum += c;

                        // The frame is complete once the length is known (index past 2) and all of
                        // its bytes have arrived. It also ends after 1024 bytes have been stored,
                        // which keeps writes inside the 1024-byte r_buf.
                        if (((mySerDatMessPort.r_index > 2) && (mySerDatMessPort.r_index >= mySerDatMessPort.r_message_len)) || (mySerDatMessPort.r_index > 1023))
                        {
                            mySerDatMessPort.r_start = false;
                            StopEmpfTimer();
                            // Leftover input and output are discarded, and anz_svers is set to 0
                            // so no later tick resends the request. This happens whether or not
                            // the frame checks out.
                            SerMessPort.DiscardInBuffer();
                            SerMessPort.DiscardOutBuffer();
                            mySerDatMessPort.anz_svers = 0;

                            // The received checksum (high byte first) is subtracted, and zero
                            // means it matches the running sum. The frame is also rejected unless
                            // its first byte equals the command byte of the last frame in t_buf. A
                            // rejected frame leaves r_ready false, and since the timer is stopped,
                            // the caller's own wait simply runs out.
                            mySerDatMessPort.check_sum -= (short)(mySerDatMessPort.r_buf[mySerDatMessPort.r_index - 2] * 0x100 + mySerDatMessPort.r_buf[mySerDatMessPort.r_index - 1]);
                            if ((mySerDatMessPort.check_sum == 0) && (mySerDatMessPort.t_buf[0] == mySerDatMessPort.r_buf[0]))
                            {
                                mySerDatMessPort.r_ready = true;
                                // MessGeraete_Handler_Parse clears r_ready again when it has
                                // finished.
                                MessGeraete_Handler_Parse();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading, for example from a closed port, resets the port and
                // the receive flags through InitMessPort. The partial frame is dropped because
                // r_start becomes false.
                Debug.WriteLine("\nFehler beim Empfang von Daten am Messport: " + ex.Message + "\n");
                InitMessPort();
            }
            finally
            {
                // Pumps the message queue after every batch, including batches that ended in an
                // error.
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Every pin change, whatever its type, ends in InitMessPort through the finally block.
        /// That closes and reopens the port and drops any partial frame; the switch cases
        /// themselves take no action.
        /// </summary>
        private void OnSerialPinChanged(object sender, SerialPinChangedEventArgs e)
        {
            try
            {
                //Ereignis wird ausgelöst, wenn ein Eingabesignal an der seriellen Schnittstelle ein Pin-Change-Zeichen erkennt.
                switch (e.EventType)
                {
                    case SerialPinChange.CDChanged:
                        // eine serielle Schnittstelle hat eine Änderung im Detektionssignalzustand
                        break;
                    case SerialPinChange.CtsChanged:
                        // eine serielle Schnittstelle hat eine Änderung im Freigabesignalzustand
                        break;
                    case SerialPinChange.DsrChanged:
                        // eine serielle Schnittstelle hat eine Änderung im Datensatzbereitschaftssignalzustand
                        break;
                    case SerialPinChange.Break:
                        // eine serielle Schnittstelle hat ein Unterbrechungszeichen erkannt
                        break;
                    case SerialPinChange.Ring:
                        // eine serielle Schnittstelle hat ein Weck-Signal erkannt
                        break;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nPin-Change Fehler am Messport: " + ex.Message + "\n");
            }
            finally
            {
                InitMessPort();
            }
        }
        /// <summary>
        /// As with pin changes, every error event ends in InitMessPort through the finally block,
        /// whatever its type, and the partial frame is dropped; the cases themselves do nothing.
        /// </summary>
        private void OnSerialErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            try
            {
                switch (e.EventType)
                {
                    case SerialError.Frame:
                        // Der Hardware hat einen Framing-Fehler erkannt.
                        break;
                    case SerialError.Overrun:
                        // Ein Zeichenpufferzeichen-Überlauf hat die nachfolgenden Bytes in SerialPort Overridden (überschrieben).
                        break;
                    case SerialError.RXOver:
                        // Es ist ein Eingabepuffer-Überlauf aufgetreten.
                        break;
                    case SerialError.RXParity:
                        // Der Hardware hat einen Paritätsfehler erkannt.
                        break;
                    case SerialError.TXFull:
                        // Die Anwendung versucht, ein Zeichen an einem voll belegten Puffer zu übermitteln.
                        break;
                    case SerialError.RXOver | SerialError.Overrun:
                        break;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nEmpfangs Fehler am Messport: " + ex.Message + "\n");
            }
            finally
            {
                InitMessPort();
            }
        }
        /// <summary>
        /// Timer callback, fired 500 ms after a send with no complete reply. Outside flash mode it
        /// reopens the port and resends t_buf while anz_svers remains; once that budget is used up
        /// it raises r_timeout. In flash mode it reopens the port and raises r_timeout.
        /// </summary>
        private void OnEmpfTimerTick(object sender)
        {
            try
            {
                // The timer is stopped at once so this tick does not overlap the next one.
                // WriteBuffer rearms it only if a resend actually happens.
                StopEmpfTimer();
                if (!mySerDatMessPort.flash_flag)
                {
                    // Resetting the port before the resend also clears t_ready, r_ready, busy and
                    // any partial frame. anz_svers is left as it is.
                    InitMessPort();
                    if (mySerDatMessPort.anz_svers > 0)
                    {
                        // The frame length is rebuilt from the stored header as payload length
                        // plus 5. SendMessPortDat sets anz_svers to 3 and each WriteBuffer uses
                        // one, so the first write leaves 2. The first tick resends (2 to 1), the
                        // second resends (1 to 0) and the third sets r_timeout: three
                        // transmissions in all.
                        int i = mySerDatMessPort.t_buf[1] * 0x100;
                        i += mySerDatMessPort.t_buf[2];
                        WriteBuffer(mySerDatMessPort.t_buf, 0, i + 5);
                    }
                    else
                    {
                        mySerDatMessPort.r_timeout = true;
                    }
                }
                else
                {
                    // Flash mode never resends; the port is reset and Flash_OK is released through
                    // r_timeout.
                    InitMessPort();
                    mySerDatMessPort.r_timeout = true;
                }
            }
            catch (Exception ex)
            {
                // An exception during the resend is logged and the port is reset. The timer stays
                // stopped, so no further retry follows.
                Debug.WriteLine("\nEmpfangs Fehler am Messport: " + ex.Message + "\n");
                InitMessPort();
            }
        }

        /// <summary>
        /// True when no transmission is in progress and no received frame is waiting. t_ready is
        /// set by SendMessPortDat and cleared after the write, and r_ready stays set until a reply
        /// has been handled.
        /// </summary>
        public bool NotBusySend()
        {
            if ((!mySerDatMessPort.t_ready) && (!mySerDatMessPort.r_ready))
                return true;
            return false;
        }
        /// <summary>
        /// Exposes r_ready. Setting it to false makes NotBusySend and WaitBusy see the link as idle
        /// once t_ready is also clear.
        /// </summary>
        public bool R_Ready
        {
            get
            {
                return mySerDatMessPort.r_ready;
            }
            set
            {
                if (mySerDatMessPort.r_ready != value) 
                {
                    mySerDatMessPort.r_ready = value;
                };
            }
        }
        /// <summary>
        /// Switches OnSerialDataReceived and OnEmpfTimerTick between framed replies with resends
        /// and the two-byte reply mode without resends. The switch applies from the next byte read,
        /// so bytes of a frame already in progress are handled under the new mode.
        /// </summary>
        public bool FlashFlag
        {
            get
            {
                return mySerDatMessPort.flash_flag;
            }
            set
            {
                if (mySerDatMessPort.flash_flag != value)
                {
                    mySerDatMessPort.flash_flag = value;
                };
            }
        }
        public bool Flash_OK()
        {
            lock (thisLock)
            {
                // Blocks until a reply or r_timeout, pumping messages every 5 ms. It has no
                // deadline of its own and relies on the tick armed by WriteString to set
                // r_timeout. thisLock is held the whole time.
                while ((!mySerDatMessPort.r_ready) && (!mySerDatMessPort.r_timeout))
                {
                    Thread.Sleep(5);
                    Application.DoEvents();
                }
                // True only for a completed reply whose first two bytes are 'O' and 'K'. r_ready
                // is cleared in both branches, so the next call needs a new reply.
                if ((mySerDatMessPort.r_ready) && (mySerDatMessPort.r_buf[0] == 'O') && (mySerDatMessPort.r_buf[1] == 'K'))
                {
                    mySerDatMessPort.r_ready = false;
                    return true;
                }
                else
                {
                    mySerDatMessPort.r_ready = false;
                    return false;
                }
            }
        }

        public bool WaitBusyReadDaten()
        {
            DateTime time_start = DateTime.Now;   //Zeit Starten
            // 2,500,000 ticks of 100 ns each give a 250 ms window. Messages are pumped and the
            // watchdog is refreshed without sleeping, and true is returned at once if busy and
            // t_ready are already clear. Unlike WaitBusy, this ignores r_ready.
            Int64 time_end = time_start.Ticks + 2500000;    //Endzeit setzen
            do
            {
                MainForm.RefreshHardWareWatchDog();     //------------->> Windows WatchDog
                Application.DoEvents();
                if (!mySerDatMessPort.busy && !mySerDatMessPort.t_ready)
                    return true;
            }
            while (time_end > DateTime.Now.Ticks);
            return false;
        }


        public bool WaitBusy()
        {
            DateTime time_start = DateTime.Now;   //Zeit Starten
            // Same 250 ms window, but each pass sleeps 50 ms before checking. Even an idle link
            // costs at least 50 ms, and about five checks are made at most. Both t_ready and
            // r_ready must be clear.
            Int64 time_end = time_start.Ticks + 2500000;    //Endzeit setzen
            do
            {
                MainForm.RefreshHardWareWatchDog();     //------------->> Windows WatchDog
                Thread.Sleep(50);
                if ((!mySerDatMessPort.t_ready) && (!mySerDatMessPort.r_ready))
                    return true;
            } 
            while (time_end > DateTime.Now.Ticks);
            // A timeout is logged only when MainForm.testlauf is set; false is returned in both
            // cases.
            if(MainForm.testlauf)
            {
	            MainForm.Log("Routine WaitBusy");
            }
            return false;
        }

        public bool Wait_R_Ready()
        {
            // Spins with DoEvents for up to 250 ms and returns r_ready as it stands at the end. In
            // framed mode r_ready is true only while MessGeraete_Handler_Parse runs, because it
            // clears the flag at its end; in flash mode the flag stays set until something clears
            // it.
            long time_end = DateTime.Now.Ticks + 2500000;
            while ((!mySerDatMessPort.r_ready) && (time_end > DateTime.Now.Ticks))
            {
                Application.DoEvents();
            }
            return mySerDatMessPort.r_ready;
        }

        /// <summary>
        /// Used for the first send and for timer resends. Each call uses up one of anz_svers,
        /// writes the bytes, clears t_ready to mark the transmission done, and arms the 500 ms
        /// reply timer.
        /// </summary>
        private void WriteBuffer(byte[] buffer, int offset, int count)
        {
        	try
            {
                mySerDatMessPort.r_timeout = false;
                if (mySerDatMessPort.anz_svers > 0)
                    mySerDatMessPort.anz_svers--;
                SerMessPort.Write(buffer, offset, count);
                mySerDatMessPort.t_ready = false;
                StartEmpfTimer();
	        }
            catch (Exception ex)
            {
                Debug.WriteLine("\nEmpfangs Fehler am Messport: " + ex.Message + "\n");
                // A write failure, for example on a closed port, resets the port instead, and this
                // call does not arm the timer.
                InitMessPort();
            }
        }
        /// <summary>
        /// Sends a text line, used in flash mode, where the reply is the two raw bytes checked by
        /// Flash_OK. r_ready and r_timeout are cleared so only a fresh reply or timeout counts.
        /// </summary>
        public void WriteString(string text)
        {
            StartEmpfTimer();
            mySerDatMessPort.r_ready = false;
            mySerDatMessPort.r_timeout = false;
            // WriteLine appends the port's NewLine string to the text.
            SerMessPort.WriteLine(text);
        }


        /// <summary>
        /// Called from the receive handler only after a frame has passed the length, checksum and
        /// command-byte checks. Plain acknowledges only set a bit. Data replies are decoded from
        /// the payload at offset 3 into a fresh struct, which is stored through MainForm.myDaten
        /// before the bit is set, so a caller that sees the bit finds the new data already stored.
        /// </summary>
        private void MessGeraete_Handler_Parse()
        {
            int len1;
            // One instance of every type is built on each call, although each case uses only one
            // of them.
            RelaysDat myRelaysDat = new RelaysDat();
            GerVersDat myGerVersDat = new GerVersDat();
            SteuerDat mySteuerDat = new SteuerDat();
            MwDat myMwDat = new MwDat();
            RSLMwDat myRSLMwDat = new RSLMwDat();
            RIsoMwDat myRIsoMwDat = new RIsoMwDat();
            IABLMwDat myIABLMwDat = new IABLMwDat();
            PABLMwDat myPABLMwDat = new PABLMwDat();
            IBMwDat myIBMwDat = new IBMwDat();
            IBAusgMwDat myIBAusgMwDat = new IBAusgMwDat();
            FunktMwDat myFunktMwDat = new FunktMwDat();
            PelvMwDat myPelvMwDat = new PelvMwDat();
            RCDMwDat myRCDMwDat = new RCDMwDat();
            KabelMwDat myKabelMwDat = new KabelMwDat();
            DurchGangMwDat myDurchGangMwDat = new DurchGangMwDat();
            ShortLN_PEMwDat myShortLN_PEMwDat = new ShortLN_PEMwDat();
            Ctr_Mess_MwDat myCtr_Mess_MwDat = new Ctr_Mess_MwDat();
            GwDat myGwDat = new GwDat();
            RSLGwDat myRSLGwDat = new RSLGwDat();
            RIsoGwDat myRIsoGwDat = new RIsoGwDat();
            IABLGwDat myIABLGwDat = new IABLGwDat();
            IBGwDat myIBGwDat = new IBGwDat();
            FunktGwDat myFunktGwDat = new FunktGwDat();
            PelvGwDat myPelvGwDat = new PelvGwDat();
            KabelGwDat myKabelGwDat = new KabelGwDat();
            RCDGwDat myRcdGwDat = new RCDGwDat();
            KalibrDat myKalibrDat = new KalibrDat();
            SysGwDat mySysGwDat = new SysGwDat();

            if (mySerDatMessPort.r_ready)
            {
                switch (mySerDatMessPort.r_buf[0])
                {
                    // Accepted without storing data or setting any acknowledge bit.
                    case (byte)ST_Ausw_Protokoll.sRead_J:
                        break;
                    case 0x81:
                        // Sets both bits of NachrOK_QuittungSteuer, which SendSteuerDat waits for.
                        // Because that mask contains the Quittung bit, this also satisfies a wait
                        // on NachrOK_Quittung.
                        SetNachrOK(NachrOK_QuittungSteuer);
                        break;
                    case 0xB0:
                    case 0xB1:
                    case 0xB2:
                    case 0xB3:
                    case 0xB4:
                    case 0xB5:
                    case 0xB6:
                    case 0xB7:
                    case 0xBE:
                    case 0xBF:
                    case 0xF0:
                    case 0xF9:
                    case 0xFA:
                    case 0xFB:
                    case 0xFC:
                    case 0xFD:
                    case 0xFE:
                    case 0xFF:
                        // These command bytes only acknowledge, with the Quittung bit that
                        // SendComand and SendSteuerComand wait for.
                        SetNachrOK(NachrOK_Quittung);
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_RelaisEx:
                        {
                            // Passing true reads the payload into the struct. The send methods
                            // pass false to fill a buffer and use the return value as the payload
                            // length.
                            len1 = MainForm.myDaten.WriteRelaysDat(ref mySerDatMessPort.r_buf, 3, ref myRelaysDat, true);
                            MainForm.myDaten.SetRelaysDat(myRelaysDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_RelaisEx);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_E:
                        {
                            len1 = MainForm.myDaten.WriteGerVersDat(ref mySerDatMessPort.r_buf, 3, ref myGerVersDat, true);
                            MainForm.myDaten.SetGerVersDat(myGerVersDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_GerVers);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_Steuer:
                        {
                            len1 = MainForm.myDaten.WriteSteuerDat(ref mySerDatMessPort.r_buf, 3, ref mySteuerDat, true);
                            MainForm.myDaten.SetSteuerDat(mySteuerDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Steuer);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_Bat_U:
                        {
                            len1 = MainForm.myDaten.WriteMwDat(ref mySerDatMessPort.r_buf, 3, ref myMwDat, true);
                            MainForm.myDaten.SetMwDat(myMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Bat_U);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_RSL:
                        {
                            len1 = MainForm.myDaten.WriteRSLMwDat(ref mySerDatMessPort.r_buf, 3, ref myRSLMwDat, true);
                            MainForm.myDaten.SetRSLMwDat(myRSLMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_RSL);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_RIso:
                        {
                            len1 = MainForm.myDaten.WriteRIsoMwDat(ref mySerDatMessPort.r_buf, 3, ref myRIsoMwDat, true);
                            MainForm.myDaten.SetRIsoMwDat(myRIsoMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_RIso);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_IABL:
                        {
                            len1 = MainForm.myDaten.WriteIABLMwDat(ref mySerDatMessPort.r_buf, 3, ref myIABLMwDat, true);
                            MainForm.myDaten.SetIABLMwDat(myIABLMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_IABL);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_PABL:
                        {
                            len1 = MainForm.myDaten.WritePABLMwDat(ref mySerDatMessPort.r_buf, 3, ref myPABLMwDat, true);
                            MainForm.myDaten.SetPABLMwDat(myPABLMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_PABL);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_IB:
                        {
                            len1 = MainForm.myDaten.WriteIBMwDat(ref mySerDatMessPort.r_buf, 3, ref myIBMwDat, true);
                            MainForm.myDaten.SetIBMwDat(myIBMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_IB);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_IBAusg:
                        {
                            len1 = MainForm.myDaten.WriteIBAusgMwDat(ref mySerDatMessPort.r_buf, 3, ref myIBAusgMwDat, true);
                            MainForm.myDaten.SetIBAusgMwDat(myIBAusgMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_IBAusg);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_Netzteil:
                        {
                            len1 = MainForm.myDaten.WriteFunktMwDat(ref mySerDatMessPort.r_buf, 3, ref myFunktMwDat, true);
                            MainForm.myDaten.SetFunktMwDat(myFunktMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Funktion);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_RPE:
                        {
                            len1 = MainForm.myDaten.WritePelvMwDat(ref mySerDatMessPort.r_buf, 3, ref myPelvMwDat, true);
                            MainForm.myDaten.SetPelvMwDat(myPelvMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Pelv);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_RCD:
                        {
                            len1 = MainForm.myDaten.WriteRcdMwDat(ref mySerDatMessPort.r_buf, 3, ref myRCDMwDat, true);
                            MainForm.myDaten.SetRcdMwDat(myRCDMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_RCD);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_Kabel:
                        {
                            len1 = MainForm.myDaten.WriteKabelMwDat(ref mySerDatMessPort.r_buf, 3, ref myKabelMwDat, true);
                            MainForm.myDaten.SetKabelMwDat(myKabelMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Kabel);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_Durchgang:
                        {
                            len1 = MainForm.myDaten.WriteDurchGangMwDat(ref mySerDatMessPort.r_buf, 3, ref myDurchGangMwDat, true);
                            MainForm.myDaten.SetDurchGangMwDat(myDurchGangMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_DurchGang);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_ShortLN_PE:
                        {
                            len1 = MainForm.myDaten.WriteShortLN_PEMwDat(ref mySerDatMessPort.r_buf, 3, ref myShortLN_PEMwDat, true);
                            MainForm.myDaten.SetShortLN_PEMwDat(myShortLN_PEMwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_ShortLN_PE);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_CtrMess:
                        {
                            len1 = MainForm.myDaten.WriteCtrMessMwDat(ref mySerDatMessPort.r_buf, 3, ref myCtr_Mess_MwDat, true);
                            MainForm.myDaten.SetCtrMessMwDat(myCtr_Mess_MwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_CtrMess);
                        }
                        break;
                    // This reply and every sReadGW_ reply below set the same nOK_Gw bit, so a wait
                    // on that bit cannot tell which of them arrived.
                    case (byte)ST_Ausw_Protokoll.sRead_GW:
                        {
                            len1 = MainForm.myDaten.WriteGwDat(ref mySerDatMessPort.r_buf, 3, ref myGwDat, true);
                            MainForm.myDaten.SetGwDat(myGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_DefaultGW:
                        {
                            // Reuses the GwDat instance, with the default-specific read and
                            // setter.
                            len1 = MainForm.myDaten.WriteDefaultGwDat(ref mySerDatMessPort.r_buf, 3, ref myGwDat, true);
                            MainForm.myDaten.SetDefaultGwDat(myGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_DefaultGw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_RSL:
                        {
                            len1 = MainForm.myDaten.WriteRSLGwDat(ref mySerDatMessPort.r_buf, 3, ref myRSLGwDat, true);
                            MainForm.myDaten.SetRSLGwDat(myRSLGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_RIso:
                        {
                            len1 = MainForm.myDaten.WriteRIsoGwDat(ref mySerDatMessPort.r_buf, 3, ref myRIsoGwDat, true);
                            MainForm.myDaten.SetRIsoGwDat(myRIsoGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_IABL:
                        {
                            len1 = MainForm.myDaten.WriteIABLGwDat(ref mySerDatMessPort.r_buf, 3, ref myIABLGwDat, true);
                            MainForm.myDaten.SetIABLGwDat(myIABLGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_IB:
                        {
                            len1 = MainForm.myDaten.WriteIBGwDat(ref mySerDatMessPort.r_buf, 3, ref myIBGwDat, true);
                            MainForm.myDaten.SetIBGwDat(myIBGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_Funktion:
                        {
                            len1 = MainForm.myDaten.WriteFunktGwDat(ref mySerDatMessPort.r_buf, 3, ref myFunktGwDat, true);
                            MainForm.myDaten.SetFunktGwDat(myFunktGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_RPEPELV:
                        {
                            len1 = MainForm.myDaten.WritePelvGwDat(ref mySerDatMessPort.r_buf, 3, ref myPelvGwDat, true);
                            MainForm.myDaten.SetPelvGwDat(myPelvGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_Kabel:
                        {
                            len1 = MainForm.myDaten.WriteKabelGwDat(ref mySerDatMessPort.r_buf, 3, ref myKabelGwDat, true);
                            MainForm.myDaten.SetKabelGwDat(myKabelGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sReadGW_RCD:
                        {
                            len1 = MainForm.myDaten.WriteRcdGwDat(ref mySerDatMessPort.r_buf, 3, ref myRcdGwDat, true);
                            MainForm.myDaten.SetRcdGwDat(myRcdGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Gw);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_Kalibr:
                        {
                            len1 = MainForm.myDaten.WriteKalibrDat(ref mySerDatMessPort.r_buf, 3, ref myKalibrDat, true);
                            MainForm.myDaten.SetKalibrDat(myKalibrDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_Kalibr);
                        }
                        break;
                    case (byte)ST_Ausw_Protokoll.sRead_SysGw:
                        {
                            len1 = MainForm.myDaten.WriteSysGwDat(ref mySerDatMessPort.r_buf, 3, ref mySysGwDat, true);
                            MainForm.myDaten.SetSysGwDat(mySysGwDat);
                            SetNachrOK((ulong)Nachrichten_ok.nOK_SysGw);
                        }
                        break;
                    default:
                        // Unknown command bytes are dropped without setting a bit; a waiting
                        // caller then runs into its own deadline.
                        break;
                }
                // Cleared after every frame, known or not, so NotBusySend and WaitBusy see the
                // link as idle again.
                mySerDatMessPort.r_ready = false;
            }
        }
        #region Ausgabe_seriell
        public void OpenMessPort()
        {
            try
            {
                // Does nothing before CreateMessPort or when the port is already open. A failure
                // to open is only logged, so callers cannot see it, and a later write on the
                // closed port throws into WriteBuffer's handler and InitMessPort.
                if (SerMessPort != null)
                    if (!SerMessPort.IsOpen)
                        SerMessPort.Open();
	        }
            catch (Exception e)
            {
                Debug.WriteLine("\nFehler beim öffnen SerMessPort: " + e.Message + "\n");
            }
        }
        public void CloseMessPort()
        {
            try
            {
                // Does nothing if the port was never created or is already closed. Errors are only
                // logged.
                if (SerMessPort != null)
                    if (SerMessPort.IsOpen)
                        SerMessPort.Close();
        	}
            catch (Exception e)
            {
                Debug.WriteLine("\nFehler beim schliessen SerMessPort: " + e.Message + "\n");
            }
        }
        public void CreateMessPort()
        {
            try
            {
                // Builds the port only once: while SerMessPort is non-null, further calls do
                // nothing. Settings are fixed: port name COM4, 57600 baud, even parity, 8 data
                // bits and one stop bit.
                if (SerMessPort == null)
                {
                    mySerDatMessPort.r_buf = new byte[1024];
                    mySerDatMessPort.t_buf = new byte[1024];
                    SerMessPort = new SerialPort("COM4", 57600, Parity.Even, 8, StopBits.One);
                    // The handlers are attached before the port is opened, so events from the
                    // first received bytes reach them.
                    SerMessPort.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
                    SerMessPort.PinChanged += new SerialPinChangedEventHandler(OnSerialPinChanged);
                    SerMessPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnSerialErrorReceived);

                    // Resets the receive and transmit flags and switches off flash mode. r_timeout
                    // and the acknowledge bits are left unchanged.
                    mySerDatMessPort.r_start = false;
                    mySerDatMessPort.t_ready = false;
                    mySerDatMessPort.r_ready = false;
                    mySerDatMessPort.busy = false;
                    mySerDatMessPort.flash_flag = false;
                    mySerDatMessPort.anz_svers = 0;
                    Application.DoEvents();
                    Thread.Sleep(250);
                    OpenMessPort();
                    // Created disarmed (infinite due time and period); the first WriteBuffer or
                    // WriteString arms it.
                    EmpfTimer = new System.Threading.Timer(new System.Threading.TimerCallback(OnEmpfTimerTick), this, Timeout.Infinite, Timeout.Infinite);
                }
        	}
            catch (Exception e)
            {
                Debug.WriteLine("\nFehler beim initialisieren SerMessPort: " + e.Message + "\n");
            }
        }
        /// <summary>
        /// Recovery path used by all error handlers and by the timer. Closing and reopening the
        /// port and clearing r_start drops any partial frame. anz_svers, r_timeout, flash_flag and
        /// the acknowledge bits are kept, so a pending retry sequence can carry on.
        /// </summary>
        public void InitMessPort()
        {
            try
            {
                CloseMessPort();
                mySerDatMessPort.r_start = false;
                mySerDatMessPort.t_ready = false;
                mySerDatMessPort.r_ready = false;
                mySerDatMessPort.busy = false;
                OpenMessPort();
                Application.DoEvents();
	        }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim initialisieren SerMessPort: " + ex.Message + "\n");
            }
        }

        /// <summary>
        /// Expects buffer to hold the command byte, the two length bytes and laenge payload bytes.
        /// Waits up to 250 ms for an idle link and returns false without sending if the link stays
        /// busy. Otherwise it appends a 16-bit checksum and writes laenge + 5 bytes.
        /// </summary>
        private bool SendMessPortDat(byte[] buffer, int laenge)
        {
            int i, check_sum;
            byte[] newbuffer = new byte[1024];

            if (WaitBusy())
            {
                MainForm.RefreshHardWareWatchDog();     //------------->> Windows WatchDog
                // t_ready is set before the frame is built so other threads see the link as busy
                // during this send.
                mySerDatMessPort.t_ready = true;
                check_sum = 0;
                for (i = 0; i < laenge + 3; i++)
                {
                    // The checksum is the plain sum of the header and payload bytes. Example:
                    // 0x85, 0x00, 0x02, 0x01 and 0x03 sum to 0x8B, so 0x00 and 0x8B are appended
                    // and 7 bytes are sent. Only the low 16 bits of the int sum go out.
                    check_sum += buffer[i];
                    newbuffer[i] = buffer[i];
                }
                i = laenge + 3;
                newbuffer[i++] = (byte)(check_sum >> 8);
                newbuffer[i] = (byte)check_sum;
                // t_buf keeps the whole frame, both for timer resends and for matching the reply's
                // first byte. Three transmissions are budgeted.
                mySerDatMessPort.anz_svers = 3;
                mySerDatMessPort.t_buf = newbuffer;
                WriteBuffer(newbuffer, 0, laenge + 5);
                return true;
            }
            return false;
        }

        public bool SendSteuerDat()
        {
            // Works only while MainForm.NetzBetriebOn(false) is true; otherwise it returns false
            // without sending.
            if (MainForm.NetzBetriebOn(false))
            {
                SteuerDat mySteuerDat = MainForm.myDaten.GetSteuerDat();
                byte[] newbuffer = new byte[1024];
                // The control data is written into the payload from offset 3, and its length goes
                // into bytes 1 and 2, high byte first.
                int len = MainForm.myDaten.WriteSteuerDat(ref newbuffer, 3, ref mySteuerDat, false);
                newbuffer[0] = (byte)ST_Ausw_Protokoll.sWrite_Steuer;
                newbuffer[1] = (byte)(len >> 8);
                newbuffer[2] = (byte)(len & 0xFF);
                // The bit is cleared before sending so a leftover acknowledge from an earlier
                // exchange cannot end this wait early.
                MainForm.myMessPort.ClrNachrOK(NachrOK_QuittungSteuer);
                // The send result is not checked. If nothing was sent, no 0x81 reply normally
                // arrives and the 250 ms poll runs out with false.
                MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                Thread.Sleep(50);
                Int64 end = DateTime.Now.Ticks + 2500000;
                //--------------------------------------------------
                do
                {
                    Thread.Sleep(50);
                }
                while ((!MainForm.myMessPort.CheckNachrOk(NachrOK_QuittungSteuer)) && (end > DateTime.Now.Ticks));
                //--------------------------------------------------
                mySerDatMessPort.r_timeout = false;
                // The result is the state of the acknowledge bit after the poll; r_timeout has
                // been cleared just before.
                return MainForm.myMessPort.CheckNachrOk(NachrOK_QuittungSteuer);
            }
            return false;
        }
        public bool SendRelaysDat()
        {
            // Same sequence as SendSteuerDat, but with the relay write command and a wait on the
            // NachrOK_QuittungRelais bit.
            if (MainForm.NetzBetriebOn(false))
            {
                RelaysDat myRelaysDat = MainForm.myDaten.GetRelaysDat();
                byte[] newbuffer = new byte[1024];
                int len = MainForm.myDaten.WriteRelaysDat(ref newbuffer, 3, ref myRelaysDat, false);
                newbuffer[0] = (byte)ST_Ausw_Protokoll.sWrite_RelaisEx;
                newbuffer[1] = (byte)(len >> 8);
                newbuffer[2] = (byte)(len & 0xFF);
                MainForm.myMessPort.ClrNachrOK(NachrOK_QuittungRelais);
                MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                Int64 end = DateTime.Now.Ticks + 2500000;
                //--------------------------------------------------
                do
                {
                    Thread.Sleep(50);
                }
                while ((!MainForm.myMessPort.CheckNachrOk(NachrOK_QuittungRelais)) && (end > DateTime.Now.Ticks));
                //--------------------------------------------------
                mySerDatMessPort.r_timeout = false;
                return MainForm.myMessPort.CheckNachrOk(NachrOK_QuittungRelais);
            }
            return false;
        }
        public bool SendGerVersDat()
        {
            GerVersDat myDaten;
            int len;
            byte[] newbuffer;

            // Unlike SendSteuerDat, this waits for no acknowledge and only reports whether
            // SendMessPortDat wrote the frame. The reply is handled later by the receive path.
            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myDaten = MainForm.myDaten.GetGerVersDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteGerVersDat(ref newbuffer, 3, ref myDaten, false);
                    newbuffer[0] = (byte)ST_Ausw_Protokoll.sWrite_E;
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Requests data with an empty payload, so a 5-byte frame goes out, and waits for the
        /// acknowledge bits in maske that the matching reply sets in MessGeraete_Handler_Parse.
        /// </summary>
        public bool ReadDaten(bool read, byte nach_kenn, ulong maske)
        {
            bool flag_ok = false;

            // Passing read as true skips the NetzBetriebOn check for the first attempt only; the
            // retry loop below still requires it.
            if ((MainForm.NetzBetriebOn(false)) || read)
            {
                if (WaitBusyReadDaten())
                {
                    int anz;
                    long time_end;
                    byte[] newbuffer = new byte[1024];
                    // busy keeps other ReadDaten calls, through WaitBusyReadDaten, from starting
                    // while this one is running.
                    mySerDatMessPort.busy = true;
                    newbuffer[0] = nach_kenn;
                    newbuffer[1] = 0;
                    newbuffer[2] = 0;
                    // A zero mask means fire and forget: one send, no wait, and the send result is
                    // returned.
                    if (maske == 0)
                    {
                        mySerDatMessPort.r_timeout = false;
                        mySerDatMessPort.busy = false;
                        return MainForm.myMessPort.SendMessPortDat(newbuffer, 0);
                    }
                    // Up to three attempts: --anz yields 2, then 1, then 0, which stops the loop.
                    // Each attempt clears the mask, sends and polls every 50 ms for 250 ms. An
                    // attempt whose send was refused still counts.
                    anz = 3;
                    do
                    {
                        MainForm.myMessPort.ClrNachrOK(maske);
                        if (MainForm.myMessPort.SendMessPortDat(newbuffer, 0))
                        {
                            time_end = DateTime.Now.Ticks + 2500000;
                            do
                            {
                                Thread.Sleep(50);
                                if (MainForm.myMessPort.CheckNachrOk(maske))
                                {
                                    flag_ok = true;
                                    break;
                                }
                            }
                            while ((time_end > DateTime.Now.Ticks) && (!flag_ok));
                            if (flag_ok)
                                break;
                        }
                    }
                    while ((--anz > 0) && MainForm.NetzBetriebOn(false));
                    // Cleared on every path so the next request or send is not blocked.
                    mySerDatMessPort.r_timeout = false;
                    mySerDatMessPort.busy = false;
                }
            }
            return flag_ok;
        }

        /// <summary>
        /// The top bit is set on the command byte: for example, nach_kenn 0x12 goes out as 0x92,
        /// and a value that already has the bit keeps it. The method returns once the frame is
        /// written; the reply is handled by the receive path.
        /// </summary>
        public bool SendRSLGwDat(byte nach_kenn)
        {
            RSLGwDat myRSLGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myRSLGwDat = MainForm.myDaten.GetRSLGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteRSLGwDat(ref newbuffer, 3, ref myRSLGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with RIsoGwDat data.
        /// </summary>
        public bool SendRIsoGwDat(byte nach_kenn)
        {
            RIsoGwDat myRIsoGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myRIsoGwDat = MainForm.myDaten.GetRIsoGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteRIsoGwDat(ref newbuffer, 3, ref myRIsoGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with IABLGwDat data.
        /// </summary>
        public bool SendIABLGwDat(byte nach_kenn)
        {
            IABLGwDat myIABLGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myIABLGwDat = MainForm.myDaten.GetIABLGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteIABLGwDat(ref newbuffer, 3, ref myIABLGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with IBGwDat data.
        /// </summary>
        public bool SendIBGwDat(byte nach_kenn)
        {
            IBGwDat myIBGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myIBGwDat = MainForm.myDaten.GetIBGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteIBGwDat(ref newbuffer, 3, ref myIBGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with FunktGwDat data.
        /// </summary>
        public bool SendFunktGwDat(byte nach_kenn)
        {
            FunktGwDat myFunktGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myFunktGwDat = MainForm.myDaten.GetFunktGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteFunktGwDat(ref newbuffer, 3, ref myFunktGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with PelvGwDat data.
        /// </summary>
        public bool SendPelvGwDat(byte nach_kenn)
        {
            PelvGwDat myPelvGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myPelvGwDat = MainForm.myDaten.GetPelvGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WritePelvGwDat(ref newbuffer, 3, ref myPelvGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with KabelGwDat data.
        /// </summary>
        public bool SendKabelGwDat(byte nach_kenn)
        {
            KabelGwDat myKabelGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myKabelGwDat = MainForm.myDaten.GetKabelGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteKabelGwDat(ref newbuffer, 3, ref myKabelGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with RCDGwDat data.
        /// </summary>
        public bool SendRcdGwDat(byte nach_kenn)
        {
            RCDGwDat myRcdGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myRcdGwDat = MainForm.myDaten.GetRcdGwDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteRcdGwDat(ref newbuffer, 3, ref myRcdGwDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }
        /// <summary>
        /// Unlike the senders above, this has no NetzBetriebOn check and sends regardless of that
        /// state.
        /// </summary>
        public bool SendSysGwDat(byte nach_kenn)
        {
            SysGwDat mySysGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                mySysGwDat = MainForm.myDaten.GetSysGwDat();
                newbuffer = new byte[1024];
                len = MainForm.myDaten.WriteSysGwDat(ref newbuffer, 3, ref mySysGwDat, false);
                newbuffer[0] = (byte)(nach_kenn | 0x80);
                newbuffer[1] = (byte)(len >> 8);
                newbuffer[2] = (byte)(len & 0xFF);
                return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
            }
        }
        /// <summary>
        /// Sends without the NetzBetriebOn check, like SendSysGwDat.
        /// </summary>
        public bool SendGwDat(byte nach_kenn)
        {
            GwDat myGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                myGwDat = MainForm.myDaten.GetGwDat();
                newbuffer = new byte[1024];
                len = MainForm.myDaten.WriteGwDat(ref newbuffer, 3, ref myGwDat, false);
                newbuffer[0] = (byte)(nach_kenn | 0x80);
                newbuffer[1] = (byte)(len >> 8);
                newbuffer[2] = (byte)(len & 0xFF);
                return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
            }
        }
        public bool SendDefaultGwDat(byte nach_kenn)
        {
            GwDat myGwDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                // The data comes from CopyDefaultGwDat rather than a getter, and it is sent
                // without the NetzBetriebOn check.
                myGwDat = MainForm.myDaten.CopyDefaultGwDat();
                newbuffer = new byte[1024];
                len = MainForm.myDaten.WriteDefaultGwDat(ref newbuffer, 3, ref myGwDat, false);
                newbuffer[0] = (byte)(nach_kenn | 0x80);
                newbuffer[1] = (byte)(len >> 8);
                newbuffer[2] = (byte)(len & 0xFF);
                return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
            }
        }
        /// <summary>
        /// Same pattern as SendRSLGwDat, with KalibrDat data, and gated by NetzBetriebOn.
        /// </summary>
        public bool SendKalibrDat(byte nach_kenn)
        {
            KalibrDat myKalibrDat;
            int len;
            byte[] newbuffer;

            lock (thisLock)
            {
                if (MainForm.NetzBetriebOn(false))
                {
                    myKalibrDat = MainForm.myDaten.GetKalibrDat();
                    newbuffer = new byte[1024];
                    len = MainForm.myDaten.WriteKalibrDat(ref newbuffer, 3, ref myKalibrDat, false);
                    newbuffer[0] = (byte)(nach_kenn | 0x80);
                    newbuffer[1] = (byte)(len >> 8);
                    newbuffer[2] = (byte)(len & 0xFF);
                    return MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                }
                return false;
            }
        }

        public bool SendSteuerComand(byte comand, byte nach_kenn, byte mode)
        {
            if (MainForm.NetzBetriebOn(false))
            {
                Int64 end;
                int len;
                byte[] newbuffer = new byte[1024];
                // Two payload bytes, nach_kenn at index 3 and mode at index 4, so len is 2 and the
                // frame is 7 bytes. The command byte gets its top bit set.
                len = 2;
                newbuffer[0] = (byte)(comand | 0x80);
                newbuffer[3] = (byte)nach_kenn;
                newbuffer[4] = (byte)mode;
                newbuffer[1] = (byte)(len >> 8);
                newbuffer[2] = (byte)(len & 0xFF);
                // Waits up to 250 ms for the Quittung bit, which any of the acknowledge-only
                // replies, including 0x81, sets.
                MainForm.myMessPort.ClrNachrOK(NachrOK_Quittung);
                MainForm.myMessPort.SendMessPortDat(newbuffer, len);
                end = DateTime.Now.Ticks + 2500000;
                //--------------------------------------------------
                do
                {
                    Thread.Sleep(50);
                }
                while ((!MainForm.myMessPort.CheckNachrOk(NachrOK_Quittung)) && (end > DateTime.Now.Ticks));
                //--------------------------------------------------
                mySerDatMessPort.r_timeout = false;
                return MainForm.myMessPort.CheckNachrOk(NachrOK_Quittung);
            }
            return false;
        }

        /// <summary>
        /// The acknowledge bit is cleared before sending, so only a new acknowledge satisfies the
        /// wait.
        /// </summary>
        public bool SendComand(byte nach_kenn)
        {
            if (MainForm.NetzBetriebOn(false))
            {
                Int64 end;
                byte[] newbuffer = new byte[1024];
            	// Empty payload, so with the checksum the frame is 5 bytes.
            	newbuffer[0] = (byte)(nach_kenn | 0x80);
                newbuffer[1] = 0;
                newbuffer[2] = 0;
                MainForm.myMessPort.ClrNachrOK(NachrOK_Quittung);
                MainForm.myMessPort.SendMessPortDat(newbuffer, 0);
                end = DateTime.Now.Ticks + 2500000;
                //--------------------------------------------------
                do
                {
                    Thread.Sleep(50);
                }
                while ((!MainForm.myMessPort.CheckNachrOk(NachrOK_Quittung)) && (end > DateTime.Now.Ticks));
                //--------------------------------------------------
                mySerDatMessPort.r_timeout = false;
                // The send result is not checked; the outcome is only whether the acknowledge bit
                // appeared in time.
                return MainForm.myMessPort.CheckNachrOk(NachrOK_Quittung);
            }
            return false;
        }
        #endregion
        #region Nachrichten_OK_Flags
        public void SetNachrOK(ulong maske)
        {
            lock (thisLock)
            {
                // Sets the bits without touching others, so several acknowledges can be pending at
                // once until a waiter clears its own mask.
                mySerDatMessPort.flag_nach_ok |= maske;
            }
        }
        public void ClrNachrOK(ulong maske)
        {
            lock (thisLock)
            {
                // Clears only the bits in maske. Clearing NachrOK_Quittung also removes that bit
                // from a pending QuittungSteuer acknowledge.
                mySerDatMessPort.flag_nach_ok &= (~maske);
            }
        }
        public bool CheckNachrOk(ulong maske)
        {

            lock (thisLock)
            {
                // True only if every bit of maske is set. Example: with flags 0x10000000, checking
                // 0x10000001 gives 0x10000000 & 0x10000001 = 0x10000000, which is not the mask, so
                // the result is false.
                if ((mySerDatMessPort.flag_nach_ok & maske) == maske)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
    }
}
