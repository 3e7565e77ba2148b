/*
 * Drives the device-data part of the selection form: it lays out the bottom button bar, fills the
 * new-device panel either with defaults or with an existing device record, and switches its fields
 * between edit and view mode. SetIdentNr is the entry point for an incoming ident number. It
 * either writes the number into the open new-device panel, reads a device from RFID, selects a
 * known device in the ident combo box, or offers to create a new one. The fill methods
 * GrundstellungGerDatenForm and SetGerDatenForm always end by calling SetGerDatenFelder, so the
 * visible controls match the chosen mode. They share state through MainForm statics,
 * save_pruefintervall, form_in_aktion and db_neu_eingelesen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using InTheHand.Net.Bluetooth;


namespace NorvoRio
{
  public partial class PrueflingsAuswahl : System.Windows.Forms.Form
  {
    #region User code

    /// <summary>
    /// Static, so one flag for all instances. When it is true, or the caller passes set_iniconfig,
    /// GrundstellungGerDatenForm refills the description, manufacturer and department combo boxes
    /// and then resets the flag to false, so later calls skip the database reload.
    /// </summary>
    public static bool db_neu_eingelesen;

    /// <summary>
    /// Three-button bar of back, save and info, each 213 by 72 pixels at x = 0, 213 and 426, which
    /// covers 639 pixels. The input, left, ok and right buttons are disabled and hidden, so they
    /// neither show nor take clicks in the bar.
    /// </summary>
    private void SetButtonBackSetupSaveInfo()
    {
      gradientFilledButton_back.Bounds = new Rectangle(0, 0, 213, 72);
      // Refresh after each Bounds change repaints the button at its new position right away,
      // instead of waiting for the next paint cycle.
      gradientFilledButton_back.Refresh();
      gradientFilledButton_save.Bounds = new Rectangle(213, 0, 213, 72);
      gradientFilledButton_save.Refresh();
      gradientFilledButton_info.Bounds = new Rectangle(426, 0, 213, 72);
      gradientFilledButton_info.Refresh();

      gradientFilledButton_back.Enabled = true;
      gradientFilledButton_back.Visible = true;
      gradientFilledButton_save.Enabled = true;
      gradientFilledButton_save.Visible = true;
      gradientFilledButton_info.Enabled = true;
      gradientFilledButton_info.Visible = true;

      gradientFilledButton_eingabe.Enabled = false;
      gradientFilledButton_eingabe.Visible = false;
      gradientFilledButton_left.Enabled = false;
      gradientFilledButton_left.Visible = false;
      gradientFilledButton_ok.Enabled = false;
      gradientFilledButton_ok.Visible = false;
      gradientFilledButton_right.Enabled = false;
      gradientFilledButton_right.Visible = false;

      // DoEvents runs the queued paint and other window messages before returning, so the new bar
      // is drawn before the caller starts slower work. It can also dispatch other pending events
      // at this point.
      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Same 213-pixel three-slot grid as above, with the input button in the middle slot instead of
    /// save; save, left, ok and right are hidden.
    /// </summary>
    private void SetButtonBackEingabeInfo()
    {
      gradientFilledButton_back.Bounds = new Rectangle(0, 0, 213, 72);
      gradientFilledButton_back.Refresh();
      gradientFilledButton_eingabe.Bounds = new Rectangle(213, 0, 213, 72);
      gradientFilledButton_eingabe.Refresh();
      gradientFilledButton_info.Bounds = new Rectangle(426, 0, 213, 72);
      gradientFilledButton_info.Refresh();

      gradientFilledButton_back.Enabled = true;
      gradientFilledButton_back.Visible = true;
      gradientFilledButton_eingabe.Enabled = true;
      gradientFilledButton_eingabe.Visible = true;
      gradientFilledButton_info.Enabled = true;
      gradientFilledButton_info.Visible = true;

      gradientFilledButton_save.Enabled = false;
      gradientFilledButton_save.Visible = false;
      gradientFilledButton_left.Enabled = false;
      gradientFilledButton_left.Visible = false;
      gradientFilledButton_ok.Enabled = false;
      gradientFilledButton_ok.Visible = false;
      gradientFilledButton_right.Enabled = false;
      gradientFilledButton_right.Visible = false;

      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Produces exactly the same bar as SetButtonBackSetupSaveInfo: back, save and info visible,
    /// the rest hidden.
    /// </summary>
    private void SetButtonBackSaveInfo()
    {
      gradientFilledButton_back.Bounds = new Rectangle(0, 0, 213, 72);
      gradientFilledButton_back.Refresh();
      gradientFilledButton_save.Bounds = new Rectangle(213, 0, 213, 72);
      gradientFilledButton_save.Refresh();
      gradientFilledButton_info.Bounds = new Rectangle(426, 0, 213, 72);
      gradientFilledButton_info.Refresh();

      gradientFilledButton_back.Enabled = true;
      gradientFilledButton_back.Visible = true;
      gradientFilledButton_save.Enabled = true;
      gradientFilledButton_save.Visible = true;
      gradientFilledButton_info.Enabled = true;
      gradientFilledButton_info.Visible = true;

      gradientFilledButton_eingabe.Enabled = false;
      gradientFilledButton_eingabe.Visible = false;
      gradientFilledButton_left.Enabled = false;
      gradientFilledButton_left.Visible = false;
      gradientFilledButton_ok.Enabled = false;
      gradientFilledButton_ok.Visible = false;
      gradientFilledButton_right.Enabled = false;
      gradientFilledButton_right.Visible = false;

      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Four slots of 160 pixels at x = 0, 160, 320 and 480, reaching 640, for back, save, input and
    /// info; the arrow and ok buttons are hidden.
    /// </summary>
    private void SetButtonBackEingabeSaveInfo()
    {
      gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
      gradientFilledButton_back.Refresh();
      gradientFilledButton_save.Bounds = new Rectangle(160, 0, 160, 72);
      gradientFilledButton_save.Refresh();
      gradientFilledButton_eingabe.Bounds = new Rectangle(320, 0, 160, 72);
      gradientFilledButton_eingabe.Refresh();
      gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
      gradientFilledButton_info.Refresh();

      gradientFilledButton_back.Enabled = true;
      gradientFilledButton_back.Visible = true;
      gradientFilledButton_eingabe.Enabled = true;
      gradientFilledButton_eingabe.Visible = true;
      gradientFilledButton_save.Enabled = true;
      gradientFilledButton_save.Visible = true;
      gradientFilledButton_info.Enabled = true;
      gradientFilledButton_info.Visible = true;

      gradientFilledButton_left.Enabled = false;
      gradientFilledButton_left.Visible = false;
      gradientFilledButton_ok.Enabled = false;
      gradientFilledButton_ok.Visible = false;
      gradientFilledButton_right.Enabled = false;
      gradientFilledButton_right.Visible = false;

      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Five slots of 128 pixels at x = 0, 128, 256, 384 and 512, also reaching 640, for back, left,
    /// ok, right and info; input and save are hidden. Used when the customer panel opens.
    /// </summary>
    private void SetButtonBackLeftOkRightInfo()
    {
      gradientFilledButton_back.Bounds = new Rectangle(0, 0, 128, 72);
      gradientFilledButton_back.Refresh();
      gradientFilledButton_left.Bounds = new Rectangle(128, 0, 128, 72);
      gradientFilledButton_left.Refresh();
      gradientFilledButton_ok.Bounds = new Rectangle(256, 0, 128, 72);
      gradientFilledButton_ok.Refresh();
      gradientFilledButton_right.Bounds = new Rectangle(384, 0, 128, 72);
      gradientFilledButton_right.Refresh();
      gradientFilledButton_info.Bounds = new Rectangle(512, 0, 128, 72);
      gradientFilledButton_info.Refresh();

      gradientFilledButton_left.Enabled = true;
      gradientFilledButton_left.Visible = true;
      gradientFilledButton_ok.Enabled = true;
      gradientFilledButton_ok.Visible = true;
      gradientFilledButton_right.Enabled = true;
      gradientFilledButton_right.Visible = true;

      gradientFilledButton_back.Enabled = true;
      gradientFilledButton_back.Visible = true;
      gradientFilledButton_info.Enabled = true;
      gradientFilledButton_info.Visible = true;

      gradientFilledButton_eingabe.Enabled = false;
      gradientFilledButton_eingabe.Visible = false;
      gradientFilledButton_save.Enabled = false;
      gradientFilledButton_save.Visible = false;

      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Shows the new-device panel. mode true picks the four-button bar with the input button; false
    /// picks back, save and info only. The test-sequence combo box is then filled using this form's
    /// own selekt_maske_pr_ablauf and index 0. err_mode adds a warning box before focus moves to
    /// the ident field.
    /// </summary>
    private void OpenNewGeraetPanal(bool mode, bool err_mode)
    {
      this.Text = Program.Texte.GetString("setup_frm_str_new_dat");

      if (mode) SetButtonBackEingabeSaveInfo();
      else SetButtonBackSaveInfo();

      panel_auswahl.Visible = false;
      panel_new_ger.Visible = true;
      panel_new_ger.Refresh();
      // The panel is refreshed and messages are pumped before the database fill, so the panel is
      // already visible while the combo box loads.
      System.Windows.Forms.Application.DoEvents();

      //Combobox für Prüfablauf füllen
      MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, IniConfig.DatenbankPruefablauf, 0, this.selekt_maske_pr_ablauf);

      if (err_mode) MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_25"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

      textBox_ger_ident_nr.Focus();
    }

    /// <summary>
    /// Resets every device field to the defaults for a new device with the given ident number and
    /// leaves the form editable. The customer row is looked up by the text in comboBox_kunde and
    /// passed to the combo box fill calls. The wait cursor is switched on at the start and cleared
    /// at the end.
    /// </summary>
    private void GrundstellungGerDatenForm(String ident_nr, bool set_iniconfig)
    {
      DataRow kunden_row = null;
      MainForm.WaitCursorOn();

      SysGwDat mysys = MainForm.myDaten.GetSysGwDat();
      DefaultGwDat mydef = MainForm.myDaten.GetDefaultGwDat();

      this.textBox_ger_ident_nr.Text = ident_nr;
      this.textBox_ger_bezeichnung.Text = "";
      this.textBox_ger_hersteller.Text = "";
      this.textBox_ger_serien_nr.Text = "";

      kunden_row = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);

      if (db_neu_eingelesen || set_iniconfig)
      {
        MainForm.myTelveren700DB.DBSetComboBoxBezeichnung(ref comboBox_ger_bezeichnung, this.comboBox_datenbank.Text,
          Program.Texte.GetString("auto_frm_alle_anzeigen"), IniConfig.DatenbankBezeichnung, kunden_row, false, false);

        MainForm.myTelveren700DB.DBSetComboBoxHersteller(ref comboBox_ger_hersteller, this.comboBox_datenbank.Text,
          Program.Texte.GetString("auto_frm_alle_anzeigen"), IniConfig.DatenbankHersteller, kunden_row, false, false);

        MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_ger_abteilung, comboBox_datenbank.Text, this.comboBox_abteilung.Text, kunden_row, 0, false, true);

        db_neu_eingelesen = false;
      }

      // When the department selector shows the "show all" text, no single department is chosen, so
      // the new device's department starts empty; otherwise the selected department is copied in.
      if (this.comboBox_abteilung.Text != Program.Texte.GetString("auto_frm_alle_anzeigen")) textBox_ger_abteilung.Text = this.comboBox_abteilung.Text;
      else this.textBox_ger_abteilung.Text = "";
      this.textBox_ger_bemerkung.Text = "";

      // Zero means no interval has been kept yet. The first call writes 12 into both the field and
      // save_pruefintervall, and later calls show whatever value save_pruefintervall then holds.
      if (save_pruefintervall != 0)
      {
        this.textBox_ger_pruefintervall.Text = save_pruefintervall.ToString();
      }
      else
      {
        this.textBox_ger_pruefintervall.Text = "12";
        save_pruefintervall = 12;
      }

      this.textBox_ger_pnenn.Text = "";
      this.textBox_ger_leit_laenge.Text = "5";

      // Bit 0x200000 of the selection mask decides the conductor count. For example, a mask of
      // 0x200003 ANDed with 0x200000 gives 0x200000, so the field gets "3"; a mask of 0x000003
      // gives 0, so it gets "2".
      if ((selekt_maske_pr_ablauf & 0x200000UL) == 0x200000UL) this.textBox_ger_anz_leiter.Text = "3";
      else this.textBox_ger_anz_leiter.Text = "2";
      // The "##0.##" format drops trailing zeros, so 1.5 prints as 1.5 with the current culture's
      // decimal separator, and 2.0 would print as "2".
      float wert = 1.5f;
      this.textBox_ger_leit_quersch.Text = wert.ToString("##0.##");

      this.textBox_ger_u_ausg.Text = mydef.PelvGwDat.gw_pelv_upelv_peak.ToString();
      this.radioButton_ger_u_ac.Checked = true;

      this.textBox_ger_testzeit.Text = mysys.gw_test_zeit.ToString("####0");

      // The date picker starts at the MYNULLDATE constant, while the next-test field starts at
      // today's date in short format.
      this.dateTimePicker_ger.Value = Konstanten.MYNULLDATE;
      this.textBox_ger_next_pruefung.Text = System.DateTime.Now.Date.ToShortDateString();

      // Clears the shared extra-input data, so no rated power or extra test options carry over
      // from an earlier device.
      MainForm.eingabe_zusatzdat.p_nenn = 0;
      MainForm.eingabe_zusatzdat.zusatz_pruef = 0;

      MainForm.sichtprFrm.SetSichtPrüfungsIdent(null);

      SetGerDatenFelder(true);

      MainForm.WaitCursorClr();
    }

    /// <summary>
    /// Copies a device record into the panel. Numeric values of zero appear as empty fields, except
    /// the test interval, which is always printed, and the test time. An exception while copying
    /// stops at that field; later fields keep their old text and the method carries on.
    /// </summary>
    private void SetGerDatenForm(GeraeteDat mygeraeteDat, bool mode)
    {
      SysGwDat mysys = MainForm.myDaten.GetSysGwDat();

      try
      {
        this.textBox_ger_ident_nr.Text = mygeraeteDat.ident_nr;
        this.textBox_ger_bezeichnung.Text = mygeraeteDat.bezeichnung;
        this.textBox_ger_hersteller.Text = mygeraeteDat.hersteller;
        this.textBox_ger_serien_nr.Text = mygeraeteDat.serien_nr;
        this.textBox_ger_abteilung.Text = mygeraeteDat.abteilung;
        this.textBox_ger_bemerkung.Text = mygeraeteDat.bemerkung;

        this.textBox_ger_pruefintervall.Text = mygeraeteDat.pruefintervall.ToString("####0");
        if (mygeraeteDat.p_nenn == 0) this.textBox_ger_pnenn.Text = "";
        else this.textBox_ger_pnenn.Text = mygeraeteDat.p_nenn.ToString("##0.##");
        if (mygeraeteDat.leit_laenge == 0) this.textBox_ger_leit_laenge.Text = "";
        else this.textBox_ger_leit_laenge.Text = mygeraeteDat.leit_laenge.ToString("##0.#");
        if (mygeraeteDat.anz_leiter == 0) this.textBox_ger_anz_leiter.Text = "";
        else this.textBox_ger_anz_leiter.Text = mygeraeteDat.anz_leiter.ToString("####0");
        if (mygeraeteDat.leit_quersch == 0) this.textBox_ger_leit_quersch.Text = "";
        else this.textBox_ger_leit_quersch.Text = mygeraeteDat.leit_quersch.ToString("##0.##");
        if (mygeraeteDat.u_ausg == 0) this.textBox_ger_u_ausg.Text = "";
        else this.textBox_ger_u_ausg.Text = mygeraeteDat.u_ausg.ToString("####0");
        // Only a u_dc_ac value of 1 selects DC; every other value, including 0, selects AC.
        if (mygeraeteDat.u_dc_ac == 1) this.radioButton_ger_u_dc.Checked = true;
        else this.radioButton_ger_u_ac.Checked = true;
        // A zero test time is shown as the system default test time.
        if (mygeraeteDat.testzeit != 0) this.textBox_ger_testzeit.Text = mygeraeteDat.testzeit.ToString("####0");
        else this.textBox_ger_testzeit.Text = mysys.gw_test_zeit.ToString("####0");

        this.dateTimePicker_ger.Value = mygeraeteDat.pr_datum;
        this.textBox_ger_next_pruefung.Text = mygeraeteDat.next_pruefung.ToShortDateString();
      }
      catch (Exception)
      {

      }

      // In edit mode the combo box is filled using the record's sequence name and index, with the
      // mask from MainForm rather than this form's own mask. In view mode only the read-only text
      // box receives the name.
      if (mode)
      {
        //Combobox für Prüfablauf füllen
        MainForm.myTelveren700DB.DBSetComboBoxGerPruefAblauf(ref comboBox_ger_pr_ablauf, mygeraeteDat.pr_ablauf_name, mygeraeteDat.pr_ablauf_index, MainForm.selekt_maske_pr_ablauf);
      }
      else
      {
        this.textBox_ger_pr_ablauf.Text = mygeraeteDat.pr_ablauf_name;
      }

      // The device's rated power and option bits go into the shared MainForm.eingabe_zusatzdat for
      // later use.
      MainForm.eingabe_zusatzdat.p_nenn = mygeraeteDat.p_nenn;
      MainForm.eingabe_zusatzdat.zusatz_pruef = mygeraeteDat.pr_optionen;

      SetGerDatenFelder(mode);
    }

    /// <summary>
    /// mode true means edit: all inputs are enabled, and for description, manufacturer, department
    /// and test sequence the combo box is shown while its text box is hidden. mode false reverses
    /// that visibility and disables everything, leaving a read-only view.
    /// </summary>
    private void SetGerDatenFelder(bool mode)
    {
      this.textBox_ger_ident_nr.Enabled = mode;

      this.textBox_ger_bezeichnung.Enabled = mode;
      this.textBox_ger_bezeichnung.Visible = !mode;
      this.comboBox_ger_bezeichnung.Enabled = mode;
      this.comboBox_ger_bezeichnung.Visible = mode;

      this.textBox_ger_hersteller.Enabled = mode;
      this.textBox_ger_hersteller.Visible = !mode;
      this.comboBox_ger_hersteller.Enabled = mode;
      this.comboBox_ger_hersteller.Visible = mode;

      this.textBox_ger_serien_nr.Enabled = mode;

      this.textBox_ger_abteilung.Enabled = mode;
      this.textBox_ger_abteilung.Visible = !mode;
      this.comboBox_ger_abteilung.Enabled = mode;
      this.comboBox_ger_abteilung.Visible = mode;

      this.textBox_ger_bemerkung.Enabled = mode;
      this.textBox_ger_pruefintervall.Enabled = mode;
      this.textBox_ger_pnenn.Enabled = mode;
      this.textBox_ger_leit_laenge.Enabled = mode;
      this.textBox_ger_anz_leiter.Enabled = mode;
      this.textBox_ger_leit_quersch.Enabled = mode;
      this.textBox_ger_u_ausg.Enabled = mode;
      this.panel_ger_u_ac_dc.Enabled = mode;
      this.textBox_ger_testzeit.Enabled = mode;

      this.dateTimePicker_ger.Enabled = mode;
      this.textBox_ger_next_pruefung.Enabled = mode;

      this.comboBox_ger_pr_ablauf.Enabled = mode;

      // The sequence text box is moved onto the combo box's position, so in either mode the
      // visible control occupies the same spot.
      this.textBox_ger_pr_ablauf.Location = this.comboBox_ger_pr_ablauf.Location;
      this.textBox_ger_pr_ablauf.Enabled = mode;
      this.textBox_ger_pr_ablauf.Visible = !mode;
      this.comboBox_ger_pr_ablauf.Enabled = mode;
      this.comboBox_ger_pr_ablauf.Visible = mode;
    }

    /// <summary>
    /// Handles an ident number under thisLock, so concurrent calls run one after another. The wait
    /// cursor is on for the whole call and is cleared in finally on every path, including the early
    /// returns. Any exception sets DialogResult to Abort.
    /// </summary>
    public void SetIdentNr(String ident_nr)
    {
      lock (thisLock)
      {
        GeraeteDat mygeraeteDat;

        try
        {
          MainForm.WaitCursorOn();

          // While the new-device panel is open, the number only fills the ident field; no lookup
          // takes place.
          if (this.panel_new_ger.Visible)
          {
            textBox_ger_ident_nr.Text = ident_nr;
          }
          else
          {
            //Testen ob Speicherkarte eingesteckt
            if (MainForm.CheckStorageCard(!MainForm.myDeviceNotifications.Com8, true) != 0)
            {
              // A non-zero result from CheckStorageCard empties the selection lists and the device
              // count, then returns; with Com8 set, a device is read from RFID first.
              comboBox_datenbank.Items.Clear();
              comboBox_kunde.Items.Clear();
              comboBox_abteilung.Items.Clear();
              comboBox_ident_nr.Items.Clear();
              textBox_anz_pruefl.Text = "";

              if (MainForm.myDeviceNotifications.Com8 == true)
              {
                // Sets read/write code 5 and waits for the change before fetching the device data.
                // The data is used only while form_in_aktion is still true, and it is then shown
                // read-only in the panel without the input button.
                MainForm.myRfid.SetReadWriteKennung(5, true);
                MainForm.myRfid.WaitReadWriteChange(5);

                if (form_in_aktion)
                {
                  mygeraeteDat = MainForm.myRfid.GetGeraeteDat();
                  MainForm.myDaten.SetGeraeteDat(mygeraeteDat);

                  SetGerDatenForm(mygeraeteDat, false);
                  OpenNewGeraetPanal(false, false);
                }
              }

              return;
            }

            //User in Datenbanktabelle anzeigen
            ReadDatenbank();

            // A known ident number is selected only if the combo box already lists it. If the
            // database has the device but the list does not, nothing further happens.
            if (MainForm.myTelveren700DB.DBFindZalsazoGeraete_ID(ident_nr) != null)
            {
              if (this.comboBox_ident_nr.Items.Contains(ident_nr))
              {
                //Comboboxfeld ident_nr anwählen, damit before-Event aktiviert wird
                this.comboBox_ident_nr.Focus();

                // Assigning Text is relied on to change the selection and raise
                // SelectedIndexChanged. When the text already equals the ident number, no change
                // occurs, so the handler is called directly to load the device anyway.
                if (comboBox_ident_nr.Text != ident_nr) comboBox_ident_nr.Text = ident_nr;
                else comboBox_ident_nr_SelectedIndexChanged(this, EventArgs.Empty);
              }
            }
            else
            {
              // Unknown ident number: both questions default to No. Answering Yes while Com8 is
              // set offers an RFID read; declining that RFID question falls through to a new
              // device with defaults.
              if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_55"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
              {
                if (MainForm.myDeviceNotifications.Com8 == true)
                {
                  if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_63"), Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                  {
                    MainForm.myRfid.SetReadWriteKennung(5, true);
                    MainForm.myRfid.WaitReadWriteChange(5);

                    if (form_in_aktion)
                    {
                      mygeraeteDat = MainForm.myRfid.GetGeraeteDat();
                      MainForm.myDaten.SetGeraeteDat(mygeraeteDat);

                      // An empty ident number stores the RFID data without opening the panel.
                      if (ident_nr != "")
                      {
                        SetGerDatenForm(mygeraeteDat, false);
                        OpenNewGeraetPanal(false, false);
                      }
                    }

                    MainForm.WaitCursorClr();   //Cursor wieder anzeigen

                    return;
                  }
                }

                // set_iniconfig true forces the combo boxes to reload, and mode true opens the
                // panel with the input button for manual entry.
                GrundstellungGerDatenForm(ident_nr, true);
                OpenNewGeraetPanal(true, false);
              }
              else
              {
                #region set selected index

                // Declining removes the number from the list, then selects entry 0 with the
                // handler detached, so no device is loaded by that change. An empty list keeps no
                // selection. form_in_aktion turns false and the dialog result becomes Abort, which
                // closes a form shown with ShowDialog.
                if (comboBox_ident_nr.Items.Contains(ident_nr))
                {
                  comboBox_ident_nr.Items.Remove(ident_nr);
                }
                this.comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                //Einen Gültigen Index in die Anzeigezeile der Combobox schreiben
                if (comboBox_ident_nr.Items.Count > 0)
                    comboBox_ident_nr.SelectedIndex = 0;
                this.comboBox_ident_nr.SelectedIndexChanged += new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                #endregion

                form_in_aktion = false;

                this.DialogResult = DialogResult.Abort;
              }
            }
          }
        }
        catch (Exception)
        {
          this.DialogResult = DialogResult.Abort;
        }
        finally
        {
          MainForm.WaitCursorClr(); //Cursor wieder anzeigen
        }
      }
    }

    /// <summary>
    /// Switches to the new-customer panel: the five-button bar is laid out, the selection panel is
    /// hidden, the title is set, and focus goes to the customer name field.
    /// </summary>
    private void OpenKundenAuswahlPanal()
    {
      SetButtonBackLeftOkRightInfo();

      this.panel_auswahl.Visible = false;

      this.Text = Program.Texte.GetString("setup_frm_str_auswahl_kunde");

      this.panel_new_kunde.Visible = true;
      this.textBox_kunde_name.Focus();
    }
    #endregion
  }
  }
