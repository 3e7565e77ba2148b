/*
 * Shows limits and runs the start, repeat, stop and polarity steps of a measurement on this form,
 * using status bits and settings in MainForm.myDaten, the device link MainForm.myMessPort and the
 * form field test_kenn. A repeat request goes through CheckTestWiederholung and then
 * MassageNeuStart. On Yes it pauses the test and calls TestNeuStart, which starts the listener
 * loop, clears the display unless the test was interrupted, then calls MessungStart and
 * SetButtonStartZustand. MessungStart picks the target test time, clears the stored values and
 * sends the limit data for the test, then waits for the device to start, trying up to five times.
 * The interrupted flag (GetTestUnterbrochen) decides in several places whether a step starts a
 * fresh run or resumes the current one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
 
namespace NorvoRio
{
    public partial class TestForm : Form
    {

		/// <summary>
		/// Fills the limit display for test_kenn from one MwDat read. Tests with no branch that
		/// writes gw_textBox1 leave it empty because of the clear below: RCD, Durchg, VerbrSpg,
		/// LNPE, Schweiss, unknown names, and RIso when no status bit matches.
		/// </summary>
		private void SetGrenzWert()
		{

            // All branches read limits from this one MwDat taken from the shared data store.
            MwDat tMwDat = MainForm.myDaten.GetMwDat();

			// Cleared first so a limit left over from an earlier test never stays visible.
			gw_textBox1.Text = "";
			//
            switch (test_kenn)
            {

                case "RSL":
                    // The "0.00" format rounds to two decimals, so 0.3 shows as "0.30 Ω".
                    gw_textBox1.Text = tMwDat.RSLMwDat.gw_rsl.ToString("0.00") + " Ω";
                    // RSL also writes mw_textBox1, the measured-value box, with the lead length;
                    // the unit is inside the format string, so 1.5 shows as "1.50 m".
                    mw_textBox1.Text = tMwDat.RSLMwDat.mw_rsl_leit_laenge.ToString("0.00 m");
                    break;

                case "RIso":
                    // The RIso status bits are tested in the order 0x01, 0x02, 0x04, 0x08 and the
                    // first bit that is set wins. Bit 0x08 shows the same primary-PE limit as bit
                    // 0x01, and with no bit set the box stays empty.
                    if (MainForm.myDaten.CheckRisoStatus(0x01))
                        gw_textBox1.Text = tMwDat.RIsoMwDat.gw_riso_prim_pe.ToString("##0.0") + " MΩ";
                    else if (MainForm.myDaten.CheckRisoStatus(0x02))
                        gw_textBox1.Text = tMwDat.RIsoMwDat.gw_riso_sek_pe.ToString("##0.0") + " MΩ";
                    else if (MainForm.myDaten.CheckRisoStatus(0x04))
                        gw_textBox1.Text = tMwDat.RIsoMwDat.gw_riso_prim_sek.ToString("##0.0") + " MΩ";
                    else if (MainForm.myDaten.CheckRisoStatus(0x08))
                        gw_textBox1.Text = tMwDat.RIsoMwDat.gw_riso_prim_pe.ToString("##0.0") + " MΩ";
                    // A RIso status with none of the four bits set leaves gw_textBox1 blank here.
                    break;

                case "IPE":
                    // IPE and IABL both show gw_iabl_rms; "#0.000 mA" turns 0.5 into "0.500 mA".
                    gw_textBox1.Text = tMwDat.IABLMwDat.gw_iabl_rms.ToString("#0.000 mA");
                    break;

                case "IABL":
                    gw_textBox1.Text = tMwDat.IABLMwDat.gw_iabl_rms.ToString("#0.000 mA");
                    break;

                case "PABL":
                    // PABL has its own limit field but uses the same mA format as the
                    // leakage-current tests.
                    gw_textBox1.Text = tMwDat.PABLMwDat.gw_pabl_rms.ToString("#0.000 mA");
                    break;

                case "IBer":
                case "AusgIBer":
                    // Both tests share the IBMwDat limit.
                    gw_textBox1.Text = tMwDat.IBMwDat.gw_ib_rms.ToString("#0.000 mA");
                    break;

                case "Funkt":
                    gw_textBox1.Text = tMwDat.FunktMwDat.gw_funkt_ifehler.ToString("#0.000 mA");
                    break;

                case "PELV":
                    // "##0.0 V" keeps one decimal, so 50 shows as "50.0 V".
                    gw_textBox1.Text = tMwDat.PelvMwDat.gw_pelv_upelv_rms_peak.ToString("##0.0 V");
                    break;

                case "Schweiss":
                    // Schweiss writes two limits into boxes 2 and 3 and leaves box 1 empty from
                    // the clear above.
                    gw_textBox2.Text = tMwDat.PelvMwDat.gw_pelv_upelv_rms_peak.ToString("##0.0 V");
                    gw_textBox3.Text = tMwDat.PelvMwDat.gw_pelv_schw_upeak.ToString("##0.0 V");
                    break;

                case "RCD":
                    break;

                case "Kabel":
                    // Three decimals, with the unit appended after formatting.
                    gw_textBox1.Text = tMwDat.KabelMwDat.gw_kabel_rleitung.ToString("#0.000") + " Ω";
                    break;

                case "Durchg":
                case "VerbrSpg":
                    break;

                case "LNPE":
                    break;

                default:
                    break;
            }
            //
		}


		/// <summary>
		/// Asks whether to repeat the test named by the parameter, which hides the field test_kenn.
		/// The result is true only when a prompt was shown and the user chose Yes; in that case
		/// MassageNeuStart has already restarted the test.
		/// </summary>
		private bool CheckTestWiederholung(string test_kenn)
		{

            bool Response = false;

            GeraeteDat tGeraeteDat = MainForm.myDaten.GetGeraeteDat();

			switch (test_kenn) 
			{
                case "RSL":

                    // The RSL case clears SlStatus bit 0x08 and sends the control data to the
                    // device before the question appears, so the device holds the changed status
                    // while the dialog is open.
                    MainForm.myDaten.ClrSlStatus(0x08);
                    MainForm.myMessPort.SendSteuerDat();
                    Response = MassageNeuStart(
                        Program.Texte.GetString("msg_str_1"),		// --> Messungen wiederholen ?
                        Program.Texte.GetString("msg_str_caption_1"));
                    break;

                case "RIso":
                    
                    // The RIso case prompts only for the Skl states named in the comments below.
                    // For the mains-connection state, both RIso status bits 0x01 and 0x08 must be
                    // clear; a status of 0x01, for example, gives no prompt unless another
                    // condition holds.
                    if ((MainForm.myDaten.CheckSklStatus(0x02))		// --> Sek.-PE
                        || (MainForm.myDaten.CheckSklStatus(0x04))	// --> S.p.-SE
                        || ((MainForm.myDaten.CheckSklStatus(0x01))	// --> Netzanschl.
					        && ((MainForm.myDaten.GetRisoStatus() & 0x01) != 0x01)	//    Prim.-PE deakt.
					        && ((MainForm.myDaten.GetRisoStatus() & 0x08) != 0x08))	// und prim.-SE deaktiv.
                        || (MainForm.myDaten.Check751Status(0x04)))	// --> Spec.
                        
                    {
                        Response = MassageNeuStart(
                            Program.Texte.GetString("msg_str_1"),		// --> Messungen wiederholen ?
                            Program.Texte.GetString("msg_str_caption_1"));
                    }

                    break;

                case "IPE":
                    break;

                case "IABL":

                    // IABL, PABL, IBer/AusgIBer and Funkt follow one pattern: no prompt unless
                    // manufacturer setting 0x01 is set.
                    if (MainForm.myDaten.CheckHerstEinstellung(0x01) == false)
                        break;
                    
                    // Pol_Umsch is the negated system-setting bit 0x01, so the block below runs
                    // only when that bit is set.
                    bool Pol_Umsch = !MainForm.myDaten.CheckSysEinstellung(0x0000000000000001);
                    if (!Pol_Umsch)
                    {
                        // Both status changes are made before the single SendSteuerDat, so the
                        // device receives them together.
                        MainForm.myDaten.SetSlStatus(0x08);
                        MainForm.myDaten.ClrSlStatus(0x04);
                        MainForm.myMessPort.SendSteuerDat();

                        Response = MassageNeuStart(
                            Program.Texte.GetString("msg_str_1"),		// --> Messungen wiederholen ?
                            Program.Texte.GetString("msg_str_caption_1"));
                    }
                    break;

                case "PABL":

                    if (MainForm.myDaten.CheckHerstEinstellung(0x01) == false)
                        break;

                    // Same rule as IABL: no prompt unless manufacturer setting 0x01 and system
                    // setting 0x01 are both set.
                    Pol_Umsch = !MainForm.myDaten.CheckSysEinstellung(0x0000000000000001);
                    if (!Pol_Umsch)
                    {
                        MainForm.myDaten.SetSlStatus(0x08);
                        MainForm.myDaten.ClrSlStatus(0x04);
                        MainForm.myMessPort.SendSteuerDat();

                        Response = MassageNeuStart(
                            Program.Texte.GetString("msg_str_1"),		// --> Messungen wiederholen ?
                            Program.Texte.GetString("msg_str_caption_1"));
                    }
                    break;


                case "IBer":
                case "AusgIBer":

                    // The break inside this if leaves the switch, so Response stays false.
                    if (MainForm.myDaten.CheckHerstEinstellung(0x01) == false)
                        break;

                    Pol_Umsch = !MainForm.myDaten.CheckSysEinstellung(0x0000000000000001);
                    if (!Pol_Umsch)
                    {
                        MainForm.myDaten.SetSlStatus(0x08);
                        MainForm.myDaten.ClrSlStatus(0x04);
                        MainForm.myMessPort.SendSteuerDat();

                        Response = MassageNeuStart(
                            Program.Texte.GetString("msg_str_1"),		// --> Messungen wiederholen ?
                            Program.Texte.GetString("msg_str_caption_1"));
                    }
				
                    break;


                case "Funkt":

                    //--> Funktion
                    if (MainForm.myDaten.CheckSklStatus(0x02))
                    {
                        // Funkt applies the IABL rule only when SklStatus bit 0x02 is set;
                        // otherwise it never prompts.
                        if (MainForm.myDaten.CheckHerstEinstellung(0x01) == false)
                            break;

                        Pol_Umsch = !MainForm.myDaten.CheckSysEinstellung(0x0000000000000001);
                        if (!Pol_Umsch)
                        {
                            MainForm.myDaten.SetSlStatus(0x08);
                            MainForm.myDaten.ClrSlStatus(0x04);
                            MainForm.myMessPort.SendSteuerDat();

                            Response = MassageNeuStart(
                                Program.Texte.GetString("msg_str_1"),		// --> Messungen wiederholen ?
                                Program.Texte.GetString("msg_str_caption_1"));
                        }
                    }

                    break;


                case "PELV":

                    break;

                case "RCD":

                    break;

                case "Kabel":

                    // Kabel always offers the repeat, with no status checks.
                    Response = MassageNeuStart(
                            Program.Texte.GetString("msg_str_1"),		// --> Messungen wiederholen ?
                            Program.Texte.GetString("msg_str_caption_1"));
                    break;

                case "Durchg":
                case "VerbrSpg":

                    break;

                case "LNPE":

                    break;

                default:  

                    break;
			}

            // False when no prompt was shown or the user answered No.
            return Response;

		}

		//================================================================================
		// Benutzeroberfläche für die Messwertanzeige löschen
		//================================================================================

		private void ClrAllTextBox()
		{

			// Clears the time box and the ten limit, measured and max boxes, and sets all their
			// backgrounds to white. DoEvents at the end repaints them at once.
			zeit_textBox.Text = "";

			gw_textBox1.Text = "";
			gw_textBox2.Text = "";
			gw_textBox3.Text = "";
			gw_textBox4.Text = "";
			gw_textBox5.Text = "";
			gw_textBox6.Text = "";
			gw_textBox7.Text = "";
			gw_textBox8.Text = "";
			gw_textBox9.Text = "";
			gw_textBox10.Text = "";

			mw_textBox1.Text = "";
			mw_textBox2.Text = "";
			mw_textBox3.Text = "";
			mw_textBox4.Text = "";
			mw_textBox5.Text = "";
			mw_textBox6.Text = "";
			mw_textBox7.Text = "";
			mw_textBox8.Text = "";
			mw_textBox9.Text = "";
			mw_textBox10.Text = "";

			maxw_textBox1.Text = "";
			maxw_textBox2.Text = "";
			maxw_textBox3.Text = "";
			maxw_textBox4.Text = "";
			maxw_textBox5.Text = "";
			maxw_textBox6.Text = "";
			maxw_textBox7.Text = "";
			maxw_textBox8.Text = "";
			maxw_textBox9.Text = "";
			maxw_textBox10.Text = "";

			//---- Textboxen Hintergrund weiß ------

			zeit_textBox.BackColor = Color.White;

			gw_textBox1.BackColor = Color.White;
			gw_textBox2.BackColor = Color.White;
			gw_textBox3.BackColor = Color.White;
			gw_textBox4.BackColor = Color.White;
			gw_textBox5.BackColor = Color.White;
			gw_textBox6.BackColor = Color.White;
			gw_textBox7.BackColor = Color.White;
			gw_textBox8.BackColor = Color.White;
			gw_textBox9.BackColor = Color.White;
			gw_textBox10.BackColor = Color.White;

			mw_textBox1.BackColor = Color.White;
			mw_textBox2.BackColor = Color.White;
			mw_textBox3.BackColor = Color.White;
			mw_textBox4.BackColor = Color.White;
			mw_textBox5.BackColor = Color.White;
			mw_textBox6.BackColor = Color.White;
			mw_textBox7.BackColor = Color.White;
			mw_textBox8.BackColor = Color.White;
			mw_textBox9.BackColor = Color.White;
			mw_textBox10.BackColor = Color.White;

			maxw_textBox1.BackColor = Color.White;
			maxw_textBox2.BackColor = Color.White;
			maxw_textBox3.BackColor = Color.White;
			maxw_textBox4.BackColor = Color.White;
			maxw_textBox5.BackColor = Color.White;
			maxw_textBox6.BackColor = Color.White;
			maxw_textBox7.BackColor = Color.White;
			maxw_textBox8.BackColor = Color.White;
			maxw_textBox9.BackColor = Color.White;
			maxw_textBox10.BackColor = Color.White;
			//-----------------------------------------------------------
			Application.DoEvents();

		}

		//--------------------------------------------------------------------------------
		// Start - Button-Zustände einstellen
		//--------------------------------------------------------------------------------

		private void SetButtonStartZustand()
		{
            // The test name is read from the bytes stored in myDaten, not from the field
            // test_kenn. MessungStart writes that value, so the two agree after a start. Durchg,
            // LNPE and VerbrSpg get a single full-width stop button.
            string tmp = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
            if (tmp != "Durchg" && tmp != "LNPE" && tmp != "VerbrSpg")
            {

                // With MessStatus 0x08 set, the bar has four 160-pixel slots including eingabe (4
                // × 160 = 640). Otherwise it has three slots at 0, 213 and 427, which also reach
                // 640 (427 + 213). Pause and start share one slot, and only one of them is made
                // visible below.
                if (MainForm.myDaten.CheckMessStatus(0x08))
                {
                    gradientFilledButton_stop.Bounds = new Rectangle(0, 0, 160, 72);
                    gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 160, 72);

                    gradientFilledButton_reset.Bounds = new Rectangle(320, 0, 160, 72);
                    gradientFilledButton_pause.Bounds = new Rectangle(480, 0, 160, 72);
                    gradientFilledButton_start.Bounds = new Rectangle(480, 0, 160, 72);

                    gradientFilledButton_eingabe.Enabled = true;
                    gradientFilledButton_eingabe.Visible = true;
                }
                else
                {
                    gradientFilledButton_stop.Bounds = new Rectangle(0, 0, 213, 72);

                    gradientFilledButton_reset.Bounds = new Rectangle(213, 0, 213, 72);
                    gradientFilledButton_pause.Bounds = new Rectangle(427, 0, 213, 72);
                    gradientFilledButton_start.Bounds = new Rectangle(427, 0, 213, 72);

                    gradientFilledButton_eingabe.Enabled = false;
                    gradientFilledButton_eingabe.Visible = false;
                }

                gradientFilledButton_reset.Enabled = true;
                gradientFilledButton_reset.Visible = true;



                // RSL with system setting 0x80 replaces the layout above: stop, reset and start
                // each take a 160-pixel slot and error takes the last one. Pause is hidden and
                // start is relabelled "next".
                if (tmp == "RSL" && MainForm.myDaten.CheckSysEinstellung(0x80)) //TestParameter.RSL_BRD
                {
                    //------------- nur ein Start-Button --------------------

                    gradientFilledButton_stop.Bounds = new Rectangle(0, 0, 160, 72);
                    gradientFilledButton_reset.Bounds = new Rectangle(160, 0, 160, 72);
                    gradientFilledButton_pause.Bounds = new Rectangle(320, 0, 160, 72);
                    gradientFilledButton_start.Bounds = new Rectangle(320, 0, 160, 72);
                    gradientFilledButton_error.Bounds = new Rectangle(480, 0, 160, 72);

                    gradientFilledButton_pause.Enabled = false;
                    gradientFilledButton_pause.Visible = false;

                    gradientFilledButton_start.Enabled = true;
                    gradientFilledButton_start.Visible = true;

                    gradientFilledButton_error.Enabled = true;
                    gradientFilledButton_error.Visible = true;

                    gradientFilledButton_start.Text = Program.Texte.GetString("button_next_str");

                }
                else
                {
                    //------------- normal -----------
                    gradientFilledButton_start.Enabled = false;
                    // In the normal case pause takes the shared slot and start and error are
                    // hidden.
                    gradientFilledButton_start.Visible = false;

                    gradientFilledButton_error.Enabled = false;
                    gradientFilledButton_error.Visible = false;

                    gradientFilledButton_pause.Enabled = true;
                    gradientFilledButton_pause.Visible = true;
                    gradientFilledButton_start.Text = Program.Texte.GetString("button_start_str");

                }
            }
            else
            {

                // Single-button tests give stop the whole 640-pixel width and hide every other
                // button.
                gradientFilledButton_stop.Bounds = new Rectangle(0, 0, 640, 72);
                gradientFilledButton_start.Enabled = false;
                gradientFilledButton_start.Visible = false;

                gradientFilledButton_pause.Enabled = false;
                gradientFilledButton_pause.Visible = false;

                gradientFilledButton_reset.Enabled = false;
                gradientFilledButton_reset.Visible = false;

                gradientFilledButton_error.Enabled = false;
                gradientFilledButton_error.Visible = false;


            }

            //-------------- F.Taste
            gradientFilledButton_stop.Enabled = true;
            // In every branch stop stays usable and back is hidden while a test runs.
            gradientFilledButton_stop.Visible = true;
            gradientFilledButton_back.Enabled = false;
            gradientFilledButton_back.Visible = false;

			// Repaints the changed button bar before returning, since this runs on the UI thread
			// right after MessungStart.
			Application.DoEvents();

		}

		//----------------------------------------------------
		// Stop - Button-Zustände einstellen
		//----------------------------------------------------
		private void SetButtonStopZustand()
		{

			// Pause is hidden and start is shown whether or not the test was interrupted.
			gradientFilledButton_pause.Enabled = false;
			gradientFilledButton_pause.Visible = false;

			gradientFilledButton_start.Enabled = true;
			gradientFilledButton_start.Visible = true;

            // A finished, uninterrupted test reduces the bar to two 320-pixel halves, back and
            // start. An interrupted test keeps its other buttons and only relabels start as
            // "next".
            if (!GetTestUnterbrochen())
			{
				gradientFilledButton_stop.Enabled = false;
				gradientFilledButton_stop.Visible = false;

				gradientFilledButton_reset.Enabled = false;
				gradientFilledButton_reset.Visible = false;

				gradientFilledButton_eingabe.Enabled = false;
				gradientFilledButton_eingabe.Visible = false;

                gradientFilledButton_error.Enabled = false;
                gradientFilledButton_error.Visible = false;

				//--- F.Tasten
				gradientFilledButton_back.Enabled = true;
				gradientFilledButton_back.Visible = true;

                gradientFilledButton_back.Bounds = new Rectangle(0, 0, 320, 72);
                gradientFilledButton_start.Bounds = new Rectangle(320, 0, 320, 72);


				gradientFilledButton_start.Text = Program.Texte.GetString("button_start_str");
				gradientFilledButton_start.Refresh();

				// Passing null keeps the polarity label text while the button and label are
				// hidden.
				SetPolarButton(null, false);

			}
			else
				gradientFilledButton_start.Text = Program.Texte.GetString("button_next_str");

			Application.DoEvents();
		
		}

		//-----------------------------------------------------
		// Polaritätsumschaltung-Button
		//-----------------------------------------------------
		private void SetPolarButton(string str, bool value)
		{
			// Visibility and enabled state always follow value. A null str leaves the label text
			// unchanged.
			gradientFilledButton_polarity.Enabled = value;
			gradientFilledButton_polarity.Visible = value;
			if(str != null) 
                um_pol_label.Text = str;
			um_pol_label.Visible = value;
		}

		private void SetPolarButtonNetz(string str, bool value)
		{
            // Shows or hides the polarity button only when manufacturer setting 0x01 and system
            // setting 0x01 are both set. Otherwise the button is always hidden, and um_pol_label
            // keeps its current visibility.
            if ((MainForm.myDaten.CheckHerstEinstellung(0x01)) &&
                (MainForm.myDaten.CheckSysEinstellung(0x01)))
            {
                gradientFilledButton_polarity.Enabled = value;
                gradientFilledButton_polarity.Visible = value;
                if (str != null)
                    um_pol_label.Text = str;
                um_pol_label.Visible = value;
            }
            else
            {
                gradientFilledButton_polarity.Enabled = false;
                gradientFilledButton_polarity.Visible = false;
            }

		}

		//-----------------------------------------------------
		// Test neu starten
		//-----------------------------------------------------
		private void TestNeuStart()
		{
            // The listener loop is started before anything else. Display and evaluation flags are
            // reset only for a fresh start, so a resumed test keeps its shown values and horn
            // state.
            MainForm.StartPruefSchleife();		//--> Listener starten

            if (!GetTestUnterbrochen())
			{
				ClrAllTextBox();

				pass_fail_panel.Visible = false;

				auswertung_ok = false;
				messwerte_gelesen = false;
				Horn_On = false;
			}

			// The button layout is set after MessungStart because SetButtonStartZustand reads the
			// test name that MessungStart stores.
			MessungStart(test_kenn);
			SetButtonStartZustand();

		}

		/// <summary>
		/// Shows a Yes/No question with No as the default button. Yes pauses the running test
		/// through button_pause_Click, restarts it and returns true. No clears the interrupted flag
		/// and returns false.
		/// </summary>
		private bool MassageNeuStart(string msg, string msg_caption)
		{
			bool Response = false;

			// Repaints the form before the modal dialog blocks the UI thread.
			this.Refresh();

			if(MainForm.myMessageBox.Show(
				msg,							// --> Messungen wiederholen?
				msg_caption,
				System.Windows.Forms.MessageBoxButtons.YesNo,
				System.Windows.Forms.MessageBoxIcon.Question,
				System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
			{
				button_pause_Click(this, EventArgs.Empty);

				TestNeuStart();
				Response = true;
			}
			else
			{
                SetTestUnterbrochen(false);
			}
			return Response;
	

		}

        private void MessungStart(string test_kenner)
        {
            // Nothing happens, not even a device message, unless NetzBetriebOn(false) returns
            // true.
            if (MainForm.NetzBetriebOn(false) == true)
            {
                SysGwDat myGwSys = MainForm.myDaten.GetSysGwDat();

                // Stores the test name in the data store, where SetButtonStartZustand reads it
                // back.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(test_kenner));

                GeraeteDat tGeraeteDat = MainForm.myDaten.GetGeraeteDat();
                // The device test time wins when it is positive and differs from the system limit.
                // For example, testzeit 0 uses gw_test_zeit, and testzeit 5 with gw 10 uses 5;
                // equal values give the same result from either branch.
                if (tGeraeteDat.testzeit > 0 && myGwSys.gw_test_zeit != tGeraeteDat.testzeit)
                {
                    MainForm.myDaten.SetSollTestzeit(tGeraeteDat.testzeit);
                }
                else {
                    MainForm.myDaten.SetSollTestzeit(myGwSys.gw_test_zeit);
                }



                // The actual time and the counter are reset only for a fresh start, so a resumed
                // test continues counting.
                if (!GetTestUnterbrochen())
                {
                    MainForm.myDaten.SetIstTestzeit(0);
                    test_zeit_count = 0;
                }

                // Clears every acknowledgement bit; each test case below then clears its own bit
                // again after sending its limit data.
                MainForm.myMessPort.ClrNachrOK(0xFFFFFFFF);

                // The do/while with --i > 0 makes at most five attempts. A failed send or a missed
                // start triggers InitMessPort, and after the fifth failure the method returns
                // without marking the test as started.
                int i = 5;

                do
                {
                    if (MainForm.myMessPort.SendSteuerDat() == true)
                    {

                        // A resumed test skips clearing the status and resending the limits and
                        // goes straight to waiting for the start.
                        if (!GetTestUnterbrochen())
                        {

                            //FehlerFlag - ClrMessStatus
                            MainForm.myDaten.ClrSysStatus(0x01);


                            MainForm.myDaten.ClrErrStatus(0xFF);

                            // For the listed tests the polarity button reads L-N or N-L and the
                            // warning symbol blinks. PELV qualifies only with SklStatus 0x04
                            // clear, RSL only with RCD status 0x20, 0x40 or 0x08. None of this
                            // applies when MessStatus 0x04 is set, and the other cases get
                            // "+-"/"-+" with the symbol off.
                            if (((test_kenn == "IBer")
                                 || (test_kenn == "IPE")
                                 || (test_kenn == "IABL")
                                 || (test_kenn == "PABL")
                                 || (test_kenn == "Funkt")
                                 || (test_kenn == "Schweiss")
                                 || (test_kenn == "RCD")
                                 || ((test_kenn == "PELV") && (!MainForm.myDaten.CheckSklStatus(0x04)))
                                 || ((test_kenn == "RSL") && ((MainForm.myDaten.CheckRcdStatus(0x20)) || (MainForm.myDaten.CheckRcdStatus(0x40)) || (MainForm.myDaten.CheckRcdStatus(0x08))))) && !MainForm.myDaten.CheckMessStatus(0x04))
                            {
                                // SlStatus bit 0x04 is the reversed state that
                                // button_polarity_Click toggles.
                                if (MainForm.myDaten.CheckSlStatus(0x04))
                                {
                                    gradientFilledButton_polarity.Text = "N-L";   // umgepolt
                                }
                                else
                                {
                                    gradientFilledButton_polarity.Text = "L-N";    // normal
                                }
                                WarnSymbolOn();
                            }
                            else
                            {
                                if (MainForm.myDaten.CheckSlStatus(0x04))
                                {
                                    gradientFilledButton_polarity.Text = "-+";   // umgepolt
                                }
                                else
                                {
                                    gradientFilledButton_polarity.Text = "+-";    // normal
                                }
                                WarnSymbolOff();
                            }
                            gradientFilledButton_polarity.Refresh();

                            // Each case clears the stored values of its test, sends the limit data
                            // with a per-test number and clears its acknowledgement bit. For
                            // example, RIso uses 4 and 0x00000004, and RCD uses 18 and 0x20000000.
                            switch (test_kenn)
                            {

                                case "RSL":
                                    SetPolarButton(null, false);

                                    // 0x14 clears bits 0x10 and 0x04 in one call; bit 0x10 may be
                                    // set again just below when system setting 0x80 is on.
                                    MainForm.myDaten.ClrSlStatus(0x14);

                                    MainForm.myDaten.ClrMessWerteRSL();
                                    MainForm.myMessPort.SendRSLGwDat(3);
                                    MainForm.myMessPort.ClrNachrOK(0x00000002);


                                    if (MainForm.myDaten.CheckSysEinstellung(0x80))  //TestParameter.RSL_BRD
                                    {
                                        gradientFilledButton_start.Text = Program.Texte.GetString("button_next_str");
                                        MainForm.myDaten.SetSlStatus(0x10);
                                    }

                                    break;

                                case "RIso":

                                    MainForm.myDaten.ClrMessWerteRISO();
                                    MainForm.myMessPort.SendRIsoGwDat(4);
                                    MainForm.myMessPort.ClrNachrOK(0x00000004);

                                    break;

                                case "IPE":

                                    // The polarity button is offered unless MessStatus 0x04 is
                                    // set, and SetPolarButtonNetz can still hide it because of its
                                    // settings check.
                                    if (!MainForm.myDaten.CheckMessStatus(0x04))
                                    {
                                        SetPolarButtonNetz(Program.Texte.GetString("test_frm_um_pol_str"), true);
                                    }

                                    MainForm.myDaten.ClrMessWerteIABL();
                                    MainForm.myMessPort.SendIABLGwDat(6);
                                    MainForm.myMessPort.ClrNachrOK(0x00000010);

                                    break;

                                case "IABL":

                                    if (!MainForm.myDaten.CheckMessStatus(0x04))
                                    {
                                        SetPolarButtonNetz(Program.Texte.GetString("test_frm_um_pol_str"), true);
                                    }

                                    MainForm.myDaten.ClrMessWerteIABL();
                                    MainForm.myMessPort.SendIABLGwDat(6);
                                    MainForm.myMessPort.ClrNachrOK(0x00000010);

                                    break;

                                case "PABL":

                                    if (!MainForm.myDaten.CheckMessStatus(0x04))
                                    {
                                        SetPolarButtonNetz(Program.Texte.GetString("test_frm_um_pol_str"), true);
                                    }

                                    // PABL clears its own stored values but sends the IABL limit
                                    // data and waits on the IABL acknowledgement bit.
                                    MainForm.myDaten.ClrMessWertePABL();
                                    MainForm.myMessPort.SendIABLGwDat(6);
                                    MainForm.myMessPort.ClrNachrOK(0x00000010);

                                    break;

                                case "IBer":

                                    if (!MainForm.myDaten.CheckMessStatus(0x04))
                                    {
                                        SetPolarButtonNetz(Program.Texte.GetString("test_frm_um_pol_str"), true);
                                    }

                                    MainForm.myDaten.ClrMessWerteIBER();
                                    MainForm.myMessPort.SendIBGwDat(7);
                                    MainForm.myMessPort.ClrNachrOK(0x00000020);

                                    break;

                                case "AusgIBer":

                                    // AusgIBer offers the polarity button without the MessStatus
                                    // check used for IBer.
                                    SetPolarButtonNetz(Program.Texte.GetString("test_frm_um_pol_str"), true);

                                    MainForm.myDaten.ClrMessWerteIBER_Ausg();
                                    MainForm.myMessPort.SendIBGwDat(7);
                                    MainForm.myMessPort.ClrNachrOK(0x00000020);

                                    break;

                                case "Funkt":

                                    // Funkt also shows the manual OK checkbox and its label.
                                    checkBox_funkt_ok.Visible = true;
                                    label_funkt_ok.Visible = true;

                                    SetPolarButtonNetz(Program.Texte.GetString("test_frm_um_pol_str"), true);

                                    MainForm.myDaten.ClrMessWerteFUNKT();
                                    MainForm.myMessPort.SendFunktGwDat(8);
                                    MainForm.myMessPort.ClrNachrOK(0x00000040);
                                    break;

                                case "PELV":

                                    MainForm.myDaten.ClrMessWertePELV();
                                    MainForm.myMessPort.SendPelvGwDat(9);
                                    MainForm.myMessPort.ClrNachrOK(0x00000080);
                                    break;

                                case "Schweiss":

                                    MainForm.myDaten.ClrMessWertePELV();
                                    MainForm.myMessPort.SendPelvGwDat(9);
                                    MainForm.myMessPort.ClrNachrOK(0x00000080);
                                    break;

                                case "RCD":

                                    MainForm.myDaten.ClrMessWerteRCD();
                                    MainForm.myMessPort.SendRcdGwDat(18);
                                    MainForm.myMessPort.ClrNachrOK(0x20000000);
                                    break;

                                case "Kabel":

                                    MainForm.myDaten.ClrMessWerteKABEL();
                                    MainForm.myMessPort.SendKabelGwDat(10);
                                    MainForm.myMessPort.ClrNachrOK(0x00000100);
                                    break;

                                case "Durchg":
                                case "VerbrSpg":

                                    // These tests only clear their stored values; no limit data is
                                    // sent and no acknowledgement bit is cleared.
                                    MainForm.myDaten.ClrMessWerteDurchGang();
                                    break;

                                case "SpgPENetz":

                                    MainForm.myDaten.ClrMessWerteSpgPE_Netz();
                                    break;

                                case "LNPE":

                                    break;

                                default:

                                    break;
                            }

                        }

                        // When the device reports the start (WaitMessStart with argument 3000),
                        // the started and abort flags are set and the break below ends the retry
                        // loop.
                        if (MainForm.myTime.WaitMessStart(3000))
                        {
                            SetTestGestartet(true);
                            SetTestAbbruch(false);

                            messwerte_gelesen = false;
                            if (!GetTestUnterbrochen())
                            {
                                // The start time is reset only for a fresh run, so a resumed run
                                // keeps its time.
                                test_zeit = DateTime.MinValue;
                            }

                            // A fresh IPE or Funkt start with MessStatus 0x08 and SlStatus 0x02 is
                            // paused at once, only once, because start_unterbrechung is set here.
                            // In all other cases the interrupted flag and its label are cleared.
                            if (((test_kenn == "IPE") || (test_kenn == "Funkt")) && (MainForm.myDaten.CheckMessStatus(0x08) && MainForm.myDaten.CheckSlStatus(0x02)) && !start_unterbrechung)
                            {
                                button_pause_Click(this, EventArgs.Empty);
                                start_unterbrechung = true;
                            }
                            else
                            {
                                SetTestUnterbrochen(false);
                                label_test_unterbr.Visible = false;


                            }

                            break;
                        }

                    }
                    // Reached only after a failed send or a missed start; the port is
                    // reinitialised before the next attempt.
                    MainForm.myMessPort.InitMessPort();

                } while (--i > 0);

            }

        }

        private void textBox_GotFocus(object sender, EventArgs e)
        {

        }

        //------------------------------
        // Polaritätsumschaltung
        //------------------------------
        public void button_polarity_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the status is toggled and sent, so repeated clicks
            // cannot interleave.
            gradientFilledButton_polarity.Enabled = false;

            // Toggles SlStatus bit 0x04, the bit MessungStart shows as N-L or "-+".
            if (!MainForm.myDaten.CheckSlStatus(0x04))
            {
                MainForm.myDaten.SetSlStatus(0x04);
            }
            else
            {
                MainForm.myDaten.ClrSlStatus(0x04);
            }

            MainForm.myMessPort.SendSteuerDat();
            // When the PC link is active, it is told "OK" after the new state has been sent to the
            // device.
            if (MainForm.pc_start)
                MainForm.myPcPort.WriteString("OK");

            gradientFilledButton_polarity.Enabled = true;

        }

        //----------------------------------------
        //pictureBox_warnsymbole Image - Symbole
        //----------------------------------------
        public void SetPictureBox(byte index)
        {
            // Disposes the current image before replacing it, so Image must not be null here. The
            // index must lie within imageList_symbole.
            warnsymbolpictureBox_warnsymbole.Image.Dispose();
            warnsymbolpictureBox_warnsymbole.Image = imageList_symbole.Images[index];
        }

        //---------------------------------------
        // pictureBox_warnsymbole ON
        //---------------------------------------
        private void WarnSymbolOn()
        {
            // Shows symbol 0 and starts the timer, whose ticks make it blink.
            SetPictureBox(0);
            warnsymbolpictureBox_warnsymbole.Visible = true;
            timer_warnsymbol.Enabled = true;
            
        }
        //---------------------------------------
        // pictureBox_warnsymbole OFF
        //---------------------------------------
        private void WarnSymbolOff()
        { 
            // Stopping the timer keeps a pending tick from showing the symbol again.
            warnsymbolpictureBox_warnsymbole.Visible = false;
            timer_warnsymbol.Enabled = false;
        }

        private void timer_warnsymbol_Tick(object sender, EventArgs e)
        {
            // Each tick inverts visibility, so one blink cycle lasts two timer intervals.
            warnsymbolpictureBox_warnsymbole.Visible = !warnsymbolpictureBox_warnsymbole.Visible;
        }


	}
}
