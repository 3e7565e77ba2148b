/*
 * Runs the dialog for choosing a device under test. Four linked combo boxes (database, customer,
 * department, ident number) are filled from MainForm.myTelveren700DB. Choosing an ident number
 * loads that device into MainForm.myDaten and opens the device panel. The form switches between
 * panel_auswahl, panel_new_ger and panel_new_kunde, and the back and save buttons act on whichever
 * panel is visible, closing the dialog with OK or Abort. The form_in_aktion flag limits setup to
 * once per use; it is cleared when the dialog is closed through save or back. Combo handlers are
 * detached while lists are filled in code, so a refill does not start another chained reload.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace NorvoRio
{
    /// <summary>
    /// Klasse für die Prüfling AuswahlForm.
    /// </summary>
    /// <remarks>
    /// Hier wird die Auswahl der Prüflinge vorgenommen und in die StorageCard gespeichert.
    /// </remarks>

    public partial class PrueflingsAuswahl : Form
    {
        /// <summary>
        /// Paints a white-to-dark-gray top-to-bottom gradient into an off-screen bitmap the size of
        /// the form, then copies it to the screen in one DrawImage call. The bitmap and its
        /// Graphics are created and disposed on every paint, so nothing is kept between calls.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Bitmap b2 = new Bitmap(Width, Height);
            Graphics g2 = Graphics.FromImage(b2);

            GradientFill.Fill(g2, ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.TopToBottom);

            e.Graphics.DrawImage(b2, 0, 0);
            // The Graphics is released before the bitmap it draws on, because it belongs to that
            // bitmap.
            g2.Dispose();
            b2.Dispose();
        }

        /// <summary>
        /// Passes false, which in the standard dispose pattern means managed objects may already be
        /// finalized and must not be touched.
        /// </summary>
        ~PrueflingsAuswahl() 
        { 
            Dispose(false); 
        }

        /// <summary>
        /// Sets the title from the text resources and shows the selection panel. It then runs the
        /// Activated handler directly. Any exception is only written to debug output. The finally
        /// block makes sure the wait cursor is cleared even after a failure.
        /// </summary>
        private void PrueflingsAuswahl_Load(object sender, EventArgs e)
        {
            try
            {
                MainForm.WaitCursorOn();

                Text = Program.Texte.GetString("prl_ausw_frm_str");
                panel_auswahl.Visible = true;

                SetButtonBackEingabeInfo();

                // Under Mono the dialog shown again is not always activated; the reset of each use
                // is done here.
                PrueflingsAuswahl_Activated(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim laden der Datenbank: " + ex.Message + "\n");
            }
            finally
            {
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Reloads all four combo boxes only when the view may be stale. That is the case when the
        /// database, customer or department shown differs from IniConfig, when no ident number is
        /// shown, when the customer count differs from the database's count, when
        /// MainForm.selekt_maske_pr_ablauf changed, or when change_db_daten is true. Example: if
        /// IniConfig.DatenbankName now names another database, the first test fails and everything
        /// is refilled. If nothing changed, the combos keep their previous selection.
        /// </summary>
        private void ReadDatenbank()
        {
            DataRow dr = null;

            if (comboBox_datenbank.Text != IniConfig.DatenbankName ||
                comboBox_kunde.Text != IniConfig.DatenbankKundenName ||
                comboBox_abteilung.Text != IniConfig.DatenbankAbteilung ||
                comboBox_ident_nr.Text == "" ||
                comboBox_kunde.Items.Count != MainForm.myTelveren700DB.GetAnzahlKunden() ||
                selekt_maske_pr_ablauf != MainForm.selekt_maske_pr_ablauf ||
                change_db_daten == true)
            {
                MainForm.WaitCursorOn();

                // Stores the current selection mask, so the next call compares against it and
                // skips the reload if it is unchanged.
                selekt_maske_pr_ablauf = MainForm.selekt_maske_pr_ablauf;

                comboBox_ident_nr.Items.Clear();
                textBox_anz_pruefl.Text = "0";

                // All three handlers are detached before filling. Otherwise each programmatic fill
                // would fire them, for example the customer handler would clear the ident list and
                // query the database again. The customer handler is reattached right after its
                // combo is filled. The department and ident handlers stay off until the ident list
                // is built.
                this.comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                this.comboBox_abteilung.SelectedIndexChanged -= new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                this.comboBox_kunde.SelectedIndexChanged -= new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
                
                comboBox_datenbank.Items.Clear();

                MainForm.myTelveren700DB.DBSelectComboBox(comboBox_datenbank, comboBox_kunde, true);

                this.comboBox_kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);

                // Looks up the customer row by the customer index in IniConfig and the customer
                // name now shown. The department list is built from this row.
                dr = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

                MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, dr, 0, true, false);

                // The row is read again after the department combo is filled. The ident-number
                // fill and the address lookup below use it.
                dr = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

                // Keeps the department in effect for this load.
                save_abteilung = IniConfig.DatenbankAbteilung;

                long anz = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text,
                                                                        null, DateTime.MinValue, DateTime.MinValue,
                                                                        dr, "", MainForm.selekt_maske_pr_ablauf, true, false);

                this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                this.comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                
                // When there are no devices, the ident combo shows the no-data text. The count is
                // then set to 0 instead of the item count, so that message is not reported as a
                // device.
                if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
                {
                    textBox_anz_pruefl.Text = "0";
                }
                else
                {
                    textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                }

                // Kept in its own try, so a failed row or address lookup still lets
                // change_db_daten be reset and the wait cursor be cleared below.
                try
                {
                    KundenDat bkddat = new KundenDat();

                    // Finds the full customer record by name, street and postcode from the row.
                    // MainForm.myDaten is updated only when the lookup returns a non-null result.
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref bkddat, Convert.ToString(dr["Kunden_Name"]),
                                                                                Convert.ToString(dr["Kunden_Strasse"]), Convert.ToString(dr["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(bkddat);
                    }
                }
                catch (Exception ex)
                {
                }

                // Cleared so the next activation skips the reload unless one of the other
                // conditions above changes.
                change_db_daten = false;

                MainForm.WaitCursorClr();
            }
        }

        private void PrueflingsAuswahl_Activated(object sender, EventArgs e)
        {
            // Registers this form with the scanner port and the RFID reader on every activation,
            // before the guard, so scanned input reaches this form whenever it is in front.
            MainForm.myScanerPort.myPrueflingsAuswahlForm = this;
            MainForm.myRfid.myPrueflingsAuswahlForm = this;

            // form_in_aktion makes the reset below run once per use of the dialog, not on every
            // reactivation, for example after a message box closes.
            if (form_in_aktion == false)
            {
                form_in_aktion = true;

                panel_auswahl.Visible = true;
                panel_new_ger.Visible = false;
                panel_new_kunde.Visible = false;

                // Handles pending messages so the panel changes are painted before the possibly
                // slow database read.
                Application.DoEvents();

                // The database is read only if the storage card directory exists. Otherwise all
                // lists are emptied and the count set to 0, so no entries from an earlier use
                // remain visible.
                if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                {
                    ReadDatenbank();
                }
                else
                {
                    comboBox_datenbank.Items.Clear();
                    comboBox_kunde.Items.Clear();
                    comboBox_abteilung.Items.Clear();
                    comboBox_ident_nr.Items.Clear();

                    textBox_anz_pruefl.Text = "0";
                }

                timer_fokus_ident_nr.Enabled = true;
            }
        }

        /// <summary>
        /// Unregisters the form from the scanner and RFID reader while another window is active.
        /// Activated registers it again.
        /// </summary>
        private void PrueflingsAuswahl_Deactivate(object sender, EventArgs e)
        {
            MainForm.myScanerPort.myPrueflingsAuswahlForm = null;
            MainForm.myRfid.myPrueflingsAuswahlForm = null;
            Application.DoEvents();
        }

        /// <summary>
        /// Remembers which text box or combo box had focus last and clears the other reference.
        /// This way button_eingabe_Click has at most one target. A combo box getting focus also
        /// empties key_eing_str.
        /// </summary>
        private void textBox_GotFocus(System.Object sender, System.EventArgs e)
        {
            if (sender is TextBox)
            {
                if (sender as TextBox != null)
                    textBoxObj = (TextBox)sender;

                comboBoxObj = null;
            }
            else if (sender is ComboBox)
            {
                if (sender as ComboBox != null)
                    comboBoxObj = (ComboBox)sender;

                textBoxObj = null;

                key_eing_str = "";
            }
        }

        private void button_info_Click(object sender, EventArgs e)
        {
            // The button is disabled while the modal help form is open, so a second click cannot
            // open another one. It is re-enabled after the form is closed and disposed.
            gradientFilledButton_info.Enabled = false;

            int hif_form_nr = 36;
            HilfeForm hif_Frm = new HilfeForm(hif_form_nr);

            hif_Frm.ShowDialog();
            hif_Frm.Dispose();

            gradientFilledButton_info.Enabled = true;
        }

        /// <summary>
        /// Edits the last focused field in the shared MainForm.egFrm, which is created on first use
        /// and then reused. Text boxes pass their own MaxLength and PasswordChar. Combo boxes get a
        /// limit of 50 for the three device combos and 500 for the others, with no password
        /// character. The input mode is 'N' for the numeric device fields, 'n' for ident-number
        /// fields and 'A' for all others.
        /// </summary>
        private void button_eingabe_Click(object sender, EventArgs e)
        {
            gradientFilledButton_eingabe.Enabled = false;

            if (MainForm.egFrm == null)
                MainForm.egFrm = new EingabeForm();

            // Copied into locals because the handlers called below may change focus, and focus
            // changes rewrite textBoxObj and comboBoxObj.
            TextBox tb = textBoxObj;
            ComboBox cb = comboBoxObj;

            if (tb != null || cb != null)
            {
                if (tb != null)
                {
                    MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);

                    if (textBoxObj.Name == textBox_ger_pruefintervall.Name ||
                        textBoxObj.Name == textBox_ger_pnenn.Name ||
                        textBoxObj.Name == textBox_ger_leit_laenge.Name ||
                        textBoxObj.Name == textBox_ger_leit_quersch.Name ||
                        textBoxObj.Name == textBox_ger_anz_leiter.Name ||
                        textBoxObj.Name == textBox_ger_u_ausg.Name ||
                        textBoxObj.Name == textBox_ger_testzeit.Name)
                    {
                        MainForm.egFrm.SetInputForm('N', 0, 0);
                    }
                    else if (textBoxObj.Name == textBox_ger_ident_nr.Name)
                    {
                        MainForm.egFrm.SetInputForm('n', 0, 0);
                    }
                    else
                    {
                        MainForm.egFrm.SetInputForm('A', 0, 0);
                    }
                }
                else if (cb != null)
                {
                    if (comboBoxObj.Name == comboBox_ger_abteilung.Name ||
                        comboBoxObj.Name == comboBox_ger_hersteller.Name ||
                        comboBoxObj.Name == comboBox_ger_bezeichnung.Name)
                    {
                        MainForm.egFrm.PutInputText(comboBoxObj.Text, 50, '\0');
                    }
                    else
                    {
                        MainForm.egFrm.PutInputText(comboBoxObj.Text, 500, '\0');
                    }

                    if (comboBoxObj.Name == comboBox_ident_nr.Name)
                    {
                        MainForm.egFrm.SetInputForm('n', 0, 0);
                    }
                    else
                    {
                        MainForm.egFrm.SetInputForm('A', 0, 0);
                    }
                }
                else
                {
                    MainForm.egFrm.SetInputForm('A', 0, 0);
                }

                // Only OK writes the result back. On any other result the field is left unchanged.
                if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                {
                    if (tb != null)
                    {
                    	tb.Text = MainForm.egFrm.GetInputText;
                        tb.SelectionStart = tb.SelectionStart + tb.Text.Length;    // Cursor wieder ganz nach recht, für vortführende 0
                    }
                    else if (cb != null)
                    {
                        // A new value typed into the device name, manufacturer or department combo
                        // is added to its list. It also sets db_neu_eingelesen on AutoForm and
                        // SetupForm so those forms notice the changed lists. Other combos only get
                        // the item added. The Contains checks keep duplicates out.
                        if ((cb.Name == comboBox_ger_bezeichnung.Name ||
                             cb.Name == comboBox_ger_hersteller.Name ||
                             cb.Name == comboBox_ger_abteilung.Name) &&
                            !cb.Items.Contains(MainForm.egFrm.GetInputText))
                        {
                            cb.Items.Add(MainForm.egFrm.GetInputText);
                            AutoForm.db_neu_eingelesen = true;
                            SetupForm.db_neu_eingelesen = true;
                        }
                        else if (!cb.Items.Contains(MainForm.egFrm.GetInputText))
                        {
                            cb.Items.Add(MainForm.egFrm.GetInputText);
                        }

                        // The text is set after the item is added, so it matches an entry in the
                        // list.
                        cb.Text = MainForm.egFrm.GetInputText;

                        // A typed ident number goes to SetIdentNr. For the customer and database
                        // combos their change handlers are called directly, so the dependent lists
                        // are reloaded for the typed value.
                        if (cb.Name == comboBox_ident_nr.Name)
                        {
                            SetIdentNr(MainForm.egFrm.GetInputText);
                        }
                        else if (cb.Name == comboBox_kunde.Name)
                            comboBox_Kunde_SelectedIndexChanged(this, e);
                        else if (cb.Name == comboBox_datenbank.Name)
                            comboBox_datenbank_SelectedIndexChanged(this, e);

                        // Clearing cb skips the refocus below. After a combo entry, focus stays
                        // where the called handlers put it; the customer and database handlers
                        // move it to comboBox_ident_nr.
                        cb = null;
                    }
                }

                if (tb != null)
                    tb.Focus();
                else if (cb != null)
                    cb.Focus();
            }
            else
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            gradientFilledButton_eingabe.Enabled = true;
        }

        /// <summary>
        /// What save does depends on the visible panel. On the device panel it closes the dialog
        /// with OK, either directly when both the ident and name fields are disabled, or only after
        /// SaveGerDaten returns OK. In both cases form_in_aktion is cleared. When the selection
        /// panel is hidden, the selection view is restored and its lists refilled. When the
        /// selection panel is already visible, nothing happens. Exceptions are swallowed, and the
        /// finally block re-enables the button.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            gradientFilledButton_save.Enabled = false;

            try
            {
                MainForm.WaitCursorOn();

                if (panel_new_ger.Visible == true)
                {
                    if (textBox_ger_ident_nr.Enabled == false && textBox_ger_bezeichnung.Enabled == false)    // für der Prüflingsauswahl bei der automatischen Prüfung
                    {
                        // Setting DialogResult on a form shown with ShowDialog closes it and
                        // returns this value to the caller.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        if (SaveGerDaten() == DialogResult.OK)
                        {
                            DialogResult = DialogResult.OK;
                        }
                    }

                    // Cleared even when SaveGerDaten did not return OK, so the next activation
                    // resets the panels and may reload.
                    form_in_aktion = false;
                }
                else if(panel_auswahl.Visible ==false)
                {
                    Text = Program.Texte.GetString("prl_ausw_frm_str");
                    panel_auswahl.Visible = true;

                    SetButtonBackEingabeInfo();
                    
                    // The customer handler is detached during the refill, so filling the customer
                    // combo does not clear the ident list or open the customer panel.
                    this.comboBox_kunde.SelectedIndexChanged -= new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);

                    MainForm.myTelveren700DB.DBSelectComboBox(comboBox_datenbank, comboBox_kunde, true);

                    this.comboBox_kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);

                    DataRow dr = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

                    this.comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                    // The ident list is refilled with its handler detached, so the new selection
                    // does not load a device and reopen the device panel.
                    long anz = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text,
                                                                            null, DateTime.MinValue, DateTime.MinValue,
                                                                            dr, "", MainForm.selekt_maske_pr_ablauf, true, false);

                    this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                    if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
                    {
                        textBox_anz_pruefl.Text = "0";
                    }
                    else
                    {
                        textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                    }

                    comboBox_ident_nr.Focus();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                gradientFilledButton_save.Enabled = true;
                MainForm.WaitCursorClr();
            }
        }
        
        /// <summary>
        /// Steps back one level. From the device panel it returns to the selection panel. From the
        /// customer panel it calls SetGrundstellungGerAuswahl. From the selection panel it closes
        /// the dialog with Abort. In all three cases MainForm.myRfid.SetRfidReturn is called at the
        /// end.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            if (panel_new_ger.Visible == true)
            {
                panel_auswahl.Visible = true;
                panel_new_ger.Visible = false;

                SetButtonBackEingabeInfo();
                Text = Program.Texte.GetString("prl_ausw_frm_str");

                try
                {
                    // Removes the current ident number from the list when it is listed but the
                    // database has no device record for it. The selection then moves to the first
                    // entry with the handler detached, so that change does not load a device.
                    if (MainForm.myTelveren700DB.DBFindZalsazoGeraete_ID(akt_ident_nr) == null && comboBox_ident_nr.Items.Contains(akt_ident_nr))
                    {
                        comboBox_ident_nr.Items.Remove(akt_ident_nr);

                        comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                        comboBox_ident_nr.SelectedIndex = 0;
                        comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
                    }
                }
                catch (Exception ex)
                {
                }

                comboBox_ident_nr.Focus();
            }
            else if (panel_new_kunde.Visible == true)
            {
                SetGrundstellungGerAuswahl();
                
                Text = Program.Texte.GetString("prl_ausw_frm_str");
            }
            else
            {
                form_in_aktion = false;
                DialogResult = DialogResult.Abort;
            }

            MainForm.myRfid.SetRfidReturn();
        }

        /// <summary>
        /// Loads a device only when the selection panel is visible and the ident combo itself has
        /// focus. Changes made while the database or customer combo has focus are ignored. The
        /// device is looked up by the ident text and the Kunden_Index of the current customer's
        /// row. It is then shown, stored in MainForm.myDaten, and the device panel is opened unless
        /// the customer panel is visible.
        /// </summary>
        private void comboBox_ident_nr_SelectedIndexChanged(object sender, EventArgs e)
        {
            GeraeteDat gdat = new GeraeteDat();
            DataRow dr = null;

            // Reads the current device data before the lookup, so its two sicht_pr fields can be
            // copied into the newly loaded record.
            GeraeteDat bwgdat = (GeraeteDat)MainForm.myDaten.GetGeraeteDat();

            try
            {
                // Repaints the combo and handles pending messages, so the new selection is visible
                // before the database lookup.
                comboBox_ident_nr.Refresh();
                Application.DoEvents();

                MainForm.WaitCursorOn();

                if (panel_auswahl.Visible == true && comboBox_datenbank.Focused == false && comboBox_kunde.Focused == false && comboBox_ident_nr.Focused == true)
                {
                    MainForm.myRfid.SetRfidReturn();

                    dr = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

                    if (MainForm.myTelveren700DB.DBGetZalsazoGeraete(IniConfig.DatenbankName, ref gdat, comboBox_ident_nr.Text, Convert.ToInt32((dr["Kunden_Index"]))) == true)
                    {
                        try
                        {
                            // Carries the sicht_pr_pruef and sicht_pr_status values over from the
                            // previous device data, so switching devices does not reset them.
                            gdat.sicht_pr_pruef = bwgdat.sicht_pr_pruef;
                            gdat.sicht_pr_status = bwgdat.sicht_pr_status;
                            
                            SetGerDatenForm(gdat, false);

                            MainForm.myDaten.SetGeraeteDat(gdat);

                            if (panel_new_kunde.Visible == false)
                                OpenNewGeraetPanal(false, false);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Opens the database named in the combo. On success it sets db_neu_eingelesen for this
        /// form, AutoForm and SetupForm so each one rebuilds its lists. It then refills the
        /// customer combo, passing IniConfig.DatenbankKundenName. If the customer fill returns
        /// false, the department and ident lists are emptied, the count is blanked to an empty
        /// string and message msg_str_20 is shown. Focus always returns to comboBox_ident_nr.
        /// </summary>
        private void comboBox_datenbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                MainForm.WaitCursorOn();

                if (MainForm.myTelveren700DB.DBZalsazoOpen(comboBox_datenbank.Text, true) == true)
                {
                    db_neu_eingelesen = true;
                    AutoForm.db_neu_eingelesen = true;
                    SetupForm.db_neu_eingelesen = true;

                    if (MainForm.myTelveren700DB.DBSetComboBoxKunde(ref comboBox_kunde, IniConfig.DatenbankKundenName) == false)
                    {
                        comboBox_abteilung.Items.Clear();
                        comboBox_ident_nr.Items.Clear();
                        textBox_anz_pruefl.Text = "";

                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_20"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Handles a customer choice by how many customers share the chosen name. With 0 it returns
        /// early; the finally block still restores focus and the cursor. With 1 it stores the
        /// address in MainForm.myDaten, writes the name and index to IniConfig, and refills the
        /// departments. With more than 1, for example two customers of the same name giving
        /// KundeAnz 2, it fills the customer text boxes from the first match and opens the customer
        /// selection panel.
        /// </summary>
        private void comboBox_Kunde_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DataRow dr = null;
            KundenDat bkddat = new KundenDat();
            int KundeAnz = 0;

            try
            {
                Application.DoEvents();
                MainForm.WaitCursorOn();

                // The ident list and count are cleared first, so the early return for an unknown
                // name leaves no devices of the previous customer visible.
                comboBox_ident_nr.Items.Clear();
                textBox_anz_pruefl.Text = "0";

                KundeAnz = MainForm.myTelveren700DB.DBGetKundenCountByName(comboBox_kunde.Text);

                if (KundeAnz == 0)
                    return;

                if (KundeAnz == 1)
                {
                    // Tells the database object how many customers share this name and starts its
                    // row counter at 1.
                    MainForm.myTelveren700DB.DBMaxKundenAnz = KundeAnz;
                    MainForm.myTelveren700DB.DBCountKundenRow = 1;

                    dr = (MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text));

                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref bkddat, Convert.ToString(dr["Kunden_Name"]),
                                                                                Convert.ToString(dr["Kunden_Strasse"]), Convert.ToString(dr["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(bkddat);
                    }

                    dr = (MainForm.myTelveren700DB.DBGetKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text));
                    IniConfig.DatenbankKundenName = Convert.ToString(dr["Kunden_Name"]);
                    IniConfig.DatenbankKundenIndex = Convert.ToInt64(dr["Kunden_Index"]);

                    // Flags AutoForm and SetupForm that the customer changed, so they reload their
                    // data.
                    AutoForm.change_db_daten = true;
                    SetupForm.change_db_daten = true;

                    // The department handler is detached during the refill, so it does not rebuild
                    // the ident list a second time before the refill below.
                    this.comboBox_abteilung.SelectedIndexChanged -= new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                    MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, dr, 0, true, false);
                    this.comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);
                }
                else
                {
                    MainForm.myTelveren700DB.DBMaxKundenAnz = KundeAnz;
                    MainForm.myTelveren700DB.DBCountKundenRow = 1;

                    IniConfig.DatenbankKundenIndex = bkddat.kunden_index;

                    dr = (MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text));

                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref bkddat, Convert.ToString(dr["Kunden_Name"]),
                                                                                Convert.ToString(dr["Kunden_Strasse"]), Convert.ToString(dr["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(bkddat);

                        textBox_kunde_name.Text = bkddat.name;
                        textBox_kunde_adresse.Text = bkddat.strasse;
                        textBox_kunde_plz.Text = bkddat.plz;
                        textBox_kunde_wohnort.Text = bkddat.wohnort;
                        textBox_kunde_rufnummer.Text = bkddat.ruf_nummer;
                        textBox_kunden_fax.Text = bkddat.kunden_fax;
                        textBox_kunden_email.Text = bkddat.kunden_email;
                        textBox_anspr_partner.Text = bkddat.anspr_partner;
                        textBox_abteilung.Text = bkddat.abteilung;
                        textBox_anspr_rufnummer.Text = bkddat.anspr_rufnummer;
                        textBox_anspr_email.Text = bkddat.anspr_email;
                        textBox_kunde_bemerkung.Text = bkddat.bemerkung;

                        dr = (MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text));
                        IniConfig.DatenbankKundenName = Convert.ToString(dr["Kunden_Name"]);
                        IniConfig.DatenbankKundenIndex = Convert.ToInt64(dr["Kunden_Index"]);

                        AutoForm.change_db_daten = true;
                        SetupForm.change_db_daten = true;

                        OpenKundenAuswahlPanal();
                    }
                }

                this.comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                // Looks up the row again with the customer index now stored in IniConfig, so the
                // device list is built for the customer just chosen.
                dr = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

                // When the new customer has no devices, the user is asked (msg_str_58) whether to
                // enter one. The default is No. Yes opens the new-device entry through
                // button_new_ger_Click.
                if (MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, null,
                                                                    DateTime.MinValue, DateTime.MinValue, dr, "",
                                                                    MainForm.selekt_maske_pr_ablauf, true, false) == 0)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_58"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        button_new_ger_Click(this, System.EventArgs.Empty);
                    }
                }

                // Unlike the other refills, the count is taken straight from the item count,
                // without checking for the no-data text.
                textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();

                this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                save_abteilung = IniConfig.DatenbankAbteilung;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Rebuilds the ident list for the chosen department, with the ident handler detached so
        /// the rebuilt list does not load a device. The count shows 0 when the combo shows the
        /// no-data text; otherwise it shows the item count.
        /// </summary>
        private void comboBox_abteilung_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow dr = null;
            long anz = 0;

            try
            {
                Application.DoEvents();

                MainForm.WaitCursorOn();

                dr = MainForm.myTelveren700DB.DBGetKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text);

                this.comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                anz = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, null,
                                            DateTime.MinValue, DateTime.MinValue, dr, "", MainForm.selekt_maske_pr_ablauf, true, false);

                this.comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);

                if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
                {
                    textBox_anz_pruefl.Text = "0";
                }
                else
                {
                    textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Starts a new device entry. It calls GrundstellungGerDatenForm with an empty string and
        /// then opens the device panel with true as its first argument. The wait cursor is shown
        /// around both calls. The customer handler also reaches this method when the user agrees to
        /// enter a device.
        /// </summary>
        private void button_new_ger_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            
            GrundstellungGerDatenForm("", true);
            OpenNewGeraetPanal(true, false);
            
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Returns from the customer panel to the selection panel. It registers the form with the
        /// scanner and RFID reader again, because switching panels does not raise Activated.
        /// </summary>
        private void SetGrundstellungGerAuswahl()
        {
            panel_auswahl.Visible = true;
            panel_new_kunde.Visible = false;

            SetButtonBackEingabeInfo();

            MainForm.myScanerPort.myPrueflingsAuswahlForm = this;
            MainForm.myRfid.myPrueflingsAuswahlForm = this;
        }

        /// <summary>
        /// Shows only the back and info buttons and hides and disables all other buttons. Back sits
        /// at x 0 with width 320, info at x 480 with width 160, both 72 high, so the band from 320
        /// to 480 stays empty. Each button is refreshed after it moves so it repaints at its new
        /// position.
        /// </summary>
        private void SetButtonBackInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 320, 72);
            gradientFilledButton_back.Refresh();

            gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
            gradientFilledButton_info.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;

            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            gradientFilledButton_save.Enabled = false;
            gradientFilledButton_save.Visible = false;

            gradientFilledButton_eingabe.Enabled = false;
            gradientFilledButton_eingabe.Visible = false;

            gradientFilledButton_left.Enabled = false;
            gradientFilledButton_left.Visible = false;

            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;

            gradientFilledButton_right.Enabled = false;
            gradientFilledButton_right.Visible = false;
            
            // Handles pending messages so the changed button layout is painted at once.
            Application.DoEvents();
        }
    }
}
