/*
 * Fills one page of the setup form's limit-value tabs from a GwDat record. The caller passes a tab
 * index and the record. The method picks the matching group of text boxes, resets their
 * backgrounds to white, passes each value with its default to CheckGW, writes the formatted value
 * into the box and moves focus to a first field. Defaults come from
 * MainForm.myDaten.GetDefaultGwDat, and the system and calibration pages also read version, serial
 * number, status flags and calibration data from MainForm.myDaten. An index with no case changes
 * nothing beyond the save-button call made first, and an exception inside the switch ends the
 * update silently.
 */
using System;
using System.Windows.Forms;

namespace NorvoRio
{
	public partial class SetupForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// index selects the tab page (0 to 7, 9 or 10 have cases); mygwdat supplies the displayed
        /// values, while pages 9 and 10 also pull data straight from MainForm.myDaten.
        /// </summary>
        public void SetTabSetupValue(int index, GwDat mygwdat)
        {
            // Fetched before the try block, so a failure here reaches the caller instead of being
            // swallowed; these defaults are the comparison values for the CheckGW calls of pages 0
            // to 6, apart from the three fixed voltages on page 1.
            DefaultGwDat myDefGw = MainForm.myDaten.GetDefaultGwDat();
            // Runs for every index, including ones the switch ignores, and sits outside the try,
            // so its exceptions propagate as well.
            SetButtonBackEingabeSaveInfo();                 //save abschalten
            // An exception from any box, record or formatting call stops the current case at that
            // point; the empty catch discards it, so boxes handled before keep their new text and
            // later ones keep their old text.
            try
            {
                switch (index)
                {
                    case 0: //rslgwerte aktualisieren
                        // Backgrounds are reset to white before any CheckGW call, so whatever
                        // CheckGW does to a box happens after the reset and nothing from an
                        // earlier display of the page is left in front of it.
                        textBox_gw_rsl_701_702.BackColor = System.Drawing.Color.White;
                        textBox_gw_rsl_751.BackColor = System.Drawing.Color.White;
                        textBox_gw_rsl_x.BackColor = System.Drawing.Color.White;
                        textBox_gw_rsl_laeng.BackColor = System.Drawing.Color.White;
                        textBox_gw_rsl_leit_quersch.BackColor = System.Drawing.Color.White;
                        // Clamps the value before it is checked and shown, e.g. a stored 1.5 is
                        // checked as 1 and displayed as "1"; values at or below 1 pass unchanged.
                        if (mygwdat.RSLGwDat.gw_rsl > 1.0f) //ab version 4.18.1 nur noch EURO-WERTE einstellbar
                        {
                            mygwdat.RSLGwDat.gw_rsl = 1.0f; 
                        }
                        // Each call gets the box, the current value and the matching default, so
                        // the box and its compared value stay paired field by field.
                        CheckGW(textBox_gw_rsl_701_702, mygwdat.RSLGwDat.gw_rsl, myDefGw.RSLGwDat.gw_rsl);
                        CheckGW(textBox_gw_rsl_751, mygwdat.RSLGwDat.gw_rsl_751, myDefGw.RSLGwDat.gw_rsl_751);
                        CheckGW(textBox_gw_rsl_x, mygwdat.RSLGwDat.gw_rslx, myDefGw.RSLGwDat.gw_rslx);
                        CheckGW(textBox_gw_rsl_laeng, mygwdat.RSLGwDat.gw_leit_laenge, myDefGw.RSLGwDat.gw_leit_laenge);
                        CheckGW(textBox_gw_rsl_leit_quersch, mygwdat.RSLGwDat.gw_leit_quersch, myDefGw.RSLGwDat.gw_leit_quersch);
                        // "0.###" keeps at most three decimals and drops trailing zeros, using the
                        // current culture's separator, e.g. 0.25 shows as "0.25", 0.12345 as
                        // "0.123" and 1.0 as "1".
                        textBox_gw_rsl_701_702.Text = mygwdat.RSLGwDat.gw_rsl.ToString("0.###");
                        textBox_gw_rsl_751.Text = mygwdat.RSLGwDat.gw_rsl_751.ToString("0.###");
                        textBox_gw_rsl_x.Text = mygwdat.RSLGwDat.gw_rslx.ToString("0.###");
                        textBox_gw_rsl_leit_quersch.Text = mygwdat.RSLGwDat.gw_leit_quersch.ToString("0.###");
                        // Length uses one decimal, e.g. 12.34 shows as "12.3" and 0 as "0".
                        textBox_gw_rsl_laeng.Text = mygwdat.RSLGwDat.gw_leit_laenge.ToString("##0.#");
                        textBox_gw_rsl_701_702.Focus();
                        break;

                    case 1: //risogwerte aktualisieren
						textBox_gw_riso_skl1.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso_skl1_heitz.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso_skl2.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso_skl3.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso_vde751_skl1.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso_vde751_skl2.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso_vde751_cf.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso1_vde544.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso2_vde544.BackColor = System.Drawing.Color.White; 
						textBox_gw_riso3_vde544.BackColor = System.Drawing.Color.White;
                        textBox_gw_riso_spg_prim_pe.BackColor = System.Drawing.Color.White;
                        textBox_gw_riso_spg_sek_pe.BackColor = System.Drawing.Color.White;
                        textBox_gw_riso_spg_prim_sek.BackColor = System.Drawing.Color.White;
                        CheckGW(textBox_gw_riso_skl1, mygwdat.RIsoGwDat.gw_sk1, myDefGw.RIsoGwDat.gw_sk1);
                        CheckGW(textBox_gw_riso_skl1_heitz, mygwdat.RIsoGwDat.gw_sk1_heitz, myDefGw.RIsoGwDat.gw_sk1_heitz);
                        CheckGW(textBox_gw_riso_skl2, mygwdat.RIsoGwDat.gw_sk2, myDefGw.RIsoGwDat.gw_sk2);
						CheckGW(textBox_gw_riso_skl3, mygwdat.RIsoGwDat.gw_sk3, myDefGw.RIsoGwDat.gw_sk3);
						CheckGW(textBox_gw_riso_vde751_skl1, mygwdat.RIsoGwDat.gw_sk1_751, myDefGw.RIsoGwDat.gw_sk1_751);
						CheckGW(textBox_gw_riso_vde751_skl2, mygwdat.RIsoGwDat.gw_sk2_751, myDefGw.RIsoGwDat.gw_sk2_751);
						CheckGW(textBox_gw_riso_vde751_cf, mygwdat.RIsoGwDat.gw_751_cf, myDefGw.RIsoGwDat.gw_751_cf);
						CheckGW(textBox_gw_riso1_vde544, mygwdat.RIsoGwDat.gw_schw_prim_koerp, myDefGw.RIsoGwDat.gw_schw_prim_koerp);
						CheckGW(textBox_gw_riso2_vde544, mygwdat.RIsoGwDat.gw_schw_schw_koerp, myDefGw.RIsoGwDat.gw_schw_schw_koerp);
						CheckGW(textBox_gw_riso3_vde544, mygwdat.RIsoGwDat.gw_schw_prim_schw, myDefGw.RIsoGwDat.gw_schw_prim_schw);
                        // These three voltage fields are compared with fixed numbers in the code
                        // instead of entries from the default record, so changing their defaults
                        // means editing these literals.
                        CheckGW(textBox_gw_riso_spg_prim_pe, mygwdat.RIsoGwDat.gw_uiso_prim_pe, 500f);
                        CheckGW(textBox_gw_riso_spg_sek_pe, mygwdat.RIsoGwDat.gw_uiso_sek_pe, 250f);
                        CheckGW(textBox_gw_riso_spg_prim_sek, mygwdat.RIsoGwDat.gw_uiso_prim_sek, 500f);
                        // "##0.##" keeps up to two decimals, e.g. 2.5 shows as "2.5" and 0.333 as
                        // "0.33".
                        textBox_gw_riso_skl1.Text = mygwdat.RIsoGwDat.gw_sk1.ToString("##0.##");
                        textBox_gw_riso_skl1_heitz.Text = mygwdat.RIsoGwDat.gw_sk1_heitz.ToString("##0.##");
                        textBox_gw_riso_skl2.Text = mygwdat.RIsoGwDat.gw_sk2.ToString("##0.##");
						textBox_gw_riso_skl3.Text = mygwdat.RIsoGwDat.gw_sk3.ToString("##0.##");
						textBox_gw_riso_vde751_skl1.Text = mygwdat.RIsoGwDat.gw_sk1_751.ToString("##0.##");
						textBox_gw_riso_vde751_skl2.Text = mygwdat.RIsoGwDat.gw_sk2_751.ToString("##0.##");
						textBox_gw_riso_vde751_cf.Text = mygwdat.RIsoGwDat.gw_751_cf.ToString("##0.##");
						textBox_gw_riso1_vde544.Text = mygwdat.RIsoGwDat.gw_schw_prim_koerp.ToString("##0.##");
						textBox_gw_riso2_vde544.Text = mygwdat.RIsoGwDat.gw_schw_schw_koerp.ToString("##0.##");
						textBox_gw_riso3_vde544.Text = mygwdat.RIsoGwDat.gw_schw_prim_schw.ToString("##0.##");
                        textBox_gw_riso_spg_prim_pe.Text = mygwdat.RIsoGwDat.gw_uiso_prim_pe.ToString("##0.##");
                        textBox_gw_riso_spg_sek_pe.Text = mygwdat.RIsoGwDat.gw_uiso_sek_pe.ToString("##0.##");
                        textBox_gw_riso_spg_prim_sek.Text = mygwdat.RIsoGwDat.gw_uiso_prim_sek.ToString("##0.##");
                        // Focus goes to the first box of the page, as in every case except 9 and
                        // 10.
                        textBox_gw_riso_skl1.Focus();
                        break;

                    case 2:	//Rcdgwerte aktualisieren
                        textBox_gw_rcd_iausl.BackColor = System.Drawing.Color.White; 
						textBox_gw_rcd_tausl_i1.BackColor = System.Drawing.Color.White; 
						textBox_gw_rcd_tausl_i5.BackColor = System.Drawing.Color.White; 
						textBox_gw_rcd_tausl_i1_2.BackColor = System.Drawing.Color.White; 
						textBox_gw_rcd_uber.BackColor = System.Drawing.Color.White;
						CheckGW(textBox_gw_rcd_iausl, mygwdat.RcdGwDat.gw_iausl, myDefGw.RcdGwDat.gw_iausl);
						CheckGW(textBox_gw_rcd_tausl_i1, mygwdat.RcdGwDat.gw_tausl_1I, myDefGw.RcdGwDat.gw_tausl_1I);
						CheckGW(textBox_gw_rcd_tausl_i5, mygwdat.RcdGwDat.gw_tausl_5I, myDefGw.RcdGwDat.gw_tausl_5I);
						CheckGW(textBox_gw_rcd_tausl_i1_2, mygwdat.RcdGwDat.gw_tausl_1_2I, myDefGw.RcdGwDat.gw_tausl_1_2I);
						CheckGW(textBox_gw_rcd_uber, mygwdat.RcdGwDat.gw_u_ber, myDefGw.RcdGwDat.gw_u_ber);
                        // "#0" rounds to a whole number, e.g. 29.6 shows as "30"; only the last
                        // field on this page keeps decimals.
                        textBox_gw_rcd_iausl.Text = mygwdat.RcdGwDat.gw_iausl.ToString("#0");
                        textBox_gw_rcd_tausl_i1.Text = mygwdat.RcdGwDat.gw_tausl_1I.ToString("#0");
                        textBox_gw_rcd_tausl_i1_2.Text = mygwdat.RcdGwDat.gw_tausl_1_2I.ToString("#0");
                        textBox_gw_rcd_tausl_i5.Text = mygwdat.RcdGwDat.gw_tausl_5I.ToString("#0");
                        // Up to two decimals here, e.g. 50.125 shows as "50.13" under the usual
                        // rounding of the formatter.
                        textBox_gw_rcd_uber.Text = mygwdat.RcdGwDat.gw_u_ber.ToString("#0.##");
                        textBox_gw_rcd_iausl.Focus();
                        break;

                    case 3:	//iabl gwerte aktualisieren
                        textBox_gw_iabl_skl1.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_skl2.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_schw.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_vde751_skl1.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_vde751_skl2.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_vde751_anm_1_3.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_vde751_anm_2.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_pabl_bf_ac.BackColor = System.Drawing.Color.White; 
						textBox_gw_iabl_pabl_cf_ac.BackColor = System.Drawing.Color.White;
						// Nine fields on this page, each checked against the default at the same
						// position in IABLGwDat.
						CheckGW(textBox_gw_iabl_skl1, mygwdat.IABLGwDat.gw_iabl_sk1, myDefGw.IABLGwDat.gw_iabl_sk1);
						CheckGW(textBox_gw_iabl_skl2, mygwdat.IABLGwDat.gw_iabl_sk2, myDefGw.IABLGwDat.gw_iabl_sk2);
						CheckGW(textBox_gw_iabl_schw, mygwdat.IABLGwDat.gw_iabl_schw, myDefGw.IABLGwDat.gw_iabl_schw);
						CheckGW(textBox_gw_iabl_vde751_skl1, mygwdat.IABLGwDat.gw_iabl_sk1_751, myDefGw.IABLGwDat.gw_iabl_sk1_751);
						CheckGW(textBox_gw_iabl_vde751_skl2, mygwdat.IABLGwDat.gw_iabl_sk2_751, myDefGw.IABLGwDat.gw_iabl_sk2_751);
						CheckGW(textBox_gw_iabl_vde751_anm_1_3, mygwdat.IABLGwDat.gw_iabl_751_anm_1_3, myDefGw.IABLGwDat.gw_iabl_751_anm_1_3);
						CheckGW(textBox_gw_iabl_vde751_anm_2, mygwdat.IABLGwDat.gw_iabl_751_anm_2, myDefGw.IABLGwDat.gw_iabl_751_anm_2);
						CheckGW(textBox_gw_iabl_pabl_bf_ac, mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac, myDefGw.IABLGwDat.gw_iabl_pabl_bf_ac);
						CheckGW(textBox_gw_iabl_pabl_cf_ac, mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac, myDefGw.IABLGwDat.gw_iabl_pabl_cf_ac);
                        textBox_gw_iabl_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1.ToString("##0.##");
                        textBox_gw_iabl_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2.ToString("##0.##");
                        textBox_gw_iabl_schw.Text = mygwdat.IABLGwDat.gw_iabl_schw.ToString("##0.##");
                        textBox_gw_iabl_vde751_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1_751.ToString("##0.##");
                        textBox_gw_iabl_vde751_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2_751.ToString("##0.##");
                        textBox_gw_iabl_vde751_anm_1_3.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_1_3.ToString("##0.##");
                        textBox_gw_iabl_vde751_anm_2.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_2.ToString("##0.##");
                        textBox_gw_iabl_pabl_bf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac.ToString("##0.##");
                        textBox_gw_iabl_pabl_cf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac.ToString("##0.##");
                        textBox_gw_iabl_skl1.Focus();
                        break;
						
					case 4:		//ib gwerte aktualisieren	
                        textBox_gw_ib.BackColor = System.Drawing.Color.White; 
						textBox_gw_ib_schw.BackColor = System.Drawing.Color.White; 
						textBox_gw_ib_schw_ausg.BackColor = System.Drawing.Color.White; 
						textBox_gw_ib_id_skl1.BackColor = System.Drawing.Color.White; 
						textBox_gw_ib_id_skl2.BackColor = System.Drawing.Color.White;
						// Same pattern for the five IB fields: reset, check against the default,
						// then write two-decimal text.
						CheckGW(textBox_gw_ib, mygwdat.IBGwDat.gw_ib, myDefGw.IBGwDat.gw_ib);
						CheckGW(textBox_gw_ib_schw, mygwdat.IBGwDat.gw_ib_schw, myDefGw.IBGwDat.gw_ib_schw);
						CheckGW(textBox_gw_ib_schw_ausg, mygwdat.IBGwDat.gw_ib_schw_ausg, myDefGw.IBGwDat.gw_ib_schw_ausg);
						CheckGW(textBox_gw_ib_id_skl1, mygwdat.IBGwDat.gw_ib_sk1, myDefGw.IBGwDat.gw_ib_sk1);
						CheckGW(textBox_gw_ib_id_skl2, mygwdat.IBGwDat.gw_ib_sk2, myDefGw.IBGwDat.gw_ib_sk2);
                        textBox_gw_ib.Text = mygwdat.IBGwDat.gw_ib.ToString("##0.##");
                        textBox_gw_ib_schw.Text = mygwdat.IBGwDat.gw_ib_schw.ToString("##0.##");
                        textBox_gw_ib_schw_ausg.Text = mygwdat.IBGwDat.gw_ib_schw_ausg.ToString("##0.##");
                        textBox_gw_ib_id_skl1.Text = mygwdat.IBGwDat.gw_ib_sk1.ToString("##0.##");
                        textBox_gw_ib_id_skl2.Text = mygwdat.IBGwDat.gw_ib_sk2.ToString("##0.##");
                        textBox_gw_ib.Focus();
						break;
						
					case 5:		//Funktionsfehler aktualisieren
						textBox_gw_funkt_skl1.BackColor = System.Drawing.Color.White;
						textBox_gw_funkt_skl2.BackColor = System.Drawing.Color.White;
                        textBox_gw_funkt_vde751_skl1.BackColor = System.Drawing.Color.White;
						textBox_gw_funkt_vde751_skl2.BackColor = System.Drawing.Color.White;
						// Four fields, checked in the same order in which their boxes were reset.
						CheckGW(textBox_gw_funkt_skl1, mygwdat.FunktGwDat.gw_ifehler_sk1, myDefGw.FunktGwDat.gw_ifehler_sk1);
						CheckGW(textBox_gw_funkt_skl2, mygwdat.FunktGwDat.gw_ifehler_sk2, myDefGw.FunktGwDat.gw_ifehler_sk2);
						CheckGW(textBox_gw_funkt_vde751_skl1, mygwdat.FunktGwDat.gw_ifehler_sk1_751, myDefGw.FunktGwDat.gw_ifehler_sk1_751);
						CheckGW(textBox_gw_funkt_vde751_skl2, mygwdat.FunktGwDat.gw_ifehler_sk2_751, myDefGw.FunktGwDat.gw_ifehler_sk2_751);
                        textBox_gw_funkt_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1.ToString("##0.##");
                        textBox_gw_funkt_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2.ToString("##0.##");
                        textBox_gw_funkt_vde751_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1_751.ToString("##0.##");
                        textBox_gw_funkt_vde751_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2_751.ToString("##0.##");
                        textBox_gw_funkt_skl1.Focus();
						break;
						
					case 6:		//unull PE gwerte aktualisieren	
                        textBox_gw_upe.BackColor = System.Drawing.Color.White;
                        textBox_gw_uschw.BackColor = System.Drawing.Color.White;
						CheckGW(textBox_gw_upe, mygwdat.PelvGwDat.gw_pelv_upelv_peak, myDefGw.PelvGwDat.gw_pelv_upelv_peak);
                        CheckGW(textBox_gw_uschw, mygwdat.PelvGwDat.gw_pelv_schw_upek, myDefGw.PelvGwDat.gw_pelv_schw_upek);
                        // "#0.#" gives one decimal, e.g. 24.96 shows as "25" and 12.34 as "12.3".
                        textBox_gw_upe.Text = mygwdat.PelvGwDat.gw_pelv_upelv_peak.ToString("#0.#");
                        textBox_gw_uschw.Text = mygwdat.PelvGwDat.gw_pelv_schw_upek.ToString("#0.#");
                        textBox_gw_upe.Focus();
                        break;

                    case 7:		//leitungskaebel gwerte aktualisieren
                        // This page makes no CheckGW calls, and textBox_gw_anz_leiter is not reset
                        // to white, so its background stays as it was while its text is refreshed.
                        textBox_gw_rleitung.BackColor = System.Drawing.Color.White; 
						textBox_gw_leit_laenge.BackColor = System.Drawing.Color.White; 
						textBox_gw_leit_quersch.BackColor = System.Drawing.Color.White;
                        textBox_gw_rleitung.Text = mygwdat.KabelGwDat.gw_kabel_rleitung.ToString("#0.###");
                        textBox_gw_leit_laenge.Text = mygwdat.KabelGwDat.gw_kabel_leit_laenge.ToString("##0.#");
                        textBox_gw_leit_quersch.Text = mygwdat.KabelGwDat.gw_kabel_leit_quersch.ToString("#0.##");
                        // Conductor count is rounded to a whole number, e.g. 3.0 shows as "3".
                        textBox_gw_anz_leiter.Text = mygwdat.KabelGwDat.gw_kabel_anz_leiter.ToString("#0");
                        textBox_gw_rleitung.Focus();
                        break;

                    case 9:		//Systemgwerte 
                        GerVersDat gd;
                        gd = new GerVersDat();
                        // Version and serial number come from the device data held by
                        // MainForm.myDaten, not from mygwdat; only the three time and plug values
                        // below use the passed record.
                        gd = MainForm.myDaten.GetGerVersDat();
                        textBox_sys_ger_vers.BackColor = System.Drawing.Color.White; 
						textBox_sys_ger_snr.BackColor = System.Drawing.Color.White; 
						textBox_gw_test_zeit.BackColor = System.Drawing.Color.White; 
						textBox_gw_sabsch_zeit.BackColor = System.Drawing.Color.White; 
						textBox_gw_r_stecker_konst.BackColor = System.Drawing.Color.White; 

                        // The version bytes are turned into display text by ByteArrayToString.
                        textBox_sys_ger_vers.Text = MainForm.myDaten.ByteArrayToString(gd.s_vers);
                        // The serial box is editable when the first serial byte is zero or when
                        // passwort_status equals 2; in either case it also takes focus.
                        if ((gd.s_nr[0] == 0) || (MainForm.passwort_status == 2)) 
                        {
                            textBox_sys_ger_snr.Enabled = true;
                            textBox_sys_ger_snr.ReadOnly = false;   
                            textBox_sys_ger_snr.Focus();
                        }
                        else
                        { 
                            // Otherwise the serial box is both disabled and read-only, and focus
                            // moves to the test-time box instead.
                            textBox_sys_ger_snr.Enabled = false;
                            textBox_sys_ger_snr.ReadOnly = true;
                            textBox_gw_test_zeit.Focus();
                        }
                        // The serial text is written whether or not the box is editable, so a
                        // locked box still shows the stored value.
                        textBox_sys_ger_snr.Text = MainForm.myDaten.ByteArrayToString(gd.s_nr);
                        // Test and switch-off times are shown as whole numbers, e.g. 120.4 shows
                        // as "120".
                        textBox_gw_test_zeit.Text = mygwdat.SysGwDat.gw_test_zeit.ToString("##0");
                        textBox_gw_sabsch_zeit.Text = mygwdat.SysGwDat.gw_sabsch_zeit.ToString("##0");
                        textBox_gw_r_stecker_konst.Text = mygwdat.SysGwDat.gw_r_stecker_konst.ToString("#0.###");
                        // Radio buttons follow the setting kept in IniConfig, independent of
                        // mygwdat.
                        SetRadioButtonSysEinstellung(IniConfig.SystemEinstellung);
                        break;

                    case 10:		//Kalibrierung 
                        // Each checkbox mirrors one CheckSysStatus result; the values 64, 256 and
                        // 128 are passed to it as given.
                        checkBox_nullkalibr.Checked = MainForm.myDaten.CheckSysStatus(64);
                        checkBox_kabelkalibr.Checked = MainForm.myDaten.CheckSysStatus(256);
                        KalibrDat kal_daten;
                        kal_daten = MainForm.myDaten.GetKalibrDat();
                        // The probe box is ticked only when status 128 holds and both reference
                        // values are below 10, e.g. ref_r_sonde 9.5 with ref_r_sonde_10 12 leaves
                        // it unticked.
                        if ((MainForm.myDaten.CheckSysStatus(128) == true) && (kal_daten.ref_r_sonde < 10f) && (kal_daten.ref_r_sonde_10 < 10f))
                        {
                            checkBox_sondenkalibr.Checked = true;
                        }
                        else
                        {
                            checkBox_sondenkalibr.Checked = false;
                        }
			//unsichtbar machen:
                        gradientFilledButton_eingabe.Enabled = false;
                        // The input and save buttons end up disabled and hidden on this page; no
                        // case in this method enables or shows them again.
                        gradientFilledButton_eingabe.Visible = false;
                        gradientFilledButton_save.Enabled = false;
                        gradientFilledButton_save.Visible = false;
                        // No CheckGW calls or focus change here; the page only reflects the status
                        // and calibration data.
                        break;
                }
            }
           catch (Exception) { }
        }   //endprocedure SetTabSetupValue
    } //endclass SetupForm
} //endnamespace
