/*
 * Saves the setup form's inputs when its save button is pressed. The first visible panel in a
 * fixed order decides where the data goes: the store behind MainForm.myDaten, the database helper
 * MainForm.myTelveren700DB, IniConfig settings, or the port objects on MainForm. Most branches
 * first ask a yes/no question whose default is No, then switch on the wait cursor, which the outer
 * finally block clears on every exit, including early returns. After a save,
 * SetGrundstellungPanelDBAuswahl returns to the database setup panel, while SetReturnStellung
 * returns to the setup menu and sets the dialog result. The info button maps visible panels in a
 * similar order to a help index for HilfeForm.
 */
using System;
using System.Data;
using InTheHand.Net;
using System.Windows.Forms;
using Ionic.Zip;
using System.IO.Ports;

namespace NorvoRio
{
    public partial class SetupForm : Form
    {
        /// <summary>
        /// Branches are tested in order and only the first visible panel is handled, so while
        /// tabSetup is visible nothing else is saved, even if other panels are also shown.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            // An exception thrown inside ends the handler without a message, for example
            // Convert.ToInt32 on a non-numeric port setting; the finally block still clears the
            // wait cursor.
            try
            {
                if (tabSetup.Visible == true)
                {
                    // Button2 is the default, so pressing Enter answers No and nothing is saved.
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_9"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.WaitCursorOn();
                        // save_panel_name records which panel opened the tab view, and it picks
                        // the data for GetTabSetupValue. panel_system_setup2 gets a copy of the
                        // defaults with third argument 3. The test-sequence panel gets the current
                        // values with 0. Any other panel gets the current values with 1.
                        if (save_panel_name == panel_system_setup2.Name) GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.CopyDefaultGwDat(), 3, true);
                        else if (save_panel_name == panel_pr_ablauf.Name) GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 0, true);
                        else
                        {
                            GetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat(), 1, true);
                            // When the tab view was opened from the device panel, the values are
                            // handed back to that panel instead of closing the form.
                            if (save_panel_name == panel_ger.Name)
                            {
                                ZusatzDat zusatz_dat = MainForm.myDaten.GetZusatzDat();
                                // A rated value of zero is shown as an empty box, and the device
                                // save below turns an empty box back into 0.0.
                                if (zusatz_dat.p_nenn == 0.0f) textBox_ger_pnenn.Text = "";
                                else textBox_ger_pnenn.Text = zusatz_dat.p_nenn.ToString();
                                SetZusatzPruef(ref zusatz_dat.zusatz_pruef);
                                // The extra data now held by the store is copied into
                                // MainForm.eingabe_zusatzdat before the next two lines put back
                                // MainForm.save_gwdat and save_zusatzdat. The reverse order would
                                // capture the restored values instead. The device save later reads
                                // eingabe_zusatzdat.zusatz_pruef as the device's test options.
                                MainForm.eingabe_zusatzdat = MainForm.myDaten.GetZusatzDat();
                                MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
                                MainForm.myDaten.SetZusatzDat(MainForm.save_zusatzdat);
                                // Clearing save_panel_name and swapping the visibility brings the
                                // user back to the device panel with the tab view closed.
                                save_panel_name = null;
                                tabSetup.Visible = false;
                                panel_ger.Visible = true;                                
                            }
                            else if (MainForm.setup_parameter == 6)
                            {
                                // Only when MainForm.setup_parameter is 6 does a tab-view save
                                // also close the form through SetReturnStellung with OK; other
                                // values leave the tab view open.
                                SetReturnStellung(DialogResult.OK);
                            }
                        }
                    }
                }
                else if (panel_pr_ablauf.Visible)
                {
                    // Starts at zero and is filled by SetPruefAblauf only after every check below
                    // has passed.
                    UInt64 pruef_ablauf = 0;
                    GwDat gwdat = MainForm.myDaten.GetGwDat();
                    // The current GwDat is kept in gwdat to be stored with the sequence, and the
                    // store is then reset to a copy of the defaults. Both happen before the
                    // question, so the reset also takes place when the user answers No.
                    MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_28"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.WaitCursorOn();
                        // An empty sequence name stops the save with a message, before any
                        // database check.
                        if (textBox_pr_ablauf.Text != null && textBox_pr_ablauf.Text != "")
                        {
                            // A new or edited sequence (copy_vorgang false) and a copied one are
                            // checked differently. Any failing check returns before anything is
                            // written.
                            if (copy_vorgang == false)
                            {
                                //prüfen ob alle Prüfschritte festgelegt wurden und Werte eingegeben wurden 
                                if (MainForm.myTelveren700DB.DBCheckPruefAblaufFest(textBox_pr_ablauf.Text, 0) == true)
                                {
                                    // A true result from DBCheckPruefAblaufFest for this name with
                                    // index 0 blocks the save outright.
                                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_23"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                // A true result from DBCheckPruefAblaufVar for the name and the
                                // index being edited only warns. Answering No, the default,
                                // cancels; Yes goes on to the save.
                                if (MainForm.myTelveren700DB.DBCheckPruefAblaufVar(textBox_pr_ablauf.Text, save_pr_ablauf_index) == true)
                                {
                                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_12"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        return;
                                }
                            }
                            else
                            {
                                // For a copy both checks use index 0, and either returning true
                                // blocks the save with no option to continue. The second check
                                // runs only when the first returns false.
                                if (MainForm.myTelveren700DB.DBCheckPruefAblaufFest(textBox_pr_ablauf.Text, 0) == true ||
                                    MainForm.myTelveren700DB.DBCheckPruefAblaufVar(textBox_pr_ablauf.Text, 0) == true)
                                {
                                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_53"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            
                            SetPruefAblauf(ref pruef_ablauf);
                            
                            // The sequence is stored under its name and save_pr_ablauf_index,
                            // together with the gwdat taken before the reset. The database path
                            // comes from IniConfig.DatenbankName. On success the sequence combo
                            // box is refilled with the new name, using selekt_maske_pr_ablauf.
                            if (MainForm.myTelveren700DB.DBSetPruefAblaufDat(textBox_pr_ablauf.Text, save_pr_ablauf_index, pruef_ablauf, gwdat, MainForm.myTelveren700DB.DBSetDatenBankPath(IniConfig.DatenbankName)) == true)
                            {
                                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, textBox_pr_ablauf.Text, 0, selekt_maske_pr_ablauf);
                            }
                            else MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_21"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_19"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        // Returning here keeps the sequence panel open for further edits; the
                        // finally block still clears the wait cursor.
                        return;
                    }
                }
                else if (panel_prueffirma.Visible == true)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_31"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.WaitCursorOn();
                        //Änderung der INI-Datei
                        IniConfig.PrueferFirma = textBox_prueffirma_firma.Text;
                        IniConfig.PrueferPLZOrt = textBox_prueffirma_ort.Text;
                        IniConfig.PrueferAuftragsNr = textBox_prueffirma_auftrag.Text;
                    }
                }
                else if (panel_benutzer.Visible == true)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_31"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        BenutzerDat daten; 
                        daten = new BenutzerDat();                       
                        MainForm.WaitCursorOn();
                        // Names and password are stored trimmed. benutzer_index is passed as
                        // benutzer_id, status is set to 0, and the index is reset to 0 after a
                        // successful save.
                        daten.vorname = textBox_pruefer_vorname.Text.Trim();
                        daten.nachname = textBox_pruefer_nachname.Text.Trim();
                        daten.passwort = textBox_pruefer_passwort.Text.Trim();
                        daten.benutzer_id = benutzer_index;
                        daten.benutzer_status = 0;
                        // Both first and last name must be non-empty. Otherwise nothing is
                        // written, a message is shown, and focus moves to the first empty box.
                        if (textBox_pruefer_vorname.Text != "" && textBox_pruefer_nachname.Text != "")
                        {
                            MainForm.myTelveren700DB.DBSetZalsazoBenutzer(daten);
                            // The SelectedIndexChanged handler is detached while
                            // DBSelectComboBoxBenutzer selects the entry built as last name,
                            // comma, first name. This keeps that selection from running
                            // comboBox_benutzer_SelectedIndexChanged; the handler is attached
                            // again right after.
                            comboBox_pruefer_benutzer.SelectedIndexChanged -= new System.EventHandler(comboBox_benutzer_SelectedIndexChanged);
                            MainForm.myTelveren700DB.DBSelectComboBoxBenutzer(comboBox_pruefer_benutzer, daten.nachname + ", " + daten.vorname);
                            comboBox_pruefer_benutzer.SelectedIndexChanged += new System.EventHandler(comboBox_benutzer_SelectedIndexChanged);
                            // Clearing the boxes and benutzer_index readies the panel for the next
                            // user.
                            textBox_pruefer_vorname.Text = "";
                            textBox_pruefer_nachname.Text = "";
                            textBox_pruefer_passwort.Text = "";
                            benutzer_index = 0;
                        }
                        else
                        {
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_84"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            if (textBox_pruefer_vorname.Text == "") textBox_pruefer_vorname.Focus();
                            else if (textBox_pruefer_nachname.Text == "") textBox_pruefer_nachname.Focus();
                        }
                        // AnmeldeForm.form_in_aktion is cleared after either outcome, but only
                        // once the question was answered Yes.
                        AnmeldeForm.form_in_aktion = false;
                    }                    
                }
                else if (panel_kalibr.Visible == true)
                {
                }
                else if (panel_sys_daten.Visible == true)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_9"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.WaitCursorOn();
                        // Tab index 9 is passed here regardless of which tab is selected, with the
                        // current GwDat and third argument 3.
                        GetTabSetupValue(9, MainForm.myDaten.GetGwDat(), 3, true);
                    }
                }
                else if (panel_rs232.Visible == true)
                {
                    // index_com_einst selects which of four port settings receive the shared combo
                    // box values; any other value saves nothing. No question is asked first. The
                    // values are written one by one, so if a later conversion fails, the earlier
                    // settings of that port are already changed.
                    switch (index_com_einst)
                    {
                        case 0:
                            //Scaner-Port
                            IniConfig.BaudrateScanerPort = Convert.ToInt32(comboBox_baudrate.Text);
                            IniConfig.ParityScanerPort = IniConfig.ParityAnalysis(comboBox_parity.Text);
                            IniConfig.DatenBitsScanerPort = Convert.ToInt32(comboBox_daten_bit.Text);
                            IniConfig.StopBitsScanerPort = IniConfig.StopBitsAnalysis(comboBox_stop_bit.Text);
                            // The scanner port is re-initialised right away with the new settings.
                            // The RFID settings below are only stored, with no re-initialisation.
                            MainForm.myScanerPort.InitScanerPort();
                            break;
                        case 1:
                            //RFID-Port
                            IniConfig.BaudrateRFIDPort = Convert.ToInt32(comboBox_baudrate.Text);
                            IniConfig.ParityRFIDPort = IniConfig.ParityAnalysis(comboBox_parity.Text);
                            IniConfig.DatenBitsRFIDPort = Convert.ToInt32(comboBox_daten_bit.Text);
                            IniConfig.StopBitsRFIDPort = IniConfig.StopBitsAnalysis(comboBox_stop_bit.Text);
                            break;
                        case 2:
                            //PC-Port
                            IniConfig.BaudratePcPort = Convert.ToInt32(comboBox_baudrate.Text);
                            IniConfig.ParityPcPort = IniConfig.ParityAnalysis(comboBox_parity.Text);
                            IniConfig.DatenBitsPcPort = Convert.ToInt32(comboBox_daten_bit.Text);
                            IniConfig.StopBitsPcPort = IniConfig.StopBitsAnalysis(comboBox_stop_bit.Text);
                            // The PC port is likewise re-initialised at once after its four
                            // settings are stored.
                            MainForm.myPcPort.InitPcPort();
                            break;
                        case 3:
                            //Drucker-Port
                            IniConfig.BaudrateDruckerPort = Convert.ToInt32(comboBox_baudrate.Text);
                            IniConfig.ParityDruckerPort = IniConfig.ParityAnalysis(comboBox_parity.Text);
                            IniConfig.DatenBitsDruckerPort = Convert.ToInt32(comboBox_daten_bit.Text);
                            IniConfig.StopBitsDruckerPort = IniConfig.StopBitsAnalysis(comboBox_stop_bit.Text);
                            // The printer entry also keeps the Bluetooth device name, address and
                            // PIN from the panel.
                            IniConfig.BTDeviceNameDruckerPort = comboBox_device_name.Text;
                            IniConfig.BTDeviceAdresseDruckerPort = textBox_bt_adr.Text;
                            IniConfig.BTDevicePinCodeDruckerPort = textBox_pin_code.Text;
                            // The printer port is rebuilt only when its PortName is "COM2": it is
                            // cleared first and then initialised on "COM2" again. Any other port
                            // name keeps running with its earlier settings.
                            if (MainForm.myDruckerPort.PortName == "COM2")
                            {
                                MainForm.myDruckerPort.ClearDruckerPort();
                                MainForm.myDruckerPort.InitDruckerPort("COM2");
                            }
                            break;
                    }
                }
                else if (panel_datenbank.Visible == true)
                {
                    // Creating a database asks no question; the wait cursor starts at once.
                    MainForm.WaitCursorOn();
                    // The name must be non-empty and start with a letter or digit. Because of the
                    // short-circuit &&, IsLetterOrDigit never reads index 0 of an empty string,
                    // which would throw. For example "db1" passes, while "_db1" or " db1" shows a
                    // message.
                    if (textBox_db_name.Text != "" && Char.IsLetterOrDigit(textBox_db_name.Text, 0))
                    {
                        if (MainForm.myTelveren700DB.DBCreateNewDatenbank(textBox_db_name.Text) == true)
                        {
                            // On success the new name is added to the list and selected, and the
                            // panel stays. On failure or invalid input the form returns to the
                            // database setup panel.
                            AddNewDBComboBox(textBox_db_name.Text);
                        }
                        else SetGrundstellungPanelDBAuswahl();
                    }
                    else
                    {
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_19"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        SetGrundstellungPanelDBAuswahl();
                    }
                }
                else if (panel_kunde.Visible == true)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_29"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.WaitCursorOn();
                        // The customer name follows the same first-character rule as database
                        // names; the other fields are copied as typed.
                        if (textBox_kunde_name.Text != "" && Char.IsLetterOrDigit(textBox_kunde_name.Text, 0))
                        {
                            setup_kundenDat.name = textBox_kunde_name.Text;
                            setup_kundenDat.strasse = textBox_kunde_adresse.Text;
                            setup_kundenDat.plz = textBox_kunde_plz.Text;
                            setup_kundenDat.wohnort = textBox_kunde_wohnort.Text;
                            setup_kundenDat.ruf_nummer = textBox_kunde_rufnummer.Text;
                            setup_kundenDat.kunden_fax = textBox_kunden_fax.Text;
                            setup_kundenDat.kunden_email = textBox_kunden_email.Text;
                            setup_kundenDat.anspr_partner = textBox_anspr_partner.Text;
                            setup_kundenDat.abteilung = textBox_abteilung.Text;
                            setup_kundenDat.anspr_rufnummer = textBox_anspr_rufnummer.Text;
                            setup_kundenDat.anspr_email = textBox_anspr_email.Text;
                            setup_kundenDat.bemerkung = textBox_kunde_bemerkung.Text;
                            // DBAddNewKundeDB receives the new values in setup_kundenDat,
                            // save_kundenDat, and comboBox_kunde by ref. A true result raises
                            // change_db_daten on this form, AutoForm and PrueflingsAuswahl.
                            if (MainForm.myTelveren700DB.DBAddNewKundeDB(IniConfig.DatenbankName, ref comboBox_kunde, setup_kundenDat, save_kundenDat) == true)
                            {
                                change_db_daten = true;
                                AutoForm.change_db_daten = true;
                                PrueflingsAuswahl.change_db_daten = true;
                            }
                        }
                        else MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_19"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        // The database setup panel is shown again only while panel_vde_auswahl is
                        // hidden; if it is visible, the layout is left as it is.
                        if (panel_vde_auswahl.Visible == false)
                        {
                            SetGrundstellungPanelDBAuswahl();
                        }
                    }
                }
                else if (panel_ger.Visible == true)
                {
                    // Device data is saved without a confirmation question; a question appears
                    // only for writing to RFID.
                    MainForm.WaitCursorOn();
                    // sys_gwdat supplies the test time used when the test-time box is empty.
                    SysGwDat sys_gwdat = MainForm.myDaten.GetSysGwDat();
                    GeraeteDat geraetedatum = new GeraeteDat();
                    // The identification number must be non-empty and start with a letter or
                    // digit. For example "A100" passes, while "-100" is rejected with a message
                    // before the database setup panel is shown again.
                    if (textBox_ger_ident_nr.Text != "" && Char.IsLetterOrDigit(textBox_ger_ident_nr.Text, 0))
                    {
                        // A number box that cannot be parsed ends the filling early and returns
                        // without saving, so the device panel stays open and the entry can be
                        // corrected. Any other failure also ends the filling early, but the
                        // fields not yet set keep their defaults and the device is still saved.
                        try
                        {
                            geraetedatum.ident_nr = textBox_ger_ident_nr.Text;
                            geraetedatum.bezeichnung = comboBox_ger_bezeichnung.Text;
                            geraetedatum.hersteller = comboBox_ger_hersteller.Text;
                            geraetedatum.serien_nr = textBox_ger_serien_nr.Text;
                            geraetedatum.abteilung = comboBox_ger_abteilung.Text;
                            geraetedatum.bemerkung = textBox_ger_bemerkung.Text;
                            // An empty interval becomes 0, and the value is also kept in
                            // save_pruefintervall. Text such as "-5" raises OverflowException for
                            // a UInt32, which reaches the general catch, not the FormatException
                            // one.
                            if (textBox_ger_pruefintervall.Text != "") geraetedatum.pruefintervall = Convert.ToUInt32(textBox_ger_pruefintervall.Text);
                            else geraetedatum.pruefintervall = 0;
                            save_pruefintervall = geraetedatum.pruefintervall;

                            // Convert.ToSingle parses with the current culture, so under a German
                            // culture "1,5" gives 1.5; empty boxes give 0.0.
                            if (textBox_ger_pnenn.Text != "")        geraetedatum.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
                            else geraetedatum.p_nenn = 0.0f;
                            if (textBox_ger_leit_laenge.Text != "") geraetedatum.leit_laenge = Convert.ToSingle(textBox_ger_leit_laenge.Text);
                            else geraetedatum.leit_laenge = 0.0f;
                            if (textBox_ger_anz_leiter.Text != "") geraetedatum.anz_leiter = Convert.ToSingle(textBox_ger_anz_leiter.Text);
                            else geraetedatum.anz_leiter = 0.0f;
                            if (textBox_ger_leit_quersch.Text != "") geraetedatum.leit_quersch = Convert.ToSingle(textBox_ger_leit_quersch.Text);
                            else geraetedatum.leit_quersch = 0.0f;
                            if (textBox_ger_u_ausg.Text != "") geraetedatum.u_ausg = Convert.ToSingle(textBox_ger_u_ausg.Text);
                            else geraetedatum.u_ausg = 0.0f;
                            // A checked DC button gives 1; otherwise the value is 0.
                            if (radioButton_ger_u_dc.Checked) geraetedatum.u_dc_ac = 1;
                            else geraetedatum.u_dc_ac = 0;
                            // An empty test time falls back to sys_gwdat.gw_test_zeit.
                            // Convert.ToUInt16 accepts 0 to 65535 and throws OverflowException
                            // above that.
                            if (textBox_ger_testzeit.Text != "") geraetedatum.testzeit = Convert.ToUInt16(textBox_ger_testzeit.Text);
                            else geraetedatum.testzeit = sys_gwdat.gw_test_zeit;
                            geraetedatum.pr_datum = dateTimePicker_ger.Value;
                            // When the box is empty, next_pruefung is not assigned and keeps the
                            // value it had in the new GeraeteDat.
                            if (textBox_ger_next_pruefung.Text != "") geraetedatum.next_pruefung = Convert.ToDateTime(textBox_ger_next_pruefung.Text);
                            geraetedatum.pr_ablauf_name = comboBox_ger_pr_ablauf.Text;
                            // Both the sequence index and the sequence value are looked up by the
                            // name shown in comboBox_ger_pr_ablauf.
                            geraetedatum.pr_ablauf_index = MainForm.myTelveren700DB.DBGetPruefAblaufIndex(comboBox_ger_pr_ablauf.Text);
                            geraetedatum.pr_ablauf = MainForm.myTelveren700DB.DBGetPruefAblauf(comboBox_ger_pr_ablauf.Text);
                            // The options come from MainForm.eingabe_zusatzdat, which the tab-view
                            // branch above sets when it returns to this panel.
                            geraetedatum.pr_optionen = MainForm.eingabe_zusatzdat.zusatz_pruef;
                            // The customer visual-check button gives 2 and the extended one gives
                            // 1; if neither is checked the status is 0.
                            if (radioButton_ger_kunden_sichtk.Checked) geraetedatum.sicht_pr_status = 2;
                            else if (radioButton_ger_erweit_sichtk.Checked) geraetedatum.sicht_pr_status = 1;
                            else geraetedatum.sicht_pr_status = 0;
                            if (geraetedatum.sicht_pr_status != 0)
                            {
                                //Sichtprüfung hinzufügen
                                int i;
                                // For a nonzero status, the ident_nr of each entry in
                                // my_sichtpr_array is copied in order into a new array, so three
                                // entries give three numbers. With status 0, sicht_pr_pruef is
                                // left as created.
                                uint[] tmp_array = new uint[my_sichtpr_array.Length];                                
                                for (i = 0; i < my_sichtpr_array.Length; i++)
                                {
                                    tmp_array[i] = my_sichtpr_array[i].ident_nr;
                                }
                                geraetedatum.sicht_pr_pruef = tmp_array;
                            }
                        }
                        catch (FormatException) { return; }
                        catch (Exception) { }
                        // When the ident number or the department is not yet in its combo box,
                        // several things happen. The description, manufacturer and sequence are
                        // remembered in IniConfig, the department in save_abteilung, and the three
                        // change_db_daten flags are raised.
                        if (comboBox_ident_nr.Items.Contains((Object)geraetedatum.ident_nr) == false
                            || comboBox_abteilung.Items.Contains((Object)geraetedatum.abteilung) == false)
                        {
                            IniConfig.DatenbankBezeichnung = comboBox_ger_bezeichnung.Text;
                            IniConfig.DatenbankHersteller = comboBox_ger_hersteller.Text;
                            IniConfig.DatenbankPruefablauf = comboBox_ger_pr_ablauf.Text;
                            save_abteilung = comboBox_ger_abteilung.Text;
                            change_db_daten = true;
                            AutoForm.change_db_daten = true;
                            PrueflingsAuswahl.change_db_daten = true;
                        }
                        // The current ident number is set on this form and AutoForm before the
                        // database call, so it stays set even if the add fails.
                        akt_ident_nr = geraetedatum.ident_nr;
                        AutoForm.akt_ident_nr = geraetedatum.ident_nr;
                        // DBAddNewGeraetDB gets comboBox_ident_nr and the device by ref. On
                        // success the count box shows the number of items, or "0" when the combo
                        // text equals the no-data text. On failure all three change flags are
                        // cleared, including any set just above.
                        if (MainForm.myTelveren700DB.DBAddNewGeraetDB(comboBox_ident_nr, comboBox_datenbank.Text, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text, ref geraetedatum) == true)
                        {
                            if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
                            {
                                textBox_anz_pruefl.Text = "0";
                            }
                            else
                            {
                                textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                            }
                        }
                        else
                        {
                            change_db_daten = false;
                            AutoForm.change_db_daten = false;
                            PrueflingsAuswahl.change_db_daten = false;
                        }
                        // The RFID question appears only while the Com8 notification flag is set.
                        // Yes hands geraetedatum to myRfid, sets read/write code 13, and calls
                        // WaitReadWriteChange with the same code.
                        if (MainForm.myDeviceNotifications.Com8)
                        {
                            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_62"), Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                MainForm.myRfid.SetGeraeteDat(geraetedatum);
                                MainForm.myRfid.SetReadWriteKennung(13, false);
                                MainForm.myRfid.WaitReadWriteChange(13);
                            }
                        }
                    }
                    else MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_18"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // This returns to the database setup panel after a save or an invalid ident
                    // number; only the FormatException return above skips it.
                    SetGrundstellungPanelDBAuswahl();                
                }
                else if (panel_hersteller_dat.Visible == true)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_9"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        MainForm.WaitCursorOn();
                        // The settings built by SetHerstellerEinstellung replace
                        // IniST750.IniST750Einstellungen. checkBox_netz_umpol is then visible only
                        // while CheckHerstEinstellung(1) returns true.
                        IniST750.IniST750Einstellungen = SetHerstellerEinstellung();
                        if (MainForm.myDaten.CheckHerstEinstellung(1)) checkBox_netz_umpol.Visible = true;
                        else checkBox_netz_umpol.Visible = false;
                    }
                }
            }
            catch (Exception) { }
            finally 
            {
                // This runs after every path, including returns inside branches and caught
                // exceptions, so any wait cursor switched on above is cleared.
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Adds the name and selects it. IndexOf finds the first match, so if the name was already
        /// listed, the earlier entry is selected.
        /// </summary>
        private void AddNewDBComboBox(string db_name)
        {
            comboBox_datenbank.Items.Add(db_name);
            comboBox_datenbank.SelectedIndex = comboBox_datenbank.Items.IndexOf(db_name);
        }

        /// <summary>
        /// Clears the edit state, hides every setup and database panel, shows the setup menu, and
        /// ends the dialog with the given result.
        /// </summary>
        private void SetReturnStellung(DialogResult result)
        {
            SetButtonBackInfo();
            textBoxObj = null;
            comboBoxObj = null;
            form_in_aktion = false;
            panel_system_setup1.Visible = false;
            panel_system_setup2.Visible = false;
            save_panel_name = null;
            panel_datenbank.Visible = false;
            panel_kunde.Visible = false;
            panel_ger.Visible = false;
            panel_db_setup.Visible = false;
            tabSetup.Visible = false;
            panel_setup_auswahl.Visible = true;
            // DoEvents lets the panel changes repaint before DialogResult is set; on a form shown
            // with ShowDialog, setting DialogResult closes it.
            Application.DoEvents();
            // setup_parameter goes back to 0, so the value 6 checked in the tab-view save no
            // longer applies.
            MainForm.setup_parameter = 0;
            this.DialogResult = result;
        }

        /// <summary>
        /// Restores the database setup layout. It hides the customer, database, device and
        /// selection panels, resets the sequence selection mask and the new-device and new-sequence
        /// flags, and takes the title from the setup_frm_db_str text.
        /// </summary>
        private void SetGrundstellungPanelDBAuswahl()
        {
            SetButtonBackEingabeInfo();
            panel_kunde.Visible = false;
            panel_datenbank.Visible = false;
            panel_ger.Visible = false;
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = false;
            selekt_maske_pr_ablauf = 0;
            button_neues_geraet = false;
            button_neuer_pr_ablauf = false;
            this.Text = Program.Texte.GetString("setup_frm_db_str");
            panel_db_setup.Visible = true;
            comboBox_ident_nr.Focus();
            // Refresh repaints the panel at once, and DoEvents handles pending messages before
            // SetRfidReturn is called on the RFID object.
            panel_db_setup.Refresh();
            Application.DoEvents();
            MainForm.myRfid.SetRfidReturn();
        }

        /// <summary>
        /// Panels are checked in a fixed order, starting with the setup menu, and the first visible
        /// one decides the help index. 999 is used when no panel matches or the port selector is
        /// unknown.
        /// </summary>
        private void button_info_Click(object sender, EventArgs e)
        {
            int index;
            if (panel_setup_auswahl.Visible == true)
            {
                index = 49; //Setup-Menü
            }
            else if (tabSetup.Visible == true)
            {
                index = SetTabSetupHilfeText(tabSetup.SelectedIndex);
            }
            else if (panel_db_setup.Visible == true)//DB-Setup
            {
                index = 60;
            }
            else if (panel_ger.Visible == true || panel_vde_auswahl.Visible == true || panel_sk_auswahl.Visible == true)//Gerätedaten
            {
                // The device panel and both selection panels share one help index.
                index = 65;
            }
            else if (panel_kunde.Visible == true)//Kundendaten
            {
                index = 64;
            }
            else if (panel_datenbank.Visible == true)//DB-Auswahl
            {
                index = 63;
            }
            else if (panel_system_setup1.Visible == true)
            {
                index = 71;
            }
            else if (panel_system_setup2.Visible == true)
            {
                index = 71;
            }
            else if (panel_sys_daten.Visible == true)//Allg. Sys-Daten
            {
                index = SETUP_BUTTON_HIGHT;
            }
            else if (panel_rs232.Visible == true)//Com-Port Einstellungen
            {
                // The port help follows index_com_einst, the same selector the save handler uses
                // for port settings.
                switch (index_com_einst)
                {
                    case 0: //Scaner-Port
                        index = 8;
                        break;
                    case 1: //RFID-Port
                        index = 12;
                        break;
                    case 2: //PC-Port
                        index = 4;
                        break;
                    case 3: //Drucker-Port
                        index = 17;
                        break;
                    default:
                        index = 999;
                        break;
                }
            }
            else if (panel_prueffirma.Visible == true)
            {
                index = 39;
            }
            else if (panel_kalibr.Visible == true)
            {
                index = 86;
            }
            else
            {
                index = 999;
            }
            // The help form is shown modally and disposed afterwards, because a form closed after
            // ShowDialog is only hidden until Dispose is called.
            HilfeForm hilfe_form = new HilfeForm(index);
            hilfe_form.ShowDialog();
            hilfe_form.Dispose();
        }

        /// <summary>
        /// Maps tab indices 0 to 7 to help indices 51 to 58, which is the tab index plus 51, so tab
        /// 3 gives 54. Any other index gives 999.
        /// </summary>
        private int SetTabSetupHilfeText(int index)
        {
             int help_index;
             switch (index)
            {
                case 0:
                    help_index = 51;
                    break;
                case 1:
                    help_index = 52;
                    break;
                case 2:
                    help_index = 53;
                    break;
                case 3:
                    help_index = 54;
                    break;
                case 4:
                    help_index = 55;
                    break;
                case 5:
                    help_index = 56;
                    break;
                case 6:
                    help_index = 57;
                    break;
                case 7:
                    help_index = 58;
                    break;
                default:
                     help_index = 999;
                    break;
             }
            return help_index;
        }
    }
}
