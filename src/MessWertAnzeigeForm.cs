/*
 * Shows the result of a finished test run and lets the user save, print, edit or leave it. The
 * constructor fixes the layout for a 640x480 screen and loads every caption from Program.Texte. On
 * the first activation, MessWertAnzeige_Activated stamps the shared Ergebnisse record (unless
 * no_save) and displays it, guarded by form_in_aktion. button_save_Click writes the device and
 * result records to the database in a retry loop and can also write them to the RFID chip.
 * button_back_Click offers to save unsaved data, then resets the static run state (failure mask,
 * tested mask, selection flag, no_save) for the next run.
 */
namespace NorvoRio
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
        
        public partial class MessWertAnzeige : System.Windows.Forms.Form
        {
            /// <summary>
            /// Text box that last received focus through textBox_GotFocus; button_eingabe_Click
            /// uses it as the target of the input dialog.
            /// </summary>
            private System.Windows.Forms.TextBox textBoxObj;
            /// <summary>
            /// Combo box that last received focus; textBox_GotFocus keeps at most one of this field
            /// and textBoxObj non-null.
            /// </summary>
            private System.Windows.Forms.ComboBox comboBoxObj;

            
            /// <summary>
            /// Erforderliche Designervariable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Replaces the designer layout with fixed bounds that are chained vertically:
            /// label_testende takes y 20 to 70, panel_gut_schlecht starts at 70+10 = 80 with height
            /// 150, and the measured-values button starts at 80+150+30 = 260.
            /// </summary>
            public MessWertAnzeige()
            {
                //
                // Erforderlich für die Unterstützung des Windows Form-Designers
                //
                InitializeComponent();
                this.Width = 640;
                this.Height = 480;
                
                // All captions are resource keys resolved through Program.Texte, so wording
                // changes belong in the resources and not here.
                this.Text = Program.Texte.GetString("mwanz_frm_str");
                this.label_testende.Bounds = new Rectangle(120,20,400,50);
                this.panel_gut_schlecht.Bounds = new Rectangle(120, this.label_testende.Location.Y+this.label_testende.Height+10, 400, 150);
                this.transparentLabel_gut_schlecht.Bounds = new Rectangle(0, 50, this.panel_gut_schlecht.Width, 50);
                this.gradientFilledButton_messwerte.Bounds = new Rectangle(120, this.panel_gut_schlecht.Location.Y+this.panel_gut_schlecht.Height+30, 400, 72);
                // The key bar is a 72-pixel strip at the bottom of the 480-pixel screen, starting
                // at y 408.
                this.panel_main_tasten.Bounds = new Rectangle(0, 480-72, 640, 72);
                this.gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
                this.gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
                this.gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");
                this.gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
                this.gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
                this.gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");
                this.gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
                this.gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
                this.gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");
                this.gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
                this.gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
                this.gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");
                // The print button reuses the input button's colours instead of having constants
                // of its own.
                this.gradientFilledButton_drucken.StartColor = this.gradientFilledButton_eingabe.StartColor;
                this.gradientFilledButton_drucken.EndColor = this.gradientFilledButton_eingabe.EndColor;
                this.gradientFilledButton_drucken.Text = Program.Texte.GetString("button_drucken_str");
                this.gradientFilledButton_messwerte.StartColor = Konstanten.MesswerteButtonStartColor;
                this.gradientFilledButton_messwerte.EndColor = Konstanten.MesswerteButtonEndColor;
                this.gradientFilledButton_messwerte.Text = Program.Texte.GetString("button_messwert_anzeige_str");
                this.label_testende.Text = Program.Texte.GetString("auto_frm_label_testende");
                this.mw_label.Text = Program.Texte.GetString("mwanz_frm_mw_label");
                this.gw_label.Text = Program.Texte.GetString("mwanz_frm_gw_label");
                this.label_erg_bemerkung.Text = Program.Texte.GetString("mwanz_frm_label_bemerkung");
                this.label_pruefungs_art.Text = Program.Texte.GetString("mwanz_frm_label_pruefung_art");
                this.radioButton_ger_wiederholung.Text = Program.Texte.GetString("mwanz_frm_label_wiederholung");
                this.radioButton_ger_aenderung.Text = Program.Texte.GetString("mwanz_frm_label_aenderung");
                this.radioButton_ger_instandsetzung.Text = Program.Texte.GetString("mwanz_frm_label_instandsetzung");
                this.radioButton_ger_eingang.Text = Program.Texte.GetString("mwanz_frm_label_eingang");
                // These keys come from the setup form, so the colon is appended here.
                this.label_pruef_datum.Text = Program.Texte.GetString("setup_frm_label_ger_datum") + ":";
                this.label_pruefer_firma.Text = Program.Texte.GetString("setup_frm_label_pruefer_firma") + ":";
                this.label_pruefer.Text = Program.Texte.GetString("setup_frm_label_pruefer_pruefer") + ":";
                // Both panels get the same 640x384 area and stay hidden; the handlers below toggle
                // Visible so that only one of them is shown at a time.
                this.panel_ergebnis.Bounds = new Rectangle(0, 0, 640, 384);
                this.panel_ergebnis.Visible = false;
                this.panel_testende.Bounds = new Rectangle(0, 0, 640, 384);
                this.panel_testende.Visible = false;
            }

            /// <summary>
            /// Draws the diagonal gradient into an off-screen bitmap the size of the form, then
            /// copies it in a single DrawImage call; the base method is not called, so this
            /// replaces the default background erase.
            /// </summary>
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                Bitmap bitmap = new Bitmap(this.Width, this.Height);
                Graphics graphics = Graphics.FromImage(bitmap);
                GradientFill.Fill(graphics, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.BackwardDiagonal);
                e.Graphics.DrawImage(bitmap, 0, 0);
                // A new bitmap and Graphics are created on every paint, so both are disposed here
                // to release their GDI resources.
                graphics.Dispose();
                bitmap.Dispose();
            }

            /// <summary>
            /// Passes false, which in the standard dispose pattern marks a call that comes from the
            /// finalizer.
            /// </summary>
            ~MessWertAnzeige()
            {
                Dispose(false);
            }
            
            private void MessWertAnzeige_Load(object sender, System.EventArgs e)
            {
                // Clears the wait cursor through MainForm before the result is stamped and shown.
                MainForm.WaitCursorClr();
                // Under Mono the form shown again after a closed message box is not always
                // activated; the first activation (result stamped and shown) is done here.
                MessWertAnzeige_Activated(this, EventArgs.Empty);
            }

            /// <summary>
            /// The block runs only while form_in_aktion is false; it sets the flag at once, so
            /// later activations (for example after a message box or child dialog closes) leave the
            /// shown result untouched until button_save_Click or button_back_Click resets the flag.
            /// </summary>
            private void MessWertAnzeige_Activated(object sender, System.EventArgs e)
            {
                if (form_in_aktion == false)
                {
                    // Each display starts with a Lime pass/fail panel, so a colour from an earlier
                    // run does not carry over.
                    this.panel_gut_schlecht.BackColor = Color.Lime;

                    this.panel_ergebnis.Visible = false;
                    this.panel_testende.Visible = true;
                    // Lets the testende panel paint before the data is fetched and the result is
                    // built.
                    Application.DoEvents();

                    // Marks the new result as unsaved; button_back_Click checks this flag to
                    // decide whether to offer saving.
                    MainForm.data_save = false;

                    GerVersDat gerver_dat = MainForm.myDaten.GetGerVersDat();
                    Ergebnisse erg = MainForm.myDaten.GetErgebnisse();
                    GeraeteDat ger_dat = MainForm.myDaten.GetGeraeteDat();

                    form_in_aktion = true;
                    // With no_save set, the test-kind choice and the remark box are disabled,
                    // because they only feed the record that gets saved.
                    this.radioButton_ger_wiederholung.Enabled = !no_save;
                    this.radioButton_ger_aenderung.Enabled = !no_save;
                    this.radioButton_ger_eingang.Enabled = !no_save;
                    this.radioButton_ger_instandsetzung.Enabled = !no_save;
                    this.textBox_erg_bemerkung.Enabled = !no_save;

                    if (no_save == false)
                    {
                        // Stamps the result with the current time; button_save_Click later copies
                        // this pr_datum into GeraeteDat.
                        erg.pr_datum = System.DateTime.Now;
                        erg.ger_ident_nr = ger_dat.ident_nr;
                        erg.pr_ablauf_name = ger_dat.pr_ablauf_name;
                        erg.pr_ablauf = mypr_ablauf;
                        erg.pr_ablauf_gestestet = mypr_ablauf_test;
                        erg.pr_ablauf_ok = mypr_ablauf_not_ok;
                        erg.messgeraet = Program.Texte.GetString("main_frm_pruefderaete_name_str");
                        // The tester's serial number is held as a byte array and converted to a
                        // string for the result record.
                        erg.sn_messgeraet = MainForm.myDaten.ByteArrayToString(gerver_dat.s_nr);
                        erg.soft_version = "Version 0.01";
                        erg.pruef_firma = IniConfig.PrueferFirma;
                        erg.pruefer_name = IniConfig.PrueferPruefer;
                        erg.auftrags_nr = IniConfig.PrueferAuftragsNr;
                        erg.ort_datum = IniConfig.PrueferPLZOrt;
                        erg.landeskenner = IniST750.IniST750LandesCode;
                        // Hands the stamped record back to MainForm.myDaten; button_save_Click
                        // reads it from there through GetZalsazoDat.
                        MainForm.myDaten.SetErgebnisse(erg);
                    }

                    // The result is displayed in both modes, from the static failure mask and
                    // tested mask.
                    ErgebnisAnzeige(ger_dat, mypr_ablauf_not_ok, mypr_ablauf_test);
                }
                
            }

            private void MessWertAnzeige_Deactivate(object sender, System.EventArgs e)
            {
                // Pumps pending messages while the form loses activation.
                System.Windows.Forms.Application.DoEvents();
            }

            /// <summary>
            /// Shared GotFocus handler. It remembers the focused field and clears the other kind,
            /// so the input button acts on exactly one field; a sender that is neither a TextBox
            /// nor a ComboBox leaves both fields unchanged.
            /// </summary>
            private void textBox_GotFocus(object sender, System.EventArgs e)
            {
                if (sender is TextBox)
                {
                    if ((TextBox)sender != null)
                    {
                        this.textBoxObj = (TextBox)sender;
                    }
                    this.comboBoxObj = null;
                }
                else
                {
                    if (sender is ComboBox)
                    {
                        if ((ComboBox)sender != null)
                        {
                            this.comboBoxObj = (ComboBox)sender;
                        }
                        this.textBoxObj = null;
                    }
                }
            }

            private void button_info_Click(object sender, System.EventArgs e)
            {
                int button = 36;
                // The help dialog is modal and is disposed as soon as it closes.
                HilfeForm frm = new HilfeForm(button);
                frm.ShowDialog();
                frm.Dispose();
            }

            private void button_eingabe_Click(object sender, System.EventArgs e)
            {
                // One EingabeForm is created on first use and kept on MainForm for reuse by later
                // calls.
                if (MainForm.egFrm == null) MainForm.egFrm = new EingabeForm();
                TextBox textBox = this.textBoxObj;
                ComboBox comboBox = this.comboBoxObj;
                if (textBox != null || comboBox != null)
                {
                    if (textBox != null)
                    {
                        // A text box passes its own MaxLength and PasswordChar, so the dialog
                        // keeps the field's limit and masking; a combo box gets a fixed limit of
                        // 500 and no masking.
                        MainForm.egFrm.PutInputText(textBoxObj.Text, textBoxObj.MaxLength, textBoxObj.PasswordChar);
                        MainForm.egFrm.SetInputForm('A', 0f, 0f);
                    }
                    else
                    {
                        if (comboBox != null)
                        {
                            MainForm.egFrm.PutInputText(comboBoxObj.Text, 500, '\0');
                            MainForm.egFrm.SetInputForm('A', 0f, 0f);
                        }
                        else
                        {
                            MainForm.egFrm.SetInputForm('A', 0f, 0f);
                        }
                    }
                    // The edited text is copied back only when the dialog ends with OK; on cancel
                    // the field keeps its old value.
                    if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
                    {
                        if (textBox != null)
                        {
                            textBox.Text = MainForm.egFrm.GetInputText;
                            int selectionStart = textBox.SelectionStart;
                            // Adds the text length to the caret position so the caret lands at the
                            // end; TextBox clamps any value past the end of the text.
                            textBox.SelectionStart = selectionStart + textBox.Text.Length;
                        }
                        else
                        {
                            if (comboBox != null)
                            {
                                // The combo box text is assigned only when it actually differs
                                // from the dialog text.
                                if (comboBox.Text != MainForm.egFrm.GetInputText)
                                {
                                    comboBox.Text = MainForm.egFrm.GetInputText;
                                }
                                // Clearing the local reference means focus returns to the combo
                                // box only when the dialog was cancelled.
                                comboBox = null;
                            }
                        }
                    }
                    if (textBox != null)
                    {
                        textBox.Focus();
                    }
                    else if (comboBox != null)
                    {
                        comboBox.Focus();
                    }
                }
                else
                {
                    // With no field focused yet, a message box is shown instead of the input
                    // dialog.
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"), Program.Texte.GetString("msg_str_caption_3"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }

            private void button_save_Click(object sender, System.EventArgs e)
            {
                try
                {
                    System.Windows.Forms.DialogResult myResult = DialogResult.None;

                    // Saving is possible only while one of the two result panels is shown;
                    // otherwise the dialog result becomes Abort.
                    if (this.panel_testende.Visible || this.panel_ergebnis.Visible)
                    {
                        if (mysel_identnr && myResult != DialogResult.OK)
                        {

                            // The device-selection dialog opens only when CheckStorageCard returns
                            // 0 or Com8 is set; otherwise myResult stays None, and with
                            // mysel_identnr set the check below leads to Abort.
                            if (MainForm.CheckStorageCard(true, true) == 0 || MainForm.myDeviceNotifications.Com8)
                            {
                                if (MainForm.PrueflAuswahlFrm == null)
                                {
                                    MainForm.PrueflAuswahlFrm = new PrueflingsAuswahl();
                                }

                                myResult = MainForm.PrueflAuswahlFrm.ShowDialog();
                            }
                        }

                        // Goes on when a device was picked with OK, or when no selection was
                        // required.
                        if (myResult == DialogResult.OK || mysel_identnr == false)
                        {
                            MainForm.WaitCursorOn();

                            ZalsazoDat myben700dat = MainForm.myDaten.GetZalsazoDat();

                            // The device record takes the test date stamped in
                            // MessWertAnzeige_Activated, so both records carry the same time.
                            myben700dat.GeraeteDat.pr_datum = myben700dat.Ergebnisse.pr_datum;

                            if (myben700dat.GeraeteDat.sicht_pr_status != 0)
                            {
                                // Builds one entry per visual-check item: the item's ident_nr when
                                // it passed, otherwise 0; for example items {5 ok, 7 failed} give
                                // [5, 0].
                                Sichtpruefung[] sichtPrfArr = new Sichtpruefung[MainForm.sichtprFrm.GetSichtPrüfungsArray().Length];
                                sichtPrfArr = MainForm.sichtprFrm.GetSichtPrüfungsArray();

                                uint[] UilSichtPruefOk = new uint[sichtPrfArr.Length];

                                for (int i = 0; i < sichtPrfArr.Length; i++)
                                {
                                    if (sichtPrfArr[i].ok)
                                        UilSichtPruefOk[i] = sichtPrfArr[i].ident_nr;
                                    else
                                        UilSichtPruefOk[i] = 0;
                                }

                                myben700dat.GeraeteDat.sicht_pr_ok = UilSichtPruefOk;
                            }

                            // Only failure bits inside this mask prevent the next test date from
                            // being calculated.
                            ulong muster = 862011950891007ul;

                            // wenn keine Fehler bei der vorhandene Prüfung ist, dann den nächste
                            // Prüftermin rechnen.
                            if ((mypr_ablauf_not_ok & muster) == 0)
                            {
                                // The next test date is counted from now, not from pr_datum, by
                                // adding pruefintervall months; Convert.ToInt16 throws if the
                                // interval does not fit a short, and the catch below then reports
                                // it, so nothing is saved.
                                myben700dat.GeraeteDat.next_pruefung = DateTime.Now.AddMonths(System.Convert.ToInt16(myben700dat.GeraeteDat.pruefintervall));
                            }

                            // Eingabe der Prüfungsdaten 
                            myben700dat.Ergebnisse.pruefung = this.SetMaskeGerPruefung();

                            
                            // Eingabe der Notiz 
                            myben700dat.Ergebnisse.bemerkung = this.textBox_erg_bemerkung.Text;


                            // Retry loop: a pass with a nonzero storage-card check leaves myResult
                            // at None and ends the loop without saving; after a database failure,
                            // Yes retries, No sets Abort, and a full success sets OK.
                            do
                            {
                                myResult = System.Windows.Forms.DialogResult.None;
                                if (MainForm.CheckStorageCard(true, true) == 0)
                                {
                                    // The device record is updated first; the results are written
                                    // only when that update succeeds.
                                    if (MainForm.myTelveren700DB.DBAktGeraetDB(IniConfig.DatenbankName, IniConfig.DatenbankKundenName,
                                        IniConfig.DatenbankKundenIndex, myben700dat.GeraeteDat))
                                    {
                                        if (MainForm.myTelveren700DB.DBSetZalsazoErgebnisse(IniConfig.DatenbankName, myben700dat,
                                            myben700dat.GeraeteDat.ident_nr, myben700dat.KundenDat.kunden_index) == false)
                                        {
                                            myResult = MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_75"), Program.Texte.GetString("msg_str_caption_1"),
                                                                                  MessageBoxButtons.YesNo,
                                                                                  MessageBoxIcon.Question,
                                                                                  MessageBoxDefaultButton.Button2);
                                            if (myResult == System.Windows.Forms.DialogResult.No)
                                            {
                                                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                                            }
                                        }
                                        else
                                        {
                                            // Marks the data as saved, so button_back_Click will
                                            // not ask again.
                                            MainForm.data_save = true;
                                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                        }
                                    }
                                    else
                                    {
                                        myResult = MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_75"), Program.Texte.GetString("msg_str_caption_1"),
                                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                                                MessageBoxDefaultButton.Button2);

                                        if (myResult == System.Windows.Forms.DialogResult.No)
                                        {
                                            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                                        }

                                    }
                                }
                            } while (this.DialogResult != System.Windows.Forms.DialogResult.OK
                                    && myResult == System.Windows.Forms.DialogResult.Yes
                                    && this.DialogResult != System.Windows.Forms.DialogResult.Abort);                            
                           
                            // Ergebnisse auf dem ST-760-Chip schreiben

                            if (MainForm.myDeviceNotifications.Com8)
                            {
                                // The chip write is offered whenever Com8 is set, whatever the
                                // database outcome was, and answering Yes also sets OK.
                                myResult = MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_62"), Program.Texte.GetString("msg_str_caption_1"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                if (myResult == System.Windows.Forms.DialogResult.Yes)
                                {
                                    MainForm.myRfid.SetGeraeteDat(myben700dat.GeraeteDat);
                                    MainForm.myRfid.SetErgebnisse(myben700dat.Ergebnisse);
                                    MainForm.myRfid.SetMwDat(myben700dat.MwDat);
                                    // Starts the write with code 16 and then blocks in
                                    // WaitReadWriteChange with the same code.
                                    MainForm.myRfid.SetReadWriteKennung(16, false);
                                    MainForm.myRfid.WaitReadWriteChange(16);
                                    MainForm.data_save = true;
                                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                }
                            }
                        }
                        else
                        {
                            // No device was selected, so the form ends with Abort.
                            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                        }
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including an interval too large for Convert.ToInt16, is
                    // reported here; DialogResult keeps whatever value was already set.
                    MainForm.myMessageBox.Show(ex.Message, Program.Texte.GetString("msg_str_caption_3"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                        // Always returns to the testende panel and clears form_in_aktion, so a
                        // later activation stamps and shows a fresh result.
                        this.panel_ergebnis.Visible = false;
                        this.panel_testende.Visible = true;
                        form_in_aktion = false;

                        MainForm.WaitCursorClr();
                }
            }


            /// <summary>
            /// Leaves the result view. Unsaved data (data_save false, no_save false) triggers a
            /// question: Yes runs the full save path, No ends with Abort.
            /// </summary>
            private void button_back_Click(object sender, System.EventArgs e)
            {
                if (MainForm.data_save == false && no_save == false)
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_11"), Program.Texte.GetString("msg_str_caption_1"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.button_save_Click(this, System.EventArgs.Empty);
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    }
                }
                else
                {
                    // When the data is already saved and no_save is false, DialogResult is not set
                    // here.
                    if (no_save == true)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    }
                }

                this.panel_ergebnis.Visible = false;
                this.panel_testende.Visible = true;

                form_in_aktion = false;

                // These fields are static, so they are reset through the class name; the next run
                // starts with empty masks, no selection and saving enabled.
                MessWertAnzeige.mypr_ablauf_not_ok = 0;
                MessWertAnzeige.mypr_ablauf_test = 0;
                MessWertAnzeige.mysel_identnr = false;
                MessWertAnzeige.no_save = false;

                // Notifies the RFID handler that the result view is being left.
                MainForm.myRfid.SetRfidReturn();

                System.Windows.Forms.Application.DoEvents();
            }

            /// <summary>
            /// Prints through the printer port. A port that fails to open shows msg_str_52, other
            /// exceptions go only to debug output, and the port is closed in every case.
            /// </summary>
            private void button_drucken_Click(object sender, EventArgs e)
            {
                try
                {
                    MainForm.myDruckerPort.OpenDruckerPort();

                    if (MainForm.myDruckerPort.IsOpen)
                    {
                        MainForm.myDrucker.Init();
                        // Prints from the current device data and the same static masks that were
                        // used for the display.
                        this.ErgebnisDrucken(MainForm.myDaten.GetGeraeteDat(), mypr_ablauf_not_ok, mypr_ablauf_test);
                    }
                    else
                    {
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_52"), Program.Texte.GetString("msg_str_caption_3"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("\nFehler beim drucken: " + ex.Message + "\n");
                }
                finally
                {
                    MainForm.myDruckerPort.CloseDruckerPort();
                }
            }

            /// <summary>
            /// Switches from the test-end panel to the result panel. The key set depends on
            /// no_save: without save and input keys when no_save is set, with them otherwise.
            /// </summary>
            private void gradientFilledButton_messwerte_Click(object sender, System.EventArgs e)
            {
                this.panel_testende.Visible = false;
                this.panel_ergebnis.Visible = true;

                if (no_save == true)
                {
                    this.SetButtonBackDruckenInfo();
                }
                else
                {
                    this.SetButtonBackSaveDruckenEingabeInfo();
                }
            }
            
        }
}
