/*
 * Fills and switches the panels of AutoForm: the fields of a GeraeteDat record, the search through
 * FindIdentNr, the two-step choice of a test procedure, and the touch button bar along the top.
 * Test-procedure data is read through MainForm.myTelveren700DB and, when read, stored in
 * MainForm.myDaten. FindIdentNr is called from the search field, the show-all check box and the
 * next-test date picker, and a single hit is loaded at once through the ident selection handler.
 * The procedure filter selekt_maske_pr_ablauf is built in two clicks: the first button assigns one
 * bit and the sk button ORs in a second. A timer polls until comboBox_ger_pr_ablauf drops down and
 * then widens it, and typed characters are collected in key_eing_str.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows_Touchscreen_Library;
using System.Data;
using Microsoft.WindowsCE.Forms;


namespace NorvoRio
{
    public partial class AutoForm : Form
    {


        /// <summary>
        /// Copies a GeraeteDat record into the panel's controls, then loads its test procedure in
        /// one of two ways chosen by mode. True fills comboBox_ger_pr_ablauf from the database.
        /// False shows the procedure name as text and reads its data into the record and into a
        /// GwDat. Both paths then copy p_nenn and pr_optionen into MainForm.eingabe_zusatzdat and
        /// finish with SetGerDatenFelder(mode).
        /// </summary>
        private void SetGerDatenForm(GeraeteDat mygeraeteDat, bool mode)
        {
            // An exception in any assignment silently leaves the fields after it unfilled. The
            // procedure lookup after the catch still runs.
            try
            {
                this.textBox_ger_ident_nr.Text = mygeraeteDat.ident_nr;
                this.textBox_ger_bezeichnung.Text = mygeraeteDat.bezeichnung;
                this.textBox_ger_hersteller.Text = mygeraeteDat.hersteller;
                this.textBox_ger_abteilung.Text = mygeraeteDat.abteilung;
                this.textBox_ger_serien_nr.Text = mygeraeteDat.serien_nr;
                this.textBox_ger_bemerkung.Text = mygeraeteDat.bemerkung;

                // The combo boxes get the same text as the text boxes above. Their
                // SelectedIndexChanged handlers copy combo text back into those text boxes, so the
                // two stay in step.
                this.comboBox_ger_bezeichnung.Text = mygeraeteDat.bezeichnung;
                this.comboBox_ger_hersteller.Text = mygeraeteDat.hersteller;
                this.comboBox_ger_abteilung.Text = mygeraeteDat.abteilung;

                // "####0" prints whole numbers with no group separator, and 0 prints as "0". The
                // fields below instead show an empty box for 0.
                this.textBox_ger_pruefintervall.Text = mygeraeteDat.pruefintervall.ToString("####0");
                // "##0.#" keeps at most one decimal and drops a trailing zero. For example, 2.0
                // shows "2" and 1.25 shows about "1.3", using the current culture's separator.
                if(mygeraeteDat.p_nenn==0) this.textBox_ger_pnenn.Text = "";
                else this.textBox_ger_pnenn.Text = mygeraeteDat.p_nenn.ToString("##0.#");
                if (mygeraeteDat.leit_laenge == 0) this.textBox_ger_leit_laenge.Text = "";
                else this.textBox_ger_leit_laenge.Text = mygeraeteDat.leit_laenge.ToString("##0.#");
                if (mygeraeteDat.anz_leiter == 0) this.textBox_ger_anz_leiter.Text = "";
                else this.textBox_ger_anz_leiter.Text = mygeraeteDat.anz_leiter.ToString("####0");
                if (mygeraeteDat.leit_quersch == 0) this.textBox_ger_leit_quersch.Text = "";
                else this.textBox_ger_leit_quersch.Text = mygeraeteDat.leit_quersch.ToString("##0.##");
                if (mygeraeteDat.u_ausg == 0) this.textBox_ger_u_ausg.Text = "";
                else this.textBox_ger_u_ausg.Text = mygeraeteDat.u_ausg.ToString("####0");
                // Only the value 1 selects DC. Any other value, 0 included, selects AC.
                if (mygeraeteDat.u_dc_ac == 1) this.radioButton_ger_u_dc.Checked = true;
                else this.radioButton_ger_u_ac.Checked = true;
                if (mygeraeteDat.testzeit == 0) this.textBox_ger_testzeit.Text = "";
                else this.textBox_ger_testzeit.Text = mygeraeteDat.testzeit.ToString("####0");
                
                this.dateTimePicker_ger.Value = mygeraeteDat.pr_datum;
                // Written after the interval and the picker, so the stored next-test date is what
                // shows, even if a handler on the interval box already put a computed date here.
                this.textBox_ger_next_pruefung.Text = mygeraeteDat.next_pruefung.ToShortDateString();

                MainForm.sichtprFrm.SetSichtPrüfungsIdent(mygeraeteDat.sicht_pr_pruef);
                if (!mode) MainForm.sichtprFrm.SetSichtPrüfungReadOnly(true);
                else MainForm.sichtprFrm.SetSichtPrüfungReadOnly(true);
                // Status 2 and 1 pick the two special radio buttons. Every other value falls back
                // to the standard one.
                if (mygeraeteDat.sicht_pr_status == 2) this.radioButton_ger_kunden_sichtk.Checked = true;
                else if (mygeraeteDat.sicht_pr_status == 1) radioButton_ger_erweit_sichtk.Checked = true;
                else  this.radioButton_ger_stand_sichtk.Checked = true;
            }
            catch (Exception)
            {
            }
        
            if (mode)
            {
                // Fills the procedure combo box with only the entries that match
                // selekt_maske_pr_ablauf, preselecting by the record's procedure name and index.
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, mygeraeteDat.pr_ablauf_name, mygeraeteDat.pr_ablauf_index, selekt_maske_pr_ablauf);
            }
            else
            {
                bool read_ok = false;
                // gwDat starts as the current value and is passed by ref, so the read below can
                // overwrite it.
                GwDat gwDat = MainForm.myDaten.GetGwDat();
                this.textBox_ger_pr_ablauf.Text = mygeraeteDat.pr_ablauf_name;

                // The fixed procedure database is checked first and the configured variable
                // database second. If the name is in neither, read_ok stays false and
                // MainForm.myDaten is left unchanged.
                if (MainForm.myTelveren700DB.DBCheckPruefAblaufFest(this.textBox_ger_pr_ablauf.Text, 0))
                {
                    read_ok = MainForm.myTelveren700DB.DBGetPruefAblaufDat(this.textBox_ger_pr_ablauf.Text, ref mygeraeteDat.pr_ablauf, ref gwDat, Konstanten.DB_PruefablaufFest);
                }
                else if (MainForm.myTelveren700DB.DBCheckPruefAblaufVar(this.textBox_ger_pr_ablauf.Text, 0))
                {
                    read_ok = MainForm.myTelveren700DB.DBGetPruefAblaufDat(this.textBox_ger_pr_ablauf.Text, ref mygeraeteDat.pr_ablauf, ref gwDat, MainForm.myTelveren700DB.DBSetDatenBankPath(IniConfig.DatenbankName));
                }
                if (read_ok)
                {
                    // The record and the GwDat are stored back only after a successful read, so a
                    // failed read never replaces the current data.
                    MainForm.myDaten.SetGeraeteDat(mygeraeteDat);
                    MainForm.myDaten.SetGwDat(gwDat);
                }
            }
            MainForm.eingabe_zusatzdat.p_nenn = mygeraeteDat.p_nenn;
            MainForm.eingabe_zusatzdat.zusatz_pruef = mygeraeteDat.pr_optionen;
            SetGerDatenFelder(mode);
        }

        /// <summary>
        /// Switches to the panel_new_kunde input. The bar shows save and eingabe in place of start
        /// and setup, and focus goes to the name box so typing can begin at once.
        /// </summary>
        private void OpenNewKundenPanal()
        {
            this.gradientFilledButton_start.Enabled = false;
            this.gradientFilledButton_start.Visible = false;
            this.gradientFilledButton_setup.Enabled = false;
            this.gradientFilledButton_setup.Visible = false;
            this.gradientFilledButton_save.Enabled = true;
            this.gradientFilledButton_save.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.panel_auswahl.Visible = false;
            this.Text = Program.Texte.GetString("setup_frm_str_new_kunde");
            this.panel_new_kunde.Visible = true;
            this.textBox_kunde_name.Focus();

        }

        /// <summary>
        /// Lays out left, ok and rihgt as three 160-pixel slots across the first 480 pixels of the
        /// 72-pixel-high bar. It hides back, start and save, then shows panel_new_kunde under the
        /// auswahl title.
        /// </summary>
        private void OpenKundenAuswahlPanal()
        {
            this.gradientFilledButton_left.Bounds = new Rectangle(0, 0, 160, 72);
            this.gradientFilledButton_ok.Bounds = new Rectangle(160, 0, 160, 72);
            this.gradientFilledButton_rihgt.Bounds = new Rectangle(320, 0, 160, 72);
                
                                 this.gradientFilledButton_back.Enabled = false;
                                this.gradientFilledButton_back.Visible = false;
                                this.gradientFilledButton_start.Enabled = false;
                                this.gradientFilledButton_start.Visible = false;
                                this.gradientFilledButton_save.Enabled = false;
                                this.gradientFilledButton_save.Visible = false;
                                this.gradientFilledButton_eingabe.Enabled = true;
                                this.gradientFilledButton_eingabe.Visible = true;
                                this.gradientFilledButton_left.Enabled = true;
                                this.gradientFilledButton_left.Visible = true;
                                this.gradientFilledButton_ok.Enabled = true;
                                this.gradientFilledButton_ok.Visible = true;
                                this.gradientFilledButton_rihgt.Enabled = true;
                                this.gradientFilledButton_rihgt.Visible = true;
            this.panel_auswahl.Visible = false;
            this.Text = Program.Texte.GetString("setup_frm_str_auswahl_kunde");
            this.panel_new_kunde.Visible = true;
            this.textBox_kunde_name.Focus();
        }

       

        /// <summary>
        /// Recomputes the next-test date as the picker date plus the typed number of months. For
        /// example, a picker date of 15 March with "12" gives 15 March of the following year. An
        /// empty box shows the picker date itself.
        /// </summary>
        private void textBox_ger_pruefintervall_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on non-numeric text or on values outside -32768..32767,
                // which ends in the message in the catch.
                if (this.textBox_ger_pruefintervall.Text != "")
                   this.textBox_ger_next_pruefung.Text = this.dateTimePicker_ger.Value.AddMonths(Convert.ToInt16(this.textBox_ger_pruefintervall.Text)).ToShortDateString();
                else
                    this.textBox_ger_next_pruefung.Text = this.dateTimePicker_ger.Value.ToShortDateString(); 
                 
            }
            catch
            {
                //Wert war nicht umsetzbar
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Keeps MainForm.eingabe_zusatzdat.p_nenn in step with the box, using 0 for an empty box.
        /// Text that does not parse leaves the previous value in place without a message.
        /// </summary>
        private void textBox_ger_pnenn_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_ger_pnenn.Text != "") MainForm.eingabe_zusatzdat.p_nenn = Convert.ToSingle(this.textBox_ger_pnenn.Text);
                else MainForm.eingabe_zusatzdat.p_nenn = 0;
            }
            catch
            {
                //Wert war nicht umsetzbar
            }
        }

        private void textBox_ger_leit_daten_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Setting Handled to true drops any character that MainForm.IsDecimalEingabe rejects
        /// before it reaches the box.
        /// </summary>
        private void textBox_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!MainForm.IsDecimalEingabe(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates any TextBox it is attached to by test-parsing its text as a float with the
        /// current culture. The parsed value is not kept. Only a parse failure matters, and it
        /// shows message msg_str_50. The box is also remembered in the textBoxObj field.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                if ((TextBox)sender != null)
                {
                    textBoxObj = (TextBox)sender;
                    if (textBoxObj.Text != "")
                    {
                        try
                        {
                            float dummy = Convert.ToSingle(textBoxObj.Text);
                        }
                        catch
                        {
                            //Wert war nicht umsetzbar
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Saves the show-all choice in IniConfig and reruns the search. The date picker is
        /// disabled while show-all is on, because FindIdentNr then passes DateTime.MinValue instead
        /// of the picked date.
        /// </summary>
        private void checkBox_alle_anzeigen_CheckStateChanged(object sender, EventArgs e)
        {
            IniConfig.SystemAlleAnzeigen = this.checkBox_alle_anzeigen.Checked;
            this.dateTimePicker_next_test.Enabled = !this.checkBox_alle_anzeigen.Checked;
            FindIdentNr(this.textBox_suchfeld.Text);
        }

        /// <summary>
        /// Reruns the search only when the picked date differs from the one used last time, so
        /// refocusing without a change does not query again.
        /// </summary>
        private void dateTimePicker_next_test_GotFocus(object sender, EventArgs e)
        {
            if (date_time_save != this.dateTimePicker_next_test.Value)
            {
                // Lets pending window messages run first, so the picker's new value is in place
                // before it is read.
                System.Windows.Forms.Application.DoEvents();
                IniConfig.SystemDateNextTest = this.dateTimePicker_next_test.Value;
                FindIdentNr(this.textBox_suchfeld.Text);
                date_time_save = this.dateTimePicker_next_test.Value;
            }
        }

        /// <summary>
        /// Only Enter ('\r') starts a search. Other keys just edit the search text.
        /// </summary>
        private void textBox_suchfeld_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                FindIdentNr(this.textBox_suchfeld.Text);
            }
        }

        /// <summary>
        /// Refills comboBox_ident_nr through the database for the current database, abteilung and
        /// customer row, filtered by ident_nr. The filter also uses the next-test date unless
        /// show-all is set. The call returns a total count, shown beside the number of items
        /// actually listed.
        /// </summary>
        private void FindIdentNr(string ident_nr)
        {
            long suchergebniss = 0;
            MainForm.WaitCursorOn();
            this.textBox_anz_pruefl.Text = "0";
            this.textBox_anz_pruefl_ges.Text = "0";

            DataRow dr_kunden = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, IniConfig.DatenbankKundenName);

            if (IniConfig.SystemAlleAnzeigen)
            {
                suchergebniss = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref this.comboBox_ident_nr, this.comboBox_datenbank.Text, this.comboBox_abteilung.Text, null, DateTime.MinValue, DateTime.MinValue, dr_kunden, ident_nr, 0, true, false);
            }
            else
            {
                suchergebniss = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref this.comboBox_ident_nr, this.comboBox_datenbank.Text, this.comboBox_abteilung.Text, null, IniConfig.SystemDateNextTest, System.DateTime.MinValue, dr_kunden, ident_nr, 0, true, false);
            }

            // The database call puts msg_str_no_data into the box's text when nothing is found, so
            // both counts are reset to 0 in that case.
            if (this.comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
            {
                this.textBox_anz_pruefl.Text = "0";
                this.textBox_anz_pruefl_ges.Text = "0";
            }
            else
            {
                this.textBox_anz_pruefl.Text = this.comboBox_ident_nr.Items.Count.ToString();
                this.textBox_anz_pruefl_ges.Text = suchergebniss.ToString();
            }
            if (this.comboBox_ident_nr.Items.Count > 0)
            {
                // With exactly one hit the selection handler is called directly, so that record is
                // loaded without the user picking it.
                if (this.comboBox_ident_nr.Items.Count == 1)
                {
                    this.comboBox_ident_nr.Focus();
                    comboBox_ident_nr_SelectedIndexChanged(this, EventArgs.Empty);
                }
                // The search text is cleared only when something was found. On no hits the text
                // stays for correction.
                this.textBox_suchfeld.Text = "";
           } 
            MainForm.WaitCursorOff();
        }


        private void button_pr_ablauf_701_Click(object sender, EventArgs e)
        {
            // Assigns rather than ORs, so any bit left by an earlier sk choice is cleared. Each
            // first-step button sets one single bit, here 2^24. Only this choice makes the sk3
            // button visible.
            selekt_maske_pr_ablauf = 16777216ul;
            this.button_pr_ablauf_sk3.Visible = true;
            this.panel_vde_auswahl.Visible = false;
            this.panel_sk_auswahl.Visible = true;
        }

        private void button_pr_ablauf_751_Click(object sender, EventArgs e)
        {
            selekt_maske_pr_ablauf = 33554432ul;
            this.button_pr_ablauf_sk3.Visible = false;
            this.panel_vde_auswahl.Visible = false;
            this.panel_sk_auswahl.Visible = true;
            
        }
        void button_pr_ablauf_544_Click(object sender, EventArgs e)
        {
            selekt_maske_pr_ablauf = 4294967296ul;
            this.button_pr_ablauf_sk3.Visible = false;
            this.panel_vde_auswahl.Visible = false;
            this.panel_sk_auswahl.Visible = true;
        }

        private void button_pr_ablauf_sk1_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn(); 
            // Adds the sk1 bit, 2^21, to the first-step bit. The filled combo box then lists only
            // procedures matching the combined mask.
            selekt_maske_pr_ablauf = selekt_maske_pr_ablauf | 2097152ul;
            MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, selekt_maske_pr_ablauf);
            this.panel_sk_auswahl.Visible = false;
            this.panel_new_ger.Visible = true;
            
            // Right after the OR above this test is always true, so this path always sets 3. In
            // the sk2 and sk3 handlers the same test gives 3 only if the 2^21 bit is still in the
            // mask.
            if ((selekt_maske_pr_ablauf & 2097152ul) == 2097152ul)
                this.textBox_ger_anz_leiter.Text = "3";
            else
                this.textBox_ger_anz_leiter.Text = "2";
            // Called after the combo box and anz_leiter are set, so the opened panel shows them
            // already filled.
            OpenNewGeraetPanal(true, false);
            MainForm.WaitCursorOff();
        }

        private void button_pr_ablauf_sk2_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn(); 
            // Adds the sk2 bit, 2^22, to the mask that the first-step button assigned.
            selekt_maske_pr_ablauf = selekt_maske_pr_ablauf | 4194304ul;
            MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, selekt_maske_pr_ablauf);
            this.panel_sk_auswahl.Visible = false;
            this.panel_new_ger.Visible = true;
            if ((selekt_maske_pr_ablauf & 2097152ul) == 2097152ul)
                this.textBox_ger_anz_leiter.Text = "3";
            else
                this.textBox_ger_anz_leiter.Text = "2";

            OpenNewGeraetPanal(true, false);
            MainForm.WaitCursorOff();
        }

        private void button_pr_ablauf_sk3_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn(); 
            // Adds the sk3 bit, 2^23. Its button is visible only after the first-step button that
            // sets 2^24.
            selekt_maske_pr_ablauf = selekt_maske_pr_ablauf | 8388608ul;
            MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref this.comboBox_ger_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, selekt_maske_pr_ablauf);
            this.panel_sk_auswahl.Visible = false;
            this.panel_new_ger.Visible = true;
            if ((selekt_maske_pr_ablauf & 2097152ul) == 2097152ul) 
                this.textBox_ger_anz_leiter.Text = "3";
            else
                this.textBox_ger_anz_leiter.Text = "2";

            OpenNewGeraetPanal(true, false);
            MainForm.WaitCursorOff();
        }


        /// <summary>
        /// The inspection button is usable only when a non-standard inspection option is selected.
        /// </summary>
        private void RadioButton_ger_sichtpr_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_ger_stand_sichtk.Checked) this.gradientFilledButton_sichtpr.Enabled = false;
            else this.gradientFilledButton_sichtpr.Enabled = true;
        }

        /// <summary>
        /// Gives back the first three 160-pixel slots (0..480) and info the fourth, then hides and
        /// disables every other bar button. DoEvents repaints the bar at once.
        /// </summary>
        private void SetButtonBackInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 480, 72);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
            this.gradientFilledButton_info.Refresh();
            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = false; 
            this.gradientFilledButton_eingabe.Visible = false;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_setup.Enabled = false;
            this.gradientFilledButton_setup.Visible = false;
            this.gradientFilledButton_start.Enabled = false;
            this.gradientFilledButton_start.Visible = false;
            this.gradientFilledButton_drucken.Enabled = false;
            this.gradientFilledButton_drucken.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_rihgt.Enabled = false;
            this.gradientFilledButton_rihgt.Visible = false;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Places back, setup, eingabe and info in the four 160-pixel slots of a 640-pixel bar and
        /// hides the rest, so exactly these four stay usable.
        /// </summary>
        private void SetButtonBackSetupEingabeInfo()
        {
            this.gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
            this.gradientFilledButton_back.Refresh();
            this.gradientFilledButton_setup.Bounds = new Rectangle(160, 0, 160, 72);
            this.gradientFilledButton_setup.Refresh();
            this.gradientFilledButton_eingabe.Bounds = new Rectangle(320, 0, 160, 72);
            this.gradientFilledButton_eingabe.Refresh();
            this.gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
            this.gradientFilledButton_info.Refresh();
            this.gradientFilledButton_back.Enabled = true;
            this.gradientFilledButton_back.Visible = true;
            this.gradientFilledButton_setup.Enabled = true;
            this.gradientFilledButton_setup.Visible = true;
            this.gradientFilledButton_eingabe.Enabled = true;
            this.gradientFilledButton_eingabe.Visible = true;
            this.gradientFilledButton_info.Enabled = true;
            this.gradientFilledButton_info.Visible = true;
            this.gradientFilledButton_save.Enabled = false;
            this.gradientFilledButton_save.Visible = false;
            this.gradientFilledButton_start.Enabled = false;
            this.gradientFilledButton_start.Visible = false;
            this.gradientFilledButton_drucken.Enabled = false;
            this.gradientFilledButton_drucken.Visible = false;
            this.gradientFilledButton_left.Enabled = false;
            this.gradientFilledButton_left.Visible = false;
            this.gradientFilledButton_ok.Enabled = false;
            this.gradientFilledButton_ok.Visible = false;
            this.gradientFilledButton_rihgt.Enabled = false;
            this.gradientFilledButton_rihgt.Visible = false;
            System.Windows.Forms.Application.DoEvents();
        }
        

        /// <summary>
        /// Stores the focused box's bounds in the shared save_bounds fields and starts the
        /// drop-down poll. The matching LostFocus handler puts these bounds back after any
        /// enlarging.
        /// </summary>
        private void comboBox_xxl_GotFocus(object sender, EventArgs e)
        {
            ComboBox dummy = (ComboBox)sender;
            save_bounds_x = dummy.Bounds.X;
            save_bounds_y = dummy.Bounds.Y;
            save_bounds_width = dummy.Bounds.Width;
            save_bounds_height = dummy.Bounds.Height;
            timer_combobox.Enabled = true;
        }
        private void comboBox_xxl_LostFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = false;
            ComboBox dummy = (ComboBox)sender;
            // Restores whatever the last GotFocus, or ComboBoxGross_X, saved in the shared fields,
            // so these handlers rely on focus moving in and out of one control at a time.
            dummy.Bounds = new Rectangle(save_bounds_x, save_bounds_y, save_bounds_width, save_bounds_height);
            dummy.BringToFront();

        }
        private void listBox_xxl_GotFocus(object sender, EventArgs e)
        {
            ListBox dummy = (ListBox)sender;
            save_bounds_x = dummy.Bounds.X;
            save_bounds_y = dummy.Bounds.Y;
            save_bounds_width = dummy.Bounds.Width;
            save_bounds_height = dummy.Bounds.Height;
            timer_combobox.Enabled = true;
        }
        private void listBox_xxl_LostFocus(object sender, EventArgs e)
        {
            timer_combobox.Enabled = false;
            ListBox dummy = (ListBox)sender;
            dummy.Bounds = new Rectangle(save_bounds_x, save_bounds_y, save_bounds_width, save_bounds_height);
            dummy.BringToFront();
        }


        /// <summary>
        /// Starts the poll without saving bounds, because this box's LostFocus rebuilds its layout
        /// from labels and constants.
        /// </summary>
        private void comboBox_ger_pr_ablauf_GotFocus(object sender, EventArgs e)
        {
            this.timer_combobox.Enabled = true;

        }

        private void comboBox_ger_pr_ablauf_LostFocus(object sender, EventArgs e)
        {
            this.timer_combobox.Enabled = false;
            // Places the box right of its label with a 5-pixel gap, just below
            // label_ger_abteilung, at the standard TEXT_BOX_WIDTH and TEXT_BOX_HIGHT size.
            this.comboBox_ger_pr_ablauf.Bounds = new Rectangle(label_ger_pr_ablauf.Width + 5, this.label_ger_abteilung.Location.Y + this.label_ger_abteilung.Height, TEXT_BOX_WIDTH, TEXT_BOX_HIGHT);

        }

        #region ComboBox gross machen 
        /// <summary>
        /// Asks the native control with CB_GETDROPPEDSTATE whether its list is open. A nonzero
        /// result means it is.
        /// </summary>
        bool ComboBoxDroppDown(ComboBox comboBox)
        {
            Microsoft.WindowsCE.Forms.Message LMessage = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, NativeConstants.CB_GETDROPPEDSTATE, IntPtr.Zero, IntPtr.Zero);
            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref LMessage);
            return LMessage.Result != IntPtr.Zero;
        }
        /// <summary>
        /// Polls on each tick and stops the timer once the list is open and enlarged. The widening
        /// happens once per focus, until GotFocus starts the timer again.
        /// </summary>
        private void timercombobox_Tick(object sender, EventArgs e)
        {
            if (ComboBoxDroppDown(this.comboBox_ger_pr_ablauf))
            {
                ComboBoxGross(this.comboBox_ger_pr_ablauf);
                this.timer_combobox.Enabled = false;
            }
        }

        /// <summary>
        /// Moves comboBox_ger_pr_ablauf to x 50 with width 540 and brings it to the front. It then
        /// sends CB_SHOWDROPDOWN with 1 to the given box, so the list is shown again after the
        /// resize.
        /// </summary>
        private void ComboBoxGross(ComboBox comboBox)
        {
            this.comboBox_ger_pr_ablauf.Left = 50;
            this.comboBox_ger_pr_ablauf.Width = 540;
            this.comboBox_ger_pr_ablauf.BringToFront();
            Microsoft.WindowsCE.Forms.Message Msg = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, NativeConstants.CB_SHOWDROPDOWN, new IntPtr(1), IntPtr.Zero);
            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref Msg);
        }

        /// <summary>
        /// Saves the box's bounds in the shared save_bounds fields, then sets it to x 100, 400 wide
        /// and 300 high, on top, with its list opened through CB_SHOWDROPDOWN.
        /// </summary>
        private void ComboBoxGross_X(ComboBox comboBox)
        {


            save_bounds_y = comboBox.Bounds.Y;
            save_bounds_x = comboBox.Bounds.X;
            save_bounds_width = comboBox.Bounds.Width;
            save_bounds_height = comboBox.Bounds.Height;

            comboBox.Left = 100;
            comboBox.Width = 400;
            comboBox.Height = 300;
            comboBox.BringToFront();
            Microsoft.WindowsCE.Forms.Message Msg = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, NativeConstants.CB_SHOWDROPDOWN, new IntPtr(1), IntPtr.Zero);
            Microsoft.WindowsCE.Forms.MessageWindow.SendMessage(ref Msg);
        }

        #endregion

        private void comboBox_ger_bezeichnung_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.textBox_ger_bezeichnung.Text = this.comboBox_ger_bezeichnung.Text;
        }

        private void comboBox_ger_hersteller_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.textBox_ger_hersteller.Text = this.comboBox_ger_hersteller.Text;
        }


        private void comboBox_ger_abteilung_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.textBox_ger_abteilung.Text = this.comboBox_ger_abteilung.Text;
        }

        /// <summary>
        /// Builds key_eing_str from printable ASCII characters 0x20..0x7E and ignores all other
        /// keys. CR (13) or LF (10) only trims the buffer and does not clear it. For example, "
        /// AB12" followed by Enter leaves "AB12".
        /// </summary>
        private void AutoForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == Convert.ToChar(13)) || (e.KeyChar == Convert.ToChar(10)))
            {
                key_eing_str = key_eing_str.Trim();
            }
            else if ((e.KeyChar >= 0x20) && (e.KeyChar < 127))
            {
                key_eing_str = key_eing_str + e.KeyChar.ToString();
            }

        }

        // Under Mono a key typed into an editable combo box is previewed twice: for the box and
        // again for its edit field. The key buffer takes it once, as on the device. A list box
        // selects an item by the typed character before its KeyPress handlers run, so the ident
        // box's selection handler comes off here, as comboBox_ident_nr_KeyPress does on the device.
        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            // FromHandle gives the managed control that owns the message's window, or null if no
            // managed control owns it.
            Control ziel = Control.FromHandle(m.HWnd);
            // 0x102 is WM_CHAR. The handler is removed only for typed characters aimed at the
            // ident box while it is in DropDownList style.
            if ((m.Msg == 0x102) && (ziel == comboBox_ident_nr) && (comboBox_ident_nr.DropDownStyle == ComboBoxStyle.DropDownList))
                comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
            // Returns false without calling the base when the target's parent is a ComboBox, so
            // the second preview from the edit field inside the box is not passed on. All other
            // messages, and handles with no managed control, go to the base preview.
            return (ziel == null || !(ziel.Parent is ComboBox)) && base.ProcessKeyPreview(ref m);
        }
    }
}
