/*
 * Keyboard and list handlers for the form's entry fields, mostly the device identification number.
 * The key handlers share the buffer key_eing_str, which is filled outside these methods. On the
 * first typed character a handler empties the field or makes it editable. On Enter it commits the
 * buffer, adds it to the combo box's items when it is new, and clears the buffer. Activating an
 * entry in listView_ident_nr loads that device's record for the chosen customer and passes it to
 * MainForm.myDaten, and the list collapses to one row afterwards or when it loses focus.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Ionic.Zip;
using InTheHand.Net.Sockets;
using InTheHand.Net;

namespace NorvoRio
{
    public partial class AutoForm : Form
    {

        //-------------------------------------------------------

        private void comboBox_ident_nr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Trim removes these characters only at the ends of the buffer, so "#12;3;" becomes
            // "12;3" and the inner semicolon is kept.
            key_eing_str = key_eing_str.Trim("<>?:*;,!#~&|@".ToCharArray());
            // The selection handler is detached while Text and DropDownStyle change, so those
            // changes don't fire it as if the user had picked a device. It is reattached at the
            // end of the method on every path, once: SetIdentNr's database read puts it on again
            // itself, so it is taken off once more just before.
            comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
            // A first key while the box is a fixed list makes it editable. The text shown before
            // is kept in ident_nr_save, so Enter can put it back when the selection panel is
            // hidden. A newline key never takes this branch.
            if ((comboBox_ident_nr.DropDownStyle == ComboBoxStyle.DropDownList) &&
                (e.KeyChar != '\n') && (key_eing_str.Length > 0))
            {
                ident_nr_save = comboBox_ident_nr.Text;
                comboBox_ident_nr.DropDownStyle = ComboBoxStyle.DropDown;
                // Under Mono the key that switched the style would also be typed into the new edit
                // field; on the device it is not.
                e.Handled = true;
                if (panel_auswahl.Visible)
                {
                    comboBox_ident_nr.Text = key_eing_str;
                    // The caret goes after the first character, so with a one-character buffer
                    // such as "7" the next key is typed after it.
                    comboBox_ident_nr.SelectionStart = 1;
                }
                else
                {
                    comboBox_ident_nr.Text = ident_nr_save;
                }
            }
            else if (e.KeyChar == '\r')
            {
                // On Enter with the selection panel shown, the edited text becomes the value to
                // commit. The box then returns to a fixed list, and with the panel hidden the
                // saved text is restored, which discards the edit.
                if (panel_auswahl.Visible)
                {
                    key_eing_str = comboBox_ident_nr.Text;
                }
                comboBox_ident_nr.DropDownStyle = ComboBoxStyle.DropDownList;
                if (!panel_auswahl.Visible)
                {
                    comboBox_ident_nr.Text = ident_nr_save;
                }
            }
            // Only a non-empty buffer is committed. With the panel hidden nothing is applied, but
            // the buffer is still cleared.
            if ((e.KeyChar == '\r') && (key_eing_str != ""))
            {
                if ((panel_auswahl.Visible) && (key_eing_str != ""))
                {
                    // Checking Items first keeps duplicates out of the list. The number is then
                    // shown, made current in akt_ident_nr and loaded through SetIdentNr.
                    if (!comboBox_ident_nr.Items.Contains(key_eing_str))
                    {
                        comboBox_ident_nr.Items.Add(key_eing_str);
                    }
                    comboBox_ident_nr.Text = key_eing_str;
                    akt_ident_nr = key_eing_str;
                    SetIdentNr(key_eing_str);
                }
                key_eing_str = "";
            }
            comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
            comboBox_ident_nr.SelectedIndexChanged += new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
        }

        /// <summary>
        /// Shared handler for editable combo boxes. A buffer of exactly one character marks the
        /// first key of a new entry, so the old text is cleared and the key is typed into an empty
        /// box; typing "A" into a box showing "Berlin" leaves only the new input.
        /// </summary>
        private void comboBoxDropDownKeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox c = (ComboBox)sender;
            key_eing_str = key_eing_str.Trim("<>?:*;,!#~&|@".ToCharArray());
            if ((e.KeyChar != '\r') && (e.KeyChar != '\n') && (key_eing_str.Length == 1))
            {
                c.Text = "";
            }
            if ((e.KeyChar == '\r') && (key_eing_str != ""))
            {
                // A value not yet in the list is added and sets the static db_neu_eingelesen flags
                // of PrueflingsAuswahl and SetupForm. A value already present only becomes the
                // text and leaves the flags as they are.
                if (!c.Items.Contains(key_eing_str))
                {
                    c.Items.Add(key_eing_str);
                    PrueflingsAuswahl.db_neu_eingelesen = true;
                    SetupForm.db_neu_eingelesen = true;
                }
                c.Text = key_eing_str;
                key_eing_str = "";
            }
        }

        /// <summary>
        /// Arrow keys on a fixed-list combo box make it editable and move the selection by one,
        /// with Left acting as Up and Right as Down. The index is clamped, so Down on the last of
        /// three items (index 2) leaves it at 2. Once the box is editable, this method changes
        /// nothing.
        /// </summary>
        private void comboBoxKeyDown(object sender, KeyEventArgs e)
        {
            ComboBox c = (ComboBox)sender;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                // The ident combo box's selection handler is detached here whichever box sent the
                // key, so the index change below does not fire it; this method does not attach it
                // again.
                comboBox_ident_nr.SelectedIndexChanged -= new EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                if (c.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    c.DropDownStyle = ComboBoxStyle.DropDown;
                    if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Left) && (c.SelectedIndex > 0))
                    {
                        c.SelectedIndex -= 1;
                    }
                    else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Right) && (c.SelectedIndex < c.Items.Count - 1))
                    {
                        c.SelectedIndex += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Only textBox_ger_ident_nr, matched by Name, strips the special characters. For other
        /// boxes Trim gets an empty array, which in .NET trims whitespace instead. As in the combo
        /// handlers, a one-character buffer clears the box, and Enter empties the buffer without
        /// committing anything.
        /// </summary>
        private void textBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox x = (System.Windows.Forms.TextBox)sender;
            string invalid_chars;
            if (x.Name == textBox_ger_ident_nr.Name) invalid_chars = "<>?:*;,!#~&|@";  
            else invalid_chars = "";
            key_eing_str = key_eing_str.Trim(invalid_chars.ToCharArray());
            if ((e.KeyChar != '\r') && (e.KeyChar != '\n') && (key_eing_str.Length == 1))
            {
                x.Text = "";
            }
            if (e.KeyChar == '\r') key_eing_str = "";     
        }

        private void listView_ident_nr_GotFocus(object sender, EventArgs e)
        {
        }
        private void listView_ident_nr_LostFocus(object sender, EventArgs e)
        {
            // Collapses the list back to one strip, one text box high and 310 wide, just below
            // label_ident_nr; ItemActivate does the same in its finally block.
            listView_ident_nr.Bounds = new Rectangle(10, label_ident_nr.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);
        }

        private void listView_ident_nr_ItemActivate(object sender, EventArgs e)
        {
            GeraeteDat geraete = new GeraeteDat();
            DataRow row = null;

            try
            {
                MainForm.WaitCursorOn();
                // Acts only when the selection panel is shown and the list holds the focus rather
                // than a combo box; any other activation leaves the form unchanged.
                if (panel_auswahl.Visible && !comboBox_datenbank.Focused && !comboBox_kunde.Focused && listView_ident_nr.Focused)
                {
                    MainForm.myRfid.SetRfidReturn();
                    // The customer row is found by the name in comboBox_kunde. Its Kunden_Index,
                    // together with the focused item's text, selects the device record.
                    row = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                    if (MainForm.myTelveren700DB.DBGetZalsazoGeraete(IniConfig.DatenbankName, ref geraete, listView_ident_nr.FocusedItem.Text, Convert.ToInt32(row["Kunden_Index"])))
                    {
                        #region hole_geraet
                        try
                        {
                            // With the new-customer panel shown or pr_ablauf at 0, the form is
                            // reset for this ident number, filled with SetGerDatenForm(geraete,
                            // true), the three combo boxes get their texts and a zero pr_ablauf is
                            // marked red. Otherwise SetGerDatenForm gets false and
                            // OpenNewGeraetPanal(false, false) is called.
                            if ((panel_new_kunde.Visible) || geraete.pr_ablauf == 0)
                            {
                                GrundstellungGerDatenForm(geraete.ident_nr, false);
                                SetGerDatenForm(geraete, true);
                                comboBox_ger_bezeichnung.Text = geraete.bezeichnung;
                                comboBox_ger_hersteller.Text = geraete.hersteller;
                                comboBox_ger_abteilung.Text = geraete.abteilung;
                                if (geraete.pr_ablauf == 0) comboBox_ger_pr_ablauf.BackColor = Color.Red;
                                else comboBox_ger_pr_ablauf.BackColor = Color.White;
                                panel_vde_auswahl.Visible = true;
                            }
                            else
                            {
                                SetGerDatenForm(geraete, false);
                                OpenNewGeraetPanal(false, false);
                            }
                            // The current device is recorded in three places: this form, SetupForm
                            // (taken from the list item's text) and MainForm.myDaten.
                            akt_ident_nr = geraete.ident_nr;
                            SetupForm.akt_ident_nr = listView_ident_nr.FocusedItem.Text;
                            MainForm.myDaten.SetGeraeteDat(geraete);
                        }
                        catch (Exception)
                        {
                            // If filling the form throws, the VDE selection panel is still shown
                            // unless the new-customer panel is open.
                            if (!panel_new_kunde.Visible)
                            {
                                panel_vde_auswahl.Visible = true;
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                // Any other failure, such as a null FocusedItem, is swallowed. Either way the list
                // collapses, and the wait cursor switched on at the start of the try is turned
                // off.
                listView_ident_nr.Bounds = new Rectangle(10, label_ident_nr.Location.Y + TEXT_BOX_HIGHT, 310, TEXT_BOX_HIGHT);
                MainForm.WaitCursorOff();
            }
        }

        private void listView_ident_nr_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void textBox_mident_nr_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void listView_ident_nr_MouseDown(object sender, MouseEventArgs e)
        {
            MainForm.SetListViewFocus(listView_ident_nr, akt_ident_nr);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer;
            // base.Dispose then releases the form itself.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
