/*
 * Shows a list of visual-check points and runs in one of three modes set through the public
 * setters before the form loads: activation (choose which points apply), input (type or edit point
 * texts and save them to the database) or check (mark each point as OK). Load picks the data
 * source from the status and input flag, fills the list, then lays out the bottom button bar for
 * the mode. List rows and my_sichtpr_array share positions, so the handlers write flags back into
 * the array by row index. The outcome is reported through DialogResult, and the updated array can
 * be read with GetSichtPrüfungsArray.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace NorvoRio
{
    public class SichtpruefungForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Read only while filling the list in activation mode, to pre-check the rows it names.
		/// </summary>
		private uint[] sicht_pr_ident;
		private MainMenu mainMenu1;
		private Panel panel_main_tasten;
		private GradientFilledButton gradientFilledButton_all_ok;
		private GradientFilledButton gradientFilledButton_all_aktiv;
		private GradientFilledButton gradientFilledButton_info;
		private GradientFilledButton gradientFilledButton_back;
		private ListView listView_sichtpr;
		/// <summary>
		/// Row i of the list view corresponds to element i here. Null makes Load read a fresh set
		/// from the database; a non-null array keeps its ident numbers and flags and only gets its
		/// texts reloaded.
		/// </summary>
		private Sichtpruefung[] my_sichtpr_array = null;
		/// <summary>
		/// 1 selects the fixed point set and 2 the customer point set. With 0, the default and the
		/// value after back, neither set is loaded unless eingabe is true.
		/// </summary>
		private UInt32 sicht_pr_status = 0;
		/// <summary>
		/// Input mode; it also forces the customer point set regardless of sicht_pr_status.
		/// </summary>
		private bool eingabe = false;
		/// <summary>
		/// Activation mode; it takes priority over input mode when Load chooses the button layout.
		/// </summary>
		private bool aktivierung = false;
		/// <summary>
		/// True only while a row activation re-enters button_eingabe_Click, so the selected row is
		/// edited instead of a new row being appended.
		/// </summary>
		private bool edit = false;
		/// <summary>
		/// When set, the all-aktiv button is disabled and row activation does nothing.
		/// </summary>
		private bool read_only = false;
		private ColumnHeader columnHeader_sichtpr;
		private GradientFilledButton gradientFilledButton_next;
		private GradientFilledButton gradientFilledButton_eingabe;
		private GradientFilledButton gradientFilledButton_save;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Fixes a 640x480 layout: the list fills the top 384 pixels and the button panel sits at
		/// y=408 with height 72, holding four 160-pixel buttons. Colors and texts from Konstanten
		/// and Program.Texte replace the designer values.
		/// </summary>
		public SichtpruefungForm()
		{
			InitializeComponent();

			this.Width = 640;
			this.Height = 480;
			panel_main_tasten.Bounds = new Rectangle(0, 408, 640, 72);
            // gradientFilledButton_zurueck = back
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
			gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            // gradientFilledButton_speichern gradientFilledButton_save
            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
			gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");

            // gradientFilledButton_eingabe
            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
			gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");

            // gradientFilledButton_info
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
			gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");

            // gradientFilledButton_weiter
            gradientFilledButton_next.StartColor = Konstanten.NextButtonStartColor;
            gradientFilledButton_next.EndColor = Konstanten.NextButtonEndColor;
			gradientFilledButton_next.Text = Program.Texte.GetString("button_next_str");

            // gradientFilledButton_alle_aktive
            gradientFilledButton_all_aktiv.StartColor = Konstanten.AllAktivButtonStartColor;
            gradientFilledButton_all_aktiv.EndColor = Konstanten.AllAktivButtonEndColor;
			gradientFilledButton_all_aktiv.Text = Program.Texte.GetString("button_all_aktiv_str");

            // gradientFilledButton_alle_ok
            gradientFilledButton_all_ok.StartColor = Konstanten.AllOkButtonStartColor;
            gradientFilledButton_all_ok.EndColor = Konstanten.AllOkButtonEndColor;
			gradientFilledButton_all_ok.Text = Program.Texte.GetString("button_all_ok_str");

			listView_sichtpr.Bounds = new Rectangle(0, 0, 640, 384);
			listView_sichtpr.Columns[0].Text = Program.Texte.GetString("info_sichtpr_spalte_str");		// Kontrollpunkte
			// The start width; Load replaces it with the estimate from SetListViewSichtpr.
			listView_sichtpr.Columns[0].Width = 638;
			listView_sichtpr.View = View.Details;
			listView_sichtpr.Activation = ItemActivation.OneClick;
			listView_sichtpr.Visible = true;
		}

		private void SichtpruefungForm_Load(object sender, EventArgs e)
		{
			GeraeteDat myGdat = MainForm.myDaten.GetGeraeteDat();

			//gradientFilledButton_alle_aktive ist standardmäsig immer grün
			gradientFilledButton_all_aktiv.StartColor = Konstanten.AllAktivButtonStartColor;
            gradientFilledButton_all_aktiv.EndColor = Konstanten.AllAktivButtonEndColor;
			gradientFilledButton_all_aktiv.Text = Program.Texte.GetString("button_all_aktiv_str");

            // Input mode wins over status 1: with status 1 and eingabe true, control goes to the
            // customer branch below.
            if ((sicht_pr_status == 1u) && (eingabe == false))		// Erweiterte Sichtprüfung (Prüfplan)
			{
				this.Text = Program.Texte.GetString("info_sichtpr_erweitert_str");
				if ((my_sichtpr_array == null))
				{
					// The count call sizes the array, and DBSelectSichtpruefungenFest then fills
					// that array in place.
					Sichtpruefung[] _sichtpr_array = new Sichtpruefung[MainForm.myTelveren700DB.GetAnzahlSichtpruefungenFest()];
					MainForm.myTelveren700DB.DBSelectSichtpruefungenFest(_sichtpr_array);
					my_sichtpr_array = _sichtpr_array;
				}
				else
				{
					// The array came from SetSichtPrüfungsArray or an earlier run, so each text is
					// looked up again by ident_nr while the other fields are kept.
					for (int i = 0; i < my_sichtpr_array.Length; i++)
					{
						my_sichtpr_array[i].str = MainForm.myTelveren700DB.DBSucheSichtpruefungFestIndex(my_sichtpr_array[i].ident_nr);
					}
				}
			}
			else if ((sicht_pr_status == 2u) || (eingabe == true))	// Kundenspezifische Sichtprüfung
			{
				this.Text = Program.Texte.GetString("info_sichtpr_kunden_str");
				if ((my_sichtpr_array == null))
				{
					// The customer-specific set is read from the database named in
					// IniConfig.DatenbankName, both for the count and for the select.
					Sichtpruefung[] sichtpr_array = new Sichtpruefung[MainForm.myTelveren700DB.GetAnzahlSichtpruefungenVar(IniConfig.DatenbankName)];
					MainForm.myTelveren700DB.DBSelectSichtpruefungenVar(IniConfig.DatenbankName, sichtpr_array);
					my_sichtpr_array = sichtpr_array;
				}
				else
				{
					for (int i = 0; i < my_sichtpr_array.Length; i++)
					{
						my_sichtpr_array[i].str = MainForm.myTelveren700DB.DBSucheSichtpruefungVarIndex(IniConfig.DatenbankName, my_sichtpr_array[i].ident_nr);
					}
				}
			}

			// Mode priority is aktivierung, then eingabe, then check. Input mode hides the check
			// boxes because its rows are texts to edit, not states.
			if (aktivierung == true)
			{
				columnHeader_sichtpr.Text = "Bitte Kontrollpunkte auswählen!";
				listView_sichtpr.CheckBoxes = true;
				SetButtonAktiv();
			}
			else if (eingabe == true)
			{
				columnHeader_sichtpr.Text = "Bitte Kontrollpunkte eingeben!";
				listView_sichtpr.CheckBoxes = false;
				SetButtonEingabe();
			}
			else
			{
				columnHeader_sichtpr.Text = "Bitte Kontrollpunkte prüfen!";
				listView_sichtpr.CheckBoxes = true;
				SetButtonSichtPr();
			}
			// The returned estimate becomes the column width, so long texts widen the column
			// beyond the visible 640 pixels.
			listView_sichtpr.Columns[0].Width = SetListViewSichtpr(my_sichtpr_array, false);
		}

		/// <summary>
		/// Leaves this instance with aktivierung true and the other flags false for its next Load.
		/// </summary>
		private void SichtpruefungForm_Closed(object sender, EventArgs e)
		{
			sicht_pr_ident = null;
			aktivierung = true;
			eingabe = false;
			edit = false;
			read_only = false;

			Close();
		}

		/// <summary>
		/// Rebuilds all rows from the array in order and sets each new row's check state to check.
		/// It returns a column width estimate: the longest text length times the font size divided
		/// by 1.3 (rounded), with 638 as the minimum. Example: font size 13 gives a factor of 10,
		/// and an 80-character text gives 800, which replaces 638.
		/// </summary>
		private int SetListViewSichtpr(Sichtpruefung[] str_array, bool check)
		{
			int max = 638;
			try
			{
				// Entries with a null text are skipped, so this counter, not a, holds the row
				// index of the item just added.
				int ListCounter = 0;
				listView_sichtpr.Items.Clear();
				for (int a = 0; a < str_array.Length; a++)
				{
					if ((str_array[a].str != null))
					{
						listView_sichtpr.Items.Add(new ListViewItem(str_array[a].str));
						listView_sichtpr.Items[ListCounter++].Checked = check;
						int factor = System.Convert.ToInt32(listView_sichtpr.Font.Size / 1.3);
						if ((max < (str_array[a].str.Length * factor))) max = str_array[a].str.Length * factor;
					}
				}

				// Pre-checking runs after all rows exist, so the ident positions can address them.
				if (aktivierung == true)
				{
					if ((sicht_pr_ident != null))
					{
						for (int i = 0; i < sicht_pr_ident.Length; i++)
						{
							// sicht_pr_ident holds 1-based identifiers that map to list positions,
							// so ident 1 checks row 0; an identifier of 0 or beyond the row count
							// throws, and the catch below then returns the width estimated so far.
							listView_sichtpr.Items[(System.Convert.ToInt16(sicht_pr_ident[i]) - 1)].Checked = true;
						}
					}
				}
				return max;
			}
			catch (Exception e)
			{
				// Any exception ends filling early. Rows already added stay, and the width
				// estimated so far is still returned.
				Debug.WriteLine("\nFehler beim füllen der ListView: " + e.Message + "\n");
				return max;
			}
		}

		/// <summary>
		/// An array given here is used by Load instead of a database read, as long as the back
		/// button has not reset it.
		/// </summary>
		public void SetSichtPrüfungsArray(Sichtpruefung[] sichtpr_array)
		{
			my_sichtpr_array = sichtpr_array;
		}

		/// <summary>
		/// After next or save, this holds the array as those handlers rebuilt or flagged it.
		/// </summary>
		public Sichtpruefung[] GetSichtPrüfungsArray()
		{
			return my_sichtpr_array;
		}

		public void	SetSichtPrüfungsIdent(uint[] pr_ident)
		{
			sicht_pr_ident = pr_ident;
		}

		/// <summary>
		/// Only the values 1 and 2 select a point set in Load.
		/// </summary>
		public void	SetSichtPrüfungsStaus(uint pr_status)
		{
			sicht_pr_status = pr_status;
		}

		public void	SetSichtPrüfungEingabe(bool mode)
		{
			eingabe = mode;
		}

		public void	SetSichtPrüfungAktivierung(bool mode)
		{
			aktivierung = mode;
		}

		public void	SetSichtPrüfungReadOnly(bool mode)
		{
			read_only = mode;
		}

		/// <summary>
		/// Check-mode bar, left to right: back, next, all-ok, info. The all-ok button is reset to
		/// its green "all ok" state, so its first press checks every row.
		/// </summary>
		private void SetButtonSichtPr()
		{
			gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
			gradientFilledButton_back.Refresh();
			gradientFilledButton_next.Bounds = new Rectangle(160, 0, 160, 72);
			gradientFilledButton_next.Refresh();
			gradientFilledButton_all_ok.Bounds = new Rectangle(320, 0, 160, 72);
			gradientFilledButton_all_ok.Refresh();
			//Grüne Farbe für ok
			gradientFilledButton_all_ok.StartColor = Konstanten.AllOkButtonStartColor;
            gradientFilledButton_all_ok.EndColor = Konstanten.AllOkButtonEndColor;
			gradientFilledButton_all_ok.Text = Program.Texte.GetString("button_all_ok_str");
			gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
			gradientFilledButton_info.Refresh();

			gradientFilledButton_back.Enabled = true;
			gradientFilledButton_back.Visible = true;
			gradientFilledButton_next.Enabled = true;
			gradientFilledButton_next.Visible = true;
			gradientFilledButton_all_ok.Enabled = true;
			gradientFilledButton_all_ok.Visible = true;
			gradientFilledButton_info.Enabled = true;
			gradientFilledButton_info.Visible = true;
			gradientFilledButton_save.Enabled = false;
			gradientFilledButton_save.Visible = false;
			gradientFilledButton_eingabe.Enabled = false;
			gradientFilledButton_eingabe.Visible = false;
			gradientFilledButton_all_aktiv.Enabled = false;
			gradientFilledButton_all_aktiv.Visible = false;
			// Processes pending messages so the moved and hidden buttons repaint before Load
			// continues.
			Application.DoEvents();
		}

		/// <summary>
		/// Input-mode bar: back, input, save, info. Next and the two toggle buttons are hidden
		/// because input mode does not use check states.
		/// </summary>
		private void SetButtonEingabe()
		{
			gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
			gradientFilledButton_back.Refresh();
			gradientFilledButton_eingabe.Bounds = new Rectangle(160, 0, 160, 72);
			gradientFilledButton_eingabe.Refresh();
			gradientFilledButton_save.Bounds = new Rectangle(320, 0, 160, 72);
			gradientFilledButton_save.Refresh();
			gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
			gradientFilledButton_info.Refresh();

			gradientFilledButton_back.Enabled = true;
			gradientFilledButton_back.Visible = true;
			gradientFilledButton_save.Enabled = true;
			gradientFilledButton_save.Visible = true;
			gradientFilledButton_eingabe.Enabled = true;
			gradientFilledButton_eingabe.Visible = true;
			gradientFilledButton_info.Enabled = true;
			gradientFilledButton_info.Visible = true;
			gradientFilledButton_next.Enabled = false;
			gradientFilledButton_next.Visible = false;
			gradientFilledButton_all_ok.Enabled = false;
			gradientFilledButton_all_ok.Visible = false;
			gradientFilledButton_all_aktiv.Enabled = false;
			gradientFilledButton_all_aktiv.Visible = false;
			Application.DoEvents();
		}

		/// <summary>
		/// Activation-mode bar: back, next, all-aktiv, info. The toggle is shown but disabled when
		/// read_only is set.
		/// </summary>
		private void SetButtonAktiv()
		{
			gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
			gradientFilledButton_back.Refresh();
			gradientFilledButton_next.Bounds = new Rectangle(160, 0, 160, 72);
			gradientFilledButton_next.Refresh();
			gradientFilledButton_all_aktiv.Bounds = new Rectangle(320, 0, 160, 72);
			gradientFilledButton_all_aktiv.Refresh();
			gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
			gradientFilledButton_info.Refresh();

			gradientFilledButton_back.Enabled = true;
			gradientFilledButton_back.Visible = true;
			gradientFilledButton_next.Enabled = true;
			gradientFilledButton_next.Visible = true;
			if (read_only) gradientFilledButton_all_aktiv.Enabled = false;
			else gradientFilledButton_all_aktiv.Enabled = true;
			gradientFilledButton_all_aktiv.Visible = true;
			gradientFilledButton_info.Enabled = true;
			gradientFilledButton_info.Visible = true;
			gradientFilledButton_save.Enabled = false;
			gradientFilledButton_save.Visible = false;
			gradientFilledButton_eingabe.Enabled = false;
			gradientFilledButton_eingabe.Visible = false;
			gradientFilledButton_all_ok.Enabled = false;
			gradientFilledButton_all_ok.Visible = false;
			Application.DoEvents();
		}

		/// <summary>
		/// In activation mode, keeps only the checked points: it shrinks both the list and the
		/// array to them and marks each one aktive. In check mode, it copies each row's check state
		/// into ok. Assigning DialogResult ends a dialog shown with ShowDialog: it is OK, or No if
		/// any row was unchecked.
		/// </summary>
		private void gradientFilledButton_next_Click(object sender, EventArgs e)
		{
			DialogResult res = DialogResult.OK;

			gradientFilledButton_next.Enabled = false;

			if (aktivierung == true)
			{
				int pr_counter;
				// Sized for every row, but only the first pr_counter slots are filled, in row
				// order.
				Sichtpruefung[] tmp_sichtpr_array = new Sichtpruefung[listView_sichtpr.Items.Count];

				pr_counter = 0;
				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{
					if (listView_sichtpr.Items[i].Checked == true)
					{
						tmp_sichtpr_array[pr_counter++] = my_sichtpr_array[i];
					}
				}

				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{
					if (listView_sichtpr.Items[i].Checked == false)
					{
						// Decrementing i re-reads the index that the next row moved into after the
						// removal.
						listView_sichtpr.Items.RemoveAt(i--);
					}
				}
				listView_sichtpr.Refresh();

				// Only checked rows remain now, so remaining row i matches tmp_sichtpr_array[i].
				// Example: four rows with rows 1 and 3 checked give tmp {e1, e3}, two rows, and a
				// new array {e1, e3}, both marked aktive.
				my_sichtpr_array = new Sichtpruefung[listView_sichtpr.Items.Count];
				
				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{	
					if (listView_sichtpr.Items[i].Checked == true)
					{
						my_sichtpr_array[i] = tmp_sichtpr_array[i];
						my_sichtpr_array[i].aktive = true;
					}
				}
			}
			else
			{
				// prüfe, ob alle Kontrollpunkt mit "OK" eingeschätzt sind
				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{
					if (listView_sichtpr.Items[i].Checked == false)
					{
						my_sichtpr_array[i].ok = false;
						res = DialogResult.No;
					}
					else
					{
						my_sichtpr_array[i].ok = true;
					}
				}
			}
			gradientFilledButton_next.Enabled = true;
			this.DialogResult = res;
		}

		/// <summary>
		/// The current button text decides the direction. With the "all ok" text, every row and
		/// array entry is set to ok and the button turns red with the "not ok" text; otherwise all
		/// are cleared and it returns to green. Rows are matched to array entries by index.
		/// </summary>
		private void gradientFilledButton_all_ok_Click(object sender, EventArgs e)
		{
			gradientFilledButton_all_ok.Enabled = false;
			//"alle ok" button abfrage, ob alle ok, oder nicht ok
			if (gradientFilledButton_all_ok.Text == Program.Texte.GetString("button_all_ok_str"))
			{
				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{
					listView_sichtpr.Items[i].Checked = true;
					my_sichtpr_array[i].ok = true;
				}
				//Rote Farbe für "nicht ok"
				gradientFilledButton_all_ok.StartColor = Konstanten.AllNotOkButtonStartColor;
                gradientFilledButton_all_ok.EndColor = Konstanten.AllNotOkButtonEndColor;
				gradientFilledButton_all_ok.Text = Program.Texte.GetString("button_all_no_ok_str");
			}
			else
			{
				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{
					listView_sichtpr.Items[i].Checked = false;
					my_sichtpr_array[i].ok = false;
				}
				//Grüne Farbe für ok
				gradientFilledButton_all_ok.StartColor = Konstanten.AllOkButtonStartColor;
                gradientFilledButton_all_ok.EndColor = Konstanten.AllOkButtonEndColor;
				gradientFilledButton_all_ok.Text = Program.Texte.GetString("button_all_ok_str");
			}
			gradientFilledButton_all_ok.Enabled = true;
		}

		/// <summary>
		/// Same toggle as all-ok, applied to the aktive flag. It starts from the green "all aktiv"
		/// text, which Load restores on every load.
		/// </summary>
		private void gradientFilledButton_all_aktiv_Click(object sender, EventArgs e)
		{
			gradientFilledButton_all_aktiv.Enabled = false;
			//"alle ok aktiv abfrage, nach dem Check, nicht aktiv"
			if (gradientFilledButton_all_aktiv.Text == Program.Texte.GetString("button_all_aktiv_str"))
			{
				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{
					listView_sichtpr.Items[i].Checked = true;
					my_sichtpr_array[i].aktive = true;
				}
				//Rote Farbe für "nicht aktiv"
				gradientFilledButton_all_aktiv.StartColor = Konstanten.AllNotAktivButtonStartColor;
                gradientFilledButton_all_aktiv.EndColor = Konstanten.AllNotAktivButtonEndColor;
				gradientFilledButton_all_aktiv.Text = Program.Texte.GetString("button_all_no_aktiv_str");
			}
			else
			{
				for (int i = 0; i < listView_sichtpr.Items.Count; i++)
				{
					listView_sichtpr.Items[i].Checked = false;
					my_sichtpr_array[i].aktive = false;
				}
				//Grüne Farbe für aktiv
				gradientFilledButton_all_aktiv.StartColor = Konstanten.AllAktivButtonStartColor;
                gradientFilledButton_all_aktiv.EndColor = Konstanten.AllAktivButtonEndColor;
				gradientFilledButton_all_aktiv.Text = Program.Texte.GetString("button_all_aktiv_str");
			}
			gradientFilledButton_all_aktiv.Enabled = true;
		}

		/// <summary>
		/// Clears the mode flags and the array, so the next Load reads from the database again. The
		/// caller receives Abort.
		/// </summary>
		private void button_back_Click(object sender, EventArgs e)
		{
			gradientFilledButton_back.Enabled = false;
			sicht_pr_status = 0;
			aktivierung = false;
			eingabe = false;
			edit = false;
			my_sichtpr_array = null;
			gradientFilledButton_back.Enabled = true;
			this.DialogResult = DialogResult.Abort;
		}

		/// <summary>
		/// Opens one EingabeForm instance kept in MainForm.egFrm and reused across calls. In edit
		/// mode it is prefilled with the selected row's text; otherwise it starts empty. On OK, the
		/// text replaces the selected row or is appended as a new row. Only the list changes; the
		/// array is rebuilt when save is pressed.
		/// </summary>
		private void button_eingabe_Click(object sender, EventArgs e)
		{
			gradientFilledButton_eingabe.Enabled = false;
			gradientFilledButton_save.Enabled = false;

			if (MainForm.egFrm == null) MainForm.egFrm = new EingabeForm();
			if (listView_sichtpr != null)
			{
				string new_sicht_str = "";
				if (edit)
				{
					try
					{
						// With no selected row, indexing throws and the empty catch leaves the
						// prefill empty.
						new_sicht_str = listView_sichtpr.Items[listView_sichtpr.SelectedIndices[0]].Text;
					}
					catch
					{
					}
				}
				MainForm.egFrm.PutInputText(new_sicht_str, 255, '\0');
				if (listView_sichtpr != null)
				{
					MainForm.egFrm.SetInputForm('A', 0, 0);
				}
				else MainForm.egFrm.SetInputForm('A', 0, 0);

				if (MainForm.egFrm.ShowDialog() == DialogResult.OK)
				{
					Application.DoEvents();
					if (listView_sichtpr != null)
					{
						if (edit)
						{
							try
							{
								// With no selected row, this throws and the entered text is
								// dropped without a message.
								listView_sichtpr.Items[listView_sichtpr.SelectedIndices[0]].Text = MainForm.egFrm.GetInputText;
							}
							catch
							{
							}
						}
						else
						{
							listView_sichtpr.Items.Add(new ListViewItem(MainForm.egFrm.GetInputText));
						}
					}
				}
			}
			else			// noch nichts in der Liste enthalten, neuer Eintrag = neue Liste
				MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_2"),
									Program.Texte.GetString("msg_str_caption_3"),
									MessageBoxButtons.OK,
									MessageBoxIcon.Asterisk,
									MessageBoxDefaultButton.Button1);

			gradientFilledButton_eingabe.Enabled = true;
			gradientFilledButton_save.Enabled = true;
		}

		/// <summary>
		/// Replaces the array with one entry per row, in row order, with ident_nr set to the row
		/// position plus 1 (row 0 gets 1). This matches the 1-based mapping used when pre-checking
		/// rows. The whole set is then written to the configured database.
		/// </summary>
		private void button_save_Click(object sender, EventArgs e)
		{
			gradientFilledButton_save.Enabled = false;
			my_sichtpr_array = new Sichtpruefung[listView_sichtpr.Items.Count];
			for (int i = 0; i < listView_sichtpr.Items.Count; i++)
			{
				my_sichtpr_array[i].str = listView_sichtpr.Items[i].Text;
				my_sichtpr_array[i].ident_nr = Convert.ToUInt32((i + 1));
			}
			MainForm.myTelveren700DB.DBSetZalsazoSichtpruefung(IniConfig.DatenbankName, my_sichtpr_array);
			edit = false;
			gradientFilledButton_save.Enabled = true;
		}

		/// <summary>
		/// With OneClick activation, a single tap acts on the row: in input mode it opens the
		/// editor for that row, and otherwise it flips the row's check state.
		/// </summary>
		private void listView_sichtpr_ItemActivate(object sender, EventArgs e)
		{
			if ((ListView)sender != null)
			{
				if (!read_only)
				{
					if (eingabe)
					{
						// Set only around the call, so a later press of the input button appends a
						// row again.
						edit = true;
						button_eingabe_Click(this, System.EventArgs.Empty);
						edit = false;
					}
					else
					{
						// Activation fires without the check box being hit, so the check state is
						// toggled here by hand.
						if (listView_sichtpr.Items[listView_sichtpr.SelectedIndices[0]].Checked == false)
						{
							listView_sichtpr.Items[listView_sichtpr.SelectedIndices[0]].Checked = true;
						}
						else listView_sichtpr.Items[listView_sichtpr.SelectedIndices[0]].Checked = false;
					}
				}
			}
		}

		private void button_info_Click(object sender, EventArgs e)
		{
		}

		#region MyRegion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs on both the disposing and finalizer paths, so the base form still releases its
			// controls and handle.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SichtpruefungForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_save = new GradientFilledButton();
            this.gradientFilledButton_eingabe = new GradientFilledButton();
            this.gradientFilledButton_next = new GradientFilledButton();
            this.gradientFilledButton_all_ok = new GradientFilledButton();
            this.gradientFilledButton_all_aktiv = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.listView_sichtpr = new System.Windows.Forms.ListView();
            this.columnHeader_sichtpr = new System.Windows.Forms.ColumnHeader();
            this.panel_main_tasten.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_save);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_eingabe);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_next);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_all_ok);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_all_aktiv);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
            this.panel_main_tasten.Name = "panel_main_tasten";
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_save, "gradientFilledButton_save");
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_eingabe
            // 
            this.gradientFilledButton_eingabe.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_eingabe, "gradientFilledButton_eingabe");
            this.gradientFilledButton_eingabe.Name = "gradientFilledButton_eingabe";
            this.gradientFilledButton_eingabe.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_eingabe.Click += new System.EventHandler(this.button_eingabe_Click);
            // 
            // gradientFilledButton_next
            // 
            this.gradientFilledButton_next.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_next, "gradientFilledButton_next");
            this.gradientFilledButton_next.Name = "gradientFilledButton_next";
            this.gradientFilledButton_next.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_next.Click += new System.EventHandler(this.gradientFilledButton_next_Click);
            // 
            // gradientFilledButton_all_ok
            // 
            this.gradientFilledButton_all_ok.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_all_ok, "gradientFilledButton_all_ok");
            this.gradientFilledButton_all_ok.Name = "gradientFilledButton_all_ok";
            this.gradientFilledButton_all_ok.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_all_ok.Click += new System.EventHandler(this.gradientFilledButton_all_ok_Click);
            // 
            // gradientFilledButton_all_aktiv
            // 
            this.gradientFilledButton_all_aktiv.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_all_aktiv, "gradientFilledButton_all_aktiv");
            this.gradientFilledButton_all_aktiv.Name = "gradientFilledButton_all_aktiv";
            this.gradientFilledButton_all_aktiv.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_all_aktiv.Click += new System.EventHandler(this.gradientFilledButton_all_aktiv_Click);
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton_info, "gradientFilledButton_info");
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // listView_sichtpr
            // 
            this.listView_sichtpr.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView_sichtpr.BackColor = System.Drawing.Color.Aqua;
            this.listView_sichtpr.CheckBoxes = true;
            this.listView_sichtpr.Columns.Add(this.columnHeader_sichtpr);
            resources.ApplyResources(this.listView_sichtpr, "listView_sichtpr");
            this.listView_sichtpr.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_sichtpr.Name = "listView_sichtpr";
            this.listView_sichtpr.View = System.Windows.Forms.View.Details;
            this.listView_sichtpr.ItemActivate += new System.EventHandler(this.listView_sichtpr_ItemActivate);
            // 
            // columnHeader_sichtpr
            // 
            resources.ApplyResources(this.columnHeader_sichtpr, "columnHeader_sichtpr");
            // 
            // SichtpruefungForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.listView_sichtpr);
            this.Controls.Add(this.panel_main_tasten);
            this.Name = "SichtpruefungForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.SichtpruefungForm_Closed);
            this.Load += new System.EventHandler(this.SichtpruefungForm_Load);
            this.panel_main_tasten.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
