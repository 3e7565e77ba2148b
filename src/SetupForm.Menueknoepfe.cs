/*
 * Event handlers and helpers for the setup form's menu buttons, which mostly swap which panel is
 * visible, set the window title from Program.Texte and pick a back/save button layout through the
 * SetButton... helpers. ReadDatenbank fills the database, customer, department and ident-number
 * combo boxes through MainForm.myTelveren700DB and keeps akt_ident_nr and AutoForm.akt_ident_nr in
 * step. Other handlers load serial and Bluetooth port settings from IniConfig, read calibration
 * and system data over MainForm.myMessPort, step through customer rows, and open modal dialogs for
 * visual inspection, boot loading and the password. Several handlers detach SelectedIndexChanged
 * before filling a combo box and reattach it afterwards, so programmatic changes do not start the
 * cascading reload handlers.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Data;

namespace NorvoRio
{
    public partial class SetupForm : Form
    {
        #region Eingabe Datenbank

        /// <summary>
        /// Refreshes the database selection combo boxes, but only when the shown values no longer
        /// match IniConfig or a reload was requested; in every case it then puts the remembered
        /// ident number back into comboBox_ident_nr and gives that box the focus.
        /// </summary>
        private void ReadDatenbank()
        {
            // Customer row used for filling the department and ident lists and for the address
            // lookup; stays null if nothing is found.
            DataRow db_rows = null;
            // Receives the return value of DBSetComboBoxIdentNr; it is not read again in this
            // method.
            long akt_index = 0;

            // A reload happens if the database, customer or department shown differs from
            // IniConfig, no ident number is shown, the customer combo's item count differs from
            // GetAnzahlKunden(), or change_db_daten is set. Example: after another customer is
            // added the counts differ, so the lists are rebuilt even though the names still match.
            if ((comboBox_datenbank.Text != IniConfig.DatenbankName) ||
               (comboBox_kunde.Text != IniConfig.DatenbankKundenName) ||
               (comboBox_abteilung.Text != IniConfig.DatenbankAbteilung) ||
               (comboBox_ident_nr.Text == "") ||
               (comboBox_kunde.Items.Count != MainForm.myTelveren700DB.GetAnzahlKunden()) ||
               change_db_daten)     /*Ã¤ndern der Datenbank*/
            {
                // The wait cursor is set for the whole reload and cleared only at the end of this
                // branch.
                MainForm.WaitCursorOn();
                // Clearing the ident list and setting the count to "0" first means the count shows
                // zero until the new list is built.
                comboBox_ident_nr.Items.Clear();
                textBox_anz_pruefl.Text = "0";
                /****************SelectedIndexChanged Event aushÃ¤ngen***********************************/
                comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                // All four handlers are detached before any item lists change, because WinForms
                // raises SelectedIndexChanged for programmatic changes too and those handlers
                // would start their own reloads in the middle of this one.
                comboBox_abteilung.SelectedIndexChanged -= new EventHandler(comboBox_abteilung_SelectedIndexChanged);
                comboBox_kunde.SelectedIndexChanged -= new EventHandler(comboBox_Kunde_SelectedIndexChanged);
                // The database handler is detached last and reattached first, together with the
                // customer handler, once DBSelectComboBox has filled both combos.
                comboBox_datenbank.SelectedIndexChanged -= new EventHandler(comboBox_datenbank_SelectedIndexChanged);

                // The database list is rebuilt from scratch by DBSelectComboBox, which receives
                // both the database and the customer combo.
                comboBox_datenbank.Items.Clear();

                // The false argument is passed unchanged; its meaning is decided inside
                // DBSelectComboBox.
                MainForm.myTelveren700DB.DBSelectComboBox(comboBox_datenbank, comboBox_kunde, false);

                /****************SelectedIndexChanged Event einhÃ¤ngen***********************************/
                comboBox_datenbank.SelectedIndexChanged += new EventHandler(comboBox_datenbank_SelectedIndexChanged);
                // Department and ident handlers stay detached because their combos are filled
                // below.
                comboBox_kunde.SelectedIndexChanged += new EventHandler(comboBox_Kunde_SelectedIndexChanged);


                /*Kunde*/
                db_rows = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                /*Abteilung*/
                MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, db_rows, 0, true, false);

                // The customer row is read a second time, after the department combo has been set,
                // and this result is used for the ident list and the address lookup.
                db_rows = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                // save_abteilung keeps the configured department name for later comparison by
                // other handlers of this form.
                save_abteilung = IniConfig.DatenbankAbteilung;

                // Fills the ident list for the chosen database and department, trying to preselect
                // akt_ident_nr; the two DateTime.MinValue arguments and the empty string are
                // passed as given.
                akt_index = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, akt_ident_nr,
                    DateTime.MinValue, DateTime.MinValue, db_rows, "", 0, true, false);

                // The ident number the combo ended up showing becomes the current one, both here
                // and in AutoForm, so both forms use the same value.
                akt_ident_nr = comboBox_ident_nr.Text;
                AutoForm.akt_ident_nr = comboBox_ident_nr.Text;

                // Ident and department handlers are reattached only after both lists are complete.
                comboBox_ident_nr.SelectedIndexChanged += new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                comboBox_abteilung.SelectedIndexChanged += new EventHandler(comboBox_abteilung_SelectedIndexChanged);


                // When the ident combo shows the localized no-data text, that text is its only
                // entry, so the count is forced to 0 instead of using the item count (which would
                // be 1).
                if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
                {
                    textBox_anz_pruefl.Text = "0";
                }
                else
                {
                    // Otherwise the count is the number of ident entries, e.g. 5 entries give "5".
                    textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                }

                // Any exception here, including a null db_rows or a missing column, is caught, so
                // the reload still finishes and the wait cursor is cleared.
                try
                {
                    KundenDat kundenDat = new KundenDat();

                    // The customer is looked up by name, street and postal code from the row; only
                    // a non-null result is handed to MainForm.myDaten.
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref kundenDat, Convert.ToString(db_rows["Kunden_Name"]),
                        Convert.ToString(db_rows["Kunden_Strasse"]), Convert.ToString(db_rows["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(kundenDat);
                    }
                }
                catch (Exception)
                {
                }

                // Resetting the flag means the next call skips the reload unless the shown values
                // drift from IniConfig again.
                change_db_daten = false;
                MainForm.WaitCursorClr();
            }

            /****************SelectedIndexChanged Event aushÃ¤ngen***********************************/
            comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);

            // Runs after both branches: the ident text is set back to akt_ident_nr with its
            // handler detached, so showing the value does not count as a user selection.
            comboBox_ident_nr.Text = akt_ident_nr;

            comboBox_ident_nr.SelectedIndexChanged += new EventHandler(comboBox_ident_nr_SelectedIndexChanged);

            /********************************************************/
            comboBox_ident_nr.Focus();
        }

        /// <summary>
        /// Switches to the new-database panel with an empty name field and the back/input/save
        /// button layout.
        /// </summary>
        private void button_new_datenbank_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_str_new_datenbank");

            SetButtonBackEingabeSaveInfo();
            textBox_db_name.Text = "";

            panel_db_setup.Visible = false;
            panel_datenbank.Visible = true;

            textBox_db_name.Focus();
        }

        #endregion Eingabe Datenbank

        #region Eingabe Kunden

        /// <summary>
        /// Prepares the customer panel for a new entry: every visible field and every field of
        /// save_kundenDat is emptied and kunden_index is set to 0.
        /// </summary>
        private void button_new_kunde_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_str_new_kunde");

            SetButtonBackEingabeSaveInfo();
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

            // save_kundenDat is cleared together with the text boxes so that the held copy matches
            // the empty form.
            save_kundenDat.kunden_index = 0;
            save_kundenDat.name = "";
            save_kundenDat.strasse = "";
            save_kundenDat.plz = "";
            save_kundenDat.wohnort = "";
            save_kundenDat.ruf_nummer = "";
            save_kundenDat.kunden_fax = "";
            save_kundenDat.kunden_email = "";
            save_kundenDat.anspr_partner = "";
            save_kundenDat.abteilung = "";
            save_kundenDat.anspr_rufnummer = "";
            save_kundenDat.anspr_email = "";
            save_kundenDat.bemerkung = "";

            // Both the database setup and database panels are hidden so that only the customer
            // panel shows.
            panel_db_setup.Visible = false;
            panel_datenbank.Visible = false;
            panel_kunde.Visible = true;

            textBox_kunde_name.Focus();
        }

        #endregion Eingabe Kunden

        #region Prüfdatum

        /// <summary>
        /// Replaces the four action buttons with the test-date controls and fills them through
        /// SelectPruefDatum while the wait cursor is shown.
        /// </summary>
        private void button_messwerte_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            // The new-database, new-customer and new-device buttons and the measurement display
            // button are hidden so only the date selection can be used.
            button_messwert_anzeige.Visible = false;
            button_new_datenbank.Visible = false;
            button_new_kunde.Visible = false;
            button_new_ger.Visible = false;

            label_pruef_datum.Visible = true;
            comboBox_pruef_datum.Visible = true;
            label_datum_messwert.Visible = true;
            dateTimePicker_datum_messwert.Visible = true;
            checkBox_alle_anzeigen.Visible = true;

            SelectPruefDatum();

            comboBox_pruef_datum.Focus();
            MainForm.WaitCursorClr();
        }



        #endregion Prüfdatum

        #region Eingabe Gerätedaten

        /// <summary>
        /// Opens the selection panel for a new device after resetting the device data form.
        /// </summary>
        private void button_new_geraet_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_str_new_geraet");

            // save_panel_name records panel_ger as the panel this flow leads back to.
            save_panel_name = panel_ger.Name;

            // button_neues_geraet tells later handlers that the device data comes from the
            // new-device button.
            button_neues_geraet = true;

            // Resets the device data form with an empty name and true, before the panel becomes
            // visible.
            GrundstellungGerDatenForm("", true);

            panel_db_setup.Visible = false;
            panel_kunde.Visible = false;
            panel_datenbank.Visible = false;
            panel_vde_auswahl.Visible = true;

            SetButtonBackInfo();
        }

        #endregion Eingabe Gerätedaten

        #region Eingabe Kalibrierdaten

        /// <summary>
        /// Shows the calibration panel only when MainForm.NetzBetriebOn(true) returns true;
        /// otherwise nothing changes.
        /// </summary>
        private void button_kalibr_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                this.Text = Program.Texte.GetString("setup_frm_kalibrierung_str");

                SetButtonBackInfo();

                button_kabel_kalibr.Visible = true;
                checkBox_kabelkalibr.Visible = true;

                // Order matters: the message flag for 1 is cleared, a read with 1 is requested,
                // and WaitSteuerDat(1000) waits before the status and calibration data are taken
                // from MainForm.myDaten.
                MainForm.myMessPort.ClrNachrOK(1);
                MainForm.myMessPort.ReadDaten(false, 1, 0);
                MainForm.myTime.WaitSteuerDat(1000);

                // The first checkbox mirrors system status bit 64.
                checkBox_nullkalibr.Checked = MainForm.myDaten.CheckSysStatus(64);

                KalibrDat daten = MainForm.myDaten.GetKalibrDat();

                // The second checkbox is set only when status bit 128 is set and both ref_r_sonde
                // and ref_r_sonde_10 are below 10; e.g. 9.5 and 12 leave it unchecked.
                if (MainForm.myDaten.CheckSysStatus(128) && daten.ref_r_sonde < 10f && daten.ref_r_sonde_10 < 10f)
                {
                    checkBox_sondenkalibr.Checked = true;
                }
                else
                {
                    checkBox_sondenkalibr.Checked = false;
                }

                // The cable checkbox mirrors bit 512 of kalibr_flag; e.g. a flag of 513 gives 513
                // & 512 = 512, so it is checked, while 511 gives 0.
                if ((daten.kalibr_flag & 512) == 512)
                {
                    checkBox_kabelkalibr.Checked = true;
                }
                else
                {
                    checkBox_kabelkalibr.Checked = false;
                }

                panel_setup_auswahl.Visible = false;
                panel_kalibr.Visible = true;
            }
        }

        #endregion

        #region Eigenschaften Systemkonfiguration

        /// <summary>
        /// Shows the system data panel when MainForm.NetzBetriebOn(true) allows it, after fetching
        /// the current limit data from the device.
        /// </summary>
        private void button_sys_dat_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                this.Text = Program.Texte.GetString("setup_frm_system_str_daten");

                SetButtonBackEingabeSaveInfo();

                panel_system_setup1.Visible = false;
                panel_sys_daten.Visible = true;

                // A read with 16 is requested and the thread sleeps 100 ms before GetGwDat is
                // called, so the fetched values come after the request.
                MainForm.myMessPort.ReadDaten(false, 16, 0);
                System.Threading.Thread.Sleep(100);


                GwDat daten = MainForm.myDaten.GetGwDat();

                // The data goes into the setup table through SetTabSetupValue with 9.
                SetTabSetupValue(9, daten);

                // The focus handler is called directly so textBox_gw_test_zeit gets the same
                // treatment as if the user had entered it.
                textBox_GotFocus(textBox_gw_test_zeit, EventArgs.Empty);
            }
        }

        #endregion Eigenschaften Systemkonfiguration

        #region Systemeinstellungen

        /// <summary>
        /// Opens the first system settings panel and records it in save_panel_name as the panel to
        /// return to.
        /// </summary>
        private void button_sys_einst_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_system1_str");

            panel_setup_auswahl.Visible = false;
            save_panel_name = panel_system_setup1.Name;
            panel_system_setup1.Visible = true;
        }

        #endregion Systemeinstellungen

        #region RS232 Einstellungen

        /// <summary>
        /// The scanner, RFID and PC handlers share panel_rs232 and tell it apart only through
        /// index_com_einst (0, 1, 2); the printer uses 3.
        /// </summary>
        private void button_scaner_einst_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_scaner_str_daten");

            // The Bluetooth sub-panel is hidden for the cable ports and shown only for the
            // printer.
            panel_bluetooth.Visible = false;
            index_com_einst = 0;
            // Each combo is moved to the configured value only if that value's text is one of its
            // items; otherwise the current selection stays. Example: a configured baud rate of
            // 9600 is selected only if "9600" is in the list.
            if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudrateScanerPort)))
                comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudrateScanerPort));
            if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityScanerPort)))
                comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityScanerPort));
            if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsScanerPort)))
                comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsScanerPort));
            if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsScanerPort)))
                comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsScanerPort));

            SetButtonBackSaveInfo();
            panel_system_setup1.Visible = false;
            panel_rs232.Visible = true;

            // Refresh repaints the panel at once after the visibility change.
            panel_rs232.Refresh();
        }

        /// <summary>
        /// Same as the scanner handler but marks the shared panel with index 1.
        /// </summary>
        private void button_rfid_einst_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_rfid_str_daten");

            panel_bluetooth.Visible = false;
            // index_com_einst 1 marks which port the panel's values belong to.
            index_com_einst = 1;
            if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudrateScanerPort)))
                comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudrateScanerPort));
            if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityScanerPort)))
                comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityScanerPort));
            if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsScanerPort)))
                comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsScanerPort));
            if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsScanerPort)))
                comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsScanerPort));

            SetButtonBackSaveInfo();
            panel_system_setup1.Visible = false;
            panel_rs232.Visible = true;
            panel_rs232.Refresh();
        }

        /// <summary>
        /// Same as the scanner handler but marks the shared panel with index 2.
        /// </summary>
        private void button_pc_einst_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_pc_str_daten");

            panel_bluetooth.Visible = false;
            index_com_einst = 2;
            if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudrateScanerPort)))
                comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudrateScanerPort));
            if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityScanerPort)))
                comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityScanerPort));
            if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsScanerPort)))
                comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsScanerPort));
            if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsScanerPort)))
                comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsScanerPort));

            SetButtonBackSaveInfo();
            panel_system_setup1.Visible = false;
            panel_rs232.Visible = true;
            panel_rs232.Refresh();
        }

        /// <summary>
        /// Printer port settings: the same serial fields plus the Bluetooth name, address and PIN
        /// code from IniConfig, with index 3.
        /// </summary>
        private void button_drucker_einst_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_drucker_str_daten");

            panel_bluetooth.Visible = true;
            index_com_einst = 3;
            if (comboBox_baudrate.Items.Contains(Convert.ToString(IniConfig.BaudrateDruckerPort)))
                comboBox_baudrate.SelectedIndex = comboBox_baudrate.Items.IndexOf(Convert.ToString(IniConfig.BaudrateDruckerPort));
            if (comboBox_parity.Items.Contains(Convert.ToString(IniConfig.ParityDruckerPort)))
                comboBox_parity.SelectedIndex = comboBox_parity.Items.IndexOf(Convert.ToString(IniConfig.ParityDruckerPort));
            if (comboBox_daten_bit.Items.Contains(Convert.ToString(IniConfig.DatenBitsDruckerPort)))
                comboBox_daten_bit.SelectedIndex = comboBox_daten_bit.Items.IndexOf(Convert.ToString(IniConfig.DatenBitsDruckerPort));
            if (comboBox_stop_bit.Items.Contains(Convert.ToString(IniConfig.StopBitsDruckerPort)))
                comboBox_stop_bit.SelectedIndex = comboBox_stop_bit.Items.IndexOf(Convert.ToString(IniConfig.StopBitsDruckerPort));

            // The device name combo gets exactly one entry, the configured name, so index 0 is
            // always valid.
            comboBox_device_name.Items.Clear();
            comboBox_device_name.Items.Add(IniConfig.BTDeviceNameDruckerPort);
            // The device-name handler is detached while index 0 is selected so that loading the
            // stored name does not count as a user choice.
            comboBox_device_name.SelectedIndexChanged -= new EventHandler(comboBox_device_name_SelectedIndexChanged);
            comboBox_device_name.SelectedIndex = 0;
            comboBox_device_name.SelectedIndexChanged += new EventHandler(comboBox_device_name_SelectedIndexChanged);
            textBox_bt_adr.Text = IniConfig.BTDeviceAdresseDruckerPort;
            textBox_pin_code.Text = IniConfig.BTDevicePinCodeDruckerPort;

            // The printer layout uses the input/save variant because the address field gets the
            // focus for typing.
            SetButtonBackEingabeSaveInfo();
            panel_system_setup1.Visible = false;
            panel_rs232.Visible = true;
            panel_rs232.Refresh();


            textBox_bt_adr.Focus();
        }

        #endregion RS232 Einstellungen

        #region Auswahl suchen

        /// <summary>
        /// Steps back one customer row while the customer panel is visible; at row 0 nothing
        /// happens.
        /// </summary>
        private void button_left_Click(object sender, EventArgs e)
        {
            if (panel_kunde.Visible)
            {
                if (MainForm.myTelveren700DB.DBCountKundenRow > 0)
                {
                    // The row counter is decreased before the row is fetched, so
                    // DBGetBackKundenRowsByName works with the new position.
                    MainForm.myTelveren700DB.DBCountKundenRow--;

                    DataRow db_rows = MainForm.myTelveren700DB.DBGetBackKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text, IniConfig.DatenbankKundenIndex);
                    // The full customer record is looked up by name, street and postal code; on
                    // success IniConfig.DatenbankKundenIndex follows the record and the fields are
                    // filled, otherwise the fields are emptied and the index is left unchanged.
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref setup_kundenDat,
                        Convert.ToString(db_rows["Kunden_Name"]), Convert.ToString(db_rows["Kunden_Strasse"]), Convert.ToString(db_rows["Kunden_PLZ"])) != null)
                    {
                        IniConfig.DatenbankKundenIndex = setup_kundenDat.kunden_index;
                        textBox_kunde_name.Text = setup_kundenDat.name;
                        textBox_kunde_adresse.Text = setup_kundenDat.strasse;
                        textBox_kunde_plz.Text = setup_kundenDat.plz;
                        textBox_kunde_wohnort.Text = setup_kundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = setup_kundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = setup_kundenDat.kunden_fax;
                        textBox_kunden_email.Text = setup_kundenDat.kunden_email;
                        textBox_anspr_partner.Text = setup_kundenDat.anspr_partner;
                        textBox_abteilung.Text = setup_kundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = setup_kundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = setup_kundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = setup_kundenDat.bemerkung;
                    }
                    else
                    {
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
        /// Steps forward one customer row while the customer panel is visible; the counter stops at
        /// DBMaxKundenAnz.
        /// </summary>
        private void button_rihgt_Click(object sender, EventArgs e)
        {
            if (panel_kunde.Visible)
            {
                // Example: with DBMaxKundenAnz 10 and the counter at 10 the button does nothing;
                // at 9 it moves to 10 and loads that row.
                if (MainForm.myTelveren700DB.DBCountKundenRow < MainForm.myTelveren700DB.DBMaxKundenAnz)
                {
                    MainForm.myTelveren700DB.DBCountKundenRow++;

                    DataRow db_rows = MainForm.myTelveren700DB.DBGetNextKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text, IniConfig.DatenbankKundenIndex);
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref setup_kundenDat,
                        Convert.ToString(db_rows["Kunden_Name"]), Convert.ToString(db_rows["Kunden_Strasse"]), Convert.ToString(db_rows["Kunden_PLZ"])) != null)
                    {
                        IniConfig.DatenbankKundenIndex = setup_kundenDat.kunden_index;
                        textBox_kunde_name.Text = setup_kundenDat.name;
                        textBox_kunde_adresse.Text = setup_kundenDat.strasse;
                        textBox_kunde_plz.Text = setup_kundenDat.plz;
                        textBox_kunde_wohnort.Text = setup_kundenDat.wohnort;
                        textBox_kunde_rufnummer.Text = setup_kundenDat.ruf_nummer;
                        textBox_kunden_fax.Text = setup_kundenDat.kunden_fax;
                        textBox_kunden_email.Text = setup_kundenDat.kunden_email;
                        textBox_anspr_partner.Text = setup_kundenDat.anspr_partner;
                        textBox_abteilung.Text = setup_kundenDat.abteilung;
                        textBox_anspr_rufnummer.Text = setup_kundenDat.anspr_rufnummer;
                        textBox_anspr_email.Text = setup_kundenDat.anspr_email;
                        textBox_kunde_bemerkung.Text = setup_kundenDat.bemerkung;
                    }
                    else
                    {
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
        /// Confirms the customer shown on the customer panel: refills the department list for it,
        /// updates the test count and hands the record on.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            if (panel_kunde.Visible)
            {
                MainForm.WaitCursorOn();
                textBox_anz_pruefl.Text = "0";
                // The ident list is cleared here and not refilled in this method, so the check
                // below sees the combo's current text.
                comboBox_ident_nr.Items.Clear();
                DataRow db_rows = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, db_rows, 0, true, false);

                if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
                {
                    textBox_anz_pruefl.Text = "0";
                }
                else
                {
                    textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                }

                // save_kundenDat takes setup_kundenDat before OpenKundenAuswahlPanal is called
                // with it.
                save_kundenDat = setup_kundenDat;
                OpenKundenAuswahlPanal(setup_kundenDat, true);
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Sets the visual inspection mode from the radio buttons and, unless the standard option
        /// is chosen, opens the inspection dialog in activation mode.
        /// </summary>
        private void gradientFilledButton_sichtpr_Click(object sender, EventArgs e)
        {
            // Mode mapping: customer option gives 2, extended option gives 1, anything else gives
            // 0.
            if (radioButton_ger_kunden_sichtk.Checked)
                MainForm.sichtprFrm.SetSichtPrüfungsStaus(2u);
            else if (radioButton_ger_erweit_sichtk.Checked)
                MainForm.sichtprFrm.SetSichtPrüfungsStaus(1u);
            else
                MainForm.sichtprFrm.SetSichtPrüfungsStaus(0u);

            // With the standard option checked the mode is set but no dialog is shown.
            if (radioButton_ger_stand_sichtk.Checked == false)
            {
                if (MainForm.sichtprFrm == null)
                {
                    MainForm.sichtprFrm = new SichtpruefungForm();
                }

                // Activation on and input off, with the array reset, before the dialog opens.
                MainForm.sichtprFrm.SetSichtPrüfungAktivierung(true);
                MainForm.sichtprFrm.SetSichtPrüfungEingabe(false);
                MainForm.sichtprFrm.SetSichtPrüfungsArray(null);

                // The inspection array is taken only when the dialog ends with OK.
                if (MainForm.sichtprFrm.ShowDialog() == DialogResult.OK)
                {
                    my_sichtpr_array = MainForm.sichtprFrm.GetSichtPrüfungsArray();
                }

                // The array held by the shared dialog is reset afterwards, so the next opening
                // starts empty.
                MainForm.sichtprFrm.SetSichtPrüfungsArray(null);
            }
        }

        #endregion

        #region sichtprüfung eingabe 

        /// <summary>
        /// Opens the shared visual inspection dialog in input mode, only when
        /// MainForm.CheckStorageCard(true, true) returns 0.
        /// </summary>
        private void Button_sichtpr_Click(object sender, EventArgs e)
        {
            if (MainForm.CheckStorageCard(true, true) == 0)
            {
                if (MainForm.sichtprFrm == null)
                {
                    MainForm.sichtprFrm = new SichtpruefungForm();
                }

                // Input on and activation off, the reverse of the activation flow above; the array
                // is reset first.
                MainForm.sichtprFrm.SetSichtPrüfungEingabe(true);
                MainForm.sichtprFrm.SetSichtPrüfungAktivierung(false);
                MainForm.sichtprFrm.SetSichtPrüfungsArray(null);

                if (MainForm.sichtprFrm.ShowDialog() == DialogResult.OK)
                {
                    my_sichtpr_array = MainForm.sichtprFrm.GetSichtPrüfungsArray();
                }

                MainForm.sichtprFrm.SetSichtPrüfungsArray(null);
            }
        }

        #endregion sichtprüfung eingabe 

        #region Boot Load

        /// <summary>
        /// Shows the GUI programming dialog modally and disposes of it afterwards.
        /// </summary>
        private void button_boot_load_gui_Click(object sender, EventArgs e)
        {
            GuiProgForm frm = new GuiProgForm();

            frm.ShowDialog();

            // DoEvents lets pending window messages run after the dialog closes and before it is
            // disposed.
            Application.DoEvents();

            frm.Dispose();
        }

        /// <summary>
        /// Shows the controller programming dialog only when MainForm.NetzBetriebOn(true) allows
        /// it, and reloads the basic data after an OK result.
        /// </summary>
        private void button_boot_load_contr_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                ControllerProgForm frm = new ControllerProgForm();

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    Application.DoEvents();

                    // ReadGrunddaten(false, true) runs only after OK, so a cancelled dialog leaves
                    // the loaded data as it was.
                    MainForm.ReadGrunddaten(false, true);
                }

                frm.Dispose();
            }
        }

        #endregion Boot Load

        /// <summary>
        /// Changes the system password through two rounds of the same PasswordForm;
        /// IniConfig.SystemPasswort is set only if both rounds end with OK.
        /// </summary>
        private void button_passwort_Click(object sender, EventArgs e)
        {
            PasswordForm frm = new PasswordForm(false);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // For the second round Passwort1 is emptied and PasswortCheck is set, so the same
                // dialog object is shown again in its check mode.
                frm.Passwort1 = "";
                frm.PasswortCheck = true;
                frm.ShowDialog();
                
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The value from the second round is stored as the new password.
                    IniConfig.SystemPasswort = frm.Passwort1;
                }
            }

            // The form is disposed on every path, whether or not either round ended with OK.
            frm.Dispose();
        }
    }
}
