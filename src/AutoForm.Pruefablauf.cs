/*
 * Runs the test sequence for the selected device and handles the customer navigation and
 * acceptance buttons of the AutoForm selection view. PruefAblauf clears the shared status in
 * MainForm.myDaten, reads the device data, then goes through every test whose bits are set in
 * pr_ablauf. For each test it sets a test identifier and option flags on MainForm.InfoFrm, shows
 * that dialog, and skips all later tests after the first failed result. Unless the run is aborted,
 * it then hands the mask and result bits to MessWertAnzeige and resets the selection. The
 * SetPruefOpt helpers turn pr_ablauf bits into InfoFrm flags and Riso status bits, so they must
 * run before the dialog is shown. The button handlers step through customer rows through the
 * DBCountKundenRow counter, fill the customer text boxes, or rebuild the ident number list.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace NorvoRio
{
    /// <summary>
    /// Klasse enthält die fertig generierte Auswahlansicht der zu testenden SL.
    /// </summary>
    public partial class AutoForm : Form
    {

		#region Prüfablauf
        /// <summary>
        /// Tests run in the fixed order of the regions below, not in bit order. Each block after
        /// the first starts with !ret_errors_ok, so one failure skips every later test. An Abort
        /// result from any dialog returns at once, before the measurement display, so the status
        /// set so far stays in myDaten.
        /// </summary>
        private void PruefAblauf()
        {

            // Despite its name, true means a test has failed; it is the gate for every later
            // block.
            bool ret_errors_ok = false;

            // Clears the status and measurement data left by the previous run. ClrSlStatus uses
            // 0xFD, which keeps bit 0x02 of the SL status, while the other status bytes are
            // cleared completely with 0xFF.
            MainForm.myDaten.ClrSklStatus(0xFF);
            MainForm.myDaten.ClrSlStatus(0xFD);
            MainForm.myDaten.ClrMessStatus(0xFF);
            MainForm.myDaten.ClrRisoStatus(0xFF);
            MainForm.myDaten.ClrErrStatus(0xFF);
            MainForm.myDaten.ClrMessWerte();
            MainForm.myDaten.ClrErgebnissDat();

            // Every later check reads pr_ablauf from this copy of the device data, so it must be
            // loaded before any mask test.
            aktuelle_geraetedat = MainForm.myDaten.GetGeraeteDat();

            // Only runs when a visual-check status is set and a list of idents exists. One entry
            // is built per ident, and only ident_nr is filled in; the other fields keep their
            // default values.
            if ((aktuelle_geraetedat.sicht_pr_status > 0) && (aktuelle_geraetedat.sicht_pr_pruef != null))
            {
                Sichtpruefung[] sichtpr_array = new Sichtpruefung[aktuelle_geraetedat.sicht_pr_pruef.Length];
                for (int zn = 0; zn < aktuelle_geraetedat.sicht_pr_pruef.Length; zn++)
                {
                    sichtpr_array[zn].ident_nr = aktuelle_geraetedat.sicht_pr_pruef[zn];
                }

                MainForm.sichtprFrm.SetSichtPrüfungsArray(sichtpr_array);
            }

            // not_ok starts as every selected test bit inside a fixed mask, so a test counts as
            // not OK until its own block clears its bit. getestet starts empty and is filled only
            // by blocks that record their bit.
            MainForm.pr_ablauf_not_ok = aktuelle_geraetedat.pr_ablauf & 862011950891007UL;
            MainForm.pr_ablauf_getestet = 0;

            //Prüfungsoptionen bei RCD
            MainForm.InfoFrm.form_in_aktion = false;
            // The same fixed mask also gates the RCD block at the end of the sequence. Its options
            // are set here, once, with the full pr_ablauf, and form_in_aktion is reset just
            // before.
            if ((aktuelle_geraetedat.pr_ablauf & 17575006175232UL) != 0)
            {
                SetPruefOptPRCD(aktuelle_geraetedat.pr_ablauf);
            }

            // SL bit 8 is cleared before the first test. Most blocks clear it again before their
            // dialog, while the IPE, IABL, PABL, IBer and Funkt blocks may set it instead.
            MainForm.myDaten.ClrSlStatus(8);

            #region Test 1
            // Visual check. Abort ends the whole run. Any other non-OK result sets bit 0x1 in
            // not_ok and stops the later tests; OK clears the bit. In both cases bit 0x1 is
            // recorded as tested.
            if ((aktuelle_geraetedat.pr_ablauf & 0x1UL) == 0x1UL)  //S ichtk.
            {

                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Sichtk"));
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };

                // InfoFrm.DialogResult still holds the result of the ShowDialog call that just
                // returned, so this tells OK apart from the other non-Abort results.
                if (MainForm.InfoFrm.DialogResult != DialogResult.OK)
                {
                    MainForm.pr_ablauf_not_ok |= 0x1UL;
                    ret_errors_ok = true;
                }
                else
                {
                    MainForm.pr_ablauf_not_ok &= ~0x1UL;
                }

                MainForm.pr_ablauf_getestet |= 0x1UL;
            }
            #endregion

            #region Test 2
            // Connection test. It uses AnschlussTest instead of ShowDialog, and a No result ends
            // the run. Any other non-OK result marks bit 0x2 as not OK but does not record it as
            // tested.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x2UL) == 0x2UL))
            {
                MainForm.myDaten.ClrSlStatus(8);
                DialogResult testergebnis = MainForm.InfoFrm.AnschlussTest();

                if (testergebnis != DialogResult.OK)
                {
                    if (testergebnis == DialogResult.No) { return; };
                    // The result is stored on InfoFrm so that the check after the sequence, which
                    // reads InfoFrm.DialogResult, sees the outcome of this test.
                    MainForm.InfoFrm.DialogResult = testergebnis;
                    MainForm.pr_ablauf_not_ok |= 0x2UL;
                    ret_errors_ok = true;
                }
                else
                {
                    MainForm.pr_ablauf_not_ok &= ~0x2UL;
                }
            }
            #endregion
  
            #region Test 3
            // Tests for bit 0x4 and for bit 0x8 both use the identifier "RSL" and SetPruefOptRSL.
            // That helper sets RSL_200 from 0x4 and RSL_10 from 0x8, so when both bits are set,
            // both runs get both flags.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x4UL) == 0x4UL))
            {


                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
                SetPruefOptRSL(aktuelle_geraetedat.pr_ablauf);
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };

                // Failure is taken from MainForm.TestFrm.DialogResult, not from the value
                // InfoFrm.ShowDialog returned. From this block on, a failure only stops later
                // tests and does not touch the not_ok or getestet bits.
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;

                }
            }
            #endregion
            
            #region Test 4
            // Second RSL run, for bit 0x8, prepared the same way as the run for bit 0x4.
            if ((!ret_errors_ok) && (aktuelle_geraetedat.pr_ablauf & 0x8UL) == 0x8UL)		//RSL
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
                SetPruefOptRSL(aktuelle_geraetedat.pr_ablauf);
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };

                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 5
            // Cable test on bit 0x80000. No option helper is called, so InfoFrm keeps the flags
            // set by earlier blocks.
            if ((!ret_errors_ok) && (aktuelle_geraetedat.pr_ablauf & 0x80000UL) == 0x80000UL)
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Kabel"));
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 6
            // The four Riso blocks (bits 0x10, 0x40000000, 0x80000000 and 0x1000000000000) each
            // pass their own bit as riso_maske. SetPruefOptRISO then sets Riso status 1, 2, 4 or 8
            // respectively.
            if ((!ret_errors_ok) && (aktuelle_geraetedat.pr_ablauf & 0x10UL) == 0x10UL) 	//RIso
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                SetPruefOptRISO(aktuelle_geraetedat.pr_ablauf, 0x10UL);
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 7
            // Riso run for bit 0x40000000, which gives Riso status 2.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x40000000UL) == 0x40000000UL))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                SetPruefOptRISO(aktuelle_geraetedat.pr_ablauf, 0x40000000UL);
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion
			
            #region Test 8
            // Riso run for bit 0x80000000, which gives Riso status 4.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x80000000UL) == 0x80000000UL))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                SetPruefOptRISO(aktuelle_geraetedat.pr_ablauf, 0x80000000UL);
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 9
            // Riso run for bit 0x1000000000000, which gives Riso status 8.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x1000000000000UL) == 0x1000000000000UL))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                SetPruefOptRISO(aktuelle_geraetedat.pr_ablauf, 0x1000000000000UL);
                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion
          
            #region Test 11
            // IPE runs if any of bits 0x20, 0x40, 0x80 or 0x100 is set. SL bit 8 is set and bit 4
            // cleared only when both setting checks pass and bit 0x80 is absent; otherwise this
            // block leaves SL bit 8 as the previous block left it.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & (0x20UL | 0x40UL | 0x80UL | 0x100UL)) != 0))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IPE"));
                SetPruefOptIPE(aktuelle_geraetedat.pr_ablauf);
                if ((MainForm.myDaten.CheckHerstEinstellung(1u) == true) &&
                    (MainForm.myDaten.CheckSysEinstellung(1UL) == true) &&
                    ((aktuelle_geraetedat.pr_ablauf & 0x80UL) != 0x80UL))
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }

                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 12
            // IABL runs if any of bits 0x2000 to 0x10000 is set. Bit 0x8000 blocks the SL bit 8
            // setup, in the same way as 0x80 does for IPE.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & (0x2000UL | 0x4000UL | 0x8000UL | 0x10000UL)) != 0))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IABL"));
                SetPruefOptIABL(aktuelle_geraetedat.pr_ablauf);
                if ((MainForm.myDaten.CheckHerstEinstellung(1u) == true) &&
                    (MainForm.myDaten.CheckSysEinstellung(1UL) == true) &&
                    ((aktuelle_geraetedat.pr_ablauf & 0x8000UL) != 0x8000UL))
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }

                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 13
            // PABL runs on bit 0x4000000 or 0x8000000. Bit 0x8000000 blocks the SL bit 8 setup.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & (0x4000000UL | 0x8000000UL)) != 0))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PABL"));
                SetPruefOptPABL(aktuelle_geraetedat.pr_ablauf);
                if ((MainForm.myDaten.CheckHerstEinstellung(1u) == true) &&
                    (MainForm.myDaten.CheckSysEinstellung(1UL) == true) &&
                    ((aktuelle_geraetedat.pr_ablauf & 0x8000000UL) != 0x8000000UL))
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }

                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 14
            // AusgIBer runs on bit 0x2000000000000. It shares SetPruefOptIBer and the 0x800
            // exclusion bit with the IBer block below.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x2000000000000UL) == 0x2000000000000UL))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("AusgIBer"));
                SetPruefOptIBer(aktuelle_geraetedat.pr_ablauf);

                if ((MainForm.myDaten.CheckHerstEinstellung(1u) == true) &&
                    (MainForm.myDaten.CheckSysEinstellung(1UL) == true) &&
                     ((aktuelle_geraetedat.pr_ablauf & 0x800UL) != 0x800UL))
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 15
            // IBer runs if any of bits 0x200, 0x400, 0x800 or 0x1000 is set. Bit 0x800 blocks the
            // SL bit 8 setup.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & (0x200UL | 0x400UL | 0x800UL | 0x1000UL)) != 0))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IBer"));
                SetPruefOptIBer(aktuelle_geraetedat.pr_ablauf);

                if ((MainForm.myDaten.CheckHerstEinstellung(1u) == true) &&
                    (MainForm.myDaten.CheckSysEinstellung(1UL) == true) &&
                     ((aktuelle_geraetedat.pr_ablauf & 0x800UL) != 0x800UL))
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 16
            // PELV runs on bit 0x100000. The option helpers also read this same bit for the Skl_3
            // flag.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x100000UL) == 0x100000UL))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PELV"));

                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 17
            // Welding test on bit 0x200000000. It has no option setup, and SL bit 8 is cleared
            // before the dialog.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 0x200000000UL) == 0x200000000UL))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Schweiss"));

                MainForm.myDaten.ClrSlStatus(8);
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 18
            // Funkt runs on bit 0x20000 or 0x40000. Unlike the other current tests, no pr_ablauf
            // bit blocks the SL bit 8 setup here; only the two setting checks decide it.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & (0x20000UL | 0x40000UL)) != 0))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Funkt"));
                SetPruefOptFunkt(aktuelle_geraetedat.pr_ablauf);

                if ((MainForm.myDaten.CheckHerstEinstellung(1u) == true) &&
                    (MainForm.myDaten.CheckSysEinstellung(1UL) == true))
                {
                    MainForm.myDaten.SetSlStatus(8);
                    MainForm.myDaten.ClrSlStatus(4);
                }

                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

            #region Test 17
            // RCD uses the same mask as the option setup at the start of the method. Its options
            // were already set there, so no helper is called here.
            if ((!ret_errors_ok) && ((aktuelle_geraetedat.pr_ablauf & 17575006175232UL) != 0))
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
                if (MainForm.InfoFrm.ShowDialog() == DialogResult.Abort) { return; };
                if (MainForm.TestFrm.DialogResult != DialogResult.OK)
                {
                    ret_errors_ok = true;
                }
            }
            #endregion

			// Reached only when no dialog returned Abort, because Abort returns early. The
			// measurement display is created lazily, gets its inputs through static fields, and is
			// shown modally unless MainForm.testlauf is set.
			if (MainForm.InfoFrm.DialogResult != DialogResult.Abort)
			{
				if (MainForm.MessWertAnzeigeFrm == null)
				{
					MainForm.MessWertAnzeigeFrm = new MessWertAnzeige();
				}

				// These static fields must be set before ShowDialog: the full mask, the tested
				// bits and the not-OK bits from the run.
				MessWertAnzeige.mypr_ablauf = aktuelle_geraetedat.pr_ablauf;
				MessWertAnzeige.mypr_ablauf_test = MainForm.pr_ablauf_getestet;
				MessWertAnzeige.mypr_ablauf_not_ok = MainForm.pr_ablauf_not_ok;
				MessWertAnzeige.mysel_identnr = false;
				MessWertAnzeige.form_in_aktion = false;

				// In a test run the results are still handed over, but no display is shown.
				if (!MainForm.testlauf)
				{
					MainForm.MessWertAnzeigeFrm.ShowDialog();
				}

				// The ident selection and the default test options are reset after every completed
				// run. The ident search is repeated only when the filter is active and data saving
				// is on.
				SetGrundstellungIdentAuswahl();
				MainForm.SetDefaultPruefOpt();
				//Setze Identifetifier
				if ((checkBox_alle_anzeigen.Checked != true) && (MainForm.data_save)) FindIdentNr(textBox_suchfeld.Text);
			}
		}

		#endregion

		#region Button Funktionen
		/// <summary>
		///  Abfrage, ob ein neues Prüflingsgerät vorhanden ist. Falls ja können Geräteangaben gemacht werden.
		/// </summary>
		private void button_new_ger_Click(object sender, System.EventArgs e)
		{
			// The device data form is reset with an empty value, the new-device flag is set, and
			// the view switches from the selection panel to the standard selection panel.
			GrundstellungGerDatenForm("", true);
			button_neues_geraet = true;
			panel_auswahl.Visible = false;
			panel_vde_auswahl.Visible = true;
			SetButtonBackInfo();
		}

		/// <summary>
		/// Gibt den vorhergenden Kundendatensatz zurück, falls ein neuer Datensatz anlegt wurde,
		/// ansonsten wird der auktuelle Datensatz gezeigt.
		/// </summary>
		private void button_left_Click(object sender, System.EventArgs e)
		{

			// Works only while the new-customer panel is visible. The counter is lowered only when
			// it is above 0, so it never goes negative. It is lowered before the lookup, so it
			// moves even when no customer is found.
			if (panel_new_kunde.Visible == true)
			{
				KundenDat kunden_dat = new KundenDat();
				if (MainForm.myTelveren700DB.DBCountKundenRow > 0)
				{
					MainForm.myTelveren700DB.DBCountKundenRow--;
					// Fetches the previous row for the typed name, relative to the current
					// customer index.
					DataRow kunden_row = MainForm.myTelveren700DB.DBGetBackKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text,
						IniConfig.DatenbankKundenIndex);

					// The full customer record is looked up by the row's name, street and postal
					// code. A null result blanks every field instead of keeping the old values.
					if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref kunden_dat, Convert.ToString(kunden_row["Kunden_Name"]),
						Convert.ToString(kunden_row["Kunden_Strasse"]), Convert.ToString(kunden_row["Kunden_PLZ"])) != null)
					{
						MainForm.myDaten.SetKundenDat(kunden_dat);
						// The stored index moves to the found customer, so the next step starts
						// from there.
						IniConfig.DatenbankKundenIndex = kunden_dat.kunden_index;
						textBox_kunde_name.Text = kunden_dat.name;
						textBox_kunde_adresse.Text = kunden_dat.strasse;
						textBox_kunde_plz.Text = kunden_dat.plz;
						textBox_kunde_wohnort.Text = kunden_dat.wohnort;
						textBox_kunde_rufnummer.Text = kunden_dat.ruf_nummer;
						textBox_kunden_fax.Text = kunden_dat.kunden_fax;
						textBox_kunden_email.Text = kunden_dat.kunden_email;
						textBox_anspr_partner.Text = kunden_dat.anspr_partner;
						textBox_abteilung.Text = kunden_dat.abteilung;
						textBox_anspr_rufnummer.Text = kunden_dat.anspr_rufnummer;
						textBox_anspr_email.Text = kunden_dat.anspr_email;
						textBox_kunde_bemerkung.Text = kunden_dat.bemerkung;
					}
					else
					{
						// No matching record was found: every customer field is cleared, so no
						// data from the previous customer stays visible.
						textBox_kunde_name.Text = "";
						textBox_kunde_adresse.Text = "";
						textBox_kunde_plz.Text = "";
						textBox_kunde_wohnort.Text = "";
						textBox_kunde_rufnummer.Text = "";
						textBox_kunden_fax.Text = "";
						textBox_kunden_email.Text = "";
						textBox_anspr_partner.Text = "";
						textBox_abteilung.Text = "";
						textBox_anspr_rufnummer.Text = "";
						textBox_anspr_email.Text = "";
						textBox_kunde_bemerkung.Text = "";
					}

				}

			}
		}

		/// <summary>
		/// Gibt den folgenden Kundendatensatz zurück, falls ein neuer Datensatz anlegt wurde,
		/// ansonsten wird der auktuelle Datensatz gezeigt.
		/// </summary>
		private void button_rihgt_Click(object sender, System.EventArgs e)
		{
			// Works only while the new-customer panel is visible. The check is made before the
			// increment, so the counter can reach DBMaxKundenAnz itself; for example, with a
			// maximum of 5 and a count of 4 it becomes 5.
			if (panel_new_kunde.Visible == true)
			{
				KundenDat kunden_dat = new KundenDat();
				if (MainForm.myTelveren700DB.DBCountKundenRow < MainForm.myTelveren700DB.DBMaxKundenAnz)
				{
					MainForm.myTelveren700DB.DBCountKundenRow++;
					// Fetches the next row for the typed name, relative to the current customer
					// index.
					DataRow kunden_row = MainForm.myTelveren700DB.DBGetNextKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text,
						 IniConfig.DatenbankKundenIndex);

					if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref kunden_dat,
						Convert.ToString(kunden_row["Kunden_Name"]), Convert.ToString(kunden_row["Kunden_Strasse"]), Convert.ToString(kunden_row["Kunden_PLZ"])) != null)
					{
						// Stores the found customer and moves the index to it, just as the left
						// button does.
						MainForm.myDaten.SetKundenDat(kunden_dat);
						IniConfig.DatenbankKundenIndex = kunden_dat.kunden_index;
						textBox_kunde_name.Text = kunden_dat.name;
						textBox_kunde_adresse.Text = kunden_dat.strasse;
						textBox_kunde_plz.Text = kunden_dat.plz;
						textBox_kunde_wohnort.Text = kunden_dat.wohnort;
						textBox_kunde_rufnummer.Text = kunden_dat.ruf_nummer;
						textBox_kunden_fax.Text = kunden_dat.kunden_fax;
						textBox_kunden_email.Text = kunden_dat.kunden_email;
						textBox_anspr_partner.Text = kunden_dat.anspr_partner;
						textBox_abteilung.Text = kunden_dat.abteilung;
						textBox_anspr_rufnummer.Text = kunden_dat.anspr_rufnummer;
						textBox_anspr_email.Text = kunden_dat.anspr_email;
						textBox_kunde_bemerkung.Text = kunden_dat.bemerkung;
					}
					else
					{
						// No matching record was found: every customer field is cleared.
						textBox_kunde_name.Text = "";
						textBox_kunde_adresse.Text = "";
						textBox_kunde_plz.Text = "";
						textBox_kunde_wohnort.Text = "";
						textBox_kunde_rufnummer.Text = "";
						textBox_kunden_fax.Text = "";
						textBox_kunden_email.Text = "";
						textBox_anspr_partner.Text = "";
						textBox_abteilung.Text = "";
						textBox_anspr_rufnummer.Text = "";
						textBox_anspr_email.Text = "";
						textBox_kunde_bemerkung.Text = "";
					}
				}

			}
		}

		/// <summary>
		/// Übernahme der auktuellen Kundendaten, dabei wird eine neue Liste erstellt.
		/// </summary>
		private void button_ok_Click(object sender, System.EventArgs e)
		{
			// Receives the second count returned by the ident list query, shown as the total
			// number of devices.
			int temp_geraetefilter = 0;
			if (panel_new_kunde.Visible == true)
			{
				// Hides the navigation buttons once the customer is accepted, so the customer can
				// no longer be changed from this panel.
				gradientFilledButton_left.Enabled = false;
				gradientFilledButton_left.Visible = false;
				gradientFilledButton_ok.Enabled = false;
				gradientFilledButton_ok.Visible = false;
				gradientFilledButton_rihgt.Enabled = false;
				gradientFilledButton_rihgt.Visible = false;

				// Saves the counter and the name in IniConfig before the row lookup, which reads
				// the name back from there.
				IniConfig.DatenbankCountKundenRow = MainForm.myTelveren700DB.DBCountKundenRow;
				IniConfig.DatenbankKundenName = comboBox_kunde.Text;
				comboBox_ident_nr.Items.Clear();
				DataRow kunden_row = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex,
					IniConfig.DatenbankKundenName);
				MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung,
					comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, kunden_row, 0, true, false);
				// The selection handler is removed while the list is refilled, so filling it does
				// not fire selection logic. It is added back after the counts are written; without
				// that, later selections would have no effect.
				comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
				// With SystemAlleAnzeigen, DateTime.MinValue is passed, so no date limit applies.
				// Otherwise the date from the next-test picker limits the list.
				if (IniConfig.SystemAlleAnzeigen)
				{
					temp_geraetefilter = (int)MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text,
						comboBox_abteilung.Text, akt_ident_nr, DateTime.MinValue, DateTime.MinValue, kunden_row, textBox_suchfeld.Text, 0, true, false);
				}
				else
				{
					temp_geraetefilter = (int)MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text,
					comboBox_abteilung.Text, akt_ident_nr, dateTimePicker_next_test.Value.Date, DateTime.MinValue, kunden_row, textBox_suchfeld.Text,
					0, true, false);
				}

				// Shows the number of listed devices next to the total returned by the query.
				textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
				textBox_anz_pruefl_ges.Text = temp_geraetefilter.ToString();                
				comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
				SetGrundstellungIdentAuswahl();
			}
		}

		///<summary>
		///	Aktivierung des Sichtprüfung Formulars, und auswahl der Sichtprüfung.
		///	Dabei wird die Stärke der Sichtprüfung gesetzt.
		/// </summary>
		private void gradientFilledButton_sichtpr_Click(object sender, System.EventArgs e)
		{
			// The status is 2 for the customer check, 1 for the extended check and 0 otherwise.
			// The dialog opens only when the standard option is not chosen.
			if (radioButton_ger_kunden_sichtk.Checked)
				MainForm.sichtprFrm.SetSichtPrüfungsStaus(2u);
			else if (radioButton_ger_erweit_sichtk.Checked)
				MainForm.sichtprFrm.SetSichtPrüfungsStaus(1u);
			else
				MainForm.sichtprFrm.SetSichtPrüfungsStaus(0);

			if (radioButton_ger_stand_sichtk.Checked != true)
			{
				if (MainForm.sichtprFrm == null)
				{
					MainForm.sichtprFrm = new NorvoRio.SichtpruefungForm();
				}

				// The form is opened for selection with input disabled and an empty array. The
				// chosen array is kept only on OK, and the form's array is cleared again
				// afterwards so the next opening starts empty.
				MainForm.sichtprFrm.SetSichtPrüfungAktivierung(true);
				MainForm.sichtprFrm.SetSichtPrüfungEingabe(false);
				MainForm.sichtprFrm.SetSichtPrüfungsArray(null);

				if (MainForm.sichtprFrm.ShowDialog() == DialogResult.OK)
				{
					my_sichtpr_array = MainForm.sichtprFrm.GetSichtPrüfungsArray();
				}

				MainForm.sichtprFrm.SetSichtPrüfungsArray(null);
			}

		}
		#endregion

		#region Functionen
		/// <summary>
		/// All four measurement flags are cleared, and then at most one is set, in the order diff,
		/// dir, ers, zange. A zero mask is skipped, and each mask needs all of its bits set. For
		/// example, with pr_ablauf 0x6, maske_diff 0x4 and maske_dir 0x2, only IDiff is set. An
		/// exception ends the method quietly, possibly after only some flags were cleared.
		/// </summary>
		private void SetMessArt(ulong pr_ablauf, ulong maske_diff, ulong maske_dir, ulong maske_ers, ulong maske_zange)
		{
			try
			{
				MainForm.InfoFrm.SetIDiff(false);
				MainForm.InfoFrm.SetIDir(false);
				MainForm.InfoFrm.SetIErs(false);
				MainForm.InfoFrm.SetIZange(false);
				if ((maske_diff > 0) && ((pr_ablauf & maske_diff) == maske_diff))
				{
					MainForm.InfoFrm.SetIDiff(true);
				}
				else if ((maske_dir > 0) && ((pr_ablauf & maske_dir) == maske_dir))
				{
					MainForm.InfoFrm.SetIDir(true);
				}
				else if ((maske_ers > 0) && ((pr_ablauf & maske_ers) == maske_ers))
				{
					MainForm.InfoFrm.SetIErs(true);
				}
				else if ((maske_zange > 0) && ((pr_ablauf & maske_zange) == maske_zange))
				{
					MainForm.InfoFrm.SetIZange(true);
				}
			}
			catch (Exception)
			{
				return;
			}
		}

        /// <summary>
        /// Fills the RSL options on InfoFrm from pr_ablauf. Exceptions are swallowed, so any flags
        /// not yet reached keep their earlier values.
        /// </summary>
        public void SetPruefOptRSL(ulong pr_ablauf)
        {
            try
            {
                // Bit 0x2000000 takes priority over 0x100000000. When either bit is set, the other
                // flag is not touched; only when neither bit is set are both flags cleared.
                if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                {
                    MainForm.InfoFrm.SetVDE_751(true);
                }
                else if ((pr_ablauf & 0x100000000UL) == 0x100000000UL)
                {
                    MainForm.InfoFrm.SetVDE_544(true);
                }
                else
                {
                    MainForm.InfoFrm.SetVDE_751(false);
                    MainForm.InfoFrm.SetVDE_544(false);
                }

                // Skl_1, Skl_2 and Skl_3 follow bits 0x200000, 0x400000 and 0x100000 on their own,
                // so more than one can be true.
                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                {
                    MainForm.InfoFrm.SetSkl_1(true);
                }
                else
                {
                    MainForm.InfoFrm.SetSkl_1(false);
                }

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                {
                    MainForm.InfoFrm.SetSkl_2(true);
                }
                else
                {
                    MainForm.InfoFrm.SetSkl_2(false);
                }

                if ((pr_ablauf & 0x100000UL) == 0x100000UL)
                {
                    MainForm.InfoFrm.SetSkl_3(true);
                }
                else
                {
                    MainForm.InfoFrm.SetSkl_3(false);
                }

                // RSL_200 follows bit 0x4 and RSL_10 follows bit 0x8. Both may be true together.
                if ((pr_ablauf & 0x4UL) == 0x4UL)
                {
                    MainForm.InfoFrm.SetRSL_200(true);
                }
                else
                {
                    MainForm.InfoFrm.SetRSL_200(false);
                }
                if ((pr_ablauf & 0x8UL) == 0x8UL)
                {
                    MainForm.InfoFrm.SetRSL_10(true);
                }
                else
                {
                    MainForm.InfoFrm.SetRSL_10(false);
                }

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Works like SetPruefOptRSL for the standard and Skl flags, but when neither standard bit
        /// is set only the 751 flag is cleared. Skl_3 is also set by bit 0x800000, not only by
        /// 0x100000.
        /// </summary>
        public void SetPruefOptRISO(ulong pr_ablauf, ulong riso_maske)
        {
            try
            {
                if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                {
                    MainForm.InfoFrm.SetVDE_751(true);
                }
                else if ((pr_ablauf & 0x100000000UL) == 0x100000000UL)
                {
                    MainForm.InfoFrm.SetVDE_544(true);
                }
                else
                {
                    MainForm.InfoFrm.SetVDE_751(false);

                }

                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                {
                    MainForm.InfoFrm.SetSkl_1(true);
                }
                else
                {
                    MainForm.InfoFrm.SetSkl_1(false);
                }

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                {
                    MainForm.InfoFrm.SetSkl_2(true);
                }
                else
                {
                    MainForm.InfoFrm.SetSkl_2(false);
                }

                if (((pr_ablauf & 0x800000UL) == 0x800000UL) || ((pr_ablauf & 0x100000UL) == 0x100000UL))
                {
                    MainForm.InfoFrm.SetSkl_3(true);
                }
                else
                {
                    MainForm.InfoFrm.SetSkl_3(false);
                }

                // pr_ablauf & riso_maske is compared with each single bit, so exactly one branch
                // matches when the caller's bit is set in pr_ablauf. The chosen Riso status bit is
                // set and the other three are cleared. For example, riso_maske 0x80000000 with
                // that bit set gives status 4 and clears 1, 2 and 8. If the bit is not set, the
                // result is 0 and the status stays unchanged.
                if ((pr_ablauf & riso_maske) == 0x10UL)
                {
                    MainForm.myDaten.SetRisoStatus(1);
                    MainForm.myDaten.ClrRisoStatus(2);
                    MainForm.myDaten.ClrRisoStatus(4);
                    MainForm.myDaten.ClrRisoStatus(8);
                }
                else if ((pr_ablauf & riso_maske) == 0x40000000UL)
                {
                    MainForm.myDaten.SetRisoStatus(2);
                    MainForm.myDaten.ClrRisoStatus(1);
                    MainForm.myDaten.ClrRisoStatus(4);
                    MainForm.myDaten.ClrRisoStatus(8);
                }
                else if ((pr_ablauf & riso_maske) == 0x80000000UL)
                {
                    MainForm.myDaten.SetRisoStatus(4);
                    MainForm.myDaten.ClrRisoStatus(1);
                    MainForm.myDaten.ClrRisoStatus(2);
                    MainForm.myDaten.ClrRisoStatus(8);
                }
                else if ((pr_ablauf & riso_maske) == 0x1000000000000UL)
                {
                    MainForm.myDaten.SetRisoStatus(8);
                    MainForm.myDaten.ClrRisoStatus(1);
                    MainForm.myDaten.ClrRisoStatus(2);
                    MainForm.myDaten.ClrRisoStatus(4);
                }

                // The CF flag follows bit 0x20000000 for every Riso variant.
                if ((pr_ablauf & 0x20000000UL) == (0x20000000UL))
                {
                    MainForm.InfoFrm.SetRISO_CF_751(true);
                }
                else
                {
                    MainForm.InfoFrm.SetRISO_CF_751(false);
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
 
    }
}
