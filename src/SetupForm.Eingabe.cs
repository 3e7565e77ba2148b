/*
 * Handles the input side of the setup form: it arranges the four-slot button bar, collects typed
 * characters, opens the on-screen input dialog, searches for and connects Bluetooth devices, and
 * steps back between panels. textBoxObj and comboBoxObj are set when a field gets focus, and
 * button_eingabe_Click reads them to know which field to edit. key_eing_str is filled by the
 * form-level SetupForm_KeyPress, and the per-control KeyPress handlers read it to decide whether
 * to clear, replace or commit a field's text. The ident combo's SelectedIndexChanged handler is
 * detached while a number is being typed and attached again on Enter. A timer polls the two long
 * combo boxes while they have focus and widens them once their list is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.WindowsCE.Forms;
using Message = Microsoft.WindowsCE.Forms.Message;
using System.Data;
using System.Data.SQLite;
using InTheHand.Net.Sockets;

namespace NorvoRio
{
    public partial class SetupForm : Form
    {
        #region Declaration



        #endregion Declaration


        #region function

        /// <summary>
        /// Lays out the bar as back, save, input and info in four 160-pixel slots at x = 0, 160,
        /// 320 and 480, and hides the delete, left, OK and right buttons that share those slots.
        /// The final DoEvents lets the moved buttons repaint before the caller goes on.
        /// </summary>
        private void SetButtonBackEingabeSaveInfo()
        {
            //---- Schaltflächen festlegen 	--------
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_save.Bounds = new Rectangle(160, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_save.Refresh();
            gradientFilledButton_eingabe.Bounds = new Rectangle(320, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_eingabe.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_eingabe.Enabled = true;
            gradientFilledButton_eingabe.Visible = true;
            gradientFilledButton_save.Enabled = true;
            gradientFilledButton_save.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            gradientFilledButton_del.Enabled = false;
            gradientFilledButton_del.Visible = false;
            gradientFilledButton_left.Enabled = false;
            gradientFilledButton_left.Visible = false;
            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;
            gradientFilledButton_right.Enabled = false;
            gradientFilledButton_right.Visible = false;

            Application.DoEvents();
        }

        /// <summary>
        /// Uses the same four-slot bar as SetButtonBackEingabeSaveInfo, but delete takes the fourth
        /// slot at x = 480, so info is hidden there instead.
        /// </summary>
        private void SetButtonBackEingabeSaveDel()
        {
            //---- Schaltflächen festlegen 	--------
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_save.Bounds = new Rectangle(160, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_save.Refresh();
            gradientFilledButton_eingabe.Bounds = new Rectangle(320, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_eingabe.Refresh();
            gradientFilledButton_del.Bounds = new Rectangle(480, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_del.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;


            gradientFilledButton_eingabe.Enabled = true;
            gradientFilledButton_eingabe.Visible = true;
            gradientFilledButton_save.Enabled = true;
            gradientFilledButton_save.Visible = true;
            gradientFilledButton_del.Enabled = true;
            gradientFilledButton_del.Visible = true;

            gradientFilledButton_info.Enabled = false;
            gradientFilledButton_info.Visible = false;
            gradientFilledButton_left.Enabled = false;
            gradientFilledButton_left.Visible = false;
            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;
            gradientFilledButton_right.Enabled = false;
            gradientFilledButton_right.Visible = false;

            Application.DoEvents();
        }

        /// <summary>
        /// Puts left, OK, right and info into the four 160-pixel slots and hides input, save and
        /// delete.
        /// </summary>
        private void SetButtonBackLeftOkRightInfo()
        {
            //---- Schaltflächen festlegen 	--------
            gradientFilledButton_left.Bounds = new Rectangle(0, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_left.Refresh();
            gradientFilledButton_ok.Bounds = new Rectangle(160, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_ok.Refresh();
            gradientFilledButton_right.Bounds = new Rectangle(320, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_right.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, SETUP_BUTTON_HIGHT);
            gradientFilledButton_info.Refresh();
 
            gradientFilledButton_left.Enabled = true;
            gradientFilledButton_left.Visible = true;
            gradientFilledButton_ok.Enabled = true;
            gradientFilledButton_ok.Visible = true;
            gradientFilledButton_right.Enabled = true;
            gradientFilledButton_right.Visible = true;

            // Back is placed after the left button, at (0, 0) with width 80 and the text-box
            // height plus one, so it takes the top-left corner of the first slot.
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 80, TEXT_BOX_HIGHT + 1); ;
            gradientFilledButton_back.Refresh();
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;
            gradientFilledButton_save.Enabled = false;
            gradientFilledButton_save.Visible = false;
            gradientFilledButton_del.Enabled = false;
            gradientFilledButton_del.Visible = false;

            Application.DoEvents();
        }

        /// <summary>
        /// Refills the test-date list for the selected database, ident number and customer, using
        /// either the date picker's value or DateTime.MinValue when "show all" is checked.
        /// </summary>
        private void SelectPruefDatum()
        {
            DateTime auswahl_datum;
            DataRow row_kunde_select=null;

            MainForm.WaitCursorOn();
            // The customer row is looked up by the customer combo's text and passed on to
            // DBSetComboBoxPruefDatum, which fills the list.
            row_kunde_select = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName,IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
            if (checkBox_alle_anzeigen.Checked == true) auswahl_datum = DateTime.MinValue;
            else auswahl_datum = dateTimePicker_datum_messwert.Value;

            // The selection handler is detached while the list is refilled, so filling the list
            // does not run it; it is attached again right after.
            comboBox_pruef_datum.SelectedIndexChanged -= new EventHandler(this.comboBox_pruef_datum_SelectedIndexChanged);
            MainForm.myTelveren700DB.DBSetComboBoxPruefDatum(ref comboBox_pruef_datum, comboBox_datenbank.Text, comboBox_ident_nr.Text, auswahl_datum, row_kunde_select, true);
            comboBox_pruef_datum.SelectedIndexChanged += new EventHandler(this.comboBox_pruef_datum_SelectedIndexChanged);
            MainForm.WaitCursorOff();
        }


        /// <summary>
        /// date_time_save holds the picker value of the last query, so the list is reloaded only
        /// when the date has actually changed since then.
        /// </summary>
        private void dateTimePicker_datum_messwert_GotFocus(object sender, EventArgs e)
        {    
            if (date_time_save != dateTimePicker_datum_messwert.Value)
            {   Application.DoEvents();
                date_time_save = dateTimePicker_datum_messwert.Value;
                SelectPruefDatum();
            }
        }




        /// <summary>
        /// Clears the device list and its address and PIN fields, runs a Bluetooth search, lists
        /// the device names found, and preselects the first name containing "ASL", or index 0 if
        /// none does. For example, with the names "Phone" and "ASL-42" the selection becomes index
        /// 1. The watchdog is stopped for the length of the search.
        /// </summary>
        private void button_suchen_Click(object sender, EventArgs e)
        {
            int auswahl_index;
            MainForm.WaitCursorOn();
            MainForm.StopWatchDog();
            comboBox_device_name.Items.Clear();
            comboBox_device_name.Text = "";
            textBox_bt_adr.Text = "";
            textBox_pin_code.Text = "";
            Application.DoEvents();

            BluetoothPort.SearchDevices();
            // BluetoothPort.DeviceName is the result of this search;
            // comboBox_device_name_SelectedIndexChanged later looks up addresses in the same
            // collection.
            foreach (BluetoothDeviceInfo ba in BluetoothPort.DeviceName)
            {
                comboBox_device_name.Items.Add(ba.DeviceName);
            }

            if (comboBox_device_name.Items.Count > 0)
            {
                auswahl_index = 0;
                for (int n = 0; n < comboBox_device_name.Items.Count; n++)
                {
                    if (comboBox_device_name.Items[n].ToString().Contains("ASL") == true)
                    {
                        auswahl_index = n;
                        break;
                    }
                }
                // Setting SelectedIndex fires comboBox_device_name_SelectedIndexChanged, which
                // fills in the address and PIN for the chosen device.
                comboBox_device_name.SelectedIndex = auswahl_index;
            }
     
            MainForm.StartWatchDog();
            MainForm.WaitCursorClr();
        }

        private void button_verbinden_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            // The name, address and PIN are stored in IniConfig as the printer-port settings
            // before the connection on "COM7" is attempted.
            IniConfig.BTDeviceNameDruckerPort = comboBox_device_name.Text;
            IniConfig.BTDeviceAdresseDruckerPort = textBox_bt_adr.Text;
            IniConfig.BTDevicePinCodeDruckerPort = textBox_pin_code.Text;
            BluetoothPort.ConectDevices("COM7",comboBox_device_name.Text, textBox_bt_adr.Text, textBox_pin_code.Text);
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// The visual-test button is enabled only while radioButton_ger_stand_sichtk is unchecked.
        /// </summary>
        private void RadioButton_ger_sichtpr_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ger_stand_sichtk.Checked == true)
                gradientFilledButton_sichtpr.Enabled = false;
            else gradientFilledButton_sichtpr.Enabled = true;
        }

        /// <summary>
        /// Finds the device whose name equals the selected text in the last search result and shows
        /// its address. The PIN is "1234" for names containing "ASL" and empty for all others. The
        /// loop does not stop at a match, so if two devices share a name, the last one found wins.
        /// </summary>
        private void comboBox_device_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            Application.DoEvents();
            MainForm.WaitCursorOn();
            MainForm.StopWatchDog();
            foreach (BluetoothDeviceInfo ba in BluetoothPort.DeviceName)
            {
                if (ba.DeviceName == comboBox_device_name.Text)
                {
                    textBox_bt_adr.Text = ba.DeviceAddress.ToString();
                    if(comboBox_device_name.Text.Contains("ASL") == true) 
                           textBox_pin_code.Text = "1234";
                    else  textBox_pin_code.Text = "";
                }
            }
            MainForm.StartWatchDog();
            MainForm.WaitCursorClr();
        }
        #endregion function

        /// <summary>
        /// Fills first name, last name and password from the user record found under the selected
        /// name, and keeps that record's id in benutzer_index.
        /// </summary>
        private void comboBox_benutzer_SelectedIndexChanged(object sender, EventArgs e)
        {
            BenutzerDat pruefer_dat;
            pruefer_dat = new BenutzerDat();
            pruefer_dat=MainForm.myTelveren700DB.DBSucheBenutzerDat(comboBox_pruefer_benutzer.Text);
            textBox_pruefer_vorname.Text = pruefer_dat.vorname;
            textBox_pruefer_nachname.Text = pruefer_dat.nachname;
            textBox_pruefer_passwort.Text = pruefer_dat.passwort;
            benutzer_index = pruefer_dat.benutzer_id;
        }

        /// <summary>
        /// Toggling "show all" reloads the test dates, with or without the picker's date.
        /// </summary>
        private void checkBox_alle_anzeigen_CheckStateChanged(object sender, EventArgs e)
        {
            SelectPruefDatum();
        }



        /// <summary>
        /// While this combo has focus, the timer polls whether its list is open so that
        /// timercombobox_Tick can widen it.
        /// </summary>
        private void comboBox_ger_pr_ablauf_GotFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = true;
        }

        /// <summary>
        /// Stops polling and puts the combo back at its normal position and width, which undoes the
        /// widening done by ComboBoxGross.
        /// </summary>
        private void comboBox_ger_pr_ablauf_LostFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = false;
            comboBox_ger_pr_ablauf.Bounds = new Rectangle(label_ger_pr_ablauf.Width + 5, label_ger_abteilung.Location.Y + label_ger_abteilung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
        }

        private void comboBox_pruef_datum_GotFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = true;
        }

        /// <summary>
        /// Same as comboBox_ger_pr_ablauf_LostFocus, but restores the test-date combo to x = 370
        /// below the database label.
        /// </summary>
        private void comboBox_pruef_datum_LostFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = false;
            comboBox_pruef_datum.Bounds = new Rectangle(370, label_datenbank.Location.Y + label_datenbank.Height, TEXT_LABEL_WIDTH, TEXT_BOX_HIGHT);
        }


        /// <summary>
        /// Each limit tab shows the current limits when it is chosen (SetTabSetupValue also resets
        /// the save key for the tab).
        /// </summary>
        private void tabSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTabSetupValue(tabSetup.SelectedIndex, MainForm.myDaten.GetGwDat());
        }

        /// <summary>
        /// Remembers the text box or combo box that last had focus, so the input key knows which
        /// one to edit. Only one of the two is ever set. The key buffer starts empty for the new
        /// field.
        /// </summary>
        private void textBox_GotFocus(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                textBoxObj = (TextBox)sender;
                comboBoxObj = null;
            }
            else if (sender is ComboBox)
            {
                comboBoxObj = (ComboBox)sender;
                textBoxObj = null;
            }
            key_eing_str = "";
        }

        /// <summary>
        /// Opens the on-screen keyboard for the field that last had focus and writes the result
        /// back. 'N' is used for the number fields (limit values and the numeric device data), 'n'
        /// for ident numbers and 'A' for all other text.
        /// </summary>
        private void button_eingabe_Click(object sender, EventArgs e)
        {
            // The input form is created once and reused for every later call.
            if (MainForm.egFrm == null) MainForm.egFrm = new EingabeForm();

            TextBox myTextBox = textBoxObj;
            ComboBox myComboBox = comboBoxObj;

            if (myTextBox != null)
            {
                // The box's MaxLength and PasswordChar are handed over, so the dialog keeps the
                // same length limit and masks password fields.
                MainForm.egFrm.PutInputText(myTextBox.Text, myTextBox.MaxLength, myTextBox.PasswordChar);
                if (myTextBox.Name.StartsWith("textBox_gw_") ||
                    myTextBox.Name == textBox_ger_pruefintervall.Name ||
                    myTextBox.Name == textBox_ger_pnenn.Name ||
                    myTextBox.Name == textBox_ger_leit_laenge.Name ||
                    myTextBox.Name == textBox_ger_leit_quersch.Name ||
                    myTextBox.Name == textBox_ger_anz_leiter.Name ||
                    myTextBox.Name == textBox_ger_u_ausg.Name ||
                    myTextBox.Name == textBox_ger_testzeit.Name)
                    MainForm.egFrm.SetInputForm('N', 0, 0);
                else if (myTextBox.Name == textBox_ger_ident_nr.Name)
                    MainForm.egFrm.SetInputForm('n', 0, 0);
                else
                    MainForm.egFrm.SetInputForm('A', 0, 0);

                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();
                    myTextBox.Text = MainForm.egFrm.GetInputText;
                    // Moves the caret to the end of the new text.
                    myTextBox.SelectionStart = myTextBox.Text.Length;
                }
                myTextBox.Focus();
            }
            else if (myComboBox != null)
            {
                // Department, manufacturer and description entries are limited to 50 characters;
                // all other combo boxes accept up to 500.
                if (myComboBox.Name == comboBox_ger_abteilung.Name ||
                    myComboBox.Name == comboBox_ger_hersteller.Name ||
                    myComboBox.Name == comboBox_ger_bezeichnung.Name)
                    MainForm.egFrm.PutInputText(myComboBox.Text, 50, '\0');
                else
                    MainForm.egFrm.PutInputText(myComboBox.Text, 500, '\0');

                if (myComboBox.Name == comboBox_ident_nr.Name)
                    MainForm.egFrm.SetInputForm('n', 0, 0);
                else
                    MainForm.egFrm.SetInputForm('A', 0, 0);

                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();
                    // A new department, manufacturer or description is added to the list and both
                    // selection forms are told to re-read the database.
                    if (!myComboBox.Items.Contains(MainForm.egFrm.GetInputText))
                    {
                        myComboBox.Items.Add(MainForm.egFrm.GetInputText);
                        if (myComboBox.Name == comboBox_ger_abteilung.Name ||
                            myComboBox.Name == comboBox_ger_hersteller.Name ||
                            myComboBox.Name == comboBox_ger_bezeichnung.Name)
                        {
                            PrueflingsAuswahl.db_neu_eingelesen = true;
                            AutoForm.db_neu_eingelesen = true;
                        }
                    }
                    myComboBox.Text = MainForm.egFrm.GetInputText;

                    // Ident-Nr: vorhandenes Gerät einlesen oder neues anlegen
                    if (myComboBox.Name == comboBox_ident_nr.Name && panel_db_setup.Visible)
                    {
                        // This branch and the two below return early, so myComboBox.Focus() is
                        // skipped after the follow-up handler has run.
                        akt_ident_nr = MainForm.egFrm.GetInputText;
                        SetIdentNr(MainForm.egFrm.GetInputText);
                        return;
                    }
                    // Kundenänderung: Ident-Nr neu einlesen
                    else if (myComboBox.Name == comboBox_kunde.Name)
                    {
                        comboBox_Kunde_SelectedIndexChanged(this, e);
                        return;
                    }
                    // Datenbankänderung: Kunde neu einlesen
                    else if (myComboBox.Name == comboBox_datenbank.Name)
                    {
                        comboBox_datenbank_SelectedIndexChanged(this, e);
                        return;
                    }
                }
                myComboBox.Focus();
            }
            else
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"), Program.Texte.GetString("msg_str_caption_3"),
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Back leaves the visible page for the page it was opened from: the pages of the system
        /// settings and of the expert area return to their menu, the database pages to the database
        /// selection, the steps of a new device or test sequence go one step back. From the setup
        /// menu, and from the limit values when Setup was opened straight on them (setup_parameter
        /// 1 or 6), the form closes with Abort.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            // Both references are cleared so that a later input press cannot edit a field on the
            // page being left.
            textBoxObj = null;
            comboBoxObj = null;

            if (panel_setup_auswahl.Visible)
            {
                SetReturnStellung(DialogResult.Abort);
            }
            else if (tabSetup.Visible)
            {
                // save_panel_name records which page opened the limit tabs, and that decides where
                // back goes.
                if (save_panel_name == panel_ger.Name)
                {
                    // Zusatzprüfungen des Gerätes verwerfen: gesicherte Werte zurück
                    MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
                    MainForm.myDaten.SetZusatzDat(MainForm.save_zusatzdat);
                    save_panel_name = null;
                    tabSetup.Visible = false;
                    panel_ger.Visible = true;
                }
                else if (save_panel_name == panel_pr_ablauf.Name)
                {
                    save_panel_name = panel_system_setup2.Name;
                    tabSetup.Visible = false;
                    panel_pr_ablauf.Visible = true;
                }
                else if (save_panel_name == panel_system_setup2.Name)
                {
                    tabSetup.Visible = false;
                    this.Text = Program.Texte.GetString("setup_frm_system2_str");
                    SetButtonBackInfo();
                    panel_system_setup2.Visible = true;
                }
                else if ((MainForm.setup_parameter == 1) || (MainForm.setup_parameter == 6))
                {
                    SetReturnStellung(DialogResult.Abort);
                }
                else
                {
                    tabSetup.Visible = false;
                    SetGrundstellungSetUp();
                }
            }
            else if (panel_sys_daten.Visible || panel_rs232.Visible)
            {
                panel_sys_daten.Visible = false;
                panel_rs232.Visible = false;
                this.Text = Program.Texte.GetString("setup_frm_system1_str");
                SetButtonBackInfo();
                panel_system_setup1.Visible = true;
            }
            else if (panel_hersteller_dat.Visible || panel_prueffirma.Visible || panel_benutzer.Visible)
            {
                panel_hersteller_dat.Visible = false;
                panel_prueffirma.Visible = false;
                panel_benutzer.Visible = false;
                save_panel_name = panel_system_setup2.Name;
                this.Text = Program.Texte.GetString("setup_frm_system2_str");
                SetButtonBackInfo();
                panel_system_setup2.Visible = true;
            }
            else if (panel_pr_ablauf.Visible)
            {
                // zurück zur Auswahl des Prüfablaufs
                copy_vorgang = false;
                panel_pr_ablauf.Visible = false;
                SetButtonBackInfo();
                panel_new_pr_ablauf.Visible = true;
            }
            else if (panel_new_pr_ablauf.Visible || (panel_ger.Visible && button_neues_geraet))
            {
                // zurück zur Schutzklassen-Auswahl: die Schutzklassen-Bits werden gelöscht
                if (panel_ger.Visible) this.Text = Program.Texte.GetString("setup_frm_str_new_geraet");
                panel_new_pr_ablauf.Visible = false;
                panel_ger.Visible = false;
                // The ulong cast makes the complement a 64-bit mask, so only the three bits in
                // 0xE00000 (bits 21 to 23) are cleared and all higher bits stay as they are.
                selekt_maske_pr_ablauf &= (~((ulong)0xE00000));
                SetButtonBackInfo();
                panel_sk_auswahl.Visible = true;
            }
            else if (panel_sk_auswahl.Visible)
            {
                panel_sk_auswahl.Visible = false;
                panel_vde_auswahl.Visible = true;
            }
            else if (panel_vde_auswahl.Visible && button_neuer_pr_ablauf)
            {
                // Prüfablauf-Editor verlassen: die gesicherten Grenzwerte zurück
                button_neuer_pr_ablauf = false;
                // This branch has to come before the general branch below, which also matches
                // panel_vde_auswahl and would send the user to the database selection instead.
                panel_vde_auswahl.Visible = false;
                MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
                this.Text = Program.Texte.GetString("setup_frm_system2_str");
                SetButtonBackInfo();
                panel_system_setup2.Visible = true;
            }
            else if (panel_ger.Visible || panel_kunde.Visible || panel_datenbank.Visible || panel_vde_auswahl.Visible)
            {
                SetGrundstellungPanelDBAuswahl();
            }
            else if (panel_db_setup.Visible && comboBox_pruef_datum.Visible)
            {
                // Auswahl der Prüfdaten beenden
                label_pruef_datum.Visible = false;
                comboBox_pruef_datum.Visible = false;
                label_datum_messwert.Visible = false;
                dateTimePicker_datum_messwert.Visible = false;
                checkBox_alle_anzeigen.Visible = false;
                button_messwert_anzeige.Visible = true;
                button_new_datenbank.Visible = true;
                button_new_kunde.Visible = true;
                button_new_ger.Visible = true;
            }
            else
            {
                // panel_system_setup1, panel_system_setup2, panel_kalibr, panel_db_setup
                panel_system_setup1.Visible = false;
                panel_system_setup2.Visible = false;
                panel_kalibr.Visible = false;
                save_panel_name = null;
                SetGrundstellungSetUp();
            }
        }

        /// <summary>
        /// Sends a message to the combo box synchronously and treats any non-zero result as "list
        /// is dropped down".
        /// </summary>
        private bool ComboBoxDroppDown(ComboBox comboBox)
        {
            Message msg = Message.Create(comboBox.Handle, 0x157, IntPtr.Zero, IntPtr.Zero);
            MessageWindow.SendMessage(ref msg);
            return (msg.Result != IntPtr.Zero);
        }


        /// <summary>
        /// Called while one of the two long combos has focus. As soon as its list is open, the box
        /// is widened and the timer stops, so this happens once per focus.
        /// </summary>
        private void timercombobox_Tick(object sender, EventArgs e)
        {
            if (comboBox_ger_pr_ablauf.Focused == true)
            {
                if (ComboBoxDroppDown(comboBox_ger_pr_ablauf))
                {
                    ComboBoxGross(comboBox_ger_pr_ablauf);
                    timer_combobox.Enabled = false;
                }
            }
            else if (comboBox_pruef_datum.Focused == true)
            {
                if (ComboBoxDroppDown(comboBox_pruef_datum))
                {
                    ComboBoxGross(comboBox_pruef_datum);
                    timer_combobox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Moves the combo to x = 100 with a width of 440 and brings it to the front. The original
        /// bounds come back in the matching LostFocus handler.
        /// </summary>
        private void ComboBoxGross(ComboBox comboBox)
        {
            if (comboBox.Name  == "comboBox_ger_pr_ablauf")
            {
                comboBox_ger_pr_ablauf.Left = 100;
                comboBox_ger_pr_ablauf.Width = 440;
                comboBox_ger_pr_ablauf.BringToFront();
               }
            else if (comboBox.Name == "comboBox_pruef_datum")
            {
                comboBox_pruef_datum.Left = 100;
                comboBox_pruef_datum.Width = 440;
                comboBox_pruef_datum.BringToFront();
            }
            // Sends the box a further message with wParam 1 after it has been resized.
            Message msg = Message.Create(comboBox.Handle, 0x14f, new System.IntPtr(1), System.IntPtr.Zero);
            MessageWindow.SendMessage(ref msg);
        }

        /// <summary>
        /// Builds key_eing_str from printable ASCII characters 32 to 126; other characters, such as
        /// backspace, leave the buffer unchanged. On Enter (13) or line feed (10) the buffer is
        /// trimmed of white space, so typing "A", "B" and Enter leaves "AB" for the control's
        /// handler.
        /// </summary>
        private void SetupForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == System.Convert.ToChar(13)) || (e.KeyChar == System.Convert.ToChar(10)))
            {
                key_eing_str = key_eing_str.Trim();
            }
            else if( e.KeyChar >= ' ' && e.KeyChar < 127)
                key_eing_str += e.KeyChar.ToString();
        }

        // Under Mono a key typed into an editable combo box is previewed twice: for the box and
        // again for its edit field. The key buffer takes it once, as on the device. A list box
        // selects an item by the typed character before its KeyPress handlers run, so the ident
        // box's selection handler comes off here, as comboBox_ident_nr_KeyPress does on the device.
        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            Control ziel = Control.FromHandle(m.HWnd);
            if ((m.Msg == 0x102) && (ziel == comboBox_ident_nr) && (comboBox_ident_nr.DropDownStyle == ComboBoxStyle.DropDownList))
                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            // Because of the && order, base.ProcessKeyPreview is called only when the target is
            // not inside a combo box; otherwise the method returns false without calling it.
            return (ziel == null || !(ziel.Parent is ComboBox)) && base.ProcessKeyPreview(ref m);
        }


        /// <summary>
        /// Gives the ident list box free text entry: the first typed key switches it to an editable
        /// box, and Enter switches it back, commits the number and reattaches the selection
        /// handler.
        /// </summary>
        private void comboBox_ident_nr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // String.Trim with a character array removes those characters only at the ends, so
            // "#A12#" becomes "A12" while "A#12" stays as it is.
            key_eing_str = key_eing_str.Trim(("<>?:*;,!#~&|@").ToCharArray());

            // Removing a handler that is not attached does nothing, and each Enter attaches it
            // only once, so these repeated removals leave at most one attachment.
            this.comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            if (this.comboBox_ident_nr.DropDownStyle == ComboBoxStyle.DropDownList && e.KeyChar != (char)10 && key_eing_str.Length > 0)
            {
                // The current text is kept in ident_nr_save so it can be restored outside the
                // database page.
                ident_nr_save = comboBox_ident_nr.Text;
                this.comboBox_ident_nr.DropDownStyle = ComboBoxStyle.DropDown;
                // Under Mono the key that switched the style would also be typed into the new edit
                // field; on the device it is not.
                e.Handled = true;
                if (this.panel_db_setup.Visible == true)
                {
                    comboBox_ident_nr.Text = key_eing_str;
                    // On the database page the buffer becomes the text, and the caret goes after
                    // the first character.
                    comboBox_ident_nr.SelectionStart = 1;
                }
                else
                {
                    comboBox_ident_nr.Text = ident_nr_save;
                }
            }
            else if (e.KeyChar == (char)13)
                {
                   // On Enter in the database page, the edited text becomes the number to commit;
                   // on other pages the saved text comes back after the box returns to list mode.
                   if (this.panel_db_setup.Visible == true)
                {
                     key_eing_str = comboBox_ident_nr.Text;
                }
                this.comboBox_ident_nr.DropDownStyle = ComboBoxStyle.DropDownList;  
                if (this.panel_db_setup.Visible ==false)
                {
                   comboBox_ident_nr.Text = ident_nr_save;
                }
            }

         
            // The selection handler was detached above and is reattached here on Enter. A new
            // number is added to the list once, so duplicates are avoided.
            if (e.KeyChar == (char)13 && key_eing_str != "")
            {
                 // A new number is added to the list only if it is not already there, then becomes
                 // akt_ident_nr; the handler is attached before SetIdentNr loads or creates the
                 // device.
                 if (this.panel_db_setup.Visible == true && key_eing_str != "")
                {
                    if (comboBox_ident_nr.Items.Contains(key_eing_str) == false)
                    {
                        comboBox_ident_nr.Items.Add(key_eing_str);
                    }
                    comboBox_ident_nr.Text = key_eing_str;
                    akt_ident_nr = key_eing_str;
                    this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                    SetIdentNr(key_eing_str);
                }
                else
                {
                    this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                }
                // The buffer is cleared so the next number starts empty.
                key_eing_str = "";

            }
            else if (e.KeyChar == (char)13)
            {
                // An Enter with an empty buffer only reattaches the handler and changes nothing
                // else.
                this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            }


        }

        /// <summary>
        /// Used by the other editable combo boxes. The first typed character clears the old text so
        /// typing replaces it, and Enter commits the buffer. A value not yet in the list is added
        /// and both selection forms are flagged to re-read the database. For example, typing "C"
        /// and Enter in a list holding "A" and "B" adds "C" and selects it.
        /// </summary>
        private void comboBoxDropDownKeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox combo_box = (ComboBox)sender;

            key_eing_str = key_eing_str.Trim(("<>?:*;,!#~&|@").ToCharArray());

            if (e.KeyChar != (char)13 && e.KeyChar != (char)10 && key_eing_str.Length == 1)
            {
                combo_box.Text = "";
            }

            if (e.KeyChar == (char)13 && key_eing_str != "")
            {
                if (combo_box.Items.Contains(key_eing_str) == false)
                {
                    combo_box.Items.Add(key_eing_str);
                    PrueflingsAuswahl.db_neu_eingelesen = true;
                    AutoForm.db_neu_eingelesen = true;
                }

                combo_box.Text = key_eing_str;
                key_eing_str = "";

            }
        }

        /// <summary>
        /// An arrow key on a box still in list mode switches it to an editable box and moves the
        /// selection by one, within the list's bounds. Up at index 0 stays at 0, and Down at the
        /// last index stays there. The ident combo's handler is detached whichever box sent the
        /// key.
        /// </summary>
        private void comboBoxKeyDown(object sender, KeyEventArgs e)
        {
            ComboBox combo_box = (ComboBox)sender;

            if (e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Right)
            {  
                this.comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                if (combo_box.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    combo_box.DropDownStyle = ComboBoxStyle.DropDown;
                    if ((e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Left) && combo_box.SelectedIndex > 0)
                    {
                        combo_box.SelectedIndex -= 1;
                    }
                    else if ((e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Right) && combo_box.SelectedIndex < (combo_box.Items.Count - 1))
                    {
                        combo_box.SelectedIndex += 1;
                    }
                }
            }
        }

        /// <summary>
        /// For the ident text box the special characters are stripped from the buffer's ends; for
        /// all other boxes the empty array makes Trim remove white space instead. As with combo
        /// boxes, the first typed character clears the old text, and Enter empties the buffer.
        /// </summary>
        private void textBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            string str_ausnahme;
            TextBox text_box = (TextBox)sender;
 
            if (text_box.Name == textBox_ger_ident_nr.Name) str_ausnahme = "<>?:*;,!#~&|@";
            else str_ausnahme = "";
            key_eing_str = key_eing_str.Trim(str_ausnahme.ToCharArray());
            if (e.KeyChar != (char)13 && e.KeyChar != (char)10 && key_eing_str.Length == 1)
            {
                text_box.Text = "";
            }
            if (e.KeyChar == (char)13) key_eing_str = "";
  
        }
        /// <summary>
        /// The battery form is created once, reused, and shown without blocking this form.
        /// </summary>
        private void button_akku_Click(object sender, EventArgs e)
        {
            if (MainForm.AkkuFrm == null) MainForm.AkkuFrm = new AkkuForm();
            MainForm.AkkuFrm.Show();
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
