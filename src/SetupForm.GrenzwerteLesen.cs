/*
 * Moves limit values between the setup tabs' text boxes and the shared GwDat record, and runs two
 * device calibrations. GetTabSetupValue converts the text boxes of the tab chosen by index into
 * mygwdat. With write false it then rewrites those boxes in a fixed number format and marks each
 * one against the stored defaults through CheckGW; with write true it saves or sends the record
 * according to save_mode. Unless a conversion throws, the record is handed back to
 * MainForm.myDaten through SetGwDat in both modes. The two calibration handlers clear a status
 * flag, send a command over the measuring port and poll until the flag comes back, with a progress
 * bar bounding the wait, then show the outcome in a check box.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Ionic.Zip;

namespace NorvoRio
{
    public partial class SetupForm : Form
    {

        //*** Set/Get ***
        private void GetTabSetupValue(int index, GwDat mygwdat, byte save_mode, bool write)
        {
            // The defaults are fetched once, before any conversion, and serve only as the
            // reference values passed to CheckGW in the display branches; they are never written
            // to in this method.
            DefaultGwDat def_gwdat = MainForm.myDaten.GetDefaultGwDat();

            // The first text box that fails to convert throws and lands in the catch below. That
            // skips all later fields, SetGwDat and the save or send step, so nothing from this
            // call reaches the device or the defaults. A save or send shows the error.
            try
            {
                // index picks the tab. A value with no case here, such as 8, leaves mygwdat
                // untouched, but it is still stored below and, with write true, saved or sent as
                // it came in.
                switch(index)
                {
                    // RSL tab. Both text box values and the computed results pass through
                    // mygwdat.RSLGwDat, which BerechneRSL_Wert recalculates on display passes.
                    case 0:     //ISO - RSL

                        // Wichtung von Rso geändert muss die LE Größenordnungen Richtung 0,3mm gehen damit der Wert > 0 wird
                        // Gilt nur für Q=1.5mm - sonst bleibt der geänderte Wert bis zur manuellen Korrektur erhalten.
                        if (Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text) == 1.5f && Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text) != mygwdat.RSLGwDat.gw_leit_quersch)
                        {
                            // Runs only when the box reads exactly 1.5 and the stored
                            // cross-section differs, so only on the first pass after the user
                            // switches to 1.5. The text "1.5" parses to exactly 1.5f, so the float
                            // equality holds. The forced 0.3 is read back just below and replaces
                            // whatever the user had typed in both RSL boxes.
                            textBox_gw_rsl_701_702.Text = 0.3f.ToString("0.###");
                            textBox_gw_rsl_751.Text = 0.3f.ToString("0.###");
                        }

                        //Daten eintragen
                        mygwdat.RSLGwDat.gw_rsl = System.Convert.ToSingle(textBox_gw_rsl_701_702.Text);
                        // Each line converts with the current culture, so the decimal separator in
                        // the box must match the one ToString produces on display passes.
                        mygwdat.RSLGwDat.gw_rsl_751 = System.Convert.ToSingle(textBox_gw_rsl_751.Text);
                        mygwdat.RSLGwDat.gw_rslx = System.Convert.ToSingle(textBox_gw_rsl_x.Text);
                        mygwdat.RSLGwDat.gw_leit_laenge = System.Convert.ToSingle(textBox_gw_rsl_laeng.Text);
                        // The cross-section is stored only after the check above, so on the next
                        // call an unchanged 1.5 matches the record and later edits to the two RSL
                        // boxes are kept.
                        mygwdat.RSLGwDat.gw_leit_quersch = System.Convert.ToSingle(textBox_gw_rsl_leit_quersch.Text);

                        //Daten anzeigen
                        if (write == false)
                        {
                            // The record is passed by ref and the three RSL boxes are refilled
                            // from it afterwards, so whatever this call writes into those fields
                            // is what the user sees. Length and cross-section are not rewritten,
                            // only checked.
                            MainForm.BerechneRSL_Wert(ref mygwdat.RSLGwDat);
                            // "0.###" keeps up to three decimals and drops trailing zeros, for
                            // example 0.3f gives "0.3" and 1.23456 gives "1.235".
                            textBox_gw_rsl_701_702.Text = mygwdat.RSLGwDat.gw_rsl.ToString("0.###");
                            textBox_gw_rsl_701_702.Text = mygwdat.RSLGwDat.gw_rsl.ToString("0.###");
                            textBox_gw_rsl_751.Text = mygwdat.RSLGwDat.gw_rsl_751.ToString("0.###");
                            textBox_gw_rsl_x.Text = mygwdat.RSLGwDat.gw_rslx.ToString("0.###");

                            // Each CheckGW gets the box, the value now in the record and the
                            // matching default, in that order.
                            CheckGW(textBox_gw_rsl_701_702, mygwdat.RSLGwDat.gw_rsl, def_gwdat.RSLGwDat.gw_rsl);
                            CheckGW(textBox_gw_rsl_751, mygwdat.RSLGwDat.gw_rsl_751, def_gwdat.RSLGwDat.gw_rsl_751);
                            CheckGW(textBox_gw_rsl_x, mygwdat.RSLGwDat.gw_rslx, def_gwdat.RSLGwDat.gw_rslx);
                            CheckGW(textBox_gw_rsl_laeng, mygwdat.RSLGwDat.gw_leit_laenge, def_gwdat.RSLGwDat.gw_leit_laenge);
                            CheckGW(textBox_gw_rsl_leit_quersch, mygwdat.RSLGwDat.gw_leit_quersch, def_gwdat.RSLGwDat.gw_leit_quersch);
                        }
                        break;
                    // Insulation resistance tab: ten resistance limits plus three test voltages,
                    // all read before any display step.
                    case 1:      //ISO - RISO

                        //Daten eintragen
                        mygwdat.RIsoGwDat.gw_sk1 = System.Convert.ToSingle(textBox_gw_riso_skl1.Text);
                        mygwdat.RIsoGwDat.gw_sk1_heitz = System.Convert.ToSingle(textBox_gw_riso_skl1_heitz.Text);
                        mygwdat.RIsoGwDat.gw_sk2 = System.Convert.ToSingle(textBox_gw_riso_skl2.Text);
                        mygwdat.RIsoGwDat.gw_sk3 = System.Convert.ToSingle(textBox_gw_riso_skl3.Text);
                        mygwdat.RIsoGwDat.gw_sk1_751 = System.Convert.ToSingle(textBox_gw_riso_vde751_skl1.Text);
                        mygwdat.RIsoGwDat.gw_sk2_751 = System.Convert.ToSingle(textBox_gw_riso_vde751_skl2.Text);
                        mygwdat.RIsoGwDat.gw_751_cf = System.Convert.ToSingle(textBox_gw_riso_vde751_cf.Text);
                        mygwdat.RIsoGwDat.gw_schw_prim_koerp = System.Convert.ToSingle(textBox_gw_riso1_vde544.Text);
                        mygwdat.RIsoGwDat.gw_schw_schw_koerp = System.Convert.ToSingle(textBox_gw_riso2_vde544.Text);
                        mygwdat.RIsoGwDat.gw_schw_prim_schw = System.Convert.ToSingle(textBox_gw_riso3_vde544.Text);

                        // The three test voltages share the record with the resistance limits but
                        // are checked against fixed values further down, not against the defaults.
                        mygwdat.RIsoGwDat.gw_uiso_prim_pe = System.Convert.ToSingle(textBox_gw_riso_spg_prim_pe.Text);
                        mygwdat.RIsoGwDat.gw_uiso_sek_pe = System.Convert.ToSingle(textBox_gw_riso_spg_sek_pe.Text);
                        mygwdat.RIsoGwDat.gw_uiso_prim_sek = System.Convert.ToSingle(textBox_gw_riso_spg_prim_sek.Text);

                        //Daten anzeigen
                        if (write == false)
                        {
                            // "##0.##" shows at most two decimals, so 1.5 becomes "1.5" and 0.125
                            // becomes "0.13"; a later save reads back the rounded text.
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
                            // "##0.#" keeps one decimal at most, so a voltage of 500 shows as
                            // "500".
                            textBox_gw_riso_spg_prim_pe.Text = mygwdat.RIsoGwDat.gw_uiso_prim_pe.ToString("##0.#"); //(500V Werte)
                            textBox_gw_riso_spg_sek_pe.Text = mygwdat.RIsoGwDat.gw_uiso_sek_pe.ToString("##0.#"); //(250V Werte)
                            textBox_gw_riso_spg_prim_sek.Text = mygwdat.RIsoGwDat.gw_uiso_prim_sek.ToString("##0.#"); //(500V Werte)
                            
                            CheckGW(textBox_gw_riso_skl1, mygwdat.RIsoGwDat.gw_sk1, def_gwdat.RIsoGwDat.gw_sk1);
                            CheckGW(textBox_gw_riso_skl1_heitz, mygwdat.RIsoGwDat.gw_sk1_heitz, def_gwdat.RIsoGwDat.gw_sk1_heitz);
                            CheckGW(textBox_gw_riso_skl2, mygwdat.RIsoGwDat.gw_sk2, def_gwdat.RIsoGwDat.gw_sk2);
                            CheckGW(textBox_gw_riso_skl3, mygwdat.RIsoGwDat.gw_sk3, def_gwdat.RIsoGwDat.gw_sk3);
                            CheckGW(textBox_gw_riso_vde751_skl1, mygwdat.RIsoGwDat.gw_sk1_751, def_gwdat.RIsoGwDat.gw_sk1_751);
                            CheckGW(textBox_gw_riso_vde751_skl2, mygwdat.RIsoGwDat.gw_sk2_751, def_gwdat.RIsoGwDat.gw_sk2_751);
                            CheckGW(textBox_gw_riso_vde751_cf, mygwdat.RIsoGwDat.gw_751_cf, def_gwdat.RIsoGwDat.gw_751_cf);
                            CheckGW(textBox_gw_riso1_vde544, mygwdat.RIsoGwDat.gw_schw_prim_koerp, def_gwdat.RIsoGwDat.gw_schw_prim_koerp);
                            CheckGW(textBox_gw_riso2_vde544, mygwdat.RIsoGwDat.gw_schw_schw_koerp, def_gwdat.RIsoGwDat.gw_schw_schw_koerp);
                            CheckGW(textBox_gw_riso3_vde544, mygwdat.RIsoGwDat.gw_schw_prim_schw, def_gwdat.RIsoGwDat.gw_schw_prim_schw);


                            // These three are compared with fixed 500, 250 and 500 instead of
                            // def_gwdat, matching the voltage notes on their display lines.
                            CheckGW(textBox_gw_riso_spg_prim_pe, mygwdat.RIsoGwDat.gw_uiso_prim_pe, 500);
                            CheckGW(textBox_gw_riso_spg_sek_pe, mygwdat.RIsoGwDat.gw_uiso_sek_pe, 250);
                            CheckGW(textBox_gw_riso_spg_prim_sek, mygwdat.RIsoGwDat.gw_uiso_prim_sek, 500);

                            
                        }
                        break;
                    // RCD tab: trip current, three trip times and a touch voltage.
                    case 2:     //RCD
                        //Daten eintragen
                        mygwdat.RcdGwDat.gw_iausl = System.Convert.ToSingle(textBox_gw_rcd_iausl.Text);
                        mygwdat.RcdGwDat.gw_tausl_1I = System.Convert.ToSingle(textBox_gw_rcd_tausl_i1.Text);
                        mygwdat.RcdGwDat.gw_tausl_1_2I = System.Convert.ToSingle(textBox_gw_rcd_tausl_i1_2.Text);
                        mygwdat.RcdGwDat.gw_tausl_5I = System.Convert.ToSingle(textBox_gw_rcd_tausl_i5.Text);
                        mygwdat.RcdGwDat.gw_u_ber = System.Convert.ToSingle(textBox_gw_rcd_uber.Text);

                        //Daten anzeigen
                        if (write == false)
                        {
                            // "#0" shows whole numbers only, so 29.6 appears as "30". Because a
                            // save reads the box again, the rounded 30 is what gets stored on the
                            // next write pass.
                            textBox_gw_rcd_iausl.Text = mygwdat.RcdGwDat.gw_iausl.ToString("#0");
                            textBox_gw_rcd_tausl_i1.Text = mygwdat.RcdGwDat.gw_tausl_1I.ToString("#0");
                            textBox_gw_rcd_tausl_i1_2.Text = mygwdat.RcdGwDat.gw_tausl_1_2I.ToString("#0");
                            textBox_gw_rcd_tausl_i5.Text = mygwdat.RcdGwDat.gw_tausl_5I.ToString("#0");
                            // Only the touch voltage keeps up to two decimals on this tab.
                            textBox_gw_rcd_uber.Text = mygwdat.RcdGwDat.gw_u_ber.ToString("#0.##");

                            CheckGW(textBox_gw_rcd_iausl, mygwdat.RcdGwDat.gw_iausl, def_gwdat.RcdGwDat.gw_iausl);
                            CheckGW(textBox_gw_rcd_tausl_i1, mygwdat.RcdGwDat.gw_tausl_1I, def_gwdat.RcdGwDat.gw_tausl_1I);
                            CheckGW(textBox_gw_rcd_tausl_i5, mygwdat.RcdGwDat.gw_tausl_5I, def_gwdat.RcdGwDat.gw_tausl_5I);
                            CheckGW(textBox_gw_rcd_tausl_i1_2, mygwdat.RcdGwDat.gw_tausl_1_2I, def_gwdat.RcdGwDat.gw_tausl_1_2I);
                            CheckGW(textBox_gw_rcd_uber, mygwdat.RcdGwDat.gw_u_ber, def_gwdat.RcdGwDat.gw_u_ber);
                        }
                        break;
                    // Leakage current tab with nine limits, read and shown in the same order.
                    case 3:     //Ableitstrom

                        //Daten eintragen
                        mygwdat.IABLGwDat.gw_iabl_sk1 = System.Convert.ToSingle(textBox_gw_iabl_skl1.Text);
                        mygwdat.IABLGwDat.gw_iabl_sk2 = System.Convert.ToSingle(textBox_gw_iabl_skl2.Text);
                        mygwdat.IABLGwDat.gw_iabl_schw = System.Convert.ToSingle(textBox_gw_iabl_schw.Text);
                        mygwdat.IABLGwDat.gw_iabl_sk1_751 = System.Convert.ToSingle(textBox_gw_iabl_vde751_skl1.Text);
                        mygwdat.IABLGwDat.gw_iabl_sk2_751 = System.Convert.ToSingle(textBox_gw_iabl_vde751_skl2.Text);
                        mygwdat.IABLGwDat.gw_iabl_751_anm_1_3 = System.Convert.ToSingle(textBox_gw_iabl_vde751_anm_1_3.Text);
                        mygwdat.IABLGwDat.gw_iabl_751_anm_2 = System.Convert.ToSingle(textBox_gw_iabl_vde751_anm_2.Text);
                        mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac = System.Convert.ToSingle(textBox_gw_iabl_pabl_bf_ac.Text);
                        mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac = System.Convert.ToSingle(textBox_gw_iabl_pabl_cf_ac.Text);

                        //Daten anzeigen
                        if (write == false)
                        {
                            // Same "##0.##" rounding as the other current limits; rounded text is
                            // what a following save reads back.
                            textBox_gw_iabl_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1.ToString("##0.##");
                            textBox_gw_iabl_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2.ToString("##0.##");
                            textBox_gw_iabl_schw.Text = mygwdat.IABLGwDat.gw_iabl_schw.ToString("##0.##");
                            textBox_gw_iabl_vde751_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1_751.ToString("##0.##");
                            textBox_gw_iabl_vde751_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2_751.ToString("##0.##");
                            textBox_gw_iabl_vde751_anm_1_3.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_1_3.ToString("##0.##");
                            textBox_gw_iabl_vde751_anm_2.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_2.ToString("##0.##");
                            textBox_gw_iabl_pabl_bf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac.ToString("##0.##");
                            textBox_gw_iabl_pabl_cf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac.ToString("##0.##");

                            CheckGW(textBox_gw_iabl_skl1, mygwdat.IABLGwDat.gw_iabl_sk1, def_gwdat.IABLGwDat.gw_iabl_sk1);
                            CheckGW(textBox_gw_iabl_skl2, mygwdat.IABLGwDat.gw_iabl_sk2, def_gwdat.IABLGwDat.gw_iabl_sk2);
                            CheckGW(textBox_gw_iabl_schw, mygwdat.IABLGwDat.gw_iabl_schw, def_gwdat.IABLGwDat.gw_iabl_schw);
                            CheckGW(textBox_gw_iabl_vde751_skl1, mygwdat.IABLGwDat.gw_iabl_sk1_751, def_gwdat.IABLGwDat.gw_iabl_sk1_751);
                            CheckGW(textBox_gw_iabl_vde751_skl2, mygwdat.IABLGwDat.gw_iabl_sk2_751, def_gwdat.IABLGwDat.gw_iabl_sk2_751);
                            CheckGW(textBox_gw_iabl_vde751_anm_1_3, mygwdat.IABLGwDat.gw_iabl_751_anm_1_3, def_gwdat.IABLGwDat.gw_iabl_751_anm_1_3);
                            CheckGW(textBox_gw_iabl_vde751_anm_2, mygwdat.IABLGwDat.gw_iabl_751_anm_2, def_gwdat.IABLGwDat.gw_iabl_751_anm_2);
                            CheckGW(textBox_gw_iabl_pabl_bf_ac, mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac, def_gwdat.IABLGwDat.gw_iabl_pabl_bf_ac);
                            CheckGW(textBox_gw_iabl_pabl_cf_ac, mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac, def_gwdat.IABLGwDat.gw_iabl_pabl_cf_ac);
                        }
                        break;
                    // Touch current tab.
                    case 4:     //Berührungstrom

                        //Daten eintragen
                        mygwdat.IBGwDat.gw_ib = System.Convert.ToSingle(textBox_gw_ib.Text);
                        mygwdat.IBGwDat.gw_ib_schw = System.Convert.ToSingle(textBox_gw_ib_schw.Text);
                        mygwdat.IBGwDat.gw_ib_sk1 = System.Convert.ToSingle(textBox_gw_ib_id_skl1.Text);
                        mygwdat.IBGwDat.gw_ib_sk2 = System.Convert.ToSingle(textBox_gw_ib_id_skl2.Text);

                        //Daten anzeigen
                        if (write == false)
                        {
                            textBox_gw_ib.Text = mygwdat.IBGwDat.gw_ib.ToString("##0.##");
                            textBox_gw_ib_schw.Text = mygwdat.IBGwDat.gw_ib_schw.ToString("##0.##");
                            // gw_ib_schw_ausg has no read line above, so this box is only filled
                            // and checked from the record; anything typed into it does not reach
                            // mygwdat in this method.
                            textBox_gw_ib_schw_ausg.Text = mygwdat.IBGwDat.gw_ib_schw_ausg.ToString("##0.##");
                            textBox_gw_ib_id_skl1.Text = mygwdat.IBGwDat.gw_ib_sk1.ToString("##0.##");
                            textBox_gw_ib_id_skl2.Text = mygwdat.IBGwDat.gw_ib_sk2.ToString("##0.##");

                            CheckGW(textBox_gw_ib, mygwdat.IBGwDat.gw_ib, def_gwdat.IBGwDat.gw_ib);
                            CheckGW(textBox_gw_ib_schw, mygwdat.IBGwDat.gw_ib_schw, def_gwdat.IBGwDat.gw_ib_schw);
                            CheckGW(textBox_gw_ib_schw_ausg, mygwdat.IBGwDat.gw_ib_schw_ausg, def_gwdat.IBGwDat.gw_ib_schw_ausg);
                            CheckGW(textBox_gw_ib_id_skl1, mygwdat.IBGwDat.gw_ib_sk1, def_gwdat.IBGwDat.gw_ib_sk1);
                            CheckGW(textBox_gw_ib_id_skl2, mygwdat.IBGwDat.gw_ib_sk2, def_gwdat.IBGwDat.gw_ib_sk2);
                        }
                        break;
                    // Function test tab: four fault current limits.
                    case 5:     //Funktionsprüfung

                        //Daten eintragen
                        mygwdat.FunktGwDat.gw_ifehler_sk1 = System.Convert.ToSingle(textBox_gw_funkt_skl1.Text);
                        mygwdat.FunktGwDat.gw_ifehler_sk2 = System.Convert.ToSingle(textBox_gw_funkt_skl2.Text);
                        mygwdat.FunktGwDat.gw_ifehler_sk1_751 = System.Convert.ToSingle(textBox_gw_funkt_vde751_skl1.Text);
                        mygwdat.FunktGwDat.gw_ifehler_sk2_751 = System.Convert.ToSingle(textBox_gw_funkt_vde751_skl2.Text);

                        //Daten anzeigen
                        if (write == false)
                        {
                            textBox_gw_funkt_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1.ToString("##0.##");
                            textBox_gw_funkt_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2.ToString("##0.##");
                            textBox_gw_funkt_vde751_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1_751.ToString("##0.##");
                            textBox_gw_funkt_vde751_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2_751.ToString("##0.##");

                            CheckGW(textBox_gw_funkt_skl1, mygwdat.FunktGwDat.gw_ifehler_sk1, def_gwdat.FunktGwDat.gw_ifehler_sk1);
                            CheckGW(textBox_gw_funkt_skl2, mygwdat.FunktGwDat.gw_ifehler_sk2, def_gwdat.FunktGwDat.gw_ifehler_sk2);
                            CheckGW(textBox_gw_funkt_vde751_skl1, mygwdat.FunktGwDat.gw_ifehler_sk1_751, def_gwdat.FunktGwDat.gw_ifehler_sk1_751);
                            CheckGW(textBox_gw_funkt_vde751_skl2, mygwdat.FunktGwDat.gw_ifehler_sk2_751, def_gwdat.FunktGwDat.gw_ifehler_sk2_751);

                        }
                        break;
                    // The two peak voltages use "#0.#", one decimal at most.
                    case 6:     //Schweißgerät Pelvis

                        //Daten eintragen
                        mygwdat.PelvGwDat.gw_pelv_upelv_peak = System.Convert.ToSingle(textBox_gw_upe.Text);
                        mygwdat.PelvGwDat.gw_pelv_schw_upek = System.Convert.ToSingle(textBox_gw_uschw.Text);

                        //Daten anzeigen
                        if (write == false)
                        {
                            textBox_gw_upe.Text = mygwdat.PelvGwDat.gw_pelv_upelv_peak.ToString("#0.#");
                            textBox_gw_uschw.Text = mygwdat.PelvGwDat.gw_pelv_schw_upek.ToString("#0.#");

                            // Checked against defaults like the other tabs, after the boxes were
                            // rewritten in their display format.
                            CheckGW(textBox_gw_upe, mygwdat.PelvGwDat.gw_pelv_upelv_peak, def_gwdat.PelvGwDat.gw_pelv_upelv_peak);
                            CheckGW(textBox_gw_uschw, mygwdat.PelvGwDat.gw_pelv_schw_upek, def_gwdat.PelvGwDat.gw_pelv_schw_upek);
                        }

                        break;
                    // Cable tab. The conductor count is also kept as a float.
                    case 7:     //Kabelbaumspezifische Werte

                        //Daten eintragen
                        mygwdat.KabelGwDat.gw_kabel_rleitung = System.Convert.ToSingle(textBox_gw_rleitung.Text);
                        mygwdat.KabelGwDat.gw_kabel_leit_laenge = System.Convert.ToSingle(textBox_gw_leit_laenge.Text);
                        mygwdat.KabelGwDat.gw_kabel_leit_quersch = System.Convert.ToSingle(textBox_gw_leit_quersch.Text);
                        mygwdat.KabelGwDat.gw_kabel_anz_leiter = System.Convert.ToSingle(textBox_gw_anz_leiter.Text);

                        // This case has no display branch, so with write false the four values are
                        // stored but the boxes are neither reformatted nor checked.
                        break;
                    // System tab: device serial number, timing values and system settings.
                    case 9:     //SYS Daten

                        //Daten eintragen
                        if (textBox_sys_ger_snr.ReadOnly == false)
                        {
                            // Editing the serial number is possible only while its box is not
                            // read-only; the device record is read first so that only s_nr
                            // changes.
                            GerVersDat my_gd;
                            my_gd = new GerVersDat();
                            my_gd = MainForm.myDaten.GetGerVersDat();
                            // An empty box keeps the serial number already in the record.
                            if (textBox_sys_ger_snr.Text != null && textBox_sys_ger_snr.Text != "")
                                my_gd.s_nr = MainForm.myDaten.StringToByteArray(textBox_sys_ger_snr.Text);
                            // The serial number is stored and sent right away, before the
                            // conversions below, so it is not held back if a later field fails to
                            // convert.
                            MainForm.myDaten.SetGerVersDat(my_gd);
                            MainForm.myMessPort.SendGerVersDat();
                        }

                        // ToUInt16 takes whole numbers from 0 to 65535; a decimal text such as
                        // "1.5" throws FormatException and values out of range throw
                        // OverflowException, both ending in the catch.
                        mygwdat.SysGwDat.gw_test_zeit = System.Convert.ToUInt16(textBox_gw_test_zeit.Text);
                        mygwdat.SysGwDat.gw_sabsch_zeit = System.Convert.ToUInt16(textBox_gw_sabsch_zeit.Text);
                        mygwdat.SysGwDat.gw_r_stecker_konst = System.Convert.ToSingle(textBox_gw_r_stecker_konst.Text);

                        // The settings read back from the form by SetSysEinstellung are stored
                        // before the port is reinitialised, so the new port setup uses them.
                        IniConfig.SystemEinstellung = SetSysEinstellung();
                        MainForm.InitRS232Port(); //Damit SAS/PUs sofort wirken

                        break;
                }//switch

                //Daten zurück in OP_DATA Kopieren
                MainForm.myDaten.SetGwDat(mygwdat);

                // save_mode matters only on write passes; values other than 1, 2 or 3 leave the
                // record stored in myDaten and nothing else.
                if (write == true)
                {
                    // Mode 1 only makes the current values the new defaults; nothing is sent.
                    if (save_mode == 1)     //Default änderbar
                    {
                        MainForm.myDaten.SetDefaultGwDat(mygwdat);
                    }
                    else if (save_mode == 2) //jetztmal schreiben
                    {
                        MainForm.myMessPort.SendGwDat(29); //29 = nur GWDAT
                    }
                    else if (save_mode == 3) //jetztmal schreiben + Default änderbar
                    {
                        // Mode 3 sends to the device first and then also stores the same values as
                        // defaults.
                        MainForm.myMessPort.SendGwDat(29); //29 = nur GWDAT
                        MainForm.myDaten.SetDefaultGwDat(mygwdat);
                    }
                }
            }
            catch (Exception e)
            {
                // The full exception goes to console output for every failing pass, display or
                // write.
                Console.WriteLine("{0} Exception caught.", e);
                // With write false no message appears, so a bad box on a display pass fails
                // silently and leaves the boxes converted so far as they were.
                if (write) MainForm.myMessageBox.Show(e.Message, Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }//GetTabSetupValue

        /// <summary>
        /// Zero-point calibration. The question box defaults to No, and only Yes starts the run;
        /// the wait cursor is cleared at the end in both cases.
        /// </summary>
        private void button_null_kalibr_Click(object sender, EventArgs e)
        {
            //Nullpunktkalibrierung
            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_4"), Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // This second box is informational only; the calibration starts after it is
                // closed.
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_71"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                progressBar_kalibr.Minimum = 1;
                // The bar runs from 1 to 200, one step per loop pass, and also limits how long the
                // loop waits.
                progressBar_kalibr.Maximum = 200;//(aktuelle Dauer 13 sek)
                progressBar_kalibr.Value = 1;
                label_fortschrittanzeige.Text = Program.Texte.GetString("msg_str_6");
                progressBar_kalibr.Visible = true;
                label_fortschrittanzeige.Visible = true;

                long timeout;
                // The completion flag is cleared before the command is sent, so a flag left over
                // from an earlier run is not taken as the end of this one.
                MainForm.myDaten.ClrSysStatus(UInt16.Parse("64"));  //clear Status
                MainForm.myMessPort.SendComand(48);                 //Anfangsabgleich
                // The watchdog is stopped for the polling loop and restarted after it, however the
                // loop ends.
                MainForm.StopWatchDog();
                checkBox_nullkalibr.Checked = false;

                // A tick is 100 ns, so 600,000,000 ticks add 60 seconds to the current time.
                timeout = DateTime.Now.Ticks + 600000000L; //60 sek
                // Ends when flag 64 comes back, when the 60 seconds pass, or when the progress bar
                // is full.
                while ((!MainForm.myDaten.CheckSysStatus(UInt16.Parse("64"))) && (timeout > DateTime.Now.Ticks))
                {
                    // DoEvents lets the form repaint and handle input while this loop runs on the
                    // UI thread.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(250);
                    // Reads from the device in each pass so the status checked in the loop
                    // condition can change.
                    MainForm.myMessPort.ReadDaten(false, 1, 0);

                    // 200 passes of 250 ms sleep come to about 50 seconds, so unless reads are
                    // slow the full bar ends the loop before the 60 second timeout.
                    if (progressBar_kalibr.Value < progressBar_kalibr.Maximum) progressBar_kalibr.Value++;
                    else break;
                }

                // The bar is set to full even when the loop ended by timeout.
                progressBar_kalibr.Value = progressBar_kalibr.Maximum;
                MainForm.StartWatchDog();
                // The check box shows the flag as it stands after the loop, so it stays unchecked
                // after a timeout or a full bar without the flag.
                checkBox_nullkalibr.Checked = MainForm.myDaten.CheckSysStatus(UInt16.Parse("64"));
                progressBar_kalibr.Visible = false;
                label_fortschrittanzeige.Visible = false;
            }
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Probe calibration: same pattern as the zero-point run, with command 63 and status flag
        /// 128.
        /// </summary>
        private void button_sonden_kalibr_Click(object sender, EventArgs e)
        {
            //Sondenkalibrierung
            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_5"), Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_72"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                progressBar_kalibr.Minimum = 1;
                // 32 steps of 250 ms allow about 8 seconds of sleep, well inside the 15 second
                // timeout set below.
                progressBar_kalibr.Maximum = 32;
                progressBar_kalibr.Value = 1;
                label_fortschrittanzeige.Text = Program.Texte.GetString("msg_str_7");
                progressBar_kalibr.Visible = true;
                label_fortschrittanzeige.Visible = true;

                long timeout;
                // Cleared before sending so only a flag set after command 63 counts as completion.
                MainForm.myDaten.ClrSysStatus(UInt16.Parse("128"));  //clear Status
                MainForm.myMessPort.SendComand(63);

                MainForm.StopWatchDog();
                checkBox_sondenkalibr.Checked = false;

                // 150,000,000 ticks of 100 ns each make 15 seconds.
                timeout = DateTime.Now.Ticks + 150000000L; //15 sek
                while ((!MainForm.myDaten.CheckSysStatus(UInt16.Parse("128"))) && (timeout > DateTime.Now.Ticks))
                {
                    Application.DoEvents();
                    // Unlike the zero-point loop, this one reads before it sleeps.
                    MainForm.myMessPort.ReadDaten(false, 1, 0);
                    System.Threading.Thread.Sleep(250);

                    if (progressBar_kalibr.Value < progressBar_kalibr.Maximum) progressBar_kalibr.Value++;
                    else break;
                }

                progressBar_kalibr.Value = progressBar_kalibr.Maximum;
                MainForm.StartWatchDog();

                // This extra read runs after the watchdog is back on and before the calibration
                // values are checked, so the check below sees the values read here.
                MainForm.myMessPort.ReadDaten(false, 47, 2048); //Nachlesen Abgleichbyte

                KalibrDat ref_kalibr;
                ref_kalibr = MainForm.myDaten.GetKalibrDat();
                // Success needs flag 128 and both probe reference values below 10; for example 4
                // and 12 fails, leaves the box unchecked and shows the error message.
                if (MainForm.myDaten.CheckSysStatus(UInt16.Parse("128")) && ref_kalibr.ref_r_sonde < 10 && ref_kalibr.ref_r_sonde_10 < 10)
                {
                    checkBox_sondenkalibr.Checked = true;
                }
                else
                {
                    checkBox_sondenkalibr.Checked = false;
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_43"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                // The bar and label are hidden on both the success and the failure path.
                progressBar_kalibr.Visible = false;
                label_fortschrittanzeige.Visible = false;
            }
            // Runs whether or not the user confirmed the calibration.
            MainForm.WaitCursorClr();
        }//sonden_kalibierung_Click
               
    }//SetupForm
}//namespace
