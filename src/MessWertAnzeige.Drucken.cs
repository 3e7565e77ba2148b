/*
 * Prints a device's test report and supports the measurement form's layout. ErgebnisDrucken reads
 * the current measurement and result data from MainForm.myDaten. It writes to MainForm.myDrucker,
 * in a fixed top-to-bottom order, a header, an overall verdict and one line per measurement whose
 * bit is set in both the stored sequence mask and the passed test mask. It ends with the tester
 * data, the remark text and an optional barcode. Alignment, tab column and underline are set by
 * calls placed before the text they affect, so reordering calls changes the layout. The three Find
 * methods map an index from 1 to 21 to form controls, and SetButtonBackDruckenInfo rearranges the
 * top button bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using InTheHand.Net;
using System.Data.SQLite;
using Ionic.Zip;

namespace NorvoRio
{
    public partial class MessWertAnzeige : System.Windows.Forms.Form
    {
         /// <summary>
         /// Sends the complete report to MainForm.myDrucker in one pass and returns nothing.
         /// myGerDaten supplies the ident number, description, test interval and conductor count. A
         /// bit in mypr_ablauf_test selects a step for printing, but only together with the same
         /// bit in the stored pr_ablauf. A bit in mypr_ablauf_not_ok marks that step as failed,
         /// which chooses between the good and bad texts.
         /// </summary>
         private void ErgebnisDrucken(GeraeteDat myGerDaten, UInt64 mypr_ablauf_not_ok, UInt64 mypr_ablauf_test)
         {
            // Both snapshots come from the shared MainForm.myDaten, and every measured value and
            // limit printed below is read from them.
            MwDat myMwDaten = MainForm.myDaten.GetMwDat();
            Ergebnisse myErgebnisse = MainForm.myDaten.GetErgebnisse();
            // Becomes true once the IFehler or IAbl section prints, and the function-test section
            // then leaves out its own leakage line and its pass or fail line.
            bool imax_tripped = false;
            // Floor used by the '<' cases of the leakage sections; a reading below it prints as
            // '<' plus this value instead of the reading itself.
            float i_dif = 0;

            // Both firmware branches assign the same value, so the floor is 0.0 for any firmware
            // version.
            if (MainForm.ReadFirmwareVersion() >= 2.0F)
                i_dif = (float)0.0;
            else
                i_dif = (float)0.0;

            // Character set, centred alignment and height mode are set before the title so that
            // only the title line uses them.
            MainForm.myDrucker.SetCharGermany();
            MainForm.myDrucker.SetCenter();
            MainForm.myDrucker.SetHeightMode();
            // The localized device name is followed by the fixed text "Version 0.01".
            MainForm.myDrucker.WriteString(Program.Texte.GetString("main_frm_pruefderaete_name_str") + " Version " + "0.01");
            // Switches back to left alignment and normal mode for everything that follows the
            // title.
            MainForm.myDrucker.SetLeft();
            MainForm.myDrucker.SetNormalMode();
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_ident_nr") + ":");
            // Each header row writes its label, then tabs to column 16 so that all header values
            // start in the same column.
            MainForm.myDrucker.SetHorizTab(16);
            MainForm.myDrucker.WriteString(myGerDaten.ident_nr + "\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_bezeichnung") + ":");
            MainForm.myDrucker.SetHorizTab(16);
            MainForm.myDrucker.WriteString(myGerDaten.bezeichnung + "\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_datum") + ":");
            MainForm.myDrucker.SetHorizTab(16);
            // Date and long time of the test, both formatted with the current culture.
            MainForm.myDrucker.WriteString(myErgebnisse.pr_datum.ToShortDateString() + " " + myErgebnisse.pr_datum.ToLongTimeString() + "\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_next_pruefung") + ":");
            MainForm.myDrucker.SetHorizTab(16);
            // The next due date is the test date plus pruefintervall months, cast to int. For
            // example, 15 March with an interval of 12 gives 15 March of the next year. AddMonths
            // clamps the day, so 31 January plus 1 month gives the last day of February.
            MainForm.myDrucker.WriteString(myErgebnisse.pr_datum.AddMonths((int)myGerDaten.pruefintervall).ToShortDateString() + "\r\n");
            MainForm.myDrucker.WriteString("________________________________\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("auto_frm_str_ergebnis_anzeige") + ":\r\n");

            //Erst wird das Gesamtergebnis gedruckt
            if ((mypr_ablauf_not_ok & 0x30FFECC1FFFFF) == 0) //hier wird geprueft, ob ueberhaupt irgendein Bit gesetzt ist
            {
                // The good text is printed only when no bit covered by the mask is set in
                // mypr_ablauf_not_ok; failed bits outside the mask do not affect this verdict. For
                // example, mypr_ablauf_not_ok = 0 prints good, and 0x0001 prints bad.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("auto_frm_str_label_ergebnis_gut") + "\r\n");
            }
            else
            {
                MainForm.myDrucker.WriteString(Program.Texte.GetString("auto_frm_str_label_ergebnis_schlecht") + "\r\n");
            }

            //nach dem Gesamtergebnis wird die Auswertung fuer Sichtpruefung gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x0001) == 0x0001) && ((mypr_ablauf_test & 0x0001) == 0x0001)))
            {
                // Needs bit 0x0001 in both pr_ablauf and mypr_ablauf_test. With pr_ablauf = 0x3
                // and mypr_ablauf_test = 0x1, this line prints and the next section does not.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("info_frm_sicht_tst_str") + ":");
                MainForm.myDrucker.SetHorizTab(16);
                if ((mypr_ablauf_not_ok & 0x0001) == 0x0001)
                {
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("auto_frm_str_label_schlecht") + "\r\n");
                }
                else
                {
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("auto_frm_str_label_gut") + "\r\n");
                }
            }

            //nach der Sichtpruefung wird die Auswertung fuer den Anschlusstest gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x0002) == 0x0002) && ((mypr_ablauf_test & 0x0002) == 0x0002)))
            {
                // Same pattern for bit 0x0002; the good or bad text again comes from the matching
                // bit in mypr_ablauf_not_ok.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("info_frm_anschl_tst_str") + ":");
                MainForm.myDrucker.SetHorizTab(16);
                if ((mypr_ablauf_not_ok & 0x0002) == 0x0002)
                {
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("auto_frm_str_label_schlecht") + "\r\n");
                }
                else
                {
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("auto_frm_str_label_gut") + "\r\n");
                }
            }

            // The column headings for measured value and limit sit at tabs 14 and 23, one or two
            // columns left of the value columns 15 and 25 used by the rows below.
            MainForm.myDrucker.SetHorizTab(14);
            MainForm.myDrucker.SetUnderline();
            MainForm.myDrucker.WriteString(Program.Texte.GetString("mwanz_frm_mw_label")); //Gemessen Wert
            MainForm.myDrucker.SetHorizTab(23);
            MainForm.myDrucker.WriteString(Program.Texte.GetString("mwanz_frm_gw_label") + "\r\n");
            // Underline is switched off here so that the measurement rows are printed without it.
            MainForm.myDrucker.SetNotUnderline();

            //nach der Sichtpruefung und dem Anschlusstest wird RSL Ergebnis gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x0004) == 0x0004) && ((mypr_ablauf_test & 0x0004) == 0x0004)) ||
                (((myErgebnisse.pr_ablauf & 0x0008) == 0x0008) && ((mypr_ablauf_test & 0x0008) == 0x0008)))
            {
                // Printed when bit 0x4 or 0x8 is active in both masks. A reading of 30 Ω or more
                // gets a '>' prefix, so 31.2 prints as ">31.200 Ω". The limit uses "#0.0##": 0.3
                // prints as "0.3" and 0.1234 as "0.123".
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_rsl_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMwDaten.RSLMwDat.mw_rsl_peak >= 30.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.RSLMwDat.mw_rsl_peak.ToString("#0.000") + " " + "Ω");
                else
                    MainForm.myDrucker.WriteString(myMwDaten.RSLMwDat.mw_rsl_peak.ToString("#0.000") + " " + "Ω");
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.RSLMwDat.gw_rsl.ToString("#0.0##") + " " + "Ω" + "\r\n");
                // The count of measuring points is rounded to a whole number by "#0".
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_rsl_anz_messp_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                MainForm.myDrucker.WriteString(myMwDaten.RSLMwDat.anz_mess_stellen.ToString("#0") + "\r\n");
            }

            //nach dem RSL Ergebnis wird RIso L+N/PE gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x10) == 0x010) && ((mypr_ablauf_test & 0x10) == 0x010)))
            {
                // RIso rows mark readings of 100 MΩ or more with '>' and print one decimal. For
                // example, 250.04 prints as ">250.0 MΩ" and 1.96 as "2.0 MΩ".
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_riso1_str_sk1") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMwDaten.RIsoMwDat.mw_riso_peak_prim_pe >= 100.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.RIsoMwDat.mw_riso_peak_prim_pe.ToString("##0.0") + " " + "MΩ");
                else
                    MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.mw_riso_peak_prim_pe.ToString("##0.0") + " " + "MΩ");
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.gw_riso_prim_pe.ToString("##0.0") + " " + "MΩ" + "\r\n");
            }

            //nach der Schutzleiterisolationsmessung wird RIso L+N/PEN gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x40000000) == 0x40000000) && ((mypr_ablauf_test & 0x40000000) == 0x40000000)))
            {
                // Requires bit 0x40000000 in both masks and prints the sek_pe reading and limit.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_riso2_str_sk1") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMwDaten.RIsoMwDat.mw_riso_peak_sek_pe >= 100.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " " + "MΩ");
                else
                    MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " " + "MΩ");
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.gw_riso_sek_pe.ToString("##0.0") + " " + "MΩ" + "\r\n");
            }

            //nach der Sekundaerstromkreisisolationsmessung wird RIso L+N/L+N gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x80000000) == 0x80000000) && ((mypr_ablauf_test & 0x80000000) == 0x80000000)))
            {
                // Requires bit 0x80000000 in both masks and prints the prim_sek reading and limit.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_riso3_str_sk1") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMwDaten.RIsoMwDat.mw_riso_peak_prim_sek >= 100.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.RIsoMwDat.mw_riso_peak_prim_sek.ToString("##0.0") + " " + "MΩ");
                else
                    MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.mw_riso_peak_prim_sek.ToString("##0.0") + " " + "MΩ");
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.gw_riso_prim_sek.ToString("##0.0") + " " + "MΩ" + "\r\n");
            }

            //nach der Primaerstromkreisisolationsmessung wird RIso L+N/PEN gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x1000000000000) == 0x1000000000000) && ((mypr_ablauf_test & 0x1000000000000) == 0x1000000000000)))
            {
                // Its bit lies above the low 32 bits of the mask. It prints the same
                // mw_riso_peak_sek_pe reading and gw_riso_sek_pe limit as the 0x40000000 block, so
                // when both are active the two lines show the same numbers under different labels.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_riso4_str_sk1") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMwDaten.RIsoMwDat.mw_riso_peak_sek_pe >= 100.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " " + "MΩ");
                else
                    MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " " + "MΩ");
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.RIsoMwDat.gw_riso_sek_pe.ToString("##0.0") + " " + "MΩ" + "\r\n");
            }

            //nach der Isolationsmessung wird IFehler gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x20) == 0x20) && ((mypr_ablauf_test & 0x20) == 0x20)) ||
                (((myErgebnisse.pr_ablauf & 0x40) == 0x40) && ((mypr_ablauf_test & 0x40) == 0x40)) ||
                (((myErgebnisse.pr_ablauf & 0x80) == 0x80) && ((mypr_ablauf_test & 0x80) == 0x80)) ||
                (((myErgebnisse.pr_ablauf & 0x100) == 0x100) && ((mypr_ablauf_test & 0x100) == 0x100)))
            {
                // Printed if any one of bits 0x20, 0x40, 0x80 or 0x100 is active in both masks.
                // The format string carries the unit, so 0.5 prints as "0.500 mA".
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_ifehler_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                // The floor rule of the leakage line below: with bit 0x20 active, readings below
                // i_dif print as "<" i_dif. Otherwise 25 mA or more gets ">". The ">" branch is
                // reached only when the first condition fails.
                if ((((myErgebnisse.pr_ablauf & 0x20) == 0x20) && ((mypr_ablauf_test & 0x20) == 0x20)) && myMwDaten.IABLMwDat.mw_iabl_rms_peak < i_dif)
                    MainForm.myDrucker.WriteString("<" + i_dif.ToString("#0.000 mA"));
                else if (myMwDaten.IABLMwDat.mw_iabl_rms_peak >= 25.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.IABLMwDat.mw_iabl_rms_peak.ToString("#0.000 mA"));
                else
                    MainForm.myDrucker.WriteString(myMwDaten.IABLMwDat.mw_iabl_rms_peak.ToString("#0.000 mA"));
                MainForm.myDrucker.SetHorizTab(25);
                // The limit uses "#0.0## mA", so 3.5 prints as "3.5 mA" and 0.25 as "0.25 mA".
                MainForm.myDrucker.WriteString(myMwDaten.IABLMwDat.gw_iabl_rms.ToString("#0.0## mA") + "\r\n");

                // Records that a leakage line was printed so that the function-test section below
                // skips its own leakage and pass or fail lines.
                imax_tripped = true;
            }

            //nach den bisherigen Messungen wird IAbl gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x2000) == 0x2000) && ((mypr_ablauf_test & 0x2000) == 0x2000)) ||
                (((myErgebnisse.pr_ablauf & 0x4000) == 0x4000) && ((mypr_ablauf_test & 0x4000) == 0x4000)) ||
                (((myErgebnisse.pr_ablauf & 0x8000) == 0x8000) && ((mypr_ablauf_test & 0x8000) == 0x8000)) ||
                (((myErgebnisse.pr_ablauf & 0x10000) == 0x10000) && ((mypr_ablauf_test & 0x10000) == 0x10000)))
            {
                // Covers bits 0x2000 to 0x10000, and the floor rule applies only when bit 0x2000
                // is active. It reads the same IABLMwDat fields as the IFehler section, so if both
                // sections print, both lines carry identical values.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_iabl_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if ((((myErgebnisse.pr_ablauf & 0x2000) == 0x2000) && ((mypr_ablauf_test & 0x2000) == 0x2000)) && myMwDaten.IABLMwDat.mw_iabl_rms_peak < i_dif)
                    MainForm.myDrucker.WriteString("<" + i_dif.ToString("#0.000 mA"));
                else if (myMwDaten.IABLMwDat.mw_iabl_rms_peak >= 25.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.IABLMwDat.mw_iabl_rms_peak.ToString("#0.000 mA"));
                else
                    MainForm.myDrucker.WriteString(myMwDaten.IABLMwDat.mw_iabl_rms_peak.ToString("#0.000 mA"));
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.IABLMwDat.gw_iabl_rms.ToString("#0.0## mA") + "\r\n");

                // Same flag as in the IFehler section; either section alone is enough to suppress
                // the later leakage line.
                imax_tripped = true;
            }

            //nach dem IABL wird IN PE gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x4000000) == 0x4000000) && ((mypr_ablauf_test & 0x4000000) == 0x4000000)) ||
                (((myErgebnisse.pr_ablauf & 0x8000000) == 0x8000000) && ((mypr_ablauf_test & 0x8000000) == 0x8000000)))
            {
                // Bits 0x4000000 or 0x8000000. This section has no floor rule, only the '>' marker
                // at 25 mA or more.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_pabl_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if (myMwDaten.PABLMwDat.mw_pabl_rms_peak >= 25.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.PABLMwDat.mw_pabl_rms_peak.ToString("#0.000 mA"));
                else
                    MainForm.myDrucker.WriteString(myMwDaten.PABLMwDat.mw_pabl_rms_peak.ToString("#0.000 mA"));
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.PABLMwDat.gw_pabl_rms.ToString("#0.0## mA") + "\r\n");
            }

            //nach DIN EN 61010-031 wird Ib (Korpusableitstrom) gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x200) == 0x200) && ((mypr_ablauf_test & 0x200) == 0x200)) ||
                (((myErgebnisse.pr_ablauf & 0x400) == 0x400) && ((mypr_ablauf_test & 0x400) == 0x400)) ||
                (((myErgebnisse.pr_ablauf & 0x800) == 0x800) && ((mypr_ablauf_test & 0x800) == 0x800)) ||
                (((myErgebnisse.pr_ablauf & 0x1000) == 0x1000) && ((mypr_ablauf_test & 0x1000) == 0x1000)))
            {
                // Ib covers bits 0x200 to 0x1000 and prints after the PABL section even though its
                // bits are lower. The print order follows the code, not the bit values. Only bit
                // 0x200 enables the floor rule here.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_ib_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                if ((((myErgebnisse.pr_ablauf & 0x200) == 0x200) && ((mypr_ablauf_test & 0x200) == 0x200)) && myMwDaten.IBMwDat.mw_ib_rms_peak < i_dif)
                    MainForm.myDrucker.WriteString("<" + i_dif.ToString("#0.000 mA"));
                else if (myMwDaten.IBMwDat.mw_ib_rms_peak >= 25.0F)
                    MainForm.myDrucker.WriteString(">" + myMwDaten.IBMwDat.mw_ib_rms_peak.ToString("#0.000 mA"));
                else
                    MainForm.myDrucker.WriteString(myMwDaten.IBMwDat.mw_ib_rms_peak.ToString("#0.000 mA"));
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.IBMwDat.gw_ib_rms.ToString("#0.0## mA") + "\r\n");
            }

            //nach Ib oder Funktionstest wird der I-Fahler gedruckt.
            //den Funktionstest nur wenn kein Iabl oder I-Fehler gedruckt wurde
            if ((((myErgebnisse.pr_ablauf & 0x00020000) == 0x00020000) && ((mypr_ablauf_test & 0x00020000) == 0x00020000)) ||
                (((myErgebnisse.pr_ablauf & 0x00040000) == 0x00040000) && ((mypr_ablauf_test & 0x00040000) == 0x00040000)))
            {
                // The section needs bit 0x20000 or 0x40000 in both masks. The leakage line and the
                // pass or fail line appear only if neither the IFehler nor the IAbl section
                // printed. The voltage, current and power lines further down print in every case
                // once the section is entered.
                if (imax_tripped == false)
                {
                    // The label is chosen from pr_ablauf bit 0x02000000 alone, without checking
                    // mypr_ablauf_test. When the bit is set the IAbl label is used, otherwise the
                    // IFehler label; the value printed is the same either way.
                    if (((myErgebnisse.pr_ablauf & 0x02000000) == 0x02000000))
                    {
                        MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_iabl_str") + ":");
                    }
                    else
                        MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_ifehler_str") + ":");
                    MainForm.myDrucker.SetHorizTab(15);
                    // The floor rule is tied to bit 0x20000 being active in both masks, and the
                    // '>' marker appears at 25 mA or more.
                    if ((((myErgebnisse.pr_ablauf & 0x00020000) == 0x00020000) && ((mypr_ablauf_test & 0x00020000) == 0x00020000)) && myMwDaten.FunktMwDat.mw_funkt_ifehler_peak < i_dif)
                        MainForm.myDrucker.WriteString("<" + i_dif.ToString("#0.000 mA"));
                    else if (myMwDaten.FunktMwDat.mw_funkt_ifehler_peak >= 25.0F)
                        MainForm.myDrucker.WriteString(">" + myMwDaten.FunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000 mA"));
                    else
                        MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000 mA"));
                    MainForm.myDrucker.SetHorizTab(25);
                    MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.gw_funkt_ifehler.ToString("#0.0## mA") + "\r\n");
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_funkt_str") + ":");
                    MainForm.myDrucker.SetHorizTab(15);
                    // A negative mw_funkt_test_ok prints the not-ok text; zero or any positive
                    // value prints the ok text.
                    if (myMwDaten.FunktMwDat.mw_funkt_test_ok < 0)
                    {
                        MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_funkt_not_ok_test_str") + "\r\n");
                    }
                    else
                    {
                        MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_funkt_ok_test_str") + "\r\n");
                    }
                }
                // These rows tab to column 17. Voltage uses "##0.0 V", so 230.04 prints as "230.0
                // V", and current uses "#0.00 A", so 1.237 prints as "1.24 A".
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_u_eing_str") + ":");
                MainForm.myDrucker.SetHorizTab(17);
                MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.mw_funkt_u_l1.ToString("##0.0 V") + "\r\n");
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_i_eing_str") + ":");
                MainForm.myDrucker.SetHorizTab(17);
                MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.mw_funkt_i_l1.ToString("#0.00 A") + "\r\n");
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_pverbr_str") + ":");
                MainForm.myDrucker.SetHorizTab(17);
                // Below 100 W one decimal is printed, so 57.26 prints as "57.3 W". From 100 W on
                // whole watts are printed, so 1234.6 prints as "1235 W". The test is made before
                // rounding, so 99.96 prints as "100.0 W".
                if (myMwDaten.FunktMwDat.mw_funkt_p_peak < 100.0)
                    MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.mw_funkt_p_peak.ToString("##0.0 W") + "\r\n");
                else
                    MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.mw_funkt_p_peak.ToString("###0 W") + "\r\n");
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_sverbr_str") + ":");
                MainForm.myDrucker.SetHorizTab(17);
                // Same threshold and rounding as the power line, with VA as the unit.
                if (myMwDaten.FunktMwDat.mw_funkt_s_peak < 100.0)
                    MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.mw_funkt_s_peak.ToString("##0.0 VA") + "\r\n");
                else
                    MainForm.myDrucker.WriteString(myMwDaten.FunktMwDat.mw_funkt_s_peak.ToString("###0 VA") + "\r\n");

            }

            //nach dem Funktionstest wird RAnleitung gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x00080000) == 0x00080000) && ((mypr_ablauf_test & 0x00080000) == 0x00080000)))
            {
                // Requires bit 0x80000 in both masks.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_rleitung_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);

                // When this step failed and landeskenner is 0x807, 0xC09 or 0x1409, no measured
                // value is written and the line goes straight to the limit column. Any other code,
                // or a passed step, prints the value.
                if ((mypr_ablauf_not_ok & 0x00080000) == 0x00080000)
                {
                    switch (myErgebnisse.landeskenner)
                    {
                        case 0x807:
                        case 0xC09:
                        case 0x1409:
                            {
                                break;
                            }
                        default:
                            {
                                {
                                    // Same 30 Ω '>' rule as the RSL line.
                                    if (myMwDaten.KabelMwDat.mw_kabel_rleitung_peak >= 30.0F)
                                        MainForm.myDrucker.WriteString(">" + myMwDaten.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " " + "Ω");
                                    else
                                        MainForm.myDrucker.WriteString(myMwDaten.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " " + "Ω");
                                    break;
                                }
                            }
                    }
                }
                else
                {
                    if (myMwDaten.KabelMwDat.mw_kabel_rleitung_peak >= 30.0F)
                        MainForm.myDrucker.WriteString(">" + myMwDaten.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " " + "Ω");
                    else
                        MainForm.myDrucker.WriteString(myMwDaten.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " " + "Ω");
                }

                // The limit is printed whether or not the measured value was left out above.
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.KabelMwDat.gw_kabel_rleitung.ToString("#0.0##") + " " + "Ω" + "\r\n");

                //die Ergebnisse der einzelnen Leiter- und PE-Widerstaende wird gedruckt wenn die Firmwareversion groesser oder gleich 2.0 ist
                if (MainForm.ReadFirmwareVersion() >= 2.0F)
                {
                    // The total cable limit is split evenly across the conductors and used as the
                    // limit for each of L, N and PE. For example, 0.3 Ω over anz_leiter 3 gives
                    // 0.1 Ω, which prints as "0.1 Ω" on all three rows.
                    float r_l_n_pe = (float)(myMwDaten.KabelMwDat.gw_kabel_rleitung / myGerDaten.anz_leiter);
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_rleitung_l_str") + ":");
                    MainForm.myDrucker.SetHorizTab(15);
                    MainForm.myDrucker.WriteString(myMwDaten.KabelMwDat.mw_kabel_r_l.ToString("#0.000") + " " + "Ω");
                    MainForm.myDrucker.SetHorizTab(25);
                    MainForm.myDrucker.WriteString(r_l_n_pe.ToString("#0.0##") + " " + "Ω" + "\r\n");
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_rleitung_n_str") + ":");
                    MainForm.myDrucker.SetHorizTab(15);
                    MainForm.myDrucker.WriteString(myMwDaten.KabelMwDat.mw_kabel_r_n.ToString("#0.000") + " " + "Ω");
                    MainForm.myDrucker.SetHorizTab(25);
                    MainForm.myDrucker.WriteString(r_l_n_pe.ToString("#0.0##") + " " + "Ω" + "\r\n");
                    MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_rleitung_pe_str") + ":");
                    MainForm.myDrucker.SetHorizTab(15);
                    MainForm.myDrucker.WriteString(myMwDaten.KabelMwDat.mw_kabel_r_pe.ToString("#0.000") + " " + "Ω");
                    MainForm.myDrucker.SetHorizTab(25);
                    MainForm.myDrucker.WriteString(r_l_n_pe.ToString("#0.0##") + " " + "Ω" + "\r\n");
                }
            }

            //nach dem RAnleitung wird UPELV gedruckt
            if ((((myErgebnisse.pr_ablauf & 0x00100000) == 0x00100000) && ((mypr_ablauf_test & 0x00100000) == 0x00100000)))
            {
                // Requires bit 0x100000 in both masks. Neither the reading nor the limit has a '>'
                // marker; both print with one decimal and the unit V.
                MainForm.myDrucker.WriteString(Program.Texte.GetString("test_frm_upelv_str") + ":");
                MainForm.myDrucker.SetHorizTab(15);
                MainForm.myDrucker.WriteString(myMwDaten.PelvMwDat.mw_pelv_upelv_rms_peak.ToString("##0.0 V"));
                MainForm.myDrucker.SetHorizTab(25);
                MainForm.myDrucker.WriteString(myMwDaten.PelvMwDat.gw_pelv_upelv_rms_peak.ToString("##0.0 V") + "\r\n");
            }

            // The footer follows the last measurement row after one blank line.
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("mwanz_frm_label_prueffirma") + ":");
            MainForm.myDrucker.SetHorizTab(14);
            // The test company and tester names come from IniConfig and are printed as stored, at
            // tab 14.
            MainForm.myDrucker.WriteString(IniConfig.PrueferFirma + "\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("mwanz_frm_label_pruefer") + ":");
            MainForm.myDrucker.SetHorizTab(14);
            MainForm.myDrucker.WriteString(IniConfig.PrueferPruefer + "\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString(Program.Texte.GetString("mwanz_frm_label_bemerkung") + ":\r\n");
            // The remark is taken from the form's text box at the moment of printing.
            MainForm.myDrucker.WriteString(textBox_erg_bemerkung.Text + "\r\n");
            // The barcode starts at tab 8 and is skipped when the ident number is an empty string.
            MainForm.myDrucker.SetHorizTab(8);
            if (myGerDaten.ident_nr != "")
            {
                MainForm.myDrucker.BarCode(myGerDaten.ident_nr);
            }

            // Six line breaks end the output after the barcode or the remark.
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
            MainForm.myDrucker.WriteString("\r\n");
        }
        /// <summary>
        /// Maps 1 to 21 to mw_label1 to mw_label21. Any other value, including 0 and negative
        /// numbers, returns null, so callers have to check for null before using the result.
        /// </summary>
        private Label FindMwLabel(int label_nr)
        {
            switch(label_nr)
            {
                case 1:
                    {
                        return mw_label1;
                    }
                case 2:
                    {
                        return this.mw_label2;
                    }
                case 3:
                    {
                        return this.mw_label3;
                    }
                case 4:
                    {
                        return this.mw_label4;
                    }
                case 5:
                    {
                        return this.mw_label5;
                    }
                case 6:
                    {
                        return this.mw_label6;
                    }
                case 7:
                    {
                        return this.mw_label7;
                    }
                case 8:
                    {
                        return this.mw_label8;
                    }
                case 9:
                    {
                        return this.mw_label9;
                    }
                case 10:
                    {
                        return this.mw_label10;
                    }
                case 11:
                    {
                        return this.mw_label11;
                    }
                case 12:
                    {
                        return this.mw_label12;
                    }
                case 13:
                    {
                        return this.mw_label13;
                    }
                case 14:
                    {
                        return this.mw_label14;
                    }
                case 15:
                    {
                        return this.mw_label15;
                    }
                case 16:
                    {
                        return this.mw_label16;
                    }
                case 17:
                    {
                        return this.mw_label17;
                    }
                case 18:
                    {
                        return this.mw_label18;
                    }
                case 19:
                    {
                        return this.mw_label19;
                    }
                case 20:
                    {
                        return this.mw_label20;
                    }
                case 21:
                    {
                        return this.mw_label21;
                    }
                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Maps 1 to 21 to mw_textBox1 to mw_textBox21 and returns null for any other index.
        /// </summary>
        private TextBox FindMwTextBox(int box)
        {
            switch(box)
            {
                case 1:
                    {
                        return this.mw_textBox1;
                    }
                case 2:
                    {
                        return this.mw_textBox2;
                    }
                case 3:
                    {
                        return this.mw_textBox3;
                    }
                case 4:
                    {
                        return this.mw_textBox4;
                    }
                case 5:
                    {
                        return this.mw_textBox5;
                    }
                case 6:
                    {
                        return this.mw_textBox6;
                    }
                case 7:
                    {
                        return this.mw_textBox7;
                    }
                case 8:
                    {
                        return this.mw_textBox8;
                    }
                case 9:
                    {
                        return this.mw_textBox9;
                    }
                case 10:
                    {
                        return this.mw_textBox10;
                    }
                case 11:
                    {
                        return this.mw_textBox11;
                    }
                case 12:
                    {
                        return this.mw_textBox12;
                    }
                case 13:
                    {
                        return this.mw_textBox13;
                    }
                case 14:
                    {
                        return this.mw_textBox14;
                    }
                case 15:
                    {
                        return this.mw_textBox15;
                    }
                case 16:
                    {
                        return this.mw_textBox16;
                    }
                case 17:
                    {
                        return this.mw_textBox17;
                    }
                case 18:
                    {
                        return this.mw_textBox18;
                    }
                case 19:
                    {
                        return this.mw_textBox19;
                    }
                case 20:
                    {
                        return this.mw_textBox20;
                    }
                case 21:
                    {
                        return this.mw_textBox21;
                    }
                default:
                    {
                        return null;
                    }
            } 
        }
        /// <summary>
        /// Maps 1 to 21 to gw_textBox1 to gw_textBox21 and returns null for any other index.
        /// </summary>
        private TextBox FindGwTextBox(int box)
        {
            switch(box)
            {
                case 1:
                    {
                        return this.gw_textBox1;
                    }
                case 2:
                    {
                        return this.gw_textBox2;
                    }
                case 3:
                    {
                        return this.gw_textBox3;
                    }
                case 4:
                    {
                        return this.gw_textBox4;
                    }
                case 5:
                    {
                        return this.gw_textBox5;
                    }
                case 6:
                    {
                        return this.gw_textBox6;
                    }
                case 7:
                    {
                        return this.gw_textBox7;
                    }
                case 8:
                    {
                        return this.gw_textBox8;
                    }
                case 9:
                    {
                        return this.gw_textBox9;
                    }
                case 10:
                    {
                        return this.gw_textBox10;
                    }
                case 11:
                    {
                        return this.gw_textBox11;
                    }
                case 12:
                    {
                        return this.gw_textBox12;
                    }
                case 13:
                    {
                        return this.gw_textBox13;
                    }
                case 14:
                    {
                        return this.gw_textBox14;
                    }
                case 15:
                    {
                        return this.gw_textBox15;
                    }
                case 16:
                    {
                        return this.gw_textBox16;
                    }
                case 17:
                    {
                        return this.gw_textBox17;
                    }
                case 18:
                    {
                        return this.gw_textBox18;
                    }
                case 19:
                    {
                        return this.gw_textBox19;
                    }
                case 20:
                    {
                        return this.gw_textBox20;
                    }
                case 21:
                    {
                        return this.gw_textBox21;
                    }
                default:
                    {
                        return null;
                    }
            } 
        }

        /// <summary>
        /// Places back, print and info side by side at the top, each 213 by 72 pixels, so their x
        /// positions are 0, 213 and 426. Each x offset is read from the widths of the buttons
        /// before it, so a changed size shifts the buttons that follow.
        /// </summary>
        private void SetButtonBackDruckenInfo()
        {
            //Back button
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 213, 72);
            // Refresh repaints the button right away with its new bounds.
            gradientFilledButton_back.Refresh();

            //Drucken button
            gradientFilledButton_drucken.Bounds = new Rectangle(gradientFilledButton_back.Width, 0, 213, 72);
            // The print button's position depends on the back button's width already having been
            // set above.
            gradientFilledButton_drucken.Refresh();

            //Info button
            gradientFilledButton_info.Bounds = new Rectangle(gradientFilledButton_back.Width + gradientFilledButton_drucken.Width, 0, 213, 72);
            // The info button sits after the combined widths of back and print.
            gradientFilledButton_info.Refresh();

            //make visible
            gradientFilledButton_back.Enabled = true;
            // Each button is both enabled and made visible, so it shows and accepts clicks.
            gradientFilledButton_back.Visible = true;

            gradientFilledButton_drucken.Enabled = true;
            gradientFilledButton_drucken.Visible = true;

            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            //make other invisible
            gradientFilledButton_save.Enabled = false;
            // Save and input are disabled as well as hidden, so they do not respond while this bar
            // is shown.
            gradientFilledButton_save.Visible = false;

            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;

            // Processes pending window messages so the repaints and visibility changes show before
            // the method returns.
            Application.DoEvents();
        }
    }
}
