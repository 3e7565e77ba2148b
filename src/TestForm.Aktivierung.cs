/*
 * Sets up TestForm each time it is activated for the test whose identifier string the shared data
 * object holds. The header labels are captioned and only the rows that test uses are made visible,
 * with captions picked from status bits in SteuerDat and the system settings. The test sequence
 * bits are set up, then the test loop and the measurement are started. The form_in_aktion flag
 * limits this to the first activation, so later activations only bring the form to the front.
 * Deactivating the form stops the test loop unless the test has been interrupted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoRio
{
    public partial class TestForm : Form
    {
        /// <summary>
        /// Status bits of SteuerDat as SysConst (NachKennerStData.cs) defines them, under the names
        /// used below.
        /// </summary>
        private const byte SK1 = SysConst.SKL_1_ON;                     // skl_status 0x01
        private const byte SK2 = SysConst.SKL_2_ON;                     // skl_status 0x02
        private const byte SK3 = SysConst.SKL_3_ON;                     // skl_status 0x04
        /// <summary>
        /// Automatic mode decides two things in Activated: whether the continuous-measurement bit
        /// is cleared and whether SetTestPruefAblauf is called.
        /// </summary>
        private const byte S_MODE = SysConst.AUTO_TEST_ON;              // sl_status 0x02, Automatenlauf
        /// <summary>
        /// Cleared on activation only outside automatic mode, so a manually started test never
        /// inherits continuous measurement from an earlier run.
        /// </summary>
        private const byte CAN_RUN_PRDFODER_SCHLEIFE = SysConst.CONTIN_MESS; // sl_status 0x10, Dauermessung
        private const byte UM_1 = SysConst.ERS_MESS_ON;                 // mess_status 0x04, Ersatzableitstrom (Prüfspannung)
        /// <summary>
        /// In the "Funkt" case this bit makes mw_textBox1 writable and gives it focus, so the value
        /// can be typed in instead of only displayed.
        /// </summary>
        private const byte UM_2 = SysConst.MESS_I_ZANGE_ON;             // mess_status 0x08, Stromzange (Wert eingeben)
        /// <summary>
        /// The RIso case tests the RISO bits in the order 2, 3, 4, so when several are set the
        /// first one decides the caption; with none set the RISO-1 captions are used.
        /// </summary>
        private const byte R2VL_FUNKT = SysConst.SEK_PE_ON;             // riso_status 0x02, RISO-2
        private const byte R3VL_FUNKT = SysConst.PRIM_SEK_ON;           // riso_status 0x04, RISO-3
        private const byte R4VL_FUNKT = SysConst.KALTG_PE_ON;           // riso_status 0x08, RISO-4
        /// <summary>
        /// rcd_status: the 300 mA rating, for which the second time is taken at 2·IΔn instead of
        /// 5·IΔn (InfoForm.SetGrenzWerteBox), and the single test steps of the RCD test.
        /// </summary>
        private const UInt32 PRUEF_UAB_TIME = SysConst.RCD_300MA_ON;
        /// <summary>
        /// If any of these five step bits is set, the RCD case adds the L/N switch-off rows (8 and
        /// 9) to the layout.
        /// </summary>
        private const UInt32 RCD_FI_TEST_LN = SysConst.RCD_L_TEST_ON;
        private const UInt32 RCD_FI_TEST_N = SysConst.RCD_N_TEST_ON;
        private const UInt32 RCD_FI_TEST_LN_N_PE = SysConst.RCD_PE_TEST_ON;
        private const UInt32 RCD_FI_TEST_N_PE = SysConst.RCD_PE_DURCHG_ON;
        private const UInt32 RCD_FI_TEST_N_L = SysConst.RCD_SONDE_TEST_ON;
        /// <summary>
        /// Bits of IniConfig.SystemEinstellung (ConstGerEinstellung): RSL repetition, which counts
        /// the measuring points, and the short test.
        /// </summary>
        private const ulong SE_EX_SCHL = ConstGerEinstellung.RSL_TEST_WIEDERHOLUNG_ON;
        /// <summary>
        /// When this setting is on and the short-circuit test has not passed, the connection-test
        /// message gets an extra middle sentence.
        /// </summary>
        private const ulong SE_ZW_KZTEST = ConstGerEinstellung.SYS_SHORT_TEST_ON;
        /// <summary>
        /// Passed to ClrNachrOK on each setup, so message acknowledgements left from the previous
        /// test are cleared before the new one starts.
        /// </summary>
        private const ulong NACHR_OK_ALL = NachKennerOkConst.CLR_ALL_DAT_OK;

        /// <summary>
        /// Runs whenever the form is activated; the setup block runs only while form_in_aktion is
        /// false, and bringing the form to the front runs every time.
        /// </summary>
        private void TestForm_Activated(object sender, EventArgs e)
        {
            // form_in_aktion is set true at the end of this block, so repeat activations during a
            // running test skip the setup and the measurement is not restarted.
            if (form_in_aktion == false)
            {
                // Clears the value boxes first, so no values from the previous test stay visible
                // in rows that the new layout shows again.
                ClrAllTextBox();
                // Outside automatic mode the continuous-measurement bit is cleared, so each manual
                // test starts as a single run.
                if (MainForm.myDaten.CheckSlStatus(S_MODE) == false) MainForm.myDaten.ClrSlStatus(CAN_RUN_PRDFODER_SCHLEIFE);
                MainForm.myMessPort.ClrNachrOK(NACHR_OK_ALL);

                // The identifier bytes are turned into a string and compared by exact text in the
                // switch below; an identifier that matches no case falls to default and only gets
                // the header labels.
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                float myFW = MainForm.ReadFirmwareVersion();
                // The title is copied from InfoForm first; the connection-test cases overwrite it
                // below.
                this.Text = MainForm.InfoFrm.Text;
                // Only "Durchg" skips the column headers, because that case shows a message
                // instead of a table; "LNPE" shares its case but still gets the headers.
                if (test_kenn != "Durchg")
                {
                    label_messwerte.Text = Program.Texte.GetString("test_frm_messwerte_str");
                    label_messwerte.Visible = true;
                    label_grenzwerte.Text = Program.Texte.GetString("test_frm_grenzwerte_str");
                    label_grenzwerte.Visible = true;
                    // RCD shows no maximum-value column, so its header stays hidden.
                    if (test_kenn != "RCD")
                    {
                        label_max_werte.Text = Program.Texte.GetString("test_frm_maxwerte_str");
                        label_max_werte.Visible = true;
                    }
                }

                // Each case sets captions and then makes its rows visible; no case hides a control
                // here, so the layout relies on the state the form has before setup.
                switch (test_kenn)
                {
                    // Four rows with one limit box and one maximum box; a fifth row is added when
                    // the RSL repetition setting is on.
                    case "RSL":  //RSL Messen    
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        mw_label1.Text = Program.Texte.GetString("test_frm_rsl_str");
                        mw_label2.Text = Program.Texte.GetString("test_frm_leit_str");
                        mw_label3.Text = Program.Texte.GetString("test_frm_usl_str");
                        mw_label4.Text = Program.Texte.GetString("test_frm_isl_str");
                        // With RSL repetition enabled, row 5 shows how many measuring points were
                        // taken.
                        if (MainForm.myDaten.CheckSysEinstellung(SE_EX_SCHL) == true)
                        {
                            mw_label5.Text = Program.Texte.GetString("test_frm_rsl_anz_messp_str");
                            mw_label5.Visible = true;
                            mw_textBox5.Visible = true;
                        }
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        mw_label4.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        mw_textBox4.Visible = true;
                        maxw_textBox1.Visible = true;
                        break;
                    case "RIso":  //RISO Messen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        // The caption for row 1 depends on the RISO variant and the protection
                        // class bit; for example, the RISO-3 bit together with SK2 gives
                        // "test_frm_riso3_str_sk2".
                        if (MainForm.myDaten.CheckRisoStatus(R2VL_FUNKT) == true)
                        {//Messung R2VL
                            // If no SK bit is set, mw_label1 keeps whatever text it had before,
                            // because no else branch sets it.
                            if (MainForm.myDaten.CheckSklStatus(SK1) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso2_str_sk1");
                            else if (MainForm.myDaten.CheckSklStatus(SK2) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso2_str_sk2");
                            else if (MainForm.myDaten.CheckSklStatus(SK3) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso2_str_sk3");
                        }
                        else if (MainForm.myDaten.CheckRisoStatus(R3VL_FUNKT) == true)
                        {//Messung R3VL
                            if (MainForm.myDaten.CheckSklStatus(SK1) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso3_str_sk1");
                            else if (MainForm.myDaten.CheckSklStatus(SK2) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso3_str_sk2");
                            else if (MainForm.myDaten.CheckSklStatus(SK3) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso3_str_sk3");
                        }
                        else if (MainForm.myDaten.CheckRisoStatus(R4VL_FUNKT) == true)
                        {//Messung R4VL
                            // RISO-4 only has a caption for SK1; with SK2 or SK3 the label text is
                            // left unchanged.
                            if (MainForm.myDaten.CheckSklStatus(SK1) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso4_str_sk1");
                        }
                        else
                        {//Messung R1VL
                            if (MainForm.myDaten.CheckSklStatus(SK1) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso1_str_sk1");
                            else if (MainForm.myDaten.CheckSklStatus(SK2) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso1_str_sk2");
                            else if (MainForm.myDaten.CheckSklStatus(SK3) == true) mw_label1.Text = Program.Texte.GetString("test_frm_riso1_str_sk3");
                        }
                        // All RISO variants share the voltage and current rows 2 and 3.
                        mw_label2.Text = Program.Texte.GetString("test_frm_uiso_str");
                        mw_label3.Text = Program.Texte.GetString("test_frm_iiso_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        maxw_textBox1.Visible = true;
                        break;
                    // Two rows: the current in row 1 and the voltage in row 2.
                    case "IPE":  //IPE Messen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        // SK1 selects the fault-current caption; any other class gets the IB
                        // caption.
                        if (MainForm.myDaten.CheckSklStatus(SK1) == true) mw_label1.Text = Program.Texte.GetString("test_frm_ifehler_str");
                        else mw_label1.Text = Program.Texte.GetString("test_frm_ib_str");
                        // UM_1 marks a measurement with the test voltage; otherwise row 2 is
                        // captioned as the input voltage.
                        if (MainForm.myDaten.CheckMessStatus(UM_1) == true) mw_label2.Text = Program.Texte.GetString("test_frm_u_pruef_str");
                        else mw_label2.Text = Program.Texte.GetString("test_frm_u_eing_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        maxw_textBox1.Visible = true;
                        break;
                    // Rows 1 to 3 use the same base text with the suffixes RMS, AC and DC; row 4
                    // is the voltage, chosen by UM_1.
                    case "IABL": //IABL Messen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        // The suffixes are added as plain text and are not translated, so every
                        // language shows the same "RMS", "AC" and "DC".
                        mw_label1.Text = Program.Texte.GetString("test_frm_iabl_str") + " RMS";
                        mw_label2.Text = Program.Texte.GetString("test_frm_iabl_str") + " AC";
                        mw_label3.Text = Program.Texte.GetString("test_frm_iabl_str") + " DC";
                        if (MainForm.myDaten.CheckMessStatus(UM_1) == true) mw_label4.Text = Program.Texte.GetString("test_frm_u_pruef_str");
                        else mw_label4.Text = Program.Texte.GetString("test_frm_u_eing_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        mw_label4.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        mw_textBox4.Visible = true;
                        maxw_textBox1.Visible = true;
                        break;
                    // Same layout as IABL, with the "pabl" base text.
                    case "PABL": //PABL Messen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        mw_label1.Text = Program.Texte.GetString("test_frm_pabl_str") + " RMS";
                        mw_label2.Text = Program.Texte.GetString("test_frm_pabl_str") + " AC";
                        mw_label3.Text = Program.Texte.GetString("test_frm_pabl_str") + " DC";
                        if (MainForm.myDaten.CheckMessStatus(UM_1) == true) mw_label4.Text = Program.Texte.GetString("test_frm_u_pruef_str");
                        else mw_label4.Text = Program.Texte.GetString("test_frm_u_eing_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        mw_label4.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        mw_textBox4.Visible = true;
                        maxw_textBox1.Visible = true;
                        break;
                    // Both identifiers share this layout; unlike IABL and PABL, it also captions
                    // the limit row with the IB limit text.
                    case "IBer":
                    case "AusgIBer": //IB Messen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        gw_label1.Text = Program.Texte.GetString("test_frm_gwib_str");
                        mw_label1.Text = Program.Texte.GetString("test_frm_ib_str") + " RMS";
                        mw_label2.Text = Program.Texte.GetString("test_frm_ib_str") + " AC";
                        mw_label3.Text = Program.Texte.GetString("test_frm_ib_str") + " DC";
                        if (MainForm.myDaten.CheckMessStatus(UM_1) == true) mw_label4.Text = Program.Texte.GetString("test_frm_u_pruef_str");
                        else mw_label4.Text = Program.Texte.GetString("test_frm_u_eing_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        mw_label4.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        mw_textBox4.Visible = true;
                        maxw_textBox1.Visible = true;
                        break;
                    // Five value rows, each with a maximum box, plus an OK checkbox for the
                    // function check.
                    case "Funkt":   //Funktionstest 
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        // The raw values 8 and 64 are tested before SK1, so when one of them is
                        // set it decides rows 1 and 2 ahead of the protection class.
                        if (MainForm.myDaten.CheckSklStatus(8) == true)
                        {
                            // With bit 8 set, row 1 shows the leakage current and gw_label1 is
                            // left as it was.
                            mw_label1.Text = Program.Texte.GetString("test_frm_iabl_str");
                            mw_label2.Text = Program.Texte.GetString("test_frm_iabl_peak_str");
                        }
                        else if (MainForm.myDaten.CheckSklStatus(64) == true)
                        {
                        }
                        else if (MainForm.myDaten.CheckSklStatus(SK1) == true)
                        {
                            // SK1 with neither raw bit set: fault-current limit and value
                            // captions.
                            gw_label1.Text = Program.Texte.GetString("test_frm_gwifehler_str");
                            mw_label1.Text = Program.Texte.GetString("test_frm_ifehler_str");
                        }
                        else
                        {
                            // No class bit matched: the IB limit and value captions are used.
                            gw_label1.Text = Program.Texte.GetString("test_frm_gwib_str");
                            mw_label1.Text = Program.Texte.GetString("test_frm_ib_str");
                        }
                        // Rows 2 to 5 get the same captions whichever branch ran above.
                        mw_label2.Text = Program.Texte.GetString("test_frm_u_eing_str");
                        mw_label3.Text = Program.Texte.GetString("test_frm_i_eing_str");
                        mw_label4.Text = Program.Texte.GetString("test_frm_pverbr_str");
                        mw_label5.Text = Program.Texte.GetString("test_frm_sverbr_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        mw_label4.Visible = true;
                        mw_label5.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        mw_textBox4.Visible = true;
                        mw_textBox5.Visible = true;
                        maxw_textBox1.Visible = true;
                        maxw_textBox2.Visible = true;
                        maxw_textBox3.Visible = true;
                        maxw_textBox4.Visible = true;
                        maxw_textBox5.Visible = true;
                        // The checkbox starts checked, lime and labelled "Ok", so the function
                        // check counts as passed unless the user clears it.
                        checkBox_funkt_ok.Visible = true;
                        checkBox_funkt_ok.Checked = true;
                        checkBox_funkt_ok.BackColor = Color.Lime;
                        checkBox_funkt_ok.Text = "Ok";
                        label_funkt_ok.Visible = true;

                        // With the current clamp bit set, the value is read from user input rather
                        // than from the measurement.
                        if (MainForm.myDaten.CheckMessStatus(UM_2) == true)
                        {//Testfeld nach Eingabe freigegeben für Wert einlesen
                            mw_textBox1.ReadOnly = false;
                            // Focus puts the cursor straight into the editable box for typing.
                            mw_textBox1.Focus();
                        }
                        break;
                    // Three voltage rows in the order RMS, DC, AC, which differs from the RMS, AC,
                    // DC order of the leakage cases.
                    case "PELV": //PELV Messen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        mw_label1.Text = Program.Texte.GetString("test_frm_upelv_str") + " RMS";
                        mw_label2.Text = Program.Texte.GetString("test_frm_upelv_str") + " DC";
                        mw_label3.Text = Program.Texte.GetString("test_frm_upelv_str") + " AC";
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        maxw_textBox1.Visible = true;
                        break;
                    // Uses limit boxes 2 and 3 instead of box 1 and shows no maximum column.
                    case "Schweiss": //Schweissstanderkennung 
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        mw_label1.Text = Program.Texte.GetString("test_frm_upelv_schw_str");
                        mw_label2.Text = Program.Texte.GetString("test_frm_upelv_schw_rms_str");
                        mw_label3.Text = Program.Texte.GetString("test_frm_upelv_schw_peak_str");
                        mw_label4.Text = Program.Texte.GetString("test_frm_ipelv_str") + " RMS";
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        mw_label4.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox2.Visible = true;
                        gw_textBox3.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        mw_textBox4.Visible = true;
                        break;
                    // Seven value rows and six limit boxes; rows 8 and 9 are added only when an
                    // RCD test step bit is set.
                    case "RCD":  //RCD Messen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        mw_label1.Text = Program.Texte.GetString("test_frm_mw_rcd_iausl_pos_str");
                        mw_label2.Text = Program.Texte.GetString("test_frm_mw_rcd_iausl_neg_str");
                        mw_label3.Text = Program.Texte.GetString("test_frm_mw_rcd_t_ix1_2_str");
                        mw_label4.Text = Program.Texte.GetString("test_frm_mw_rcd_t_ix1_str");
                        // PRUEF_UAB_TIME selects the 2·IΔn caption for row 5; otherwise the 5·IΔn
                        // caption is used.
                        if (MainForm.myDaten.CheckRcdStatus(PRUEF_UAB_TIME) == true) mw_label5.Text = Program.Texte.GetString("test_frm_mw_rcd_t_ix2_str");
                        else mw_label5.Text = Program.Texte.GetString("test_frm_mw_rcd_t_ix5_str");
                        mw_label6.Text = Program.Texte.GetString("test_frm_mw_rcd_u_ber_str");
                        mw_label7.Text = Program.Texte.GetString("test_frm_mw_rcd_taste_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        mw_label3.Visible = true;
                        mw_label4.Visible = true;
                        mw_label5.Visible = true;
                        mw_label6.Visible = true;
                        mw_label7.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        gw_textBox2.Visible = true;
                        gw_textBox3.Visible = true;
                        gw_textBox4.Visible = true;
                        gw_textBox5.Visible = true;
                        gw_textBox6.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        mw_textBox3.Visible = true;
                        mw_textBox4.Visible = true;
                        mw_textBox5.Visible = true;
                        mw_textBox6.Visible = true;
                        mw_textBox7.Visible = true;
                        // Any one of the five step bits adds row 8, with the L switch-off in the
                        // value column and the N switch-off in the limit-label column.
                        if (MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_LN) == true || MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_LN_N_PE) == true || MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_N) == true || MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_N_L) == true || MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_N_PE) == true)
                        {//RCD_FI_TEST_LN RCD_FI_TEST_LN_N_PE RCD_FI_TEST_N RCD_FI_TEST_N_L RCD_FI_TEST_N_PE im Messablauf
                            mw_label8.Text = Program.Texte.GetString("test_frm_mw_rcd_l_off_str");
                            gw_label8.Text = Program.Texte.GetString("test_frm_mw_rcd_n_off_str");
                            // LN or N_PE adds row 9 for PE continuity, as a value only, with no
                            // limit box.
                            if (MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_LN) == true || MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_N_PE) == true)
                            {//RCD_FI_TEST_LN RCD_FI_TEST_N_PE im Messablauf
                                mw_label9.Text = Program.Texte.GetString("test_frm_mw_rcd_pe_durchg_str");
                                mw_label9.Visible = true;
                                mw_textBox9.Visible = true;
                            }
                            mw_label8.Visible = true;
                            mw_textBox8.Visible = true;
                            gw_label8.Visible = true;
                            gw_textBox8.Visible = true;
                            // N or N_L captions row 9 as PE switch-off and adds the probe in the
                            // limit column; when bits from both groups are set, this text replaces
                            // the continuity caption, for example LN plus N shows the PE
                            // switch-off text.
                            if (MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_N) == true || MainForm.myDaten.CheckRcdStatus(RCD_FI_TEST_N_L) == true)
                            {//RCD_FI_TEST_N RCD_FI_TEST_N_L im Messablauf
                                mw_label9.Text = Program.Texte.GetString("test_frm_mw_rcd_pe_off_str");
                                gw_label9.Text = Program.Texte.GetString("test_frm_mw_rcd_sonde_str"); ;
                                mw_label9.Visible = true;
                                gw_label9.Visible = true;
                                mw_textBox9.Visible = true;
                                gw_textBox9.Visible = true;
                            }
                        }
                        break;
                    // Row 1 is the line resistance; the other rows depend on SK1.
                    case "Kabel":  //Kabelmessen
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        mw_label1.Text = Program.Texte.GetString("test_frm_rleitung_str");
                        zeit_label.Visible = true;
                        mw_label1.Visible = true;
                        mw_label2.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        mw_textBox2.Visible = true;
                        maxw_textBox1.Visible = true;
                        // Captions for rows 2 and 3 are set after visibility here; the order does
                        // not matter for the result.
                        mw_label2.Text = Program.Texte.GetString("test_frm_rleitung_l_str");
                        mw_label3.Text = Program.Texte.GetString("test_frm_rleitung_n_str");
                        // SK1 adds a PE resistance row, so six rows with voltage and current in
                        // rows 5 and 6; otherwise five rows with the voltage in row 4 and the line
                        // current in row 5.
                        if (MainForm.myDaten.CheckSklStatus(SK1) == true)
                        {
                            mw_label4.Text = Program.Texte.GetString("test_frm_rleitung_pe_str");
                            mw_label5.Text = Program.Texte.GetString("test_frm_usl_str");
                            mw_label6.Text = Program.Texte.GetString("test_frm_isl_str");
                            mw_label2.Visible = true;
                            mw_label3.Visible = true;
                            mw_label4.Visible = true;
                            mw_label5.Visible = true;
                            mw_label6.Visible = true;
                            mw_textBox2.Visible = true;
                            mw_textBox3.Visible = true;
                            mw_textBox4.Visible = true;
                            mw_textBox5.Visible = true;
                            mw_textBox6.Visible = true;
                        }
                        else
                        {
                            mw_label4.Text = Program.Texte.GetString("test_frm_usl_str");
                            mw_label5.Text = Program.Texte.GetString("test_frm_ileitung_str");
                            mw_label2.Visible = true;
                            mw_label3.Visible = true;
                            mw_label4.Visible = true;
                            mw_label5.Visible = true;
                            mw_textBox2.Visible = true;
                            mw_textBox3.Visible = true;
                            mw_textBox4.Visible = true;
                            mw_textBox5.Visible = true;
                        }
                        break;
                    // Connection tests show a single message instead of the value table, and the
                    // title set from InfoForm above is replaced.
                    case "LNPE":
                    case "Durchg":
                        this.Text = Program.Texte.GetString("test_frm_anschl_tst_str");
                        // During a test run the pass counter is added to the title, for example "
                        // Durchlauf:3" on the third pass.
                        if (MainForm.testlauf) this.Text += " Durchlauf:" + MainForm.testlauf_zaehler.ToString();
                        msg_label.Visible = true;

                        // Once the short-circuit test has passed, the message moves on to the
                        // cold-device plug test.
                        if (MainForm.InfoFrm.kurzschl_test_ok == true) msg_label.Text = Program.Texte.GetString("test_frm_kaltger_stecker_test_str");
                        else
                        {
                            // Otherwise the impedance-test message is built from up to three texts
                            // joined by spaces.
                            msg_label.Text = Program.Texte.GetString("test_frm_impedanz_test_str");
                            // The middle sentence is added only when the short-test setting bit is
                            // set in SystemEinstellung.
                            if (((IniConfig.SystemEinstellung & SE_ZW_KZTEST) == SE_ZW_KZTEST) && (MainForm.InfoFrm.kurzschl_test_ok == false)) msg_label.Text += " " + Program.Texte.GetString("test_frm_impedanz_test_str1");
                            msg_label.Text += " " + Program.Texte.GetString("test_frm_impedanz_test_str2");
                        }

                        break;
                    // Voltage test: same title as the connection tests, and during a test run the
                    // pass counter is also written to the log.
                    case "VerbrSpg":
                        this.Text = Program.Texte.GetString("test_frm_anschl_tst_str");
                        if (MainForm.testlauf) //spg_test  VerbrSpg
                        {
                            this.Text += " Durchlauf:" + MainForm.testlauf_zaehler.ToString();
                            MainForm.Log("Durchlauf:" + MainForm.testlauf_zaehler.ToString());
                        }
                        msg_label.Visible = true;
                        msg_label.Text = Program.Texte.GetString("test_frm_spg_test_str");
                        break;
                    // Shows one row for the L-N voltage; the limit caption is set to an empty
                    // string but made visible.
                    case "SpgPENetz":
                        this.Text = Program.Texte.GetString("test_frm_anschl_tst_str");
                        zeit_label.Text = Program.Texte.GetString("test_frm_zeit_str");
                        gw_label1.Text = "";
                        mw_label1.Text = Program.Texte.GetString("test_frm_u_ln");
                        zeit_label.Visible = true;
                        gw_label1.Visible = true;
                        mw_label1.Visible = true;
                        zeit_textBox.Visible = true;
                        gw_textBox1.Visible = true;
                        mw_textBox1.Visible = true;
                        break;
                    // The automatic mode and unknown identifiers set up no rows.
                    case "Auto":  //Auto-Modus
                    default:
                        break;
                }
                // The limit data is fetched here, but this method does not read myGW afterwards.
                SysGwDat myGW = MainForm.myDaten.GetSysGwDat();

                // The test sequence bits are set only outside automatic mode, so the settings for
                // an automatic run are kept.
                if (MainForm.myDaten.CheckSlStatus(S_MODE) == false)
                {
                    SetTestPruefAblauf(test_kenn);  //Setzen der TestPruefAblauf Kontrollbits  
                }
                // The test loop is started before form_in_aktion is set; TestForm_Deactivate stops
                // it again.
                MainForm.StartPruefSchleife();
                // Set after StartPruefSchleife but before DoEvents and MessungStart, so an
                // Activated event raised while messages are pumped, or during MessungStart, skips
                // the setup block instead of clearing the fields and starting the measurement a
                // second time.
                form_in_aktion = true;
                // Pumps pending window messages so the label and visibility changes above are
                // drawn before the measurement begins.
                Application.DoEvents();
                // Starts the measurement with the same identifier that chose the layout.
                MessungStart(test_kenn);
            }
            // Runs on every activation, including those that skip the setup.
            this.BringToFront();
            // Pumps messages so that bringing the form to the front takes effect at once.
            Application.DoEvents();
        }
        /// <summary>
        /// Stops the test loop when the form loses activation; an interrupted test leaves the loop
        /// running.
        /// </summary>
        private void TestForm_Deactivate(object sender, EventArgs e)
        {
            // GetTestUnterbrochen true means the test was interrupted, and then StopPruefSchleife
            // is not called.
            if (GetTestUnterbrochen() == false)
            {
                MainForm.StopPruefSchleife();
            }
            // Pumps pending window messages so that stopping the loop and the focus change are
            // processed at once.
            Application.DoEvents();
        }
    }
}
