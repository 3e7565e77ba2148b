/*
 * Runs the setup form's life cycle and its delete button. On load it sets localized captions,
 * hides the work panels and triggers a read on the measurement port. It shows the
 * polarity-reversal checkbox only when a manufacturer setting is present. MainForm.setup_parameter
 * decides whether the base selection screen appears or a section opens directly. Activation and
 * deactivation bind or unbind this form as the receiver of scanner and RFID input. The delete
 * button acts on whichever of the customer, user or device panels is visible, then flags other
 * forms to reload their database data.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace NorvoRio
{
    public partial class SetupForm : Form
    {




        ~SetupForm()
        {
            // The finalizer runs only the unmanaged part of disposal, because managed controls
            // must not be touched from the finalizer thread.
            this.Dispose(false);
        }


        // Das SetupForm_Load-Ereignis findet statt, unmittelbar bevor das Formular erstmals angezeigt wird.
        private void SetupForm_Load(object sender, EventArgs e)
        {
            // The wait cursor is cleared here and again at the end of loading, so loading ends
            // without a wait cursor even if the handler called from the switch turned one on.
            MainForm.WaitCursorClr();
            // Captions come from resource strings looked up by key through Program.Texte.
            this.Text = Program.Texte.GetString("setup_frm_auswahl_str");
            checkBox_nullkalibr.Text = Program.Texte.GetString("setup_frm_checkBox_nullkalibr_str");
            checkBox_sondenkalibr.Text = Program.Texte.GetString("setup_frm_checkBox_sondenkalibr_str");
            checkBox_kabelkalibr.Text = Program.Texte.GetString("setup_frm_checkBox_kabelkalibr_str");

            // Verstecken Sie alles
            panel_pr_ablauf.Visible = false;
            panel_kalibr.Visible = false;
            panel_sys_daten.Visible = false;
            panel_prueffirma.Visible = false;
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = false;

            // Tastatur-Matrix initialisieren Folgetastatur
            MainForm.myMessPort.ReadDaten(false, 16, 0);
            Application.DoEvents();

            GwDat myGwDat = MainForm.myDaten.GetGwDat();

            // Manufacturer setting 1u decides whether checkBox_netz_umpol is offered.
            if (MainForm.myDaten.CheckHerstEinstellung(1u))
                checkBox_netz_umpol.Visible = true;
            else
                checkBox_netz_umpol.Visible = false;

            // Only setup_parameter values 1 and 6 keep the tab control visible; every other value
            // hides it and falls back to the base selection panel.
            if ((MainForm.setup_parameter != 1) && (MainForm.setup_parameter != 6))
            {
                tabSetup.Visible = false;                
                // Grundstellung
                this.SetGrundstellungSetUp();                
            }
            // The form is shown before the switch, so it is already on screen when a section is
            // opened directly.
            this.Show();
            // For example, value 6 first selects tab index 8 and then runs the same handler as
            // value 1; value 5 opens the database section; any other value opens nothing further.
            switch (MainForm.setup_parameter)
            {
                case 1:
                    button_gr_werte_Click(this, EventArgs.Empty);
                    break;
                case 5:
                    button_db_Click(this, EventArgs.Empty);
                    break;
                case 6:
                    // tabSetup.SelectedIndex -> Registerblatt 8 Benutzer
                    tabSetup.SelectedIndex = 8;
                    button_gr_werte_Click(this, EventArgs.Empty);
                    break;
            }
            // This registers the form as the target for scanner and RFID input. Deactivate clears
            // the registration and Activated sets it again.
            MainForm.myScanerPort.mySetupForm = this;
            MainForm.myRfid.mySetupForm = this;
            MainForm.WaitCursorClr();
        }


        // Das SetupForm_Activated-Ereignis findet statt, wenn das SetupForm.Form-Objekt aktiviert wird.
        private void SetupForm_Activated(object sender, EventArgs e)
        {

            // The back button is enabled and made visible again on every activation.
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            MainForm.myScanerPort.mySetupForm = this;
            MainForm.myRfid.mySetupForm = this;
            // form_in_aktion is set on the first activation; nothing in this code sets it back.
            if (!form_in_aktion)
            {
                form_in_aktion = true;
            }
        }

        // Das SetupForm.Deactivate-Ereignis tritt auf, wenn der Formular-Zugriff deaktiviert ist.
        private void SetupForm_Deactivate(object sender, EventArgs e)
        {
            // While another window is active, scanner and RFID input no longer reach this form.
            MainForm.myScanerPort.mySetupForm = null;
            MainForm.myRfid.mySetupForm = null;
            Application.DoEvents();
        }

  
        private void SetupForm_LostFocus(object sender, EventArgs e)
        {
        }


        // Grundstellung-Setup
        private void SetGrundstellungSetUp()
        {
            this.Text = Program.Texte.GetString("setup_frm_auswahl_str");
            SetButtonBackInfo();
            // Resets the process-mask selection, so later input starts from the first mask.
            selekt_maske_pr_ablauf = 0;
            panel_ger.Visible = false;
            panel_kunde.Visible = false;
            panel_db_setup.Visible = false;
            panel_prueffirma.Visible = false;
            panel_pr_ablauf.Visible = false;
            panel_new_pr_ablauf.Visible = false;
            panel_vde_auswahl.Visible = false;
            panel_sk_auswahl.Visible = false;
            // Only the selection panel is left visible. Refresh and DoEvents paint it before focus
            // moves to the ident number box.
            panel_setup_auswahl.Visible = true;
            panel_setup_auswahl.Refresh();
            Application.DoEvents();
            comboBox_ident_nr.Focus();
            // The input binding is renewed here as well, because this reset can run while the form
            // is already active.
            MainForm.myScanerPort.mySetupForm = this;
            MainForm.myRfid.mySetupForm = this;
        }

        // das ist die rote Taste, die gelb wurde
        private void gradientFilledButton_del_Click(object sender, EventArgs e)
        {
            // Paired with WaitCursorOff at the end. Every branch swallows exceptions, so the
            // cursor is always switched back.
            MainForm.WaitCursorOn();
            // The panels are checked in order: customer, then user, then device. Only the first
            // visible one is handled.
            if (panel_kunde.Visible)
            {
                try
                {
                    // The customer combo box is passed by reference. A true result means the
                    // customer was deleted, and only then are the input fields cleared.
                    if (MainForm.myTelveren700DB.DBDelKundeDB(comboBox_datenbank.Text, ref this.comboBox_kunde, setup_kundenDat))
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
                        // die Datenbank wurde erhebliche geändert.
                        AutoForm.change_db_daten = true;
                        PrueflingsAuswahl.change_db_daten = true;

                        // After the deletion, the row is looked up for the customer now shown in
                        // the combo box, and the department list is refilled for it.
                        DataRow myKundenRow = null;
                        myKundenRow = MainForm.myTelveren700DB.DBGetKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text);
                        MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, myKundenRow, 0, true, false);
                    }
                }
                catch (Exception)
                {
                }
                // The view returns to database selection whether or not the deletion succeeded or
                // threw an exception.
                SetGrundstellungPanelDBAuswahl();
            }
            else if (panel_benutzer.Visible)
            {
                try
                {
                    // Löschung bestätigen
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_83"), Program.Texte.GetString("msg_str_caption_3"),
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                 MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        BenutzerDat myBenutzerDat = new BenutzerDat();
                        // The user is looked up by the name shown in the combo box, deleted, and
                        // the user list is reloaded from the database.
                        myBenutzerDat = MainForm.myTelveren700DB.DBSucheBenutzerDat(comboBox_pruefer_benutzer.Text);
                        MainForm.myTelveren700DB.DBDelZalsazoBenutzer(myBenutzerDat);
                            MainForm.myTelveren700DB.DBSelectComboBoxBenutzer(comboBox_pruefer_benutzer, IniConfig.DatenbankBenutzerName);
                            // wird in der Anmeldung angezeigt
                            AnmeldeForm.form_in_aktion = false;
                    }
                }
                catch (Exception)
                {
                }
            }
            else if (panel_ger.Visible)
            {
                try
                {
                    // Löschung bestätigen
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_33"), Program.Texte.GetString("msg_str_caption_3"),
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                 MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The device is chosen by the ident number combo box within the selected
                        // customer. On success, this form, AutoForm and PrueflingsAuswahl are all
                        // flagged to reread the database.
                        if (MainForm.myTelveren700DB.DBDelGeraetDB(this.comboBox_ident_nr, comboBox_datenbank.Text, IniConfig.DatenbankKundenIndex, this.comboBox_kunde.Text))
                        {
                            // die Datenbank wurde geändert.
                            PrueflingsAuswahl.db_neu_eingelesen = true;

                            AutoForm.db_neu_eingelesen = true;
                            db_neu_eingelesen = true;
                            // Clears the device fields and moves the ident list back to its first
                            // entry.
                            GrundstellungGerDatenForm("", true);
                            comboBox_ident_nr.SelectedIndex = 0;
                            AutoForm.change_db_daten = true;
                            PrueflingsAuswahl.change_db_daten = true;
                        }
                        // This runs only after a Yes answer, so answering No leaves the device
                        // panel open.
                        SetGrundstellungPanelDBAuswahl();
                    }
                }
                catch (Exception)
                {
                }
            }
            MainForm.WaitCursorOff();
        }
    }
}
