/*
 * Drives an HF RFID reader through the serial port in MainForm.myRFIDPort, and stores device,
 * result and measurement records on tags as hex-encoded page blocks. Every reader command passes
 * through SendCmd, which frames it and adds a checksum. Most callers then wait with WaitEmpfang
 * and accept EmpfMessage only if it carries no error code and starts with the expected lowercase
 * echo. A mode number in myRfidDat.read_write, set by SetReadWriteKennung, selects which block
 * OnRfidTimerTick reads or writes when the one-shot RfidTimer fires, and the tick puts the mode
 * back to 0 afterwards. A second, periodic timer calls CheckRfidReader to reopen the port or reset
 * the reader, and the three data records are shared with the timer threads through lock-protected
 * getters and setters.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Text;

namespace NorvoRio
{
    public class RfidHF40
    {
        private const int cRBUFFLEN = 1024;

        /// <summary>
        /// One-shot timer, created disabled. StartRfidTimer fires it once, immediately, and its
        /// tick performs the read or write selected by myRfidDat.read_write.
        /// </summary>
        private System.Threading.Timer RfidTimer;
        /// <summary>
        /// Supervision timer, created disabled. Once started it repeats every 500 ms. Both tick
        /// handlers stop it first, so a slow serial exchange does not run into the next tick.
        /// </summary>
        private System.Threading.Timer UeberwachungsTimer;

        /// <summary>
        /// Forms that can receive an ident number read from a tag. Ausgabe_Ident_Nr uses the first
        /// non-null one, in the order PrueflingsAuswahl, Auto, Setup.
        /// </summary>
        public PrueflingsAuswahl myPrueflingsAuswahlForm;
		public AutoForm myAutoForm;
        public SetupForm mySetupForm;

        /// <summary>
        /// Guards the mode number and the three data records. Monitor locks are re-entrant, so
        /// SetRfidReturn can call SetReadWriteKennung, and SetReset can call CeckError, while
        /// already holding it.
        /// </summary>
        private object thisLock = new object();
        private bool disposed = false;

        /// <summary>
        /// Holds the pending mode (read_write), the last tag UID and transponder type, the scan
        /// type and the reader version. The constructor already writes read_write through
        /// SetReadWriteKennung.
        /// </summary>
        public RfidHF40Dat myRfidDat;
        /// <summary>
        /// Device record that the Read* methods fill through ref and that write modes take through
        /// GetGeraeteDat.
        /// </summary>
        private GeraeteDat GeraeteDat;
        private Ergebnisse Ergebnisse;
        private MwDat MwDat;

        /// <summary>
        /// CheckRfidReader only ever clears this flag, and nothing in this class sets it true. A
        /// true value therefore arrives from outside, through this public field.
        /// </summary>
        public bool rfid_ready = false;
		/// <summary>
		/// Counts consecutive checks that found rfid_ready false; at the third such check the port
		/// is closed.
		/// </summary>
		private int rfid_ready_count=0;

        /// <summary>
        /// Creates both timers disabled (due time -1) and sets the mode to 0 without starting a
        /// transfer. No reader command is sent until Init runs.
        /// </summary>
        public RfidHF40()
        {
            // Statusanzeige aktualisieren
            NorvoRio.Program.frmSplash.IncProgressBar();

			// Variabeln setzen
			SetReadWriteKennung(0, false);

			// Timerdefinitionen
			RfidTimer = new System.Threading.Timer(new TimerCallback(OnRfidTimerTick), null, -1, -1);
			UeberwachungsTimer = new System.Threading.Timer(new TimerCallback(UeberwachungsTimeOutTick), null, -1, -1);
        }

        /// <summary>
        /// The finalizer only forwards to Dispose.
        /// </summary>
        ~RfidHF40()
        {
            Dispose();
        }

        /// <summary>
        /// Only marks the instance as disposed; a second call does nothing more.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
            }
        }


        /// <summary>
        /// With the port open, brings the reader into a known state in this order: LED and horn
        /// off, start page and length, four reader parameters, UID scanning, then the version
        /// query. The first supervision tick follows 5 s later, then one every 500 ms. With the
        /// port closed, only the version is cleared. The UID, transponder type and scan type are
        /// reset in both cases.
        /// </summary>
        public void Init()
        {
            if (MainForm.myRFIDPort.IsOpen)
            {
                // Hupe, Led aus
                SetLED_Off();
                SetHupe_Off();

                // Parameter Setzen
                // Startpage für alle weiteren Befehle 
                SetStartPage(3, 100);

                // Each SetParameter call sends P0, the parameter number and the value as two hex
                // digits each: here P00432, P00C00, P01404 and P01702.
                SetParameter(4, 50, true);	// Sendeabstand des Transponders in 1/1000 sec
                SetParameter(12, 0, true);		// Akku Überrwachung deaktivieren
                SetParameter(20, 4, true);		// Aufruf-Timeout des Transponders in sec

                SetParameter(23, 2, true);		// Lesezyklus des Transponders auf 2*100msec = 200msec

                // Uid Scanning
                UIDScanning(true);

                // An empty string is stored when the reader returns no valid v0 reply.
                myRfidDat.reader_version = GetReaderVersion(true);

                // Überwachungsroutine starten
                StartUeberwachungsTimeOut(5000);
            }
            else
                myRfidDat.reader_version = "";

            myRfidDat.uid = "";
            myRfidDat.trp_type = 5;
            // 0x10 is the same value that UIDScanning writes to reader parameter 28.
            myRfidDat.scan_typ = 0x10;
        }


		/// <summary>
		/// Runs from the supervision tick and acts only while no transfer is pending (mode 0) and
		/// Com8 is reported present. If the port is open but the ready flag stayed false, H0 is
		/// sent on the first two checks and the port is closed on the third. The check after that
		/// reopens it. Trace with no answer: count 0→1 sends, 1→2 sends, 2 closes and resets to 0,
		/// next tick calls OpenRFIDPort. Returns whether the port is open afterwards, and false on
		/// any exception.
		/// </summary>
		public bool CheckRfidReader()
		{
            try
			{
				// Reader-Check
				if (myRfidDat.read_write == 0)
				{
                    if (MainForm.myDeviceNotifications.Com8 == true)
                    {
                        if (MainForm.myRFIDPort.IsOpen == true)
                        {
							if (rfid_ready == false) 
							{
								// Post-increment compares the old count, so counts 0 and 1 send H0
								// and count 2 closes the port.
								if (rfid_ready_count++ > 1)
								{
									MainForm.myRFIDPort.CloseRFIDPort();
									rfid_ready_count = 0;
								}
								// RfidCheck
								else
								{
									// Ready zurücksetzen
									MainForm.myRFIDPort.SendeMessage = "H0";
									// This is the only SendCmd call here with t_ready false. No
									// WaitEmpfang follows; the next check looks only at
									// rfid_ready.
									SendCmd(MainForm.myRFIDPort.SendeMessage, false, true);
								}
							}
							else
							{
								// A ready reader restarts the cycle: the flag must be set true
								// again before the next check, or counting resumes from 0.
								rfid_ready = false;
								rfid_ready_count = 0;
							}
                        } 
						else
						{
							// A closed port is reopened here; the ready check resumes on a
							// following tick.
							MainForm.myRFIDPort.OpenRFIDPort();
                        }
                    }
                }
				return (MainForm.myRFIDPort.IsOpen);
			}
			catch (Exception)
			{
				return (false);
			}
		}

		/// <summary>
		/// Under the lock, cancels any pending mode by setting it to 0 and turns the LED off. Does
		/// nothing while Com8 is not reported present.
		/// </summary>
		public void SetRfidReturn()
		{
			bool bLocked = false;

			try
			{
				// The ref overload sets bLocked only once the lock is actually taken, so the
				// finally block releases only a lock that is held.
				System.Threading.Monitor.Enter(thisLock, ref bLocked);

				if (MainForm.myDeviceNotifications.Com8 == true)
				{
					SetReadWriteKennung(0, false);
					// Anzeigen zurücksezten 
					SetLED_Off();
				}

			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}


		/// <summary>
		/// Sets the mode that the next RfidTimer tick executes and shows it on the reader LED. The
		/// LED is steady for modes 1 to 8, flashing for 9 to 16, and left as it is for 0 or any
		/// other value. With timer_start true, the tick is started through MainForm.myRfid, so it
		/// reaches this object only when that reference holds this instance. The MainForm watchdog
		/// is stopped around the serial LED exchange and restarted afterwards.
		/// </summary>
		public void SetReadWriteKennung(int kennung, bool timer_start)
		{
			bool bLocked = false;

			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);

				// Watchdog stoppen
				MainForm.StopWatchDog();

                myRfidDat.read_write = kennung;

				switch (myRfidDat.read_write)
				{
					case 0:
					{
						break;
					}
					case 1:         // KEIN Transponder vorhanden. Ident-Nummer lesen 
					case 2:			// KEIN Transponder vorhanden. Werte lesen 
					case 3:			// KEIN Transponder vorhanden. Istwert lesen			
					case 4:			// KEIN Transponder vorhanden. Prüfablauf lesen 
					case 5:         // KEIN Transponder vorhanden. Gerätedaten lesen 
					case 6:			// KEIN Transponder vorhanden. Ergebnis lesen 
					case 7:			// KEIN Transponder vorhanden. Messwerte lesen
					case 8:			// KEIN Transponder vorhanden. Daten lesen
					{
						// LED ein
                        SetLED_On();		
						break;
					}
					case 9:			// Transponder vorhanden. Ident-Nummer schreiben
					case 10:			// Transponder vorhanden. Daten schreiben 
					case 11:			// Transponder vorhanden. Istwert schreiben			
					case 12:			// Transponder vorhanden. Prüfablauf schreiben 
					case 13:			// Transponder vorhanden. Gerätedaten schreiben 
					case 14:			// Transponder vorhanden. Ergebnis schreiben 
					case 15:			// Transponder vorhanden. Messwerte schreiben
					case 16:			// Transponder vorhanden. Daten schreiben
					{
						SetLED_Flash();		
						break;
					}
				}

                if (timer_start)
                {
                    // Timeroutine starten
                    MainForm.myRfid.StartRfidTimer();
                }

				// Watchdog starten
				MainForm.StartWatchDog();
				System.Windows.Forms.Application.DoEvents();
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}


		/// <summary>
		/// Busy-waits, pumping UI messages, until the mode differs from kennung or 20 s pass. The
		/// tick resets the mode to 0 after every transfer, so a caller that set mode 5 gets true
		/// once the tick has run. On timeout the mode is left as it was and false is returned. The
		/// watchdog is stopped for the whole wait.
		/// </summary>
		public bool WaitReadWriteChange(int kennung)
		{
			MainForm.StopWatchDog();

            MainForm.WaitCursorOn();
            // 20 s is 20 × 10,000,000 = 200,000,000 ticks added to the current time.
            long tmr = System.DateTime.Now.Ticks + (TimeSpan.TicksPerSecond * 20);
            while ((myRfidDat.read_write == kennung) && (tmr > System.DateTime.Now.Ticks))
            {
                System.Windows.Forms.Application.DoEvents();
            }
            MainForm.WaitCursorOff();
            MainForm.StartWatchDog();

			if (myRfidDat.read_write != kennung)
				return true;
			else
				return false;
		}


		/// <summary>
		/// RFIDTimerTick-Event
		/// </summary>
		public void OnRfidTimerTick(object sender)
		{
			// Runs on a thread-pool thread when RfidTimer fires. Both timers are stopped first.
			// The UID and transponder type last held by the port object are copied, and the type
			// is sent to the reader. The mode then picks one read or write. err holds true when
			// that operation succeeded.
			bool err = false;

            // Timer stoppen
            StopRfidTimer();
			StopUeberwachungsTimeOut();

			// Daten sichern
			myRfidDat.uid = MainForm.myRFIDPort.UID;
			myRfidDat.trp_type = MainForm.myRFIDPort.TranspTyp;
			// SetTranspTyp writes the type to reader parameter 32 before any page access.
			SetTranspTyp(myRfidDat.trp_type);

			switch (myRfidDat.read_write)
			{
				// Unlike mode 1, mode 0 clears the device record first and lights the LED only for
				// this read.
				case 0:           // KEIN Transponder vorhanden. Ident-Nr lesen
					{
						SetLED_On();

						// Ident-Nr lesen
						ClrGeraeteDat();
						if (ReadGerID(ref this.GeraeteDat, true))
						{
							// Ausgabe Ident-Nr :
							Ausgabe_Ident_Nr(GeraeteDat.ident_nr);

							err = true;
						}
						SetLED_Off();
						break;
					}
				case 1:           // KEIN Transponder vorhanden. ID Lesen
					{
						if (ReadGerID(ref this.GeraeteDat, true))
						{
							// Ausgabe Ident-Nr :
							Ausgabe_Ident_Nr(GeraeteDat.ident_nr);

							err = true;
						}
						break;
					}
				case 2:			// KEIN Transponder vorhanden. Datum lesen 
					{
						if (ReadPruefDatum(ref this.GeraeteDat, true))
						{
							err = true;
						}
					break;
				}
				case 3:			// KEIN Transponder vorhanden. Prüfablauf lesen 
					{
						if (ReadPruefAblauf(ref this.GeraeteDat, true))
						{
							err = true;
						}
					break;
				}
				case 4:			// KEIN Transponder vorhanden. Inventardaten lesen 
					{
						if (ReadInventarDaten(ref this.GeraeteDat, true))
						{
							err = true;
						}
					break;
				}
				// Each Clr call resets the record before the read. Fields a failed read never
				// reaches hold defaults, not values from a previous tag.
				case 5:			// KEIN Transponder vorhanden. Prüfdaten lesen 
					{
						ClrGeraeteDat();
						if(ReadGerDat(ref this.GeraeteDat, true))
						{
							err = true;
						}
						break;
					}
				case 6:			// KEIN Transponder vorhanden. Ergebnisdaten lesen 
					{
						ClrErgebnissDat();
						if(ReadErgebnissDat(ref this.Ergebnisse, true))
						{
							err = true;
						}
						break;
					}
				case 7:			// KEIN Transponder vorhanden. Messdaten lesen 
					{
						ClrMessWerte();
						if(ReadMessDat(ref this.MwDat, true))
						{
							err = true;
						}
						break;
					}
				// Reads the three records in order and stops at the first failure (&&). Passing
				// signal false suppresses the per-block beeps, so only one OK or not-OK signal
				// sounds here.
				case 8:			// KEIN Transponder vorhanden. Daten lesen 
					{
						ClrGeraeteDat();
						ClrErgebnissDat();
						ClrMessWerte();
						if(   (ReadGerDat(ref this.GeraeteDat, false)) 
							&&(ReadErgebnissDat(ref this.Ergebnisse, false)) 
						    && (ReadMessDat(ref this.MwDat, false))	)
						{
							err = true;
							OK_Signal();
						}
						else
						{
							Not_OK_Signal();
						}
						break;
					}
				// Write modes take the records through the locked getters, so they send whatever
				// the setters stored last.
				case 9:			// Transponder vorhanden. Geräte-Sn writing 
					{
						if(WriteGerID(GetGeraeteDat(), true))
						{
							err = true;
						}
						break;
					}
				case 10:			// Transponder vorhanden. Datum Writing 
					{
						if(WritePruefDatum(GetGeraeteDat(), true))
						{
							err = true;
						}
						break;
					}
				case 11:			// Transponder vorhanden. Prüfablauf writing 
					{
						if(WritePruefAblauf(GetGeraeteDat(), true))
						{
							err = true;
						}
						break;
					}
				case 12:			// Transponder vorhanden. Inventardaten writing 
					{
						if(WriteInventarDaten(GetGeraeteDat(), true))
						{
							err = true;
						}
						break;
					}
				case 13:			// Transponder vorhanden. Prüfdaten writing 
					{
                        if (WriteGerDat(GetGeraeteDat(), true))
                        {
                            err = true;
                        }
                        break;
					}
				case 14:			// Transponder vorhanden. Ergebnissdaten writing 
					{
						if(WriteErgebnissDat(GetErgebnisse(), true))
						{
							err = true;
						}
						break;
					}
				case 15:			// Transponder vorhanden. Messdaten writing 
					{
						if(WriteMessDat(GetMwDat(), true))
						{
							err = true;
						}
						break;
					}
				// Mode 16 writes only the date block of the device record, then the result and
				// measurement records.
				case 16:			// Transponder vorhanden. Daten writing 
					{
						if(WritePruefDatum(GetGeraeteDat(), false) 
							&& WriteErgebnissDat(GetErgebnisse(), false) 
							&& WriteMessDat(GetMwDat(), false))
						{
							err = true;
							OK_Signal();
						}
						else
						{
							Not_OK_Signal();
						}
						break;
					}
			}
			
			// The LED is turned off after every mode, even where the case already did so.
			SetLED_Off();

			if (err == false)
			{
                MyMessageBox msgBox = new MyMessageBox();

				// Mode 0 never shows a message. Modes 1 to 8 show msg_str_76, and modes 9 and
				// above show msg_str_27.
				if (myRfidDat.read_write > 0)
				{
					if (myRfidDat.read_write < 9)
					{
						// Fehlermeldung -Transponder-
                        msgBox.Show(Program.Texte.GetString("msg_str_76"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					}
					else
					{
						// Fehlermeldung -Reader-
                        msgBox.Show(Program.Texte.GetString("msg_str_27"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					}
				}
			}

			// Returns to mode 0 without starting the timer; supervision resumes after 500 ms.
			SetReadWriteKennung(0, false);	
			System.Windows.Forms.Application.DoEvents();

			StartUeberwachungsTimeOut(500);
		}


		/// <summary>
		/// Shows the fixed msg_str_76 message with caption msg_str_caption_3 through MainForm's
		/// message box.
		/// </summary>
		public void Fehlermeldung(string text)
		{
            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_76"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}

        /// <summary>
		/// Überwachung des Readers
		/// </summary>
		private void UeberwachungsTimeOutTick(object sender)
        {
			// Stops itself before CheckRfidReader, whose serial exchange may outlast the 500 ms
			// period, then restarts with a 500 ms delay and a 500 ms period.
			StopUeberwachungsTimeOut();
			CheckRfidReader();
			StartUeberwachungsTimeOut(500);
		}

		public void StartRfidTimer()
		{
			// Due time 0 and period -1 give one immediate callback on a pool thread, with no
			// repeat.
			RfidTimer.Change(0, -1);
		}

		public void StopRfidTimer()
		{
			RfidTimer.Change(-1, -1);
		}

        public void StartUeberwachungsTimeOut(int start_zeit)
		{
			// First tick after start_zeit ms, then one every 500 ms until stopped.
			UeberwachungsTimer.Change(start_zeit, 500);	
			System.Windows.Forms.Application.DoEvents();
        }

	    public void StopUeberwachungsTimeOut()
		{
			UeberwachungsTimer.Change(-1, -1);
			System.Windows.Forms.Application.DoEvents();
		}


		/// <summary>
		/// Called from the timer thread, so it uses Invoke to run SetIdentNr on the form's UI
		/// thread and waits for it. Returns true only when a form received the number. A null
		/// number, no registered form, or an exception inside Invoke gives false.
		/// </summary>
		public bool Ausgabe_Ident_Nr(string ident_nr)
		{
			bool ret = false;

			try
			{
				if (ident_nr != null)
				{
					if (myPrueflingsAuswahlForm != null)
					{
                        ControlUpdater new_dat = new ControlUpdater(myPrueflingsAuswahlForm.SetIdentNr);
                        myPrueflingsAuswahlForm.Invoke(new_dat, new object[] { ident_nr });
                        ret = true;
                    }
					else if (myAutoForm != null)
					{
                        ControlUpdater new_dat = new ControlUpdater(myAutoForm.SetIdentNr);
                        myAutoForm.Invoke(new_dat, new object[] { ident_nr });
                        ret = true;
					}
                    else if (mySetupForm != null)
                    {
                        ControlUpdater new_dat = new ControlUpdater(mySetupForm.SetIdentNr);
                        mySetupForm.Invoke(new_dat, new object[] { ident_nr });
                        ret = true;
                    }
				}
				return ret;
			}
            catch (Exception)
			{
				return (ret);
			}
		}

        /// <summary>
        /// Parameter 28 selects the scan type: 0x10 here, 0x20 in AutoDatenReading. t_ready is
        /// passed on to the port write.
        /// </summary>
        public bool UIDScanning(bool t_ready)
        {
            return (SetParameter(28, 0x10, t_ready));
        }

        public bool AutoDatenReading(bool t_ready)
        {
            return (SetParameter(28, 0x20, t_ready));
        }

        public bool SetTranspTyp(int transp_typ)
		{
			return SetParameter(32, transp_typ, true);
		}

		/// <summary>
		/// Both parameters must be acknowledged, and the second is skipped if the first fails.
		/// SetStartPage(3, 100) sends P02103, then P02264.
		/// </summary>
		public bool SetStartPage(int page, int length)
		{
			if (SetParameter(33, page, true) && SetParameter(34, length, true))
				return true;
			else 
				return false;
		}


		/// <summary>
		/// Auslesen Fehlermeldung
		/// Return 0 = kein Fehler
		/// </summary>
		/// <returns></returns>
		public int CeckError()
		{
			// Returns the two hex digits after the E as the error code, so a reply starting E1A
			// gives 26. Replies that do not start with E give 0. Runs under the lock shared with
			// the mode and data accessors.
			bool bLocked = false;
			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);

				if (MainForm.myRFIDPort.EmpfMessage.Substring(0, 1) == "E")
				{
                    return Convert.ToByte(MainForm.myRFIDPort.EmpfMessage.Substring(MainForm.myRFIDPort.EmpfMessage.IndexOf('E') + 1, 2), 16);
				}
				return 0;
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}


        /// <summary>
        /// Sends V0 and expects a reply starting v0. The 20 hex characters after that prefix become
        /// a 10-character string through HexStringToASCIIString. An error code, a different prefix
        /// or no reply gives an empty string.
        /// </summary>
        public string GetReaderVersion(bool sync_timeout)
		{
            MainForm.myRFIDPort.SendeMessage = "V0";
			SendCmd(MainForm.myRFIDPort.SendeMessage, true, sync_timeout);

            if (MainForm.myRFIDPort.WaitEmpfang())  // Wurde eine Antwort empfangen ?
			{
                if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 2) == "v0")
				{
                    return(HexStringToASCIIString(MainForm.myRFIDPort.EmpfMessage.Substring(2, 20)));
				}
				else
					return "";
			}
			else
				return "";
		}

		/// <summary>
		/// A reply starting with "m0100" counts as no tag, and so does any error. Otherwise the 16
		/// hex characters from position 5 are the UID. trp_type is parsed as hex from positions
		/// 7 and 8, which lie inside that UID.
		/// </summary>
		public string ScanTag()
		{
            MainForm.myRFIDPort.SendeMessage = "M01";
			SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

            if (MainForm.myRFIDPort.WaitEmpfang())  // Wurde eine Antwort empfangen ?
			{
                if (CeckError() == 0  && (MainForm.myRFIDPort.EmpfMessage.Substring(0, 5) != "m0100"))
				{
					// Stores into the instance held by MainForm.myRfid, then returns the same 16
					// characters.
					MainForm.myRfid.myRfidDat.uid = MainForm.myRFIDPort.EmpfMessage.Substring(5, 16);
					MainForm.myRfid.myRfidDat.trp_type=Convert.ToByte(MainForm.myRFIDPort.EmpfMessage.Substring(7, 2), 16);
                    return(MainForm.myRFIDPort.EmpfMessage.Substring(5, 16));
				}
				else
					return String.Empty;
			}
			else
				return String.Empty;
		}

        /// <summary>
        /// Reads length bytes from page in one exchange, without splitting into 96-byte pieces. The
        /// reply header must equal the request with X lowered to x: ReadRfidDat(3, 24) sends
        /// X010318 and accepts only a reply starting x010318.
        /// </summary>
        public string ReadRfidDat(int page, int length)
        {
            MainForm.myRFIDPort.SendeMessage = "X01" + page.ToString("X2") + length.ToString("X2");
            SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);
            string tmp = MainForm.myRFIDPort.SendeMessage.Replace('X', 'x');

            if (MainForm.myRFIDPort.WaitEmpfang())  // Wurde eine Antwort empfangen ?
            {
                if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 7) == tmp)
                {
                    // The data follows the 7 prefix characters as two hex characters per
                    // requested byte, as in ReadDaten.
                    int loop = length * 2;
                    return (MainForm.myRFIDPort.EmpfMessage.Substring(7, loop));
                }
                else
                    return String.Empty;
            }
            else
                return String.Empty;
        }


        /// <summary>
        /// Geräte-Ident-Nr schreiben.
        /// </summary>
        /// <returns></returns>
        public bool WriteGerID(GeraeteDat ger_daten, bool signal)
		{
			// The ident number, cut or zero-padded to 20 characters, plus a 4-byte index makes 24
			// bytes, written from page 3. ReadGerID and ReadGerIdent read back the same layout.
			bool ret = false;

			try
			{
                string cmd_str = StringToHex(ger_daten.ident_nr, 20);
                cmd_str += Int32ToHex((int)ger_daten.geraete_index);

                ret = WriteHexString(cmd_str, 3);

                if (signal)
                {
                    if (ret)
                        OK_Signal();
                    else
                        Not_OK_Signal();
                }
                return ret;
            }
			catch
			{
				return(false);
			}
		}

        /// <summary>
        /// Geräte-Ident-Nr lesen.
        /// </summary>
        /// <returns></returns>
        public bool ReadGerID(ref GeraeteDat ger_daten, bool signal)
		{
			// Reads 24 bytes from page 3 and turns the hex into one character per byte. It takes
			// the text up to the first NUL within the first 20 characters, then the index from
			// characters 20 to 23. An empty read leaves ger_daten unchanged and returns false.
			bool ret = false;

			try
			{
                string str = HexStringToASCIIString(ReadHexString(24, 3));
                if ((str != null) && (str != ""))
                {
                    ger_daten.ident_nr = ReadString(str, 0, 20);

                    // Geräte-Index
                    ger_daten.geraete_index = (UInt32)ReadInt32(str, 20);

                    ret = true;
                }

                if (signal)
                {
                    if (ret)
                        OK_Signal();
                    else
                        Not_OK_Signal();
                }
                return ret;
			}
			catch
			{
                // An exception sounds the not-OK signal even when signal is false.
                Not_OK_Signal();
                return ret;
			}
		}



		/// <summary>
		/// Writes the same 24-byte block at page 3 as WriteGerID. Here, unlike in WriteGerID, an
		/// exception also sounds the not-OK signal.
		/// </summary>
		public bool WriteGerIdent(GeraeteDat ger_daten, bool signal)
		{
			bool ret = false;
			string hexstr ="";

			try
			{
                // Geräte-Ident-Nr
                hexstr = StringToHex(ger_daten.ident_nr, 20);

                // Geräte-Index
                hexstr += Int32ToHex((int)ger_daten.geraete_index);

                ret = WriteHexString(hexstr, 3);

				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}	
		}

        /// <summary>
        /// Prüfungsdaten schreiben
        /// </summary>
        /// <returns></returns>
        public bool WritePruefDatum(GeraeteDat ger_daten, bool signal)
        {
            // Two DateTime tick counts of 8 bytes each make 16 bytes at page 6, matching
            // ReadPruefDatum.
            bool ret = false;
            string str = "";

            try
            {
                str += Int64ToHex(ger_daten.pr_datum.Ticks);
                str += Int64ToHex(ger_daten.next_pruefung.Ticks);

                ret = WriteHexString(str, 6);

                if (signal)
                {
                    if (ret)
                        OK_Signal();
                    else
                        Not_OK_Signal();
                }
                return ret;
            }
            catch (Exception)
            {
                Not_OK_Signal();
                return (false);
            }
        }


        /// <summary>
        /// A name padded to 50 characters plus two 8-byte values makes 66 bytes from page 8, in the
        /// layout ReadPruefAblauf reads back.
        /// </summary>
        public bool WritePruefAblauf(GeraeteDat ger_daten, bool signal)
		{
			bool ret = false;
			string str = "";

			try
			{
                // Prüfablauf-Name
                str += StringToHex(ger_daten.pr_ablauf_name, 50);

                // Prüfablauf-Index
                str += Int64ToHex((Int64)ger_daten.pr_ablauf_index);

                // Prüfablauf 
                str += Int64ToHex((Int64)ger_daten.pr_ablauf);

                ret = WriteHexString(str, 8);

				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}	
		}
        /// <summary>
        /// Two 4-byte integers and five floats make 28 bytes at page 17. ReadGerGwDaten reads them
        /// back in the same order.
        /// </summary>
        public bool WriteGerGwDaten(GeraeteDat ger_daten, bool signal)
        {
            bool ret = false;
            string str = "";

            try
            {
                // Prüfoptionen 
                str += Int32ToHex((int)ger_daten.pr_optionen);

                // Prüfintervall
                str += Int32ToHex((int)ger_daten.pruefintervall);

                // Prüfleistung (Nenn)
                str += FloatToHex(ger_daten.p_nenn);

                // Leitungslänge
                str += FloatToHex(ger_daten.leit_laenge);

                // Anzahl Leiter
                str += FloatToHex(ger_daten.anz_leiter);

                // Kabelquerschnitt
                str += FloatToHex(ger_daten.leit_quersch);

                // Ausgangsspannung
                str += FloatToHex(ger_daten.u_ausg);

                ret = WriteHexString(str, 17);

                if (signal)
                {
                    if (ret)
                        OK_Signal();
                    else
                        Not_OK_Signal();
                }
                return ret;
            }
            catch (Exception)
            {
                Not_OK_Signal();
                return (false);
            }
        }


        /// <summary>
        /// Five text fields of 50 characters make 250 bytes from page 21. WriteHexString sends them
        /// as 96, 96 and 58 bytes at pages 21, 33 and 45.
        /// </summary>
        public bool WriteInventarDaten(GeraeteDat ger_daten, bool signal)
		{
			bool ret = false;
			string str = "";

			try
			{
                // Hersteller
                str += StringToHex(ger_daten.hersteller, 50);

                // Seriennummer
                str += StringToHex(ger_daten.serien_nr, 50);

                // Abteilung / Filialnr / Kostenstelle
                str += StringToHex(ger_daten.abteilung, 50);

				// Bezeichnung
                str += StringToHex(ger_daten.bezeichnung, 50);

				// Bemerkung
                str += StringToHex(ger_daten.bemerkung, 50);

                ret = WriteHexString(str, 21);

				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}	
		}


		/// <summary>
		/// Writes the five device blocks in page order 3, 6, 8, 17, 21 and stops at the first
		/// failure. A failure can therefore leave earlier blocks updated and later ones unchanged.
		/// Inner calls pass signal false, so normally one signal sounds for the whole record.
		/// </summary>
		public bool WriteGerDat(GeraeteDat ger_daten, bool signal)
		{
			bool ret = false;

			try
			{
                if (     WriteGerID(ger_daten, false)
                      && WritePruefDatum(ger_daten, false)
                      && WritePruefAblauf(ger_daten, false)
                      && WriteGerGwDaten(ger_daten, false)
					  && WriteInventarDaten(ger_daten, false))
					ret = true;

				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}	
		}
		

        /// <summary>
        /// Geräte-Ident-Nr lesen.
        /// </summary>
        /// <returns></returns>
        public bool ReadGerIdent(ref GeraeteDat ger_daten, bool signal)
		{
			// Same 24-byte read as ReadGerID, with hexpos tracking the offset: 20 characters of
			// text, then the 4-byte index.
			bool ret = false;
            int dat_len = 24;

			try
			{
                string hexstr = HexStringToASCIIString(ReadHexString(dat_len, 3));
                if ((hexstr != null) && (hexstr != ""))
				{
                    int hexpos = 0;

                    // Geräte-Ident
                    ger_daten.ident_nr = this.ReadString(hexstr, hexpos, 20);
                    hexpos += 20;

                    // Geräte-Index
                    ger_daten.geraete_index = (UInt32)ReadInt32(hexstr, hexpos);
                    hexpos += 4;

                    ret = true;
				}
				
				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}
		}

		/// <summary>
		/// Prüfungsdaten lesen
		/// </summary>
		/// <returns></returns>
		public bool ReadPruefDatum(ref GeraeteDat ger_daten, bool signal)
		{
			// Reads 16 bytes from page 6. A tick value outside DateTime's range makes the
			// constructor throw. That date then falls back to the current time instead of failing
			// the whole read.
			bool ret = false;
            int dat_len = 16;
			
			try
			{
                string hexstr = HexStringToASCIIString(ReadHexString(dat_len, 6));
                if ((hexstr != null) && (hexstr != ""))
				{
                    int hexpos = 0;
					try
					{
                        // Prüfdatum 
                        ger_daten.pr_datum = new DateTime(ReadInt64(hexstr, hexpos));
					}
					catch
					{
						ger_daten.pr_datum = System.DateTime.Now;
					}
                    hexpos += 8;

					try
					{
                        // Nächster Prüftor.
                        ger_daten.next_pruefung = new DateTime(ReadInt64(hexstr, hexpos));
					}
					catch
					{
						ger_daten.next_pruefung = System.DateTime.Now;
					}
                    hexpos += 8;

					ret = true;
				}
				
				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}
		}

		/// <summary>
		/// Reads the 66-byte block at page 8. The name is taken up to the first NUL within 50
		/// characters, then index and sequence are read as 8-byte values and cast to UInt64.
		/// </summary>
		public bool ReadPruefAblauf(ref GeraeteDat ger_daten, bool signal)
		{
			bool ret = false;
            int dat_len = 66;

			try
			{
                string hexstr = HexStringToASCIIString(ReadHexString(dat_len, 8));
                if ((hexstr != null) && (hexstr != ""))
                {
                    int hexpos = 0;

                    // Prüfablauf-Name
                    ger_daten.pr_ablauf_name = ReadString(hexstr, hexpos, 50);
                    hexpos += 50;

                    // Prüfablauf-Index
                    ger_daten.pr_ablauf_index = (UInt64)ReadInt64(hexstr, hexpos);
                    hexpos += 8;

                    // Prüfablauf 
                    ger_daten.pr_ablauf = (UInt64)ReadInt64(hexstr, hexpos);
                    hexpos += 8;

                    ret = true;
				}
				
				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
            catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}
		}


        /// <summary>
        /// Reads 28 bytes at page 17. The floats are rebuilt from their stored bytes, so each value
        /// comes back with the same bits it was written with.
        /// </summary>
        public bool ReadGerGwDaten(ref GeraeteDat ger_daten, bool signal)
        {
            bool ret = false;

            int dat_len = 28;

            try
            {
                string hexstr = HexStringToASCIIString(ReadHexString(dat_len, 17));
                if ((hexstr != null) && (hexstr != ""))
                {
                    int hexpos = 0;

                    // Prüfoptionen
                    ger_daten.pr_optionen = (UInt32)ReadInt32(hexstr, hexpos);
                    hexpos += 4;

                    // Prüfintervall
                    ger_daten.pruefintervall = (UInt32)ReadInt32(hexstr, hexpos);
                    hexpos += 4;

                    // Prüfleistung (Nenn)
                    ger_daten.p_nenn = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // Leitungslänge
                    ger_daten.leit_laenge = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // Anzahl Leiter
                    ger_daten.anz_leiter = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // Kabelquerschnitt
                    ger_daten.leit_quersch = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // Ausgangsspannung
                    ger_daten.u_ausg = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    ret = true;
                }

                if (signal)
                {
                    if (ret)
                        OK_Signal();
                    else
                        Not_OK_Signal();
                }
                return (ret);
            }
            catch (Exception)
            {
                Not_OK_Signal();
                return (false);
            }
        }

		/// <summary>
		/// Reads 250 bytes from page 21 in three pieces (96, 96, 58). It splits them into five
		/// 50-character fields, each cut at its first NUL.
		/// </summary>
		public bool ReadInventarDaten(ref GeraeteDat ger_daten, bool signal)
		{
			bool ret = false;
            int dat_len = 250;

			try
			{
                string hexstr = HexStringToASCIIString(ReadHexString(dat_len, 21));
                if ((hexstr != null) && (hexstr != ""))
                {
                    int hexpos = 0;
					
					// Hersteller
                    ger_daten.hersteller = ReadString(hexstr, hexpos, 50);
					hexpos += 50; 

					// Seriennummer
                    ger_daten.serien_nr = ReadString(hexstr, hexpos, 50);
					hexpos += 50; 

					// Abteilung / Filialnr / Kostenstelle
                    ger_daten.abteilung = ReadString(hexstr, hexpos, 50);
					hexpos += 50; 

					// Bezeichnung
                    ger_daten.bezeichnung = ReadString(hexstr, hexpos, 50);
                    hexpos += 50; 

					// Bemerkung
                    ger_daten.bemerkung = ReadString(hexstr, hexpos, 50);
                    hexpos += 50; 

					ret = true;
				}
				
				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
            catch (Exception)
			{
				Not_OK_Signal();
				return(false);
			}
		}



		/// <summary>
		/// Reads the five device blocks in the same page order as WriteGerDat and stops at the
		/// first failure. Fields already filled stay in ger_daten.
		/// </summary>
		public bool ReadGerDat(ref GeraeteDat ger_daten, bool signal)
		{
			bool ret = false;

			try
			{

				if (  ReadGerIdent(ref ger_daten, false)
                   && ReadPruefDatum(ref ger_daten, false)
                   && ReadPruefAblauf(ref ger_daten, false)
				   && ReadGerGwDaten(ref ger_daten, false)
				   && ReadInventarDaten(ref ger_daten, false))
				
					ret = true;

				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(ret);
			}
		}

        /// <summary>
        /// Serialises the result record as 382 bytes: 8-byte timestamp, 50-character name, four
        /// 8-byte values, two 4-byte values, eight text fields of 50 or 20 characters, and a 4-byte
        /// country code. WriteHexString writes them as 96, 96, 96 and 94 bytes at pages 60, 72, 84
        /// and 96.
        /// </summary>
        public bool WriteErgebnissDat(Ergebnisse ergebnisse, bool signal)
		{
			bool ret = false;
			string str = "";

			try
			{
				// Zeitstempel
                str = Int64ToHex(ergebnisse.pr_datum.Ticks);

                // Prüfablauf-Name
                str += StringToHex(ergebnisse.pr_ablauf_name, 50);

                // Prüfablauf-Index
                str += Int64ToHex((Int64)ergebnisse.pr_ablauf_index);

                // Prüfablauf 
                str += Int64ToHex((Int64)ergebnisse.pr_ablauf);

                // Prüfablauf - tested
                str += Int64ToHex((Int64)ergebnisse.pr_ablauf_gestestet);

                // Prüfablauf - ok
                str += Int64ToHex((Int64)ergebnisse.pr_ablauf_ok);

				// Prüfung 
                str += Int32ToHex((int)ergebnisse.pruefung);

                // Zusatzprüfung
                str += Int32ToHex((int)ergebnisse.zusatz_pruefung);

				// Auftrags-Nr
                str += StringToHex(ergebnisse.auftrags_nr, 50);

				// Messgerät
                str += StringToHex(ergebnisse.messgeraet, 20);

				// Serien-Nr. Messgerät
                str += StringToHex(ergebnisse.sn_messgeraet, 20);

                // Software-Version
                str += StringToHex(ergebnisse.soft_version, 20);

				// Prüfende Firma.
                str += StringToHex(ergebnisse.pruef_firma, 50);

				// Prüfer
                str += StringToHex(ergebnisse.pruefer_name, 50);

				// Messort
                str += StringToHex(ergebnisse.ort_datum, 20);

				// Bemerkung
                str += StringToHex(ergebnisse.bemerkung, 50);

				// Landeskenner
                str += Int32ToHex((int)ergebnisse.landeskenner);

                ret = WriteHexString(str, 60);

                if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(false);
			}	
		}


		/// <summary>
		/// Parses the 382-byte block at page 60 in the order WriteErgebnissDat writes it. Unlike
		/// ReadPruefDatum, an out-of-range timestamp throws to the outer catch, so the whole read
		/// fails with the not-OK signal.
		/// </summary>
		public bool ReadErgebnissDat(ref Ergebnisse ergebnisse, bool signal)
		{
			bool ret = false;
            int dat_len = 382;

			try
			{
                string hexstr = HexStringToASCIIString(ReadHexString(dat_len, 60));
                if ((hexstr != null) && (hexstr != ""))
                {
                    // Prüfdatum
                    int hexpos = 0;
                    ergebnisse.pr_datum = new DateTime(ReadInt64(hexstr, hexpos));
                    hexpos += 8;

                    // Prüfablauf-Name
                    ergebnisse.pr_ablauf_name = ReadString(hexstr, hexpos, 50);
                    hexpos += 50;

                    // Prüfablauf-Index
                    ergebnisse.pr_ablauf_index = (UInt64)ReadInt64(hexstr, hexpos);
                    hexpos += 8;

                    // Prüfablauf 
                    ergebnisse.pr_ablauf = (UInt64)ReadInt64(hexstr, hexpos);
                    hexpos += 8;

                    ergebnisse.pr_ablauf_gestestet = (UInt64)ReadInt64(hexstr, hexpos);
                    hexpos += 8;

                    ergebnisse.pr_ablauf_ok = (UInt64)ReadInt64(hexstr, hexpos);
                    hexpos += 8;

                    ergebnisse.pruefung = (UInt32)ReadInt32(hexstr, hexpos);
                    hexpos += 4;

                    ergebnisse.zusatz_pruefung = (UInt32)ReadInt32(hexstr, hexpos);
                    hexpos += 4;

                    ergebnisse.auftrags_nr = ReadString(hexstr, hexpos, 50);
                    hexpos += 50;

                    ergebnisse.messgeraet = ReadString(hexstr, hexpos, 20);
                    hexpos += 20;

                    ergebnisse.sn_messgeraet = ReadString(hexstr, hexpos, 20);
                    hexpos += 20;

                    ergebnisse.soft_version = ReadString(hexstr, hexpos, 20);
                    hexpos += 20;

                    ergebnisse.pruef_firma = ReadString(hexstr, hexpos, 50);
                    hexpos += 50;

                    ergebnisse.pruefer_name = ReadString(hexstr, hexpos, 50);
                    hexpos += 50;

                    ergebnisse.ort_datum = ReadString(hexstr, hexpos, 20);
                    hexpos += 20;

                    ergebnisse.bemerkung = ReadString(hexstr, hexpos, 50);
                    hexpos += 50;

                    ergebnisse.landeskenner = (UInt32)ReadInt32(hexstr, hexpos);
                    hexpos += 4;

					ret = true;
				}
				
				if (signal)
				{
					if (ret)
						OK_Signal();
					else
						Not_OK_Signal();
				}
				return(ret);
			}
			catch(Exception)
			{
				Not_OK_Signal();
				return(ret);
			}
		}

        /// <summary>
        /// Writes 30 floats, 120 bytes, from page 109: 96 bytes at page 109 and 24 at page 121. The
        /// order interleaves groups (IABL and PABL values alternate, cable resistances come last),
        /// and ReadMessDat must follow it exactly.
        /// </summary>
        public bool WriteMessDat(MwDat mwdat, bool signal)
        {
            bool ret = false;
            string str = "";

            try
            {
                // RSLMwDat
                str = FloatToHex((float)mwdat.RSLMwDat.mw_rsl_peak);
                str += FloatToHex((float)mwdat.RSLMwDat.mw_rsl_leit_laenge);
                str += FloatToHex((float)mwdat.RSLMwDat.gw_rsl);

                // RIsoMwDat.
                str += FloatToHex((float)mwdat.RIsoMwDat.mw_riso_peak_prim_pe);
                str += FloatToHex((float)mwdat.RIsoMwDat.mw_riso_peak_sek_pe);
                str += FloatToHex((float)mwdat.RIsoMwDat.mw_riso_peak_prim_sek);
                str += FloatToHex((float)mwdat.RIsoMwDat.mw_uiso);
                str += FloatToHex((float)mwdat.RIsoMwDat.gw_riso_prim_pe);
                str += FloatToHex((float)mwdat.RIsoMwDat.gw_riso_sek_pe);
                str += FloatToHex((float)mwdat.RIsoMwDat.gw_riso_prim_sek);

                // IABL u. PABL
                str += FloatToHex((float)mwdat.IABLMwDat.mw_iabl_rms_peak);
                str += FloatToHex((float)mwdat.PABLMwDat.mw_pabl_rms_peak);
                str += FloatToHex((float)mwdat.IABLMwDat.gw_iabl_rms);
                str += FloatToHex((float)mwdat.PABLMwDat.gw_pabl_rms);

                // IBMwDat.
                str += FloatToHex((float)mwdat.IBMwDat.mw_ib_rms_peak);
                str += FloatToHex((float)mwdat.IBMwDat.gw_ib_rms);

                // FunktMwDat
                str += FloatToHex((float)mwdat.FunktMwDat.mw_funkt_ifehler_peak);
                str += FloatToHex((float)mwdat.FunktMwDat.mw_funkt_u_l1);
                str += FloatToHex((float)mwdat.FunktMwDat.mw_funkt_i_l1);
                str += FloatToHex((float)mwdat.FunktMwDat.mw_funkt_p);
                str += FloatToHex((float)mwdat.FunktMwDat.gw_funkt_ifehler);

                // KabelMwDat
                str += FloatToHex((float)mwdat.KabelMwDat.mw_kabel_rleitung_peak);
                str += FloatToHex((float)mwdat.KabelMwDat.kabel_leit_laenge);
                str += FloatToHex((float)mwdat.KabelMwDat.gw_kabel_rleitung);


                // PelvMwDat
                str += FloatToHex((float)mwdat.PelvMwDat.mw_pelv_upelv_rms_peak);
                str += FloatToHex((float)mwdat.PelvMwDat.gw_pelv_upelv_rms_peak);
                str += FloatToHex((float)mwdat.PelvMwDat.mw_pelv_reserve2);

                // Widerstände
                str += FloatToHex((float)mwdat.KabelMwDat.mw_kabel_r_l);
                str += FloatToHex((float)mwdat.KabelMwDat.mw_kabel_r_n);
                str += FloatToHex((float)mwdat.KabelMwDat.mw_kabel_r_pe);

                ret = WriteHexString(str, 109);

                if (signal)
                {
                    if (ret)
                        OK_Signal();
                    else
                        Not_OK_Signal();
                }
                return ret;
            }
            catch (Exception)
            {
                Not_OK_Signal();
                return (false);
            }
        }


        /// <summary>
        /// Fetches 128 bytes from page 109 (96 at page 109, 32 at page 121). It parses 30 floats,
        /// 120 bytes, in the order WriteMessDat writes them; the remaining 8 bytes are read but not
        /// parsed.
        /// </summary>
        public bool ReadMessDat(ref MwDat mwdat, bool signal)
        {
            bool ret = false;
            int dat_len = 128;

            try
            {
                string hexstr = HexStringToASCIIString(ReadHexString(dat_len, 109));
                if ((hexstr != null) && (hexstr != ""))
                {
                    int hexpos = 0;

                    // RSLMwDat
                    mwdat.RSLMwDat.mw_rsl_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RSLMwDat.mw_rsl_leit_laenge = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RSLMwDat.gw_rsl = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // RIsoMwDat.
                    mwdat.RIsoMwDat.mw_riso_peak_prim_pe = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RIsoMwDat.mw_riso_peak_sek_pe = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RIsoMwDat.mw_riso_peak_prim_sek = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RIsoMwDat.mw_uiso = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RIsoMwDat.gw_riso_prim_pe = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RIsoMwDat.gw_riso_sek_pe = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.RIsoMwDat.gw_riso_prim_sek = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // IABL
                    mwdat.IABLMwDat.mw_iabl_rms_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // PABL
                    mwdat.PABLMwDat.mw_pabl_rms_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // IABL
                    mwdat.IABLMwDat.gw_iabl_rms = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // PABL
                    mwdat.PABLMwDat.gw_pabl_rms = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // IBMwDat.
                    mwdat.IBMwDat.mw_ib_rms_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.IBMwDat.gw_ib_rms = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // FunktMwDat
                    mwdat.FunktMwDat.mw_funkt_ifehler_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.FunktMwDat.mw_funkt_u_l1 = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.FunktMwDat.mw_funkt_i_l1 = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.FunktMwDat.mw_funkt_p = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.FunktMwDat.gw_funkt_ifehler = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // KabelMwDat
                    mwdat.KabelMwDat.mw_kabel_rleitung_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.KabelMwDat.kabel_leit_laenge = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.KabelMwDat.gw_kabel_rleitung = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // PelvMwDat
                    mwdat.PelvMwDat.mw_pelv_upelv_rms_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.PelvMwDat.gw_pelv_upelv_rms_peak = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.PelvMwDat.mw_pelv_reserve2 = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    // Widerstände.
                    mwdat.KabelMwDat.mw_kabel_r_l = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.KabelMwDat.mw_kabel_r_n = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    mwdat.KabelMwDat.mw_kabel_r_pe = ReadFloat(hexstr, hexpos);
                    hexpos += 4;

                    ret = true;
                }

                if (signal)
                {
                    if (ret)
                        OK_Signal();
                    else
                        Not_OK_Signal();
                }
                return (ret);
            }
            catch (Exception)
            {
                Not_OK_Signal();
                return (ret);
            }
        }


        /// <summary>
        /// Emits the 4 bytes of the value in BitConverter's machine order, two uppercase hex digits
        /// each. On a little-endian device 1.5f gives 0000C03F.
        /// </summary>
        private string FloatToHex(float value)
        {
            string res = "";

            byte[] b = BitConverter.GetBytes(value);
            foreach (byte val in b)
            {
                res += val.ToString("X2");
            }
            return (res);
        }

        /// <summary>
        /// Same scheme applied to the 8 bytes of a double.
        /// </summary>
        private string DoubleToHex(double value)
        {
            string res = "";

            byte[] b = BitConverter.GetBytes(value);
            foreach (byte val in b)
            {
                res += val.ToString("X2");
            }
            return (res);
        }

        /// <summary>
        /// 8 bytes; used for DateTime ticks and for UInt64 values cast to Int64.
        /// </summary>
        private string Int64ToHex(Int64 value)
        {
            string res = "";

            byte[] b = BitConverter.GetBytes(value);
            foreach (byte val in b)
            {
                res += val.ToString("X2");
            }
            return (res);
        }
        /// <summary>
        /// 4 bytes; 12 gives 0C000000 on a little-endian device.
        /// </summary>
        private string Int32ToHex(Int32 value)
        {
            string res = "";

            byte[] b = BitConverter.GetBytes(value);
            foreach (byte val in b)
            {
                res += val.ToString("X2");
            }
            return (res);
        }


        /// <summary>
        /// Reverses FloatToHex once HexStringToASCIIString has run. Each character from pos to
        /// pos+3 holds one byte value from 0 to 255, so the cast to byte restores the original
        /// bytes. If pos + 4 runs past the string, the index throws, and the calling Read* methods
        /// catch it.
        /// </summary>
        private float ReadFloat(string str, int pos)
        {
            int i;
            byte[] hexdat = new byte[4];

            for (i = pos; i < pos + 4; i++)
            {
                hexdat[i - pos] = (byte)str[i];
            }
            return (BitConverter.ToSingle(hexdat, 0));
        }

        /// <summary>
        /// 8-byte counterpart of ReadFloat, used for ticks and the UInt64 fields.
        /// </summary>
        private Int64 ReadInt64(string str, int pos)
        {
            int i;
            byte[] hexdat = new byte[8];

            for (i = pos; i < pos + 8; i++)
            {
                hexdat[i - pos] = (byte)str[i];
            }
            return (BitConverter.ToInt64(hexdat, 0));
        }

        private Int32 ReadInt32(string str, int pos)
        {
            int i;
            byte[] hexdat = new byte[4];

            for (i = pos; i < pos + 4; i++)
            {
                hexdat[i - pos] = (byte)str[i];
            }
            return (BitConverter.ToInt32(hexdat, 0));
        }

        /// <summary>
        /// Returns the text from pos up to the first NUL inside the field of str_laenge characters,
        /// or the whole field if it has none. "AB" stored in a 20-character field comes back as
        /// "AB". The field must lie within str, or IndexOf throws.
        /// </summary>
        private string ReadString(string str, int pos, int str_laenge)
        {
            int akt_pos = str.IndexOf('\0', pos, str_laenge);
            if (akt_pos < 0)
                akt_pos = pos + str_laenge;

            return (str.Substring(pos, (akt_pos - pos)));
        }

        /// <summary>
        /// Encodes each character code as two hex digits, cut to buf_len characters or padded with
        /// 00 pairs up to that length: ("AB", 4) gives 41420000. A null string throws inside the
        /// try and yields an empty string, which shortens the block being built.
        /// </summary>
        private string StringToHex(string Hexstring, int buf_len)
        {
            try
            {
                int i;
                int laenge = 0;
                StringBuilder strhex = new StringBuilder();

                if (Hexstring.Length > buf_len)
                    laenge = buf_len;
                else
                    laenge = Hexstring.Length;

                for (i = 0; i < laenge; i++)
                    strhex.Append(Convert.ToInt16(Hexstring[i]).ToString("X2"));
                
                for (i = Hexstring.Length; i < buf_len; i++)
                    strhex.Append(Convert.ToInt16('\0').ToString("X2"));

                return (strhex.ToString());
            }
            catch
            {
                return (string.Empty);
            }
        }

		/// <summary>
		/// Turns each pair of hex digits into one character, so "4142" gives "AB". An odd trailing
		/// digit is ignored. Any non-hex pair makes the whole result empty, which the Read* callers
		/// treat as a failed read.
		/// </summary>
		private string HexStringToASCIIString(string Hexstring)
		{
			try 
			{

				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < Hexstring.Length / 2; i++)
					sb.Append(Convert.ToChar(Convert.ToInt16(Hexstring.Substring(i * 2, 2), 16)));
				return sb.ToString();
			}
			catch 
			{
				return (string.Empty);
			}
		}


        /// <summary>
        /// Sends F0 plus the parameter number and accepts a reply whose first four characters equal
        /// that request with F lowered to f: parameter 28 sends F01C and expects f01C. The value is
        /// the two hex digits at positions 7 and 8, so 0 to 255. Any failure returns -1, which no
        /// valid value can equal.
        /// </summary>
        public int GetParameter(int p_nr)
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "F0" + p_nr.ToString("X2");
                SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);
                string tmp = MainForm.myRFIDPort.SendeMessage.Replace('F', 'f');

                if (MainForm.myRFIDPort.WaitEmpfang())  // Wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 4) == tmp)
					{
						// Parameter zurückgeben
                        return (Convert.ToUInt16(MainForm.myRFIDPort.EmpfMessage.Substring(7, 2), 16));
					}
					return -1;
				}
				else
					return -1;
			}
			catch
			{
				return -1;
			}
        }

        /// <summary>
        /// Sends the number and value as at least two hex digits each after P0, so (4, 50) sends
        /// P00432. Success needs no error code and a reply starting p0. No reply, another prefix or
        /// an exception gives false.
        /// </summary>
        public bool SetParameter(int p_nr, int p_value, bool t_ready)
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "P0" + p_nr.ToString("X2") + p_value.ToString("X2");
                SendCmd(MainForm.myRFIDPort.SendeMessage, t_ready, true);

                if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 2) == "p0")
						return true;
					return false;
				}
				else
					return false;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Sends N0 while holding the lock and expects a reply starting n0.
		/// </summary>
		public bool SetReset()
		{
			bool bLocked = false;

			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);

				try
				{
                    MainForm.myRFIDPort.SendeMessage = "N0";
                    SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

                    if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
					{
                        if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 2) == "n0")
							return true;
						return false;
					}
					else
						return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}


		/// <summary>
		/// The six LED and horn methods share one pattern. Each sends a fixed O01 command and
		/// accepts a reply starting o01. Each calls DoEvents in finally, so the UI keeps processing
		/// messages whether the exchange succeeded or not.
		/// </summary>
		private bool SetLED_On()
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "O0111";
                SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

                if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && (MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01"))
						return true;
					return false;
				}
				else
					return false;

			}
			catch (Exception)
			{
				return(false);
			}
			finally
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}

		private bool SetLED_Flash()
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "O0112";
                SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

                if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && (MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01"))
						return true;
					return false;
				}
				else
					return false;

			}
			catch (Exception)
			{
				return(false);
			}
			finally
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}

		private bool SetLED_Off()
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "O0110";
                SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

                if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
						return true;
					return false;
				}
				else
					return false;

			}
			catch (Exception)
			{
				return(false);
			}
			finally
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}


		private bool SetHupe_On()
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "O0151";
                SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

                if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && (MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01"))
						return true;
					return false;
				}
				else
					return false;

			}
			catch (Exception)
			{
				return (false);
			}
			finally
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}

		private bool SetHupe_Flash()
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "O0152";
                SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

                if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && (MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01"))
						return true;
					return false;
				}
				else
					return false;

			}
			catch (Exception)
			{
				return(false);
			}
			finally
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}

		private bool SetHupe_Off()
		{
			try
			{
                MainForm.myRFIDPort.SendeMessage = "O0150";
                SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

                if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
				{
                    if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "o01")
						return true;
					return false;
				}
				else
					return false;

			}
			catch (Exception)
			{
				return(false);
			}
			finally
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}

		/// <summary>
		/// Horn on, then straight off again. The pulse lasts as long as the off command takes to be
		/// sent and answered.
		/// </summary>
		private void OK_Signal()
		{
			SetHupe_On();
			SetHupe_Off();
		}

		/// <summary>
		/// Two such pulses mark a failure.
		/// </summary>
		private void Not_OK_Signal()
		{
			SetHupe_On();
			SetHupe_Off();
			SetHupe_On();
			SetHupe_Off();
		}


        /// <summary>
        /// Reads the field under the lock, so the timer thread and SetGeraeteDat do not touch it at
        /// the same moment.
        /// </summary>
        public GeraeteDat GetGeraeteDat()
		{
			bool bLocked = false;
			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);
				return (this.GeraeteDat);
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}

        /// <summary>
        /// Replaces the record under the lock; a write mode started afterwards sends this value on
        /// the next tick.
        /// </summary>
        public void SetGeraeteDat(GeraeteDat daten)
		{
			bool bLocked = false;
			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);
				this.GeraeteDat = daten;
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}

		/// <summary>
		/// Resets text fields to empty, numbers to 0 and both dates to now. It then sets 12 for the
		/// test interval, 5.0 for cable length, 1.5 for cross-section and 3.0 for conductor count.
		/// Unlike the getter and setter, it takes no lock.
		/// </summary>
		public void ClrGeraeteDat()
		{
			this.GeraeteDat.ident_nr = "";
			this.GeraeteDat.hersteller = "";
			this.GeraeteDat.serien_nr = "";
			this.GeraeteDat.abteilung = "";
			this.GeraeteDat.bezeichnung = "";
			this.GeraeteDat.bemerkung = "";
            this.GeraeteDat.pr_ablauf_name = "";
            this.GeraeteDat.pr_ablauf_index = 0;
            this.GeraeteDat.pr_ablauf = 0;
            this.GeraeteDat.geraete_index = 0;

            this.GeraeteDat.pr_optionen = 0;
            this.GeraeteDat.pr_datum = System.DateTime.Now;
            this.GeraeteDat.next_pruefung = System.DateTime.Now;
            this.GeraeteDat.pruefintervall = 12;
            this.GeraeteDat.p_nenn = 0.0F;
            this.GeraeteDat.leit_laenge = 5.0F;
            this.GeraeteDat.leit_quersch = 1.5F;
            this.GeraeteDat.anz_leiter = 3.0F;
		}


		public Ergebnisse GetErgebnisse()
		{
			bool bLocked = false;
			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);
				return (this.Ergebnisse);
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}

		public void SetErgebnisse(Ergebnisse daten)
		{
			bool bLocked = false;
			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);
				this.Ergebnisse = daten;
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}

		/// <summary>
		/// Same reset for the result record; pruefung starts at 1 and the date at now.
		/// </summary>
		public void ClrErgebnissDat()
		{
			this.Ergebnisse.ger_ident_nr = "";
			this.Ergebnisse.pr_datum = System.DateTime.Now;
			this.Ergebnisse.landeskenner = 0;
			this.Ergebnisse.pr_ablauf_index = 0;
			this.Ergebnisse.pr_ablauf_name = "";
			this.Ergebnisse.pr_ablauf = 0;
			this.Ergebnisse.pr_ablauf_gestestet = 0;
			this.Ergebnisse.pr_ablauf_ok = 0;
			this.Ergebnisse.zusatz_pruefung = 0;
			this.Ergebnisse.auftrags_nr = "";
			this.Ergebnisse.ort_datum = "";
			this.Ergebnisse.messgeraet = "";
			this.Ergebnisse.sn_messgeraet = "";
			this.Ergebnisse.soft_version = "";
			this.Ergebnisse.pruef_firma = "";
			this.Ergebnisse.pruefer_name = "";
			this.Ergebnisse.pruefung = 1;
			this.Ergebnisse.bemerkung = "";
		}
		
		
		public MwDat GetMwDat()
		{
			bool bLocked = false;
			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);
				return (this.MwDat);
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}

		public void SetMwDat(MwDat daten)
		{
			bool bLocked = false;
			try
			{
				System.Threading.Monitor.Enter(thisLock, ref bLocked);
				this.MwDat = daten;
			}
			finally
			{
				if (bLocked == true)
					System.Threading.Monitor.Exit(thisLock);
			}
		}


		/// <summary>
		/// Clears all nine measurement groups, including IBAusgMwDat, which WriteMessDat and
		/// ReadMessDat do not transfer.
		/// </summary>
		public void ClrMessWerte()
		{
			ClrMessWerteRSL();
			ClrMessWerteRISO();
			ClrMessWerteIABL();
			ClrMessWertePABL();
			ClrMessWerteIBER();
			ClrMessWerteIBER_Ausg();
			ClrMessWerteFUNKT();
			ClrMessWertePELV();
			ClrMessWerteKABEL();
		}

		public void ClrMessWerteRSL()
		{
			this.MwDat.RSLMwDat.mw_usl = 0;		
			this.MwDat.RSLMwDat.mw_isl = 0;
			this.MwDat.RSLMwDat.mw_rsl = 0;
			this.MwDat.RSLMwDat.mw_rsl_peak = 0;
			this.MwDat.RSLMwDat.gw_rsl = 0;
			this.MwDat.RSLMwDat.mw_rsl_leit_laenge = 0;
			this.MwDat.RSLMwDat.anz_mess_stellen = 0;		
			this.MwDat.RSLMwDat.mw_rsl_reserve1 = 0;		
			this.MwDat.RSLMwDat.mw_rsl_reserve2 = 0;		
			this.MwDat.RSLMwDat.mw_rsl_reserve3 = 0;		
		}

		public void ClrMessWerteRISO()
		{
			this.MwDat.RIsoMwDat.mw_uiso = 0;		
			this.MwDat.RIsoMwDat.mw_iiso = 0;
			this.MwDat.RIsoMwDat.mw_riso = 0;	
			// The three peak insulation values start at 100, not 0.
			this.MwDat.RIsoMwDat.mw_riso_peak_prim_pe = 100f;	
			this.MwDat.RIsoMwDat.mw_riso_peak_sek_pe = 100f;	
			this.MwDat.RIsoMwDat.mw_riso_peak_prim_sek = 100f;	
			this.MwDat.RIsoMwDat.gw_uiso_prim_pe = 0;	
			this.MwDat.RIsoMwDat.gw_riso_prim_pe = 0;	
			this.MwDat.RIsoMwDat.gw_uiso_sek_pe = 0;	
			this.MwDat.RIsoMwDat.gw_riso_sek_pe = 0;	
			this.MwDat.RIsoMwDat.gw_uiso_prim_sek = 0;	
			this.MwDat.RIsoMwDat.gw_riso_prim_sek = 0;	
			this.MwDat.RIsoMwDat.gw_schw_prim_schw = 0;	
			this.MwDat.RIsoMwDat.gw_schw_prim_koerp = 0;	
			this.MwDat.RIsoMwDat.gw_schw_schw_koerp = 0;	
			this.MwDat.RIsoMwDat.mw_riso_reserve1 = 0;	
		}

		public void ClrMessWerteIABL()
		{
			this.MwDat.IABLMwDat.mw_iabl_rms = 0;	
			this.MwDat.IABLMwDat.mw_iabl_rms_peak = 0;	
			this.MwDat.IABLMwDat.mw_iabl_ac = 0;	
			this.MwDat.IABLMwDat.mw_iabl_ac_peak = 0;	
			this.MwDat.IABLMwDat.mw_iabl_dc = 0;	
			this.MwDat.IABLMwDat.mw_iabl_dc_peak = 0;	
			this.MwDat.IABLMwDat.mw_uvers = 0;		
			this.MwDat.IABLMwDat.gw_iabl_rms = 0;	
			this.MwDat.IABLMwDat.gw_iabl_ac = 0;	
			this.MwDat.IABLMwDat.gw_iabl_dc = 0;	
			this.MwDat.IABLMwDat.mw_iabl_reserve1 = 0;	
			this.MwDat.IABLMwDat.mw_iabl_reserve2 = 0;	
		}

		public void ClrMessWertePABL()
		{
			this.MwDat.PABLMwDat.mw_pabl_rms = 0;	
			this.MwDat.PABLMwDat.mw_pabl_rms_peak = 0;	
			this.MwDat.PABLMwDat.mw_pabl_ac = 0;	
			this.MwDat.PABLMwDat.mw_pabl_ac_peak = 0;	
			this.MwDat.PABLMwDat.mw_pabl_dc = 0;	
			this.MwDat.PABLMwDat.mw_pabl_dc_peak = 0;	
			this.MwDat.PABLMwDat.mw_uvers = 0;		
			this.MwDat.PABLMwDat.gw_pabl_rms = 0;	
			this.MwDat.PABLMwDat.gw_pabl_ac = 0;	
			this.MwDat.PABLMwDat.gw_pabl_dc = 0;	
			this.MwDat.PABLMwDat.mw_pabl_reserve1 = 0;	
			this.MwDat.PABLMwDat.mw_pabl_reserve2 = 0;	
		}

		public void ClrMessWerteIBER()
		{
			this.MwDat.IBMwDat.mw_ib_rms = 0;	
			this.MwDat.IBMwDat.mw_ib_rms_peak = 0;	
			this.MwDat.IBMwDat.mw_ib_ac = 0;	
			this.MwDat.IBMwDat.mw_ib_ac_peak = 0;	
			this.MwDat.IBMwDat.mw_ib_dc = 0;	
			this.MwDat.IBMwDat.mw_ib_dc_peak = 0;	
			this.MwDat.IBMwDat.mw_uvers = 0;		
			this.MwDat.IBMwDat.gw_ib_rms = 0;	
			this.MwDat.IBMwDat.gw_ib_ac = 0;	
			this.MwDat.IBMwDat.gw_ib_dc = 0;	
			this.MwDat.IBMwDat.mw_ib_reserve1 = 0;	
			this.MwDat.IBMwDat.mw_ib_reserve2 = 0;	
		}

		public void ClrMessWerteIBER_Ausg()
		{
			this.MwDat.IBAusgMwDat.mw_ib_rms = 0;	
			this.MwDat.IBAusgMwDat.mw_ib_rms_peak = 0;	
			this.MwDat.IBAusgMwDat.mw_ib_ac = 0;	
			this.MwDat.IBAusgMwDat.mw_ib_ac_peak = 0;	
			this.MwDat.IBAusgMwDat.mw_ib_dc = 0;	
			this.MwDat.IBAusgMwDat.mw_ib_dc_peak = 0;	
			this.MwDat.IBAusgMwDat.mw_uvers = 0;		
			this.MwDat.IBAusgMwDat.gw_ib_rms = 0;	
			this.MwDat.IBAusgMwDat.gw_ib_ac = 0;	
			this.MwDat.IBAusgMwDat.gw_ib_ac = 0;	
			this.MwDat.IBAusgMwDat.mw_ib_reserve1 = 0;	
			this.MwDat.IBAusgMwDat.mw_ib_reserve2 = 0;	
		}

		public void ClrMessWerteFUNKT()
		{
			this.MwDat.FunktMwDat.mw_funkt_u_l1 = 0;		
			this.MwDat.FunktMwDat.mw_funkt_u_l2 = 0;		
			this.MwDat.FunktMwDat.mw_funkt_u_l3 = 0;		
			this.MwDat.FunktMwDat.mw_funkt_i_l1 = 0;		
			this.MwDat.FunktMwDat.mw_funkt_i_l2 = 0;		
			this.MwDat.FunktMwDat.mw_funkt_i_l3 = 0;		
			this.MwDat.FunktMwDat.mw_funkt_ifehler = 0;		
			this.MwDat.FunktMwDat.mw_funkt_ifehler_peak = 0;	
			this.MwDat.FunktMwDat.mw_funkt_p = 0;			
			this.MwDat.FunktMwDat.gw_funkt_ifehler = 0;	
			this.MwDat.FunktMwDat.mw_funkt_test_ok = 0;			
			this.MwDat.FunktMwDat.mw_funkt_reserve1 = 0;		
			this.MwDat.FunktMwDat.mw_funkt_reserve2 = 0;	
			this.MwDat.FunktMwDat.mw_funkt_reserve3 = 0;	
		}

		public void ClrMessWertePELV()
		{
			this.MwDat.PelvMwDat.mw_pelv_upelv_rms = 0;	
			this.MwDat.PelvMwDat.mw_pelv_upelv_rms_peak = 0;	
			this.MwDat.PelvMwDat.gw_pelv_upelv_rms_peak = 0;	
			this.MwDat.PelvMwDat.mw_pelv_upelv_dc = 0;	
			this.MwDat.PelvMwDat.mw_pelv_upelv_ac = 0;	
			this.MwDat.PelvMwDat.mw_pelv_i_schw = 0;	
			this.MwDat.PelvMwDat.mw_pelv_schw_upeak = 0;	
			this.MwDat.PelvMwDat.gw_pelv_schw_upeak = 0;	
			this.MwDat.PelvMwDat.mw_pelv_reserve1 = 0;	
			this.MwDat.PelvMwDat.mw_pelv_reserve2 = 0;		
		}
		public void ClrMessWerteKABEL()
		{
			this.MwDat.KabelMwDat.mw_kabel_ileitung = 0;	
			this.MwDat.KabelMwDat.mw_kabel_rleitung = 0;	
			this.MwDat.KabelMwDat.mw_kabel_rleitung_peak = 0;	
			this.MwDat.KabelMwDat.mw_kabel_uleitung = 0;	
			this.MwDat.KabelMwDat.kabel_leit_laenge = 0;	
			this.MwDat.KabelMwDat.gw_kabel_rleitung = 0;	
			this.MwDat.KabelMwDat.mw_kabel_r_l = 0;	
			this.MwDat.KabelMwDat.mw_kabel_r_n = 0;	
			this.MwDat.KabelMwDat.mw_kabel_r_pe = 0;	
			this.MwDat.KabelMwDat.kabel_status = 0;	
		}


        /// <summary>
        /// Splits hex_str into pieces of at most 96 bytes (192 hex digits) and writes each with
        /// WriteDaten. Each piece advances the page by 12, which fits 8 bytes per page. Example:
        /// 382 bytes from page 60 go as 96 at 60, 96 at 72, 96 at 84 and 94 at 96. Stops at the
        /// first failed piece, leaving earlier pieces written. An empty string still makes one
        /// WriteDaten call with length 0.
        /// </summary>
        public bool WriteHexString(string hex_str, int start_page)
		{
			int m = 0;
			int len = 0;
			// rest counts bytes, each taking two hex digits.
			int rest = hex_str.Length / 2;
            int page = start_page;

			do
			{
                if (rest > 96)
                {
                    len = 96;
                    rest = rest - 96;
                }
                else
                {
                    len = rest;
                    rest = 0;
                }
                // WriteDaten receives the rest of the string from offset m; when len is 8 or more
                // it sends only the first len bytes of it.
                if (!WriteDaten(hex_str.Substring(m), page, len))
				{
					return false;
				}
                page += 12;
				m = m + (len * 2);

			} while (rest > 0);
			return true;
		}


		/// <summary>
		/// Auslesen HexString
		/// </summary>
		/// <param name="dat_len">Anzahl welche gelesen werden soll</param>
        /// <param name="start_page">Adresse der ersten Daten</param>
		/// <returns></returns>
        public string ReadHexString(int dat_len, int start_page)
        {
			// Mirrors WriteHexString: up to 96 bytes per ReadDaten call, pages 12 apart, with the
			// hex pieces joined. Any failed piece makes the whole result empty. Example: 250 bytes
			// from page 21 are read as 96 at 21, 96 at 33 and 58 at 45.
			string str = string.Empty;
			string read_str  = string.Empty;
			int len = 0;
            int page = start_page;

			do
			{
				if (dat_len > 96)
				{
					len = 96;
					dat_len = dat_len - 96;
				}
				else
				{
					len = dat_len;
					dat_len = 0;
				}

				read_str = ReadDaten(page, len);
				if (read_str == string.Empty)
				{
					return string.Empty;
				}
				str += read_str;
                page += 12;

			} while (dat_len > 0);

			return str;
        }


		/// <summary>
		/// Schreiben Speicherbereich
		/// </summary>
		/// <param name="dat_str"></param>
		/// <param name="page"></param>
		/// <param name="page_len"></param>
		/// <returns></returns>
		public bool WritePage(string dat_str, int page, int page_len)
		{
            // The header is W01 plus page and count, two hex digits each. Shorter data is padded
            // with 00 pairs up to page_len bytes, and longer data is cut to page_len bytes.
            // Accepts a reply starting w01 with no error code.
            MainForm.myRFIDPort.SendeMessage = "W01" + page.ToString("X2") + page_len.ToString("X2");

			// Prüfdaten zusammenbauen
			int gs = dat_str.Length / 2;
			if (gs < page_len)
			{
                MainForm.myRFIDPort.SendeMessage += dat_str;
				while (gs++ < page_len)
                    MainForm.myRFIDPort.SendeMessage += Convert.ToByte(0).ToString("X2");
			}
			else
                MainForm.myRFIDPort.SendeMessage += dat_str.Substring(0, (page_len * 2));

            SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

            if (MainForm.myRFIDPort.WaitEmpfang())  //Wurde eine Antwort empfangen ?
			{
                if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "w01")
					return true;
				else
					return false;
			}
			else
				return false;
		}

		/// <summary>
		/// Schreiben Daten
		/// </summary>
        /// <param name="dat_str">Zu schreibende Daten</param>
		/// <param name="page">Startseite für Daten</param>
        /// <param name="laenge">Länge der zu schreibenden Daten</param>
		/// <returns></returns>
        public bool WriteDaten(string dat_str, int page, int laenge)
        {
            // Like WritePage, but the header keeps the given laenge while short data is padded to
            // 8 bytes. laenge 4 sends its 8 hex digits plus 4 zero bytes, and dat_str is then
            // appended whole, so it must hold exactly laenge bytes. For 8 bytes or more, only the
            // first laenge bytes of dat_str are sent.
            MainForm.myRFIDPort.SendeMessage = "W01" + page.ToString("X2") + laenge.ToString("X2");

            // Prüfdaten zusammenbauen
            if (laenge < 8)
            {
                MainForm.myRFIDPort.SendeMessage += dat_str;
                while (laenge++ < 8)
                    MainForm.myRFIDPort.SendeMessage += Convert.ToByte(0).ToString("X2");
            }
            else
                MainForm.myRFIDPort.SendeMessage += dat_str.Substring(0, (laenge * 2));

            SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

            if (MainForm.myRFIDPort.WaitEmpfang())  //Wurde eine Antwort empfangen ?
            {
                if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "w01")
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

		/// <summary>
		/// Auslesen Speicherbereich
		/// </summary>
		/// <param name="page"></param>
		/// <param name="page_len"></param>
		/// <returns></returns>
		public string ReadPage(int page, int page_len)
		{
            // The data starts after the 7-character header and spans page_len bytes. Only the
            // first three characters, x01, are checked.
            MainForm.myRFIDPort.SendeMessage = "X01" + page.ToString("X2") + page_len.ToString("X2");
            SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

            if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
			{
                if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "x01")
				{
                    return (MainForm.myRFIDPort.EmpfMessage.Substring(7, page_len * 2));

				}
				else
					return string.Empty;
			}
			else
				return string.Empty;
		}

		
		/// <summary>
		/// Auslesen Daten
		/// </summary>
		/// <param name="page"></param>
		/// <param name="laenge"></param>
		/// <returns></returns>
		public string ReadDaten(int page, int laenge)
		{
            // Same exchange as ReadPage; ReadHexString builds its reads on this method.
            MainForm.myRFIDPort.SendeMessage = "X01" + page.ToString("X2") + laenge.ToString("X2");
            SendCmd(MainForm.myRFIDPort.SendeMessage, true, true);

            if (MainForm.myRFIDPort.WaitEmpfang())  //wurde eine Antwort empfangen ?
			{
                if (CeckError() == 0 && MainForm.myRFIDPort.EmpfMessage.Substring(0, 3) == "x01")
				{
                    return (MainForm.myRFIDPort.EmpfMessage.Substring(7, laenge * 2));

				}
				else
					return string.Empty;
			}
			else
				return string.Empty;
		}

		/// <summary>
		/// Collects bytes as characters until the first zero byte or the end of the array.
		/// </summary>
		public static string ByteArrayToString(byte[] arr, int laenge)
		{
			string ss = "";
			int i = 0;
			while (i < arr.Length && arr[i] != 0)
			{
				ss += Convert.ToChar(arr[i++]);
			}
			return ss;
		}

		/// <summary>
		/// Stores the low byte of each character, then zero-fills the rest. str must not be longer
		/// than arr, or the index throws.
		/// </summary>
		public static void StringToByteArray(ref byte[] arr, string str)
		{
			int i;
			int len;

			len = str.Length;
			for (i = 0; i < len ; i++)
			{
				arr[i] = (byte)str[i];
			}
			for (i = len; i < arr.Length; i++)
			{
				arr[i] = 0;
			}
		}


        /*******************************************************************
         * Sendet einen String an den Empfänger. Die Checksumme wird hier
         * berechnet und automatisch angehängt.
         *******************************************************************/
        public bool SendCmd(string cmd, bool t_ready, bool sync_timeout)
		{
            // A closed port returns false without sending. Callers here do not check this result;
            // they judge the exchange only by WaitEmpfang and the reply. t_ready is passed on to
            // the port's WriteString.
            if (MainForm.myRFIDPort.IsOpen)
            {
                string cmdStr = AddChecksum(BuildCmdString(cmd));
                MainForm.myRFIDPort.WriteString(cmdStr, t_ready);
                return (true);
            } 
            else
                return (false);
        }

		/// <summary>
		/// Frames a command as S, the command length in hex, the command and a carriage return.
		/// Lengths under 16 get a leading 0, so the length has two digits for any length up to 255.
		/// "V0" becomes S02V0 followed by CR.
		/// </summary>
		private string BuildCmdString(string cmd)
		{
			try
			{
                string str_cmd;
				if (cmd.Length < 16)
                    str_cmd = "S0";
				else
                    str_cmd = "S";
				str_cmd = str_cmd + Convert.ToString(cmd.Length, 16).ToUpper()+ cmd + '\x0D';
                return(str_cmd);
            }
			catch
			{
                return String.Empty;
            }
        }

        /*******************************************************************
         * Hängt die XOR- und Summen-Checksumme an den String
         *******************************************************************/
        private string AddChecksum(string cmdStr)
		{
			try
			{
                // Appends the XOR and the 8-bit sum of all frame characters, CR included, as two
                // hex digits each. For S02V0 plus CR, the XOR is 3A and the sum is 48, so the
                // frame ends in 3A48.
                string str_new;
				byte akt_wert;					// Byte-Wert
                byte pkt_xor = 0x00;
				byte pkt_add = 0x00;
				for (int loop=0; loop < cmdStr.Length; loop++)
				{
					akt_wert = (byte)cmdStr[loop];
					pkt_add= (byte)(pkt_add + akt_wert);
					pkt_xor= (byte)(pkt_xor ^ akt_wert);
				}			
				str_new = cmdStr;
                str_new = str_new + pkt_xor.ToString("X2") + pkt_add.ToString("X2");
                return(str_new);
            }
			catch
			{
                return(String.Empty);
            }
        }


        /// <summary>
        /// Same calculation as AddChecksum, but returns only the four checksum digits, without the
        /// frame.
        /// </summary>
        public string BuildChecksum(string cmdStr)
        {
            string hex_str = string.Empty;

            try
            {
                byte akt_wert;					// Byte-Wert
                byte pkt_xor = 0x00;
                byte pkt_add = 0x00;
                for (int loop = 0; loop < cmdStr.Length; loop++)
                {
                    akt_wert = (byte)cmdStr[loop];
                    pkt_add = (byte)(pkt_add + akt_wert);
                    pkt_xor = (byte)(pkt_xor ^ akt_wert);
                }
                hex_str = hex_str + pkt_xor.ToString("X2") + pkt_add.ToString("X2");
                return (hex_str);
            }
            catch
            {
                return (String.Empty);
            }
        }



		/******************************************************************
		 * Delegates für Updates von GUI aus Thread heraus
		 ******************************************************************/
        private delegate void ControlUpdater(string text);
	}
}
