/*
 * Handles the setup form's selection panels: the expert button, the date/time dialog and the
 * extra-test tab switch. It also drives the cascade database → customer → department → ident
 * number, where each combo box handler queries MainForm.myTelveren700DB and refills the next box.
 * The chosen customer is kept in IniConfig.DatenbankKundenName and DatenbankKundenIndex, and later
 * handlers read it back from there. Loaded records go into MainForm.myDaten. While a dependent
 * list is refilled, that box's SelectedIndexChanged handler is detached so the refill does not
 * start another load. The check box handlers make groups of test-sequence options behave like
 * option groups.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using System.Data;
using System.Drawing.Printing;

namespace NorvoRio
{
    //***************************************************************************
    // Klasse fuer die Setup Form
    //***************************************************************************
    public partial class SetupForm : Form
    {
        #region ************************ interne Daten ****************************
        #endregion


        #region *********************** Load und Exit ****************************
        //---------------------------------------------------------------------------
        private void button_experten_Click(object sender, EventArgs e)
        {
            // The dialog object is created on every click, even when it is not shown, so the
            // Dispose at the end covers both paths.
            PasswordForm myfrm = new PasswordForm(false);
            if (MainForm.passwort_status != 2)
                myfrm.ShowDialog();

            // When passwort_status is 2 the dialog is skipped and its DialogResult is never set to
            // OK, so the second operand alone opens the panel in that case.
            if ((myfrm.DialogResult == DialogResult.OK) || (MainForm.passwort_status == 2))
            {
                // system_setup2 Panal anzeigen
                panel_setup_auswahl.Visible         = false;
                this.Text                           = Program.Texte.GetString("setup_frm_system2_str");
                // Records which panel is now shown, in the form's save_panel_name field.
                save_panel_name                     = panel_system_setup2.Name;                    
                panel_system_setup2.Visible         = true;
                // Only status 2 shows the full-scale calibration and manufacturer buttons. Any
                // other status that passed the password dialog hides them again, so a previous
                // status-2 visit does not leave them usable.
                if (MainForm.passwort_status == 2)
                {
                    // Spezielle Punkte koennen genutzt werden
                    button_full_scall_kalibr.Enabled = true;
                    button_full_scall_kalibr.Visible = true;
                    // Hersteller Zugriff
                    button_hersteller_dat.Enabled = true;
                    button_hersteller_dat.Visible = true;
                }
                else
                {   // wieder ausblenden
                    button_full_scall_kalibr.Enabled = false;
                    button_full_scall_kalibr.Visible = false;
                    // Hersteller Zugriff
                    button_hersteller_dat.Enabled = false;
                    button_hersteller_dat.Visible = false;
                }
            }
            // Disposed explicitly because a form shown with ShowDialog is not disposed when it
            // closes.
            myfrm.Dispose();
        }
        //---------------------------------------------------------------------------
        private void button_date_time_Click(object sender, EventArgs e)
        {
            DatumZeitForm myfrm = new DatumZeitForm();
            myfrm.ShowDialog();
            // Same pattern as above: a modal dialog must be disposed by the caller after
            // ShowDialog returns.
            myfrm.Dispose();
        }
        //---------------------------------------------------------------------------
        private void gradientFilledButton_zusatz_pruefung_Click(object sender, EventArgs e)
        {
            // The click does nothing unless the device panel is the one currently shown.
            if (panel_ger.Visible == true)
            {
                // The current limit values and extra-test data are kept in MainForm.save_gwdat and
                // save_zusatzdat. This happens before the extra-test data in myDaten is
                // overwritten with MainForm.eingabe_zusatzdat, so the order of these three lines
                // matters.
                MainForm.save_gwdat         = MainForm.myDaten.GetGwDat();
                MainForm.save_zusatzdat     = MainForm.myDaten.GetZusatzDat();
                MainForm.myDaten.SetZusatzDat(MainForm.eingabe_zusatzdat);
                save_panel_name             = panel_ger.Name;
                panel_ger.Visible            = false;
                tabSetup.Visible             = true;
                // Index 8 is the tab marked as the extra-test tab; reordering the tabs in the
                // designer changes which page this opens.
                tabSetup.SelectedIndex       = 8;        // Zusatz
            }
        }
        #endregion


        #region **************** Datenbank und Geraet Setup ************************ 
        //---------------------------------------------------------------------------
        private void comboBox_pruef_datum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new instance is replaced at once by the value read from myDaten two lines below.
            ZalsazoDat      myzalsazoDat    = new ZalsazoDat();
            DataRow myrow                   = null;
            MainForm.WaitCursorOn();
            // The data present before loading is passed back to SetZalsazoDat in finally. The
            // record loaded for the chosen test date is therefore held in myDaten only while the
            // measured-value dialog is open, and the earlier data is put back even after an
            // exception.
            ZalsazoDat myzalsazoTemp        = MainForm.myDaten.GetZalsazoDat();
            myzalsazoDat    = MainForm.myDaten.GetZalsazoDat();
            try
            {
                // Only a CheckStorageCard result of 0 reads from the database. Any other result
                // shows the dialog with the data already in myDaten.
                if (MainForm.CheckStorageCard(false, false) == 0)
                {
                    // The customer row is looked up by combo box name and the stored customer
                    // index. Its Kunden_Index is converted to Int32 for the device query and to
                    // Int64 for the results query.
                    myrow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                    if (MainForm.myTelveren700DB.DBGetZalsazoGeraete(IniConfig.DatenbankName, ref myzalsazoDat.GeraeteDat, comboBox_ident_nr.Text, Convert.ToInt32(myrow["Kunden_Index"])) == true)
                    {
                        // The test date comes from the combo box text through Convert.ToDateTime.
                        // Text that does not parse throws and ends up in the catch below, and the
                        // dialog is then not shown. If either query returns false, nothing is set,
                        // yet the dialog still opens with whatever myzalsazoDat holds at that
                        // point.
                        if (MainForm.myTelveren700DB.DBGetZalsazoErgebnisse(IniConfig.DatenbankName, ref myzalsazoDat, comboBox_ident_nr.Text, Convert.ToInt64(myrow["Kunden_Index"]), Convert.ToDateTime(comboBox_pruef_datum.Text)) == true)
                        {
                            MainForm.myDaten.SetZalsazoDat(myzalsazoDat);
                        }
                    }
                }
                else
                {
                    myzalsazoDat = MainForm.myDaten.GetZalsazoDat();
                }
                MainForm.WaitCursorOn();
                // The measured-value form is created once and reused on later calls.
                if (MainForm.MessWertAnzeigeFrm == null)
                {
                    MainForm.MessWertAnzeigeFrm = new MessWertAnzeige();
                }
                // The dialog is configured through static fields before ShowDialog. The three
                // test-sequence masks from Ergebnisse are handed over as they are, and no_save
                // true with mysel_identnr false configure the viewer for this call.
                MessWertAnzeige.mypr_ablauf         = myzalsazoDat.Ergebnisse.pr_ablauf;
                MessWertAnzeige.mypr_ablauf_test    = myzalsazoDat.Ergebnisse.pr_ablauf_gestestet;
                MessWertAnzeige.mypr_ablauf_not_ok  = myzalsazoDat.Ergebnisse.pr_ablauf_ok;
                MessWertAnzeige.mysel_identnr       = false;
                MessWertAnzeige.no_save             = true;
                MessWertAnzeige.form_in_aktion      = false;
                MainForm.MessWertAnzeigeFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors are only written to debug output; the user sees no message, and finally
                // still restores the data and the cursor.
                Debug.WriteLine("\n Bei comboBox_pruef_datum_SelectedIndexChanged " + ex.Message + "\n");
            }
            finally
            {
                MainForm.myDaten.SetZalsazoDat(myzalsazoTemp);
                MainForm.WaitCursorClr();
            }
        }
        //--------------------------------------------------------------------------------
        private void comboBox_Kunde_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow myrow       = null;
            int     datenbanken = 0;
            try
            {
                // Pending window messages are processed before the wait cursor is set and the
                // database work blocks the UI thread.
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                // The number of customers with this name decides the path. With 0 the method
                // returns at once (finally still reattaches the handlers and focuses the ident
                // box). With 1 the customer is taken directly. With more than one,
                // OpenKundenAuswahlPanal is given false.
                datenbanken = MainForm.myTelveren700DB.DBGetKundenCountByName(comboBox_kunde.Text);
                if (datenbanken == 0)
                    return;
                else if (datenbanken == 1)
                {
                    // The customer counters are reset: the maximum becomes the match count and the
                    // current row becomes 1. The rows are then read with index 0.
                    MainForm.myTelveren700DB.DBMaxKundenAnz    = datenbanken;
                    MainForm.myTelveren700DB.DBCountKundenRow  = 1;
                    myrow   = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text);
                    // The full customer record is looked up by name, street and postal code from
                    // the row and written into setup_kundenDat. A null result skips all the
                    // following updates.
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref setup_kundenDat, Convert.ToString(myrow["Kunden_Name"]), Convert.ToString(myrow["Kunden_Strasse"]), Convert.ToString(myrow["Kunden_PLZ"])) != null)
                    {
                        // The ident list and its counter are cleared before the customer data is
                        // reloaded and stored in myDaten and save_kundenDat.
                        textBox_anz_pruefl.Text = "0";
                        comboBox_ident_nr.Items.Clear();
                        myrow   = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text);
                        if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref setup_kundenDat, Convert.ToString(myrow["Kunden_Name"]), Convert.ToString(myrow["Kunden_Strasse"]), Convert.ToString(myrow["Kunden_PLZ"])) != null)
                        {
                            MainForm.myDaten.SetKundenDat(setup_kundenDat);
                            save_kundenDat              = MainForm.myDaten.GetKundenDat();
                        }
                        // From here on, the department and ident handlers find the customer
                        // through these two IniConfig values rather than through the combo box
                        // text.
                        IniConfig.DatenbankKundenName  = Convert.ToString(myrow["Kunden_Name"]);
                        IniConfig.DatenbankKundenIndex = Convert.ToInt64(myrow["Kunden_Index"]);
                        // Tells AutoForm and PrueflingsAuswahl that the database selection
                        // changed.
                        AutoForm.change_db_daten = true;
                        PrueflingsAuswahl.change_db_daten = true;
                        // Abteilungen in ComboBox eintragen
                        comboBox_abteilung.SelectedIndexChanged -= new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                        MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, myrow, 0, true, false);
                        comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                        // The customer panel opens only when the user is working in the customer
                        // box, not when the change came from the database box.
                        if ((comboBox_datenbank.Focused == false) && (comboBox_kunde.Focused == true))
                            OpenKundenAuswahlPanal(setup_kundenDat, true);
                    }
                }
                else
                {
                    // Same counter setup as the single-match case. The first matching row is used
                    // to store the customer in IniConfig.
                    MainForm.myTelveren700DB.DBMaxKundenAnz      = datenbanken;
                    MainForm.myTelveren700DB.DBCountKundenRow    = 1;
                    myrow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text);
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref setup_kundenDat, Convert.ToString(myrow["Kunden_Name"]), Convert.ToString(myrow["Kunden_Strasse"]), Convert.ToString(myrow["Kunden_PLZ"])) != null)
                    {
                        IniConfig.DatenbankKundenName  = Convert.ToString(myrow["Kunden_Name"]);
                        IniConfig.DatenbankKundenIndex = Convert.ToInt64(myrow["Kunden_Index"]);
                        AutoForm.change_db_daten = true;
                        PrueflingsAuswahl.change_db_daten = true;
                        // Unless the database box has focus, the customer selection panel opens
                        // with false. Otherwise the departments are filled directly from the row
                        // found with the index just stored.
                        if (comboBox_datenbank.Focused == false)
                            OpenKundenAuswahlPanal(setup_kundenDat, false);
                        else
                        {
                            myrow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                            MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, myrow, 0, true, false);
                        }
                    }
                }
                // Detached so that refilling the ident list does not start loading a device.
                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                myrow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                // A return of 0 means no devices match the customer, department and selection
                // mask. The question defaults to No (Button2), and Yes opens the new-device
                // dialog.
                if (MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, null, DateTime.MinValue, DateTime.MinValue, myrow, "", MainForm.selekt_maske_pr_ablauf, true, false) == 0)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_58"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // neues Geraet anlegen
                        button_new_geraet_Click(this, EventArgs.Empty);
                    }
                }
                // The count shown is the number of entries now in the ident list.
                textBox_anz_pruefl.Text            = comboBox_ident_nr.Items.Count.ToString();
                comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                // Remembers the department now stored in IniConfig as save_abteilung.
                save_abteilung = IniConfig.DatenbankAbteilung;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\n Bei comboBox_Kunde_SelectedIndexChanged " + ex.Message + "\n");
            }
            finally
            {
                // Removing before adding keeps a handler that is already attached from being added
                // twice. It also restores a handler left detached by the early return or by an
                // exception.
                comboBox_abteilung.SelectedIndexChanged -= new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                // The focus matters because comboBox_ident_nr_SelectedIndexChanged loads a device
                // only while the ident box has focus.
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorOff();
            }
        }
        //--------------------------------------------------------------------------------
        private void comboBox_abteilung_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow myrow = null;
            try
            {
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();

                // The customer comes from IniConfig, as set by the customer handler, not from the
                // customer combo box text.
                myrow    = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, IniConfig.DatenbankKundenName);
                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                // The ident list is refilled for the selected department, with the handler
                // detached for the same reason as in the customer handler. A result of 0 offers to
                // create a new device.
                if (MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, null, DateTime.MinValue, DateTime.MinValue, myrow, "", MainForm.selekt_maske_pr_ablauf, true, false) == 0)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_58"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // neues Geraet anlegen
                        button_new_geraet_Click(this, EventArgs.Empty);
                    }
                }

                comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);                                
                // The ident number is taken from the combo box text, which can be the no-data
                // placeholder checked just below.
                akt_ident_nr                        = comboBox_ident_nr.Text;
                AutoForm.akt_ident_nr               = comboBox_ident_nr.Text;
                // When the list holds only the no-data placeholder, the count shows 0 instead of
                // the 1 that Items.Count would give.
                if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
                {
                    textBox_anz_pruefl.Text            = "0";
                }
                else
                {
                    textBox_anz_pruefl.Text            = comboBox_ident_nr.Items.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\n Bei comboBox_abteilung_SelectedIndexChanged " + ex.Message + "\n");
            }
            finally
            {
                // The remove-then-add pair leaves the ident handler attached exactly once, even
                // after an exception.
                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorOff();
            }
        }
        //--------------------------------------------------------------------------------
        private void comboBox_ident_nr_SelectedIndexChanged(object sender, EventArgs e)
        {
            GeraeteDat  mygeraetDat = new GeraeteDat();
            DataRow     myrow       = null;
            try
            {
                // Repaints the box and processes pending messages so the new selection is visible
                // before the blocking database work.
                comboBox_ident_nr.Refresh();
                System.Windows.Forms.Application.DoEvents();
                MainForm.WaitCursorOn();
                
                // A device is loaded only when the database setup panel is visible, the database
                // box does not have focus and the ident box does. Selection changes made in code
                // while focus is elsewhere do nothing.
                if ((panel_db_setup.Visible == true) && (comboBox_datenbank.Focused == false) && (comboBox_ident_nr.Focused == true))
                {
                    MainForm.myRfid.SetRfidReturn();

                    myrow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                    // The device is looked up by ident number and customer index. If no record is
                    // found, the method ends without changing the form.
                    if (MainForm.myTelveren700DB.DBGetZalsazoGeraete(IniConfig.DatenbankName, ref mygeraetDat, comboBox_ident_nr.Text, Convert.ToInt32(myrow["Kunden_Index"])) == true)
                    {
                        try
                        {
                            // The form's akt_ident_nr takes the ident number from the loaded
                            // record, while AutoForm gets the combo box text.
                            akt_ident_nr                = mygeraetDat.ident_nr;
                            AutoForm.akt_ident_nr       = comboBox_ident_nr.Text;

                            SetGerDatenForm(mygeraetDat);

                            // A device whose pr_ablauf is 0 gets a red test-sequence field as a
                            // visible marker.
                            if (mygeraetDat.pr_ablauf    == 0)
                                comboBox_ger_pr_ablauf.BackColor = Color.Red;
                            else
                                comboBox_ger_pr_ablauf.BackColor = Color.White;
                            MainForm.myDaten.SetGeraeteDat(mygeraetDat);
                            // With the test-date box visible, control goes on to SelectPruefDatum.
                            // Otherwise the new-device panel opens with the flags true, true,
                            // false.
                            if (comboBox_pruef_datum.Visible == true)
                            {
                                ZalsazoDat mybenntemp = MainForm.myDaten.GetZalsazoDat();
                                SelectPruefDatum();
                            }
                            else
                                OpenNewGeraetPanal(true, true, false);
                        }
                        catch (Exception)
                        {
                            // Any error while showing the loaded device opens the new-device panel
                            // with the flags false, false, true instead.
                            OpenNewGeraetPanal(false, false, true);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }
        //--------------------------------------------------------------------------------
        private void comboBox_datenbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();

                MainForm.WaitCursorOn();
                // The stored customer is cleared before the database is opened, so the customer
                // box is filled without a preselected name. Stale customer index values do not
                // carry over to the new database.
                IniConfig.DatenbankKundenIndex     = 0;
                IniConfig.DatenbankCountKundenRow = 0;
                IniConfig.DatenbankKundenName     = "";
                // Only after a successful open are the three forms flagged to reread their
                // database data.
                if (MainForm.myTelveren700DB.DBZalsazoOpen(comboBox_datenbank.Text, true) == true)
                {
                    PrueflingsAuswahl.db_neu_eingelesen = true;
                    AutoForm.db_neu_eingelesen          = true;
                    db_neu_eingelesen = true;
                    // When the customer list cannot be filled, the dependent lists are cleared and
                    // the user is asked whether to create a customer. The default is No, which
                    // resets the database selection panel.
                    if (MainForm.myTelveren700DB.DBSetComboBoxKunde(ref comboBox_kunde, IniConfig.DatenbankKundenName) == false)
                    {
                        comboBox_abteilung.Items.Clear();
                        comboBox_ident_nr.Items.Clear();
                        textBox_anz_pruefl.Text = "";
                        if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_36"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // neue Datenbank anlegen
                            button_new_kunde_Click(this, EventArgs.Empty);
                        }
                        else
                            SetGrundstellungPanelDBAuswahl();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorOff();
            }
        }
        //--------------------------------------------------------------------------------
        private void comboBox_pr_ablauf_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                Boolean     myret      = false;
                UInt64      myret_dat  = 0;
                GwDat       mywert     = MainForm.myDaten.GetGwDat();
                GeraeteDat  mygeraet = new GeraeteDat();

                // Only these fields of the device record are taken from the device panel; the rest
                // keep the defaults of a new GeraeteDat.
                mygeraet.ident_nr            = textBox_ger_ident_nr.Text;
                mygeraet.bezeichnung         = textBox_ger_bezeichnung.Text;
                mygeraet.serien_nr           = textBox_ger_serien_nr.Text;
                mygeraet.abteilung           = textBox_ger_abteilung.Text;
                mygeraet.bemerkung           = textBox_ger_bemerkung.Text;
                mygeraet.pr_datum            = dateTimePicker_ger.Value;
                mygeraet.pr_ablauf_name      = comboBox_ger_pr_ablauf.Text;
                // The text of comboBox_pr_ablauf is stored, but the lookups below use
                // comboBox_ger_pr_ablauf.
                comboBox_eing_text           = comboBox_pr_ablauf.Text;

                Application.DoEvents();

                // Pruefablauf in bereits zuvor pruefung nachlesen
                if (MainForm.myTelveren700DB.DBCheckPruefAblaufFest(comboBox_ger_pr_ablauf.Text, 0) == true)
                {
                    // The fixed sequence list is checked first, so a name found there is read from
                    // Konstanten.DB_PruefablaufFest. Only otherwise is the variable list searched
                    // in the database path of the current database. If neither contains the name,
                    // myret stays false and nothing changes.
                    myret = MainForm.myTelveren700DB.DBGetPruefAblaufDat(comboBox_ger_pr_ablauf.Text, ref myret_dat, ref mywert, Konstanten.DB_PruefablaufFest);
                }
                else if (MainForm.myTelveren700DB.DBCheckPruefAblaufVar(comboBox_ger_pr_ablauf.Text, 0) == true)
                {
                    myret = MainForm.myTelveren700DB.DBGetPruefAblaufDat(comboBox_ger_pr_ablauf.Text, ref myret_dat, ref mywert, MainForm.myTelveren700DB.DBSetDatenBankPath(IniConfig.DatenbankName));
                }
                // On success the device data, the test-step mask and the limits are stored in
                // myDaten, and the check boxes and limit fields are set from them.
                if (myret == true)
                {
                    MainForm.myDaten.SetGeraeteDat(mygeraet);
                    // myret_dat is a 64-bit mask from the database that SetCheckBoxPruefAblauf
                    // turns into check box states.
                    SetCheckBoxPruefAblauf(myret_dat);
                    MainForm.myDaten.SetGwDat(mywert);
                    SetGrenzWerte(mywert);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion   


        #region ********************* PruefablaufProgramm ************************
        /// <summary>
        /// The three sk boxes act as an option group. Checking one unchecks the other two and gives
        /// the three riso boxes the texts for that sk. Setting Checked in code does not raise
        /// Click, so these changes do not rerun the handler.
        /// </summary>
        private void checkBox_skl_Click(object sender, EventArgs e)
        {
            if (sender.Equals(checkBox_pr_abl_sk1))
            {
                if (checkBox_pr_abl_sk1.Checked == true)
                {
                    checkBox_pr_abl_sk2.Checked = false;
                    checkBox_pr_abl_sk3.Checked = false;
                    checkBox_pr_abl_riso_prim_pe.Text   = Program.Texte.GetString("setup_frm_str_label_riso1_sk1");
                    checkBox_pr_abl_riso_sek_pe.Text    = Program.Texte.GetString("setup_frm_str_label_riso2_sk1");
                    checkBox_pr_abl_riso_prim_sek.Text  = Program.Texte.GetString("setup_frm_str_label_riso3_sk1");
                    
                }
            }
            else if (sender.Equals(checkBox_pr_abl_sk2))
            {
                if (checkBox_pr_abl_sk2.Checked == true)
                {
                    checkBox_pr_abl_sk1.Checked = false;
                    checkBox_pr_abl_sk3.Checked = false;
                    checkBox_pr_abl_riso_prim_pe.Text   = Program.Texte.GetString("setup_frm_str_label_riso1_sk2");
                    checkBox_pr_abl_riso_sek_pe.Text    = Program.Texte.GetString("setup_frm_str_label_riso2_sk2");
                    checkBox_pr_abl_riso_prim_sek.Text  = Program.Texte.GetString("setup_frm_str_label_riso3_sk2");                 
                }
            }
            else if (sender.Equals(checkBox_pr_abl_sk3))
            {
                if (checkBox_pr_abl_sk3.Checked == true)
                {
                    checkBox_pr_abl_sk1.Checked = false;
                    checkBox_pr_abl_sk2.Checked = false;
                    checkBox_pr_abl_riso_prim_pe.Text   = Program.Texte.GetString("setup_frm_str_label_riso1_sk3");
                    checkBox_pr_abl_riso_sek_pe.Text    = Program.Texte.GetString("setup_frm_str_label_riso2_sk3");
                    checkBox_pr_abl_riso_prim_sek.Text  = Program.Texte.GetString("setup_frm_str_label_riso3_sk3");
                }
            }
            // Unchecking the only checked box leaves none selected, so sk1 is checked again.
            // Example: clicking a checked sk2 unchecks it, and sk1 becomes checked. At least one
            // sk box stays checked after every click.
            if ((checkBox_pr_abl_sk1.Checked == false) &&
                (checkBox_pr_abl_sk2.Checked == false) &&
                (checkBox_pr_abl_sk3.Checked == false))
            {
                checkBox_pr_abl_sk1.Checked = true;
            }
        }
        //-----------------------------------------------------------------------
        private void checkBox_anw_Click(object sender, EventArgs e)
        {
            // bf and cf exclude each other, but unlike the sk group both may end up unchecked.
            if (sender.Equals(checkBox_pr_abl_bf))
            {
                if (checkBox_pr_abl_bf.Checked == true)
                {
                    checkBox_pr_abl_cf.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_cf))
            {
                if (checkBox_pr_abl_cf.Checked == true)
                {
                    checkBox_pr_abl_bf.Checked = false;
                }
            }           
        }
        //-----------------------------------------------------------------------
        private void checkBox_iabl_Click(object sender, EventArgs e)
        {
            // The four iabl options exclude each other: checking one clears the other three.
            // Unchecking a box leaves the group empty.
            if (sender.Equals(checkBox_pr_abl_iabl_diff))
            {
                if (checkBox_pr_abl_iabl_diff.Checked == true)
                {
                    checkBox_pr_abl_iabl_dir.Checked = false;
                    checkBox_pr_abl_iabl_ers.Checked = false;
                    checkBox_pr_abl_iabl_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_iabl_dir))
            {
                if (checkBox_pr_abl_iabl_dir.Checked == true)
                {
                    checkBox_pr_abl_iabl_diff.Checked = false;
                    checkBox_pr_abl_iabl_ers.Checked = false;
                    checkBox_pr_abl_iabl_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_iabl_ers))
            {
                if (checkBox_pr_abl_iabl_ers.Checked == true)
                {
                    checkBox_pr_abl_iabl_diff.Checked = false;
                    checkBox_pr_abl_iabl_dir.Checked = false;
                    checkBox_pr_abl_iabl_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_iabl_zange))
            {
                if (checkBox_pr_abl_iabl_zange.Checked == true)
                {
                    checkBox_pr_abl_iabl_diff.Checked = false;
                    checkBox_pr_abl_iabl_dir.Checked = false;
                    checkBox_pr_abl_iabl_ers.Checked = false;
                }
            }
        }
        //-----------------------------------------------------------------------
        private void checkBox_pabl_Click(object sender, EventArgs e)
        {
            // The two pabl options exclude each other, and both may be unchecked.
            if (sender.Equals(checkBox_pr_abl_pabl_dir))
            {
                if (checkBox_pr_abl_pabl_dir.Checked == true)
                {
                    checkBox_pr_abl_pabl_ers.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_pabl_ers))
            {
                if (checkBox_pr_abl_pabl_ers.Checked == true)
                {
                    checkBox_pr_abl_pabl_dir.Checked = false;
                }
            }
        }
        //-----------------------------------------------------------------------
        private void checkBox_iber_Click(object sender, EventArgs e)
        {
            // Same four-way rule as the iabl group, for the iber boxes.
            if (sender.Equals(checkBox_pr_abl_iber_diff))
            {
                if (checkBox_pr_abl_iber_diff.Checked == true)
                {
                    checkBox_pr_abl_iber_dir.Checked = false;
                    checkBox_pr_abl_iber_ers.Checked = false;
                    checkBox_pr_abl_iber_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_iber_dir))
            {
                if (checkBox_pr_abl_iber_dir.Checked == true)
                {
                    checkBox_pr_abl_iber_diff.Checked = false;
                    checkBox_pr_abl_iber_ers.Checked = false;
                    checkBox_pr_abl_iber_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_iber_ers))
            {
                if (checkBox_pr_abl_iber_ers.Checked == true)
                {
                    checkBox_pr_abl_iber_diff.Checked = false;
                    checkBox_pr_abl_iber_dir.Checked = false;
                    checkBox_pr_abl_iber_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_iber_zange))
            {
                if (checkBox_pr_abl_iber_zange.Checked == true)
                {
                    checkBox_pr_abl_iber_diff.Checked = false;
                    checkBox_pr_abl_iber_dir.Checked = false;
                    checkBox_pr_abl_iber_ers.Checked = false;
                }
            }
        }
        //-----------------------------------------------------------------------
        private void checkBox_ipe_Click(object sender, EventArgs e)
        {
            // Same four-way rule again, for the ipe boxes.
            if (sender.Equals(checkBox_pr_abl_ipe_diff))
            {
                if (checkBox_pr_abl_ipe_diff.Checked == true)
                {
                    checkBox_pr_abl_ipe_dir.Checked = false;
                    checkBox_pr_abl_ipe_ers.Checked = false;
                    checkBox_pr_abl_ipe_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_ipe_dir))
            {
                if (checkBox_pr_abl_ipe_dir.Checked == true)
                {
                    checkBox_pr_abl_ipe_diff.Checked = false;
                    checkBox_pr_abl_ipe_ers.Checked = false;
                    checkBox_pr_abl_ipe_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_ipe_ers))
            {
                if (checkBox_pr_abl_ipe_ers.Checked == true)
                {
                    checkBox_pr_abl_ipe_diff.Checked = false;
                    checkBox_pr_abl_ipe_dir.Checked = false;
                    checkBox_pr_abl_ipe_zange.Checked = false;
                }
            }
            else if (sender.Equals(checkBox_pr_abl_ipe_zange))
            {
                if (checkBox_pr_abl_ipe_zange.Checked == true)
                {
                    checkBox_pr_abl_ipe_diff.Checked = false;
                    checkBox_pr_abl_ipe_dir.Checked = false;
                    checkBox_pr_abl_ipe_ers.Checked = false;
                }
            }
        }
        //-----------------------------------------------------------------------
        private void checkBox_vde_Click(object sender, EventArgs e)
        {
            // In this group one box is always checked. Unchecking 701_702 checks 751, and
            // unchecking 751 checks 701_702. A click that unchecks 544 checks it again, so 544 can
            // only be left by choosing one of the other two.
            if (sender.Equals(checkBox_pr_abl_701_702))
            {
                if (checkBox_pr_abl_701_702.Checked == true)
                {
                    checkBox_pr_abl_751.Checked = false;
                    checkBox_pr_abl_544.Checked = false;
                }
                else
                    checkBox_pr_abl_751.Checked = true;
            }
            else if (sender.Equals(checkBox_pr_abl_751))
            {
                if (checkBox_pr_abl_751.Checked == true)
                {
                    checkBox_pr_abl_701_702.Checked = false;
                    checkBox_pr_abl_544.Checked = false;
                }
                else
                    checkBox_pr_abl_701_702.Checked = true;
            }
            else if (sender.Equals(checkBox_pr_abl_544))
            {
                if (checkBox_pr_abl_544.Checked == true)
                {
                    checkBox_pr_abl_701_702.Checked = false;
                    checkBox_pr_abl_751.Checked = false;
                }
                else
                    checkBox_pr_abl_544.Checked = true;
            }

            // Runs after every click in this group, once the group's check states are settled.
            SetCheckBox751_544();
      }
        #endregion    
    }
}
