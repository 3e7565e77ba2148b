/*
 * Handles the device-data part of the setup form: it takes a device ID, loads it from an RFID tag
 * or the database, fills or resets the device entry panel, and keeps derived fields such as the
 * next test date and conductor resistances in step with what the user types. SetIdentNr is the
 * entry point. Depending on which panel is visible and what MainForm.CheckStorageCard returns, it
 * fills the panel from tag records passed through MainForm.myDaten, selects the ID in the database
 * list, or offers to register it as new. The panel helpers share the db_neu_eingelesen flag, which
 * makes the first fill after a database read reload the lookup combo boxes, and the button-bar
 * helpers lay out the top row of buttons for each panel. The numeric text boxes share handlers
 * that filter keys, check the entered number and push the setup tab's values through
 * GetTabSetupValue.
 */
namespace NorvoRio
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using InTheHand.Net;
    using InTheHand.Net.Bluetooth;
    using InTheHand.Net.Sockets;
    using Ionic.Zip;

    public partial class SetupForm : Form
    {
        /// <summary>
        /// Keeps the two RPE options exclusive: ticking either one clears the other, while the
        /// clicked box keeps its own toggled state. Both may therefore end up unchecked, but a
        /// click never leaves both checked.
        /// </summary>
        private void checkBox_rpe_Click(object sender, EventArgs e)
        {
            if (sender.Equals(this.checkBox_pr_abl_rpe_200))
            {
                this.checkBox_pr_abl_rpe_10.Checked = false;
            }
            else if (sender.Equals(this.checkBox_pr_abl_rpe_10))
            {
                this.checkBox_pr_abl_rpe_200.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as checkBox_rpe_Click, applied to the two function-test choices diff and
        /// zange.
        /// </summary>
        private void checkBox_funkt_Click(object sender, EventArgs e)
        {
            if (sender.Equals(this.checkBox_pr_abl_funkt_diff))
            {
                this.checkBox_pr_abl_funkt_zange.Checked = false;
            }
            else if (sender.Equals(this.checkBox_pr_abl_funkt_zange))
            {
                this.checkBox_pr_abl_funkt_diff.Checked = false;
            }
        }

        /// <summary>
        /// Takes a device ID and routes it by the form's current state, under thisLock so that
        /// overlapping calls run one after another. With the device panel open, it only writes the
        /// ID into the entry field. Otherwise, a non-zero result from MainForm.CheckStorageCard
        /// clears the database lists and, when Com8 is set, loads the device from the RFID tag. A
        /// zero result reads the database instead and either selects the ID or offers to register
        /// it.
        /// </summary>
        public void SetIdentNr(string ident_nr)
        {
            lock (this.thisLock)
            {
                GeraeteDat mygeraeteDat = default(GeraeteDat);
                Ergebnisse ergebnisse = default(Ergebnisse);
                MwDat mwDat;
                ZalsazoDat zalsazoDat;

                // The wait cursor set here is cleared by WaitCursorClr at the end of the locked
                // block, on every path that returns normally.
                MainForm.WaitCursorOn();

                if (this.panel_ger.Visible)
                {
                    // Neuer Datensatz, Identnr. eintragen
                    this.textBox_ger_ident_nr.Text = ident_nr;
                }
                else
                {
                    // The negation of Com8 is passed as the first argument. Only a non-zero result
                    // leads into the list clearing and, with Com8 set, the tag path below.
                    if (MainForm.CheckStorageCard(!MainForm.myDeviceNotifications.Com8, true) != 0)
                    {
                        // Datenbank löschen
                        this.comboBox_datenbank.Items.Clear();
                        this.comboBox_kunde.Items.Clear();
                        this.comboBox_ident_nr.Items.Clear();
                        // The test count field is emptied together with the three lists, so no
                        // figures from the previous database remain on screen.
                        this.textBox_anz_pruefl.Text = "";

                        if (MainForm.myDeviceNotifications.Com8)
                        {
                            // Marker 8 is set and WaitReadWriteChange(8) is awaited before the
                            // three Get calls. The records are therefore fetched only after the
                            // change that call waits for.
                            MainForm.myRfid.SetReadWriteKennung(8, true);
                            MainForm.myRfid.WaitReadWriteChange(8);
                            mygeraeteDat = MainForm.myRfid.GetGeraeteDat();
                            ergebnisse = MainForm.myRfid.GetErgebnisse();
                            mwDat = MainForm.myRfid.GetMwDat();
                            // The tag records are copied into myDaten before GetZalsazoDat is
                            // called, so the combined record built from them reflects what was
                            // just read.
                            MainForm.myDaten.SetGeraeteDat(mygeraeteDat);
                            MainForm.myDaten.SetErgebnisse(ergebnisse);
                            MainForm.myDaten.SetMwDat(mwDat);
                            zalsazoDat = MainForm.myDaten.GetZalsazoDat();

                            this.comboBox_pruef_datum.Items.Clear();
                            // The handler is detached while the date list is rebuilt, so clearing
                            // it, adding the date and selecting index 0 do not run
                            // comboBox_pruef_datum_SelectedIndexChanged. It is attached again
                            // after the try block.
                            this.comboBox_pruef_datum.SelectedIndexChanged -= new System.EventHandler(this.comboBox_pruef_datum_SelectedIndexChanged);
                            try
                            {
                                // Only a test date later than the minimum DateTime is listed, so a
                                // record without a date leaves the list empty. If either value
                                // cannot be converted, the exception is swallowed and the list
                                // also stays empty.
                                if (Convert.ToDateTime(ergebnisse.pr_datum) > Convert.ToDateTime("01.01.0001"))
                                {
                                    this.comboBox_pruef_datum.Items.Add(Convert.ToDateTime(ergebnisse.pr_datum));
                                    this.comboBox_pruef_datum.SelectedIndex = 0;
                                }
                            }
                            catch (Exception)
                            {
                            }

                            this.comboBox_pruef_datum.SelectedIndexChanged += new System.EventHandler(this.comboBox_pruef_datum_SelectedIndexChanged);

                            // With the date list visible, the measured values open in a modal
                            // MessWertAnzeige, but only when the database setup panel and the
                            // measurement date picker are visible too. With the date list hidden
                            // and the setup panel visible, the tag's device data opens in the
                            // entry panel instead.
                            if (this.comboBox_pruef_datum.Visible == true)
                            {
                                if (this.panel_db_setup.Visible == true && this.dateTimePicker_datum_messwert.Visible == true)
                                {
                                    // The dialog form is created once and then reused on later
                                    // calls.
                                    if (MainForm.MessWertAnzeigeFrm == null)
                                    {
                                        MainForm.MessWertAnzeigeFrm = new MessWertAnzeige();
                                    }

                                    // These static values are set before ShowDialog, which blocks
                                    // until the dialog closes. The test sequence and its two masks
                                    // come from the combined record; mysel_identnr, no_save and
                                    // form_in_aktion get fixed values for this case.
                                    MessWertAnzeige.mypr_ablauf = zalsazoDat.Ergebnisse.pr_ablauf;
                                    MessWertAnzeige.mypr_ablauf_test = zalsazoDat.Ergebnisse.pr_ablauf_gestestet;
                                    MessWertAnzeige.mypr_ablauf_not_ok = zalsazoDat.Ergebnisse.pr_ablauf_ok;
                                    MessWertAnzeige.mysel_identnr = false;
                                    MessWertAnzeige.no_save = true;
                                    MessWertAnzeige.form_in_aktion = false;
                                    MainForm.MessWertAnzeigeFrm.ShowDialog();
                                }
                            }
                            else
                            {
                                if (this.panel_db_setup.Visible == true)
                                {
                                    // Fills the entry fields from the tag's device record, then
                                    // opens the entry panel with del_taste and combo_eintrag set
                                    // and no customer warning. OpenNewGeraetPanal reads the test
                                    // sequence from MainForm.myDaten, which was given this same
                                    // record above.
                                    this.SetGerDatenForm(mygeraeteDat);
                                    this.OpenNewGeraetPanal(true, true, false);
                                }
                            }
                        }
                    }
                    else
                    {
                        ReadDatenbank();
                        // The ID is selected in the form only if the database lookup finds it and
                        // comboBox_ident_nr also lists it; a found ID missing from the list causes
                        // no action.
                        if (MainForm.myTelveren700DB.DBFindZalsazoGeraete_ID(ident_nr) != null)
                        {
                            if (this.comboBox_ident_nr.Items.Contains(ident_nr))
                            {
                                this.comboBox_ident_nr.Focus();
                                // When the text already equals the ID, setting it again would
                                // change nothing, so the selection handler is called directly
                                // instead. This way the handler still runs for an ID that is
                                // already shown.
                                if (this.comboBox_ident_nr.Text != ident_nr)
                                    this.comboBox_ident_nr.Text = ident_nr;
                                else
                                    comboBox_ident_nr_SelectedIndexChanged(this, EventArgs.Empty);
                            }
                        }
                        else
                        {
                            // Eintrag nicht gefunden
                            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_55"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // Neues Gerät anmelden
                                this.GrundstellungGerDatenForm(ident_nr, true);
                                // On Yes (No is the default button), the form is reset to defaults
                                // with this ID and flagged as a new device. panel_vde_auswahl then
                                // replaces the database setup panel, and only the back and info
                                // buttons remain.
                                this.button_neues_geraet = true;
                                this.panel_db_setup.Visible = false;
                                this.panel_vde_auswahl.Visible = true;
                                this.SetButtonBackInfo();
                            }
                            else
                            {
                                //Eintrag löschen
                                this.comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                                this.comboBox_ident_nr.Items.Remove(ident_nr);
                                // The ID is removed from the list and the first entry is selected
                                // with the handler detached, so this reset does not start another
                                // lookup (under Mono removing the selected entry selects another).
                                // Nothing is selected if the list is now empty.
                                if (this.comboBox_ident_nr.Items.Count > 0)
                                    this.comboBox_ident_nr.SelectedIndex = 0;
                                this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                            }
                        }
                    }
                }

                MainForm.WaitCursorClr();
            }
         }

        /// <summary>
        /// Resets the device entry fields to defaults for a new device with the given ID. The
        /// lookup combo boxes are refilled only when db_neu_eingelesen is set or set_iniconfig is
        /// true; for this refill the auto_frm_alle_anzeigen text and the IniConfig names are passed
        /// as arguments. The remaining defaults come from fixed values and from the system and
        /// default limit records held by MainForm.myDaten.
        /// </summary>
        private void GrundstellungGerDatenForm(string ident_nr, bool set_iniconfig)
        {
            System.Data.DataRow myKundenAuswahlRow = null;

            MainForm.WaitCursorOn();

            SysGwDat mySysGw = MainForm.myDaten.GetSysGwDat();
            DefaultGwDat myDefaultGw = MainForm.myDaten.GetDefaultGwDat();

            this.textBox_ger_ident_nr.Text = ident_nr;
            this.textBox_ger_bezeichnung.Text = "";
            this.textBox_ger_hersteller.Text = "";
            this.textBox_ger_serien_nr.Text = "";

            // Kundendaten-Index ermitteln
            myKundenAuswahlRow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, this.comboBox_kunde.Text);

            if (db_neu_eingelesen == true || set_iniconfig == true)
            {
                MainForm.myTelveren700DB.DBSetComboBoxBezeichnung(ref this.comboBox_ger_bezeichnung, this.comboBox_datenbank.Text, Program.Texte.GetString("auto_frm_alle_anzeigen"), IniConfig.DatenbankBezeichnung, myKundenAuswahlRow, false, false);
                MainForm.myTelveren700DB.DBSetComboBoxHersteller(ref this.comboBox_ger_hersteller, this.comboBox_datenbank.Text, Program.Texte.GetString("auto_frm_alle_anzeigen"), IniConfig.DatenbankHersteller, myKundenAuswahlRow, false, false);
                MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref this.comboBox_ger_abteilung, this.comboBox_datenbank.Text, this.comboBox_abteilung.Text, myKundenAuswahlRow, (uint)0, false, true);
                // The flag is cleared so that only the first fill after a database read reloads
                // the lists. SetGerDatenForm checks and clears the same flag.
                db_neu_eingelesen = false;
            }

            // A department filter other than the show-all entry is copied in as the new device's
            // department. With show-all selected, the field stays empty.
            if (this.comboBox_abteilung.Text != Program.Texte.GetString("auto_frm_alle_anzeigen"))
                this.textBox_ger_abteilung.Text = this.comboBox_abteilung.Text;
            else
                this.textBox_ger_abteilung.Text = "";

            this.textBox_ger_bemerkung.Text = "";
            // save_pruefintervall carries the interval across resets. When it is zero, 12 is shown
            // and also stored, so the next reset finds a non-zero value.
            if (save_pruefintervall != 0)
            {
                this.textBox_ger_pruefintervall.Text = save_pruefintervall.ToString();
            }
            else
            {
                this.textBox_ger_pruefintervall.Text = "12";
                save_pruefintervall = 12;
            }

            this.textBox_ger_pnenn.Text = "";
            this.textBox_ger_leit_laenge.Text = "5";
            // The single bit 2097152 of selekt_maske_pr_ablauf chooses three sub-conductors
            // instead of two.
            if ((selekt_maske_pr_ablauf & 2097152ul) == 2097152ul)
                this.textBox_ger_anz_leiter.Text = "3"; // Anzahl der Teilleiter
            else
                this.textBox_ger_anz_leiter.Text = "2"; // Anzahl der Teilleiter

            float leit_quer = 1.5f;
            // The format drops trailing zeros, so 1.5 is shown as 1.5 using the current culture's
            // decimal separator.
            this.textBox_ger_leit_quersch.Text = leit_quer.ToString("##0.##");
            this.textBox_ger_u_ausg.Text = myDefaultGw.PelvGwDat.gw_pelv_upelv_peak.ToString();
            this.radioButton_ger_u_ac.Checked = true;
            this.textBox_ger_testzeit.Text = mySysGw.gw_test_zeit.ToString("####0");
            this.dateTimePicker_ger.Value = Konstanten.MYNULLDATE;
            // If the interval handler ran when the interval text was set above, it used the
            // picker's earlier value. Setting the next-test field here afterwards makes it show
            // today.
            this.textBox_ger_next_pruefung.Text = DateTime.Now.Date.ToShortDateString();

            this.comboBox_ger_pr_ablauf.Items.Clear();

            // The shared extra-test input is cleared so that no nominal power or options from a
            // previous device carry over. SetGerDatenForm fills the same two fields from a record.
            MainForm.eingabe_zusatzdat.p_nenn = 0.0f;
            MainForm.eingabe_zusatzdat.zusatz_pruef = 0;
            MainForm.sichtprFrm.SetSichtPrüfungsIdent(null);

            this.radioButton_ger_stand_sichtk.Checked = true;
            MainForm.WaitCursorOff();
        }

        /// <summary>
        /// Copies a device record into the entry fields. Numeric fields that are zero are shown
        /// empty instead of 0. u_dc_ac equal to 1 selects DC and any other value selects AC.
        /// sicht_pr_status 2 or 1 selects the customer or the extended visual check, and any other
        /// value selects the standard one. An exception inside the try block is swallowed, leaving
        /// the fields filled up to that point.
        /// </summary>
        private void SetGerDatenForm(GeraeteDat mygeraeteDat)
        {
            try
            {
                System.Data.DataRow myKundenAuswahlRow = null;

                // Kundendaten-Index ermitteln
                myKundenAuswahlRow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, this.comboBox_kunde.Text);

                // On the first fill after a database read, the lookup lists are reloaded with the
                // selected department text as an argument, unlike the reset in
                // GrundstellungGerDatenForm. The flag is then cleared.
                if (db_neu_eingelesen == true)
                {
                    MainForm.myTelveren700DB.DBSetComboBoxBezeichnung(ref this.comboBox_ger_bezeichnung, this.comboBox_datenbank.Text, this.comboBox_abteilung.Text, "", myKundenAuswahlRow, false, true);
                    MainForm.myTelveren700DB.DBSetComboBoxHersteller(ref this.comboBox_ger_hersteller, this.comboBox_datenbank.Text, this.comboBox_abteilung.Text, "", myKundenAuswahlRow, false, true);
                    MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref this.comboBox_ger_abteilung, this.comboBox_datenbank.Text, this.comboBox_abteilung.Text, myKundenAuswahlRow, (uint)0, false, true);
                    db_neu_eingelesen = false;
                }

                this.textBox_ger_ident_nr.Text = mygeraeteDat.ident_nr;
                this.comboBox_ger_bezeichnung.Text = mygeraeteDat.bezeichnung;
                this.comboBox_ger_hersteller.Text = mygeraeteDat.hersteller;
                this.textBox_ger_serien_nr.Text = mygeraeteDat.serien_nr;
                this.comboBox_ger_abteilung.Text = mygeraeteDat.abteilung;
                this.textBox_ger_bemerkung.Text = mygeraeteDat.bemerkung;
                // Format examples: an interval of 24 shows as 24 and a p_nenn of 2.5 shows as 2.5.
                // leit_laenge keeps at most one decimal and the cross-section at most two.
                this.textBox_ger_pruefintervall.Text = mygeraeteDat.pruefintervall.ToString("####0");
                if (mygeraeteDat.p_nenn == 0.0f)
                    this.textBox_ger_pnenn.Text = "";
                else
                    this.textBox_ger_pnenn.Text = mygeraeteDat.p_nenn.ToString("##0.##");
                if (mygeraeteDat.leit_laenge == 0.0f) this.textBox_ger_leit_laenge.Text = ""; else this.textBox_ger_leit_laenge.Text = mygeraeteDat.leit_laenge.ToString("##0.#");
                if (mygeraeteDat.anz_leiter == 0.0f) this.textBox_ger_anz_leiter.Text = ""; else this.textBox_ger_anz_leiter.Text = mygeraeteDat.anz_leiter.ToString("####0");
                if (mygeraeteDat.leit_quersch == 0.0f) this.textBox_ger_leit_quersch.Text = ""; else this.textBox_ger_leit_quersch.Text = mygeraeteDat.leit_quersch.ToString("##0.##");
                if (mygeraeteDat.u_ausg == 0.0f) this.textBox_ger_u_ausg.Text = ""; else this.textBox_ger_u_ausg.Text = mygeraeteDat.u_ausg.ToString("####0");
                if (mygeraeteDat.u_dc_ac == 1) this.radioButton_ger_u_dc.Checked = true; else this.radioButton_ger_u_ac.Checked = true;
                if (mygeraeteDat.testzeit == 0) this.textBox_ger_testzeit.Text = ""; else this.textBox_ger_testzeit.Text = mygeraeteDat.testzeit.ToString("####0");
                this.dateTimePicker_ger.Value = mygeraeteDat.pr_datum;
                this.textBox_ger_next_pruefung.Text = mygeraeteDat.next_pruefung.ToShortDateString();

                MainForm.sichtprFrm.SetSichtPrüfungsIdent(mygeraeteDat.sicht_pr_pruef);

                if (mygeraeteDat.sicht_pr_status == 2) this.radioButton_ger_kunden_sichtk.Checked = true;
                else if (mygeraeteDat.sicht_pr_status == 1) this.radioButton_ger_erweit_sichtk.Checked = true;
                else this.radioButton_ger_stand_sichtk.Checked = true;

            }
            catch (Exception)
            {
                // Fehler beim Lesen der DB
            }
            // These three steps run outside the try block, so the test-sequence list and
            // MainForm.eingabe_zusatzdat are updated even if filling the fields failed. Here the
            // list fill gets 0 as its last argument, while OpenNewGeraetPanal passes a masked
            // pr_ablauf.
            MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, mygeraeteDat.pr_ablauf_name, mygeraeteDat.pr_ablauf_index, 0);
            MainForm.eingabe_zusatzdat.p_nenn = mygeraeteDat.p_nenn;
            MainForm.eingabe_zusatzdat.zusatz_pruef = mygeraeteDat.pr_optionen;
        }

        /// <summary>
        /// Shows the customer panel, filled from kundenDat, in place of the database setup panel.
        /// When mode is true the button bar comes from SetButtonBackEingabeSaveDel; when false it
        /// comes from SetButtonBackLeftOkRightInfo.
        /// </summary>
        private void OpenKundenAuswahlPanal(KundenDat kundenDat, bool mode)
        {
            if (mode == true)
                this.SetButtonBackEingabeSaveDel();
            else
                this.SetButtonBackLeftOkRightInfo();

            this.panel_db_setup.Visible = false;
            this.Text = Program.Texte.GetString("setup_frm_str_auswahl_kunde");
            this.textBox_kunde_name.Text = kundenDat.name;
            this.textBox_kunde_adresse.Text = kundenDat.strasse;
            this.textBox_kunde_plz.Text = kundenDat.plz;
            this.textBox_kunde_wohnort.Text = kundenDat.wohnort;
            this.textBox_kunde_rufnummer.Text = kundenDat.ruf_nummer;
            this.textBox_kunden_fax.Text = kundenDat.kunden_fax;
            this.textBox_kunden_email.Text = kundenDat.kunden_email;
            this.textBox_anspr_partner.Text = kundenDat.anspr_partner;
            this.textBox_abteilung.Text = kundenDat.abteilung;
            this.textBox_anspr_rufnummer.Text = kundenDat.anspr_rufnummer;
            this.textBox_anspr_email.Text = kundenDat.anspr_email;
            this.textBox_kunde_bemerkung.Text = kundenDat.bemerkung;
            this.panel_kunde.Visible = true;
            this.textBox_kunde_name.Focus();
            // DoEvents processes pending messages so that the panel is painted before control
            // returns to the caller.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Replaces the database setup panel with the device entry panel and reads the test
        /// sequence from the GeraeteDat currently held in MainForm.myDaten. Callers that want a
        /// tag's sequence must therefore store the record there first, as SetIdentNr does.
        /// del_taste picks SetButtonBackEingabeSaveDel over SetButtonBackEingabeSaveInfo.
        /// combo_eintrag fills the test-sequence list, and msg_kunde adds a warning box before
        /// focus moves to the ID field.
        /// </summary>
        private void OpenNewGeraetPanal(bool del_taste, bool combo_eintrag, bool msg_kunde)
        {
            GeraeteDat mygeraeteDat;

            mygeraeteDat = MainForm.myDaten.GetGeraeteDat();

            if (del_taste == true)
                this.SetButtonBackEingabeSaveDel();
            else
                this.SetButtonBackEingabeSaveInfo();

            this.panel_db_setup.Visible = false;
            this.Text = Program.Texte.GetString("setup_frm_str_new_dat");
            this.panel_ger.Visible = true;
            // Refresh paints the panel at once, so it is already visible while the list fill and
            // any message box below run.
            this.panel_ger.Refresh();
            // Only the bits of pr_ablauf that are also set in the constant mask are passed to the
            // list fill.
            if (combo_eintrag)
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, mygeraeteDat.pr_ablauf_name, mygeraeteDat.pr_ablauf_index, mygeraeteDat.pr_ablauf & 5165285376ul);
            if (msg_kunde)
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_25"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            this.textBox_ger_ident_nr.Focus();
        }

        /// <summary>
        /// Colours a limit text box by comparing the entered limit with the default: red above it,
        /// yellow below it, white when equal. For example, 0.5 against a default of 0.3 turns the
        /// box red, and 0.2 turns it yellow.
        /// </summary>
        private void CheckGW(TextBox myTextBox, float new_gw, float def_gw)
        {
            if (new_gw > def_gw)
            {
                myTextBox.BackColor = System.Drawing.Color.Red;
            }
            else if (new_gw < def_gw)
            {
                myTextBox.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                myTextBox.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Derives the next test date as the picker's date plus the interval in months; for
        /// example, 12 gives the same day one year later. AddMonths moves a day that the target
        /// month lacks to that month's last day. An empty interval makes the next test date the
        /// picker date itself.
        /// </summary>
        private void textBox_ger_pruefintervall_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.textBox_ger_pruefintervall.Text != "")
                {
                    this.textBox_ger_next_pruefung.Text = dateTimePicker_ger.Value.AddMonths((int)Convert.ToInt16(this.textBox_ger_pruefintervall.Text)).ToShortDateString();
                }
                else
                {
                    this.textBox_ger_next_pruefung.Text = dateTimePicker_ger.Value.ToShortDateString();
                }
            }
            catch
            {
                // Reached for text that is not a whole number, a value outside the Int16 range, or
                // a result outside the DateTime range. In each case the next-test field keeps its
                // previous text.
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"), Program.Texte.GetString("msg_str_caption_3"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }

        private void textBox_ger_pnenn_TextChanged(object sender, System.EventArgs e)
        {
            // Incomplete numeric input, such as a lone decimal separator, keeps the previous value.
            try
            {
                // The parsed value goes straight into the shared MainForm.eingabe_zusatzdat, which
                // the two form-filling methods also write. An empty box resets it to 0.
                if (this.textBox_ger_pnenn.Text != "")
                    MainForm.eingabe_zusatzdat.p_nenn = Convert.ToSingle(this.textBox_ger_pnenn.Text);
                else
                    MainForm.eingabe_zusatzdat.p_nenn = 0.0f;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Computes the lead resistance once length, number of sub-conductors and cross-section are
        /// all filled and the cross-section is positive. For example, 5 m, 2 conductors and 1.5
        /// give 10 / 84, about 0.119. If a field is empty or the cross-section is zero or less, the
        /// result field keeps its previous text.
        /// </summary>
        private void textBox_gw_leit_laenge_TextChanged(object sender, System.EventArgs e)
        {
            // Rleitkontrolle
            // Incomplete numeric input, such as a lone decimal separator, keeps the previous value.
            try
            {
                if (this.textBox_gw_leit_laenge.Text != "" &&
                    this.textBox_gw_leit_quersch.Text != "" &&
                    this.textBox_gw_anz_leiter.Text != "" &&
                    Convert.ToSingle(this.textBox_gw_leit_quersch.Text) > 0.0f)
                {
                    // Rleit = (Anzahl der Teilleiter * Länge der Schutzleitung in m)/(56 x Querschnitt der geprüften Schutzleitung in mm )
                    float Rleit = ((Convert.ToSingle(this.textBox_gw_leit_laenge.Text) * Convert.ToSingle(this.textBox_gw_anz_leiter.Text)) /
                                  (56.0f * Convert.ToSingle(this.textBox_gw_leit_quersch.Text)));
                    // ToString without a format writes every significant digit of the float,
                    // unlike the Rsl fields, which use 0.###.
                    this.textBox_gw_rleitung.Text = Rleit.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes Rsl = length / (56 × cross-section) into both Rsl fields when the length is
        /// filled and the cross-section exceeds 1.5; for 10 and 2.5 that is 10 / 140, about 0.0714,
        /// shown as 0.071. An empty field, or a cross-section of 1.5 or less, sets both fields to
        /// 0.3 instead. Unparsable text leaves both fields unchanged.
        /// </summary>
        private void textBox_gw_rsl_leit_quersch_TextChanged(object sender, System.EventArgs e)
        {
            // Rsl
            // Incomplete numeric input, such as a lone decimal separator, keeps the previous value.
            try
            {
                if (this.textBox_gw_rsl_laeng.Text != "" &&
                    this.textBox_gw_rsl_leit_quersch.Text != "" &&
                    Convert.ToSingle(this.textBox_gw_rsl_leit_quersch.Text) > 1.5f)
                {
                    float Rsl = (Convert.ToSingle(this.textBox_gw_rsl_laeng.Text) / (56.0f * Convert.ToSingle(this.textBox_gw_rsl_leit_quersch.Text)));
                    this.textBox_gw_rsl_701_702.Text = Rsl.ToString("0.###");
                    this.textBox_gw_rsl_751.Text = Rsl.ToString("0.###");
                }
                else
                {
                    this.textBox_gw_rsl_701_702.Text = 0.3f.ToString("0.###");
                    this.textBox_gw_rsl_751.Text = 0.3f.ToString("0.###");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blocks every key that MainForm.IsDecimalEingabe rejects. Enter also applies the current
        /// tab's values through GetTabSetupValue, using the limit record from MainForm.myDaten,
        /// whether or not the key itself was blocked.
        /// </summary>
        private void textBox_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (MainForm.IsDecimalEingabe(e.KeyChar) == false)
                e.Handled = true;

            if (e.KeyChar == '\r')
            {
                if (this.tabSetup.Visible == true)
                {
                    GetTabSetupValue(this.tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, false);
                }
            }
        }

        /// <summary>
        /// Tab here, Enter in textBox_num_KeyPress and focus loss in textBox_LostFocus all make the
        /// same GetTabSetupValue call, so a value is applied whichever way the user leaves the
        /// field. Nothing happens while tabSetup is hidden.
        /// </summary>
        private void textBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (this.tabSetup.Visible == true)
                {
                    GetTabSetupValue(this.tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, false);
                }
            }
        }

        private void textBox_LostFocus(object sender, System.EventArgs e)
        {
            if (this.tabSetup.Visible == true)
            {
                GetTabSetupValue(this.tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, false);
            }
        }

        /// <summary>
        /// Checks that the changed box holds a number the current culture can parse; empty text is
        /// accepted. The sender is remembered in textBoxObj.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox myTextBox = sender as TextBox;
                if (myTextBox != null)
                {
                    this.textBoxObj = myTextBox;
                    if (this.textBoxObj.Text != "")
                    {
                        try
                        {
                            float my_float = Convert.ToSingle(this.textBoxObj.Text);
                        }
                        catch
                        {
                            // LostFocus is detached while the message box is shown, because the
                            // box taking focus could otherwise fire textBox_LostFocus and apply
                            // the rejected text through GetTabSetupValue. The handler is attached
                            // again once the box closes.
                            this.textBoxObj.LostFocus -= new System.EventHandler(this.textBox_LostFocus);
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"), Program.Texte.GetString("msg_str_caption_3"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            this.textBoxObj.LostFocus += new System.EventHandler(this.textBox_LostFocus);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Two-button top bar: back and info each take half of the 640-pixel row at
        /// SETUP_BUTTON_HIGHT, and every other bar button is disabled and hidden. Unlike
        /// SetButtonBackEingabeInfo and SetButtonBackSaveInfo, it also hides MainForm.AkkuFrm if
        /// that form is showing.
        /// </summary>
        private void SetButtonBackInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 320, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(320, 0, 320, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            if (MainForm.AkkuFrm != null)
            {
                if (MainForm.AkkuFrm.Visible)
                {
                    MainForm.AkkuFrm.Hide();
                }
            }

            // DoEvents processes pending paint messages, so the new bar appears before the caller
            // continues.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Three-button top bar: back, eingabe and info sit at x 0, 213 and 427, each 213 wide,
        /// with the last ending at 640. All other bar buttons are disabled and hidden.
        /// </summary>
        private void SetButtonBackEingabeInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 213, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_eingabe.Bounds = new Rectangle(213, 0, 213, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_eingabe.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(427, 0, 213, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Same three-slot layout as SetButtonBackEingabeInfo, with save in the middle slot instead
        /// of eingabe.
        /// </summary>
        private void SetButtonBackSaveInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 213, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_save.Bounds = new Rectangle(213, 0, 213, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_save.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(427, 0, 213, SETUP_BUTTON_HIGHT);
            this.gradientFilledButton_info.Refresh();

            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = false;
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_del.Enabled = false;
            this.gradientFilledButton_del.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_right.Enabled = false;
            this.gradientFilledButton_right.Visible = false;

            System.Windows.Forms.Application.DoEvents();
        }

    }
}
