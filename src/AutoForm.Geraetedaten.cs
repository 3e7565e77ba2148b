/*
 * Manages this form's device-data panel. It fills the panel with defaults for a new test item,
 * switches the fields between editable combo boxes and read-only text boxes, arranges the button
 * strip, and saves what was entered. SetIdentNr handles an incoming ident number under thisLock.
 * Depending on whether the panel is open, a storage card is found, or the number is already in the
 * database, it fills the field, reads a record via myRfid, selects the existing entry, or prepares
 * a new record through GrundstellungGerDatenForm. SaveGerDaten copies the fields into a
 * GeraeteDat, stores it in MainForm.myDaten and the database, and on a handheld can also write it
 * via myRfid. Values carried between calls include save_pruefintervall, save_abteilung, the
 * IniConfig default names and MainForm.eingabe_zusatzdat, which the additional-test button edits
 * through SetupForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace NorvoRio
{
    public partial class AutoForm : Form
    {
        //======================= Speichern der Geräte-Daten im Formular =========================
        //--------------------------------------------------------------------------------------
        private DialogResult SaveGerDaten()
        {
            // Stays None when the ident check fails, or when the database add fails and no myRfid
            // write is confirmed.
            DialogResult result_dlg = DialogResult.None;

            SysGwDat sys_gw_dat = MainForm.myDaten.GetSysGwDat();
            GeraeteDat the_ger_dat = MainForm.myDaten.GetGeraeteDat();
            // The edited record starts from aktuelle_geraetedat. Fields not set from the form,
            // such as next_pruefung when its box is blank, keep that record's values.
            the_ger_dat = aktuelle_geraetedat;
                
            // Both counters are reset to 0 first and only set to the list size after a successful
            // database add.
            textBox_anz_pruefl.Text = "0";
            textBox_anz_pruefl_ges.Text = "0";

            // The ident number must be non-empty and start with a letter or digit. For example
            // "A17" is accepted, but " 17" or "-17" shows msg_str_18 and nothing is saved.
            if ((textBox_ger_ident_nr.Text != "") && (Char.IsLetterOrDigit(textBox_ger_ident_nr.Text, 0)))
            {
                MainForm.WaitCursorOn();

                the_ger_dat.ident_nr = textBox_ger_ident_nr.Text;
                the_ger_dat.bezeichnung = comboBox_ger_bezeichnung.Text;
                the_ger_dat.hersteller = comboBox_ger_hersteller.Text;
                the_ger_dat.serien_nr = textBox_ger_serien_nr.Text;
                the_ger_dat.abteilung = comboBox_ger_abteilung.Text;
                the_ger_dat.bemerkung = textBox_ger_bemerkung.Text;
                // A blank interval is stored as 0. Any other text must parse as an unsigned
                // integer, because Convert.ToUInt32 throws otherwise.
                if (textBox_ger_pruefintervall.Text != "")
                    the_ger_dat.pruefintervall = Convert.ToUInt32(textBox_ger_pruefintervall.Text);
                else
                    the_ger_dat.pruefintervall = 0;
                // Remembered so that GrundstellungGerDatenForm pre-fills the next new device with
                // this interval instead of 12.
                save_pruefintervall = the_ger_dat.pruefintervall;

                // Blank rated power is stored as 0, which the additional-test handler also shows
                // as a blank field.
                if (textBox_ger_pnenn.Text != "")
                    the_ger_dat.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
                else
                    the_ger_dat.p_nenn = 0;
                // For these three cable fields, blank or non-numeric text keeps the value the
                // record already had. GrundstellungGerDatenForm pre-fills them (5, 2 or 3,
                // 1.5).
                try { the_ger_dat.leit_laenge = Convert.ToSingle(textBox_ger_leit_laenge.Text); } catch (FormatException) { }
                try { the_ger_dat.anz_leiter = Convert.ToSingle(textBox_ger_anz_leiter.Text); } catch (FormatException) { }
                try { the_ger_dat.leit_quersch = Convert.ToSingle(textBox_ger_leit_quersch.Text); } catch (FormatException) { }
                // Blank output voltage is stored as 0.
                if (textBox_ger_u_ausg.Text != "")
                    the_ger_dat.u_ausg = Convert.ToSingle(textBox_ger_u_ausg.Text);
                else
                    the_ger_dat.u_ausg = 0f;
                // DC is stored as 1 and AC as 0. GrundstellungGerDatenForm pre-selects AC.
                if (radioButton_ger_u_dc.Checked == true)
                    the_ger_dat.u_dc_ac = 1;
                else
                    the_ger_dat.u_dc_ac = 0;
                // A blank test time falls back to the system limit gw_test_zeit, the same value
                // new records start with.
                if (textBox_ger_testzeit.Text != "")
                    the_ger_dat.testzeit = Convert.ToUInt16(textBox_ger_testzeit.Text);
                else
                    the_ger_dat.testzeit = sys_gw_dat.gw_test_zeit;
                the_ger_dat.pr_datum = dateTimePicker_ger.Value;
                // A blank next-test date leaves next_pruefung as it was in the starting record.
                if (textBox_ger_next_pruefung.Text != "")
                    the_ger_dat.next_pruefung = Convert.ToDateTime(textBox_ger_next_pruefung.Text);
                the_ger_dat.pr_ablauf_name = comboBox_ger_pr_ablauf.Text;
                // The index and value of the chosen test sequence are looked up by its displayed
                // name. pr_ablauf is checked again after the database add to colour the combo box.
                the_ger_dat.pr_ablauf_index = MainForm.myTelveren700DB.DBGetPruefAblaufIndex(comboBox_ger_pr_ablauf.Text);
                the_ger_dat.pr_ablauf = MainForm.myTelveren700DB.DBGetPruefAblauf(comboBox_ger_pr_ablauf.Text);
                // The options come from MainForm.eingabe_zusatzdat, which the additional-test
                // button updates and GrundstellungGerDatenForm clears to 0.
                the_ger_dat.pr_optionen = MainForm.eingabe_zusatzdat.zusatz_pruef;

                // Visual inspection level: customer is 2, extended is 1, anything else (standard)
                // is 0.
                if (radioButton_ger_kunden_sichtk.Checked == true)
                    the_ger_dat.sicht_pr_status = 2;
                else if (radioButton_ger_erweit_sichtk.Checked == true)
                    the_ger_dat.sicht_pr_status = 1;
                else
                    the_ger_dat.sicht_pr_status = 0;

                // Only non-standard levels copy the ident_nr of every entry in my_sichtpr_array,
                // and an empty array gives an empty list. At level 0, sicht_pr_pruef is left as
                // the starting record had it.
                if (the_ger_dat.sicht_pr_status != 0)
                {
                    uint[] sicht_prf = new uint[my_sichtpr_array.Length];
                    for (int items_count = 0; items_count < my_sichtpr_array.Length; items_count++)
                    {
                        sicht_prf[items_count] = my_sichtpr_array[items_count].ident_nr;
                    }
                    the_ger_dat.sicht_pr_pruef = sicht_prf;
                }

                // The record is put into MainForm.myDaten before the database add, so it is there
                // even if the add fails.
                MainForm.myDaten.SetGeraeteDat(the_ger_dat);
                akt_ident_nr = the_ger_dat.ident_nr;
                SetupForm.akt_ident_nr = the_ger_dat.ident_nr;
                
                // The record is passed by ref, so DBAddNewGeraetDB can change it before the later
                // myRfid write uses it. The refresh below runs only when the add reports success.
                if (MainForm.myTelveren700DB.DBAddNewGeraetDB(comboBox_ident_nr, comboBox_datenbank.Text,
                        IniConfig.DatenbankKundenIndex, comboBox_kunde.Text, ref the_ger_dat))
                {
                    DataRow datetable_row = null;

                    // Red marks a saved record whose test sequence value is 0.
                    if (the_ger_dat.pr_ablauf == 0)
                        comboBox_ger_pr_ablauf.BackColor = Color.Red;
                    else
                        comboBox_ger_pr_ablauf.BackColor = Color.White;

                    // The selected customer's row is needed to refill the department filter.
                    datetable_row = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName,
                                        IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

                    // The handler is detached while the department filter is refilled, so the
                    // refill does not run comboBox_abteilung_SelectedIndexChanged. It is attached
                    // again right after.
                    comboBox_abteilung.SelectedIndexChanged -= new EventHandler(comboBox_abteilung_SelectedIndexChanged);
                    MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung,
                        comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, datetable_row, 0, true, false);
                    comboBox_abteilung.SelectedIndexChanged += new EventHandler(comboBox_abteilung_SelectedIndexChanged);

                    // The chosen names become the defaults that GrundstellungGerDatenForm
                    // preselects for the next new device. save_abteilung plays the same role when
                    // the filter shows all departments.
                    IniConfig.DatenbankBezeichnung = comboBox_ger_bezeichnung.Text;
                    IniConfig.DatenbankHersteller = comboBox_ger_hersteller.Text;
                    IniConfig.DatenbankPruefablauf = comboBox_ger_pr_ablauf.Text;
                    save_abteilung = comboBox_ger_abteilung.Text;

                    // Both counters show the ident list's item count as it stands after the add.
                    textBox_anz_pruefl_ges.Text = textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();

                    // Setting the flag on this form, SetupForm and PrueflingsAuswahl marks the
                    // database content as changed for each of them.
                    change_db_daten = true;
                    SetupForm.change_db_daten = true;
                    PrueflingsAuswahl.change_db_daten = true;


                    result_dlg = DialogResult.OK;
                }

                // On a handheld (Com8) the user is asked, with No as the default, whether to also
                // write the record via myRfid. Command 13 is set and waited for. A confirmed write
                // makes the result OK even if the database add failed.
                if (MainForm.myDeviceNotifications.Com8)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_62"), Program.Texte.GetString("msg_str_caption_1"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.myRfid.SetGeraeteDat(the_ger_dat);
                        MainForm.myRfid.SetReadWriteKennung(13, false);
                        MainForm.myRfid.WaitReadWriteChange(13);

                        result_dlg = DialogResult.OK;
                    }
                }
                // The wait cursor is only turned on inside this branch, so it is turned off inside
                // it too.
                MainForm.WaitCursorOff();
            }
            else MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_18"), Program.Texte.GetString("msg_str_caption_3"),
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
 
            // Focus returns to the ident field both after saving and after the rejection message.
            textBox_ger_ident_nr.Focus();

            return result_dlg;
        }


        //======================== Setup für Prüflings-Zusatz-Prüfung aufrufen ===================
        //--------------------------------------------------------------------------------------
        private void gradientFilledButton_zusatz_pruefung_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();

            // The current limit and additional data are saved, then the form's pending input is
            // installed. This way SetupForm works on eingabe_zusatzdat rather than the global
            // values, and both saved values are restored at the end whatever the dialog returns.
            MainForm.save_gwdat = MainForm.myDaten.GetGwDat();
            MainForm.save_zusatzdat = MainForm.myDaten.GetZusatzDat();
            MainForm.myDaten.SetZusatzDat(MainForm.eingabe_zusatzdat);

            // Disables the setup button; this handler does not enable it again.
            gradientFilledButton_setup.Enabled = false;
            MainForm.setup_parameter = 6;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray(null));

            // 02.03.2021
            if (MainForm.setupFrm == null)
            {
                // The setup form is created once and reused by later clicks.
                MainForm.setupFrm = new SetupForm();
            }

            MainForm.setupFrm.ShowDialog();

            // Only an OK result takes over the edits. Rated power 0 is shown as a blank field, and
            // the whole edited ZusatzDat becomes the input that SaveGerDaten writes as
            // pr_optionen.
            if (MainForm.setupFrm.DialogResult == DialogResult.OK)
            {
                ZusatzDat aktuelle_zusatzdat = MainForm.myDaten.GetZusatzDat();

                if (aktuelle_zusatzdat.p_nenn == 0)
                    textBox_ger_pnenn.Text = "";
                else
                    textBox_ger_pnenn.Text = aktuelle_zusatzdat.p_nenn.ToString();
                MainForm.eingabe_zusatzdat = MainForm.myDaten.GetZusatzDat();
            }

            // Restores the values saved above, so the dialog leaves MainForm.myDaten as it found
            // it.
            MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
            MainForm.myDaten.SetZusatzDat(MainForm.save_zusatzdat);
        }


        //============================= Prüflingsdaten-Auswertung ================================
        //--------------------------------------------------------------------------------------
        public void SetIdentNr(string ident_nr)
        {
            GeraeteDat geraetedat;
            // lockTaken lets the finally block release thisLock only if Monitor.Enter actually
            // took it. This also covers the early return further down.
            bool lockTaken = false;

            try
            {
                Monitor.Enter(thisLock, ref lockTaken);

                // Starts from an empty record, which is replaced only when data is read via
                // myRfid.
                geraetedat = new GeraeteDat();
                MainForm.WaitCursorOn();

                // While a new record is being entered with the ident field enabled, an incoming
                // number only fills that field and no lookup happens.
                if ((panel_new_ger.Visible == true) && (textBox_ger_ident_nr.Enabled == true))
                {
                    textBox_ger_ident_nr.Text = ident_nr;
                }
                // ******* Auswertung der StorageCard ********
                // ********************************************
                else if (MainForm.CheckStorageCard(MainForm.myDeviceNotifications.Com8 ? false : true, true) != 0)
                {
                    // When CheckStorageCard returns nonzero, every selection list and counter is
                    // emptied before any myRfid read. Its first argument is false on a handheld
                    // and true otherwise.
                    comboBox_datenbank.Items.Clear();
                    comboBox_kunde.Items.Clear();
                    comboBox_ident_nr.Items.Clear();

                    listView_ident_nr.Items.Clear();
                    textBox_anz_pruefl.Text = "";
                    textBox_anz_pruefl_ges.Text = "";
                    if (MainForm.myDeviceNotifications.Com8) // wenn Handheld
                    {
                        // Command 5 is set and waited for before the data is fetched.
                        MainForm.myRfid.SetReadWriteKennung(5, true);
                        MainForm.myRfid.WaitReadWriteChange(5);
                        // form_in_aktion is checked after the wait; if the form is no longer
                        // active, the read data is not used.
                        if (form_in_aktion == true)
                        {
                            geraetedat = MainForm.myRfid.GetGeraeteDat();
                            MainForm.myDaten.SetGeraeteDat(geraetedat);
                            // An empty ident starts a blank new device with defaults and shows the
                            // inspection-type panel. Otherwise the read record goes through
                            // SetGerDatenForm with false, and the panel opens in view mode with
                            // the start button.
                            if (ident_nr == "")
                            {
                                GrundstellungGerDatenForm(ident_nr, true);
                                button_neues_geraet = true;
                                panel_auswahl.Visible = false;
                                panel_vde_auswahl.Visible = true;
                                SetButtonBackInfo();
                            }
                            else
                            {
                                SetGerDatenForm(geraetedat, false);
                                OpenNewGeraetPanal(false, false);
                            }
                        }
                    }
                }
                else
                {
                    // With no storage card found, the database is reread before the ident is
                    // looked up.
                    ReadDatenbank();
                    // ist Gerätedat schon in der Datenbanktabelle gespeichert
                    if (MainForm.myTelveren700DB.DBFindZalsazoGeraete_ID(ident_nr) != null)
                    {
                        // The ident is known and listed, so setting Text selects it. If Text
                        // already equals the ident the change event would not fire, so the handler
                        // is called directly instead.
                        if (comboBox_ident_nr.Items.Contains(ident_nr))
                        {
                            // Manchmal klappt Selected-Index nicht
                            comboBox_ident_nr.Focus();
                            if (comboBox_ident_nr.Text != ident_nr) comboBox_ident_nr.Text = ident_nr;
                            else comboBox_ident_nr_SelectedIndexChanged(this, EventArgs.Empty);
                        }
                        else if (checkBox_alle_anzeigen.Checked) MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_67"), Program.Texte.GetString("msg_str_caption_3"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        else MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_56"), Program.Texte.GetString("msg_str_caption_3"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    // von uC eingelesene Daten sind nicht gespeichert
                    else
                    {
                        // The ident is unknown, so the user is asked (No by default) whether to
                        // create it.
                        if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_55"), Program.Texte.GetString("msg_str_caption_3"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // On a handheld the user may read the record via myRfid instead. That
                            // path shows it through SetGerDatenForm with true and opens the panel
                            // in new-data mode, then returns early; the finally block still
                            // releases the lock.
                            if (MainForm.myDeviceNotifications.Com8) // wenn Handheld
                            {
                                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_63"), Program.Texte.GetString("msg_str_caption_1"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    MainForm.myRfid.SetReadWriteKennung(5, true);
                                    MainForm.myRfid.WaitReadWriteChange(5);
                                    if (form_in_aktion == true)
                                    {
                                        geraetedat = MainForm.myRfid.GetGeraeteDat();
                                        MainForm.myDaten.SetGeraeteDat(geraetedat);
                                        if (ident_nr != "")
                                        {
                                            SetGerDatenForm(geraetedat, true);
                                            OpenNewGeraetPanal(true, false);
                                        }
                                    }
                                    MainForm.WaitCursorClr();
                                    return;
                                }
                            }
                            // Otherwise a new record is prepared with this ident and default
                            // values, with the combo lists refilled from the IniConfig defaults.
                            GrundstellungGerDatenForm(ident_nr, true);
                            button_neues_geraet = true;
                            panel_auswahl.Visible = false;
                            panel_vde_auswahl.Visible = true;
                            SetButtonBackInfo();
                        }
                        else
                        {
                            // On decline the unknown ID is dropped from the list and the first
                            // entry is selected without running the selection handler.
                            // No entry is selected if the list is empty. Under Mono removing
                            // the selected entry selects another, so the handler is off first.
                            comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                            if (comboBox_ident_nr.Items.Contains(ident_nr))
                            {
                                comboBox_ident_nr.Items.Remove(ident_nr);
                            }
                            
                            if (comboBox_ident_nr.Items.Count > 0)
                                comboBox_ident_nr.SelectedIndex = 0;
                            comboBox_ident_nr.SelectedIndexChanged += new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                        }
                    }
                }
                // Reached on every path except the early return, which clears the cursor itself.
                MainForm.WaitCursorClr();
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(thisLock);
            }

        }


        //============================= Aktivierung Geräte-Daten Panel ===========================
        //--------------------------------------------------------------------------------------
        private void OpenNewGeraetPanal(bool mode, bool err_mode)
        {
            // The new-device button is hidden while the data panel is open.
            button_new_ger.Enabled = false;
            button_new_ger.Visible = false;

            // The button strip uses four 160x72 slots at x = 0, 160, 320 and 480. Print and save
            // share the second slot, and start and input share the third, so only their visibility
            // decides which of each pair is seen.
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
            gradientFilledButton_back.Refresh();

            gradientFilledButton_drucken.Bounds = new Rectangle(160, 0, 160, 72);
            gradientFilledButton_drucken.Refresh();

            gradientFilledButton_save.Bounds = new Rectangle(160, 0, 160, 72);
            gradientFilledButton_save.Refresh();
            gradientFilledButton_start.Bounds = new Rectangle(320, 0, 160, 72);
            gradientFilledButton_start.Refresh();
            gradientFilledButton_eingabe.Bounds = new Rectangle(320, 0, 160, 72);
            gradientFilledButton_eingabe.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
            gradientFilledButton_info.Refresh();

            // mode true is for entering new data: save and input are visible and start is hidden.
            // false is for viewing an existing record: start is visible and the test sequence box
            // is reset to white.
            if (mode == true)
            {
                this.Text = Program.Texte.GetString("setup_frm_str_new_dat");
                gradientFilledButton_start.Enabled = false;
                gradientFilledButton_start.Visible = false;
                gradientFilledButton_save.Enabled = true;
                gradientFilledButton_save.Visible = true;
                gradientFilledButton_eingabe.Enabled = true;
                gradientFilledButton_eingabe.Visible = true;
            }
            else
            {
                this.Text = Program.Texte.GetString("auto_frm_str_prueflings_dat");
                gradientFilledButton_start.Enabled = true;
                gradientFilledButton_start.Visible = true;
                gradientFilledButton_save.Enabled = false;
                gradientFilledButton_save.Visible = false;
                gradientFilledButton_eingabe.Enabled = false;
                gradientFilledButton_eingabe.Visible = false;
                comboBox_ger_pr_ablauf.BackColor = Color.White;
            }

            // Processes pending window messages so the button changes are handled before the
            // panels are swapped.
            Application.DoEvents();

            panel_auswahl.Visible = false;
            panel_new_ger.Visible = true;
            panel_new_ger.Refresh();

            textBox_ger_ident_nr.Focus();
        }


        //=========================== Geräte-Daten-Formular mit Standardwerten füllen =============
        //--------------------------------------------------------------------------------------
        private void GrundstellungGerDatenForm(string ident_nr, bool set_iniconfig)
        {
            DataRow row = null;

            MainForm.WaitCursorOn();
            SysGwDat sys_gw_dat = MainForm.myDaten.GetSysGwDat();
            DefaultGwDat default_gw = MainForm.myDaten.GetDefaultGwDat();

            // Puts the fields in edit mode, with the combo boxes shown and their text-box
            // counterparts hidden, as SetGerDatenFelder(true) does. The setup and print buttons
            // are not touched here.
            textBox_ger_ident_nr.Enabled = true;
            textBox_ger_bezeichnung.Enabled = true;
            textBox_ger_bezeichnung.Visible = false;
            comboBox_ger_bezeichnung.Enabled = true;
            comboBox_ger_bezeichnung.Visible = true;
            textBox_ger_hersteller.Enabled = true;
            textBox_ger_hersteller.Visible = false;
            comboBox_ger_hersteller.Enabled = true;
            comboBox_ger_hersteller.Visible = true;
            textBox_ger_serien_nr.Enabled = true;
            textBox_ger_abteilung.Enabled = true;
            textBox_ger_abteilung.Visible = false;
            comboBox_ger_abteilung.Enabled = true;
            comboBox_ger_abteilung.Visible = true;
            textBox_ger_bemerkung.Enabled = true;
            textBox_ger_pruefintervall.Enabled = true;
            textBox_ger_pnenn.Enabled = true;
            textBox_ger_leit_laenge.Enabled = true;
            textBox_ger_anz_leiter.Enabled = true;
            textBox_ger_leit_quersch.Enabled = true;
            textBox_ger_u_ausg.Enabled = true;
            panel_ger_u_ac_dc.Enabled = true;
            textBox_ger_testzeit.Enabled = true;
            dateTimePicker_ger.Enabled = true;
            textBox_ger_next_pruefung.Enabled = true;
            textBox_ger_pr_ablauf.Enabled = true;
            textBox_ger_pr_ablauf.Visible = false;
            comboBox_ger_pr_ablauf.Enabled = true;
            comboBox_ger_pr_ablauf.Visible = true;
            comboBox_ger_pr_ablauf.BackColor = Color.White;

            // Clears the text fields; the combo boxes get their preselection below.
            textBox_ger_ident_nr.Text = ident_nr;
            textBox_ger_bezeichnung.Text = "";
            textBox_ger_serien_nr.Text = "";
            textBox_ger_hersteller.Text = "";

            // The selected customer's row is passed to each combo fill below.
            row = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

            // The combo lists are refilled only after a fresh database read or when set_iniconfig
            // asks for it. Clearing db_neu_eingelesen afterwards makes later calls with
            // set_iniconfig false keep the current lists.
            if (db_neu_eingelesen || set_iniconfig)
            {
                MainForm.myTelveren700DB.DBSetComboBoxBezeichnung(ref comboBox_ger_bezeichnung, comboBox_datenbank.Text,
                    Program.Texte.GetString("auto_frm_alle_anzeigen"), IniConfig.DatenbankBezeichnung, row, false, false);

                MainForm.myTelveren700DB.DBSetComboBoxHersteller(ref comboBox_ger_hersteller, comboBox_datenbank.Text,
                    Program.Texte.GetString("auto_frm_alle_anzeigen"), IniConfig.DatenbankHersteller, row, false, false);

                // If the department filter shows all departments, the last saved department is
                // preselected; otherwise the filtered department is.
                if (comboBox_abteilung.Text == Program.Texte.GetString("auto_frm_alle_anzeigen"))
                    MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_ger_abteilung, comboBox_datenbank.Text,
                        save_abteilung, row, 0, false, true);
                else
                    MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_ger_abteilung, comboBox_datenbank.Text,
                        comboBox_abteilung.Text, row, 0, false, true);

                db_neu_eingelesen = false;
            }

            if (comboBox_abteilung.Text != Program.Texte.GetString("auto_frm_alle_anzeigen"))
                textBox_ger_abteilung.Text = comboBox_abteilung.Text;
            else
                textBox_ger_abteilung.Text = "";

            textBox_ger_bemerkung.Text = "";

            // Uses the interval from the last save. If none has been saved, 12 is filled in and
            // also remembered.
            if (save_pruefintervall != 0)
            {
                textBox_ger_pruefintervall.Text = save_pruefintervall.ToString();
            }
            else
            {
                textBox_ger_pruefintervall.Text = "12";
                save_pruefintervall = 12;
            }
            textBox_ger_pnenn.Text = "";

            // Cable defaults: length 5; 3 conductors when bit 0x200000 of selekt_maske_pr_ablauf
            // is set, otherwise 2; cross-section 1.5.
            textBox_ger_leit_laenge.Text = "5";
            if ((selekt_maske_pr_ablauf & 0x200000UL) == 0x200000UL)
                textBox_ger_anz_leiter.Text = "3";
            else
                textBox_ger_anz_leiter.Text = "2";
            float leitungsquerschnitt = 1.5f;
            // Format ##0.## shows 1.5 as "1.5" (or "1,5", depending on the current culture's
            // decimal separator) and drops trailing zeros.
            textBox_ger_leit_quersch.Text = leitungsquerschnitt.ToString("##0.##");
            // Output voltage defaults to the PELV peak limit from the default limit values.
            textBox_ger_u_ausg.Text = default_gw.PelvGwDat.gw_pelv_upelv_peak.ToString();
            radioButton_ger_u_ac.Checked = true;
            textBox_ger_testzeit.Text = (sys_gw_dat.gw_test_zeit).ToString("####0");

            // The last-test date starts at Konstanten.MYNULLDATE and the next-test date at today.
            dateTimePicker_ger.Value = Konstanten.MYNULLDATE;
            textBox_ger_next_pruefung.Text = DateTime.Now.Date.ToShortDateString();
            // Resets the additional-test input, so the next save writes pr_optionen 0 unless the
            // additional-test button changes it.
            MainForm.eingabe_zusatzdat.p_nenn = 0;
            MainForm.eingabe_zusatzdat.zusatz_pruef = 0;

            MainForm.sichtprFrm.SetSichtPrüfungsIdent(null);

            // Standard visual inspection is preselected, which SaveGerDaten stores as level 0.
            radioButton_ger_stand_sichtk.Checked = true;

            MainForm.WaitCursorOff();
        }


        //========================== Geräte-Daten-Formular Datenfelder Enable/Disable =============
        //--------------------------------------------------------------------------------------
        private void SetGerDatenFelder(bool mode)
        {
            // mode true makes every field editable and shows the combo boxes. false disables the
            // fields and shows the read-only text boxes in their place, so exactly one member of
            // each pair is visible.
            textBox_ger_ident_nr.Enabled = mode;
            textBox_ger_bezeichnung.Enabled = mode;
            textBox_ger_bezeichnung.Visible = !mode;
            comboBox_ger_bezeichnung.Enabled = mode;
            comboBox_ger_bezeichnung.Visible = mode;
            textBox_ger_hersteller.Enabled = mode;
            textBox_ger_hersteller.Visible = !mode;
            comboBox_ger_hersteller.Enabled = mode;
            comboBox_ger_hersteller.Visible = mode;
            textBox_ger_serien_nr.Enabled = mode;
            textBox_ger_abteilung.Enabled = mode;
            textBox_ger_abteilung.Visible = !mode;
            comboBox_ger_abteilung.Enabled = mode;
            comboBox_ger_abteilung.Visible = mode;
            textBox_ger_bemerkung.Enabled = mode;
            textBox_ger_pruefintervall.Enabled = mode;
            textBox_ger_pnenn.Enabled = mode;
            textBox_ger_leit_laenge.Enabled = mode;
            textBox_ger_anz_leiter.Enabled = mode;
            textBox_ger_leit_quersch.Enabled = mode;
            textBox_ger_u_ausg.Enabled = mode;
            textBox_ger_testzeit.Enabled = mode;
            panel_ger_u_ac_dc.Enabled = mode;
            dateTimePicker_ger.Enabled = mode;
            textBox_ger_next_pruefung.Enabled = mode;
            textBox_ger_pr_ablauf.Enabled = mode;
            textBox_ger_pr_ablauf.Visible = !mode;
            comboBox_ger_pr_ablauf.Enabled = mode;
            comboBox_ger_pr_ablauf.Visible = mode;
            gradientFilledButton_setup.Enabled = mode;
            gradientFilledButton_setup.Visible = mode;

            // The setup button is shown only in edit mode, and the print button only in view mode.
            if (mode == true)
            {
                gradientFilledButton_drucken.Enabled = false;
                gradientFilledButton_drucken.Visible = false;
            }
            else
            {
                gradientFilledButton_drucken.Enabled = true;
                gradientFilledButton_drucken.Visible = true;
            }
        }



    }
}
