/*
 * Handles the test window's buttons (reset, clamp-factor entry, stop, start), formats the running
 * test time, and runs the measurement polling loop. The handlers send numbered commands through
 * MainForm.myMessPort, wait on MainForm.myTime for the device to react, and keep the test's state
 * in flags read and set through GetTestUnterbrochen, SetTestUnterbrochen, SetTestGestartet and
 * SetTestAbbruch. Pruefen reads device data while MainForm.pruef_schleife_ready stays true and
 * passes the current test identifier to CheckMessWert on the form's thread. The identifier chosen
 * there also decides which display fields reset clears.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace NorvoRio
{
    public partial class TestForm : Form
    {


        #region allgemeine Methoden

	    /// <summary>
	    /// Stops the test run, sends command 121, and clears the displayed values only if the
	    /// device accepts the command, the test is interrupted and control data arrives in time.
	    /// </summary>
	    private void gradientFilledButton_reset_Click(object sender, EventArgs e)
        {
		    if(MainForm.testlauf == true)
                MainForm.testlauf = false;	

            if (MainForm.myMessPort.SendComand(121) == true)
            {
                // Reset only when the device accepted the command, so a refused reset leaves the
                // old peak value and checkbox as they were.
                i_zange_peak = 0;       // Typ AC/DC
                checkBox_funkt_ok.Checked = true;   // Typ St760
                if (GetTestUnterbrochen() == true)
                {
                    if (MainForm.myTime.WaitSteuerDat(1000) == true)
                    {	// warten, bis read_thread die Steuerdaten rec. hat
                        string kenner;
                        // Löschen aller Felder
                        kenner = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                        // Both result boxes turn lime for every identifier, including the ones
                        // below whose case changes no text.
                        mw_textBox1.BackColor = Color.Lime;
                        maxw_textBox1.BackColor = Color.Lime;

                        // The identifier string decides which boxes are zeroed and which unit is
                        // shown: Ω (char 0x03A9) for resistance, mA for currents, V and A for
                        // voltages, ms for RCD trip times. An unknown identifier leaves every text
                        // unchanged.
                        switch (kenner)
                        {
                            case "RSL":
                                mw_textBox1.Text = "0.000 " + ((char)0x03A9).ToString();
                                mw_textBox5.Text = "0";         //TI_Wert
                                maxw_textBox1.Text = "0.000 " + ((char)0x03A9).ToString();
                                break;
                            case "RIso":
                                mw_textBox1.Text = "0.0 M" + ((char)0x03A9).ToString();
                                maxw_textBox1.Text = "0.0 M" + ((char)0x03A9).ToString();
                                break;
                            case "IPE":
                                mw_textBox1.Text = "0.000 mA";
                                maxw_textBox1.Text = "0.000 mA";
                                break;
                            case "IABL":
                                mw_textBox1.Text = "0.000 mA";
                                maxw_textBox1.Text = "0.000 mA";
                                break;
                            case "PABL":
                                mw_textBox1.Text = "0.000 mA";
                                maxw_textBox1.Text = "0.000 mA";
                                break;
                            case "IBer":
                            case "AusgIBer":
                                mw_textBox1.Text = "0.000 mA";
                                maxw_textBox1.Text = "0.000 mA";
                                break;
                            case "Funkt":
                                mw_textBox1.Text = "0.000 mA";
                                maxw_textBox1.Text = "0.000 mA";
                                break;
                            case "PELV":
                                mw_textBox1.Text = "0.0 V";
                                maxw_textBox1.Text = "0.0 V";
                                break;
                            case "Schweiss":
                                mw_textBox1.Text = "0.0 V";
                                mw_textBox2.Text = "0.0 V";
                                mw_textBox3.Text = "0.0 V";
                                mw_textBox4.Text = "0.0 A";
                                maxw_textBox2.Text = "0.0 V";
                                maxw_textBox3.Text = "0.0 V";
                                break;
                            case "RCD":
                                mw_textBox1.Text = "0.0 mA";
                                mw_textBox2.Text = "0.0 mA";
                                mw_textBox3.Text = "0.0 ms";
                                mw_textBox4.Text = "0.0 ms";
                                mw_textBox5.Text = "0.0 ms";
                                mw_textBox6.Text = "0.0 V";
                                // RCD also blanks four more measurement boxes and two limit boxes
                                // instead of writing a zero into them.
                                mw_textBox7.Text = "";
                                mw_textBox8.Text = "";
                                mw_textBox9.Text = "";
                                mw_textBox10.Text = "";
                                gw_textBox8.Text = "";
                                gw_textBox9.Text = "";
                                break;
                            case "Kabel":
                                mw_textBox1.Text = "0.000 " + ((char)0x03A9).ToString();
                                maxw_textBox1.Text = "0.000 " + ((char)0x03A9).ToString();
                                break;
                            case "Durchg":
                                break;
                            case "VerbrSpg":
                                break;
                            case "LNPE":
                                break;
                            case "SpgPENetz":
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
	    }

	    /// <summary>
	    /// Asks for the current-clamp factor and stores it in i_zange. The button is disabled for
	    /// the whole exchange and enabled again at the end, unless an exception escapes.
	    /// </summary>
	    private void gradientFilledButton_eingabe_Click(object sender, EventArgs e)
        {
            // Records whether the test was already interrupted before this click, because only a
            // test that was running is resumed after the input.
            bool test_unterbrochen = false;
		    TextBox tb;
            TextBox tb1 = new TextBox();
	        gradientFilledButton_eingabe.Enabled = false;

            test_unterbrochen = GetTestUnterbrochen();
            // The dialog is shown when the measurement interruption is confirmed within the wait,
            // or when the test is already flagged as interrupted.
            if (MainForm.myTime.WaitMessUnterbrechung(3000) || GetTestUnterbrochen() == true)
            {
                SetTestUnterbrochen(true);
                if (MainForm.egFrm == null)
                {
                    // The input form is created only once and kept in MainForm.egFrm, so later
                    // clicks reuse the same instance.
                    MainForm.egFrm = new EingabeForm();     //child window zum Eingeben der Stromzangenwandler-Parameter
                }
                // The helper TextBox carries the current factor into the dialog together with its
                // default length limit and password character.
                tb1.Text = i_zange.ToString();
                tb = tb1;
                if (tb != null)
                {
                    MainForm.egFrm.PutInputText(tb.Text, tb.MaxLength, tb.PasswordChar);
                    MainForm.egFrm.SetInputForm('N', 0, 0);
                    if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {	// Exception kommt, wenn der Anwender einen nicht konvertierbaren Text eingegeben hat
                            tb.Text = MainForm.egFrm.GetInputText;
                            // Convert.ToSingle uses the current culture, so the decimal separator
                            // the user types must match it. Example: "2,5" becomes 2.5 under a
                            // German culture.
                            i_zange = Convert.ToSingle(tb.Text);
                            i_zange_eingegeben = true;
                        }
                        catch (System.Exception)
                        {
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"),
                                Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);	// ungültige Texteingabe
                            // On invalid input the factor becomes 0, but i_zange_eingegeben keeps
                            // its earlier value.
                            i_zange = 0;
                        }
                    }
                    if (test_unterbrochen == false)
                    {
                        // Resumes an interrupted run: clear the flag, send command 122 and, only
                        // if the device accepts it, mark the test as started and force the
                        // measured values to be read again.
                        SetTestUnterbrochen(false);
                        if (MainForm.myMessPort.SendComand(122) == true)
                        {
                            MainForm.myMessPort.ClrNachrOK(1);
                            SetTestGestartet(true);
                            messwerte_gelesen = false;      // 090507

                        }
                    }
                    if (MainForm.myDaten.CheckSlStatus(2) == true)
                    {
                        // Runs the polarity handler whenever system/line status bit 2 is set,
                        // whether or not the test was resumed.
                        button_polarity_Click(this, EventArgs.Empty); // Polarität umkehren 
                    }
			        Application.DoEvents();		// eventuell 090507 Konflikt
		        }
			    else
			        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"),	//  kein Textobjekt
				        Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK,
				    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
		    gradientFilledButton_eingabe.Enabled = true;
	    }

	    /// <summary>
	    /// Stops the running test and waits for the device to confirm. The port is always
	    /// reinitialised and the button enabled again in finally, even after an exception, which is
	    /// caught and ignored.
	    /// </summary>
	    public void button_stop_Click(object sender, EventArgs e)
        {
            gradientFilledButton_stop.Enabled = false;
		    try
		    {
                // The abort flag is set in advance for status bit 2, for the Durchg, LNPE and
                // VerbrSpg tests, and for runs started from the PC.
                if (MainForm.myDaten.CheckSlStatus(2) == true
                    || test_kenn == "Durchg" || test_kenn == "LNPE" || test_kenn == "VerbrSpg"
                     || MainForm.pc_start == true)
                {
                    SetTestAbbruch(true);
                }
                SetTestUnterbrochen(false);
                label_test_unterbr.Visible = false;
                WarnSymbolOff();
                // On confirmation a PC-started run gets "OK" back. On timeout the test is aborted
                // and DialogResult is set to Abort, which closes the form when it is shown as a
                // dialog.
                if (MainForm.myTime.WaitMessStop(4000))
                {
                    if (MainForm.pc_start == true) MainForm.myPcPort.WriteString("OK");
                }
                else
                {
                    SetTestAbbruch(true);//090507 test
                    DialogResult = DialogResult.Abort;
                }
            }
		    catch (System.Exception)
            {
            }
            finally
            {
                MainForm.myMessPort.InitMessPort();
                gradientFilledButton_stop.Enabled = true;
            }
	    }

	    /// <summary>
	    /// Starts or restarts the test, unless a PE or function test still needs a clamp factor
	    /// first.
	    /// </summary>
	    public void button_start_Click(object sender, EventArgs e)
        {
            gradientFilledButton_start.Enabled = false;
            // The back button is disabled here and is not enabled again on any path of this
            // method.
            gradientFilledButton_back.Enabled = false;
            // Wenn Funktionstest oder PE-Test (AC /DC) und kein Stromzangenwandler eingegeben wurde
            if ((test_kenn == "IPE" || test_kenn == "Funkt") && MainForm.myDaten.CheckMessStatus(8) == true
                    && MainForm.myDaten.CheckSlStatus(2) == true && start_unterbrechung == true
                    && i_zange_eingegeben == false)
            {
                // Refuses to start and tells the user to enter the clamp factor. Only the start
                // button is enabled again.
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_65"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK,
                      MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                gradientFilledButton_start.Enabled = true;
            } // RSL Fehlermeldung anzeigen und Neustart
            else
            {
                if (MainForm.myDaten.CheckSysStatus(1) == true)
                {
                    // With system status bit 1 and setting bit 128, a protective-conductor
                    // resistance (RSL) test is only waited on until it stops and is not restarted.
                    // The method returns before TestNeuStart.
                    if (test_kenn == "RSL" && MainForm.myDaten.CheckSysEinstellung(128) == true)
                    {
                        if (MainForm.myTime.WaitMessStop(4000) == false)
                        {
                            SetTestAbbruch(true);
                            DialogResult = DialogResult.Abort;
                        }
                        gradientFilledButton_start.Enabled = true;
                        return;
                    }
                }
                // Restarts the test, and a PC-started run is acknowledged with "OK".
                TestNeuStart();
                if (MainForm.pc_start == true) MainForm.myPcPort.WriteString("OK");
            }
	    }

	    private void button_save_Click(object sender, EventArgs e)
        {
            gradientFilledButton_save.Enabled = false;
	    }

	    /// <summary>
	    /// Turns the device's 16-bit seconds counter into an hh:mm:ss string and counts counter
	    /// wraps in test_zeit_count. Example: count 0, zeit 3725 gives std 1, min 2, sek 5, so
	    /// "01:02:05".
	    /// </summary>
	    public String AusgabeIstTestzeit(ushort zeit)
        {
		    String strZeit;
		    int istZeit;
		    int std;
		    int min;
		    int sek;

		    // The flag makes repeated readings of 65535 count as one wrap. It is cleared again
		    // only when the counter reads 0.
		    if(test_zeit_ueberlauf == false && zeit == 65535)
		    {
			    test_zeit_ueberlauf = true;
			    test_zeit_count++;	// Überlauf des 16-Bit-Zählers
		    }
		    else
			    if(test_zeit_ueberlauf == true && zeit == 0)
				    test_zeit_ueberlauf = false;
		
		    istZeit = (int)(test_zeit_count*65535 + zeit);
		    std = istZeit/3600;
		    min = (istZeit - std*3600)/60;
		    sek = istZeit - (std*3600 + min*60);

		    // "#00" prints at least two digits and more when the hours reach 100 or more.
		    strZeit = std.ToString("#00");
		    strZeit += ":";
		    strZeit += min.ToString("00");
		    strZeit += ":";
		    strZeit += sek.ToString("00");
		
		    // Lets pending window messages run, because this is called while the measurement loop
		    // is active.
		    Application.DoEvents();
		    return strZeit;
	    }

	    /// <summary>
	    /// Polling loop that runs until MainForm.pruef_schleife_ready becomes false. While the test
	    /// is started and no stop is requested, it reads device data and updates the display; each
	    /// pass ends by sleeping INTERV_ABFR_MESS_WERTE.
	    /// </summary>
	    public void Pruefen()
        {
            string kenner = null;
            ControlUpdater dc = new ControlUpdater(MainForm.TestFrm.CheckMessWert);

            try
            {  // Zangenwerte in myDaten einlesen
                while (MainForm.pruef_schleife_ready == true)
                {
                    if (GetTestGestartet() == true && MainForm.send_pruef_schleife_stop == false)
                    {
                        if (MainForm.myMessPort.ReadDaten(false, 1, 1) == true)
                        { 
                            // kenner keeps the last successfully read identifier, or null before
                            // the first one, so a failed read still updates the display with the
                            // previous value.
                            kenner = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                        }
                        // Controls im Hauptform updaten
                        base.Invoke(dc, new Object[] { kenner });
                    }
                    // prüfen, ob die Anwendung noch Messages abarbeitet
                    Application.DoEvents();
                    // The pause sets the polling rate. Without it the loop would spin and keep
                    // reading from the port.
                    System.Threading.Thread.Sleep(INTERV_ABFR_MESS_WERTE);
                }
            }
            catch (System.Exception exc)
            {
                // Any exception ends the loop. It is only written to the debug output, and no flag
                // is reset here.
                System.Diagnostics.Debug.WriteLine("\nFehler in der Prüfschleife: " + exc.Message + "\n");
            }
            finally
            {   // prüfen, ob die Anwendung noch Messages abarbeitet
                Application.DoEvents();
            }
        }

        #endregion

    }
}
