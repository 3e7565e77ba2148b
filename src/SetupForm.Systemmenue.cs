/*
 * Handles the click events of the setup form's system menu: cable calibration, factory defaults,
 * system reset, full-scale calibration, the limit-value tabs, the test-sequence editor, the
 * tester-company and user panels, and database selection. Most handlers hide one panel and show
 * another, set the window title from the text resources and pick a matching back/save button set.
 * Device work goes through static MainForm objects: commands and reads through myMessPort, cached
 * values through myDaten, and several device actions are gated by NetzBetriebOn(true). The
 * test-sequence path runs in order: button_pr_ablauf clears the selection mask, a standard button
 * sets its bit, an sk button adds another bit and fills a combo box, and then new, edit, copy or
 * delete act on the chosen entry. The fields at the end carry this state between handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using System.Data.SqlTypes;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace NorvoRio
{
    /// <summary>
    /// Einstellungen/Setup.
    /// </summary>
    public partial class SetupForm : Form
    {

        #region Methoden

        #region Events

        #region Grundstellung

        #region Geräteeinstellungen
        #region panel_system_setup_system1

        /// <summary>
        /// Runs a cable calibration after the user confirms. The handler blocks the UI thread in a
        /// polling loop and pumps messages with DoEvents so the progress bar keeps redrawing.
        /// </summary>
        private void button_kabel_kalibr_Click(object sender, EventArgs e)
        {
            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_77"),
                Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_78"), Program.Texte.GetString("msg_str_caption_3"),
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                // The bar runs from 1 to 80, so it can advance 79 times before the loop stops.
                progressBar_kalibr.Minimum = 1;
                progressBar_kalibr.Maximum = 80;
                progressBar_kalibr.Value = 1;
                this.label_fortschrittanzeige.Text = Program.Texte.GetString("msg_str_79");
                this.progressBar_kalibr.Visible = true;
                this.label_fortschrittanzeige.Visible = true;

                // Clears status bit 0x0100 before sending command 62, so the loop below ends early
                // only when the device sets this bit again.
                MainForm.myDaten.ClrSysStatus(0x0100);
                MainForm.myMessPort.SendComand(62);
                // The watchdog is paused for the whole wait and restarted right after the loop,
                // whether or not calibration succeeded.
                MainForm.StopWatchDog();
                this.checkBox_kabelkalibr.Checked = false;
                KalibrDat kal;

                // DateTime ticks are 100 ns, so 300000000 ticks give a 30 s deadline.
                long dt = DateTime.Now.Ticks + 300000000L;
                // The loop stops on the status bit, on the deadline or when the bar is full. At
                // 250 ms per pass, 79 passes take about 19.75 s plus read time, so a full bar
                // usually ends the wait before the 30 s deadline.
                while (!MainForm.myDaten.CheckSysStatus(0x0100) && (dt > DateTime.Now.Ticks))
                {
                    Application.DoEvents();
                    MainForm.myMessPort.ReadDaten(false, 1, 0);
                    Thread.Sleep(250);
                    if (progressBar_kalibr.Value < progressBar_kalibr.Maximum)
                        progressBar_kalibr.Value += 1;
                    else
                        break;
                }
                // Forces the bar to full so the timeout and success cases look the same before the
                // bar is hidden.
                progressBar_kalibr.Value = progressBar_kalibr.Maximum;

                MainForm.StartWatchDog();
                // Reads block 47 with flag 0x0800 after the wait and then takes the calibration
                // record from myDaten.
                MainForm.myMessPort.ReadDaten(false, 47, 0x0800);
                kal = MainForm.myDaten.GetKalibrDat();

                // The checkbox reflects only status bit 0x0100 after the wait. A cleared bit shows
                // message msg_str_80.
                if (MainForm.myDaten.CheckSysStatus(0x0100))
                    this.checkBox_kabelkalibr.Checked = true;
                else
                {
                    this.checkBox_kabelkalibr.Checked = false;
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_80"), Program.Texte.GetString("msg_str_caption_2"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

                this.progressBar_kalibr.Visible = false;
                this.label_fortschrittanzeige.Visible = false;
            }
            // Runs on every path, including when the user declines the first question.
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Restores factory defaults, but only when NetzBetriebOn allows it and the user confirms
        /// the warning.
        /// </summary>
        private void button_default_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_8"), Program.Texte.GetString("msg_str_caption_2"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    MainForm.myDaten.SetDefaultWerte();
                    // Sends the default limit block (29) to the device. The 1 s sleep gives the
                    // device time before the block is read back.
                    MainForm.myMessPort.SendDefaultGwDat(29);
                    Thread.Sleep(1000);
                    // The local limit and system values change only if the read-back succeeds. On
                    // failure, only SetDefaultWerte has taken effect.
                    if (MainForm.myMessPort.ReadDaten(false, 29, 0x8000))
                    {
                        MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                        SysGwDat gw = MainForm.myDaten.GetSysGwDat();
                        // Overrides three system limit fields with fixed values before they are
                        // stored and sent.
                        gw.gw_test_zeit = 5; gw.gw_sabsch_zeit = 30; gw.gw_r_stecker_konst = 1.000f;
                        // Writes the same setting value that button_sys_reset uses and mirrors it
                        // in the radio buttons.
                        IniConfig.SystemEinstellung = 20831;
                        SetRadioButtonSysEinstellung(IniConfig.SystemEinstellung);
                        // Stores the edited record first, so block 15 is sent after the changed
                        // fields are in myDaten.
                        MainForm.myDaten.SetSysGwDat(gw);
                        MainForm.myMessPort.SendGwDat(15);
                    }
                }
            }
        }

        /// <summary>
        /// The test loop is stopped while the modal calibration form is open and restarted after
        /// the form closes. The form is created once and then reused from MainForm.KalibrFrm.
        /// </summary>
        private void button_full_scall_kalibr_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                MainForm.StopPruefSchleife();
                if (MainForm.KalibrFrm == null) MainForm.KalibrFrm = new KalibrierForm();
                MainForm.KalibrFrm.ShowDialog();
                MainForm.StartPruefSchleife();
            }
        }

        /// <summary>
        /// Switches from the second system panel to the manufacturer-data panel and sets its radio
        /// buttons from the stored manufacturer setting value.
        /// </summary>
        private void button_hersteller_dat_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_hersteller_dat_str");
            SetButtonBackEingabeSaveInfo();
            this.panel_system_setup2.Visible = false;
            this.panel_hersteller_dat.Visible = true;
            SetRadioButtonHerstellerEinstellung((uint)IniST750.IniST750Einstellungen);
            this.Refresh();
        }

        /// <summary>
        /// After confirmation, sends command 126 and resets several configuration values to fixed
        /// defaults.
        /// </summary>
        private void button_sys_reset_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_48"), Program.Texte.GetString("msg_str_caption_1"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    MainForm.WaitCursorOn();
                    // Only when the command is sent does the handler wait 5 s and re-read limit
                    // block 29 and block 1.
                    if (MainForm.myMessPort.SendComand(126))
                    {
                        Thread.Sleep(5000);
                        // The cached limit set is refreshed from the device defaults only if this
                        // read succeeds.
                        if (MainForm.myMessPort.ReadDaten(false, 29, 0x8000))
                            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                        MainForm.myMessPort.ReadDaten(false, 1, 0);
                    }
                    // These configuration resets are outside the send check, so they are applied
                    // even when command 126 could not be sent.
                    IniConfig.SystemPasswort = "Telveren";
                    IniConfig.SystemSprache = "deutsch";
                    IniConfig.SystemTestintervall = 0;            // kein Prüfintervall
                    IniConfig.SystemAlleAnzeigen = true;
                    // The next test date is set to the current moment.
                    IniConfig.SystemDateNextTest = DateTime.Now;
                    IniConfig.SystemEinstellung = 20831;
                    MainForm.WaitCursorClr();
                }
            }
        }

        /// <summary>
        /// Opens the language/region form modally and passes this panel's name so the form knows
        /// which caller opened it. The form is disposed after it closes.
        /// </summary>
        private void button_sprache_Click(object sender, EventArgs e)
        {
            LanguageRegionForm new_lang_frm = new LanguageRegionForm(this.panel_system_setup1.Name);
            new_lang_frm.ShowDialog();
            new_lang_frm.Dispose();
        }

        /// <summary>
        /// Uses the same form as button_sprache_Click, but passes the manufacturer panel's name.
        /// </summary>
        private void button_Landeskennung_Click(object sender, EventArgs e)
        {
            LanguageRegionForm new_lang_frm = new LanguageRegionForm(this.panel_hersteller_dat.Name);
            new_lang_frm.ShowDialog();
            new_lang_frm.Dispose();
        }

        #endregion

        #region panel_sys_grenzwerte - st600 ST600

        /// <summary>
        /// Shows the limit-value tabs filled from the current limit set and chooses the starting
        /// tab.
        /// </summary>
        private void button_gr_werte_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                this.Text = Program.Texte.GetString("setup_frm_grenzwerte_str");
                SetButtonBackEingabeSaveInfo();
                SetGrenzWerte(MainForm.myDaten.GetGwDat());
                // With setup_parameter 6, tab 8 is chosen and the test-type lookup below is
                // skipped. If the selection panel is already hidden and the parameter is not 6,
                // the tab is left unchanged before the switch.
                if (panel_setup_auswahl.Visible && (MainForm.setup_parameter != 6))
                    tabSetup.SelectedIndex = 0;
                else if ((MainForm.setup_parameter == 6))                     // Nullabgleich Off
                    tabSetup.SelectedIndex = 8;
                panel_setup_auswahl.Visible = false;
                tabSetup.Visible = true;
                // Prüfart mark ermitteln
                if ((MainForm.setup_parameter != 6))
                {
                    // The test identifier from myDaten picks the tab. For example, "IPE" and
                    // "IABL" both open tab 3.
                    test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                    if (test_kenn != null)
                    {
                        switch (test_kenn)
                        {
                            case "RSL":
                                tabSetup.SelectedIndex = 0;
                                break;
                            case "RIso":
                                tabSetup.SelectedIndex = 1;
                                break;
                            case "RCD": //"1-Phasenmessung":
                                tabSetup.SelectedIndex = 2;
                                break;
                            case "IPE": // "Ersatzableitstrom":
                            case "IABL":
                                tabSetup.SelectedIndex = 3;
                                break;
                            case "IBer": // "Berührungsstrom":
                            case "AusgIBer":
                                tabSetup.SelectedIndex = 4;
                                break;
                            case "Funkt": // "Funktion":
                                tabSetup.SelectedIndex = 5;
                                break;
                            case "PELV": // "PE-Prüfung":
                            case "Schweiss":
                                tabSetup.SelectedIndex = 6;
                                break;
                            case "Kabel": // "Kabelkalibr":
                                tabSetup.SelectedIndex = 7;
                                break;
                            // "Durchg" and "LNPE" keep whatever tab was selected before.
                            case "Durchg":
                            case "LNPE":
                                break;
                            default:
                                // Unknown identifiers keep the current tab and fall back to tab 0
                                // only if no tab is selected.
                                if (tabSetup.SelectedIndex < 0)
                                    tabSetup.SelectedIndex = 0;
                                break;
                        }
                    }
                    else
                        tabSetup.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// A variant entered from the second system panel. It first reloads the limit values from
        /// the device and only then shows the tabs.
        /// </summary>
        private void button_sys_gr_werte_Click(object sender, EventArgs e)
        {
            if (MainForm.NetzBetriebOn(true))
            {
                // If the read fails, SetGrenzWerte is not called, and the tabs keep whatever
                // values they already held.
                if (MainForm.myMessPort.ReadDaten(false, 29, 0x8000))
                {
                    MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                    SetGrenzWerte(MainForm.myDaten.GetGwDat());
                }
                this.Text = Program.Texte.GetString("setup_frm_grenzwerte_str");
                SetButtonBackEingabeSaveInfo();
                this.panel_system_setup2.Visible = false;
                tabSetup.Visible = true;
                // Prüfart mark ermitteln
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                if (test_kenn != null)
                {
                    // This switch differs from the one in button_gr_werte_Click: "Schweiss" is not
                    // listed here, and any unknown identifier sets tab 0 unconditionally.
                    switch (test_kenn)
                    {
                        case "RSL":
                            tabSetup.SelectedIndex = 0;
                            break;
                        case "RIso":
                            tabSetup.SelectedIndex = 1;
                            break;
                        case "RCD": // "1-Phasenmessung":
                            tabSetup.SelectedIndex = 2;
                            break;
                        case "IPE": // "Ersatzableitstrom":
                        case "IABL":
                            tabSetup.SelectedIndex = 3;
                            break;
                        case "IBer": // "Berührungsstrom":
                        case "AusgIBer":
                            tabSetup.SelectedIndex = 4;
                            break;
                        case "Funkt": // "Funktion":
                            tabSetup.SelectedIndex = 5;
                            break;
                        case "PELV": // "PE-Prüfung":
                            tabSetup.SelectedIndex = 6;
                            break;
                        case "Kabel": // "Kabelkalibr":
                            tabSetup.SelectedIndex = 7;
                            break;
                        case "Durchg":
                        case "LNPE":
                            break;
                        default:
                            tabSetup.SelectedIndex = 0;
                            break;
                    }
                }
                else
                    tabSetup.SelectedIndex = 0;
            }
        }

        #endregion

        #region panel_sys_pruef_ablauf - st600 ST600

        /// <summary>
        /// Entry point of the test-sequence editor. It resets the selection state and shows the
        /// standard selection panel.
        /// </summary>
        private void button_pr_ablauf_Click(object sender, EventArgs e)
        {
            this.Text = Program.Texte.GetString("setup_frm_prueablauf_str");
            SetButtonBackInfo();
            selekt_maske_pr_ablauf = 0;                                             // Auswahlvariable löschen wichtig wenu wieder auf diesom Panel zurückgekehrt wird
            // Marks the path as "new sequence", so the sk handlers fill comboBox_pr_ablauf instead
            // of opening the device panel.
            button_neuer_pr_ablauf = true;
            copy_vorgang = false;
            this.panel_system_setup2.Visible = false;
            this.panel_vde_auswahl.Visible = true;
            this.Refresh();
            // Keeps the current limit set in MainForm.save_gwdat, and the working set then becomes
            // a copy of the device defaults.
            MainForm.save_gwdat = MainForm.myDaten.GetGwDat();          //save grenzwerte für Test... wird in übernehmen zurückgesichert  
            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
        }

        private void button_pr_ablauf_701_Click(object sender, EventArgs e)
        {
            this.label_pr_ablauf.Text = Program.Texte.GetString("setup_frm_label_pr_ablauf") + " VDE 0701-0702";
            // Assigns rather than ORs, so any earlier selection in the mask is discarded. Only
            // this standard makes the third sk button visible.
            selekt_maske_pr_ablauf = 0x01000000;
            this.button_pr_ablauf_sk3.Visible = true;
            this.panel_vde_auswahl.Visible = false;
            this.panel_sk_auswahl.Visible = true;
        }

        private void button_pr_ablauf_751_Click(object sender, EventArgs e)
        {
            this.label_pr_ablauf.Text = Program.Texte.GetString("setup_frm_label_pr_ablauf") + " VDE 0751";
            selekt_maske_pr_ablauf = 0x02000000;
            this.button_pr_ablauf_sk3.Visible = false;
            this.panel_vde_auswahl.Visible = false;
            this.panel_sk_auswahl.Visible = true;
        }

        private void button_pr_ablauf_544_Click(object sender, EventArgs e)
        {
            this.label_pr_ablauf.Text = Program.Texte.GetString("setup_frm_label_pr_ablauf") + " VDE 0544";
            // This bit lies above 32 bits, so selekt_maske_pr_ablauf must stay a 64-bit type.
            selekt_maske_pr_ablauf = 0x100000000;
            this.button_pr_ablauf_sk3.Visible = false;
            this.panel_vde_auswahl.Visible = false;
            this.panel_sk_auswahl.Visible = true;
        }

        /// <summary>
        /// Adds bit 0x200000 to the standard bit already chosen, then lists the matching sequences,
        /// either for a new sequence or on the device panel.
        /// </summary>
        private void button_pr_ablauf_sk1_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            selekt_maske_pr_ablauf |= 0x200000;
            this.panel_sk_auswahl.Visible = false;
            // Right after the OR above, the bit is set here, so this handler always writes "3".
            if ((selekt_maske_pr_ablauf & 0x200000) == 0x200000)                                 // prüfung wegen drehfeld mx 3 Leiter da 1 Leiter frei max 2 übrig bleiben
                this.textBox_ger_anz_leiter.Text = "3";
            else
                this.textBox_ger_anz_leiter.Text = "2";
            if (button_neuer_pr_ablauf)
            {
                this.panel_new_pr_ablauf.Visible = true;
                this.panel_new_pr_ablauf.Refresh();
                // Sequences are filtered by the combined mask, for example 0x01000000 | 0x200000 =
                // 0x01200000.
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, selekt_maske_pr_ablauf);
            }
            else
            {
                OpenNewGeraetPanal(false, false, false);
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, selekt_maske_pr_ablauf);
            }
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Same flow as the sk1 handler with bit 0x400000. Because the standard buttons overwrite
        /// the mask, bit 0x200000 is normally clear here and "2" is written.
        /// </summary>
        private void button_pr_ablauf_sk2_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            selekt_maske_pr_ablauf |= 0x400000;
            this.panel_sk_auswahl.Visible = false;
            if ((selekt_maske_pr_ablauf & 0x200000) == 0x200000)                                 // prüfung wegen drehfeld mx 3 Leiter da 1 Leiter frei max 2 übrig bleiben
                this.textBox_ger_anz_leiter.Text = "3";
            else
                this.textBox_ger_anz_leiter.Text = "2";
            if (button_neuer_pr_ablauf)
            {
                this.panel_new_pr_ablauf.Visible = true;
                this.panel_new_pr_ablauf.Refresh();
                // In the new-sequence branch this handler passes an empty string where the sk1
                // handler passes IniConfig.DatenbankPruefablauf.
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, "", 0, selekt_maske_pr_ablauf);
            }
            else
            {
                OpenNewGeraetPanal(false, false, false);
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, selekt_maske_pr_ablauf);
            }
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Same flow as the sk2 handler with bit 0x800000. This button is shown only after the
        /// first standard button.
        /// </summary>
        private void button_pr_ablauf_sk3_Click(object sender, EventArgs e)
        {
            MainForm.WaitCursorOn();
            selekt_maske_pr_ablauf |= 0x800000;
            this.panel_sk_auswahl.Visible = false;
            if ((selekt_maske_pr_ablauf & 0x200000) == 0x200000)                                 // prüfung wegen drehfeld mx 3 Leiter da 1 Leiter frei max 2 übrig bleiben
                this.textBox_ger_anz_leiter.Text = "3";
            else
                this.textBox_ger_anz_leiter.Text = "2";
            if (button_neuer_pr_ablauf)
            {
                this.panel_new_pr_ablauf.Visible = true;
                this.panel_new_pr_ablauf.Refresh();
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, "", 0, selekt_maske_pr_ablauf);
            }
            else
            {
                OpenNewGeraetPanal(false, false, false);
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, selekt_maske_pr_ablauf);
            }
            MainForm.WaitCursorClr();
        }

        /// <summary>
        /// Starts an empty sequence. Up to three reads of limit block 29 are tried, because i--
        /// &gt; 0 runs with i at 2, 1 and 0, and the loop stops at the first success.
        /// </summary>
        private void button_new_pr_ablauf_Click(object sender, EventArgs e)
        {
            int i = 3;
            while (i-- > 0)
            {
                if (MainForm.myMessPort.ReadDaten(false, 29, 0x8000))
                {
                    MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
                    break;
                }
            }
            this.textBox_pr_ablauf.Text = "";
            // Index 0 marks a sequence that has no existing database row.
            save_pr_ablauf_index = 0;
            // The checkboxes start from the standard and sk bits chosen so far.
            SetCheckBoxPruefAblauf(selekt_maske_pr_ablauf);
            this.Text = Program.Texte.GetString("setup_frm_prueablauf_str");
            SetButtonBackEingabeSaveInfo();
            this.panel_new_pr_ablauf.Visible = false;
            this.panel_pr_ablauf.Visible = true;
            this.textBox_pr_ablauf.Focus();
            this.Refresh();
        }

        /// <summary>
        /// Loads the selected sequence for editing with its database index and stored mask, so the
        /// entry keeps its existing index.
        /// </summary>
        private void button_edit_pr_ablauf_Click(object sender, EventArgs e)
        {
            this.textBox_pr_ablauf.Text = this.comboBox_pr_ablauf.Text;
            save_pr_ablauf_index = (long)MainForm.myTelveren700DB.DBGetPruefAblaufIndex(this.textBox_pr_ablauf.Text);
            SetCheckBoxPruefAblauf(MainForm.myTelveren700DB.DBGetPruefAblauf(this.textBox_pr_ablauf.Text));
            this.Text = Program.Texte.GetString("setup_frm_prueablauf_str");
            SetButtonBackEingabeSaveInfo();
            this.panel_new_pr_ablauf.Visible = false;
            this.panel_pr_ablauf.Visible = true;
            this.textBox_pr_ablauf.Focus();
            this.Refresh();
        }

        /// <summary>
        /// Like the edit handler, but copy_vorgang is set and the index is 0, as for a new
        /// sequence, so the entry is not tied to the source row.
        /// </summary>
        private void button_copy_pr_ablauf_Click(object sender, EventArgs e)
        {
            copy_vorgang = true;
            this.textBox_pr_ablauf.Text = this.comboBox_pr_ablauf.Text;
            save_pr_ablauf_index = 0;
            SetCheckBoxPruefAblauf(MainForm.myTelveren700DB.DBGetPruefAblauf(this.textBox_pr_ablauf.Text));
            this.Text = Program.Texte.GetString("setup_frm_prueablauf_str");
            SetButtonBackEingabeSaveInfo();
            this.panel_new_pr_ablauf.Visible = false;
            this.panel_pr_ablauf.Visible = true;
            this.textBox_pr_ablauf.Focus();
            this.Refresh();
        }

        /// <summary>
        /// After confirmation, deletes the selected sequence unless the database reports it as
        /// fixed.
        /// </summary>
        private void button_del_pr_ablauf_Click(object sender, EventArgs e)
        {
            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_54"), Program.Texte.GetString("msg_str_caption_3"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                long index = (long)MainForm.myTelveren700DB.DBGetPruefAblaufIndex(this.comboBox_pr_ablauf.Text);
                // A fixed sequence only shows msg_str_23 and returns before any deletion. The wait
                // cursor is cleared on that path too.
                if (MainForm.myTelveren700DB.DBCheckPruefAblaufFest(this.comboBox_pr_ablauf.Text, 0))
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_23"), Program.Texte.GetString("msg_str_caption_3"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    MainForm.WaitCursorClr();
                    return;
                }
                MainForm.myTelveren700DB.DBDelPruefAblaufVar(this.comboBox_pr_ablauf.Text, index);
                // Refills the list with the same mask, so the deleted entry disappears from the
                // selection.
                MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_pr_ablauf, "", 0, selekt_maske_pr_ablauf);
            }
            MainForm.WaitCursorClr();
        }
        #endregion

        #region panel_prueffirma

        /// <summary>
        /// Shows the tester-company panel prefilled from the stored configuration values and
        /// records the panel name in save_panel_name.
        /// </summary>
        private void button_prueffirma_Click(object sender, EventArgs e)
        {
            this.save_panel_name = this.panel_prueffirma.Name;
            this.textBox_prueffirma_firma.Text = IniConfig.PrueferFirma;
            this.textBox_prueffirma_ort.Text = IniConfig.PrueferPLZOrt;
            this.textBox_prueffirma_auftrag.Text = IniConfig.PrueferAuftragsNr;
            this.panel_system_setup2.Visible = false;
            this.Text = Program.Texte.GetString("setup_frm_str_new_prueffirma");
            SetButtonBackEingabeSaveInfo();
            this.panel_prueffirma.Visible = true;
            this.textBox_prueffirma_firma.Focus();
        }

        #endregion

        #region panel_benutzer

        /// <summary>
        /// Opens the user panel in a blank state: empty name and password fields, benutzer_index 0
        /// and MainForm.benutzer_status 0.
        /// </summary>
        private void button_benutzer_Click(object sender, EventArgs e)
        {
            this.save_panel_name = this.panel_benutzer.Name;
            this.textBox_pruefer_vorname.Text = "";
            this.textBox_pruefer_nachname.Text = "";
            this.textBox_pruefer_passwort.Text = "";
            benutzer_index = 0;
            MainForm.benutzer_status = 0;
            this.panel_system_setup2.Visible = false;
            this.Text = Program.Texte.GetString("setup_frm_str_new_pruefer");
            SetButtonBackEingabeSaveDel();
            this.panel_benutzer.Visible = true;
            // The change handler is detached while the combo box is filled, so filling it does not
            // load a user into the fields. Removing it first also prevents a second subscription
            // when the handler is attached again.
            this.comboBox_pruefer_benutzer.SelectedIndexChanged -= new System.EventHandler(this.comboBox_benutzer_SelectedIndexChanged);
            MainForm.myTelveren700DB.DBSelectComboBoxBenutzer(comboBox_pruefer_benutzer, IniConfig.DatenbankBenutzerName);
            this.comboBox_pruefer_benutzer.SelectedIndexChanged += new System.EventHandler(this.comboBox_benutzer_SelectedIndexChanged);
            this.textBox_pruefer_vorname.Focus();
        }

        #endregion

        #region panel_db_setup

        /// <summary>
        /// Acts only from the sequence panel: it records that panel as the return target and shows
        /// the working limit set on tab 0.
        /// </summary>
        private void gradientFilledButton_prl_gwerte_Click(object sender, EventArgs e)
        {
            if (this.panel_pr_ablauf.Visible)
            {
                this.save_panel_name = this.panel_pr_ablauf.Name;
                SetGrenzWerte(MainForm.myDaten.GetGwDat());
                this.panel_pr_ablauf.Visible = false;
                this.tabSetup.Visible = true;
                this.tabSetup.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens the database selection. It continues only if CheckStorageCard returns 0 or more,
        /// or Com8 is reported.
        /// </summary>
        private void button_db_Click(object sender, EventArgs e)
        {
            try
            {
                int used = MainForm.CheckStorageCard(true, false);
                if (used >= 0 || MainForm.myDeviceNotifications.Com8)
                {
                    this.Text = Program.Texte.GetString("setup_frm_db_str");
                    this.button_new_datenbank.Visible = true;
                    this.button_new_kunde.Visible = true;
                    this.button_new_ger.Visible = true;
                    this.label_pruef_datum.Visible = false;
                    this.comboBox_pruef_datum.Visible = false;
                    this.label_datum_messwert.Visible = false;
                    this.dateTimePicker_datum_messwert.Visible = false;
                    this.panel_setup_auswahl.Visible = false;
                    SetGrundstellungPanelDBAuswahl();
                    MainForm.WaitCursorOn();

                    // Without the storage directory, the lists are emptied and the test count
                    // shows "0" instead of reading the database.
                    if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                    {
                        ReadDatenbank();
                        // A return value of 1 empties the lists and offers to create a new
                        // database. Declining returns the user to the setup selection panel.
                        if (used == 1)
                        {
                            this.comboBox_datenbank.Items.Clear();
                            this.comboBox_kunde.Items.Clear();
                            this.comboBox_ident_nr.Items.Clear();
                            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_57"),
                                Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                button_new_datenbank_Click(this, EventArgs.Empty);
                            }
                            else
                            {
                                this.panel_db_setup.Visible = false;
                                this.Text = Program.Texte.GetString("setup_frm_auswahl_str");
                                this.panel_setup_auswahl.Visible = true;
                                SetButtonBackInfo();
                            }
                        }
                        else if (this.comboBox_kunde.Text == null || this.comboBox_kunde.Text == "")
                        {
                            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_36"),
                                Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                button_new_kunde_Click(this, EventArgs.Empty);
                            }
                        }
                        else if (this.comboBox_ident_nr.Text == null || this.comboBox_ident_nr.Text == "")
                        {
                            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_58"),
                                Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                button_new_geraet_Click(this, EventArgs.Empty);
                            }
                        }
                    }
                    else
                    {
                        this.comboBox_datenbank.Items.Clear();
                        this.comboBox_kunde.Items.Clear();
                        this.comboBox_ident_nr.Items.Clear();
                        this.textBox_anz_pruefl.Text = "0";
                    }
                }
            }
            catch (Exception e1)
            {
                Debug.WriteLine("\nFehler beim laden der Datenbank: " + e1.Message + "\n");
            }
            finally
            {
                MainForm.WaitCursorClr();
            }
        }
        #endregion

        #endregion
        #endregion

        #region Variablen

        /// <summary>
        /// The last test identifier read in the limit-value handlers.
        /// </summary>
        private string test_kenn;
        /// <summary>
        /// Name of the panel to return to, set by the company, user and limit handlers.
        /// </summary>
        private string save_panel_name;
        /// <summary>
        /// Set by button_copy_pr_ablauf_Click and cleared on each new start in
        /// button_pr_ablauf_Click.
        /// </summary>
        private bool copy_vorgang = false;                  //copy nur in panel_pr_ablauf 
        /// <summary>
        /// Bit mask holding one standard bit (0x01000000, 0x02000000 or 0x100000000) plus the bits
        /// added by the sk buttons. It is reset to 0 when the editor is entered.
        /// </summary>
        private ulong selekt_maske_pr_ablauf;
        /// <summary>
        /// Reset to 0 each time the user panel is opened.
        /// </summary>
        private long benutzer_index;
        /// <summary>
        /// True after button_pr_ablauf_Click. When false, the sk handlers open the device panel
        /// instead of the sequence list.
        /// </summary>
        private bool button_neuer_pr_ablauf = false;
        /// <summary>
        /// Database index of the sequence being edited. It is 0 for new and copied sequences.
        /// </summary>
        public long save_pr_ablauf_index;


        #endregion

        #endregion

        #endregion
    }
}
