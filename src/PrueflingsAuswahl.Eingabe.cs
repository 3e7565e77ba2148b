/*
 * Device-entry logic for the test-item selection form: SaveGerDaten copies the device fields into
 * the current GeraeteDat record, stores it in MainForm.myDaten, writes it through
 * MainForm.myTelveren700DB and, if the user agrees, hands it to myRfid. The customer arrow buttons
 * step a shared row counter on the database object and refill the customer fields. Change handlers
 * keep MainForm.eingabe_zusatzdat and the next-check date in step with the text boxes. The key
 * handlers share the static buffer key_eing_str: the form-level KeyPress handler fills it, and the
 * per-control handlers trim it, commit it on Enter and clear it. A timer widens the sequence combo
 * box once its list has opened.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using Microsoft.Win32;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;
using Ionic.Zip;
using Microsoft.WindowsCE.Forms;

namespace NorvoRio
{
    public partial class PrueflingsAuswahl : Form
    {
        /// <summary>
        /// Win32 combo box message that asks whether the list is open; a nonzero result means it is
        /// dropped down.
        /// </summary>
        private const int CB_GETDROPPEDSTATE = 0x0157;
        /// <summary>
        /// Win32 combo box message that opens the list when wParam is 1 and closes it when wParam
        /// is 0.
        /// </summary>
        private const int CB_SHOWDROPDOWN = 0x014F;
        /// <summary>
        /// Set after a successful database save. AutoForm.change_db_daten and
        /// SetupForm.change_db_daten are set at the same moment.
        /// </summary>
        public static bool change_db_daten;


        /// <summary>
        /// Saves only when the ident text is non-empty and its first character is a letter or
        /// digit. For example, "A12" is saved and " A12" is rejected. Returns DialogResult.OK only
        /// on the save path. Otherwise it shows msg_str_18 and returns the default value. Focus
        /// goes back to the ident box in both cases.
        /// </summary>
        private DialogResult SaveGerDaten()
        {
            // new DialogResult() is the zero value, DialogResult.None, and stays so unless the
            // save path finishes.
            DialogResult DialogRet = new DialogResult();
            SysGwDat sysInhalt = new SysGwDat();
            GeraeteDat geraete = new GeraeteDat();

            // The record starts from the stored values, so any field not assigned below (for
            // example sicht_pr_status) keeps its current value.
            sysInhalt = MainForm.myDaten.GetSysGwDat();
            geraete = MainForm.myDaten.GetGeraeteDat();

            // 20.04.2012 überprüfen, dass kein führendes Leerzeichen vorhanden ist
            if (textBox_ger_ident_nr.Text != "" && Char.IsLetterOrDigit(textBox_ger_ident_nr.Text, 0))
            {
            MainForm.WaitCursorOn();

            geraete.ident_nr = textBox_ger_ident_nr.Text;
            geraete.bezeichnung = comboBox_ger_bezeichnung.Text;
            geraete.hersteller = comboBox_ger_hersteller.Text;
            geraete.serien_nr = textBox_ger_serien_nr.Text;
            geraete.abteilung = comboBox_ger_abteilung.Text;
            geraete.bemerkung = textBox_ger_bemerkung.Text;

            // An empty interval is saved as 0. The same value is kept in save_pruefintervall.
            if (textBox_ger_pruefintervall.Text != "")
                geraete.pruefintervall = Convert.ToUInt32(textBox_ger_pruefintervall.Text);
            else
                geraete.pruefintervall = 0;

            save_pruefintervall = geraete.pruefintervall;
            
            // This value does not last: p_nenn is overwritten further down with
            // MainForm.eingabe_zusatzdat.p_nenn, which the p_nenn TextChanged handler and the
            // additional-test dialog keep up to date.
            if (textBox_ger_pnenn.Text != "")
                geraete.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
            else
                geraete.p_nenn = 0;
            // An empty conductor length, count or cross-section is saved as 0.
            geraete.leit_laenge = textBox_ger_leit_laenge.Text != "" ? Convert.ToSingle(textBox_ger_leit_laenge.Text) : 0;
            geraete.anz_leiter = textBox_ger_anz_leiter.Text != "" ? Convert.ToSingle(textBox_ger_anz_leiter.Text) : 0;
            geraete.leit_quersch = textBox_ger_leit_quersch.Text != "" ? Convert.ToSingle(textBox_ger_leit_quersch.Text) : 0;

            if (textBox_ger_u_ausg.Text != "")
                geraete.u_ausg = Convert.ToSingle(textBox_ger_u_ausg.Text);
            else
                geraete.u_ausg = 0;

            // u_dc_ac is 1 when the DC radio button is checked and 0 otherwise.
            if (this.radioButton_ger_u_dc.Checked == true)
                geraete.u_dc_ac = 1;
            else
                geraete.u_dc_ac = 0;

            // An empty test time falls back to the system default gw_test_zeit from the SysGwDat
            // record.
            if (textBox_ger_testzeit.Text!="")
                geraete.testzeit = Convert.ToUInt16(textBox_ger_testzeit.Text);
            else
                geraete.testzeit = sysInhalt.gw_test_zeit;

            geraete.pr_datum = dateTimePicker_ger.Value;
            // An empty next-check box leaves next_pruefung at the value already in the record.
            if(textBox_ger_next_pruefung.Text!="")
                geraete.next_pruefung = Convert.ToDateTime(textBox_ger_next_pruefung.Text);
            geraete.pr_ablauf_name = comboBox_ger_pr_ablauf.Text;
            // The index and the stored sequence are both looked up by the selected sequence name.
            geraete.pr_ablauf_index = (UInt32)MainForm.myTelveren700DB.DBGetPruefAblaufIndex(comboBox_ger_pr_ablauf.Text);
            geraete.pr_ablauf = MainForm.myTelveren700DB.DBGetPruefAblauf(comboBox_ger_pr_ablauf.Text);


            geraete.p_nenn=MainForm.eingabe_zusatzdat.p_nenn;
            geraete.pr_optionen=MainForm.eingabe_zusatzdat.zusatz_pruef;


            // Visual-inspection ids are copied only when the record's status is nonzero. The array
            // from sichtprFrm is reduced to its ident_nr values, one UInt32 per entry.
            if (geraete.sicht_pr_status != 0)
            {
                Int32 i;
                Sichtpruefung[] sicht_temp = new Sichtpruefung[MainForm.sichtprFrm.GetSichtPrüfungsArray().Length];
                sicht_temp = MainForm.sichtprFrm.GetSichtPrüfungsArray();

                UInt32[] uint32_temp = new UInt32[sicht_temp.Length];
                for (i = 0; i < sicht_temp.Length; i++)
                {
                    uint32_temp[i] = (UInt32)sicht_temp[i].ident_nr;
                }
                geraete.sicht_pr_pruef = uint32_temp;
            }
            
            
            // The in-memory record is updated before the database call, so it holds the entered
            // values even if DBAddNewGeraetDB returns false. geraete is passed by ref, so whatever
            // the database call leaves in it is what may later go to myRfid.
            MainForm.myDaten.SetGeraeteDat(geraete);

            if (MainForm.myTelveren700DB.DBAddNewGeraetDB(comboBox_ident_nr, comboBox_datenbank.Text, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text, ref geraete))
            {
                DataRow row_k = null;
                row_k = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                // The handler is detached while the department list is refilled, so that refilling
                // does not run comboBox_abteilung_SelectedIndexChanged. It is attached again right
                // after.
                comboBox_abteilung.SelectedIndexChanged -= comboBox_abteilung_SelectedIndexChanged;
                MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref this.comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, row_k, 0, true, false);
                comboBox_abteilung.SelectedIndexChanged += comboBox_abteilung_SelectedIndexChanged;
                
                // The chosen name, manufacturer and sequence are remembered in IniConfig, and the
                // department in save_abteilung, but only after a successful database write.
                IniConfig.DatenbankBezeichnung = comboBox_ger_bezeichnung.Text;
                IniConfig.DatenbankHersteller = comboBox_ger_hersteller.Text;
                IniConfig.DatenbankPruefablauf = comboBox_ger_pr_ablauf.Text;
                save_abteilung = comboBox_ger_abteilung.Text;

                // These three flags tell this form, AutoForm and SetupForm that the database
                // contents have changed.
                change_db_daten = true;

                AutoForm.change_db_daten = true;
                SetupForm.change_db_daten = true;

            }

            // Only when the Com8 flag is set, the user is asked, with No as the default, whether
            // to write the record to the RFID tag. On Yes the record goes to myRfid with code 13,
            // and the code waits in WaitReadWriteChange for that same code.
            if (MainForm.myDeviceNotifications.Com8 == true)
            {
                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_62"), Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    MainForm.myRfid.SetGeraeteDat(geraete);
                    MainForm.myRfid.SetReadWriteKennung(13, false);
                    MainForm.myRfid.WaitReadWriteChange(13);
                }

            }

            // OK is reached even when DBAddNewGeraetDB returned false, because only the ident
            // check decides the result.
            DialogRet = DialogResult.OK;
            MainForm.WaitCursorClr();
            }
            else
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_18"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            textBox_ger_ident_nr.Focus();
            return DialogRet;
        }

        /// <summary>
        /// Acts only while the new-customer panel is visible. It clears the ident list, reloads the
        /// departments of the customer named in comboBox_kunde, and resets the device selection.
        /// Unlike SaveGerDaten, it leaves the department selection handler attached during the
        /// refill.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            if (panel_new_kunde.Visible == true)
            {
                MainForm.WaitCursorOn();
                comboBox_ident_nr.Items.Clear();
                DataRow row_k = null;
                row_k = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref this.comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, row_k, 0, true, false);
                SetGrundstellungGerAuswahl();
                MainForm.WaitCursorClr();
            }
        }

        /// <summary>
        /// Steps forward through the customers. The shared counter DBCountKundenRow is raised first
        /// and capped below DBMaxKundenAnz; at the cap the click does nothing. The next row is read
        /// by name and index, and the full customer is then looked up by its name, street and
        /// postcode. If found, it becomes the current customer and fills the fields. If not, all
        /// fields are cleared.
        /// </summary>
        private void button_rihgt_Click(object sender, EventArgs e)
        {

            if (panel_new_kunde.Visible == true)
            {
                DataRow row = null;
                KundenDat kunde = new KundenDat();
                if (MainForm.myTelveren700DB.DBCountKundenRow < MainForm.myTelveren700DB.DBMaxKundenAnz)
                {
                    MainForm.myTelveren700DB.DBCountKundenRow++;
                    row = MainForm.myTelveren700DB.DBGetNextKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text, IniConfig.DatenbankKundenIndex);
                    // The lookup uses three columns of the row, so two customers only match if
                    // name, street and postcode all agree.
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref kunde, Convert.ToString(row["Kunden_Name"]), Convert.ToString(row["Kunden_Strasse"]), Convert.ToString(row["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(kunde);
                        IniConfig.DatenbankKundenIndex = kunde.kunden_index;
                        textBox_kunde_name.Text = kunde.name;
                        textBox_kunde_adresse.Text = kunde.strasse;
                        textBox_kunde_plz.Text = kunde.plz;
                        textBox_kunde_wohnort.Text = kunde.wohnort;
                        textBox_kunde_rufnummer.Text = kunde.ruf_nummer;
                        textBox_kunden_fax.Text = kunde.kunden_fax;
                        textBox_kunden_email.Text = kunde.kunden_email;
                        textBox_anspr_partner.Text = kunde.anspr_partner;
                        textBox_abteilung.Text = kunde.abteilung;
                        textBox_anspr_rufnummer.Text = kunde.anspr_rufnummer;
                        textBox_anspr_email.Text = kunde.anspr_email;
                        textBox_kunde_bemerkung.Text = kunde.bemerkung;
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
        /// Mirror of the forward button: the counter is lowered first and never goes below 0, then
        /// the previous row is read and shown or the fields are cleared.
        /// </summary>
        private void button_left_Click(object sender, EventArgs e)
        {
            if (panel_new_kunde.Visible == true)
            {
                DataRow row = null;
                KundenDat kunde = new KundenDat();

                if (MainForm.myTelveren700DB.DBCountKundenRow > 0)
                {
                    MainForm.myTelveren700DB.DBCountKundenRow--;
                    row = MainForm.myTelveren700DB.DBGetBackKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text, IniConfig.DatenbankKundenIndex);
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref kunde, Convert.ToString(row["Kunden_Name"]), Convert.ToString(row["Kunden_Strasse"]), Convert.ToString(row["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(kunde);
                        IniConfig.DatenbankKundenIndex = kunde.kunden_index;
                        textBox_kunde_name.Text = kunde.name;
                        textBox_kunde_adresse.Text = kunde.strasse;
                        textBox_kunde_plz.Text = kunde.plz;
                        textBox_kunde_wohnort.Text = kunde.wohnort;
                        textBox_kunde_rufnummer.Text = kunde.ruf_nummer;
                        textBox_kunden_fax.Text = kunde.kunden_fax;
                        textBox_kunden_email.Text = kunde.kunden_email;
                        textBox_anspr_partner.Text = kunde.anspr_partner;
                        textBox_abteilung.Text = kunde.abteilung;
                        textBox_anspr_rufnummer.Text = kunde.anspr_rufnummer;
                        textBox_anspr_email.Text = kunde.anspr_email;
                        textBox_kunde_bemerkung.Text = kunde.bemerkung;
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
        /// Opens SetupForm with the entered additional-test data and setup_parameter 6, reusing one
        /// SetupForm instance across calls. The current GwDat and ZusatzDat are saved before the
        /// dialog and always restored after it, so the dialog never changes the global records.
        /// Only on OK does its result go into eingabe_zusatzdat and the p_nenn box.
        /// </summary>
        private void gradientFilledButton_zusatz_pruefung_Click(object sender, EventArgs e)
        {
            MainForm.save_gwdat = MainForm.myDaten.GetGwDat();
            MainForm.save_zusatzdat = MainForm.myDaten.GetZusatzDat();
            MainForm.myDaten.SetZusatzDat(MainForm.eingabe_zusatzdat);
            MainForm.setup_parameter = 6;
            if(MainForm.setupFrm==null)
            {
                MainForm.setupFrm = new SetupForm();
            }
            MainForm.setupFrm.ShowDialog();
            if (MainForm.setupFrm.DialogResult == DialogResult.OK)
            {
                ZusatzDat zusatz;
                zusatz = MainForm.myDaten.GetZusatzDat();
                // A value of 0 is shown as an empty box, matching SaveGerDaten, which saves an
                // empty box as 0.
                if (zusatz.p_nenn == 0)
                    textBox_ger_pnenn.Text = "";
                else
                    textBox_ger_pnenn.Text = zusatz.p_nenn.ToString();
                MainForm.eingabe_zusatzdat = MainForm.myDaten.GetZusatzDat();
            }
            MainForm.myDaten.SetGwDat(MainForm.save_gwdat);
            MainForm.myDaten.SetZusatzDat(MainForm.save_zusatzdat);
        }
        
        /// <summary>
        /// Keeps eingabe_zusatzdat.p_nenn in step with each keystroke, and an empty box gives 0.
        /// </summary>
        private void textBox_ger_pnenn_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if(textBox_ger_pnenn.Text!="")
                    MainForm.eingabe_zusatzdat.p_nenn = Convert.ToSingle(textBox_ger_pnenn.Text);
                else
                    MainForm.eingabe_zusatzdat.p_nenn = 0;
            }
            catch
            {
                // Incomplete numeric input keeps the previous value.
            }
        }

        /// <summary>
        /// The next-check date is the picker date plus the interval in months. For example, 15.01.
        /// plus 24 gives the same day two years later. AddMonths clamps the day, so 31.01. plus 1
        /// gives the last day of February. An empty interval gives the picker date. Text that is
        /// not a number, or that lies outside the Int16 range, throws and shows msg_str_50.
        /// </summary>
        private void textBox_ger_pruefintervall_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox_ger_pruefintervall.Text != "")
                {
                    textBox_ger_next_pruefung.Text = dateTimePicker_ger.Value.AddMonths((Int16)(Convert.ToInt16(textBox_ger_pruefintervall.Text))).ToShortDateString();
                }
                else
                {
                    textBox_ger_next_pruefung.Text = dateTimePicker_ger.Value.ToShortDateString();
                }
            }
            catch
            {
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

        }


        /// <summary>
        /// Any character that MainForm.IsDecimalEingabe rejects is swallowed by marking the key as
        /// handled.
        /// </summary>
        private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(MainForm.IsDecimalEingabe(e.KeyChar)))
                e.Handled = true;
        }

        /// <summary>
        /// Validates any TextBox sender as a float and shows msg_str_50 on failure. The text itself
        /// is kept, and the parsed value is discarded. The sender is also stored in the field
        /// textBoxObj.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                textBoxObj = (TextBox)sender;
                if (textBoxObj != null)
                {
                    if (textBoxObj.Text != "")
                    {
                        try
                        {
                            float tmp = Convert.ToSingle(textBoxObj.Text);
                        }
                        catch
                        {
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                }

            }

        }
        #region comboBox

        /// <summary>
        /// The timer runs only while the sequence combo box has focus, and its ticks poll whether
        /// the list has opened.
        /// </summary>
        private void comboBox_ger_pr_ablauf_GotFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = true;
        }

        private void comboBox_ger_pr_ablauf_LostFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = false;
            // Losing focus stops polling and puts the box back at its normal place beside its
            // label, below the department label, with the standard text box size.
            comboBox_ger_pr_ablauf.Bounds = new System.Drawing.Rectangle(label_ger_pr_ablauf.Width + 5, label_ger_abteilung.Location.Y + label_ger_abteilung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);
        }
        // get the current state of the combobox
        bool ComboBoxDroppDown(ComboBox comboBox)
        {
            // SendMessage runs synchronously, so msg.Result holds the combo box's answer when it
            // returns.
            Microsoft.WindowsCE.Forms.Message msg = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle,
                CB_GETDROPPEDSTATE, IntPtr.Zero, IntPtr.Zero);
            MessageWindow.SendMessage(ref msg);
            return (msg.Result != IntPtr.Zero) ? true : false;
        }

        // control the state of the combobox ( PrueflingsAuswahl )
        private void timercombobox_Tick(object sender, EventArgs e)
        {
            // When the list is found open, the box is widened and the timer stops, so this happens
            // once per focus.
            if (ComboBoxDroppDown(comboBox_ger_pr_ablauf) == true)
            {
                ComboBoxGross(comboBox_ger_pr_ablauf);
                timer_combobox.Enabled = false;
            }
        }

        // show a big combobx ( PrueflingsAuswahl )
        private void ComboBoxGross(ComboBox comboBox)
        {
            // Moves and widens comboBox_ger_pr_ablauf to x 50 and 540 pixels, whichever box is
            // passed, and brings it to the front. It then sends CB_SHOWDROPDOWN with wParam 1 to
            // the passed box so its list is shown open.
            comboBox_ger_pr_ablauf.Left = 50;
            comboBox_ger_pr_ablauf.Width = 540;
            comboBox_ger_pr_ablauf.BringToFront();
            Microsoft.WindowsCE.Forms.Message msg = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, CB_SHOWDROPDOWN, new IntPtr(1), IntPtr.Zero);
            MessageWindow.SendMessage(ref msg);
        }

        private void comboBox_ger_hersteller_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the selection into the matching text box. The bezeichnung and abteilung
            // handlers below do the same.
            textBox_ger_hersteller.Text=comboBox_ger_hersteller.Text;
        }

        private void comboBox_ger_bezeichnung_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox_ger_bezeichnung.Text=comboBox_ger_bezeichnung.Text;
        }

        private void comboBox_ger_abteilung_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox_ger_abteilung.Text=comboBox_ger_abteilung.Text;
        }
        #endregion
        
        #region KeyPressEvents
        /// <summary>
        /// Shared by every key handler here. The form-level KeyPress adds printable ASCII
        /// characters, codes 32 to 126. The per-control handlers trim the buffer and clear it after
        /// Enter.
        /// </summary>
        private static string key_eing_str = "";
        /// <summary>
        /// Set when Enter confirms an ident number while the selection panel is visible.
        /// </summary>
        public static string akt_ident_nr;

        /// <summary>
        /// Typing "A", "1" and Enter leaves "A1" in the buffer. Enter or newline only trims spaces
        /// and does not clear it. The control handlers test the buffer length on the first key, so
        /// they rely on this handler having already appended that key.
        /// </summary>
        private void PrueflingsAuswahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\n')
            {
                if (e.KeyChar >= 32 && e.KeyChar < 127)
                    key_eing_str += e.KeyChar.ToString();
            }
            else
                key_eing_str = key_eing_str.Trim();
        }

        // Under Mono a key typed into an editable combo box is previewed twice: for the box and
        // again for its edit field. The key buffer takes it once, as on the device. A list box
        // selects an item by the typed character before its KeyPress handlers run, so the ident
        // box's selection handler comes off here, as comboBox_ident_nr_KeyPress does on the device.
        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            // 0x102 is WM_CHAR. Control.FromHandle returns null for windows that are not wrapped
            // as a Control, and such messages still go to the base preview. Messages for a child
            // of a combo box return false without a base preview.
            Control ziel = Control.FromHandle(m.HWnd);
            if ((m.Msg == 0x102) && (ziel == comboBox_ident_nr) && (comboBox_ident_nr.DropDownStyle == ComboBoxStyle.DropDownList))
                comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
            return (ziel == null || !(ziel.Parent is ComboBox)) && base.ProcessKeyPreview(ref m);
        }

        private void comboBox_ident_nr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Trim removes these characters only at both ends. For example, "#A1#" becomes "A1",
            // while "A#1" is left unchanged.
            key_eing_str = key_eing_str.Trim("<>?:*;,!#~&|@".ToCharArray());

            // The selection handler is detached on every key and attached again only when Enter
            // commits. Removing a delegate that is not attached does nothing.
            comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);

            // The first printable key in list mode switches the box to editable mode. The shown
            // ident is remembered so it can be restored outside the selection panel.
            if (comboBox_ident_nr.DropDownStyle == ComboBoxStyle.DropDownList && e.KeyChar != '\n' && key_eing_str.Length > 0)
            {
                ident_nr_save = comboBox_ident_nr.Text;

                comboBox_ident_nr.DropDownStyle = ComboBoxStyle.DropDown;
                // Under Mono the key that switched the style would also be typed into the new edit
                // field; on the device it is not.
                e.Handled = true;

                if (panel_auswahl.Visible == true)
                {
                    comboBox_ident_nr.Text = key_eing_str;
                    // The caret is placed after the first typed character, so the following keys
                    // append to it.
                    comboBox_ident_nr.SelectionStart = 1;
                }
                else
                {
                    comboBox_ident_nr.Text = ident_nr_save;
                }
            }
            else if (e.KeyChar == '\r')
            {
                if (panel_auswahl.Visible == true)
                {
                    key_eing_str = comboBox_ident_nr.Text;
                }
                comboBox_ident_nr.DropDownStyle = ComboBoxStyle.DropDownList;
                if (panel_auswahl.Visible == false)
                {
                    comboBox_ident_nr.Text = ident_nr_save;
                }
            }
            // Commits a non-empty entry. A new ident is added to the list, then selected and
            // stored in akt_ident_nr. The handler is attached again before SetIdentNr loads that
            // ident. Outside the panel only the handler is attached again.
            if (e.KeyChar == '\r' && key_eing_str != "")
            {
                if (panel_auswahl.Visible == true && key_eing_str != "")
                {

                    if (!comboBox_ident_nr.Items.Contains(key_eing_str))
                    {
                        comboBox_ident_nr.Items.Add(key_eing_str);
                    }

                    comboBox_ident_nr.Text = key_eing_str;
                    akt_ident_nr = key_eing_str;
                    comboBox_ident_nr.SelectedIndexChanged += new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                    SetIdentNr(key_eing_str);
                }
                else
                {
                    comboBox_ident_nr.SelectedIndexChanged += new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                }

                // Cleared so the next entry starts from an empty buffer.
                key_eing_str = "";
            }
        }

        /// <summary>
        /// Used by other editable combo boxes. A buffer length of 1 means this is the first key
        /// since the last Enter, so the old text is cleared. On Enter a value not yet listed is
        /// added, and AutoForm and SetupForm are told that the database was read in again.
        /// </summary>
        private void comboBoxDropDownKeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            key_eing_str = key_eing_str.Trim("<>?:*;,!#~&|@".ToCharArray());

            if (e.KeyChar != '\r' && e.KeyChar != '\n' && key_eing_str.Length == 1)
            {
                comboBox.Text = "";
            }
            if (e.KeyChar == '\r' && key_eing_str != "")
            {
                if (!comboBox.Items.Contains(key_eing_str))
                {
                    comboBox.Items.Add(key_eing_str);
                    AutoForm.db_neu_eingelesen = true;
                    SetupForm.db_neu_eingelesen = true;
                }
                comboBox.Text = key_eing_str;
                key_eing_str = "";
            }
        }

        private void comboBoxKeyDown(object sender, KeyEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            // Arrow keys detach the ident selection handler from whichever box has focus. Only a
            // box in list mode switches to editable mode and moves its selection by one, staying
            // within index 0 to Count-1. A box already in editable mode does not move here.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                if (comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Left) && comboBox.SelectedIndex > 0)
                    {
                        comboBox.SelectedIndex--;
                    }
                    else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Right) && comboBox.SelectedIndex < (comboBox.Items.Count - 1))
                    {
                        comboBox.SelectedIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Only the ident text box strips the special characters from the buffer ends. In every
        /// text box the first key since the last Enter clears the old text, and Enter resets the
        /// buffer.
        /// </summary>
        private void textBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            String special;
            TextBox eingabe = (TextBox)sender;

            if (eingabe.Name == textBox_ger_ident_nr.Name)
                special = "<>?:*;,!#~&|@";
            else
                special = "";

            key_eing_str = key_eing_str.Trim(special.ToCharArray());

            if (e.KeyChar != '\r' && e.KeyChar != '\n' && key_eing_str.Length == 1)
            {
                eingabe.Text = "";
            }

            if (e.KeyChar == '\r')
                key_eing_str = "";
        }
        #endregion

        private void timer_fokus_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer disables itself before moving focus to the ident combo box.
            timer_fokus_ident_nr.Enabled = false;
            comboBox_ident_nr.Focus();
        }

        /// <summary>
        /// Bereinigen aller verwendeten Ressourcen.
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
