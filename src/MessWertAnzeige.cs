/*
 * Fills the measurement-result form with one row for each test step that was both enabled in the
 * stored result record and actually run, and colours each row green or red. ErgebnisAnzeige first
 * hides all 21 rows of label, limit box and value box. It then sets the title, the buttons and the
 * overall pass/fail banner, and walks the test steps in a fixed order. Each step that is shown
 * takes the next free row through FindMwLabel, FindGwTextBox and FindMwTextBox, which share one
 * row counter. Values come from the measurement, device and result records held by
 * MainForm.myDaten, and pass/fail mostly comes from the not-ok bit mask passed in. After the last
 * row, the test panel, the remark box and the tester fields are moved to sit just below the last
 * used row.
 */
namespace NorvoRio
{
    using InTheHand.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MessWertAnzeige : Form
    {
        /// <summary>
        /// Builds the result view from three 64-bit masks: tmpErgData.pr_ablauf holds the steps
        /// configured in the stored result, mypr_ablauf_test the steps that ran, and
        /// mypr_ablauf_not_ok the steps that failed. A step is shown only when its bit is set in
        /// both pr_ablauf and mypr_ablauf_test. Its colour then follows the matching not_ok bit or,
        /// for several rows, a direct comparison of the reading with its limit. myGerDaten is read
        /// only for its conductor count; the other device data comes from MainForm.myDaten.
        /// </summary>
        private void ErgebnisAnzeige(GeraeteDat myGerDaten, ulong mypr_ablauf_not_ok, ulong mypr_ablauf_test)
        {            
            // Any exception while filling the rows jumps to the empty catch at the end. The rows
            // filled so far stay as they are, and the final layout step is not reached.
            try
            {

                // The three records are fetched once and read for the rest of the method; the
                // clamping steps below write back into the measurement record obtained here.
                MwDat     tmpMwDat  = MainForm.myDaten.GetMwDat();
                // Device record from MainForm.myDaten; only its u_dc_ac field is read, for the
                // PELV voltage suffix.
                GeraeteDat tmpGerDat = MainForm.myDaten.GetGeraeteDat();
                // Result record: it supplies pr_ablauf, the header fields, the remark, the test
                // type and the country code.
                Ergebnisse tmpErgData = MainForm.myDaten.GetErgebnisse();
                // These three references are reassigned for every row and always point at the
                // controls of one row index.
                Label tmpLabel_MW;
                TextBox tmpTextBox_GW;
                TextBox tmpTextBox_MW;
                // anz_zeilen is the 1-based number of the next free row. Each FindMwTextBox call
                // post-increments it, so after n rows it holds n + 1. The form has 21 rows, and
                // the layout check at the end relies on that count.
                int anz_zeilen = 1;
                // These two flags record whether a leakage-current row (bit groups 0x20–0x100 or
                // 0x2000–0x10000) or an IB row (0x200–0x1000) was shown. The functional-test block
                // checks them so it does not add a second fault-current row for the same mode.
                bool fehler_iab_print = false;
                bool fehler_iba_print = false;

                // All row controls start hidden. Each step block makes visible only the controls
                // it fills, so rows that are not reached, and limit boxes of rows without a limit,
                // stay hidden. Text left from an earlier call is only hidden here, not cleared.
                mw_label1.Visible = false;
                mw_label2.Visible = false;
                mw_label3.Visible = false;
                mw_label4.Visible = false;
                mw_label5.Visible = false;
                mw_label6.Visible = false;
                mw_label7.Visible = false;
                mw_label8.Visible = false;
                mw_label9.Visible = false;
                mw_label10.Visible = false;
                mw_label11.Visible = false;
                mw_label12.Visible = false;
                mw_label13.Visible = false;
                mw_label14.Visible = false;
                mw_label15.Visible = false;
                mw_label16.Visible = false;
                mw_label17.Visible = false;
                mw_label18.Visible = false;
                mw_label19.Visible = false;
                mw_label20.Visible = false;
                mw_label21.Visible = false;

                // Limit-value column; rows that show only a status or a value leave this box
                // hidden.
                gw_textBox1.Visible = false;
                gw_textBox2.Visible = false;
                gw_textBox3.Visible = false;
                gw_textBox4.Visible = false;
                gw_textBox5.Visible = false;
                gw_textBox6.Visible = false;
                gw_textBox7.Visible = false;
                gw_textBox8.Visible = false;
                gw_textBox9.Visible = false;
                gw_textBox10.Visible = false;
                gw_textBox11.Visible = false;
                gw_textBox12.Visible = false;
                gw_textBox13.Visible = false;
                gw_textBox14.Visible = false;
                gw_textBox15.Visible = false;
                gw_textBox16.Visible = false;
                gw_textBox17.Visible = false;
                gw_textBox18.Visible = false;
                gw_textBox19.Visible = false;
                gw_textBox20.Visible = false;
                gw_textBox21.Visible = false;

                // Measured-value column; it also carries the green or red colour of each row.
                mw_textBox1.Visible = false;
                mw_textBox2.Visible = false;
                mw_textBox3.Visible = false;
                mw_textBox4.Visible = false;
                mw_textBox5.Visible = false;
                mw_textBox6.Visible = false;
                mw_textBox7.Visible = false;
                mw_textBox8.Visible = false;
                mw_textBox9.Visible = false;
                mw_textBox10.Visible = false;
                mw_textBox11.Visible = false;
                mw_textBox12.Visible = false;
                mw_textBox13.Visible = false;
                mw_textBox14.Visible = false;
                mw_textBox15.Visible = false;
                mw_textBox16.Visible = false;
                mw_textBox17.Visible = false;
                mw_textBox18.Visible = false;
                mw_textBox19.Visible = false;
                mw_textBox20.Visible = false;
                mw_textBox21.Visible = false;

                // Window title comes from the localized text table, like every label string in
                // this method.
                Text = Program.Texte.GetString("auto_frm_str_ergebnis_anzeige");


                // no_save selects the button set: when true, SetButtonBackDruckenInfo is used,
                // otherwise SetButtonBackSaveDruckenInfo.
                if(no_save == true)
                {
                    SetButtonBackDruckenInfo();
                }
                else
                {
                    SetButtonBackSaveDruckenInfo();
                }

                // The overall banner is green only when none of the bits selected by this mask are
                // set in the not-ok mask. A failed bit outside the mask leaves the banner green,
                // while that step's own row can still be red.
                if ((mypr_ablauf_not_ok & 0x30FFECC1FFFFFUL) == 0)
                {
                    transparentLabel_gut_schlecht.Text = Program.Texte.GetString("auto_frm_str_label_ergebnis_gut");
                    panel_gut_schlecht.BackColor = Color.Lime;
                }
                else
                {
                    // A failed result turns the banner red before any warning box is shown.
                    transparentLabel_gut_schlecht.Text = Program.Texte.GetString("auto_frm_str_label_ergebnis_schlecht");

                    panel_gut_schlecht.BackColor = Color.Red;
                    // Error status 2 or 1 shows message msg_str_39. Only when neither is set does
                    // status 4 show msg_str_44, so at most one warning appears per call.
                    if(MainForm.myDaten.CheckErrStatus(2) || MainForm.myDaten.CheckErrStatus(1))
                    {
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_39"),
                                Program.Texte.GetString("msg_str_caption_2"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else if(MainForm.myDaten.CheckErrStatus(4))
                    {
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_44"),
                                Program.Texte.GetString("msg_str_caption_2"),
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                // Lower bound for current readings: a reading below it is shown with a '<' prefix
                // and replaced by the bound. Both firmware branches give 0, so only negative
                // readings are affected; for example -0.002 is shown as '<0.000 mA'.
                float mw_grenzw_iabl;
                if (MainForm.ReadFirmwareVersion() < 2.0)
                    mw_grenzw_iabl = 0F;
                else
                    mw_grenzw_iabl = 0F;
                // Header fields: test date and time, testing company and tester name, all taken
                // from the stored result record.
                label_datum.Text = tmpErgData.pr_datum.ToShortDateString() + " " + tmpErgData.pr_datum.ToLongTimeString();
                label_text_prueffirma.Text = tmpErgData.pruef_firma;
                label_text_pruefer.Text = tmpErgData.pruefer_name;

                // The remark text box is filled from the stored remark; the box is repositioned at
                // the end.
                textBox_erg_bemerkung.Text = tmpErgData.bemerkung;

                // Passes the stored test type so the matching radio button is selected.
                SetRadioButtonGerPruefung(tmpErgData.pruefung);

                // Bit 0x1 gives a status-only row with no limit. The limit box is emptied but
                // stays hidden, and the value box shows the good or bad text with its colour.
                if ((((tmpErgData.pr_ablauf & 0x1UL) == 0x1UL) && ((mypr_ablauf_test & 0x1UL) == 0x1UL)))
                {
                    // Every row passes the same index to all three finders. Only the third call
                    // increments anz_zeilen, so the three controls belong to one row; reordering
                    // these calls would shift the value box into the next row.
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("info_frm_sicht_tst_str");
                    tmpTextBox_GW.Text = "";

                    // Colour and text follow only the not-ok bit 0x1: red with the bad text when
                    // it is set, green with the good text otherwise.
                    if ((mypr_ablauf_not_ok & 0x1UL) == 0x1UL)
                    {
                        tmpTextBox_MW.Text = Program.Texte.GetString("auto_frm_str_label_schlecht");
                        tmpTextBox_MW.BackColor = Color.Red;
                    }
                    else
                    {
                        tmpTextBox_MW.Text = Program.Texte.GetString("auto_frm_str_label_gut");
                        tmpTextBox_MW.BackColor = Color.Lime;
                    }
                }

                // Bit 0x2 follows the same status-only pattern as 0x1, with its own label and
                // not-ok bit.
                if ((((tmpErgData.pr_ablauf & 0x2UL) == 0x2UL) && ((mypr_ablauf_test & 0x2UL) == 0x2UL)))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("info_frm_anschl_tst_str");
                    tmpTextBox_GW.Text = "";

                    if ((mypr_ablauf_not_ok & 0x2UL) == 0x2UL)
                    {
                        tmpTextBox_MW.Text = Program.Texte.GetString("auto_frm_str_label_schlecht");
                        tmpTextBox_MW.BackColor = Color.Red;
                    }
                    else
                    {
                        tmpTextBox_MW.Text = Program.Texte.GetString("auto_frm_str_label_gut");
                        tmpTextBox_MW.BackColor = Color.Lime;
                    }
                }

                // Bits 0x4 and 0x8 share one resistance row. It appears when either step ran and
                // turns red when either failed. A second row with the number of measuring points
                // follows it.
                if ((((tmpErgData.pr_ablauf & 0x4UL) == 0x4UL) && ((mypr_ablauf_test & 0x4UL) == 0x4UL))
                   || (((tmpErgData.pr_ablauf & 0x8UL) == 0x8UL) && ((mypr_ablauf_test & 0x8UL) == 0x8UL)))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    // This row has a limit, so its limit box is made visible as well.
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_rsl_str");

                    // A reading of 30 or more gets a '>' prefix; for example a peak of 31.2 shows
                    // as '>31.200 Ω'. The prefix is set first so the formatted number can be
                    // appended to it.
                    if (tmpMwDat.RSLMwDat.mw_rsl_peak >= 30)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    // '0.000' always prints three decimals, so a limit of 0.3 shows as '0.300 Ω'.
                    tmpTextBox_GW.Text = tmpMwDat.RSLMwDat.gw_rsl.ToString("0.000") + " Ω";
                    tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.RSLMwDat.mw_rsl_peak.ToString("0.000") + " Ω";

                    // Red when either of the two shared not-ok bits is set, green otherwise.
                    if (((mypr_ablauf_not_ok & 0x4UL) == 0x4UL) ||
                                 ((mypr_ablauf_not_ok & 0x8UL) == 0x8UL))
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;

                    // Measuring-point count row: value only, always green, limit box hidden. '#0'
                    // prints the count as a whole number with at least one digit, so 0 shows as
                    // '0'.
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = false;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_rsl_anz_messp_str");
                    tmpTextBox_MW.Text = tmpMwDat.RSLMwDat.anz_mess_stellen.ToString("#0");
                    tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Bit 0x10 adds the first insulation row. Its label is picked by mode bits:
                // 0x800000 wins over 0x400000, and with neither set the third variant is used. The
                // next three insulation rows repeat the same selection.
                if (((tmpErgData.pr_ablauf & 0x10UL) == 0x10UL) && ((mypr_ablauf_test & 0x10UL) == 0x10UL))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if ((tmpErgData.pr_ablauf & 0x800000UL) == 0x800000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso1_str_sk3");
                    else if ((tmpErgData.pr_ablauf & 0x400000UL) == 0x400000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso1_str_sk2");
                    else
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso1_str_sk1");
                    // Readings of 100 or more get a '>' prefix. '##0.0' prints one decimal, so 250
                    // becomes '>250.0 MΩ' and 12.34 becomes '12.3 MΩ'.
                    if (tmpMwDat.RIsoMwDat.mw_riso_peak_prim_pe >= 100)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    tmpTextBox_GW.Text = tmpMwDat.RIsoMwDat.gw_riso_prim_pe.ToString("##0.0") + " MΩ";
                    tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.RIsoMwDat.mw_riso_peak_prim_pe.ToString("##0.0") + " MΩ";

                    // Colour follows only the not-ok bit 0x10.
                    if ((mypr_ablauf_not_ok & 0x10UL) == 0x10UL)
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Bit 0x40000000 adds the second insulation row, with the sek_pe limit and reading
                // and the same '>' rule from 100 on.
                if (((tmpErgData.pr_ablauf & 0x40000000UL) == 0x40000000UL) && ((mypr_ablauf_test & 0x40000000UL) == 0x40000000UL))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if ((tmpErgData.pr_ablauf & 0x800000UL) == 0x800000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso2_str_sk3");
                    else if ((tmpErgData.pr_ablauf & 0x400000UL) == 0x400000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso2_str_sk2");
                    else
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso2_str_sk1");

                    if (tmpMwDat.RIsoMwDat.mw_riso_peak_sek_pe >= 100)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    tmpTextBox_GW.Text = tmpMwDat.RIsoMwDat.gw_riso_sek_pe.ToString("##0.0") + " MΩ";
                    tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " MΩ";
                    // Colour follows the not-ok bit 0x40000000.
                    if ((mypr_ablauf_not_ok & 0x40000000UL) == 0x40000000UL)
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Bit 0x80000000 adds the third insulation row, with the prim_sek limit and
                // reading.
                if (((tmpErgData.pr_ablauf & 0x80000000UL) == 0x80000000UL) && ((mypr_ablauf_test & 0x80000000UL) == 0x80000000UL))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if ((tmpErgData.pr_ablauf & 0x800000UL) == 0x800000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso3_str_sk3");
                    else if ((tmpErgData.pr_ablauf & 0x400000UL) == 0x400000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso3_str_sk2");
                    else
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso3_str_sk1");
                    if (tmpMwDat.RIsoMwDat.mw_riso_peak_prim_sek >= 100)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    tmpTextBox_GW.Text = tmpMwDat.RIsoMwDat.gw_riso_prim_sek.ToString("##0.0") + " MΩ";
                    tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.RIsoMwDat.mw_riso_peak_prim_sek.ToString("##0.0") + " MΩ";
                    // Colour follows the not-ok bit 0x80000000.
                    if ((mypr_ablauf_not_ok & 0x80000000UL) == 0x80000000UL)
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Bit 0x1000000000000 adds the fourth insulation row. It reads the sek_pe limit
                // and peak and takes its colour from its own not-ok bit.
                if (((tmpErgData.pr_ablauf & 0x1000000000000UL) == 0x1000000000000UL) && ((mypr_ablauf_test & 0x1000000000000UL) == 0x1000000000000UL))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if ((tmpErgData.pr_ablauf & 0x800000UL) == 0x800000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso4_str_sk3");
                    else if ((tmpErgData.pr_ablauf & 0x400000UL) == 0x400000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso4_str_sk2");
                    else
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_riso4_str_sk1");
                    if (tmpMwDat.RIsoMwDat.mw_riso_peak_sek_pe >= 100)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    tmpTextBox_GW.Text = tmpMwDat.RIsoMwDat.gw_riso_sek_pe.ToString("##0.0") + " MΩ";
                    tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.RIsoMwDat.mw_riso_peak_sek_pe.ToString("##0.0") + " MΩ";
                    if ((mypr_ablauf_not_ok & 0x1000000000000UL) == 0x1000000000000UL)
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Leakage-current group: any of the bits 0x20, 0x40, 0x80 and 0x100 that was both
                // configured and run adds one shared row, which is red if any of those four bits
                // failed.
                if ((((tmpErgData.pr_ablauf & 0x20UL) == 0x20UL) && ((mypr_ablauf_test & 0x20UL) == 0x20UL))
                    ||  (((tmpErgData.pr_ablauf & 0x40UL) == 0x40UL) && ((mypr_ablauf_test & 0x40UL) == 0x40UL))
                    || (((tmpErgData.pr_ablauf & 0x80UL) == 0x80UL) && ((mypr_ablauf_test & 0x80UL) == 0x80UL))
                    || (((tmpErgData.pr_ablauf & 0x100UL) == 0x100UL) && ((mypr_ablauf_test & 0x100UL) == 0x100UL)))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    // The '<' clamp applies only when bit 0x20 ran and the reading is below
                    // mw_grenzw_iabl. The reading is then overwritten with that bound, so the
                    // printed number and any later read of mw_iabl_rms_peak see the clamped value.
                    // Otherwise a reading of 25 or more gets '>', and anything else has no prefix.
                    if ((((tmpErgData.pr_ablauf & 0x20UL) == 0x20UL) && ((mypr_ablauf_test & 0x20UL) == 0x20UL))
                        && tmpMwDat.IABLMwDat.mw_iabl_rms_peak < mw_grenzw_iabl)
                    {
                        tmpTextBox_MW.Text = "<";
                        tmpMwDat.IABLMwDat.mw_iabl_rms_peak = mw_grenzw_iabl;
                    }
                    else if (tmpMwDat.IABLMwDat.mw_iabl_rms_peak >= 25F)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    if ((tmpErgData.pr_ablauf & 0x200000UL) == 0x200000UL)
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_ifehler_str");
                    else
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_ib_str");
                    
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_ifehler_str");
                    // The format strings carry the unit as a literal, so 1.5 prints as '1.500 mA'.
                    // The '+=' appends the number after the prefix chosen above.
                    tmpTextBox_GW.Text = tmpMwDat.IABLMwDat.gw_iabl_rms.ToString("#0.000 mA");
                    tmpTextBox_MW.Text += tmpMwDat.IABLMwDat.mw_iabl_rms_peak.ToString("#0.000 mA");

                    if ((((mypr_ablauf_not_ok & 0x20UL) == 0x20UL) ||
                          ((mypr_ablauf_not_ok & 0x40UL) == 0x40UL) ||
                          ((mypr_ablauf_not_ok & 0x80UL) == 0x80UL) ||
                          ((mypr_ablauf_not_ok & 0x100UL) == 0x100UL)))
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                    // Marks the leakage row as shown, so the functional-test block does not add
                    // its own fault-current row in mode 0x200000.
                    fehler_iab_print = true;
                }
                // Bits 0x2000–0x10000 form a second current group sharing one row. It is built
                // like the group above, is labelled with test_frm_iabl_str, and fails on its own
                // four not-ok bits.
                if (((((tmpErgData.pr_ablauf & 0x2000UL) == 0x2000UL) && ((mypr_ablauf_test & 0x2000UL) == 0x2000UL))
                    || (((tmpErgData.pr_ablauf & 0x4000UL) == 0x4000UL) && ((mypr_ablauf_test & 0x4000UL) == 0x4000UL))
                    || (((tmpErgData.pr_ablauf & 0x8000UL) == 0x8000UL) && ((mypr_ablauf_test & 0x8000UL) == 0x8000UL))
                    || (((tmpErgData.pr_ablauf & 0x10000UL) == 0x10000UL) && ((mypr_ablauf_test & 0x10000UL) == 0x10000UL))))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if ((((tmpErgData.pr_ablauf & 0x20UL) == 0x20UL) && ((mypr_ablauf_test & 0x20UL) == 0x20UL))
                        &&    tmpMwDat.IABLMwDat.mw_iabl_rms_peak < mw_grenzw_iabl)
                    {
                        tmpTextBox_MW.Text = "<";
                        tmpMwDat.IABLMwDat.mw_iabl_rms_peak = mw_grenzw_iabl;
                    }
                    else if (tmpMwDat.IABLMwDat.mw_iabl_rms_peak >= 25F)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_iabl_str");
                    tmpTextBox_GW.Text = tmpMwDat.IABLMwDat.gw_iabl_rms.ToString("#0.000 mA");
                    tmpTextBox_MW.Text += tmpMwDat.IABLMwDat.mw_iabl_rms_peak.ToString("#0.000 mA");
                    if ((((mypr_ablauf_not_ok & 0x2000UL) == 0x2000UL) ||
                         ((mypr_ablauf_not_ok & 0x4000UL) == 0x4000UL) ||
                         ((mypr_ablauf_not_ok & 0x8000UL) == 0x8000UL) ||
                         ((mypr_ablauf_not_ok & 0x10000UL) == 0x10000UL)))
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                    // Showing this group sets fehler_iab_print, the same flag as the group above.
                    fehler_iab_print = true;
                }

                // Bits 0x4000000 and 0x8000000 share one row with the PABL limit and reading; it
                // is red if either of them failed.
                if ((((tmpErgData.pr_ablauf & 0x4000000UL) == 0x4000000UL) && ((mypr_ablauf_test & 0x4000000UL) == 0x4000000UL))
                    || (((tmpErgData.pr_ablauf & 0x8000000UL) == 0x8000000UL) && ((mypr_ablauf_test & 0x8000000UL) == 0x8000000UL)))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if (tmpMwDat.IABLMwDat.mw_iabl_rms_peak >= 25F)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    // Limit and reading use the '#0.000 mA' format, so 0.25 prints as '0.250 mA'.
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_pabl_str");
                    tmpTextBox_GW.Text = tmpMwDat.PABLMwDat.gw_pabl_rms.ToString("#0.000 mA");
                    tmpTextBox_MW.Text += tmpMwDat.PABLMwDat.mw_pabl_rms_peak.ToString("#0.000 mA");
                    if ( ((mypr_ablauf_not_ok & 0x4000000UL) == 0x4000000UL) ||
                         ((mypr_ablauf_not_ok & 0x8000000UL) == 0x8000000UL) )
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Bits 0x200–0x1000 share the IB row. It clamps against mw_grenzw_iabl when bit
                // 0x200 ran, marks readings of 25 or more with '>', fails on any of the four bits,
                // and sets fehler_iba_print.
                if (((((tmpErgData.pr_ablauf & 0x200UL) == 0x200UL) && ((mypr_ablauf_test & 0x200UL) == 0x200UL))
                    || (((tmpErgData.pr_ablauf & 0x400UL) == 0x400UL) && ((mypr_ablauf_test & 0x400UL) == 0x400UL))
                    || (((tmpErgData.pr_ablauf & 0x800UL) == 0x800UL) && ((mypr_ablauf_test & 0x800UL) == 0x800UL))
                    || (((tmpErgData.pr_ablauf & 0x1000UL) == 0x1000UL) && ((mypr_ablauf_test & 0x1000UL) == 0x1000UL))))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if ((((tmpErgData.pr_ablauf & 0x200UL) == 0x200UL) && ((mypr_ablauf_test & 0x200UL) == 0x200UL))
                        &&    tmpMwDat.IBMwDat.mw_ib_rms_peak < mw_grenzw_iabl)
                    {
                        tmpTextBox_MW.Text = "<";
                        tmpMwDat.IBMwDat.mw_ib_rms_peak = mw_grenzw_iabl;
                    }
                    else if (tmpMwDat.IBMwDat.mw_ib_rms_peak >= 25F)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_ib_str");
                    tmpTextBox_GW.Text = tmpMwDat.IBMwDat.gw_ib_rms.ToString("#0.000 mA");
                    tmpTextBox_MW.Text += tmpMwDat.IBMwDat.mw_ib_rms_peak.ToString("#0.000 mA");
                    if ((((mypr_ablauf_not_ok & 0x200UL) == 0x200UL) ||
                          ((mypr_ablauf_not_ok & 0x400UL) == 0x400UL) ||
                          ((mypr_ablauf_not_ok & 0x800UL) == 0x800UL) ||
                          ((mypr_ablauf_not_ok & 0x1000UL) == 0x1000UL)))
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;

                    // This flag lets the functional-test block skip its own fault-current row when
                    // mode 0x400000 applies.
                    fehler_iba_print = true;
                }


                // Bit 0x2000000000000 adds one row with the limit and reading from IBAusgMwDat; it
                // is red only on its own not-ok bit.
                if (((tmpErgData.pr_ablauf & 0x2000000000000UL) == 0x2000000000000UL) && ((mypr_ablauf_test & 0x2000000000000UL) == 0x2000000000000UL))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if (tmpMwDat.IBMwDat.mw_ib_rms_peak >= 25F)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }

                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_ib_schw_ausg_str");
                    tmpTextBox_GW.Text = tmpMwDat.IBAusgMwDat.gw_ib_rms.ToString("#0.000 mA");
                    tmpTextBox_MW.Text += tmpMwDat.IBAusgMwDat.mw_ib_rms_peak.ToString("#0.000 mA");
                    if ((mypr_ablauf_not_ok & 0x2000000000000UL) == 0x2000000000000UL)
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Functional-test block, entered when bit 0x20000 or 0x40000 was configured and
                // run. Its first part may add a fault-current row and a pass/fail row. The four
                // rows for input voltage, input current, active power and apparent power that
                // follow are added every time the block is entered.
                if ((((tmpErgData.pr_ablauf & 0x20000UL) == 0x20000UL) && ((mypr_ablauf_test & 0x20000UL) == 0x20000UL))
                    || (((tmpErgData.pr_ablauf & 0x40000UL) == 0x40000UL) && ((mypr_ablauf_test & 0x40000UL) == 0x40000UL)))
                {
                    // The fault-current and pass/fail rows are added only if no earlier row
                    // covered the same mode: mode 0x200000 with no leakage row shown, or mode
                    // 0x400000 with no IB row shown. Example: with 0x200000 set and the 0x20 row
                    // already shown, fehler_iab_print is true, so unless 0x400000 also applies
                    // with no IB row, this part is skipped.
                    if ((!fehler_iab_print && ((tmpErgData.pr_ablauf & 0x200000UL) == 0x200000UL))
                        || (!fehler_iba_print && ((tmpErgData.pr_ablauf & 0x400000UL) == 0x400000UL)))
                    {
                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = true;
                        tmpTextBox_MW.Visible = true;
                        // Label selection: bit 0x2000000 picks the leakage text. Otherwise
                        // 0x200000 picks the fault-current text, and any other case picks the IB
                        // text.
                        if ((tmpErgData.pr_ablauf & 0x2000000UL) == 0x2000000UL)
                        {
                            tmpLabel_MW.Text = Program.Texte.GetString("test_frm_iabl_str");
                        }
                        else
                        {
                            if ((tmpErgData.pr_ablauf & 0x200000UL) == 0x200000UL)
                                tmpLabel_MW.Text = Program.Texte.GetString("test_frm_ifehler_str");
                            else
                                tmpLabel_MW.Text = Program.Texte.GetString("test_frm_ib_str");
                        }

                        // The clamp here is tied to bit 0x20000 and writes the bound back into
                        // mw_funkt_ifehler_peak. From 25 on, the '>' prefix is used instead.
                        if (((tmpErgData.pr_ablauf & 0x20000UL) == 0x20000UL) && ((mypr_ablauf_test & 0x20000UL) == 0x20000UL)
                            &&    tmpMwDat.FunktMwDat.mw_funkt_ifehler_peak < mw_grenzw_iabl)
                        {
                            tmpTextBox_MW.Text = "<";
                            tmpMwDat.FunktMwDat.mw_funkt_ifehler_peak = mw_grenzw_iabl;
                        }
                        else if (tmpMwDat.FunktMwDat.mw_funkt_ifehler_peak >= 25F)
                        {
                            tmpTextBox_MW.Text = ">";
                        }
                        else
                        {
                            tmpTextBox_MW.Text = "";
                        }

                        tmpTextBox_GW.Text = tmpMwDat.FunktMwDat.gw_funkt_ifehler.ToString("#0.000 mA");
                        tmpTextBox_MW.Text += tmpMwDat.FunktMwDat.mw_funkt_ifehler_peak.ToString("#0.000 mA");
                        // Even when 0x20000 or 0x40000 failed, the row stays green if
                        // mw_funkt_test_ok is negative and the peak is at or below its limit, for
                        // example a peak of 0.8 against a limit of 1.0. Any other failed case is
                        // red; with neither bit failed the row is green.
                        if (   ((mypr_ablauf_not_ok & 0x20000UL) == 0x20000UL) ||
                               ((mypr_ablauf_not_ok & 0x40000UL) == 0x40000UL)  )
                        {
                            if (tmpMwDat.FunktMwDat.mw_funkt_test_ok < 0.0F && tmpMwDat.FunktMwDat.mw_funkt_ifehler_peak <= tmpMwDat.FunktMwDat.gw_funkt_ifehler)
                            {
                                tmpTextBox_MW.BackColor = Color.Lime;
                            }
                            else
                            {
                                tmpTextBox_MW.BackColor = Color.Red;
                            }                                
                        }                            
                        else
                        {
                            tmpTextBox_MW.BackColor = Color.Lime;
                        }

                        // Pass/fail row for the function test, with no limit box.
                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_MW.Visible = true;

                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_funkt_test_str");

                        // A negative mw_funkt_test_ok shows the not-ok text in red; zero or a
                        // positive value shows the ok text in green.
                        if (tmpMwDat.FunktMwDat.mw_funkt_test_ok < 0.0F)
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Red;
                        }
                        else
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Lime;
                        }
                    }

                    // Input voltage row: value only and always green. '##0.0 V' gives, for
                    // example, '230.4 V'.
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);
                    tmpLabel_MW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpTextBox_MW.BackColor = Color.Lime;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_u_eing_str");
                    tmpTextBox_MW.Text = tmpMwDat.FunktMwDat.mw_funkt_u_l1.ToString("##0.0 V");

                    // Input current row with two decimals, so 1.234 prints as '1.23 A'.
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpTextBox_MW.BackColor = Color.Lime;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_i_eing_str");
                    tmpTextBox_MW.Text = tmpMwDat.FunktMwDat.mw_funkt_i_l1.ToString("#0.00 A");

                    // Active power: below 100 one decimal is shown, for example '57.3 W'; from 100
                    // on whole watts are shown, so 150.6 becomes '151 W'.
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpTextBox_MW.BackColor = Color.Lime;
                    tmpLabel_MW.Text    = Program.Texte.GetString("test_frm_pverbr_str");
                    if (tmpMwDat.FunktMwDat.mw_funkt_p_peak < (double)100)
                        tmpTextBox_MW.Text = tmpMwDat.FunktMwDat.mw_funkt_p_peak.ToString("##0.0 W");
                    else
                        tmpTextBox_MW.Text = tmpMwDat.FunktMwDat.mw_funkt_p_peak.ToString("###0 W");

                    // Apparent power uses the same switch at 100 as active power, with a 'VA'
                    // unit.
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);
                    tmpLabel_MW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpTextBox_MW.BackColor = Color.Lime;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_sverbr_str");
                    if (tmpMwDat.FunktMwDat.mw_funkt_s_peak < (double)100)
                        tmpTextBox_MW.Text = tmpMwDat.FunktMwDat.mw_funkt_s_peak.ToString("##0.0 VA");
                    else
                        tmpTextBox_MW.Text = tmpMwDat.FunktMwDat.mw_funkt_s_peak.ToString("###0 VA");
                }

                // Bit 0x80000 adds the conductor-resistance row. Readings of 30 or more get the
                // '>' prefix, and on a failure the text and colour depend on the country code in
                // the result record.
                if ((((tmpErgData.pr_ablauf & 0x80000UL) == 0x80000UL) && ((mypr_ablauf_test & 0x80000UL) == 0x80000UL)))
                {


                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    if (tmpMwDat.KabelMwDat.mw_kabel_rleitung_peak >= 30)
                    {
                        tmpTextBox_MW.Text = ">";
                    }
                    else
                    {
                        tmpTextBox_MW.Text = "";
                    }
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_rleitung_str");
                    tmpTextBox_GW.Text = tmpMwDat.KabelMwDat.gw_kabel_rleitung.ToString("#0.000") + " Ω";
                    // Failed case: red is set only when tmp_err_show becomes true; otherwise
                    // BackColor is not assigned in this branch.
                    if ((mypr_ablauf_not_ok & 0x80000UL) == 0x80000UL)
                    {
                        bool tmp_err_show = false; // interne status Anzeige

                        // For the three listed country codes, kabel_status 1 replaces the whole
                        // text, including any '>' prefix, with test_frm_l_n_verpolt_str in red.
                        // Any other status, and every other country code, shows the reading and
                        // marks it red only when it is above the limit.
                        switch (tmpErgData.landeskenner)
                        {

                            case 2055:
                            case 3081:
                            case 5129:
                                if (tmpMwDat.KabelMwDat.kabel_status != 1)
                                {
                                    tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";

                                    if (tmpMwDat.KabelMwDat.mw_kabel_rleitung_peak > tmpMwDat.KabelMwDat.gw_kabel_rleitung)
                                        tmp_err_show = true;
                                }
                                else
                                {
                                    tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_l_n_verpolt_str");
                                    tmpTextBox_MW.BackColor = Color.Red;
                                    tmp_err_show = true;
                                }
                                break;
                            default:
                                tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";

                                if (tmpMwDat.KabelMwDat.mw_kabel_rleitung_peak > tmpMwDat.KabelMwDat.gw_kabel_rleitung)
                                    tmp_err_show = true;
                                break;
                        }

                        if (tmp_err_show)
                            tmpTextBox_MW.BackColor = Color.Red;
                    }
                    else
                    {
                        // Passed case: the reading is appended to the prefix and the row is always
                        // green.
                        tmpTextBox_MW.Text = tmpTextBox_MW.Text + tmpMwDat.KabelMwDat.mw_kabel_rleitung_peak.ToString("#0.000") + " Ω";
                        tmpTextBox_MW.BackColor = Color.Lime;
                    }

                    // With firmware 2.0 or newer, three more rows show the per-conductor readings
                    // for L, N and PE against one shared limit.
                    if (MainForm.ReadFirmwareVersion() >= 2.0)
                    {
                        // The per-conductor limit is the cable limit divided by the conductor
                        // count; for example 0.300 Ω over 3 conductors gives 0.100 Ω. Each of the
                        // next three rows is green when its reading is at or below this limit,
                        // independent of the not-ok mask.
                        float tmpR_mw_grenzw = (float)(tmpMwDat.KabelMwDat.gw_kabel_rleitung / myGerDaten.anz_leiter);

                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = true;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_rleitung_l_str");
                        tmpTextBox_GW.Text = tmpR_mw_grenzw.ToString("#0.000") + " Ω";
                        tmpTextBox_MW.Text = tmpMwDat.KabelMwDat.mw_kabel_r_l.ToString("#0.000") + " Ω";
                        // Equal to the limit counts as a pass, so a reading of 0.100 against 0.100
                        // is green.
                        if (tmpMwDat.KabelMwDat.mw_kabel_r_l <= tmpR_mw_grenzw)
                            tmpTextBox_MW.BackColor = Color.Lime;
                        else
                            tmpTextBox_MW.BackColor = Color.Red;


                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = true;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_rleitung_n_str");
                        tmpTextBox_GW.Text = tmpR_mw_grenzw.ToString("#0.000") + " Ω";
                        tmpTextBox_MW.Text = tmpMwDat.KabelMwDat.mw_kabel_r_n.ToString("#0.000") + " Ω";
                        if (tmpMwDat.KabelMwDat.mw_kabel_r_n <= tmpR_mw_grenzw)
                            tmpTextBox_MW.BackColor = Color.Lime;
                        else
                            tmpTextBox_MW.BackColor = Color.Red;

                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = true;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_rleitung_pe_str");
                        tmpTextBox_GW.Text = tmpR_mw_grenzw.ToString("#0.000") + " Ω";
                        tmpTextBox_MW.Text = tmpMwDat.KabelMwDat.mw_kabel_r_pe.ToString("#0.000") + " Ω";
                        if (tmpMwDat.KabelMwDat.mw_kabel_r_pe <= tmpR_mw_grenzw)
                            tmpTextBox_MW.BackColor = Color.Lime;
                        else
                            tmpTextBox_MW.BackColor = Color.Red;
                    }
                }

                // Bit 0x100000 adds the PELV voltage row, with its colour taken from the not-ok
                // bit 0x100000.
                if ((((tmpErgData.pr_ablauf & 0x100000UL) == 0x100000UL) && ((mypr_ablauf_test & 0x100000UL) == 0x100000UL)))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_upelv_str");
                    tmpTextBox_GW.Text = tmpMwDat.PelvMwDat.gw_pelv_upelv_rms_peak.ToString("##0.0 V");
                    tmpTextBox_MW.Text = tmpMwDat.PelvMwDat.mw_pelv_upelv_rms_peak.ToString("##0.0 V");
                    // u_dc_ac from the device record picks the suffix: 0 gives ' AC' and any other
                    // value ' DC', for example '24.0 V DC'.
                    if (tmpGerDat.u_dc_ac == 0)
                        tmpTextBox_MW.Text = tmpMwDat.PelvMwDat.mw_pelv_upelv_rms_peak.ToString("##0.0 V") + " AC";
                    else
                        tmpTextBox_MW.Text = tmpMwDat.PelvMwDat.mw_pelv_upelv_rms_peak.ToString("##0.0 V") + " DC";

                    if ((mypr_ablauf_not_ok & 0x100000UL) == 0x100000UL)
                        tmpTextBox_MW.BackColor = Color.Red;
                    else
                        tmpTextBox_MW.BackColor = Color.Lime;
                }

                // Bit 0x200000000 adds two open-circuit voltage rows, RMS and peak. Each is green
                // when its reading is at or below its own limit, not according to the not-ok mask.
                if ((((tmpErgData.pr_ablauf & 0x200000000UL) == 0x200000000UL) && ((mypr_ablauf_test & 0x200000000UL) == 0x200000000UL)))
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    // The RMS and PEAK suffixes are appended to the same localized label so the
                    // two rows can be told apart.
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_uleerl_schw_str") + " RMS";
                    tmpTextBox_GW.Text = tmpMwDat.PelvMwDat.gw_pelv_upelv_rms_peak.ToString("##0.0 V");
                    tmpTextBox_MW.Text = tmpMwDat.PelvMwDat.mw_pelv_upelv_rms_peak.ToString("##0.0 V");
                    if (tmpMwDat.PelvMwDat.mw_pelv_upelv_rms_peak <= tmpMwDat.PelvMwDat.gw_pelv_upelv_rms_peak)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;

                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_uleerl_schw_str") + " PEAK";
                    tmpTextBox_GW.Text = tmpMwDat.PelvMwDat.gw_pelv_schw_upeak.ToString("##0.0 V");
                    tmpTextBox_MW.Text = tmpMwDat.PelvMwDat.mw_pelv_schw_upeak.ToString("##0.0 V");
                    if (tmpMwDat.PelvMwDat.mw_pelv_schw_upeak <= tmpMwDat.PelvMwDat.gw_pelv_schw_upeak)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;
                }

                // RCD block: any of the ten bits from 0x400000000 to 0x80000000000 that was
                // configured and run adds six fixed RCD rows. Status rows follow, chosen by which
                // of these bits appear in pr_ablauf.
                if ((((tmpErgData.pr_ablauf & 0x400000000UL) == 0x400000000UL) && ((mypr_ablauf_test & 0x400000000UL) == 0x400000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x800000000UL) == 0x800000000UL) && ((mypr_ablauf_test & 0x800000000UL) == 0x800000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x1000000000UL) == 0x1000000000UL) && ((mypr_ablauf_test & 0x1000000000UL) == 0x1000000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x2000000000UL) == 0x2000000000UL) && ((mypr_ablauf_test & 0x2000000000UL) == 0x2000000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x4000000000UL) == 0x4000000000UL) && ((mypr_ablauf_test & 0x4000000000UL) == 0x4000000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x8000000000UL) == 0x8000000000UL) && ((mypr_ablauf_test & 0x8000000000UL) == 0x8000000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x10000000000UL) == 0x10000000000UL) && ((mypr_ablauf_test & 0x10000000000UL) == 0x10000000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x20000000000UL) == 0x20000000000UL) && ((mypr_ablauf_test & 0x20000000000UL) == 0x20000000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x40000000000UL) == 0x40000000000UL) && ((mypr_ablauf_test & 0x40000000000UL) == 0x40000000000UL)) ||
                    (((tmpErgData.pr_ablauf & 0x80000000000UL) == 0x80000000000UL) && ((mypr_ablauf_test & 0x80000000000UL) == 0x80000000000UL))

                    )
                {
                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;

                    // Trip-current rows for the positive and negative half. Each reading is green
                    // when at or below gw_iausl_1I; '###0.0 mA' prints 27.5 as '27.5 mA'.
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_iausl_pos_str");
                    tmpTextBox_GW.Text = tmpMwDat.RCDMwDat.gw_iausl_1I.ToString("###0.0 mA");
                    tmpTextBox_MW.Text = tmpMwDat.RCDMwDat.mw_iausl_1I_pos.ToString("###0.0 mA");
                    if (tmpMwDat.RCDMwDat.mw_iausl_1I_pos <= tmpMwDat.RCDMwDat.gw_iausl_1I)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;

                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_iausl_neg_str");
                    tmpTextBox_GW.Text = tmpMwDat.RCDMwDat.gw_iausl_1I.ToString("###0.0 mA");
                    tmpTextBox_MW.Text = tmpMwDat.RCDMwDat.mw_iausl_1I_neg.ToString("###0.0 mA");
                    if (tmpMwDat.RCDMwDat.mw_iausl_1I_neg <= tmpMwDat.RCDMwDat.gw_iausl_1I)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;

                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_t_ix1_2_str");
                    tmpTextBox_GW.Text = tmpMwDat.RCDMwDat.gw_tausl_1_2I.ToString("###0.0 ms");

                    // Each trip-time row shows the larger of the positive and negative readings
                    // and checks it against its limit. For example, pos 18.2 ms and neg 21.7 ms
                    // shows 21.7 ms; with equal readings the negative one is taken, which has the
                    // same value.
                    float tmpValue;
                    if (tmpMwDat.RCDMwDat.mw_tausl_1_2I_pos > tmpMwDat.RCDMwDat.mw_tausl_1_2I_neg)
                        tmpValue = tmpMwDat.RCDMwDat.mw_tausl_1_2I_pos;
                    else
                        tmpValue = tmpMwDat.RCDMwDat.mw_tausl_1_2I_neg;

                    tmpTextBox_MW.Text = tmpValue.ToString("###0.0 ms");
                    if (tmpValue <= tmpMwDat.RCDMwDat.gw_tausl_1_2I)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;

                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_t_ix1_str");
                    tmpTextBox_GW.Text = tmpMwDat.RCDMwDat.gw_tausl_1I.ToString("###0.0 ms");
                    // Same larger-of-two rule for the 1x trip time against gw_tausl_1I.
                    if (tmpMwDat.RCDMwDat.mw_tausl_1I_pos > tmpMwDat.RCDMwDat.mw_tausl_1I_neg)
                        tmpValue = tmpMwDat.RCDMwDat.mw_tausl_1I_pos;
                    else
                        tmpValue = tmpMwDat.RCDMwDat.mw_tausl_1I_neg;

                    tmpTextBox_MW.Text = tmpValue.ToString("###0.0 ms");
                    if (tmpValue <= tmpMwDat.RCDMwDat.gw_tausl_1I)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;

                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_t_ix5_str");
                    tmpTextBox_GW.Text = tmpMwDat.RCDMwDat.gw_tausl_5I.ToString("###0.0 ms");
                    // Same larger-of-two rule for the 5x trip time against gw_tausl_5I.
                    if (tmpMwDat.RCDMwDat.mw_tausl_5I_pos > tmpMwDat.RCDMwDat.mw_tausl_5I_neg)
                        tmpValue = tmpMwDat.RCDMwDat.mw_tausl_5I_pos;
                    else
                        tmpValue = tmpMwDat.RCDMwDat.mw_tausl_5I_neg;

                    tmpTextBox_MW.Text = tmpValue.ToString("###0.0 ms");
                    if (tmpValue <= tmpMwDat.RCDMwDat.gw_tausl_5I)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;

                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = true;
                    tmpTextBox_MW.Visible = true;
                    // Contact-voltage row, green at or below gw_uber.
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_u_ber_str");
                    tmpTextBox_GW.Text = tmpMwDat.RCDMwDat.gw_uber.ToString("##0.0 V");
                    tmpTextBox_MW.Text = tmpMwDat.RCDMwDat.mw_uber.ToString("##0.0 V");
                    if (tmpMwDat.RCDMwDat.mw_uber <= tmpMwDat.RCDMwDat.gw_uber)
                        tmpTextBox_MW.BackColor = Color.Lime;
                    else
                        tmpTextBox_MW.BackColor = Color.Red;

                    tmpLabel_MW = FindMwLabel(anz_zeilen);
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                    tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                    tmpLabel_MW.Visible = true;
                    tmpTextBox_GW.Visible = false;
                    tmpTextBox_MW.Visible = true;
                    // The status rows read single bits of rcd_status: 1 here, then 2 and 4, 16,
                    // and 8 and 32 below. A set bit shows the ok text in green, a clear bit the
                    // not-ok text in red.
                    tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_taste_str");
                    if ((tmpMwDat.RCDMwDat.rcd_status & 1) == 1)
                    {
                        tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                        tmpTextBox_MW.BackColor = Color.Lime;
                    }
                    else
                    {
                        tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                        tmpTextBox_MW.BackColor = Color.Red;
                    }

                    // The L-off and N-off rows appear only when one of these five step bits is in
                    // pr_ablauf; unlike the block condition, the run mask is not checked here.
                    if (((tmpErgData.pr_ablauf & 0x40000000000UL) == 0x40000000000UL) ||
                        ((tmpErgData.pr_ablauf & 0x80000000000UL) == 0x80000000000UL) ||
                        ((tmpErgData.pr_ablauf & 0x20000000000UL) == 0x20000000000UL) ||
                        ((tmpErgData.pr_ablauf & 0x8000000000UL) == 0x8000000000UL) ||
                        ((tmpErgData.pr_ablauf & 0x10000000000UL) == 0x10000000000UL))
                    {
                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = false;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_l_off_str");
                        // L-off status uses rcd_status bit 2.
                        if ((tmpMwDat.RCDMwDat.rcd_status & 2) == 2)
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Lime;
                        }
                        else
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Red;
                        }

                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = false;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_n_off_str");
                        // N-off status uses rcd_status bit 4.
                        if ((tmpMwDat.RCDMwDat.rcd_status & 4) == 4)
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Lime;
                        }
                        else
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Red;
                        }
                    }

                    // PE continuity row, added only for bit 0x20000000000 or 0x10000000000 in
                    // pr_ablauf, and read from rcd_status bit 16.
                    if (((tmpErgData.pr_ablauf & 0x20000000000UL) == 0x20000000000UL) ||
                         ((tmpErgData.pr_ablauf & 0x10000000000UL) == 0x10000000000UL))
                    {
                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = false;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_pe_durchg_str");
                        if ((tmpMwDat.RCDMwDat.rcd_status & 16) == 16)
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Lime;
                        }
                        else
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Red;
                        }
                    }

                    // PE-off and probe rows, added only for bit 0x40000000000 or 0x80000000000,
                    // and read from rcd_status bits 8 and 32.
                    if (((tmpErgData.pr_ablauf & 0x40000000000UL) == 0x40000000000UL) ||
                        ((tmpErgData.pr_ablauf & 0x80000000000UL) == 0x80000000000UL))
                    {
                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = false;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_pe_off_str");
                        if ((tmpMwDat.RCDMwDat.rcd_status & 8) == 8)
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Lime;
                        }
                        else
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Red;
                        }

                        tmpLabel_MW = FindMwLabel(anz_zeilen);
                        tmpTextBox_GW = FindGwTextBox(anz_zeilen);
                        tmpTextBox_MW = FindMwTextBox(anz_zeilen++);

                        tmpLabel_MW.Visible = true;
                        tmpTextBox_GW.Visible = false;
                        tmpTextBox_MW.Visible = true;
                        tmpLabel_MW.Text = Program.Texte.GetString("test_frm_mw_rcd_sonde_str");
                        if ((tmpMwDat.RCDMwDat.rcd_status & 32) == 32)
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Lime;
                        }
                        else
                        {
                            tmpTextBox_MW.Text = Program.Texte.GetString("test_frm_funkt_not_ok_test_str");
                            tmpTextBox_MW.BackColor = Color.Red;
                        }
                    }
                }

                // anz_zeilen now names the first unused row. If it is 21 or less, the limit box of
                // that row gives the Y position for the test panel, and the remark and tester
                // controls are stacked below it. With all 21 rows used, anz_zeilen is 22 and the
                // layout is left unchanged.
                if (anz_zeilen <= 21)
                {
                    tmpTextBox_GW = FindGwTextBox(anz_zeilen);

                    // Each Bounds is computed from controls placed just before it, so this order
                    // must stay. Example: a free-row Y of 300 puts the panel from 300 to 420, and
                    // the remark label and box at Y 430; the box sits at X 160, from the 150 px
                    // label width plus 10.
                    panel_pruefung.Bounds = new Rectangle(0, tmpTextBox_GW.Bounds.Location.Y, 620, 120);
                    label_erg_bemerkung.Bounds = new Rectangle(3, panel_pruefung.Bounds.Location.Y + panel_pruefung.Height + 10, 150, 28);
                    textBox_erg_bemerkung.Bounds = new Rectangle(label_erg_bemerkung.Width + 10, panel_pruefung.Bounds.Location.Y + panel_pruefung.Height + 10, 460, 120);

                    // The company row goes 5 px below the remark box and the tester row 5 px below
                    // the company caption. The text labels sit at X 100, beside the captions at X
                    // 3.
                    label_pruefer_firma.Bounds = new Rectangle(3, textBox_erg_bemerkung.Location.Y + textBox_erg_bemerkung.Height + 5, 370, 28);
                    label_text_prueffirma.Bounds = new Rectangle(100, textBox_erg_bemerkung.Location.Y + textBox_erg_bemerkung.Height + 5, 370, 28);
                    label_pruefer.Bounds = new Rectangle(3, label_pruefer_firma.Location.Y + label_pruefer_firma.Height + 5, 370, 28); ;
                    label_text_pruefer.Bounds = new Rectangle(100, label_pruefer_firma.Location.Y + label_pruefer_firma.Height + 5, 370, 28); ;
                }
            }
            catch (Exception)
            {
                // The exception is swallowed: the form keeps the rows filled so far, and no
                // message is shown.
                return;
            }
        }
    }
}
