/*
 * Reads text lines from a serial port configured from IniConfig, strips whitespace and a set of
 * special characters from both ends, and passes the result to SetIdentNr on one of three forms.
 * The port is created with its handlers in the constructor but not opened; OpenScanerPort or
 * InitScanerPort open it, and InitScanerPort reapplies the configured settings first. Outside code
 * assigns the form fields, and the first non-null one receives the text. SerialPort raises the
 * receive event on a secondary thread, so delivery goes through Control.Invoke.
 */
namespace NorvoRio
{
    using System;
    
    using System.Diagnostics;

    using Microsoft.WindowsCE.Forms;
    using System.Windows.Forms;
    using System.IO.Ports;

    public class SeriellerScanerPort : IDisposable
    {
        /// <summary>
        /// Created with its handlers in the constructor from the scanner port settings of IniConfig;
        /// opened by MainForm.InitRS232Port (system setting bit 256) or InitScanerPort.
        /// </summary>
        private SerialPort SerScanerPort;
    
        public MainForm myMainForm;
        /// <summary>
        /// The receive handler checks myPrueflingsAuswahlForm, then myAutoForm, then mySetupForm,
        /// and delivers only to the first one that is set.
        /// </summary>
        public PrueflingsAuswahl myPrueflingsAuswahlForm;
        public AutoForm myAutoForm;
        public SetupForm mySetupForm;

        #region Konstruktor, Destruktor
        public SeriellerScanerPort()
        {
            try
            {
                // If this or the port construction throws, SerScanerPort stays null and the
                // members that use it fail.
                Program.frmSplash.IncProgressBar();
                SerScanerPort = new SerialPort(IniConfig.PortNameScanerPort, IniConfig.BaudrateScanerPort, IniConfig.ParityScanerPort, IniConfig.DatenBitsScanerPort, IniConfig.StopBitsScanerPort);
                SerScanerPort.DataReceived += new SerialDataReceivedEventHandler(OnSerialDataReceived);
                SerScanerPort.PinChanged += new SerialPinChangedEventHandler(OnSerialPinChanged);
                SerScanerPort.ErrorReceived += new SerialErrorReceivedEventHandler(OnSerialErrorReceived);
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerScannerPort: " + exp.Message + "\n");
            }
        }
        #endregion

        #region Disposable Membre

        //Flag: Wurde Dispose bereits aufgerufen?
        private bool disposed = false;

        ~SeriellerScanerPort()
        {
            Dispose();
        }
        /// <summary>
        /// Closes an open port or disposes a closed one, then drops the reference; the flag makes
        /// repeated calls, including the finalizer's, do nothing.
        /// </summary>
        public void Dispose()
        {
            if (disposed == false)
            {
                if (SerScanerPort != null)
                {
                    if (SerScanerPort.IsOpen == true)
                    {
                        SerScanerPort.Close();
                    }
                    else
                    {
                        SerScanerPort.Dispose();
                    }
                    SerScanerPort = null;
                }

                disposed = true;
            }
        }
        #endregion

        #region Serieller Port

        /// <summary>
        /// No null check: after Dispose these throw NullReferenceException.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return SerScanerPort.IsOpen;
            }
        }

        public string PortName
        {
            get
            {
                return SerScanerPort.PortName;
            }
            set
            {
                SerScanerPort.PortName = value;
            }
        }
        #endregion


        private delegate void ControlUpdater(string text);
        // when data is received on the serial port, trigger this function
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            try
            {
                // Characters removed from both ends of the received text; the same characters
                // inside the number are kept.
                string zuentfernenzeichen = "<>?:*;,!#~&|@";

                //empfangene Daten auslesen
                string ident_nr = SerScanerPort.ReadLine();

                // ReadLine blocks until the port's NewLine sequence arrives and returns the text
                // without it; e.g. " <A123>;\r\n" becomes " <A123>;\r", this Trim gives "<A123>;",
                // and the special-character Trim gives "A123".
                ident_nr = ident_nr.Trim();

                //Sonderzeichen aus der Rückgabe löschen
                ident_nr = ident_nr.Trim(zuentfernenzeichen.ToCharArray());

                //Ident-Nr. an das aktive Formular übergeben
                if (this.myPrueflingsAuswahlForm != null)
                {
                    // Invoke runs SetIdentNr synchronously on the form's UI thread.
                    ControlUpdater MyOtherControlUpdater = new ControlUpdater(this.myPrueflingsAuswahlForm.SetIdentNr);
                    this.myPrueflingsAuswahlForm.Invoke(MyOtherControlUpdater, new object[] { ident_nr });
                }
                else if (this.myAutoForm != null)
                {
                    ControlUpdater MyOtherControlUpdater = new ControlUpdater(this.myAutoForm.SetIdentNr);
                    this.myAutoForm.Invoke(MyOtherControlUpdater, new object[] { ident_nr });
                }
                else if (this.mySetupForm != null)
                {
                    ControlUpdater MyOtherControlUpdater = new ControlUpdater(this.mySetupForm.SetIdentNr);
                    this.mySetupForm.Invoke(MyOtherControlUpdater, new object[] { ident_nr });
                }
              
            }
            catch (Exception exp)
            {
             
                // With no form set the number is discarded; exceptions from reading or from Invoke
                // only produce a debug line.
                System.Diagnostics.Debug.WriteLine("\nFehler beim Empfang von Daten am Scannerport: " + exp.Message + "\n");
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
                // Every reported error discards unread input, so the next ReadLine starts with
                // fresh data.
                SerScanerPort.DiscardInBuffer();

            }
            catch (Exception)
            {
            }


        }
       
        #region Oeffnen,schliessen,Init, WriteString
        /// <summary>
        /// No exception handling here, so failures such as writing to a closed port reach the
        /// caller.
        /// </summary>
        public void WriteString(String text)
        {
            SerScanerPort.Write(text);
        }

        private void SerScannerParse(String massage)
        {
  
        }

        /// <summary>
        /// Opening a port that is already open throws InvalidOperationException, which is caught
        /// and logged like any other failure.
        /// </summary>
        public void OpenScanerPort()
        {
            try
            {
                SerScanerPort.Open();
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim öffnen SerScanerPort: " + exp.Message + "\n");
            }
        }

        public void CloseScanerPort()
        {
            try
            {
                SerScanerPort.Close();
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim schliessen SerScanerPort: " + exp.Message + "\n");
            }
        }


        /// <summary>
        /// Closes first because PortName cannot change on an open port, then applies the current
        /// IniConfig values and reopens; a failure after the Close leaves the port closed and only
        /// produces a debug line.
        /// </summary>
        public void InitScanerPort()
        {
            try
            {
                SerScanerPort.Close();
                SerScanerPort.PortName = IniConfig.PortNameScanerPort;
                SerScanerPort.BaudRate = IniConfig.BaudrateScanerPort;
                SerScanerPort.Parity = IniConfig.ParityScanerPort;
                SerScanerPort.DataBits = IniConfig.DatenBitsScanerPort;
                SerScanerPort.StopBits = IniConfig.StopBitsScanerPort;
                SerScanerPort.Open();
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim initialisieren SerScanerPort: " + exp.Message + "\n");
            }
        }
        #endregion
    }
     
}
