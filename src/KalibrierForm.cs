/*
 * Drives factory calibration of a measuring device from a form. The user picks a range, the form
 * sends that range's calibration command, and a timer keeps reading the range's measurement block
 * to show the values. Reference values come either from the PC port through SetIstwDat or from the
 * numeric input dialog. Both paths go through IstwerteUebernehmen, which scales each correction
 * factor by reference / measured value. Saving writes the edited KalibrDat to the device and reads
 * it back to check it. Everything range-specific is keyed off the string kalibr_kenn in parallel
 * switch methods, so a new range has to be added to each of them.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace NorvoRio
{
    /// <summary>
    /// Werkskalibrierung (Servicebereich, SetupForm; PC-Befehl KALIBR mit *KAL-.., *IW:, *KAL-SAVE).
    /// Ablauf: Bereich wählen -> Kalibrierbefehl an das Messgerät (KENN_..._KALIBR), das Gerät
    /// misst, die Messwerte werden zyklisch gelesen -> Istwert des Referenzgeräts vom PC (*IW:) oder
    /// über die Eingabe -> neuer Korrekturfaktor = alter Faktor * Istwert / Messwert ->
    /// Speichern schreibt den Kalibrierdatenblock (KALIBR_DAT) zurück und liest ihn zur Kontrolle
    /// nach.
    /// kalibr_kenn: "RSL", "RIso", "IPE", "Funkt", "PELV", "Durchg".
    /// Istwerte vom PC: Zahlen mit ';' getrennt, Reihenfolge wie die Zeilen der Anzeige
    /// (RSL: U;I  RIso: U;I  IPE: I  Funkt: U;I  PELV: U).
    /// </summary>
    public partial class KalibrierForm : Form
    {
        /// <summary>
        /// Upper bound for rows in the measurement panel. kf_alt, kf_neu and the per-row control
        /// arrays are sized and looped with it, so a range with more than three names in ZeilenName
        /// would also need more controls.
        /// </summary>
        private const int MAX_ZEILEN = 3;

        /// <summary>
        /// Working copy of the calibration block. KalibrDatLesen fills it from the device,
        /// KorrFaktorAnwenden changes it, and button_save_Click sends it.
        /// </summary>
        public KalibrDat mykalibrdat;
        /// <summary>
        /// Selects the range for every switch below. For null or an unknown key they return 0, an
        /// empty name or no rows.
        /// </summary>
        public string kalibr_kenn = null;
        /// <summary>
        /// Set when a calibration command has been sent and cleared when STOP_MESS is sent. The
        /// timer keeps polling only while it is true, and IstwerteUebernehmen rejects input while
        /// it is false.
        /// </summary>
        public bool kalibr_gestartet = false;
        /// <summary>
        /// Lets FormStarten set the form up only once per display, although Activated can fire many
        /// times. KalibrierForm_Closing clears it again.
        /// </summary>
        public bool form_in_aktion = false;

        /// <summary>
        /// Factors per row as read when the range started or after the last verified save. Rows
        /// without a reference value hold 0.
        /// </summary>
        private float[] kf_alt = new float[MAX_ZEILEN];
        /// <summary>
        /// KorrFaktorAnwenden always multiplies from these factors. It is replaced in InitMessPanal
        /// and after a verified save.
        /// </summary>
        private KalibrDat kalibrdat_alt;   // Faktoren, mit denen der Bereich begann (vom Gerät)
        /// <summary>
        /// Factors last computed per row. button_save_Click compares the read-back block against
        /// them.
        /// </summary>
        private float[] kf_neu = new float[MAX_ZEILEN];
        /// <summary>
        /// Set once at least one row got a new factor. Only then does saving compare the read-back
        /// factors with kf_neu.
        /// </summary>
        private bool korrektur_berechnet = false;

        /// <summary>
        /// Fixes the window size, colours and labels the buttons from Program.Texte, and registers
        /// the form with the PC port.
        /// </summary>
        public KalibrierForm()
        {
            InitializeComponent();

            this.Width = 640;
            this.Height = 480;

            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            gradientFilledButton_stop.StartColor = Konstanten.StopButtonStartColor;
            gradientFilledButton_stop.EndColor = Konstanten.StopButtonEndColor;
            gradientFilledButton_stop.Text = Program.Texte.GetString("button_stop_str");

            gradientFilledButton_eingabe.StartColor = Konstanten.EingabeButtonStartColor;
            gradientFilledButton_eingabe.EndColor = Konstanten.EingabeButtonEndColor;
            gradientFilledButton_eingabe.Text = Program.Texte.GetString("button_eingabe_str");

            gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
            gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
            gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");

            gradientFilledButton_polarity.StartColor = Konstanten.PolarityButtonStartColor;
            gradientFilledButton_polarity.EndColor = Konstanten.PolarityButtonEndColor;

            // *IW: vom PC-Port wird an diese Form weitergegeben
            MainForm.myPcPort.myKalibrForm = this;
        }

        #region Button-Zustände / Panels

        /// <summary>
        /// While a range runs, Back is hidden and Stop, input, save and polarity are shown.
        /// DoEvents repaints before the blocking port calls that follow.
        /// </summary>
        public void SetButtonStopEingabeSave()
        {
            gradientFilledButton_back.Visible = false;
            gradientFilledButton_stop.Visible = true;
            gradientFilledButton_eingabe.Visible = true;
            gradientFilledButton_save.Visible = true;
            gradientFilledButton_polarity.Visible = true;
            SetPolarText();
            Application.DoEvents();
        }

        /// <summary>
        /// Reverses SetButtonStopEingabeSave. Back is re-enabled because button_back_Click disables
        /// it before ending the dialog.
        /// </summary>
        private void SetButtonBack()
        {
            gradientFilledButton_stop.Visible = false;
            gradientFilledButton_eingabe.Visible = false;
            gradientFilledButton_save.Visible = false;
            gradientFilledButton_polarity.Visible = false;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_back.Enabled = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Returns to the range selection. Used on first display, after Stop and when leaving the
        /// factor list.
        /// </summary>
        private void ShowAuswahl()
        {
            panel_messen.Visible = false;
            panel_korr_faktoren.Visible = false;
            panel_auswahl.Visible = true;
            SetButtonBack();
        }

        /// <summary>
        /// Messpanel für kalibr_kenn aufbauen: Bezeichnungen der Zeilen, alte Faktoren.
        /// </summary>
        public void InitMessPanal()
        {
            // Resets per-range state and takes the current mykalibrdat as the baseline.
            // KalibrierungStarten reads KALIBR_DAT just before calling this.
            korrektur_berechnet = false;
            kalibrdat_alt = mykalibrdat;
            label_kalibr_titel.Text = Program.Texte.GetString("kalibr_frm_titel_str") + KalibrName();
            label_status.Text = "";

            Label[] lb = { label_mw1, label_mw2, label_mw3 };
            TextBox[] mw = { textBox_mw1, textBox_mw2, textBox_mw3 };
            TextBox[] iw = { textBox_iw1, textBox_iw2, textBox_iw3 };
            TextBox[] alt = { textBox_kf_alt1, textBox_kf_alt2, textBox_kf_alt3 };
            TextBox[] neu = { textBox_kf_neu1, textBox_kf_neu2, textBox_kf_neu3 };

            // A row is shown when ZeilenName has a name for it, and it is editable when it lies
            // below AnzahlIstwerte. For example, IPE shows two rows but only the first gets a
            // reference box and factor columns, and Durchg shows three rows with none.
            for (int i = 0; i < MAX_ZEILEN; i++)
            {
                string bez = ZeilenName(i);
                bool zeile = (bez != null);
                bool korr = (i < AnzahlIstwerte());

                lb[i].Text = zeile ? bez : "";
                lb[i].Visible = zeile;
                mw[i].Text = "";
                mw[i].Visible = zeile;
                iw[i].Text = "";
                iw[i].BackColor = Color.White;
                iw[i].Visible = korr;
                // Rows without a factor store 0, so kf_alt and kf_neu never keep a value from a
                // previously chosen range.
                kf_alt[i] = korr ? GetKorrFaktor(i) : 0;
                kf_neu[i] = kf_alt[i];
                alt[i].Text = korr ? kf_alt[i].ToString("0.00000") : "";
                alt[i].Visible = korr;
                neu[i].Text = "";
                neu[i].Visible = korr;
            }
            // Continuity has no factor to edit, so its stored reference value is shown in the
            // status line instead.
            if (kalibr_kenn == "Durchg")
                label_status.Text = Program.Texte.GetString("kalibr_frm_ref_durchg_str") + mykalibrdat.ref_durchg.ToString("0.000");
            // Durchgang hat keinen Istwert
            gradientFilledButton_eingabe.Enabled = (AnzahlIstwerte() > 0);

            panel_auswahl.Visible = false;
            panel_korr_faktoren.Visible = false;
            panel_messen.Visible = true;
            Application.DoEvents();
        }

        /// <summary>
        /// The label follows the status bit that button_polarity_Click toggles: set shows "N-L",
        /// clear shows "L-N".
        /// </summary>
        private void SetPolarText()
        {
            if (MainForm.myDaten.CheckSlStatus(0x04))
                gradientFilledButton_polarity.Text = "N-L";   // umgepolt
            else
                gradientFilledButton_polarity.Text = "L-N";   // normal
        }

        #endregion

        #region Bereiche: Befehl, Datenblock, Zeilen, Korrekturfaktoren

        /// <summary>
        /// Suffix for the panel title. An unknown key gives an empty suffix.
        /// </summary>
        private string KalibrName()
        {
            switch (kalibr_kenn)
            {
                case "RSL": return "RPE / RSL";
                case "RIso": return "RISO";
                case "IPE": return "IPE";
                case "Funkt": return "Funktion / Verbraucher";
                case "PELV": return "PELV / UA";
                case "Durchg": return "Durchgang";
                default: return "";
            }
        }

        /// <summary>
        /// Device command that starts calibration of the selected range. KalibrierungStarten sends
        /// it after the panel is set up.
        /// </summary>
        private byte KalibrBefehl()
        {
            switch (kalibr_kenn)
            {
                case "RSL": return NachKennerConst.KENN_IRSL_KALIBR;
                case "RIso": return NachKennerConst.KENN_IISO_KALIBR;
                case "IPE": return NachKennerConst.KENN_IDIFF_KALIBR;
                case "Funkt": return NachKennerConst.KENN_IVERBR_KALIBR;
                case "PELV": return NachKennerConst.KENN_PELV_KALIBR;
                case "Durchg": return NachKennerConst.KENN_DURCHG_KALIBR;
                default: return 0;
            }
        }

        // Messwertblock, der während der Kalibrierung gelesen wird, und sein OK-Bit
        private void MessBlock(out byte nach_kenn, out ulong maske)
        {
            // An unknown key yields block id 0, which timer_messwerte_Tick treats as nothing to
            // read.
            switch (kalibr_kenn)
            {
                case "RSL": nach_kenn = NachKennerConst.RSL_DAT; maske = NachKennerOkConst.RSL_DAT_OK; break;
                case "RIso": nach_kenn = NachKennerConst.RISO_DAT; maske = NachKennerOkConst.RISO_DAT_OK; break;
                case "IPE": nach_kenn = NachKennerConst.IABL_DAT; maske = NachKennerOkConst.IABL_DAT_OK; break;
                case "Funkt": nach_kenn = NachKennerConst.FUNKT_DAT; maske = NachKennerOkConst.FUNKT_DAT_OK; break;
                case "PELV": nach_kenn = NachKennerConst.PELV_DAT; maske = NachKennerOkConst.PELV_DAT_OK; break;
                case "Durchg": nach_kenn = NachKennerConst.DURCHG_DAT; maske = NachKennerOkConst.DURCHG_DAT_OK; break;
                default: nach_kenn = 0; maske = 0; break;
            }
        }

        // Anzahl der Zeilen mit Istwert und Korrekturfaktor (die übrigen Zeilen zeigen nur an)
        private int AnzahlIstwerte()
        {
            // Durchg and unknown keys give 0. That disables the input button and makes
            // IstwerteUebernehmen reject any text.
            switch (kalibr_kenn)
            {
                case "RSL": return 2;
                case "RIso": return 2;
                case "IPE": return 1;
                case "Funkt": return 2;
                case "PELV": return 1;
                default: return 0;
            }
        }

        /// <summary>
        /// Returns null past the range's last row, and every caller uses that null to hide or skip
        /// a row. For example, PELV has one name, so rows 1 and 2 are null.
        /// </summary>
        private string ZeilenName(int zeile)
        {
            string[] namen;
            switch (kalibr_kenn)
            {
                case "RSL": namen = new string[] { "U RSL [V]", "I RSL [A]", "R RSL [Ohm]" }; break;
                case "RIso": namen = new string[] { "U Iso [V]", "I Iso [mA]", "R Iso [MOhm]" }; break;
                case "IPE": namen = new string[] { "I PE [mA]", "U Vers. [V]" }; break;
                case "Funkt": namen = new string[] { "U Verbr. [V]", "I Verbr. [A]", "P Verbr. [W]" }; break;
                case "PELV": namen = new string[] { "U PELV [V]" }; break;
                case "Durchg": namen = new string[] { "U [V]", "I [A]", "R [Ohm]" }; break;
                default: namen = new string[0]; break;
            }
            return (zeile < namen.Length) ? namen[zeile] : null;
        }

        /// <summary>
        /// Takes values from the block last fetched into MainForm.myDaten, so they are only as
        /// fresh as the last successful timer read. The index follows ZeilenName order. Callers
        /// pass only rows that have a name, which keeps the index inside each array; PELV ignores
        /// it.
        /// </summary>
        private float GetMesswert(int zeile)
        {
            switch (kalibr_kenn)
            {
                case "RSL":
                    {
                        RSLMwDat mw = MainForm.myDaten.GetRSLMwDat();
                        float[] w = { mw.mw_usl, mw.mw_isl, mw.mw_rsl };
                        return w[zeile];
                    }
                case "RIso":
                    {
                        RIsoMwDat mw = MainForm.myDaten.GetRIsoMwDat();
                        float[] w = { mw.mw_uiso, mw.mw_iiso, mw.mw_riso };
                        return w[zeile];
                    }
                case "IPE":
                    {
                        IABLMwDat mw = MainForm.myDaten.GetIABLMwDat();
                        float[] w = { mw.mw_iabl_rms, mw.mw_uvers };
                        return w[zeile];
                    }
                case "Funkt":
                    {
                        FunktMwDat mw = MainForm.myDaten.GetFunktMwDat();
                        float[] w = { mw.mw_funkt_u_l1, mw.mw_funkt_i_l1, mw.mw_funkt_p };
                        return w[zeile];
                    }
                case "PELV":
                    return MainForm.myDaten.GetPelvMwDat().mw_pelv_upelv_rms;
                case "Durchg":
                    {
                        DurchGangMwDat mw = MainForm.myDaten.GetDurchGangMwDat();
                        float[] w = { mw.mw_durchg_u, mw.mw_durchg_i, mw.mw_durchg_r };
                        return w[zeile];
                    }
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Row 0 is the voltage factor and any other row the current factor. IPE and PELV have a
        /// single factor and Durchg none (0). This must name the same fields that
        /// KorrFaktorAnwenden writes, or kf_neu and the save check read the wrong factor.
        /// </summary>
        private float GetKorrFaktor(int zeile)
        {
            switch (kalibr_kenn)
            {
                case "RSL": return (zeile == 0) ? mykalibrdat.kor_faktor_u_rsl_200ma : mykalibrdat.kor_faktor_i_rsl_200ma;
                case "RIso": return (zeile == 0) ? mykalibrdat.kor_faktor_u_iso : mykalibrdat.kor_faktor_i_iso;
                case "IPE": return mykalibrdat.kor_faktor_i_diff_verst_l_1;
                case "Funkt": return (zeile == 0) ? mykalibrdat.kor_faktor_u_verbr : mykalibrdat.kor_faktor_i_verbr;
                case "PELV": return mykalibrdat.kor_faktor_u_pelv;
                default: return 0;
            }
        }

        /// <summary>
        /// Neuer Faktor der Zeile = alter Faktor (kalibrdat_alt) * verh (Istwert / Messwert). Für IPE gilt das
        /// Verhältnis für alle Verstärkungsstufen des Differenzstroms (L und N).
        /// </summary>
        private void KorrFaktorAnwenden(int zeile, float verh)
        {
            // Example: old factor 1.00000, reference 230.0 V and measured 228.5 V give verh = 230
            // / 228.5 ≈ 1.006565, so the new factor is about 1.00656. Durchg and unknown keys
            // change nothing.
            switch (kalibr_kenn)
            {
                case "RSL":
                    if (zeile == 0) mykalibrdat.kor_faktor_u_rsl_200ma = kalibrdat_alt.kor_faktor_u_rsl_200ma * verh;
                    else mykalibrdat.kor_faktor_i_rsl_200ma = kalibrdat_alt.kor_faktor_i_rsl_200ma * verh;
                    break;
                case "RIso":
                    if (zeile == 0) mykalibrdat.kor_faktor_u_iso = kalibrdat_alt.kor_faktor_u_iso * verh;
                    else mykalibrdat.kor_faktor_i_iso = kalibrdat_alt.kor_faktor_i_iso * verh;
                    break;
                // One IPE reference value rescales all six gain stages with the same ratio. Only
                // the L stage-1 factor is displayed and checked on save through GetKorrFaktor.
                case "IPE":
                    mykalibrdat.kor_faktor_i_diff_verst_l_1 = kalibrdat_alt.kor_faktor_i_diff_verst_l_1 * verh;
                    mykalibrdat.kor_faktor_i_diff_verst_l_10 = kalibrdat_alt.kor_faktor_i_diff_verst_l_10 * verh;
                    mykalibrdat.kor_faktor_i_diff_verst_l_100 = kalibrdat_alt.kor_faktor_i_diff_verst_l_100 * verh;
                    mykalibrdat.kor_faktor_i_diff_verst_n_1 = kalibrdat_alt.kor_faktor_i_diff_verst_n_1 * verh;
                    mykalibrdat.kor_faktor_i_diff_verst_n_10 = kalibrdat_alt.kor_faktor_i_diff_verst_n_10 * verh;
                    mykalibrdat.kor_faktor_i_diff_verst_n_100 = kalibrdat_alt.kor_faktor_i_diff_verst_n_100 * verh;
                    break;
                case "Funkt":
                    if (zeile == 0) mykalibrdat.kor_faktor_u_verbr = kalibrdat_alt.kor_faktor_u_verbr * verh;
                    else mykalibrdat.kor_faktor_i_verbr = kalibrdat_alt.kor_faktor_i_verbr * verh;
                    break;
                case "PELV":
                    mykalibrdat.kor_faktor_u_pelv = kalibrdat_alt.kor_faktor_u_pelv * verh;
                    break;
            }
        }

        #endregion

        #region Kalibrierung starten

        /// <summary>
        /// mykalibrdat is taken from myDaten whatever the read result was. Only the reset handler
        /// checks the returned success.
        /// </summary>
        private bool KalibrDatLesen()
        {
            MainForm.WaitCursorOn();
            bool ok = MainForm.myMessPort.ReadDaten(false, NachKennerConst.KALIBR_DAT, NachKennerOkConst.KALIBR_DAT_OK);
            mykalibrdat = MainForm.myDaten.GetKalibrDat();
            MainForm.WaitCursorClr();
            return ok;
        }

        /// <summary>
        /// The order matters. Polling and any running range are stopped before kalibr_kenn changes,
        /// the block is read before InitMessPanal takes its baseline, and the command is sent last.
        /// </summary>
        private void KalibrierungStarten(string kenn)
        {
            bool ok;

            timer_messwerte.Enabled = false;
            if (kalibr_gestartet)
            {
                MainForm.myMessPort.SendComand(NachKennerConst.STOP_MESS);
                kalibr_gestartet = false;
            }
            kalibr_kenn = kenn;
            SetButtonStopEingabeSave();
            KalibrDatLesen();
            InitMessPanal();

            ok = MainForm.myMessPort.SendComand(KalibrBefehl());
            // Set even when the device did not answer, so the timer still polls while the status
            // line reports the missing reply.
            kalibr_gestartet = true;
            timer_messwerte.Enabled = true;
            if (!ok)
                label_status.Text = Program.Texte.GetString("kalibr_frm_msg_keine_antwort_str");
            // The PC gets its answer only after the panel is set up and the command has been sent.
            if (MainForm.pc_start)
                MainForm.myPcPort.WriteString(ok ? "OK" : "Fehler");
        }

        /// <summary>
        /// Each range button only passes its range key to KalibrierungStarten.
        /// </summary>
        public void button_rsl_kalibr_Click(object sender, EventArgs e)
        {
            KalibrierungStarten("RSL");
        }

        public void button_iso_kalibr_Click(object sender, EventArgs e)
        {
            KalibrierungStarten("RIso");
        }

        public void button_ipe_kalibr_Click(object sender, EventArgs e)
        {
            KalibrierungStarten("IPE");
        }

        public void button_verbr_kalibr_Click(object sender, EventArgs e)
        {
            KalibrierungStarten("Funkt");
        }

        public void button_pelv_kalibr_Click(object sender, EventArgs e)
        {
            KalibrierungStarten("PELV");
        }

        public void button_durchg_kalibr_Click(object sender, EventArgs e)
        {
            KalibrierungStarten("Durchg");
        }

        #endregion

        #region Messwerte / Istwerte

        private void timer_messwerte_Tick(object sender, EventArgs e)
        {
            byte nach_kenn;
            ulong maske;

            // After a stop the pending tick just switches the timer off.
            if (!kalibr_gestartet)
            {
                timer_messwerte.Enabled = false;
                return;
            }
            // The timer is paused while ReadDaten runs so that a slow read cannot overlap with the
            // next tick. It restarts only if no stop cleared kalibr_gestartet in the meantime.
            timer_messwerte.Enabled = false;
            MessBlock(out nach_kenn, out maske);
            // If the read fails or there is no block, the previous values stay on screen.
            if (nach_kenn != 0 && MainForm.myMessPort.ReadDaten(false, nach_kenn, maske))
            {
                TextBox[] mw = { textBox_mw1, textBox_mw2, textBox_mw3 };
                for (int i = 0; i < MAX_ZEILEN; i++)
                {
                    // Rows without a name are skipped, which also keeps GetMesswert inside its
                    // arrays.
                    if (ZeilenName(i) != null)
                        mw[i].Text = GetMesswert(i).ToString("0.000");
                }
            }
            timer_messwerte.Enabled = kalibr_gestartet;
        }

        /// <summary>
        /// Istwerte übernehmen (';'-getrennt, Komma oder Punkt als Dezimalzeichen) und die neuen
        /// Korrekturfaktoren berechnen. false, wenn keine Kalibrierung läuft oder ein Wert fehlt.
        /// </summary>
        private bool IstwerteUebernehmen(string text)
        {
            int anz = AnzahlIstwerte();
            if (!kalibr_gestartet || anz == 0 || text == null)
                return false;

            // Parts past AnzahlIstwerte are ignored, and missing or blank parts leave their row
            // unchanged. For example, for RSL the text "12,5;" updates only the voltage row.
            string[] teile = text.Split(';');
            float[] ist = new float[anz];
            int anz_gelesen = 0;
            for (int i = 0; i < anz && i < teile.Length; i++)
            {
                // A comma becomes a dot and parsing uses the invariant culture, so "230,0" and
                // "230.0" both give 230.
                string t = teile[i].Trim().Replace(',', '.');
                if (t.Length == 0)
                    continue;
                // A single unparsable part rejects the whole input before any factor is touched.
                if (!Single.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out ist[i]))
                    return false;
                anz_gelesen++;
            }
            // Input made only of blanks counts as no input.
            if (anz_gelesen == 0)
                return false;

            TextBox[] iw = { textBox_iw1, textBox_iw2, textBox_iw3 };
            TextBox[] neu = { textBox_kf_neu1, textBox_kf_neu2, textBox_kf_neu3 };
            bool ok = true;
            // The second pass skips blanks with the same test as the first pass, so ist[i] matches
            // row i.
            for (int i = 0; i < anz && i < teile.Length; i++)
            {
                if (teile[i].Trim().Length == 0)
                    continue;
                float mess = GetMesswert(i);
                iw[i].Text = ist[i].ToString("0.000");
                // A zero measured value would divide by zero, and a non-positive reference would
                // give a zero or negative factor. Such rows turn red and make the result false,
                // but the other valid rows are still applied.
                if (mess == 0 || ist[i] <= 0)
                {
                    // ohne Messwert kein Verhältnis
                    iw[i].BackColor = Color.Red;
                    ok = false;
                    continue;
                }
                iw[i].BackColor = Color.Lime;
                KorrFaktorAnwenden(i, ist[i] / mess);
                // The factor is read back through GetKorrFaktor, so kf_neu holds the exact value
                // now in mykalibrdat that will be sent.
                kf_neu[i] = GetKorrFaktor(i);
                neu[i].Text = kf_neu[i].ToString("0.00000");
                korrektur_berechnet = true;
            }
            // The message depends on whether any factor has been computed since the range started
            // or was last saved.
            label_status.Text = korrektur_berechnet ? Program.Texte.GetString("kalibr_frm_msg_neue_faktoren_str") : Program.Texte.GetString("kalibr_frm_msg_kein_messwert_str");
            return ok;
        }

        /// <summary>
        /// Istwert vom PC (*IW:wert[;wert]) über SeriellerPcPort.
        /// </summary>
        public void SetIstwDat(string text)
        {
            // Uses the same IstwerteUebernehmen as the input dialog, so PC values and typed values
            // follow the same parsing and checks.
            bool ok = IstwerteUebernehmen(text);
            if (MainForm.pc_start)
                MainForm.myPcPort.WriteString(ok ? "OK" : "Fehler");
        }

        private void button_eingabe_Click(object sender, EventArgs e)
        {
            // Asks for one value per factor row, prefilled with the current measured value, and
            // joins the answers with ';' into the same format the PC sends.
            int anz = AnzahlIstwerte();
            string text = "";

            // Disabled while the dialogs are open so a second click cannot start another round.
            gradientFilledButton_eingabe.Enabled = false;
            if (MainForm.egFrm == null) MainForm.egFrm = new EingabeForm();
            for (int i = 0; i < anz; i++)
            {
                MainForm.egFrm.PutInputText(GetMesswert(i).ToString("0.000"), 15, '\0');
                MainForm.egFrm.SetInputForm('N', 0, 0);
                label_status.Text = Program.Texte.GetString("kalibr_frm_istwert_str") + ZeilenName(i);
                // Cancelling any prompt drops the values entered so far and changes no factor.
                if (MainForm.egFrm.ShowDialog() != DialogResult.OK)
                {
                    label_status.Text = "";
                    gradientFilledButton_eingabe.Enabled = true;
                    return;
                }
                text += (i > 0 ? ";" : "") + MainForm.egFrm.GetInputText;
            }
            if (!IstwerteUebernehmen(text))
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_50"),
                    Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);	// ungültige Texteingabe
            gradientFilledButton_eingabe.Enabled = true;
        }

        #endregion

        #region Speichern / Stop / Polarität

        /// <summary>
        /// Kalibrierdatenblock an das Messgerät senden und zur Kontrolle zurücklesen.
        /// </summary>
        public void button_save_Click(object sender, EventArgs e)
        {
            bool ok = false;

            gradientFilledButton_save.Enabled = false;
            MainForm.WaitCursorOn();
            // SendKalibrDat receives only the block id, so the edited data is placed into myDaten
            // before sending.
            MainForm.myDaten.SetKalibrDat(mykalibrdat);
            if (MainForm.myMessPort.SendKalibrDat(NachKennerConst.KALIBR_DAT))
            {
                // Gives the device 250 ms between writing the block and reading it back.
                System.Threading.Thread.Sleep(250);
                if (MainForm.myMessPort.ReadDaten(false, NachKennerConst.KALIBR_DAT, NachKennerOkConst.KALIBR_DAT_OK))
                {
                    // The read-back replaces mykalibrdat, so the form continues with what the
                    // device returned.
                    mykalibrdat = MainForm.myDaten.GetKalibrDat();
                    ok = true;
                    // die berechneten Faktoren müssen so zurückkommen, wie sie gesendet wurden
                    for (int i = 0; i < AnzahlIstwerte(); i++)
                    {
                        // The comparison is exact. Without a computed correction, a successful
                        // read-back alone counts as saved.
                        if (korrektur_berechnet && GetKorrFaktor(i) != kf_neu[i])
                            ok = false;
                    }
                }
            }
            MainForm.WaitCursorClr();

            // After a verified save the read-back becomes the new baseline, so further reference
            // values scale the stored factors.
            if (ok)
            {
                korrektur_berechnet = false;
                kalibrdat_alt = mykalibrdat;
                TextBox[] alt = { textBox_kf_alt1, textBox_kf_alt2, textBox_kf_alt3 };
                for (int i = 0; i < AnzahlIstwerte(); i++)
                {
                    kf_alt[i] = GetKorrFaktor(i);
                    alt[i].Text = kf_alt[i].ToString("0.00000");
                }
                label_status.Text = Program.Texte.GetString("kalibr_frm_msg_gespeichert_str");
            }
            else
                label_status.Text = Program.Texte.GetString("kalibr_frm_msg_nicht_gespeichert_str");

            if (MainForm.pc_start)
                MainForm.myPcPort.WriteString(ok ? "OK" : "Fehler");
            gradientFilledButton_save.Enabled = true;
        }

        /// <summary>
        /// Polling stops before STOP_MESS is sent, and kalibr_gestartet is cleared whatever the
        /// reply. Unsaved factors stay in mykalibrdat until the next KalibrDatLesen overwrites
        /// them.
        /// </summary>
        public void button_stop_Click(object sender, EventArgs e)
        {
            bool ok;

            gradientFilledButton_stop.Enabled = false;
            timer_messwerte.Enabled = false;
            ok = MainForm.myMessPort.SendComand(NachKennerConst.STOP_MESS);
            kalibr_gestartet = false;
            if (MainForm.pc_start)
                MainForm.myPcPort.WriteString(ok ? "OK" : "Fehler");
            gradientFilledButton_stop.Enabled = true;
            ShowAuswahl();
        }

        /// <summary>
        /// Toggles the status bit that SetPolarText tests and sends the control block. The PC
        /// receives "OK" regardless of the result of SendSteuerDat.
        /// </summary>
        public void button_polarity_Click(object sender, EventArgs e)
        {
            gradientFilledButton_polarity.Enabled = false;

            if (!MainForm.myDaten.CheckSlStatus(0x04))
                MainForm.myDaten.SetSlStatus(0x04);
            else
                MainForm.myDaten.ClrSlStatus(0x04);

            MainForm.myMessPort.SendSteuerDat();
            SetPolarText();
            if (MainForm.pc_start)
                MainForm.myPcPort.WriteString("OK");

            gradientFilledButton_polarity.Enabled = true;
        }

        #endregion

        #region Korrekturfaktoren / Reset

        /// <summary>
        /// Reads the block fresh from the device. It lists the flag in hex and then every public
        /// float field of KalibrDat by name through reflection, so new float fields show up without
        /// changes here.
        /// </summary>
        private void button_korr_faktoren_Click(object sender, EventArgs e)
        {
            KalibrDatLesen();
            listBox_korr_faktoren.Items.Clear();
            listBox_korr_faktoren.Items.Add(Program.Texte.GetString("kalibr_frm_flag_str") + mykalibrdat.kalibr_flag.ToString("X4"));
            foreach (System.Reflection.FieldInfo fi in typeof(KalibrDat).GetFields())
            {
                if (fi.FieldType == typeof(float))
                    listBox_korr_faktoren.Items.Add(fi.Name + " = " + ((float)fi.GetValue(mykalibrdat)).ToString("0.00000"));
            }
            panel_auswahl.Visible = false;
            panel_messen.Visible = false;
            panel_korr_faktoren.Visible = true;
            SetButtonBack();
        }

        /// <summary>
        /// Asks first, with No as the default. After KALIBR_RESET the block is read again, and
        /// success is reported only if both the command and the read succeeded.
        /// </summary>
        private void button_kalibr_reset_Click(object sender, EventArgs e)
        {
            if (MainForm.myMessageBox.Show(Program.Texte.GetString("kalibr_frm_msg_reset_frage_str"), Program.Texte.GetString("msg_str_caption_1"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                MainForm.WaitCursorOn();
                bool ok = MainForm.myMessPort.SendComand(NachKennerConst.KALIBR_RESET);
                MainForm.WaitCursorClr();
                if (ok)
                    ok = KalibrDatLesen();
                MainForm.myMessageBox.Show(ok ? Program.Texte.GetString("kalibr_frm_msg_reset_ok_str") : Program.Texte.GetString("kalibr_frm_msg_keine_antwort_str"), Program.Texte.GetString("msg_str_caption_3"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion

        #region Form

        /// <summary>
        /// Load and Activated both call FormStarten, which does its work only on the first call per
        /// display.
        /// </summary>
        private void KalibrierForm_Load(object sender, EventArgs e)
        {
            FormStarten();
        }

        private void KalibrierForm_Activated(object sender, EventArgs e)
        {
            FormStarten();
            this.BringToFront();
            Application.DoEvents();
        }

        // einmal je Anzeige der Form (Load oder Activated, was zuerst kommt)
        private void FormStarten()
        {
            if (form_in_aktion == false)
            {
                form_in_aktion = true;
                // Registered again on each display so that reference values from the PC reach this
                // instance.
                MainForm.myPcPort.myKalibrForm = this;
                if (kalibr_gestartet)
                {
                    // von MainForm gestartet (Befehl gesendet, kalibr_kenn und mykalibrdat gesetzt);
                    // mykalibrdat kommt dort erst nach InitMessPanal, daher die Faktoren neu anzeigen
                    InitMessPanal();
                    timer_messwerte.Enabled = true;
                }
                else
                {
                    // Without a running range, the block is read and the range selection is shown.
                    KalibrDatLesen();
                    ShowAuswahl();
                }
            }
        }

        /// <summary>
        /// From the factor list, Back only returns to the selection. Otherwise it ends the dialog
        /// with Abort, after disabling itself against a second click.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            if (panel_korr_faktoren.Visible)
            {
                ShowAuswahl();
                return;
            }
            gradientFilledButton_back.Enabled = false;
            DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Stops polling and any running range on the device. form_in_aktion is cleared so the next
        /// display sets the form up again.
        /// </summary>
        private void KalibrierForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            timer_messwerte.Enabled = false;
            if (kalibr_gestartet)
            {
                MainForm.myMessPort.SendComand(NachKennerConst.STOP_MESS);
                kalibr_gestartet = false;
            }
            form_in_aktion = false;
        }

        #endregion
    }
}
