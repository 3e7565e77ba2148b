/*
 * Connects a serial link to a PC with the main form and the calibration form of the application.
 * The constructor builds the port from IniConfig settings and attaches the event handlers, but the
 * port stays closed until OpenPcPort or InitPcPort runs, and myMainForm and myKalibrForm must be
 * set before lines arrive. Each received line is trimmed, split at its first colon into a command
 * and a payload, and then either answered directly or handed to a form method through Invoke.
 * Answers are one semicolon-separated line of measurement values read from MainForm.myDaten, laid
 * out according to the static MainForm.pc_test_kenn. The static MainForm.pc_start decides whether
 * plain lines count as start requests.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using Ionic.Zip;
using System.Data.SQLite;

namespace NorvoRio
{
	/// <summary>
	/// Owns one SerialPort for its whole lifetime; the event handlers run on a serial thread, not
	/// the UI thread, and reach the forms only through Invoke.
	/// </summary>
	public class SeriellerPcPort : IDisposable
	{
		/// <summary>
		/// Matches form methods that take one string, so they can be passed to Control.Invoke and
		/// run on the thread that owns the form.
		/// </summary>
		private delegate void ControlUpdater( string text );

		/// <summary>
		/// Null when the constructor failed or after Dispose; every member except Dispose then
		/// throws NullReferenceException.
		/// </summary>
		private System.IO.Ports.SerialPort SerPcPort;

		/// <summary>
		/// Target for start requests and for all unlisted commands; if it is still null when a line
		/// arrives, the handler's catch answers "Fehler".
		/// </summary>
		public MainForm myMainForm;
		/// <summary>
		/// Target only for "*IW" lines; like myMainForm it must be assigned before such a line
		/// arrives.
		/// </summary>
		public KalibrierForm myKalibrForm;

		/// <summary>
		/// Makes Dispose run its body at most once, whether it is called directly or from the
		/// finalizer.
		/// </summary>
		private bool disposed = false;

		// Konstruktor
		public SeriellerPcPort()
		{
			try
			{
				// The splash progress advances before the port is built, so it advances even when
				// construction fails.
				Program.frmSplash.IncProgressBar();
				// Creating a SerialPort does not open it. If the configured settings are rejected,
				// the catch below only logs the error, and SerPcPort stays null.
				SerPcPort = new SerialPort(
					IniConfig.PortNamePcPort,
					IniConfig.BaudratePcPort,
					IniConfig.ParityPcPort,
					IniConfig.DatenBitsPcPort,
					IniConfig.StopBitsPcPort);

				// Add the event handlers
				SerPcPort.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
				SerPcPort.PinChanged += new SerialPinChangedEventHandler(OnSerialPinChanged);
				SerPcPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnSerialErrorReceived);
			}
			catch (Exception ex)
			{
				Debug.WriteLine("\nFehler beim initialisieren SerPcPort: " + ex.Message + "\n");
			}
		}

		// Destruktor
		~SeriellerPcPort()
		{
			// Shares the Dispose path; the disposed flag keeps a call after an explicit Dispose
			// from doing anything.
			Dispose();
		}

		// Dipose function to release managed and unmanaged resources
		public void Dispose()
		{
			if (!this.disposed)
			{
				// free managed objects
				if (SerPcPort != null)
				{
					// SerialPort.Close also disposes the port, so each branch releases it exactly
					// once.
					if (SerPcPort.IsOpen)
						SerPcPort.Close();
					else
						SerPcPort.Dispose();

					// Clearing the reference makes later property or write calls fail instead of
					// reaching a disposed port.
					SerPcPort = null;
				}

				this.disposed = true;
			}
		}

		// port state
		public bool IsOpen
		{
			get { return SerPcPort.IsOpen; }
		}

		// port name
		public string PortName
		{
			get { return SerPcPort.PortName; }
			// SerialPort rejects a new name while the port is open, so close it first, as
			// InitPcPort does.
			set { SerPcPort.PortName = value; }
		}

		// Event-Handler: serial port data receive event
		void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				// ReadLine blocks until the port's NewLine arrives, so one event handles one whole
				// line. Trim then removes a trailing carriage return and any spaces.
				string receive = SerPcPort.ReadLine();
				receive = receive.Trim();

				// While pc_start is false, a line that starts with neither '?' nor '*' counts as a
				// start request. For example, "RPE" goes to timer_pc_start_Start, while "?MW" goes
				// on to the command branch. An empty line makes Substring throw, and the catch
				// answers "Fehler". Once pc_start is true, every line takes the command branch.
				if( (MainForm.pc_start == false) &&
					(receive.Substring(0,1) != "?") &&
					(receive.Substring(0,1) != "*") )
				{
					// Messwertanzeige
					ControlUpdater meinDelegat_anz = new ControlUpdater(myMainForm.timer_pc_start_Start);
					// Invoke blocks this serial thread until the form method has returned on the
					// UI thread.
					myMainForm.Invoke(meinDelegat_anz, new object[] { receive });
   				}
				else
				{
					string cmd = null;
					// The index is post-incremented so that it skips the colon. For "*IW:12.5",
					// the colon is at 3, cmd becomes "*IW", the index becomes 4, and receive
					// becomes "12.5". Only the first colon splits the line, so later colons stay
					// in the payload. Without a colon, cmd and receive both hold the whole line.
					int doppelpuntIndex = 0;

					// first check for Message header ":" indicates message in command
					if((doppelpuntIndex = receive.IndexOf(':')) >= 0)
					{
						// Split at "doppelpunkt"
						cmd = receive.Substring(0,doppelpuntIndex++);				// first substring up to ":" into cmd
						receive = receive.Substring(doppelpuntIndex , receive.Length - doppelpuntIndex);		// second substring frm ":"+1 to string end into receive
					}
					else
						cmd = receive;


					//*************************************
					//  abhängig von empfangenem Kommando
					//*************************************
					if(cmd== "?MW")
					{
						// nach Art des PC-Starts Daten aus DataObj auslesen und senden
						switch(MainForm.pc_test_kenn)
						{
							// RSL
							case "RPE":
							// The reply layout follows the identifier of the current test, not
							// anything in the query. Calibration identifiers share the sender of
							// their normal test, and each sender writes the identifier verbatim as
							// its first field.
							case "*KAL-RPE":
							{
								SendRSLMwDat();
								break;
							}
							// RISO
							case "RISO-1":
							// All four RISO variants share one sender; it chooses which peak and
							// limit pair to send from the identifier.
							case "RISO-2":
							case "RISO-3":
							case "RISO-4":
							case "*KAL-RISO":
							{
								SendRISOMwDat();
								break;
							}
							// IPE & IABL
							case "IPE":
							// IPE and IABL share one sender, but IPE answers with four values and
							// IABL with ten.
							case "IABL":
							case "*KAL-IPE":
							{
								SendIABLMwDat();
								break;
							}
							// PABL
							case "PABL":
							{
								// Only this identifier reaches SendPABLMwDat from the handler, so
								// its PABL branch is always taken here.
								SendPABLMwDat();
								break;
							}
							// IBER
							case "IBER":
							{
								SendIBERMwDat();
								break;
							}
							// FUNKT
							case "FUNKT":
							// Function test and its calibration variant send the same eleven
							// values plus an OK text.
							case  "*KAL-FUNKT":
							{
								SendFUNKTMwDat();
								break;
							}
							// KABEL
							case "KABEL":
							{
								SendKABELMwDat();
								break;
							}
							// UA
							case "UA-AUSG":
							// Both UA identifiers and *KAL-UA share SendUAMwDat; only UA-SCHW gets
							// the extra peak and current fields.
							case "UA-SCHW":
							case "*KAL-UA":
							{
								SendUAMwDat();
								break;
							}
							// RCD
							case "PRCD-AC":
							// Every RCD variant sends the same fifteen-field layout.
							case "PRCD-A":
							case "PRCD-F":
							case "PRCD-B":
							case "PRCD-B+":
							case "PRCD-2P":
							case "PRCD-3P":
							case "PRCD-K":
							case "PRCD-S":
							case "PRCD-S+":
							{
								SendRCDMwDat();
								break;
							}
							// default
							default: 
							{
								// Fehler senden
                                WriteString("Fehler");
								// An identifier that is unknown, or not yet set by a test, answers
								// "Fehler" instead of measurement data.
								break;
							}
						}
					}
					else if(cmd == "?GW")
					{
						// Fehler senden
                        WriteString("Fehler");
					}
					//--------------------------------------------------------
					//  Read IstWert from Meter
					//--------------------------------------------------------
					else if(cmd == "*IW")
					{
						// The payload after the colon goes to the calibration form. A bare "*IW"
						// without a colon passes "*IW" itself.
						ControlUpdater meinDelegat = new ControlUpdater(myKalibrForm.SetIstwDat);

						// no other thread can access kalibrForm at same time
						// ins statusfeld des Kalibrierfrm schreiben die Istdaten
						myKalibrForm.Invoke(meinDelegat,new object[] { receive });
					}
					//--------------------------------------------------------
					//  neuer Kommandotyp
					//--------------------------------------------------------
					else
					{
						// PcService receives receive, not cmd. After a colon split, that is only
						// the text after the colon; for example, "ABC:5" passes "5". Without a
						// colon, it is the whole line.
						ControlUpdater meinDelegat = new ControlUpdater(myMainForm.PcService);
						myMainForm.Invoke(meinDelegat,new object[]{receive});
					}
				}
			}
			catch(Exception)
			{
                // Every failure while reading, parsing or answering is reported to the PC with the
                // same "Fehler" line, as far as the port still allows writing; the cause is not sent.
                try
                {
                    WriteString("Fehler");
                }
                catch(Exception)
                {
                }
			}
		}

		// Event-Handler: serial pin changed event
		void OnSerialPinChanged(object sender, SerialPinChangedEventArgs e)
		{
			try
			{
				switch (e.EventType)
				{
					case SerialPinChange.Ring:
						break;
					case SerialPinChange.DsrChanged:
						break;
					case SerialPinChange.CDChanged:
						break;
					case SerialPinChange.CtsChanged:
						break;
					case SerialPinChange.Break:
						break;
					default:
						break;
				}
			}
			catch (Exception)
			{
			}
		}

		// Event-Handler: serial port error event
		void OnSerialErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
			try
			{
				switch (e.EventType)
				{
					case SerialError.Frame:
						break;
					case SerialError.Overrun:
						break;
					case SerialError.RXParity:
						break;
					case SerialError.RXOver:
						break;
					case SerialError.TXFull:
						break;
					default:
						break;
				}
				// Every reported error empties the receive buffer, so a partly received line is
				// dropped and the next ReadLine starts on fresh data.
				SerPcPort.DiscardInBuffer();
			}
			catch (Exception)
			{
			}
		}

		// write new line into PcPort
		public void WriteString(string text)
		{
			// Every reply ends with CR LF. When the port is closed, Write throws, and inside the
			// data handler that ends in its catch.
			SerPcPort.Write(text + "\r\n");
		}

		// Messages received serial port
		private void SerPcParse(string massage)
		{
		}

		// alle Portfunktionen

		// port öffnen
		public void OpenPcPort()
		{
			try
			{
				// Failures are only written to debug output; callers can check IsOpen afterwards.
				SerPcPort.Open();
			}
			catch (Exception ex)
			{
				Debug.WriteLine("\nFehler beim öffnen SerPcPort: " + ex.Message + "\n");
			}
		}

		// port schliessen
		public void ClosePcPort()
		{
			try
			{
				SerPcPort.Close();
			}
			catch (Exception ex)
			{
				Debug.WriteLine("\nFehler beim schliessen SerPcPort: " + ex.Message + "\n");
			}
		}

		// port init
		public void InitPcPort()
		{
			try
			{
				// The port is closed first because its name cannot be changed while it is open.
				// The settings are then reread from IniConfig. If Open fails, the port stays
				// closed and the error is only logged.
				SerPcPort.Close();
				SerPcPort.PortName = IniConfig.PortNamePcPort;
				SerPcPort.BaudRate = IniConfig.BaudratePcPort;
				SerPcPort.Parity = IniConfig.ParityPcPort;
				SerPcPort.DataBits = IniConfig.DatenBitsPcPort;
				SerPcPort.StopBits = IniConfig.StopBitsPcPort;
				SerPcPort.Open();
			}
			catch (Exception ex)
			{
                Debug.WriteLine("\nFehler beim initialisieren SerPcPort: " + ex.Message + "\n");
			}
		}


		// ********************************************
		// 	Meßwert RSL senden
		// ********************************************
		// für L760 RSL
		public void SendRSLMwDat()
		{
			// Each sender starts with the identifier and the formatted elapsed test time, then
			// appends fields separated by ';'. The last field has no trailing ';' because
			// WriteString adds the line end.
			string sndmsg = MainForm.pc_test_kenn + ";";

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
            RSLMwDat myRSLMwDat = MainForm.myDaten.GetRSLMwDat();

			// The unit is a literal inside the format, so 1.23456 gives "1.235V" and 0.5 gives
			// "0.500V". Ohm values append their unit outside the format.
			sndmsg = sndmsg + myRSLMwDat.mw_usl.ToString("#0.000V")   + ";" ;
			sndmsg = sndmsg + myRSLMwDat.mw_isl.ToString("#0.000A")   + ";" ;
			sndmsg = sndmsg + myRSLMwDat.mw_rsl.ToString("#0.000")      + "Ohm;" ;
			sndmsg = sndmsg + myRSLMwDat.mw_rsl_peak.ToString("#0.000") + "Ohm;" ;
			sndmsg = sndmsg + myRSLMwDat.gw_rsl.ToString("#0.000")      + "Ohm;" ;
			sndmsg = sndmsg + myRSLMwDat.mw_rsl_leit_laenge.ToString("#0.0m") + ";" ;
			// "##0" rounds to a whole number, for example 7 gives "7"; this is the last field, so
			// no ';' follows.
			sndmsg = sndmsg + myRSLMwDat.anz_mess_stellen.ToString("##0") ;

			// Übertrgen 
			WriteString(sndmsg); 
		}

		// ********************************************
		// 	Meßwert RISO senden
		// ********************************************
		// für L760 RISO
		public void SendRISOMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
			RIsoMwDat myRIsoMwDat = MainForm.myDaten.GetRIsoMwDat();

			sndmsg = sndmsg + myRIsoMwDat.mw_uiso.ToString("#0.000V")    + ";" ;
			sndmsg = sndmsg + myRIsoMwDat.mw_iiso.ToString("#0.000A")    + ";" ;
			// "##0.0#" prints one or two decimals, so 5.25 gives "5.25" and 5 gives "5.0".
			sndmsg = sndmsg + myRIsoMwDat.mw_riso.ToString("##0.0#")   + "MOhm;" ;

			// RISO-2 oder RISO-4 sekundär gegen PE
			if ((MainForm.pc_test_kenn == "RISO-2") ||
				(MainForm.pc_test_kenn == "RISO-4"))   
			{
				// RISO-2 and RISO-4 report secondary against PE, RISO-3 reports primary against
				// secondary, and everything else reports primary against PE. That includes RISO-1
				// and *KAL-RISO.
				sndmsg = sndmsg + myRIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0#") + "MOhm;";
				sndmsg = sndmsg + myRIsoMwDat.gw_riso_sek_pe.ToString("##0.0#")    + "MOhm;";
			}
			// RISO-3 primär gegen sek.
			else if (MainForm.pc_test_kenn == "RISO-3")     
			{
				sndmsg = sndmsg + myRIsoMwDat.mw_riso_peak_prim_sek.ToString("##0.0#") + "MOhm;";
				sndmsg = sndmsg + myRIsoMwDat.gw_riso_prim_sek.ToString("##0.0#")    + "MOhm;";
			}
			// RISO-1 primär gegen PE
			else     
			{
				sndmsg = sndmsg + myRIsoMwDat.mw_riso_peak_prim_pe.ToString("##0.0#") + "MOhm;";
				sndmsg = sndmsg + myRIsoMwDat.gw_riso_prim_pe.ToString("##0.0#")    + "MOhm;";
			}

			// Übertrgen 
			WriteString(sndmsg); 
		}

		// ********************************************
		// 	Meßwert IABL senden
		// ********************************************
		// für L760 IPE und IABL
		public void SendIABLMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
			IABLMwDat myIABLMwDat = MainForm.myDaten.GetIABLMwDat();

			//Istwerte übergeben
			if ((MainForm.pc_test_kenn == "IPE") ||
				(MainForm.pc_test_kenn ==  "*KAL-IPE"))      
			{
				// IPE and *KAL-IPE send RMS, RMS peak, voltage and RMS limit. The switch routes
				// only IPE, IABL and *KAL-IPE here, so one of the two branches always runs.
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_rms.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_rms_peak.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_uvers.ToString("##0.0V")   + ";" ;
				sndmsg = sndmsg + myIABLMwDat.gw_iabl_rms.ToString("#0.000mA");
			}
			else if (MainForm.pc_test_kenn == "IABL")
			{
				// IABL adds the AC and DC parts with their peaks, and ends with the three limits
				// in RMS, AC and DC order.
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_rms.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_rms_peak.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_ac.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_ac_peak.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_dc.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_iabl_dc_peak.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myIABLMwDat.mw_uvers.ToString("##0.0V")    + ";" ;
				sndmsg = sndmsg + myIABLMwDat.gw_iabl_rms.ToString("#0.000mA")  + ";" ;
				sndmsg = sndmsg + myIABLMwDat.gw_iabl_ac.ToString("#0.000mA")   + ";" ;
				sndmsg = sndmsg + myIABLMwDat.gw_iabl_dc.ToString("#0.000mA") ;
			}

			// Übertrgen 
			WriteString(sndmsg);

		}

		// ********************************************
		// 	Meßwert PABL senden
		// ********************************************
		// für L760 PABL
		public void SendPABLMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
			PABLMwDat myPABLMwDat = MainForm.myDaten.GetPABLMwDat();

			//Istwerte übergeben
			if (MainForm.pc_test_kenn == "PABL")
			{
				// Called with any other identifier, the line would hold only the identifier and
				// the time, followed by ';'.
				sndmsg = sndmsg + myPABLMwDat.mw_pabl_rms.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myPABLMwDat.mw_pabl_rms_peak.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myPABLMwDat.mw_pabl_ac.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myPABLMwDat.mw_pabl_ac_peak.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myPABLMwDat.mw_pabl_dc.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myPABLMwDat.mw_pabl_dc_peak.ToString("#0.000mA") + ";" ;
				sndmsg = sndmsg + myPABLMwDat.mw_uvers.ToString("##0.0V")    + ";" ;
				sndmsg = sndmsg + myPABLMwDat.gw_pabl_rms.ToString("#0.000mA")  + ";" ;
				sndmsg = sndmsg + myPABLMwDat.gw_pabl_ac.ToString("#0.000mA")   + ";" ;
				sndmsg = sndmsg + myPABLMwDat.gw_pabl_dc.ToString("#0.000mA") ;
			}
			// Übertrgen 
			WriteString(sndmsg);
		}

		// ********************************************
		// 	Meßwert IBER senden
		// ********************************************
		// für L760 IBER
		public void SendIBERMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
			IBMwDat myIBMwDat = MainForm.myDaten.GetIBMwDat();

			// Same ten-field order as IABL: three values with their peaks, then voltage, then RMS,
			// AC and DC limits.
			sndmsg = sndmsg + myIBMwDat.mw_ib_rms.ToString("#0.000mA") + ";" ;
			sndmsg = sndmsg + myIBMwDat.mw_ib_rms_peak.ToString("#0.000mA") + ";" ;
			sndmsg = sndmsg + myIBMwDat.mw_ib_ac.ToString("#0.000mA") + ";" ;
			sndmsg = sndmsg + myIBMwDat.mw_ib_ac_peak.ToString("#0.000mA") + ";" ;
			sndmsg = sndmsg + myIBMwDat.mw_ib_dc.ToString("#0.000mA") + ";" ;
			sndmsg = sndmsg + myIBMwDat.mw_ib_dc_peak.ToString("#0.000mA") + ";" ;
			sndmsg = sndmsg + myIBMwDat.mw_uvers.ToString("##0.0V")    + ";" ;
			sndmsg = sndmsg + myIBMwDat.gw_ib_rms.ToString("#0.000mA")  + ";" ;
			sndmsg = sndmsg + myIBMwDat.gw_ib_ac.ToString("#0.000mA")   + ";" ;
			sndmsg = sndmsg + myIBMwDat.gw_ib_dc.ToString("#0.000mA") ;

			// send string with message
			WriteString(sndmsg);

		}


		// ********************************************
		// 	Meßwert Funktion senden
		// ********************************************
		public void SendFUNKTMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";


			// Meßdaten 
			FunktMwDat myFunktMwDat = MainForm.myDaten.GetFunktMwDat();

			// "##0.0V" keeps one decimal, so 230.04 gives "230.0V"; powers use W and VA in the
			// same way.
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_u_l1.ToString("##0.0V") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_u_l1_peak.ToString("##0.0V") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_i_l1.ToString("#0.000A") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_i_l1_peak.ToString("#0.000A") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_ifehler.ToString("#0.000mA") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000mA") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_p.ToString("###0.0W") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_p_peak.ToString("###0.0W") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_s.ToString("###0.0VA") + ";";
			sndmsg = sndmsg + myFunktMwDat.mw_funkt_s_peak.ToString("###0.0VA") + ";";
			sndmsg = sndmsg + myFunktMwDat.gw_funkt_ifehler.ToString("#0.000mA") + ";";

			//String Test OK oder nicht OK
			if (myFunktMwDat.mw_funkt_test_ok >= 0) 
				sndmsg = sndmsg +"Funktion Ok";
			else
				sndmsg = sndmsg +"Funktion nicht Ok";
					
			// send string with message
			WriteString(sndmsg);

		}

		// ********************************************
		// 	Meßwert KABEL senden
		// ********************************************
		// für L760
		public void SendKABELMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
			KabelMwDat myKabelMwDat = MainForm.myDaten.GetKabelMwDat();

			// Six values follow: line resistance and its peak, the L, N and PE resistances, then
			// the current. The resistance limit comes last.
			sndmsg = sndmsg + myKabelMwDat.mw_kabel_rleitung.ToString("#0.000")      + "Ohm;" ;
			sndmsg = sndmsg + myKabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + "Ohm;" ;
			sndmsg = sndmsg + myKabelMwDat.mw_kabel_r_l.ToString("#0.000")      + "Ohm;" ;
			sndmsg = sndmsg + myKabelMwDat.mw_kabel_r_n.ToString("#0.000")      + "Ohm;" ;
			sndmsg = sndmsg + myKabelMwDat.mw_kabel_r_pe.ToString("#0.000") + "Ohm;" ;
			sndmsg = sndmsg + myKabelMwDat.mw_kabel_ileitung.ToString("#0.000A") + ";" ;

			//Redonly: Grenzwert wird in Form getestet
			sndmsg = sndmsg + myKabelMwDat.gw_kabel_rleitung.ToString("#0.000")      + "Ohm" ;

			//String Anzeigen welcher Leiter offen ist
			if ((myKabelMwDat.kabel_status & 0x01) == 0x01)
				sndmsg = sndmsg + ";Kabel verpolt" ;

			// kabel_status is read as bit flags, and each set bit appends its own text, tested in
			// the order 1, 4, 8, 2. For example, a status of 10 (bits 8 and 2) appends ";N ist
			// offen;PE ist offen". A status of 0 appends nothing.
			if ((myKabelMwDat.kabel_status & 4) == 4)
				sndmsg = sndmsg + ";L ist offen";

			if ((myKabelMwDat.kabel_status & 8) == 8)
				sndmsg = sndmsg + ";N ist offen";

			if ((myKabelMwDat.kabel_status & 2) == 2)
				sndmsg = sndmsg + ";PE ist offen";

			//String senden
			WriteString(sndmsg);
		}

		// ********************************************
		// 	Meßwert UA senden
		// ********************************************
		// Für L760
		public void SendUAMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
            PelvMwDat myPelvMwDat = MainForm.myDaten.GetPelvMwDat();

			sndmsg = sndmsg + myPelvMwDat.mw_pelv_upelv_rms.ToString("##0.0V") + ";" ;
			sndmsg = sndmsg + myPelvMwDat.mw_pelv_upelv_rms_peak.ToString("##0.0V") + ";" ;

			// UA-SCHW sends the peak voltage and current plus two limits. UA-AUSG and *KAL-UA
			// instead send the AC and DC parts with one limit.
			if (MainForm.pc_test_kenn == "UA-SCHW")
			{
				sndmsg = sndmsg + myPelvMwDat.mw_pelv_schw_upeak.ToString("##0.0V") + ";" ;
				sndmsg = sndmsg + myPelvMwDat.mw_pelv_i_schw.ToString("#0.000A") + ";" ;
				sndmsg = sndmsg + myPelvMwDat.gw_pelv_upelv_rms_peak.ToString("##0.0V")   + ";" ;
				sndmsg = sndmsg + myPelvMwDat.gw_pelv_schw_upeak.ToString("##0.0V") ;
			}
			else
			{
				sndmsg = sndmsg + myPelvMwDat.mw_pelv_upelv_ac.ToString("##0.0V") + ";" ;
				sndmsg = sndmsg + myPelvMwDat.mw_pelv_upelv_dc.ToString("##0.0V") + ";" ;
				sndmsg = sndmsg + myPelvMwDat.gw_pelv_upelv_rms_peak.ToString("##0.0V") ;
			}
			
			// Übertrgen 
			WriteString(sndmsg); 
		}

		// ********************************************
		// 	Meßwert RCD senden
		// ********************************************
		// Für L760
		public void SendRCDMwDat()
		{
			string sndmsg = MainForm.pc_test_kenn + ";" ;

			//Testzeit ausgeben
			sndmsg = sndmsg + MainForm.TestFrm.AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit()) + ";";

			// Meßdaten 
            RCDMwDat myRCDMwDat = MainForm.myDaten.GetRcdMwDat();

			// These formats put a space before the unit, so 25.04 gives "25.0 mA" and 0 gives "0.0
			// mA".
			sndmsg = sndmsg + myRCDMwDat.mw_iausl_1I_pos.ToString("###0.0 mA") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_iausl_1I_neg.ToString("###0.0 mA") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_tausl_1_2I_pos.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_tausl_1_2I_neg.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_tausl_1I_pos.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_tausl_1I_neg.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_tausl_5I_pos.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_tausl_5I_neg.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.mw_uber.ToString("##0.0 V") + ";";
			// The status goes out as a bare integer with no unit, between the measured values and
			// the limits.
			sndmsg = sndmsg + myRCDMwDat.rcd_status.ToString("##0") + ";";
			sndmsg = sndmsg + myRCDMwDat.gw_iausl_1I.ToString("###0.0 mA") + ";";
			sndmsg = sndmsg + myRCDMwDat.gw_tausl_1_2I.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.gw_tausl_1I.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.gw_tausl_5I.ToString("###0.0 ms") + ";";
			sndmsg = sndmsg + myRCDMwDat.gw_uber.ToString("##0.0 V") ;

			// Übertrgen 
			WriteString(sndmsg); 
		}
     } // end of class SeriellerPcPort
}
