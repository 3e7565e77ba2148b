/*
 * Drives the automatic test screen of a device tester: loading, refreshing the customer,
 * department and ident-number lists from the database on the storage card, stepping back through
 * its panels, and starting a test run. The form keeps shared state across handlers. textBoxObj,
 * comboBoxObj and listViewObj hold the last focused control, which button_eingabe_Click edits
 * through the on-screen input form. form_in_aktion limits the database reload to one per
 * activation cycle, and button_back_Click clears it. While the form is active, the scanner port
 * and RFID reader get this form as their myAutoForm target, and Deactivate or leaving the
 * selection panel sets that target back to null.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace NorvoRio
{
  public partial class AutoForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Draws a horizontal white-to-dark-gray gradient into an off-screen bitmap the size of the
    /// form, then copies it to the screen with one DrawImage call. The Graphics and the bitmap are
    /// disposed after every paint.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      Bitmap bmp = new Bitmap(this.Width, this.Height);
      Graphics G = Graphics.FromImage(bmp);
      GradientFill.Fill(G, this.ClientRectangle, Color.White, Color.DarkGray,
                        GradientFill.FillDirection.Horizontal);
      e.Graphics.DrawImage(bmp, 0, 0);
      G.Dispose();
      bmp.Dispose();
    }

    /// <summary>
    /// Finalizer using the standard dispose pattern: passing false tells Dispose it runs from the
    /// finalizer, not from user code.
    /// </summary>
    ~AutoForm()
    {
      this.Dispose(false);
    }

    private void AutoForm_Load(object sender, System.EventArgs e)
    {
      try
      {
        MainForm.WaitCursorClr();

        label_ident_nr.Text = Program.Texte.GetString("auto_frm_str_label_ident_nr");

        // The handler is detached while Checked is set from the configuration, so the initial
        // value does not run checkBox_alle_anzeigen_CheckStateChanged; it is attached again
        // afterwards.
        checkBox_alle_anzeigen.CheckStateChanged -= new System.EventHandler(this.checkBox_alle_anzeigen_CheckStateChanged);
        checkBox_alle_anzeigen.Checked = IniConfig.SystemAlleAnzeigen;
        checkBox_alle_anzeigen.CheckStateChanged += new System.EventHandler(this.checkBox_alle_anzeigen_CheckStateChanged);

        // The date picker is only editable when not all devices are shown, because ReadDatenbank
        // passes the picker date only when SystemAlleAnzeigen is false.
        dateTimePicker_next_test.Enabled = !checkBox_alle_anzeigen.Checked;
        dateTimePicker_next_test.Value = IniConfig.SystemDateNextTest;
        // Remembers the date loaded from the configuration at form load.
        date_time_save = (DateTime)dateTimePicker_next_test.Value;

        // No control counts as focused yet, so the input button shows its message until
        // textBox_GotFocus records one.
        textBoxObj = null;
        comboBoxObj = null;
        listViewObj = null;
        Show();

        SetGrundstellungIdentAuswahl();
        // keine SD-Karte eingelegt
        if (!Directory.Exists(Konstanten.LW_StorageCard))
        {
          // Without the storage card directory the lists are emptied and both counters show "0";
          // AutoForm_Activated also skips ReadDatenbank in this case.
          comboBox_datenbank.Items.Clear();
          comboBox_kunde.Items.Clear();
          comboBox_abteilung.Items.Clear();
          comboBox_ident_nr.Items.Clear();
          textBox_anz_pruefl.Text = "0";
          textBox_anz_pruefl_ges.Text = "0";
        }

        // InfoForm im Hintergrund laden 
        if (MainForm.InfoFrm == null)
        {
          MainForm.InfoFrm = new InfoForm();
        }

        // Under Mono the form shown again is not always activated; the activation of each use
        // (input registered, database read) is done here.
        AutoForm_Activated(this, EventArgs.Empty);

      }
      catch (Exception err)
      {
        // Load errors only go to the debug output; the finally block still clears the wait cursor.
        Debug.WriteLine("\nFehler beim laden vom Auto-Formular: " + err.Message + "\n");
      }
      finally
      {
        MainForm.WaitCursorClr();
      }
    }
    /// <summary>
    /// Rebuilds the database, customer, department and ident-number lists only when something
    /// changed. That means the shown database, customer or department differs from IniConfig, the
    /// ident box is empty, the customer count differs from the database, or change_db_daten is set.
    /// Example: the configured department is "B" while the box shows "A", so the lists are rebuilt.
    /// Otherwise only the ident-number text is restored from akt_ident_nr.
    /// </summary>
    private void ReadDatenbank()
    {
      // lese die Geraete in die ListBox-RefNr

      DataRow myKundendaten = null;
      long anzahl = 0;

      // Datenbank geändert
      if (comboBox_datenbank.Text != IniConfig.DatenbankName ||
          comboBox_kunde.Text != IniConfig.DatenbankKundenName ||
          comboBox_abteilung.Text != IniConfig.DatenbankAbteilung ||
          comboBox_ident_nr.Text == "" ||
          comboBox_kunde.Items.Count != MainForm.myTelveren700DB.GetAnzahlKunden() ||
          change_db_daten)
      {
        MainForm.WaitCursorOn();

        comboBox_ident_nr.Items.Clear();
        textBox_anz_pruefl.Text = "0";
        textBox_anz_pruefl_ges.Text = "0";

        // Selection handlers are detached while the lists are filled in code, so filling them does
        // not run the handlers; each is attached again once its list is complete.
        comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
        comboBox_abteilung.SelectedIndexChanged -= new System.EventHandler(this.comboBox_abteilung_SelectedIndexChanged);

        comboBox_datenbank.Text = "";
        comboBox_kunde.SelectedIndexChanged -= new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);
        MainForm.myTelveren700DB.DBSelectComboBox(comboBox_datenbank, comboBox_kunde, true);
        comboBox_kunde.SelectedIndexChanged += new System.EventHandler(this.comboBox_Kunde_SelectedIndexChanged);

        // Customer row looked up by name to fill the department list. It is fetched again after
        // the department box is filled and used for the ident-number query and the address lookup.
        myKundendaten = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName,
                                                IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
        MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung,
                                                       myKundendaten, 0, true, false);


        myKundendaten = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName,
                                                IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
        // With all devices shown, DateTime.MinValue is passed in place of a date. Otherwise the
        // picker value with its time part cut off by .Date limits the list.
        if (IniConfig.SystemAlleAnzeigen)
        {
          anzahl = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text,
              comboBox_abteilung.Text, akt_ident_nr, DateTime.MinValue, DateTime.MinValue, myKundendaten,
              textBox_suchfeld.Text, 0, true, false);
        }
        else
        {
          anzahl = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text,
              comboBox_abteilung.Text, akt_ident_nr, dateTimePicker_next_test.Value.Date, DateTime.MinValue,
              myKundendaten, textBox_suchfeld.Text, 0, true, false);
        }

        // The selected ident number is copied to this form and to the static SetupForm field so
        // both work with the same device.
        akt_ident_nr = comboBox_ident_nr.Text;
        SetupForm.akt_ident_nr = comboBox_ident_nr.Text;

        comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(comboBox_ident_nr_SelectedIndexChanged);
        comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(comboBox_abteilung_SelectedIndexChanged);
        save_abteilung = IniConfig.DatenbankAbteilung;

        // When the list holds only the no-data text, Items.Count would be 1, so both counters are
        // set to "0" instead.
        if (comboBox_ident_nr.Text == Program.Texte.GetString("msg_str_no_data"))
        {
          textBox_anz_pruefl.Text = "0";
          textBox_anz_pruefl_ges.Text = "0";
        }
        else
        {
          // The first counter is the number of list entries; the second is the count returned by
          // DBSetComboBoxIdentNr.
          textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
          textBox_anz_pruefl_ges.Text = anzahl.ToString();
        }

        // Customer data found by name, street and postal code is stored in MainForm.myDaten. Any
        // exception, such as indexing a null myKundendaten, is swallowed so the rest of the
        // refresh still runs.
        try
        {
          KundenDat myKundenDat = new KundenDat();
          if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName,
            ref myKundenDat, Convert.ToString(myKundendaten["Kunden_Name"]), Convert.ToString(myKundendaten["Kunden_Strasse"]),
            Convert.ToString(myKundendaten["Kunden_PLZ"])) != null)
          {
            MainForm.myDaten.SetKundenDat(myKundenDat);
          }
        }
        catch (Exception)
        {
        }

        // Cleared so the next call skips the rebuild unless a compare condition fires again.
        change_db_daten = false;
        MainForm.WaitCursorClr();
      }

      // Runs on every call: the text is restored with the handler detached, so setting it does not
      // trigger a device reload.
      comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(comboBox_ident_nr_SelectedIndexChanged);

      comboBox_ident_nr.Text = akt_ident_nr;

      comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(comboBox_ident_nr_SelectedIndexChanged);
      comboBox_ident_nr.Focus();
    }

    /// <summary>
    /// Makes this form the receiver of scanner and RFID input each time it is activated. The
    /// form_in_aktion flag makes the database read and SetDefaultPruefOpt run once, until
    /// button_back_Click clears the flag on leaving the selection panel.
    /// </summary>
    private void AutoForm_Activated(object sender, System.EventArgs e)
    {
      MainForm.myScanerPort.myAutoForm = this;
      MainForm.myRfid.myAutoForm = this;

      if (!form_in_aktion)
      {
        if (Directory.Exists(Konstanten.LW_StorageCard))
        {
          ReadDatenbank();
        }
        MainForm.SetDefaultPruefOpt();
        form_in_aktion = true;
      }
    }

    /// <summary>
    /// Removes this form as scanner and RFID target; DoEvents then processes pending window
    /// messages.
    /// </summary>
    private void AutoForm_Deactivate(object sender, System.EventArgs e)
    {
      MainForm.myScanerPort.myAutoForm = null;
      MainForm.myRfid.myAutoForm = null;
      Application.DoEvents();
    }

    /// <summary>
    /// Resets the form to the ident-number selection panel: all other panels are hidden, the
    /// new-device button is shown, and the test-sequence mask and new-device flag are cleared to 0
    /// and false.
    /// </summary>
    private void SetGrundstellungIdentAuswahl()
    {
      SetButtonBackSetupEingabeInfo();
      button_new_ger.Enabled = true;
      button_new_ger.Visible = true;

      Text = Program.Texte.GetString("auto_frm_str");

      panel_new_ger.Visible = false;
      panel_new_kunde.Visible = false;
      panel_vde_auswahl.Visible = false;
      panel_sk_auswahl.Visible = false;
      panel_auswahl.Visible = true;
      Application.DoEvents();
      selekt_maske_pr_ablauf = 0;

      button_neues_geraet = false;

      MainForm.myScanerPort.myAutoForm = this;
      MainForm.myRfid.myAutoForm = this;

      comboBox_ident_nr.Focus();
    }

    /// <summary>
    /// Steps back one level depending on the visible panel. Selection closes the form with Abort.
    /// The new-device panel goes to the sk panel when a new device was being entered, otherwise
    /// back to selection. The sk panel goes to the vde panel, and any other state goes back to
    /// selection. Every path ends with SetRfidReturn.
    /// </summary>
    private void button_back_Click(object sender, System.EventArgs e)
    {
      if (panel_auswahl.Visible)
      {
        gradientFilledButton_back.Enabled = false;

        SetGrundstellungIdentAuswahl();
        MainForm.myScanerPort.myAutoForm = null;
        MainForm.myRfid.myAutoForm = null;
        // Cleared so the next activation reads the database again.
        form_in_aktion = false;
        // When the form was shown with ShowDialog, setting DialogResult closes it and returns
        // Abort to the caller.
        DialogResult = DialogResult.Abort;
      }
      else if (panel_new_ger.Visible) // Geräte-Auswahl
      {
        if (button_neues_geraet)
        {
          panel_new_ger.Visible = false;
          panel_sk_auswahl.Visible = true;
          // AND with the inverted mask clears bits 21 to 23 (0xE00000) and keeps all other bits.
          selekt_maske_pr_ablauf &= (~((ulong)0xE00000));
          try
          {
            // wenn nicht neu eingeben abbrechen, dann Gerät aus der "ListBox" löschen und entscheiden
            if (MainForm.myTelveren700DB.DBFindZalsazoGeraete_ID(akt_ident_nr) == null &&
                comboBox_ident_nr.Items.Contains(akt_ident_nr))
            {
              comboBox_ident_nr.Items.Remove(akt_ident_nr);

              comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
              comboBox_ident_nr.SelectedIndex = 0;
              comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            }
          }
          catch
          {

          }
          SetButtonBackInfo();
        }
        else
        {
          SetGrundstellungIdentAuswahl();
          MainForm.SetDefaultPruefOpt();
        }
      }
      else if (panel_sk_auswahl.Visible)
      {
        panel_sk_auswahl.Visible = false;
        panel_vde_auswahl.Visible = true;
        // Clears bits 24 and 25 (0x3000000) of the mask; the other bits stay set.
        selekt_maske_pr_ablauf &= (~((ulong)0x3000000));
        try
        {
          // wenn nicht neu eingeben abbrechen, dann Gerät aus der "ListBox" löschen und entscheiden
          if (MainForm.myTelveren700DB.DBFindZalsazoGeraete_ID(akt_ident_nr) == null &&
              comboBox_ident_nr.Items.Contains(akt_ident_nr))
          {
            comboBox_ident_nr.Items.Remove(akt_ident_nr);

            comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            comboBox_ident_nr.SelectedIndex = 0;
            comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
          }
        }
        catch
        {
        }
      }
      else // Messung
      {
        if (panel_vde_auswahl.Visible)
        {
          try
          {
            // wenn nicht neu eingeben abbrechen, dann Gerät aus der "ListBox" löschen und entscheiden
            if (MainForm.myTelveren700DB.DBFindZalsazoGeraete_ID(akt_ident_nr) == null &&
                comboBox_ident_nr.Items.Contains(akt_ident_nr))
            {
              comboBox_ident_nr.Items.Remove(akt_ident_nr);

              comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
              comboBox_ident_nr.SelectedIndex = 0;
              comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(this.comboBox_ident_nr_SelectedIndexChanged);
            }
          }
          catch
          {
          }
        }

        SetGrundstellungIdentAuswahl();
        MainForm.SetDefaultPruefOpt();
      }
      MainForm.myRfid.SetRfidReturn();
    }

    /// <summary>
    /// Tells the setup form which page to open from the visible panel: selection gives AUTO_FORM,
    /// new device gives NEUES_GERAET, and anything else gives GERAETE_DATEN. SetupForm is created
    /// once and reused for later calls.
    /// </summary>
    private void button_setup_Click(object sender, System.EventArgs e)
    {
      MainForm.WaitCursorOn();

      // Geräte-Auswahl
      if (panel_auswahl.Visible)
        MainForm.setup_parameter = (int)MainForm.SetupAnwahl.AUTO_FORM;
      // Geräte-Daten
      else if (panel_new_ger.Visible) MainForm.setup_parameter = (int)MainForm.SetupAnwahl.NEUES_GERAET;
      // Messung
      else MainForm.setup_parameter = (int)MainForm.SetupAnwahl.GERAETE_DATEN;

      if (MainForm.setupFrm == null)
      {
        MainForm.setupFrm = new SetupForm();
      }
      // Under Mono this form is neither deactivated while the dialog is open nor activated again
      // after it, so scanner and RFID input would stay here instead of going to the setup form.
      AutoForm_Deactivate(this, EventArgs.Empty);
      MainForm.setupFrm.ShowDialog();
      // This reloads the database only when form_in_aktion was cleared, so a normal return from
      // setup just re-registers scanner and RFID.
      AutoForm_Activated(this, EventArgs.Empty);

      comboBox_ident_nr.Focus();
    }

    /// <summary>
    /// Edits the last focused control through the on-screen input form. The mode character passed
    /// to SetInputForm is 'N' for the listed device number fields, 'n' for ident-number controls,
    /// and 'A' for everything else. On OK the text is written back, new entries are added to the
    /// lists, and the ident, customer or database handlers run where needed.
    /// </summary>
    private void button_eingabe_Click(object sender, System.EventArgs e)
    {
      if (MainForm.egFrm == null) MainForm.egFrm = new EingabeForm();

      // Local copies keep the target fixed even if focus events change the shared fields while the
      // input dialog is open.
      TextBox myTextBox = textBoxObj;
      ComboBox myComboBox = comboBoxObj;
      ListView myListView = listViewObj;

      if (myTextBox != null || myComboBox !=null || myListView != null)
      {
        if (myTextBox != null)
        {
          MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
          if (textBoxObj.Name == textBox_ger_pruefintervall.Name ||
             textBoxObj.Name == textBox_ger_pnenn.Name ||
             textBoxObj.Name == textBox_ger_leit_laenge.Name ||
             textBoxObj.Name == textBox_ger_leit_quersch.Name ||
             textBoxObj.Name == textBox_ger_anz_leiter.Name ||
             textBoxObj.Name == textBox_ger_u_ausg.Name ||
             textBoxObj.Name == textBox_ger_testzeit.Name
             )
            MainForm.egFrm.SetInputForm('N', 0, 0);
          else if (textBoxObj.Name == textBox_ger_ident_nr.Name)
            MainForm.egFrm.SetInputForm('n', 0, 0);
          else
            MainForm.egFrm.SetInputForm('A', 0, 0);
        }
        else if (myComboBox != null)
        {
          // The three device combo boxes allow 50 characters of input; all other combo boxes allow
          // 500.
          if (comboBoxObj.Name == comboBox_ger_abteilung.Name ||
              comboBoxObj.Name == comboBox_ger_hersteller.Name ||
              comboBoxObj.Name == comboBox_ger_bezeichnung.Name)
            MainForm.egFrm.PutInputText(comboBoxObj.Text, 50, '\0');
          else
            MainForm.egFrm.PutInputText(comboBoxObj.Text, 500, '\0');

          if (comboBoxObj.Name == comboBox_ident_nr.Name)
            MainForm.egFrm.SetInputForm('n', 0, 0);
          else
            MainForm.egFrm.SetInputForm('A', 0, 0);
        }
        else if (myListView != null)
        {
          MainForm.egFrm.PutInputText(myListView.FocusedItem != null ? myListView.FocusedItem.Text : "", 500, '\0');
          if (myListView.Name == listView_ident_nr.Name)
            MainForm.egFrm.SetInputForm('n', 0, 0);
          else
            MainForm.egFrm.SetInputForm('A', 0, 0);
        }
        else
          MainForm.egFrm.SetInputForm('A', 0, 0);

        if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
        {
          Application.DoEvents();

          // Textbox
          if (myTextBox != null)
          {
            myTextBox.Text = MainForm.egFrm.GetInputText;
            // Adding the text length to SelectionStart puts the caret at the end of the new text.
            myTextBox.SelectionStart += myTextBox.Text.Length;

            // Suchfeld, Abteilungsände: Geräteliste aktualisieren
            if (myTextBox.Name == textBox_suchfeld.Name)
            {
              FindIdentNr(myTextBox.Text);
            }
          }
          // ComboBox
          else if (myComboBox != null)
          {
            // A new text is always added to the list. For the three device lists both
            // db_neu_eingelesen flags are also set.
            if ((myComboBox.Name == comboBox_ger_bezeichnung.Name ||
                 myComboBox.Name == comboBox_ger_hersteller.Name ||
                 myComboBox.Name == comboBox_ger_abteilung.Name) &&
                 !myComboBox.Items.Contains(MainForm.egFrm.GetInputText)
                 )
            {
              myComboBox.Items.Add(MainForm.egFrm.GetInputText);
              PrueflingsAuswahl.db_neu_eingelesen = true;
              SetupForm.db_neu_eingelesen = true;
            }
            else if(!myComboBox.Items.Contains(MainForm.egFrm.GetInputText))
            {
              myComboBox.Items.Add(MainForm.egFrm.GetInputText);
            }

            myComboBox.Text = MainForm.egFrm.GetInputText;

            // Ident-Nr, einlesen und ein vorhandenes Geraet einlesen
            if (myComboBox.Name == comboBox_ident_nr.Name)
            {
              akt_ident_nr = MainForm.egFrm.GetInputText;
              SetIdentNr(MainForm.egFrm.GetInputText);

              // Set to null so the final focus step does not move focus back to this box.
              myComboBox = null;
            }
            // Kundenänderung: Ident-Nr neu einlesen
            else if (myComboBox.Name == comboBox_kunde.Name)
            {
              comboBox_Kunde_SelectedIndexChanged(this, e);
              myComboBox = null;
            }
            // Datenbankänderung: Kunde neu einlesen
            else if (myComboBox.Name == comboBox_datenbank.Name)
            {
              comboBox_datenbank_SelectedIndexChanged(this, e);
              myComboBox = null;
            }
          }
          // ListView
          else if (myListView != null)
          {
            // in den Listview eine neue Eingabe einfügen
            if ((myListView.Name == comboBox_ger_bezeichnung.Name ||
                                  myListView.Name == comboBox_ger_hersteller.Name ||
                                  myListView.Name == comboBox_ger_abteilung.Name) &&
                 MainForm.FindListViewItem(myListView, MainForm.egFrm.GetInputText) >= myListView.Items.Count
               )
            {
              myListView.Items.Add(new ListViewItem(MainForm.egFrm.GetInputText));
              PrueflingsAuswahl.db_neu_eingelesen = true;
              SetupForm.db_neu_eingelesen = true;
            }
            else if (!(MainForm.FindListViewItem(myListView, MainForm.egFrm.GetInputText) < myListView.Items.Count))
            {
              myListView.Items.Add(new ListViewItem(MainForm.egFrm.GetInputText));
            }

            myListView.Text = MainForm.egFrm.GetInputText;

            if (myListView.Name == listView_ident_nr.Name)
            {
              akt_ident_nr = MainForm.egFrm.GetInputText;
              SetIdentNr(MainForm.egFrm.GetInputText);

              myListView = null;
            }
          }
        }

        // instanzierte Steuerelemente fokusieren
        if (myTextBox != null)
          myTextBox.Focus();
        else if (myComboBox != null)
          myComboBox.Focus();
        else if (myListView != null)
          myListView.Focus();
      }
      else
        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"),
                         Program.Texte.GetString("msg_str_caption_3"),
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1);

    }

    /// <summary>
    /// Picks the help text from the visible panel, with PM as the default. The new-device panel has
    /// its own text, and the customer, vde and sk panels share one. A fresh HilfeForm is shown
    /// modally and disposed after each call.
    /// </summary>
    private void button_info_Click(object sender, System.EventArgs e)
    {
      int hilfetext_zeile = (int)MainForm.HiftextZeilen.PM;
      if (panel_new_ger.Visible)
      {
        hilfetext_zeile = (int)MainForm.HiftextZeilen.SETUP_NEW_GERAET;
      }
      else if (panel_new_kunde.Visible)
      {
        hilfetext_zeile = (int)MainForm.HiftextZeilen.SETUP_KUNDEN_EINGABE;
      }
      else if (panel_vde_auswahl.Visible)
      {
        hilfetext_zeile = (int)MainForm.HiftextZeilen.SETUP_KUNDEN_EINGABE;
      }
      else if (panel_sk_auswahl.Visible)
      {
        hilfetext_zeile = (int)MainForm.HiftextZeilen.SETUP_KUNDEN_EINGABE;
      }
      HilfeForm myHilfeFrom = new HilfeForm(hilfetext_zeile);
      myHilfeFrom.ShowDialog();
      myHilfeFrom.Dispose();
    }

    /// <summary>
    /// Prints a device sheet: a centred, double-height title, then label and value rows with the
    /// value tabbed to column 16. A barcode of the ident number follows when it is not empty, then
    /// line feeds to advance the paper.
    /// </summary>
    private void GeraetedatenDrucken(GeraeteDat myGerDaten)
    {
      MainForm.myDrucker.SetCharGermany();
      MainForm.myDrucker.SetCenter();
      MainForm.myDrucker.SetHeightMode();

      MainForm.myDrucker.WriteString(Program.Texte.GetString("main_frm_pruefderaete_name_str") + " Version 0.01");
      MainForm.myDrucker.SetLeft();
      MainForm.myDrucker.SetNormalMode();
      MainForm.myDrucker.WriteString("\r\n");
      MainForm.myDrucker.WriteString("\r\n");

      MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_ident_nr") + ":");
      MainForm.myDrucker.SetHorizTab(16);
      MainForm.myDrucker.WriteString(myGerDaten.ident_nr + "\r\n");

      MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_bezeichnung") + ":");
      MainForm.myDrucker.SetHorizTab(16);
      MainForm.myDrucker.WriteString(myGerDaten.bezeichnung + "\r\n");

      MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_hersteller") + ":");
      MainForm.myDrucker.SetHorizTab(16);
      MainForm.myDrucker.WriteString(myGerDaten.hersteller + "\r\n");

      MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_serien_nr") + ":");
      MainForm.myDrucker.SetHorizTab(16);
      MainForm.myDrucker.WriteString(myGerDaten.serien_nr + "\r\n");

      MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_abteilung") + ":");
      MainForm.myDrucker.SetHorizTab(16);
      MainForm.myDrucker.WriteString(myGerDaten.abteilung + "\r\n");

      MainForm.myDrucker.WriteString(Program.Texte.GetString("setup_frm_label_ger_pr_ablauf") + ":");
      MainForm.myDrucker.SetHorizTab(16);
      // The test sequence is taken from the text box, not from myGerDaten.
      MainForm.myDrucker.WriteString(textBox_ger_pr_ablauf.Text + "\r\n");
      MainForm.myDrucker.SetHorizTab(8);

      if (myGerDaten.ident_nr != "")
      {
        MainForm.myDrucker.BarCode(myGerDaten.ident_nr);
      }
      MainForm.myDrucker.WriteString("\n\n\n");

    }

    /// <summary>
    /// Prints the current device data if the printer port opens. The finally block closes the port
    /// in every case, including when it did not open or printing threw.
    /// </summary>
    private void button_drucken_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Drucker-Port oeffnen
        MainForm.myDruckerPort.OpenDruckerPort();

        // Drucker bereit und Port geöffnet?
        if (MainForm.myDruckerPort.IsOpen)
        {
          // Drucker initialisieren
          MainForm.myDrucker.Init();

          GeraetedatenDrucken(MainForm.myDaten.GetGeraeteDat());
        }
        // Drucker nicht bereit oder Port nicht geöffnet
        else
        {
          MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_52"),
                           Program.Texte.GetString("msg_str_caption_3"),
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1);
        }
      }
      catch (Exception err)
      {
        Debug.WriteLine("\nFehler beim drucken: " + err.Message + "\n");
      }
      finally
      {
        // Drucker-Port schliessen
        MainForm.myDruckerPort.CloseDruckerPort();
      }


    }

    #region Maske
    /// <summary>
    /// Records the focused control in exactly one of the three tracking fields and sets the other
    /// two to null. Focus on a combo box also clears the typed key buffer and saves its bounds.
    /// Focus on any ListView also resizes listView_ident_nr to a fixed 320 × 245 area at (10, 100)
    /// and brings it to the front.
    /// </summary>
    private void textBox_GotFocus(object sender, System.EventArgs e)
    {
      if (sender is TextBox)
      {
        if (((Control)sender) is TextBox) textBoxObj = (TextBox)sender;

        comboBoxObj = null;
        listViewObj = null;
      }
      else if (sender is ComboBox)
      {
        if (((Control)sender) is ComboBox) comboBoxObj = (ComboBox)sender;

        textBoxObj = null;
        listViewObj = null;

        key_eing_str = "";
        save_bounds_x = comboBoxObj.Bounds.X;
        save_bounds_y = comboBoxObj.Bounds.Y;
        save_bounds_width = comboBoxObj.Bounds.Width;
        save_bounds_height = comboBoxObj.Bounds.Height;
      }
      else if (sender is ListView)
      {
        if (((Control)sender) is ListView) listViewObj = (ListView)sender;

        textBoxObj = null;
        comboBoxObj = null;

        key_eing_str = "";
        this.listView_ident_nr.Bounds = new Rectangle(10, 100, 320, 245);
        this.listView_ident_nr.BringToFront();
      }
    }
    #endregion

    /// <summary>
    /// The start button is disabled for the whole run so it cannot start again, and it is
    /// re-enabled on every exit, including the early return. Outside the new-device panel it loads
    /// the selected device and opens that panel. Inside it, after the mains check, PruefAblauf is
    /// repeated while MainForm.testlauf is true, and the counter counts runs from 1.
    /// </summary>
    private void button_start_Click(object sender, System.EventArgs e)
    {
      gradientFilledButton_start.Enabled = false;
      // Prüflingsliste anzeigen
      if (!panel_new_ger.Visible)
      {
        if (comboBox_ident_nr.Text != null)
        {
          comboBox_ident_nr_SelectedIndexChanged(this, System.EventArgs.Empty);
        }
        else
        {
          GrundstellungGerDatenForm("", true);
          comboBox_ger_pr_ablauf.Items.Clear();
        }
        OpenNewGeraetPanal(false, false);
      }
      // prüfen
      else
      {
        if (!MainForm.NetzBetriebOn(true))
        {
          gradientFilledButton_start.Enabled = true;
          return;
        }

        MainForm.testlauf = false;
        MainForm.testlauf_zaehler = 0;
        // Each run sets the status to IO before PruefAblauf. With testlauf left false the body
        // runs exactly once.
        do
        {
          MainForm.testlauf_zaehler++;
          MainForm.myDaten.SetSlStatus((int)Konstanten.Statusmeldung.IO);
          PruefAblauf();
        } while (MainForm.testlauf);
      }
      gradientFilledButton_start.Enabled = true;
    } //button_start_Click

  } // AutoForm
}
