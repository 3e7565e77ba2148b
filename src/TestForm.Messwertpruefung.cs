/*
 * Reads the block for one selected test from the measuring device, shows its values on the test
 * form and decides pass or fail against the limits carried in that block. CheckMessWert runs one
 * step per call. While the device's Normalzustand status bit is set, it requests the block for
 * test_kenn, fills and colours the text boxes, and sets auswertung_ok and messwerte_gelesen. Once
 * that bit clears, it uses these two fields to show the pass/fail panel and record the result, and
 * it may set DialogResult. The clamp current fields i_zange and i_zange_peak, and Horn_On, keep
 * their values between calls and are reset only at the end of a test.
 */
namespace NorvoRio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TestForm : Form
    {
        /// <summary>
        /// Measured-value blocks: the id ReadDaten requests (ST_Ausw_Protokoll, NachKennerConst) and,
        /// as second argument, the acknowledge bit it waits for (Nachrichten_ok, NachKennerOkConst),
        /// the same pairs TestForm.Anzeige clears with ClrNachrOK. The payload lengths are those of the
        /// Daten.Write*MwDat method that parses the reply.
        /// </summary>
        private const byte _UnitID_RSL = (byte)ST_Ausw_Protokoll.sRead_RSL;                     // RSLMwDat, 40 Bytes
        /// <summary>
        /// The unit id and the companion constant of each pair travel together as the second and
        /// third arguments of MainForm.myMessPort.ReadDaten. The companion constant holds a
        /// Nachrichten_ok value, not a byte count, despite its "Laenge" name. PELV and Schweiss
        /// read the same pair, and so do Durchg and VerbrSpg.
        /// </summary>
        private const ulong _MesswertblockLaenge_RSL = (ulong)Nachrichten_ok.nOK_RSL;
        /// <summary>
        /// The insulation block carries separate peak readings and limits for the primary–PE,
        /// secondary–PE and primary–secondary paths. The RIso case chooses among them by the Riso
        /// status bits.
        /// </summary>
        private const byte _UnitID_RIso = (byte)ST_Ausw_Protokoll.sRead_RIso;                   // RIsoMwDat, 76 Bytes
        private const ulong _MesswertblockLaenge_RIso = (ulong)Nachrichten_ok.nOK_RIso;
        /// <summary>
        /// IPE and IABL both request this block. IABL also evaluates its AC and DC components,
        /// while IPE shows only rms, peak and supply voltage.
        /// </summary>
        private const byte _UnitID_IABL = (byte)ST_Ausw_Protokoll.sRead_IABL;                   // IABLMwDat, 56 Bytes (IPE, IABL)
        private const ulong _MesswertblockLaenge_IABL = (ulong)Nachrichten_ok.nOK_IABL;
        private const byte _UnitID_PABL = (byte)ST_Ausw_Protokoll.sRead_PABL;                   // PABLMwDat, 56 Bytes
        private const ulong _MesswertblockLaenge_PABL = (ulong)Nachrichten_ok.nOK_PABL;
        private const byte _UnitID_IBer = (byte)ST_Ausw_Protokoll.sRead_IB;                     // IBMwDat, 56 Bytes
        private const ulong _MesswertblockLaenge_IBer = (ulong)Nachrichten_ok.nOK_IB;
        private const byte _UnitID_AusgIBer = (byte)ST_Ausw_Protokoll.sRead_IBAusg;             // IBAusgMwDat, 56 Bytes
        private const ulong _MesswertblockLaenge_AusgIBer = (ulong)Nachrichten_ok.nOK_IBAusg;
        /// <summary>
        /// The function test block holds the fault current, the L1 voltage and current, and the
        /// active and apparent power, each with a peak value.
        /// </summary>
        private const byte _UnitID_Funkt = (byte)ST_Ausw_Protokoll.sRead_Netzteil;              // FunktMwDat, 92 Bytes
        private const ulong _MesswertblockLaenge_Funkt = (ulong)Nachrichten_ok.nOK_Funktion;
        private const byte _UnitID_PELV = (byte)ST_Ausw_Protokoll.sRead_RPE;                    // PelvMwDat, 40 Bytes (PELV, Schweiss)
        private const ulong _MesswertblockLaenge_PELV = (ulong)Nachrichten_ok.nOK_Pelv;
        private const byte _UnitID_RCD = (byte)ST_Ausw_Protokoll.sRead_RCD;                     // RCDMwDat, 75 Bytes
        private const ulong _MesswertblockLaenge_RCD = (ulong)Nachrichten_ok.nOK_RCD;
        private const byte _UnitID_Kabel = (byte)ST_Ausw_Protokoll.sRead_Kabel;                 // KabelMwDat, 53 Bytes
        private const ulong _MesswertblockLaenge_Kabel = (ulong)Nachrichten_ok.nOK_Kabel;
        /// <summary>
        /// VerbrSpg judges the voltage and Durchg judges the resistance from this same block, so
        /// changing this pair affects both tests.
        /// </summary>
        private const byte _UnitID_Durchg = (byte)ST_Ausw_Protokoll.sRead_Durchgang;            // DurchGangMwDat, 28 Bytes (Durchg, VerbrSpg)
        private const ulong _MesswertblockLaenge_Durchg = (ulong)Nachrichten_ok.nOK_DurchGang;
        private const byte _UnitID_LNPE = (byte)ST_Ausw_Protokoll.sRead_ShortLN_PE;             // ShortLN_PEMwDat, 28 Bytes
        private const ulong _MesswertblockLaenge_LNPE = (ulong)Nachrichten_ok.nOK_ShortLN_PE;
        private const byte _UnitID_SpgPENetz = (byte)ST_Ausw_Protokoll.sRead_CtrMess;           // Ctr_Mess_MwDat, 40 Bytes
        private const ulong _MesswertblockLaenge_SpgPENetz = (ulong)Nachrichten_ok.nOK_CtrMess;

        /// <summary>
        /// Readings at or above these values get the over-range prefix. The cable is measured over
        /// the RSL path, so its end of range is that of RSL (RSLConst.GW_RSL_MAX, 30 Ω).
        /// </summary>
        private const float _MW_MAX_WERT_kabel_rleitung = RSLConst.GW_RSL_MAX;
        /// <summary>
        /// All four cable resistance fields share one over-range value. Changing
        /// RSLConst.GW_RSL_MAX therefore moves the point at which the loop, L, N and PE readings
        /// get the "&gt;" prefix.
        /// </summary>
        private const float _MW_MAX_WERT_kabel_r_l = RSLConst.GW_RSL_MAX;
        private const float _MW_MAX_WERT_kabel_r_n = RSLConst.GW_RSL_MAX;
        private const float _MW_MAX_WERT_kabel_r_pe = RSLConst.GW_RSL_MAX;
        /// <summary>
        /// Prepended to a reading at or above the end of its range, for example "&gt;30.000 Ω" for
        /// a cable loop reading of 30 Ω or more.
        /// </summary>
        private const string _GreatherThanString = ">";
        /// <summary>
        /// Prepended to the hysteresis floor tmp_float_peak when a current reading lies below it.
        /// The floor is then shown in place of the reading.
        /// </summary>
        private const string _LessThanString = "<";

        /// <summary>
        /// Continuity limits in the units of DurchGangMwDat: mw_durchg_r in kΩ (InfoForm treats
        /// r &lt; 0.01 as a short and r &gt;= 100 as no load), mw_durchg_u in V (PelvConst.GW_UPEAK).
        /// </summary>
        private const float _GW_DURCHG_SL_MIN = 0.01f;
        /// <summary>
        /// VerbrSpg passes only when mw_durchg_u is strictly below this value. A reading exactly
        /// equal to GW_UPEAK fails.
        /// </summary>
        private const float _GW_DURCHG_SPANN_MAX = PelvConst.GW_UPEAK;
        /// <summary>
        /// Setting bit "short test" (ConstGerEinstellung.SYS_SHORT_TEST_ON): only then the
        /// continuity resistance is judged against _GW_DURCHG_SL_MIN.
        /// </summary>
        private const ulong P_ON_DURCHG_VERBR_GRENZWERT = ConstGerEinstellung.SYS_SHORT_TEST_ON;

        /// <summary>
        /// Width of the pass/fail panel placed at x = 500 on the 640 px screen.
        /// </summary>
        private const int Pass_Fail_Anzeige_Breite = 140;

        /// <summary>
        /// kabel_status values (KabelConst.KABEL_*).
        /// </summary>
        private struct KABEL
        {
            /// <summary>
            /// The Kabel case compares kabel_status against this value only for the three country
            /// codes listed there. A match shows the reversed-polarity text and fails the test.
            /// </summary>
            public const byte K_VERPOLT = KabelConst.KABEL_VERPOLT;
        }

        /// <summary>
        /// Advances the test named by test_kenn by one step. While the device reports
        /// Normalzustand, the method reads and displays that test's block. Afterwards it shows the
        /// verdict, unless the test was aborted or interrupted. The verdict from the last
        /// successful read, kept in auswertung_ok, decides the final result. A failed read leaves
        /// the previous screen and verdict in place. Any test_kenn that no case matches sets
        /// auswertung_ok to false.
        /// </summary>
        public void CheckMessWert(string test_kenn)
        {
            // tmp_float is reused for several things: first the firmware version, then the largest
            // RCD trip time or the type S time limit, then the per-conductor cable limit. Its
            // value is only meaningful right after it is assigned.
            float tmp_float, tmp_float_peak;
            string zs, zs_peak, mw_format;

            // Only anz_leiter from this device data is used, and only by the Kabel case to split
            // the loop limit per conductor.
            GeraeteDat tmp = MainForm.myDaten.GetGeraeteDat();

            // Both branches set tmp_float_peak to 0.0 whatever the firmware version. With a floor
            // of 0.0, the "<" hysteresis display below takes over only for readings below zero.
            tmp_float = MainForm.ReadFirmwareVersion();
            if (tmp_float < 2.0F) tmp_float_peak = 0.0F;
            else tmp_float_peak = 0.0F;

            // The elapsed test time is refreshed on every call, including the final call that
            // shows the verdict.
            zeit_textBox.Text = AusgabeIstTestzeit(MainForm.myDaten.GetIstTestzeit());
            // Processes pending window messages so that the time text repaints before the device
            // read and evaluation below run.
            Application.DoEvents();

            // While Normalzustand is set, the switch below reads live values. When the bit has
            // cleared, the else branch shows the end result from the verdict of the last read.
            if (MainForm.myDaten.CheckSysStatus(MainForm.Normalzustand))
            {
                // Each case requests its block and only touches the screen when ReadDaten returns
                // true. When the read fails, auswertung_ok and messwerte_gelesen keep their values
                // from earlier calls.
                switch (test_kenn)
                {
                    case "RSL":
                        // Protective conductor resistance: shows the live and peak resistance with
                        // its limit, and also the lead length, test voltage and test current.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_RSL, _MesswertblockLaenge_RSL))
                        {
                            RSLMwDat rsl_mw_dat = MainForm.myDaten.GetRSLMwDat();
                            // Cleared before evaluation, so the test passes only if the peak
                            // condition below holds on this read.
                            auswertung_ok = false;

                            // bei RCD- und SKL(EL)-Kombigerät
                            if ((((MainForm.myDaten.GetGerPruefAblauf() & MainForm.P_SL_RCD) == MainForm.P_SL_RCD) ||
                                 ((MainForm.myDaten.GetGerPruefAblauf() & MainForm.P_SL_SKL) == MainForm.P_SL_SKL) ||
                                 ((MainForm.myDaten.GetGerPruefAblauf() & MainForm.P_SL_RCD_NAMUR) == MainForm.P_SL_RCD_NAMUR)) &&
                                MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Test_on))
                            {
                                // On combination devices whose test sequence includes an RCD or
                                // SKL step, this warns while the RCD test bit is still active.
                                // Each of the three sequence masks is tested with (value & mask)
                                // == mask, so all bits of that mask must be set.
                                msg_label.Text = Program.Texte.GetString("test_frm_rcd_off_str");
                                msg_label.Visible = true;
                                msg_label.BringToFront();
                            }
                            else
                                msg_label.Visible = false;
                            // 30.0 matches the RSL end of range GW_RSL_MAX. For example, a reading
                            // of 31.2 is shown as ">31.200 Ω".
                            if (rsl_mw_dat.mw_rsl >= 30.0F)
                                zs = _GreatherThanString;
                            else
                                zs = "";
                            if (rsl_mw_dat.mw_rsl_peak >= 30.0F)
                                zs_peak = _GreatherThanString;
                            else
                                zs_peak = "";
                            // "#0.000" always gives three decimals and at least one integer digit,
                            // for example 0.3 becomes "0.300 Ω".
                            gw_textBox1.Text = rsl_mw_dat.gw_rsl.ToString("#0.000") + " Ω";
                            mw_textBox1.Text = zs + rsl_mw_dat.mw_rsl.ToString("#0.000") + " Ω";
                            maxw_textBox1.Text = zs_peak + rsl_mw_dat.mw_rsl_peak.ToString("#0.000") + " Ω";
                            mw_textBox2.Text = rsl_mw_dat.mw_rsl_leit_laenge.ToString("#0.0 m");
                            mw_textBox3.Text = rsl_mw_dat.mw_usl.ToString("#0.000 V");
                            mw_textBox4.Text = rsl_mw_dat.mw_isl.ToString("#0.000 A");
                            // For resistance, lower is better: a reading equal to the limit is
                            // still lime.
                            if (rsl_mw_dat.mw_rsl <= rsl_mw_dat.gw_rsl)
                                mw_textBox1.BackColor = Color.Lime;
                            else
                                mw_textBox1.BackColor = Color.Red;
                            if (rsl_mw_dat.mw_rsl_peak <= rsl_mw_dat.gw_rsl)
                                maxw_textBox1.BackColor = Color.Lime;
                            else
                                maxw_textBox1.BackColor = Color.Red;
                            // The verdict uses only the peak, not the live value. It also needs at
                            // least one measuring point. For example, a peak of 0.25 Ω against a
                            // limit of 0.3 Ω with anz_mess_stellen 0 still fails.
                            if ((rsl_mw_dat.mw_rsl_peak <= rsl_mw_dat.gw_rsl) && (rsl_mw_dat.anz_mess_stellen > 0))
                                auswertung_ok = true;
                            // With the NAMUR setting, the number of measuring points is shown, and
                            // the horn sounds once for each point taken.
                            if (MainForm.myDaten.CheckSysEinstellung(MainForm.P_ON_NAMUR_FUNKTION))
                            {
                                mw_textBox5.Text = rsl_mw_dat.anz_mess_stellen.ToString("#0");   // Anzahl der Messpunkte bei NAMUR-Funktion
                                // While the Wiederholung status is set, the horn sounds once,
                                // guarded by Horn_On. It gets false as its second argument on pass
                                // and true on fail. While that status is clear, Horn_On is cleared
                                // only once the live reading reaches 30 Ω, which re-arms the horn
                                // for the next point.
                                if (MainForm.myDaten.CheckSysStatus(MainForm.Wiederholung))
                                {
                                    if (!Horn_On)
                                    {
                                        if (auswertung_ok)
                                            MainForm.myHorn.HornErrOn(500, false);
                                        else
                                            MainForm.myHorn.HornErrOn(500, true);
                                        // Keeps the horn from sounding again on later calls until
                                        // Horn_On is cleared below.
                                        Horn_On = true;
                                    }
                                }
                                else if (rsl_mw_dat.mw_rsl >= 30.0F)
                                    Horn_On = false;
                            }
                            // Tells the end-of-test branch that at least one block was read.
                            // Without this, an automatic run ends with Abort.
                            messwerte_gelesen = true;
                        }
                        break;

                    case "RIso":
                        // Insulation resistance: above 100 MΩ the reading is marked as over range.
                        // The limit and the peak come from whichever measuring path the Riso
                        // status selects.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_RIso, _MesswertblockLaenge_RIso))
                        {
                            // Both start at 0.0. If no Riso status bit matches, they stay 0.0, and
                            // the comparisons below then pass any reading that is not negative.
                            float tmp_wert_mw = 0.0F;
                            float tmp_wert_gw = 0.0F;
                            RIsoMwDat riso_mw_dat = MainForm.myDaten.GetRIsoMwDat();

                            auswertung_ok = false;
                            // 100 MΩ is the top of the insulation display. For example, 250.0 is
                            // shown as ">250.0 MΩ".
                            if (riso_mw_dat.mw_riso >= 100.0F)
                                zs = _GreatherThanString;
                            else
                                zs = "";
                            // "##0.0#" gives one or two decimals, for example 1.5 becomes "1.5 MΩ"
                            // and 1.25 becomes "1.25 MΩ".
                            mw_textBox1.Text = zs + riso_mw_dat.mw_riso.ToString("##0.0#") + " MΩ";
                            // The bits are tried in order: Pp_Pe_m, Ps_Pe_m, Pp_Ps_m, Ps_In. The
                            // first match picks the peak shown. If none is set, maxw_textBox1
                            // keeps its earlier text.
                            if (MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Pp_Pe_m))
                            {
                                if (riso_mw_dat.mw_riso_peak_prim_pe >= 100.0F)
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + riso_mw_dat.mw_riso_peak_prim_pe.ToString("##0.0#") + " MΩ";
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Ps_Pe_m))
                            {
                                if (riso_mw_dat.mw_riso_peak_sek_pe >= 100.0F)
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + riso_mw_dat.mw_riso_peak_sek_pe.ToString("##0.0#") + " MΩ";
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Pp_Ps_m))
                            {
                                if (riso_mw_dat.mw_riso_peak_prim_sek >= 100.0F)
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + riso_mw_dat.mw_riso_peak_prim_sek.ToString("##0.0#") + " MΩ";
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Ps_In))
                            {
                                // The Ps_In path has no peak of its own and shows the secondary–PE
                                // peak.
                                if (riso_mw_dat.mw_riso_peak_sek_pe >= 100.0F)
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + riso_mw_dat.mw_riso_peak_sek_pe.ToString("##0.0#") + " MΩ";
                            }
                            // Test voltage and current are shown without limits, and they take no
                            // part in the verdict.
                            mw_textBox2.Text = riso_mw_dat.mw_uiso.ToString("##0 VDC");
                            mw_textBox3.Text = riso_mw_dat.mw_iiso.ToString("#0.000 mA");
                            // The limit is chosen the same way as the peak above, with Ps_In
                            // grouped with Ps_Pe_m. This keeps the peak and the limit it is
                            // compared against from the same path.
                            if (MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Pp_Pe_m))
                            {
                                tmp_wert_gw = riso_mw_dat.gw_riso_prim_pe;
                                tmp_wert_mw = riso_mw_dat.mw_riso_peak_prim_pe;
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Ps_Pe_m) || MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Ps_In))
                            {
                                tmp_wert_gw = riso_mw_dat.gw_riso_sek_pe;
                                tmp_wert_mw = riso_mw_dat.mw_riso_peak_sek_pe;
                            }
                            else if (MainForm.myDaten.CheckRisoStatus(MainForm.Riso_Pp_Ps_m))
                            {
                                tmp_wert_gw = riso_mw_dat.gw_riso_prim_sek;
                                tmp_wert_mw = riso_mw_dat.mw_riso_peak_prim_sek;
                            }
                            gw_textBox1.Text = tmp_wert_gw.ToString("##0.0#") + " MΩ";
                            // For insulation, higher is better: a reading at or above the limit is
                            // lime. For example, 2.0 MΩ against a 1.0 MΩ limit passes.
                            if (riso_mw_dat.mw_riso >= tmp_wert_gw)
                                mw_textBox1.BackColor = Color.Lime;
                            else
                                mw_textBox1.BackColor = Color.Red;
                            if (tmp_wert_mw >= tmp_wert_gw)
                                maxw_textBox1.BackColor = Color.Lime;
                            else
                                maxw_textBox1.BackColor = Color.Red;
                            // Both the live value and the selected peak must reach the limit.
                            if ((tmp_wert_mw >= tmp_wert_gw) && (riso_mw_dat.mw_riso >= tmp_wert_gw))
                                auswertung_ok = true;
                            messwerte_gelesen = true;
                        }
                        break;
                    case "IPE":
                        // Protective conductor current uses the IABL block, and only the rms
                        // value, its peak and the supply voltage are evaluated.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_IABL, _MesswertblockLaenge_IABL))
                        {
                            IABLMwDat iabl_mw_dat = MainForm.myDaten.GetIABLMwDat();
                            auswertung_ok = false;
                            // Any bit of this sequence mask being set is enough here, unlike the
                            // (value & mask) == mask tests in the RSL case.
                            if ((MainForm.myDaten.GetGerPruefAblauf() & MainForm.P_SL3_IABL_IFEHLER_UVERS) > 0)
                            {
                                // bei iAbl+iFehler/Uvers
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Test_on))
                                {
                                    msg_label.Text = Program.Texte.GetString("test_frm_rcd_off_str");
                                    msg_label.Visible = true;
                                    msg_label.BringToFront();
                                }
                                else
                                    msg_label.Visible = false;
                            }
                            gw_textBox1.Text = iabl_mw_dat.gw_iabl_rms.ToString("#0.000 mA");
                            // With a clamp meter, the current entered by hand (i_zange) replaces
                            // the device value, and i_zange_peak keeps the highest entry across
                            // calls. For example, entries of 0.4 then 0.3 leave a peak of 0.4.
                            // Writing the result back with SetIABLMwDat lets later readers of the
                            // block see the clamp values.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                            {
                                if (i_zange > i_zange_peak)
                                    i_zange_peak = i_zange;
                                iabl_mw_dat.mw_iabl_rms = i_zange;
                                iabl_mw_dat.mw_iabl_rms_peak = i_zange_peak;
                                MainForm.myDaten.SetIABLMwDat(iabl_mw_dat);
                            }
                            // With HYSTERESE set, a reading below the floor tmp_float_peak is
                            // shown as "<" followed by the floor instead of its own value.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (iabl_mw_dat.mw_iabl_rms < tmp_float_peak))
                            {
                                zs = _LessThanString;
                                mw_textBox1.Text = zs + tmp_float_peak.ToString("#0.000 mA");
                            }
                            else
                            {
                                // The 25 mA over-range prefix applies only to device readings.
                                // Clamp values are shown without it.
                                if ((iabl_mw_dat.mw_iabl_rms >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox1.Text = zs + iabl_mw_dat.mw_iabl_rms.ToString("#0.000 mA");
                            }
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (iabl_mw_dat.mw_iabl_rms_peak < tmp_float_peak))
                            {
                                zs_peak = _LessThanString;
                                maxw_textBox1.Text = zs_peak + tmp_float_peak.ToString("#0.000 mA");
                            }
                            else
                            {
                                if ((iabl_mw_dat.mw_iabl_rms_peak >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + iabl_mw_dat.mw_iabl_rms_peak.ToString("#0.000 mA");
                            }
                            mw_textBox2.Text = iabl_mw_dat.mw_uvers.ToString("##0.0 V");
                            // A supply-voltage error fails the test whatever the currents are. The
                            // peak is also replaced by the live value and stored, so the stored
                            // block carries no peak from the faulty phase.
                            if (MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Error) || MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Limit))
                            {
                                auswertung_ok = false;
                                mw_textBox2.Text = mw_textBox1.Text;
                                iabl_mw_dat.mw_iabl_rms_peak = iabl_mw_dat.mw_iabl_rms;
                                MainForm.myDaten.SetIABLMwDat(iabl_mw_dat);
                            }
                            else
                            {
                                // Pass needs both the live and the peak rms current at or below
                                // the limit. Without a clamp, both must also be at or below 25 mA.
                                // For example, 0.8 mA against a 3.5 mA limit passes.
                                if ((iabl_mw_dat.mw_iabl_rms <= iabl_mw_dat.gw_iabl_rms) &&
                                    (iabl_mw_dat.mw_iabl_rms_peak <= iabl_mw_dat.gw_iabl_rms) &&
                                    ((iabl_mw_dat.mw_iabl_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((iabl_mw_dat.mw_iabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                    auswertung_ok = true;
                            }
                            // These colours use the same conditions as the verdict, but apply them
                            // to each value on its own.
                            if ((iabl_mw_dat.mw_iabl_rms <= iabl_mw_dat.gw_iabl_rms) && ((iabl_mw_dat.mw_iabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                mw_textBox1.BackColor = Color.Lime;
                            else
                                mw_textBox1.BackColor = Color.Red;
                            if ((iabl_mw_dat.mw_iabl_rms_peak <= iabl_mw_dat.gw_iabl_rms) && ((iabl_mw_dat.mw_iabl_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                maxw_textBox1.BackColor = Color.Lime;
                            else
                                maxw_textBox1.BackColor = Color.Red;
                            // Unless a DC± measurement is running, the polarity button shows "N-L"
                            // for DC_minus and "L-N" otherwise. Refresh repaints it at once rather
                            // than on the next paint cycle.
                            if (!MainForm.myDaten.CheckMessStatus(MainForm.DC_PLUS_MINUS))
                            {
                                if (MainForm.myDaten.CheckSlStatus(MainForm.DC_minus))
                                    gradientFilledButton_polarity.Text = "N-L";
                                else
                                    gradientFilledButton_polarity.Text = "L-N";
                                gradientFilledButton_polarity.Refresh();
                            }
                            messwerte_gelesen = true;
                        }
                        break;
                    case "IABL":
                        // Leakage current: like IPE, but the AC and DC components are shown and
                        // checked against their own limits gw_iabl_ac and gw_iabl_dc.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_IABL, _MesswertblockLaenge_IABL))
                        {
                            IABLMwDat iabl_mw_dat = MainForm.myDaten.GetIABLMwDat();
                            auswertung_ok = false;
                            // The RCD warning appears only when the test sequence contains the
                            // iAbl with fault current or supply voltage step.
                            if ((MainForm.myDaten.GetGerPruefAblauf() & MainForm.P_SL3_IABL_IFEHLER_UVERS) > 0)
                            {
                                // bei iAbl+iFehler/Uvers
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Test_on))
                                {
                                    msg_label.Text = Program.Texte.GetString("test_frm_rcd_off_str");
                                    msg_label.Visible = true;
                                    msg_label.BringToFront();
                                }
                                else
                                {
                                    msg_label.Visible = false;
                                }
                            }
                            gw_textBox1.Text = iabl_mw_dat.gw_iabl_rms.ToString("#0.000 mA");
                            if (MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                            {
                                if (i_zange > i_zange_peak)
                                    i_zange_peak = i_zange;
                                iabl_mw_dat.mw_iabl_rms = i_zange;
                                iabl_mw_dat.mw_iabl_rms_peak = i_zange_peak;
                                MainForm.myDaten.SetIABLMwDat(iabl_mw_dat);
                            }
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (iabl_mw_dat.mw_iabl_rms < tmp_float_peak))
                            {
                                zs = _LessThanString;
                                mw_textBox1.Text = zs + tmp_float_peak.ToString("#0.000 mA");
                            }
                            else
                            {
                                if ((iabl_mw_dat.mw_iabl_rms >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox1.Text = zs + iabl_mw_dat.mw_iabl_rms.ToString("#0.000 mA");
                                // zs is set again for each component, so each field gets its own
                                // over-range marker.
                                if ((iabl_mw_dat.mw_iabl_ac >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox2.Text = zs + iabl_mw_dat.mw_iabl_ac.ToString("#0.000 mA");
                                if ((iabl_mw_dat.mw_iabl_dc >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox3.Text = zs + iabl_mw_dat.mw_iabl_dc.ToString("#0.000 mA");
                            }
                            // The hysteresis path writes the floor into mw_textBox4. That box is
                            // overwritten with the supply voltage a few lines later, on every
                            // successful read.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (iabl_mw_dat.mw_iabl_rms_peak < tmp_float_peak))
                            {
                                zs_peak = _LessThanString;
                                mw_textBox4.Text = zs_peak + tmp_float_peak.ToString("#0.000 mA");
                            }
                            else
                            {
                                if ((iabl_mw_dat.mw_iabl_rms_peak >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + iabl_mw_dat.mw_iabl_rms_peak.ToString("#0.000 mA");
                            }
                            mw_textBox4.Text = iabl_mw_dat.mw_uvers.ToString("##0.0 V");
                            // As in IPE, a supply-voltage error forces a fail and the stored peak
                            // is set to the live rms value.
                            if (MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Error) || MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Limit))
                            {
                                auswertung_ok = false;
                                maxw_textBox1.Text = mw_textBox1.Text;
                                iabl_mw_dat.mw_iabl_rms_peak = iabl_mw_dat.mw_iabl_rms;
                                MainForm.myDaten.SetIABLMwDat(iabl_mw_dat);
                            }
                            else
                            {
                                // All four values (rms, AC, DC and peak) must meet their own
                                // limits. Each must also stay within 25 mA unless the clamp is in
                                // use.
                                if ((iabl_mw_dat.mw_iabl_rms <= iabl_mw_dat.gw_iabl_rms) &&
                                    (iabl_mw_dat.mw_iabl_ac <= iabl_mw_dat.gw_iabl_ac) &&
                                    (iabl_mw_dat.mw_iabl_dc <= iabl_mw_dat.gw_iabl_dc) &&
                                    (iabl_mw_dat.mw_iabl_rms_peak <= iabl_mw_dat.gw_iabl_rms) &&
                                    ((iabl_mw_dat.mw_iabl_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((iabl_mw_dat.mw_iabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((iabl_mw_dat.mw_iabl_ac <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((iabl_mw_dat.mw_iabl_dc <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                    auswertung_ok = true;
                            }
                            if ((iabl_mw_dat.mw_iabl_rms <= iabl_mw_dat.gw_iabl_rms) && ((iabl_mw_dat.mw_iabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                mw_textBox1.BackColor = Color.Lime;
                            else
                                mw_textBox1.BackColor = Color.Red;
                            // Each component is coloured against its own limit, so one red
                            // component is enough to fail the verdict above.
                            if ((iabl_mw_dat.mw_iabl_ac <= iabl_mw_dat.gw_iabl_ac) && ((iabl_mw_dat.mw_iabl_ac <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                mw_textBox2.BackColor = Color.Lime;
                            else
                                mw_textBox2.BackColor = Color.Red;
                            if ((iabl_mw_dat.mw_iabl_dc <= iabl_mw_dat.gw_iabl_dc) && ((iabl_mw_dat.mw_iabl_dc <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                mw_textBox3.BackColor = Color.Lime;
                            else
                                mw_textBox3.BackColor = Color.Red;
                            if ((iabl_mw_dat.mw_iabl_rms_peak <= iabl_mw_dat.gw_iabl_rms) && ((iabl_mw_dat.mw_iabl_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                maxw_textBox1.BackColor = Color.Lime;
                            else
                                maxw_textBox1.BackColor = Color.Red;
                            if (!MainForm.myDaten.CheckMessStatus(MainForm.DC_PLUS_MINUS))
                            {
                                if (MainForm.myDaten.CheckSlStatus(MainForm.DC_minus))
                                    gradientFilledButton_polarity.Text = "N-L";
                                else
                                    gradientFilledButton_polarity.Text = "L-N";
                                gradientFilledButton_polarity.Refresh();
                            }
                            messwerte_gelesen = true;
                        }
                        break;

                    case "PABL":
                        // Leakage current by the PABL block: the shape is like IABL, but without
                        // the RCD warning and without the hysteresis display.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_PABL, _MesswertblockLaenge_PABL))
                        {
                            PABLMwDat pabl_mw_dat = MainForm.myDaten.GetPABLMwDat();

                            auswertung_ok = false;
                            gw_textBox1.Text = pabl_mw_dat.gw_pabl_rms.ToString("#0.000 mA");
                            // Clamp values replace only rms and its peak. The AC and DC components
                            // stay as the device reported them.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                            {
                                if (i_zange > i_zange_peak)
                                    i_zange_peak = i_zange;
                                pabl_mw_dat.mw_pabl_rms = i_zange;
                                pabl_mw_dat.mw_pabl_rms_peak = i_zange_peak;
                                MainForm.myDaten.SetPABLMwDat(pabl_mw_dat);
                            }
                            // The rms reading alone decides zs. The same prefix is then put on the
                            // AC and DC fields as well, so an rms of 26 mA marks all three with
                            // ">".
                            if ((pabl_mw_dat.mw_pabl_rms >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                zs = _GreatherThanString;
                            else
                                zs = "";
                            if ((pabl_mw_dat.mw_pabl_rms_peak >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                zs_peak = _GreatherThanString;
                            else
                                zs_peak = "";
                            mw_textBox1.Text = zs + pabl_mw_dat.mw_pabl_rms.ToString("#0.000 mA");
                            mw_textBox2.Text = zs + pabl_mw_dat.mw_pabl_ac.ToString("#0.000 mA");
                            mw_textBox3.Text = zs + pabl_mw_dat.mw_pabl_dc.ToString("#0.000 mA");
                            maxw_textBox1.Text = zs_peak + pabl_mw_dat.mw_pabl_rms_peak.ToString("#0.000 mA");
                            mw_textBox4.Text = pabl_mw_dat.mw_uvers.ToString("##0.0 V");
                            // A supply-voltage error fails the test and collapses the stored peak
                            // to the live rms value, as in the other current tests.
                            if (MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Error) || MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Limit))
                            {
                                auswertung_ok = false;
                                maxw_textBox1.Text = mw_textBox1.Text;
                                pabl_mw_dat.mw_pabl_rms_peak = pabl_mw_dat.mw_pabl_rms;
                                MainForm.myDaten.SetPABLMwDat(pabl_mw_dat);
                            }
                            else
                            {
                                // Every component must meet its own limit, and outside clamp mode
                                // every value must be at most 25 mA.
                                if ((pabl_mw_dat.mw_pabl_rms <= pabl_mw_dat.gw_pabl_rms) &&
                                    (pabl_mw_dat.mw_pabl_ac <= pabl_mw_dat.gw_pabl_ac) &&
                                    (pabl_mw_dat.mw_pabl_dc <= pabl_mw_dat.gw_pabl_dc) &&
                                    (pabl_mw_dat.mw_pabl_rms_peak <= pabl_mw_dat.gw_pabl_rms) &&
                                    ((pabl_mw_dat.mw_pabl_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((pabl_mw_dat.mw_pabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((pabl_mw_dat.mw_pabl_ac <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((pabl_mw_dat.mw_pabl_dc <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                    auswertung_ok = true;
                            }
                            if ((pabl_mw_dat.mw_pabl_rms <= pabl_mw_dat.gw_pabl_rms) && ((pabl_mw_dat.mw_pabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                mw_textBox1.BackColor = Color.Lime;
                            else
                                mw_textBox1.BackColor = Color.Red;
                            // The 25 mA part of the AC and DC colour tests looks at the rms value,
                            // matching how the prefixes above were chosen.
                            if ((pabl_mw_dat.mw_pabl_ac <= pabl_mw_dat.gw_pabl_ac) && ((pabl_mw_dat.mw_pabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                mw_textBox2.BackColor = Color.Lime;
                            else
                                mw_textBox2.BackColor = Color.Red;
                            if ((pabl_mw_dat.mw_pabl_dc <= pabl_mw_dat.gw_pabl_dc) && ((pabl_mw_dat.mw_pabl_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                mw_textBox3.BackColor = Color.Lime;
                            else
                                mw_textBox3.BackColor = Color.Red;
                            if ((pabl_mw_dat.mw_pabl_rms_peak <= pabl_mw_dat.gw_pabl_rms) && ((pabl_mw_dat.mw_pabl_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                maxw_textBox1.BackColor = Color.Lime;
                            else
                                maxw_textBox1.BackColor = Color.Red;
                            if (!MainForm.myDaten.CheckMessStatus(MainForm.DC_PLUS_MINUS))
                            {
                                if (MainForm.myDaten.CheckSlStatus(MainForm.DC_minus))
                                    gradientFilledButton_polarity.Text = "N-L";
                                else
                                    gradientFilledButton_polarity.Text = "L-N";
                                gradientFilledButton_polarity.Refresh();
                            }
                            messwerte_gelesen = true;
                        }
                        break;

                    case "IBer":
                        // Contact current on the device side: the same evaluation as IABL, but on
                        // the IB block, with a number format that depends on the limit.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_IBer, _MesswertblockLaenge_IBer))
                        {
                            IBMwDat ib_mw_dat = MainForm.myDaten.GetIBMwDat();
                            auswertung_ok = false;
                            if ((MainForm.myDaten.GetGerPruefAblauf() & MainForm.P_SL3_IABL_IFEHLER_UVERS) > 0)
                            {
                                // bei iAbl+iFehler/Uvers
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Test_on))
                                {
                                    msg_label.Text = Program.Texte.GetString("test_frm_rcd_off_str");
                                    msg_label.Visible = true;
                                    msg_label.BringToFront();
                                }
                                else
                                {
                                    msg_label.Visible = false;
                                }
                            }
                            // Limits of 10 mA and more get two decimals, smaller ones get three.
                            // For example, 10.0 becomes "10.00 mA" and 3.5 becomes "3.500 mA". The
                            // same format is used for all current values of this test.
                            if (ib_mw_dat.gw_ib_rms >= 10.0)
                                mw_format = "#0.00 mA";
                            else
                                mw_format = "#0.000 mA";
                            gw_textBox1.Text = ib_mw_dat.gw_ib_rms.ToString(mw_format);
                            // A clamp reading replaces the rms current and its peak, and the
                            // updated block is stored with SetIBMwDat.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                            {
                                if (i_zange > i_zange_peak)
                                    i_zange_peak = i_zange;
                                ib_mw_dat.mw_ib_rms = i_zange;
                                ib_mw_dat.mw_ib_rms_peak = i_zange_peak;
                                MainForm.myDaten.SetIBMwDat(ib_mw_dat);
                            }
                            // Below the hysteresis floor, only the rms field is replaced by
                            // "<floor". The AC and DC fields keep their earlier text on that call.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (ib_mw_dat.mw_ib_rms < tmp_float_peak))
                            {
                                zs = _LessThanString;
                                mw_textBox1.Text = zs + tmp_float_peak.ToString(mw_format);
                            }
                            else
                            {
                                if ((ib_mw_dat.mw_ib_rms >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox1.Text = zs + ib_mw_dat.mw_ib_rms.ToString(mw_format);
                                if ((ib_mw_dat.mw_ib_ac >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox2.Text = zs + ib_mw_dat.mw_ib_ac.ToString(mw_format);
                                if ((ib_mw_dat.mw_ib_dc >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox3.Text = zs + ib_mw_dat.mw_ib_dc.ToString(mw_format);
                            }
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (ib_mw_dat.mw_ib_rms_peak < tmp_float_peak))
                            {
                                zs_peak = _LessThanString;
                                maxw_textBox1.Text = zs_peak + tmp_float_peak.ToString(mw_format);
                            }
                            else
                            {
                                if ((ib_mw_dat.mw_ib_rms_peak >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + ib_mw_dat.mw_ib_rms_peak.ToString(mw_format);
                            }
                            mw_textBox4.Text = ib_mw_dat.mw_uvers.ToString("##0.0 V");
                            // A supply-voltage error fails the test, and the peak shown and stored
                            // becomes the live rms value.
                            if (MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Error) || MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Limit))
                            {
                                auswertung_ok = false;
                                maxw_textBox1.Text = mw_textBox1.Text;
                                ib_mw_dat.mw_ib_rms_peak = ib_mw_dat.mw_ib_rms;
                                MainForm.myDaten.SetIBMwDat(ib_mw_dat);
                            }
                            else
                            {
                                // The pass rule is the same as in IABL, applied to the IB fields.
                                if ((ib_mw_dat.mw_ib_rms <= ib_mw_dat.gw_ib_rms) &&
                                    (ib_mw_dat.mw_ib_ac <= ib_mw_dat.gw_ib_ac) &&
                                    (ib_mw_dat.mw_ib_dc <= ib_mw_dat.gw_ib_dc) &&
                                    (ib_mw_dat.mw_ib_rms_peak <= ib_mw_dat.gw_ib_rms) &&
                                    ((ib_mw_dat.mw_ib_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((ib_mw_dat.mw_ib_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((ib_mw_dat.mw_ib_ac <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((ib_mw_dat.mw_ib_dc <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                    auswertung_ok = true;
                            }
                            // Each field's colour repeats its part of the pass rule. The verdict
                            // is computed separately, so the colours and the verdict only agree
                            // because the conditions are the same.
                            if ((ib_mw_dat.mw_ib_rms <= ib_mw_dat.gw_ib_rms) && ((ib_mw_dat.mw_ib_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                mw_textBox1.BackColor = Color.Lime;
                            }
                            else
                            {
                                mw_textBox1.BackColor = Color.Red;
                            }
                            if ((ib_mw_dat.mw_ib_ac <= ib_mw_dat.gw_ib_ac) && ((ib_mw_dat.mw_ib_ac <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                mw_textBox2.BackColor = Color.Lime;
                            }
                            else
                            {
                                mw_textBox2.BackColor = Color.Red;
                            }
                            if ((ib_mw_dat.mw_ib_dc <= ib_mw_dat.gw_ib_dc) && ((ib_mw_dat.mw_ib_dc <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                mw_textBox3.BackColor = Color.Lime;
                            }
                            else
                            {
                                mw_textBox3.BackColor = Color.Red;
                            }
                            if ((ib_mw_dat.mw_ib_rms_peak <= ib_mw_dat.gw_ib_rms) && ((ib_mw_dat.mw_ib_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                maxw_textBox1.BackColor = Color.Lime;
                            }
                            else
                            {
                                maxw_textBox1.BackColor = Color.Red;
                            }
                            if (!MainForm.myDaten.CheckMessStatus(MainForm.DC_PLUS_MINUS))
                            {
                                if (MainForm.myDaten.CheckSlStatus(MainForm.DC_minus))
                                    gradientFilledButton_polarity.Text = "N-L";
                                else
                                    gradientFilledButton_polarity.Text = "L-N";
                                gradientFilledButton_polarity.Refresh();
                            }
                            messwerte_gelesen = true;
                        }
                        break;

                    case "AusgIBer":
                        // Contact current on the output side: no clamp substitution and no RCD
                        // warning. The over-range prefixes here do not depend on iZANGE.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_AusgIBer, _MesswertblockLaenge_AusgIBer))
                        {
                            IBAusgMwDat ib_ausg_mw_dat = MainForm.myDaten.GetIBAusgMwDat();
                            auswertung_ok = false;

                            // As in IBer, a limit of 10 mA or more switches all current fields of
                            // this test to two decimals.
                            if (ib_ausg_mw_dat.gw_ib_rms >= 10.0)
                                mw_format = "#0.00 mA";
                            else
                                mw_format = "#0.000 mA";
                            gw_textBox1.Text = ib_ausg_mw_dat.gw_ib_rms.ToString(mw_format);
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (ib_ausg_mw_dat.mw_ib_rms < tmp_float_peak))
                            {
                                zs = _LessThanString;
                                mw_textBox1.Text = zs + tmp_float_peak.ToString(mw_format);
                            }
                            else
                            {
                                // zs is reset only once before the three fields, so a ">" set for
                                // an earlier field also prefixes the later ones. For example, rms
                                // 26 mA with AC 5 mA shows ">5.000 mA" for AC.
                                zs = "";
                                if (ib_ausg_mw_dat.mw_ib_rms >= 25.0)
                                    zs = _GreatherThanString;
                                mw_textBox1.Text = zs + ib_ausg_mw_dat.mw_ib_rms.ToString(mw_format);
                                if (ib_ausg_mw_dat.mw_ib_ac >= 25.0)
                                    zs = _GreatherThanString;
                                mw_textBox2.Text = zs + ib_ausg_mw_dat.mw_ib_ac.ToString(mw_format);
                                if (ib_ausg_mw_dat.mw_ib_dc >= 25.0)
                                    zs = _GreatherThanString;
                                mw_textBox3.Text = zs + ib_ausg_mw_dat.mw_ib_dc.ToString(mw_format);
                            }
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (ib_ausg_mw_dat.mw_ib_rms_peak < tmp_float_peak))
                            {
                                zs_peak = _LessThanString;
                                maxw_textBox1.Text = zs_peak + tmp_float_peak.ToString(mw_format);
                            }
                            else
                            {
                                zs_peak = "";
                                if (ib_ausg_mw_dat.mw_ib_rms_peak >= 25.0)
                                    zs_peak = _GreatherThanString;
                                maxw_textBox1.Text = zs_peak + ib_ausg_mw_dat.mw_ib_rms_peak.ToString(mw_format);
                            }
                            mw_textBox4.Text = ib_ausg_mw_dat.mw_uvers.ToString("##0.0 V");
                            // A supply-voltage error forces fail and sets the stored peak to the
                            // live rms value through SetIBAusgMwDat.
                            if (MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Error) || MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Limit))
                            {
                                auswertung_ok = false;
                                maxw_textBox1.Text = mw_textBox1.Text;
                                ib_ausg_mw_dat.mw_ib_rms_peak = ib_ausg_mw_dat.mw_ib_rms;
                                MainForm.myDaten.SetIBAusgMwDat(ib_ausg_mw_dat);
                            }
                            else
                            {
                                // The iZANGE terms in the pass rule are kept here even though this
                                // case never puts clamp values into the block.
                                if ((ib_ausg_mw_dat.mw_ib_rms <= ib_ausg_mw_dat.gw_ib_rms) &&
                                    (ib_ausg_mw_dat.mw_ib_ac <= ib_ausg_mw_dat.gw_ib_ac) &&
                                    (ib_ausg_mw_dat.mw_ib_dc <= ib_ausg_mw_dat.gw_ib_dc) &&
                                    (ib_ausg_mw_dat.mw_ib_rms_peak <= ib_ausg_mw_dat.gw_ib_rms) &&
                                    ((ib_ausg_mw_dat.mw_ib_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((ib_ausg_mw_dat.mw_ib_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((ib_ausg_mw_dat.mw_ib_ac <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)) &&
                                    ((ib_ausg_mw_dat.mw_ib_dc <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                                    auswertung_ok = true;
                            }
                            if ((ib_ausg_mw_dat.mw_ib_rms <= ib_ausg_mw_dat.gw_ib_rms) && ((ib_ausg_mw_dat.mw_ib_rms <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                mw_textBox1.BackColor = Color.Lime;
                            }
                            else
                            {
                                mw_textBox1.BackColor = Color.Red;
                            }
                            if ((ib_ausg_mw_dat.mw_ib_ac <= ib_ausg_mw_dat.gw_ib_ac) && ((ib_ausg_mw_dat.mw_ib_ac <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                mw_textBox2.BackColor = Color.Lime;
                            }
                            else
                            {
                                mw_textBox2.BackColor = Color.Red;
                            }
                            if ((ib_ausg_mw_dat.mw_ib_dc <= ib_ausg_mw_dat.gw_ib_dc) && ((ib_ausg_mw_dat.mw_ib_dc <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                mw_textBox3.BackColor = Color.Lime;
                            }
                            else
                            {
                                mw_textBox3.BackColor = Color.Red;
                            }
                            if ((ib_ausg_mw_dat.mw_ib_rms_peak <= ib_ausg_mw_dat.gw_ib_rms) && ((ib_ausg_mw_dat.mw_ib_rms_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                maxw_textBox1.BackColor = Color.Lime;
                            }
                            else
                            {
                                maxw_textBox1.BackColor = Color.Red;
                            }
                            if (!MainForm.myDaten.CheckMessStatus(MainForm.DC_PLUS_MINUS))
                            {
                                if (MainForm.myDaten.CheckSlStatus(MainForm.DC_minus))
                                    gradientFilledButton_polarity.Text = "N-L";
                                else
                                    gradientFilledButton_polarity.Text = "L-N";
                                gradientFilledButton_polarity.Refresh();
                            }
                            messwerte_gelesen = true;
                        }
                        break;

                    case "Funkt":
                        // Function test: the fault current is judged against its limit. Voltage,
                        // current and power are shown with their peaks. Passing also requires the
                        // operator to tick checkBox_funkt_ok.
                        if (MainForm.myMessPort.ReadDaten(false,_UnitID_Funkt,_MesswertblockLaenge_Funkt))
                        {
                            FunktMwDat funkt_mw_dat = MainForm.myDaten.GetFunktMwDat();
                            auswertung_ok = false;
                            gw_textBox1.Text = funkt_mw_dat.gw_funkt_ifehler.ToString("#0.000 mA");
                            // A clamp reading replaces the fault current and its peak, and the
                            // block is stored with SetFunktMwDat.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                            {
                                if (i_zange > i_zange_peak)
                                    i_zange_peak = i_zange;
                                funkt_mw_dat.mw_funkt_ifehler = i_zange;
                                funkt_mw_dat.mw_funkt_ifehler_peak = i_zange_peak;
                                MainForm.myDaten.SetFunktMwDat(funkt_mw_dat);
                            }
                            // Below the hysteresis floor, the floor is shown with "<" instead of
                            // the fault current reading.
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (funkt_mw_dat.mw_funkt_ifehler < tmp_float_peak))
                            {
                                zs = _LessThanString;
                                mw_textBox1.Text = zs + tmp_float_peak.ToString("#0.000 mA");
                            }
                            else
                            {
                                if ((funkt_mw_dat.mw_funkt_ifehler >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs = _GreatherThanString;
                                else
                                    zs = "";
                                mw_textBox1.Text = zs + funkt_mw_dat.mw_funkt_ifehler.ToString("#0.000 mA");
                            }
                            if (MainForm.myDaten.CheckMessStatus(MainForm.HYSTERESE) && (funkt_mw_dat.mw_funkt_ifehler_peak < tmp_float_peak))
                            {
                                zs_peak = _LessThanString;
                                maxw_textBox1.Text = zs_peak + tmp_float_peak.ToString("#0.000 mA");
                            }
                            else
                            {
                                if ((funkt_mw_dat.mw_funkt_ifehler_peak >= 25.0) && !MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))
                                    zs_peak = _GreatherThanString;
                                else
                                    zs_peak = "";
                                maxw_textBox1.Text = zs_peak + funkt_mw_dat.mw_funkt_ifehler_peak.ToString("#0.000 mA");
                            }
                            mw_textBox2.Text = funkt_mw_dat.mw_funkt_u_l1.ToString("##0.0 V");
                            maxw_textBox2.Text = funkt_mw_dat.mw_funkt_u_l1_peak.ToString("##0.0 V");
                            mw_textBox3.Text = funkt_mw_dat.mw_funkt_i_l1.ToString("#0.000 A");
                            maxw_textBox3.Text = funkt_mw_dat.mw_funkt_i_l1_peak.ToString("#0.000 A");
                            // Power below 100 W keeps one decimal, larger values drop them. For
                            // example, 99.5 becomes "99.5 W" and 150.2 becomes "150 W". The peak
                            // and the apparent power follow the same rule.
                            if (funkt_mw_dat.mw_funkt_p < 100.0)
                                mw_textBox4.Text = funkt_mw_dat.mw_funkt_p.ToString("##0.0 W");
                            else
                                mw_textBox4.Text = funkt_mw_dat.mw_funkt_p.ToString("###0 W");
                            if (funkt_mw_dat.mw_funkt_p_peak < 100.0)
                                maxw_textBox4.Text = funkt_mw_dat.mw_funkt_p_peak.ToString("##0.0 W");
                            else
                                maxw_textBox4.Text = funkt_mw_dat.mw_funkt_p_peak.ToString("###0 W");
                            if (funkt_mw_dat.mw_funkt_s < 100.0)
                                mw_textBox5.Text = funkt_mw_dat.mw_funkt_s.ToString("##0.0 VA");
                            else
                                mw_textBox5.Text = funkt_mw_dat.mw_funkt_s.ToString("###0 VA");
                            if (funkt_mw_dat.mw_funkt_s_peak < 100.0)
                                maxw_textBox5.Text = funkt_mw_dat.mw_funkt_s_peak.ToString("##0.0 VA");
                            else
                                maxw_textBox5.Text = funkt_mw_dat.mw_funkt_s_peak.ToString("###0 VA");
                            // A supply-voltage error fails the test and collapses the
                            // fault-current peak. Otherwise, the test passes only when the live
                            // and peak fault currents meet the limit (and 25 mA outside clamp
                            // mode) and the operator has ticked the checkbox.
                            if (MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Error) || MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Limit))
                            {
                                auswertung_ok = false;
                                maxw_textBox1.Text = mw_textBox1.Text;
                                funkt_mw_dat.mw_funkt_ifehler_peak = funkt_mw_dat.mw_funkt_ifehler;
                                MainForm.myDaten.SetFunktMwDat(funkt_mw_dat);
                            }
                            else if (((funkt_mw_dat.mw_funkt_ifehler_peak <= funkt_mw_dat.gw_funkt_ifehler) &&
                                     ((funkt_mw_dat.mw_funkt_ifehler_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))) &&
                                     ((funkt_mw_dat.mw_funkt_ifehler <= funkt_mw_dat.gw_funkt_ifehler) &&
                                     ((funkt_mw_dat.mw_funkt_ifehler <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE))) &&
                                     checkBox_funkt_ok.Checked)
                            {
                                auswertung_ok = true;
                            }
                            if ((funkt_mw_dat.mw_funkt_ifehler <= funkt_mw_dat.gw_funkt_ifehler) && ((funkt_mw_dat.mw_funkt_ifehler <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                mw_textBox1.BackColor = Color.Lime;
                            }
                            else
                            {
                                mw_textBox1.BackColor = Color.Red;
                            }
                            if ((funkt_mw_dat.mw_funkt_ifehler_peak <= funkt_mw_dat.gw_funkt_ifehler) && ((funkt_mw_dat.mw_funkt_ifehler_peak <= 25.0) || MainForm.myDaten.CheckMessStatus(MainForm.iZANGE)))
                            {
                                maxw_textBox1.BackColor = Color.Lime;
                            }
                            else
                            {
                                maxw_textBox1.BackColor = Color.Red;
                            }
                            // The checkbox state is stored in the block as 0.0 when ticked and
                            // -1.0 when not, so the stored record carries the operator's
                            // confirmation.
                            if (checkBox_funkt_ok.Checked)
                                funkt_mw_dat.mw_funkt_test_ok = 0.0F;
                            else
                                funkt_mw_dat.mw_funkt_test_ok = -1.0F;
                            MainForm.myDaten.SetFunktMwDat(funkt_mw_dat);
                            // Unlike the current tests, the polarity button is updated here on
                            // every read, whether or not DC± is active.
                            if (MainForm.myDaten.CheckSlStatus(MainForm.DC_minus))
                                gradientFilledButton_polarity.Text = "N-L";
                            else
                                gradientFilledButton_polarity.Text = "L-N";
                            gradientFilledButton_polarity.Refresh();
                            messwerte_gelesen = true;
                        }
                        break;

                    case "PELV":
                        // PELV voltage: every reading is compared by magnitude with the single
                        // limit gw_pelv_upelv_rms_peak.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_PELV, _MesswertblockLaenge_PELV))
                        {
                            PelvMwDat pelv_mw_dat = MainForm.myDaten.GetPelvMwDat();
                            auswertung_ok = false;
                            gw_textBox1.Text = pelv_mw_dat.gw_pelv_upelv_rms_peak.ToString("##0.0 V");
                            mw_textBox1.Text = pelv_mw_dat.mw_pelv_upelv_rms.ToString("##0.0 V");
                            maxw_textBox1.Text = pelv_mw_dat.mw_pelv_upelv_rms_peak.ToString("##0.0 V");
                            mw_textBox2.Text = pelv_mw_dat.mw_pelv_upelv_dc.ToString("##0.0 V");
                            mw_textBox3.Text = pelv_mw_dat.mw_pelv_upelv_ac.ToString("##0.0 V");
                            // Math.Abs makes negative readings count by size. For example, a DC
                            // reading of -30 V against a 25 V limit is red.
                            if (System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_rms) <= pelv_mw_dat.gw_pelv_upelv_rms_peak)
                                mw_textBox1.BackColor = Color.Lime;
                            else
                                mw_textBox1.BackColor = Color.Red;
                            if (System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_rms_peak) <= pelv_mw_dat.gw_pelv_upelv_rms_peak)
                                maxw_textBox1.BackColor = Color.Lime;
                            else
                                maxw_textBox1.BackColor = Color.Red;
                            if (System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_dc) <= pelv_mw_dat.gw_pelv_upelv_rms_peak)
                                mw_textBox2.BackColor = Color.Lime;
                            else
                                mw_textBox2.BackColor = Color.Red;
                            if (System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_ac) <= pelv_mw_dat.gw_pelv_upelv_rms_peak)
                                mw_textBox3.BackColor = Color.Lime;
                            else
                                mw_textBox3.BackColor = Color.Red;
                            // Only the rms value and its peak decide the verdict. The DC and AC
                            // colours are shown but are not part of it.
                            if ((System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_rms_peak) <= pelv_mw_dat.gw_pelv_upelv_rms_peak) &&
                                (System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_rms) <= pelv_mw_dat.gw_pelv_upelv_rms_peak))
                                auswertung_ok = true;
                            messwerte_gelesen = true;
                        }
                        break;

                    case "Schweiss":
                        // Welding test: reads the same block as PELV, but shows the values in a
                        // different set of boxes and adds the welding peak voltage and current.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_PELV, _MesswertblockLaenge_PELV))
                        {
                            PelvMwDat pelv_mw_dat = MainForm.myDaten.GetPelvMwDat();
                            auswertung_ok = false;
                            gw_textBox2.Text = pelv_mw_dat.gw_pelv_upelv_rms_peak.ToString("##0.0 V");
                            mw_textBox1.Text = pelv_mw_dat.mw_pelv_upelv_rms.ToString("##0.0 V");
                            mw_textBox2.Text = pelv_mw_dat.mw_pelv_upelv_rms_peak.ToString("##0.0 V");
                            gw_textBox3.Text = pelv_mw_dat.gw_pelv_schw_upeak.ToString("##0.0 V");
                            mw_textBox3.Text = pelv_mw_dat.mw_pelv_schw_upeak.ToString("##0.0 V");
                            mw_textBox4.Text = pelv_mw_dat.mw_pelv_i_schw.ToString("#0.000 A");
                            // The live rms box is always lime in this test. It is not compared
                            // here, but its value still counts in the verdict below.
                            mw_textBox1.BackColor = Color.Lime;
                            if (System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_rms_peak) <= pelv_mw_dat.gw_pelv_upelv_rms_peak)
                                mw_textBox2.BackColor = Color.Lime;
                            else
                                mw_textBox2.BackColor = Color.Red;
                            if (System.Math.Abs(pelv_mw_dat.mw_pelv_schw_upeak) <= pelv_mw_dat.gw_pelv_schw_upeak)
                                mw_textBox3.BackColor = Color.Lime;
                            else
                                mw_textBox3.BackColor = Color.Red;

                            // Passing needs the rms peak and the live rms value within the PELV
                            // limit, and the welding peak within its own limit, all by magnitude.
                            if ((System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_rms_peak) <= pelv_mw_dat.gw_pelv_upelv_rms_peak) &&
                                (System.Math.Abs(pelv_mw_dat.mw_pelv_schw_upeak) <= pelv_mw_dat.gw_pelv_schw_upeak) &&
                                (System.Math.Abs(pelv_mw_dat.mw_pelv_upelv_rms) <= pelv_mw_dat.gw_pelv_upelv_rms_peak))
                                auswertung_ok = true;
                            messwerte_gelesen = true;
                        }
                        break;

                    case "RCD":
                        // RCD test: shows trip currents, trip times and touch voltage. The verdict
                        // is then built from the colours of the result boxes rather than from the
                        // values directly.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_RCD, _MesswertblockLaenge_RCD))
                        {
                            RCDMwDat rcd_mw_dat = MainForm.myDaten.GetRcdMwDat();
                            auswertung_ok = false;
                            // Only one message is shown, in this order of priority: RCD test still
                            // on, then the D button, then testing without a probe.
                            if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Test_on))
                            {
                                msg_label.Text = Program.Texte.GetString("test_frm_rcd_off_str");
                                msg_label.Visible = true;
                                msg_label.BringToFront();
                            }
                            else
                            {
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_D_Taste_on))
                                {
                                    msg_label.Text = Program.Texte.GetString("test_frm_rcd_taste_str");
                                    msg_label.Visible = true;
                                    msg_label.BringToFront();
                                }
                                else if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Test_ohne_Sonde))
                                {
                                    msg_label.Text = Program.Texte.GetString("test_frm_rcd_sonde_str");
                                    msg_label.Visible = true;
                                    msg_label.BringToFront();
                                }
                                else
                                    msg_label.Visible = false;
                            }
                            // Both trip-current boxes show the same 1×IΔn limit, one for the
                            // positive and one for the negative half-wave.
                            gw_textBox1.Text = rcd_mw_dat.gw_iausl_1I.ToString("###0.0 mA");
                            gw_textBox2.Text = rcd_mw_dat.gw_iausl_1I.ToString("###0.0 mA");
                            gw_textBox3.Text = rcd_mw_dat.gw_tausl_1_2I.ToString("###0.0 ms");
                            gw_textBox4.Text = rcd_mw_dat.gw_tausl_1I.ToString("###0.0 ms");
                            gw_textBox5.Text = rcd_mw_dat.gw_tausl_5I.ToString("###0.0 ms");
                            gw_textBox6.Text = rcd_mw_dat.gw_uber.ToString("##0.0 V");
                            mw_textBox1.Text = rcd_mw_dat.mw_iausl_1I_pos.ToString("###0.0 mA");
                            mw_textBox2.Text = rcd_mw_dat.mw_iausl_1I_neg.ToString("###0.0 mA");
                            // For each test current, the slower of the two half-wave trip times is
                            // shown. For example, 18.2 ms positive and 21.7 ms negative shows
                            // "21.7 ms".
                            if (rcd_mw_dat.mw_tausl_1_2I_pos > rcd_mw_dat.mw_tausl_1_2I_neg)
                                tmp_float = rcd_mw_dat.mw_tausl_1_2I_pos;
                            else
                                tmp_float = rcd_mw_dat.mw_tausl_1_2I_neg;
                            mw_textBox3.Text = tmp_float.ToString("###0.0 ms");
                            if (rcd_mw_dat.mw_tausl_1I_pos > rcd_mw_dat.mw_tausl_1I_neg)
                                tmp_float = rcd_mw_dat.mw_tausl_1I_pos;
                            else
                                tmp_float = rcd_mw_dat.mw_tausl_1I_neg;
                            mw_textBox4.Text = tmp_float.ToString("###0.0 ms");
                            if (rcd_mw_dat.mw_tausl_5I_pos > rcd_mw_dat.mw_tausl_5I_neg)
                                tmp_float = rcd_mw_dat.mw_tausl_5I_pos;
                            else
                                tmp_float = rcd_mw_dat.mw_tausl_5I_neg;
                            mw_textBox5.Text = tmp_float.ToString("###0.0 ms");
                            mw_textBox6.Text = rcd_mw_dat.mw_uber.ToString("##0.0 V");
                            // For RCDs other than type S, the trip current and touch voltage are
                            // coloured only when mw_irms is above 0.01. Otherwise these boxes keep
                            // their earlier colour. RCD_Gleich selects the negative half-wave box
                            // instead of the positive one.
                            if (!MainForm.myDaten.CheckRcdStatus(MainForm.RCD_S))
                            {
                                if (rcd_mw_dat.mw_irms > 0.01)
                                {
                                    if (!MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Gleich))
                                    {
                                        if (rcd_mw_dat.mw_iausl_1I_pos <= rcd_mw_dat.gw_iausl_1I)
                                            mw_textBox1.BackColor = Color.Lime;
                                        else
                                            mw_textBox1.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        if (rcd_mw_dat.mw_iausl_1I_neg <= rcd_mw_dat.gw_iausl_1I)
                                            mw_textBox2.BackColor = Color.Lime;
                                        else
                                            mw_textBox2.BackColor = Color.Red;
                                    }
                                    if (rcd_mw_dat.mw_uber <= rcd_mw_dat.gw_uber)
                                        mw_textBox6.BackColor = Color.Lime;
                                    else
                                        mw_textBox6.BackColor = Color.Red;
                                }
                            }
                            else
                            {
                                // RCD Typ S
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_D_1_2I))
                                {
                                    // halber Fehlerstrom
                                    if ((rcd_mw_dat.mw_irms > (rcd_mw_dat.gw_iausl_1I / 2.0 * 0.5)) && (rcd_mw_dat.mw_tausl_1_2I_pos >= rcd_mw_dat.gw_tausl_1_2I))
                                        mw_textBox3.BackColor = Color.Lime;
                                    else
                                        mw_textBox3.BackColor = Color.Red;
                                }
                                // Full fault current: the check needs an rms current above half
                                // the limit and a positive trip time below gw_tausl_1I. For
                                // example, with a 30 mA limit the current must exceed 15 mA.
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_D_1I))
                                {
                                    // kompletter Fehlerstrom
                                    if ((rcd_mw_dat.mw_irms > (rcd_mw_dat.gw_iausl_1I * 0.5)) && (rcd_mw_dat.mw_tausl_1I_pos < rcd_mw_dat.gw_tausl_1I))
                                        mw_textBox4.BackColor = Color.Lime;
                                    else
                                        mw_textBox4.BackColor = Color.Red;
                                }
                                // At five times the fault current, the time limit is half of
                                // gw_tausl_1I when RCD_Typ_S is set, for example 300 ms / 2 = 150
                                // ms. Otherwise gw_tausl_5I is used. The current must again exceed
                                // half of gw_iausl_1I.
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_D_5I))
                                {
                                    // fünffacher Fehlerstrom
                                    if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Typ_S))
                                        tmp_float = rcd_mw_dat.gw_tausl_1I / 2;
                                    else
                                        tmp_float = rcd_mw_dat.gw_tausl_5I;
                                    if ((rcd_mw_dat.mw_irms > (rcd_mw_dat.gw_iausl_1I * 0.5)) && (rcd_mw_dat.mw_tausl_5I_pos < tmp_float))
                                        mw_textBox5.BackColor = Color.Lime;
                                    else
                                        mw_textBox5.BackColor = Color.Red;
                                }
                            }
                            // With the D button active, mw_textBox7 reports the device's function
                            // result as text and colour.
                            if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_D_Taste_on))
                            {
                                if (MainForm.myDaten.CheckMwRcdStatus(MainForm.RCD_FunktionOK))
                                {
                                    mw_textBox7.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                                    mw_textBox7.BackColor = Color.Lime;
                                }
                                else
                                {
                                    mw_textBox7.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                                    mw_textBox7.BackColor = Color.Red;
                                }
                            }
                            // The verdict requires boxes 1 to 7 all to be lime. A box that this
                            // read did not colour keeps its earlier colour, and that colour then
                            // decides.
                            if ((mw_textBox1.BackColor == Color.Lime) && (mw_textBox2.BackColor == Color.Lime) &&
                                (mw_textBox3.BackColor == Color.Lime) && (mw_textBox4.BackColor == Color.Lime) &&
                                (mw_textBox5.BackColor == Color.Lime) && (mw_textBox6.BackColor == Color.Lime) &&
                                (mw_textBox7.BackColor == Color.Lime))
                                auswertung_ok = true;
                            else
                                auswertung_ok = false;
                            // For types B, B+, F, EV and 1000 S, extra function checks are shown,
                            // and the verdict is narrowed further with them.
                            if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_B) ||
                                MainForm.myDaten.CheckRcdStatus(MainForm.RCD_B_Plus) ||
                                MainForm.myDaten.CheckRcdStatus(MainForm.RCD_F) ||
                                MainForm.myDaten.CheckRcdStatus(MainForm.RCD_EV) ||
                                MainForm.myDaten.CheckRcdStatus(MainForm.RCD_1000_S))
                            {
                                // RCD_F_B reports into mw_textBox8 and RCD_F_A into gw_textBox8.
                                // Both boxes must be lime for the verdict below to stay true.
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_F_B))
                                {
                                    if (MainForm.myDaten.CheckMwRcdStatus(MainForm.RCD_EV_FunktionOK))
                                    {
                                        mw_textBox8.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                                        mw_textBox8.BackColor = Color.Lime;
                                    }
                                    else
                                    {
                                        mw_textBox8.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                                        mw_textBox8.BackColor = Color.Red;
                                    }
                                }
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_F_A))
                                {
                                    if (MainForm.myDaten.CheckMwRcdStatus(MainForm.RCD_F_FunktionOK))
                                    {
                                        gw_textBox8.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                                        gw_textBox8.BackColor = Color.Lime;
                                    }
                                    else
                                    {
                                        gw_textBox8.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                                        gw_textBox8.BackColor = Color.Red;
                                    }
                                }
                                if (auswertung_ok && (mw_textBox8.BackColor == Color.Lime) && (gw_textBox8.BackColor == Color.Lime))
                                    auswertung_ok = true;
                                else
                                    auswertung_ok = false;
                                // This status bit only ever turns mw_textBox9 lime. It never sets
                                // red, so when the check does not report OK the box keeps its
                                // earlier colour.
                                if (MainForm.myDaten.CheckRcdStatus(67108864u))
                                {
                                    if (MainForm.myDaten.CheckMwRcdStatus(16u))
                                    {
                                        mw_textBox9.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                                        mw_textBox9.BackColor = Color.Lime;
                                    }
                                }
                                // For B+ and F, the plus/minus function check fills mw_textBox9
                                // and the no-probe check fills gw_textBox9. gw_textBox9 must be
                                // lime for the verdict to stay true.
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_B_Plus) || MainForm.myDaten.CheckRcdStatus(MainForm.RCD_F))
                                {
                                    if (MainForm.myDaten.CheckRcdStatus(33554432u))
                                    {
                                        if (MainForm.myDaten.CheckMwRcdStatus(MainForm.RCD_Plus_Min_FunktionOK))
                                        {
                                            mw_textBox9.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                                            mw_textBox9.BackColor = Color.Lime;
                                        }
                                        else
                                        {
                                            mw_textBox9.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                                            mw_textBox9.BackColor = Color.Red;
                                        }
                                    }
                                    if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_Test_ohne_Sonde))
                                    {
                                        if (MainForm.myDaten.CheckMwRcdStatus(MainForm.RCD_FunktionOK_1_2I))
                                        {
                                            gw_textBox9.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                                            gw_textBox9.BackColor = Color.Lime;
                                        }
                                        else
                                        {
                                            gw_textBox9.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                                            gw_textBox9.BackColor = Color.Red;
                                        }
                                    }
                                    if (auswertung_ok && (gw_textBox9.BackColor == Color.Lime))
                                        auswertung_ok = true;
                                    else
                                        auswertung_ok = false;
                                }
                                // Every type in the outer list except EV also needs mw_textBox9 to
                                // be lime.
                                if (MainForm.myDaten.CheckRcdStatus(MainForm.RCD_B) ||
                                    MainForm.myDaten.CheckRcdStatus(MainForm.RCD_B_Plus) ||
                                    MainForm.myDaten.CheckRcdStatus(MainForm.RCD_F) ||
                                    MainForm.myDaten.CheckRcdStatus(MainForm.RCD_1000_S))
                                {
                                    if (auswertung_ok && (mw_textBox9.BackColor == Color.Lime))
                                        auswertung_ok = true;
                                    else
                                        auswertung_ok = false;
                                }
                            }
                            // Set even when the verdict is fail, so the end-of-test branch records
                            // a result instead of aborting.
                            messwerte_gelesen = true;
                        }
                        break;

                    case "Kabel":
                        // Cable test: the loop resistance is compared with the total limit, and
                        // each conductor with that limit divided by the number of conductors.
                        // bool_fail collects every red result.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_Kabel, _MesswertblockLaenge_Kabel))
                        {
                            bool bool_fail = false;
                            auswertung_ok = false;
                            KabelMwDat kabel_mw_dat = MainForm.myDaten.GetKabelMwDat();
                            if (kabel_mw_dat.mw_kabel_rleitung >= _MW_MAX_WERT_kabel_rleitung)
                                zs = _GreatherThanString;
                            else
                                zs = "";
                            if (kabel_mw_dat.mw_kabel_rleitung_peak >= _MW_MAX_WERT_kabel_rleitung)
                                zs_peak = _GreatherThanString;
                            else
                                zs_peak = "";
                            // Per-conductor limit: for example, 1.2 Ω with 3 conductors gives 0.4
                            // Ω, shown as "1.2/0.4 Ω". The division is done in double, so a
                            // conductor count of 0 gives an infinite limit, which every finite
                            // reading meets.
                            tmp_float = (float)((double)kabel_mw_dat.gw_kabel_rleitung / (double)tmp.anz_leiter);
                            gw_textBox1.Text = kabel_mw_dat.gw_kabel_rleitung.ToString("#0.0") + "/" + tmp_float.ToString("#0.0") + " Ω";
                            mw_textBox1.Text = zs + kabel_mw_dat.mw_kabel_rleitung.ToString("#0.000") + " Ω";
                            if (kabel_mw_dat.mw_kabel_r_l >= _MW_MAX_WERT_kabel_r_l)
                                mw_textBox2.Text = _GreatherThanString + kabel_mw_dat.mw_kabel_r_l.ToString("#0.000") + " Ω";
                            else
                                mw_textBox2.Text = kabel_mw_dat.mw_kabel_r_l.ToString("#0.000") + " Ω";
                            if (kabel_mw_dat.mw_kabel_r_n >= _MW_MAX_WERT_kabel_r_n)
                                mw_textBox3.Text = _GreatherThanString + kabel_mw_dat.mw_kabel_r_n.ToString("#0.000") + " Ω";
                            else
                                mw_textBox3.Text = kabel_mw_dat.mw_kabel_r_n.ToString("#0.000") + " Ω";
                            // When the L_PE status is set, a PE resistance box is added and
                            // voltage and current move to boxes 5 and 6. Otherwise they appear in
                            // boxes 4 and 5.
                            if (MainForm.myDaten.CheckSklStatus(MainForm.L_PE))
                            {
                                if (kabel_mw_dat.mw_kabel_r_pe >= _MW_MAX_WERT_kabel_r_pe)
                                    mw_textBox4.Text = _GreatherThanString + kabel_mw_dat.mw_kabel_r_pe.ToString("#0.000") + " Ω";
                                else
                                    mw_textBox4.Text = kabel_mw_dat.mw_kabel_r_pe.ToString("#0.000") + " Ω";
                                mw_textBox5.Text = kabel_mw_dat.mw_kabel_uleitung.ToString("#0.000 V");
                                mw_textBox6.Text = kabel_mw_dat.mw_kabel_ileitung.ToString("#0.000 A");
                            }
                            else
                            {
                                mw_textBox4.Text = kabel_mw_dat.mw_kabel_uleitung.ToString("#0.000 V");
                                mw_textBox5.Text = kabel_mw_dat.mw_kabel_ileitung.ToString("#0.000 A");
                            }
                            // Each conductor's resistance must be at or below the per-conductor
                            // share, and any red result sets bool_fail.
                            if (kabel_mw_dat.mw_kabel_r_l <= tmp_float)
                                mw_textBox2.BackColor = Color.Lime;
                            else
                            {
                                mw_textBox2.BackColor = Color.Red;
                                bool_fail = true;
                            }
                            if (kabel_mw_dat.mw_kabel_r_n <= tmp_float)
                                mw_textBox3.BackColor = Color.Lime;
                            else
                            {
                                mw_textBox3.BackColor = Color.Red;
                                bool_fail = true;
                            }
                            if (MainForm.myDaten.CheckSklStatus(MainForm.L_PE))
                            {
                                if (kabel_mw_dat.mw_kabel_r_pe <= tmp_float)
                                    mw_textBox4.BackColor = Color.Lime;
                                else
                                {
                                    mw_textBox4.BackColor = Color.Red;
                                    bool_fail = true;
                                }
                            }
                            if (kabel_mw_dat.mw_kabel_rleitung <= kabel_mw_dat.gw_kabel_rleitung)
                                mw_textBox1.BackColor = Color.Lime;
                            else
                            {
                                mw_textBox1.BackColor = Color.Red;
                                bool_fail = true;
                            }
                            // When the peak loop resistance is within the limit, the three listed
                            // country codes also check kabel_status. For those codes, reversed L
                            // and N replace the peak text with a message and fail the test. Every
                            // other code shows the peak as lime.
                            if (kabel_mw_dat.mw_kabel_rleitung_peak <= kabel_mw_dat.gw_kabel_rleitung)
                            {
                                switch ((short)IniST750.IniST750LandesCode)
                                {
                                    case 2055:
                                    case 3081:
                                    case 5129:
                                        if (kabel_mw_dat.kabel_status != KABEL.K_VERPOLT)
                                        {
                                            maxw_textBox1.Text = zs_peak + kabel_mw_dat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";
                                            maxw_textBox1.BackColor = Color.Lime;
                                        }
                                        else
                                        {
                                            maxw_textBox1.Text = Program.Texte.GetString("test_frm_l_n_verpolt_str");
                                            maxw_textBox1.BackColor = Color.Red;
                                            bool_fail = true;
                                        }
                                        break;
                                    default:
                                        maxw_textBox1.Text = zs_peak + kabel_mw_dat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";
                                        maxw_textBox1.BackColor = Color.Lime;
                                        break;
                                }
                            }
                            else
                            {
                                maxw_textBox1.Text = zs_peak + kabel_mw_dat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";
                                maxw_textBox1.BackColor = Color.Red;
                                bool_fail = true;
                            }
                            // The test passes only when no conductor, loop or polarity check
                            // marked a failure.
                            if (!bool_fail)
                                auswertung_ok = true;
                            messwerte_gelesen = true;
                        }
                        break;

                    case "Durchg":
                        // Continuity: the measured resistance in kΩ is shown in the limit box, and
                        // the voltage and current in boxes 1 and 2.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_Durchg, _MesswertblockLaenge_Durchg))
                        {
                            DurchGangMwDat durch_mw_dat = MainForm.myDaten.GetDurchGangMwDat();
                            auswertung_ok = false;
                            gw_textBox1.Text = durch_mw_dat.mw_durchg_r.ToString("###0.0###") + " KΩ";
                            mw_textBox1.Text = durch_mw_dat.mw_durchg_u.ToString("##0.0# V");
                            mw_textBox2.Text = durch_mw_dat.mw_durchg_i.ToString("#0.0## mA");
                            // Only when the short-test setting bit is on is the resistance judged.
                            // For example, 0.005 kΩ is below 0.01 and fails. With the bit off the
                            // test always passes, and mw_textBox3 keeps its colour.
                            if ((IniConfig.SystemEinstellung & P_ON_DURCHG_VERBR_GRENZWERT) == P_ON_DURCHG_VERBR_GRENZWERT)
                            {
                                if (durch_mw_dat.mw_durchg_r >= _GW_DURCHG_SL_MIN)
                                {
                                    auswertung_ok = true;
                                    mw_textBox3.BackColor = Color.Lime;
                                }
                                else
                                    mw_textBox3.BackColor = Color.Red;
                            }
                            else
                                auswertung_ok = true;
                            messwerte_gelesen = true;
                        }
                        break;

                    case "VerbrSpg":
                        // Loop voltage: reads the continuity block but judges only the voltage,
                        // against _GW_DURCHG_SPANN_MAX, whatever the setting bit is.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_Durchg, _MesswertblockLaenge_Durchg))
                        {
                            DurchGangMwDat durch_mw_dat = MainForm.myDaten.GetDurchGangMwDat();
                            auswertung_ok = false;
                            gw_textBox1.Text = durch_mw_dat.mw_durchg_r.ToString("###0.0###") + " KΩ";
                            mw_textBox1.Text = durch_mw_dat.mw_durchg_u.ToString("##0.0# V");
                            mw_textBox2.Text = durch_mw_dat.mw_durchg_i.ToString("#0.0## mA");
                            if (durch_mw_dat.mw_durchg_u < _GW_DURCHG_SPANN_MAX)
                            {
                                auswertung_ok = true;
                                mw_textBox3.BackColor = Color.Lime;
                            }
                            else
                                mw_textBox3.BackColor = Color.Red;
                            messwerte_gelesen = true;
                        }
                        break;

                    case "LNPE":
                        // L-N to PE short: the resistance here is shown in Ω and is judged only
                        // when the short-test setting bit is on.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_LNPE, _MesswertblockLaenge_LNPE))
                        {
                            ShortLN_PEMwDat short_mw_dat = MainForm.myDaten.GetShortLN_PEMwDat();
                            auswertung_ok = false;
                            gw_textBox1.Text = short_mw_dat.mw_short_r.ToString("##0.0#") + " Ω";
                            mw_textBox1.Text = short_mw_dat.mw_short_u.ToString("##0.0# V");
                            mw_textBox2.Text = short_mw_dat.mw_short_i.ToString("#0.0## mA");
                            if ((IniConfig.SystemEinstellung & P_ON_DURCHG_VERBR_GRENZWERT) == P_ON_DURCHG_VERBR_GRENZWERT)
                            {
                                // Dividing by 1000 converts Ω to the kΩ of _GW_DURCHG_SL_MIN. For
                                // example, 8 Ω becomes 0.008 kΩ, which is below 0.01 and fails,
                                // while 15 Ω becomes 0.015 kΩ and passes.
                                if ((short_mw_dat.mw_short_r / 1000) >= _GW_DURCHG_SL_MIN)
                                {
                                    auswertung_ok = true;
                                    mw_textBox3.BackColor = Color.Lime;
                                }
                                else
                                    mw_textBox3.BackColor = Color.Red;
                            }
                            else
                                auswertung_ok = true;
                            messwerte_gelesen = true;
                        }
                        break;

                    case "SpgPENetz":
                        // Mains voltage at PE: passes when at least 5.0 V is measured. This test
                        // has no limit to display, so the limit box is cleared.
                        if (MainForm.myMessPort.ReadDaten(false, _UnitID_SpgPENetz, _MesswertblockLaenge_SpgPENetz))
                        {
                            Ctr_Mess_MwDat ctr_mes_mw_dat = MainForm.myDaten.GetCtrMessMwDat();
                            auswertung_ok = false;
                            gw_textBox1.Text = "";
                            mw_textBox1.Text = ctr_mes_mw_dat.mw_u.ToString("##0.0# V");
                            if (ctr_mes_mw_dat.mw_u >= 5.0)
                            {
                                auswertung_ok = true;
                                mw_textBox3.BackColor = Color.Lime;
                            }
                            else
                                mw_textBox3.BackColor = Color.Red;
                            messwerte_gelesen = true;
                        }
                        break;

                    // Unknown test ids always fail. The "Fehler 1" marker is shown only during a
                    // MainForm.testlauf run.
                    default:
                        auswertung_ok = false;
                        if (MainForm.testlauf)
                            gw_textBox1.Text = "Fehler 1";
                        break;
                }
                // Lets the text and colour changes made above repaint before the call returns.
                Application.DoEvents();
            }
            else
            {
                // An abort skips the verdict and ends the dialog with Abort. Otherwise the verdict
                // is shown only if the test was not interrupted.
                if (!GetTestAbbruch())
                {
                    if (!MainForm.myDaten.CheckSysStatus(MainForm.Normalzustand) && !GetTestUnterbrochen())
                    {
                        // Pass bzw. Fail
                        msg_label.Visible = false;
                        // When repetition is enabled and CheckTestWiederholung asks for another
                        // run, the method returns early. This skips the reset at the end, so
                        // messwerte_gelesen and the started state carry over into the repeated
                        // run.
                        if (MainForm.myDaten.CheckSysEinstellung(MainForm.P_ON_WIEDERHOLUNG))
                        {
                            if (CheckTestWiederholung(MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner())))
                                return;
                        }
                        // Clears the clamp entries and their peak so that the next test does not
                        // start from this test's clamp values.
                        start_unterbrechung = false;
                        label_test_unterbr.Visible = false;
                        i_zange = 0.0F;
                        i_zange_peak = 0.0F;
                        i_zange_eingegeben = false;
                        checkBox_funkt_ok.Visible = false;
                        label_funkt_ok.Visible = false;
                        SetButtonStopZustand();
                        // The panel colour and text come only from the verdict of the last
                        // successful read.
                        if (auswertung_ok)
                        {
                            pass_fail_panel.BackColor = System.Drawing.Color.Lime;
                            test_label.Text = Program.Texte.GetString("auto_frm_str_label_gut");
                        }
                        else
                        {
                            pass_fail_panel.BackColor = System.Drawing.Color.Red;
                            test_label.Text = Program.Texte.GetString("auto_frm_str_label_schlecht");
                        }
                        // In an automatic run, or for the Durchg, LNPE and VerbrSpg tests, the
                        // result is passed back through DialogResult. form_in_aktion is cleared
                        // afterwards, so this happens only once per test.
                        if ((MainForm.myDaten.CheckSlStatus(MainForm.AutomatenLauf) || (test_kenn == "Durchg") || (test_kenn == "LNPE") || (test_kenn == "VerbrSpg")) && form_in_aktion)
                        {
                            // If no block was read during the test, there is nothing to judge, and
                            // the dialog ends with Abort instead of OK or No.
                            if (messwerte_gelesen)
                            {

                                if (auswertung_ok)
                                {
                                    SetPruefAblaufOk(test_kenn);
                                    this.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    SetPruefAblaufNotOk(test_kenn);
                                    this.DialogResult = DialogResult.No;
                                    MainForm.myHorn.HornErrOn(500, false);
                                }
                            }
                            else
                                this.DialogResult = DialogResult.Abort;
                            form_in_aktion = false;
                        }
                        else
                        {
                            // In a manual run the form stays open. A fail sounds the horn and
                            // explains a supply-voltage error, which is checked first, or an L-N
                            // error before the failure is recorded.
                            if (auswertung_ok)
                            {
                                SetPruefAblaufOk(test_kenn);
                            }
                            else
                            {
                                MainForm.myHorn.HornErrOn(500, false);
                                if (MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Error) || MainForm.myDaten.CheckErrStatus(MainForm.U_vers_Over_Limit))
                                {
                                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_39"), Program.Texte.GetString("msg_str_caption_2"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                else if (MainForm.myDaten.CheckErrStatus(MainForm.L_N_Error))
                                {
                                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_44"), Program.Texte.GetString("msg_str_caption_2"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                SetPruefAblaufNotOk(test_kenn);
                            }
                        }
                        // Places the panel at x = 500 with the height of messwerte_panel, so it
                        // covers the right edge of the values area.
                        pass_fail_panel.Bounds = new System.Drawing.Rectangle(500, 0, Pass_Fail_Anzeige_Breite, messwerte_panel.Height);
                        pass_fail_panel.Visible = true;
                        pass_fail_panel.BringToFront();
                        // The test is marked as done whether it passed or failed.
                        SetPruefAblaufGetestet(test_kenn);
                    }
                }
                else
                    this.DialogResult = DialogResult.Abort;
                // Resets both the read flag and the started state after a verdict or an abort, so
                // the next call starts a new test.
                messwerte_gelesen = false;
                SetTestGestartet(false);
            }
        }
    }
}
