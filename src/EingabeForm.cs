using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorvoRio
{
    /// <summary>
    /// Bildschirmtastatur. Die Form wird einmal angelegt (MainForm.egFrm) und für jede Eingabe
    /// wiederverwendet: PutInputText übergibt Text, Länge und Passwortzeichen des Feldes,
    /// SetInputForm die Art der Eingabe, ShowDialog liefert OK oder Abort, GetInputText den
    /// bearbeiteten Text.
    /// Eingabearten: 'A' Text (alle Tasten), 'N' Zahl (Ziffern, Komma, Punkt, Minus),
    /// 'n' Ident-Nummer (Großbuchstaben, ohne die Zeichen, die die Ident-Nr.-Felder abschneiden).
    /// </summary>
    public partial class EingabeForm : Form
    {
        // Zeichen, die die Ident-Nr.-Felder am Anfang und Ende abschneiden (comboBox_ident_nr_KeyPress)
        private const string IDENT_NR_SPERRZEICHEN = "<>?:*;,!#~&|@";
        private const string ZAHL_ZEICHEN = "0123456789,.-";

        private string input_text = "";
        private char input_form = 'A';
        private float min_wert = 0;
        private float max_wert = 0;
        private bool gross_schreibung = false;

        public EingabeForm()
        {
            InitializeComponent();

            Width = 640;
            Height = 480;

            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");
        }

        /// <summary>
        /// Text, maximale Länge und Passwortzeichen ('\0' = Klartext) des zu bearbeitenden Feldes.
        /// </summary>
        public void PutInputText(string text, int max_laenge, char passwort_zeichen)
        {
            if (text == null) text = "";
            if (max_laenge <= 0) max_laenge = 32767;
            if (text.Length > max_laenge) text = text.Substring(0, max_laenge);

            input_text = text;
            textBox_eingabe.MaxLength = max_laenge;
            textBox_eingabe.PasswordChar = passwort_zeichen;
            textBox_eingabe.Text = text;
            // Schreibmarke ans Ende (ohne gesetzte Auswahl markiert der erste Fokus den ganzen Text)
            textBox_eingabe.SelectionStart = text.Length;
            textBox_eingabe.SelectionLength = 0;
            textBox_eingabe.BackColor = Color.White;
        }

        /// <summary>
        /// Art der Eingabe: 'A' Text, 'N' Zahl, 'n' Ident-Nummer. min/max begrenzen eine Zahl nur,
        /// wenn max größer als min ist (0, 0 = ohne Grenzen).
        /// </summary>
        public void SetInputForm(char form, float min, float max)
        {
            input_form = form;
            min_wert = min;
            max_wert = max;

            foreach (Control ctrl in panel_tasten.Controls)
            {
                Button taste = ctrl as Button;
                if (taste == null || taste == button_backspace || taste == button_clear)
                    continue;

                if (taste == button_shift)
                    taste.Enabled = (input_form != 'N');
                else if (taste == button_space)
                    taste.Enabled = ZeichenErlaubt(' ');
                else
                    taste.Enabled = ZeichenErlaubt(taste.Text[0]);
            }
            SetGrossSchreibung(input_form == 'n');
            textBox_eingabe.BackColor = Color.White;
        }

        /// <summary>
        /// Der mit OK übernommene Text.
        /// </summary>
        public string GetInputText
        {
            get
            {
                return input_text;
            }
        }

        private bool ZeichenErlaubt(char c)
        {
            switch (input_form)
            {
                case 'N':
                    return (ZAHL_ZEICHEN.IndexOf(c) >= 0);
                case 'n':
                    return (IDENT_NR_SPERRZEICHEN.IndexOf(c) < 0);
                default:
                    return true;
            }
        }

        private void SetGrossSchreibung(bool gross)
        {
            gross_schreibung = gross;
            foreach (Control ctrl in panel_tasten.Controls)
            {
                Button taste = ctrl as Button;
                if (taste == null || taste == button_clear || taste.Text.Length != 1 || !Char.IsLetter(taste.Text[0]) || taste.Text == "ß")
                    continue;
                taste.Text = gross ? taste.Text.ToUpper() : taste.Text.ToLower();
            }
            button_shift.BackColor = gross ? Color.Yellow : Color.Gainsboro;
        }

        // Zeichen an der Schreibmarke einfügen (eine Markierung wird ersetzt)
        private void ZeichenEinfuegen(string zeichen)
        {
            int pos = textBox_eingabe.SelectionStart;
            int len = textBox_eingabe.SelectionLength;
            string text = textBox_eingabe.Text;

            if (pos > text.Length) pos = text.Length;
            if (pos + len > text.Length) len = text.Length - pos;
            if (text.Length - len + zeichen.Length > textBox_eingabe.MaxLength)
                return;

            textBox_eingabe.Text = text.Substring(0, pos) + zeichen + text.Substring(pos + len);
            textBox_eingabe.SelectionStart = pos + zeichen.Length;
            textBox_eingabe.SelectionLength = 0;
            textBox_eingabe.Focus();
        }

        private void EingabeForm_Activated(object sender, EventArgs e)
        {
            textBox_eingabe.Focus();
            textBox_eingabe.SelectionStart = textBox_eingabe.Text.Length;
            textBox_eingabe.SelectionLength = 0;
        }

        private void button_taste_Click(object sender, EventArgs e)
        {
            Button taste = sender as Button;
            if (taste != null && taste.Text.Length > 0)
                ZeichenEinfuegen(taste.Text);
        }

        private void button_space_Click(object sender, EventArgs e)
        {
            ZeichenEinfuegen(" ");
        }

        private void button_shift_Click(object sender, EventArgs e)
        {
            SetGrossSchreibung(!gross_schreibung);
            textBox_eingabe.Focus();
        }

        private void button_backspace_Click(object sender, EventArgs e)
        {
            int pos = textBox_eingabe.SelectionStart;
            int len = textBox_eingabe.SelectionLength;
            string text = textBox_eingabe.Text;

            if (pos > text.Length) pos = text.Length;
            if (len > 0)
            {
                if (pos + len > text.Length) len = text.Length - pos;
                textBox_eingabe.Text = text.Remove(pos, len);
            }
            else if (pos > 0)
            {
                textBox_eingabe.Text = text.Remove(--pos, 1);
            }
            textBox_eingabe.SelectionStart = pos;
            textBox_eingabe.SelectionLength = 0;
            textBox_eingabe.Focus();
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            textBox_eingabe.Text = "";
            textBox_eingabe.BackColor = Color.White;
            textBox_eingabe.Focus();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            string text = textBox_eingabe.Text;

            if (input_form == 'N' && max_wert > min_wert)
            {
                float wert;
                if (!Single.TryParse(text, out wert) || wert < min_wert || wert > max_wert)
                {
                    // Zahl außerhalb der Grenzen: Feld rot, die Eingabe bleibt offen
                    textBox_eingabe.BackColor = Color.Red;
                    textBox_eingabe.Focus();
                    return;
                }
            }
            input_text = text;
            DialogResult = DialogResult.OK;
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        // Eingabe über eine angeschlossene Tastatur: Enter = OK, unzulässige Zeichen verwerfen
        private void textBox_eingabe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                button_ok_Click(this, EventArgs.Empty);
            }
            else if (!Char.IsControl(e.KeyChar) && !ZeichenErlaubt(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
