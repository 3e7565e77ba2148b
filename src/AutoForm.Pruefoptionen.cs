/*
 * Turns a device's test-sequence bitmask into flag states on the info form, and handles selection
 * changes in the test-sequence, customer, department, ident-number and database combo boxes of the
 * automatic-test form. The SetPruefOpt methods read fixed bits of a ulong and pass true or false
 * to MainForm.InfoFrm setters; several end in SetMessArt with their own bit masks. The event
 * handlers read the current controls, query MainForm.myTelveren700DB, and store results in
 * MainForm.myDaten and IniConfig. They then refill dependent combo boxes. The customer and
 * department handlers detach the ident-number handler while refilling its list, so the refill does
 * not load a device. Exceptions are caught without rethrowing, so a failure silently ends the rest
 * of that method.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NorvoRio
{
    public partial class AutoForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, unlike the other variants, so it reaches SetMessArt through MainForm.AutoFrm
        /// instead of this instance. Each flag gets either true or false, so a call overwrites the
        /// earlier VDE_544 and Skl states. Example: pr_ablauf = 0x100600000 sets VDE_544, Skl_1 and
        /// Skl_2 to true and Skl_3 to false.
        /// </summary>
        public static void SetPruefOptIPE(ulong pr_ablauf)
        {
            try
            {
                // Bit 0x100000000 lies above bit 31, which is why pr_ablauf and all masks are
                // ulong; an int or uint mask could not hold it.
                if ((pr_ablauf & 0x100000000UL) == 0x100000000UL)
                    MainForm.InfoFrm.SetVDE_544(true);
                else
                    MainForm.InfoFrm.SetVDE_544(false);

                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                    MainForm.InfoFrm.SetSkl_1(true);
                else
                    MainForm.InfoFrm.SetSkl_1(false);

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                    MainForm.InfoFrm.SetSkl_2(true);
                else
                    MainForm.InfoFrm.SetSkl_2(false); ;

                // Skl_3 is set when either 0x800000 or 0x100000 is present, so 0x100000 alone also
                // turns it on.
                if (((pr_ablauf & 0x800000UL) == 0x800000UL) || ((pr_ablauf & 0x100000UL) == 0x100000UL))
                    MainForm.InfoFrm.SetSkl_3(true);
                else
                    MainForm.InfoFrm.SetSkl_3(false);

                // These are the SetMessArt bit positions for this variant (0x20 to 0x100). The
                // other variants pass other positions, so which bits of pr_ablauf SetMessArt looks
                // at depends on the caller.
                MainForm.AutoFrm.SetMessArt(pr_ablauf, 0x20UL, 0x40UL, 0x80UL, 0x100UL);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Also handles VDE_751 and the BF and CF flags. This method never passes false to
        /// SetVDE_751, so a VDE_751 value set by an earlier call stays until something else changes
        /// it.
        /// </summary>
        private void SetPruefOptIABL(ulong pr_ablauf)
        {
            try
            {
                // When 0x2000000 is set, only SetVDE_751(true) runs and VDE_544 is left as it was;
                // otherwise VDE_544 follows bit 0x100000000. Example: 0x102000000 calls only
                // SetVDE_751(true).
                if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                    MainForm.InfoFrm.SetVDE_751(true);
                else
                if ((pr_ablauf & 0x100000000UL) == 0x100000000UL)
                    MainForm.InfoFrm.SetVDE_544(true);
                else
                    MainForm.InfoFrm.SetVDE_544(false);

                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                    MainForm.InfoFrm.SetSkl_1(true);
                else
                    MainForm.InfoFrm.SetSkl_1(false);

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                    MainForm.InfoFrm.SetSkl_2(true);
                else
                    MainForm.InfoFrm.SetSkl_2(false);

                if (((pr_ablauf & 0x800000UL) == 0x800000UL) || ((pr_ablauf & 0x100000UL) == 0x100000UL))
                    MainForm.InfoFrm.SetSkl_3(true);
                else
                    MainForm.InfoFrm.SetSkl_3(false);

                // The BF and CF flags are independent bits (0x10000000 and 0x20000000) and can
                // both be true.
                if ((pr_ablauf & 0x10000000UL) == 0x10000000UL)
                    MainForm.InfoFrm.SetBF_751(true);
                else
                    MainForm.InfoFrm.SetBF_751(false);

                if ((pr_ablauf & 0x20000000UL) == 0x20000000UL)
                    MainForm.InfoFrm.SetCF_751(true);
                else
                    MainForm.InfoFrm.SetCF_751(false);

                // This variant's SetMessArt positions are 0x2000 to 0x10000.
                SetMessArt(pr_ablauf, 0x2000UL, 0x4000UL, 0x8000UL, 0x10000UL);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets VDE_751 unconditionally and has no VDE_544 branch; the Skl, BF and CF flags follow
        /// the same bits as in SetPruefOptIABL.
        /// </summary>
        private void SetPruefOptPABL(ulong pr_ablauf)
        {
            try
            {
                MainForm.InfoFrm.SetVDE_751(true);

                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                    MainForm.InfoFrm.SetSkl_1(true);
                else
                    MainForm.InfoFrm.SetSkl_1(false);

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                    MainForm.InfoFrm.SetSkl_2(true);
                else
                    MainForm.InfoFrm.SetSkl_2(false);

                if (((pr_ablauf & 0x800000UL) == 0x800000UL) || ((pr_ablauf & 0x100000UL) == 0x100000UL))
                    MainForm.InfoFrm.SetSkl_3(true);
                else
                    MainForm.InfoFrm.SetSkl_3(false);

                if ((pr_ablauf & 0x10000000UL) == 0x10000000UL)
                    MainForm.InfoFrm.SetBF_751(true);
                else
                    MainForm.InfoFrm.SetBF_751(false);

                if ((pr_ablauf & 0x20000000UL) == 0x20000000UL)
                    MainForm.InfoFrm.SetCF_751(true);
                else
                    MainForm.InfoFrm.SetCF_751(false);

                // Only the two middle positions are real bits (0x4000000, 0x8000000); the first
                // and fourth masks are 0, unlike the other callers.
                SetMessArt(pr_ablauf, 0UL, 0x4000000UL, 0x8000000UL, 0UL);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same flag logic as SetPruefOptIABL; only the SetMessArt positions differ.
        /// </summary>
        private void SetPruefOptIBer(ulong pr_ablauf)
        {
            try
            {
                if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                    MainForm.InfoFrm.SetVDE_751(true);
                else
                if ((pr_ablauf & 0x100000000UL) == 0x100000000UL)
                    MainForm.InfoFrm.SetVDE_544(true);
                else
                    MainForm.InfoFrm.SetVDE_544(false);

                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                    MainForm.InfoFrm.SetSkl_1(true);
                else
                    MainForm.InfoFrm.SetSkl_1(false);

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                    MainForm.InfoFrm.SetSkl_2(true);
                else
                    MainForm.InfoFrm.SetSkl_2(false);

                if (((pr_ablauf & 0x800000UL) == 0x800000UL) || ((pr_ablauf & 0x100000UL) == 0x100000UL))
                    MainForm.InfoFrm.SetSkl_3(true);
                else
                    MainForm.InfoFrm.SetSkl_3(false);

                if ((pr_ablauf & 0x10000000UL) == 0x10000000UL)
                    MainForm.InfoFrm.SetBF_751(true);
                else
                    MainForm.InfoFrm.SetBF_751(false);

                if ((pr_ablauf & 0x20000000UL) == 0x20000000UL)
                    MainForm.InfoFrm.SetCF_751(true);
                else
                    MainForm.InfoFrm.SetCF_751(false);

                // This variant's SetMessArt positions are 0x200 to 0x1000.
                SetMessArt(pr_ablauf, 0x200UL, 0x400UL, 0x800UL, 0x1000UL);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Has no BF or CF flags and no SetMessArt call; instead it chooses one current-measurement
        /// option from bit 0x10000.
        /// </summary>
        private void SetPruefOptFunkt(ulong pr_ablauf)
        {
            try
            {
                if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                    MainForm.InfoFrm.SetVDE_751(true);
                else
                if ((pr_ablauf & 0x100000000UL) == 0x100000000UL)
                    MainForm.InfoFrm.SetVDE_544(true);
                else
                    MainForm.InfoFrm.SetVDE_544(false);

                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                    MainForm.InfoFrm.SetSkl_1(true);
                else
                    MainForm.InfoFrm.SetSkl_1(false);

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                    MainForm.InfoFrm.SetSkl_2(true);
                else
                    MainForm.InfoFrm.SetSkl_2(false);

                if (((pr_ablauf & 0x800000UL) == 0x800000UL) || ((pr_ablauf & 0x100000UL) == 0x100000UL))
                    MainForm.InfoFrm.SetSkl_3(true);
                else
                    MainForm.InfoFrm.SetSkl_3(false);

                // IDiff, IDir and IErs are reset first. The branch then either calls
                // SetIZange(true) or sets IDiff back to true. SetIZange is never passed false
                // here.
                MainForm.InfoFrm.SetIDiff(false);
                MainForm.InfoFrm.SetIDir(false);
                MainForm.InfoFrm.SetIErs(false);
                if ((pr_ablauf & 0x10000UL) == 0x10000UL)
                    MainForm.InfoFrm.SetIZange(true);
                else
                    MainForm.InfoFrm.SetIDiff(true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Public entry that sets the VDE and Skl flags, replaces the RCD status in
        /// MainForm.myDaten with a value chosen from one bit of pr_ablauf, and selects a PRCD
        /// current option.
        /// </summary>
        public void SetPruefOptPRCD(ulong pr_ablauf)
        {
            try
            {
                if ((pr_ablauf & 0x2000000UL) == 0x2000000UL)
                    MainForm.InfoFrm.SetVDE_751(true);
                else
                if ((pr_ablauf & 0x100000000UL) == 0x100000000UL)
                    MainForm.InfoFrm.SetVDE_544(true);
                else
                    MainForm.InfoFrm.SetVDE_751(false);

                if ((pr_ablauf & 0x200000UL) == 0x200000UL)
                    MainForm.InfoFrm.SetSkl_1(true);
                else
                    MainForm.InfoFrm.SetSkl_1(false);

                if ((pr_ablauf & 0x400000UL) == 0x400000UL)
                    MainForm.InfoFrm.SetSkl_2(true);
                else
                    MainForm.InfoFrm.SetSkl_2(false);

                // Unlike the other variants, Skl_3 here depends only on 0x800000; bit 0x100000
                // alone leaves it false.
                if ((pr_ablauf & 0x800000UL) == 0x800000UL)
                    MainForm.InfoFrm.SetSkl_3(true);
                else
                    MainForm.InfoFrm.SetSkl_3(false);

                // ClrRcdStatus is called with all 32 low bits in the mask before the single
                // SetRcdStatus call below, so the chosen value is written after that reset.
                MainForm.myDaten.ClrRcdStatus(0xffffffff);
                // The bits are tested from 0x800000000 upward and the first match wins. For
                // example, 0x1800000000 has both 0x800000000 and 0x1000000000 set and yields 258.
                // With none of the nine bits set, the final else uses 130.
                if ((pr_ablauf & 0x800000000UL) == 0x800000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(258u);
                }
                else if ((pr_ablauf & 0x1000000000UL) == 0x1000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(514u);
                }
                else if ((pr_ablauf & 0x2000000000UL) == 0x2000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(1026u);
                }
                else if ((pr_ablauf & 0x4000000000UL) == 0x4000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(2050u);
                }
                else if ((pr_ablauf & 0x8000000000UL) == 0x8000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(134u);
                }
                else if ((pr_ablauf & 0x10000000000UL) == 0x10000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(138u);
                }
                else if ((pr_ablauf & 0x20000000000UL) == 0x20000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(146u);
                }
                else if ((pr_ablauf & 0x40000000000UL) == 0x40000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(162u);
                }
                else if ((pr_ablauf & 0x80000000000UL) == 0x80000000000UL)
                {
                    MainForm.myDaten.SetRcdStatus(194u);
                }
                else
                {
                    MainForm.myDaten.SetRcdStatus(130u);
                }

                // This chain reads the form field aktuelle_geraetedat.pr_ablauf, not the
                // parameter, so the PRCD current comes from the stored device data. Only the first
                // matching bit calls a setter with true. Nothing is set to false, and if no bit
                // matches, no setter runs.
                if ((aktuelle_geraetedat.pr_ablauf & 0x100000000000UL) == 0x100000000000UL)
                    MainForm.InfoFrm.SetPRCD_10mA(true);
                else if ((aktuelle_geraetedat.pr_ablauf & 0x200000000000UL) == 0x200000000000UL)
                    MainForm.InfoFrm.SetPRCD_30mA(true);
                else if ((aktuelle_geraetedat.pr_ablauf & 0x400000000000UL) == 0x400000000000UL)
                    MainForm.InfoFrm.SetPRCD_100mA(true);
                else if ((aktuelle_geraetedat.pr_ablauf & 0x800000000000UL) == 0x800000000000UL)
                    MainForm.InfoFrm.SetPRCD_300mA(true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds a new GeraeteDat from the device text boxes and the selected sequence name, then
        /// looks the name up as a fixed sequence and otherwise as a variable one. Device data and
        /// gw_dat are written back to MainForm.myDaten only when a lookup succeeds.
        /// </summary>
        private void comboBox_ger_pr_ablauf_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            bool found = false;
            // gw_dat starts from the currently stored GwDat and is passed by ref to the lookup,
            // which fills it together with ger_dat.pr_ablauf.
            GwDat gw_dat = MainForm.myDaten.GetGwDat();
            GeraeteDat ger_dat = new GeraeteDat();

            ger_dat.ident_nr = textBox_ger_ident_nr.Text;
            ger_dat.bezeichnung = textBox_ger_bezeichnung.Text;
            ger_dat.serien_nr = textBox_ger_serien_nr.Text;
            ger_dat.abteilung = textBox_ger_abteilung.Text;
            ger_dat.bemerkung = textBox_ger_bemerkung.Text;
            ger_dat.pr_datum = dateTimePicker_ger.Value;
            ger_dat.pr_ablauf_name = comboBox_ger_pr_ablauf.Text;
            // The fixed set is checked first, so a name that exists in both sets is always read
            // from Konstanten.DB_PruefablaufFest.
            if (MainForm.myTelveren700DB.DBCheckPruefAblaufFest(comboBox_ger_pr_ablauf.Text, 0))
            {
                found = MainForm.myTelveren700DB.DBGetPruefAblaufDat(comboBox_ger_pr_ablauf.Text, ref ger_dat.pr_ablauf, ref gw_dat, Konstanten.DB_PruefablaufFest);
            }
            else
                if (MainForm.myTelveren700DB.DBCheckPruefAblaufVar(comboBox_ger_pr_ablauf.Text, 0))
                {
                    // Variable sequences are read from the database chosen by
                    // DBSetDatenBankPath(IniConfig.DatenbankName).
                    found = MainForm.myTelveren700DB.DBGetPruefAblaufDat(comboBox_ger_pr_ablauf.Text, ref ger_dat.pr_ablauf, ref gw_dat, MainForm.myTelveren700DB.DBSetDatenBankPath(IniConfig.DatenbankName));
                }
            // If neither check matches, found stays false and nothing is stored, although the
            // combo already shows the new name.
            if (found == true)
            {
                MainForm.myDaten.SetGeraeteDat(ger_dat);
                MainForm.myDaten.SetGwDat(gw_dat);
            }
        }

        /// <summary>
        /// Counts customers with the selected name and returns early on zero. With one match it
        /// loads that customer and refills the departments. With several, it loads the first row,
        /// fills the customer text boxes and opens the customer selection panel. Afterwards the
        /// ident-number list is refilled for the chosen customer index.
        /// </summary>
        private void comboBox_Kunde_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            DataRow row_records = null;
            KundenDat KunDat = new KundenDat();
            int anzahl = 0;

            try
            {
                // Pending window messages are processed before the wait cursor and the blocking
                // database calls.
                Application.DoEvents();
                MainForm.WaitCursorOn();
                comboBox_ident_nr.Items.Clear();
                textBox_anz_pruefl.Text = "0";
                textBox_anz_pruefl_ges.Text = "0";
                anzahl = MainForm.myTelveren700DB.DBGetKundenCountByName(comboBox_kunde.Text);
                // The return is inside try, so the finally block still focuses the ident combo and
                // turns the wait cursor off.
                if (anzahl == 0) return;
                if (anzahl == 1)
                {
                    // Both values are set on the shared database object before the row lookup; the
                    // single-match and multi-match branches set them identically.
                    MainForm.myTelveren700DB.DBMaxKundenAnz = anzahl;
                    MainForm.myTelveren700DB.DBCountKundenRow = 1;
                    row_records = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text);
                    // The customer is looked up by name, street and PLZ from the row; only a
                    // non-null result replaces the stored KundenDat.
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref KunDat, System.Convert.ToString(row_records["Kunden_Name"]), System.Convert.ToString(row_records["Kunden_Strasse"]), System.Convert.ToString(row_records["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(KunDat);
                    }
                    // IniConfig keeps the selected name and index for later lookups. The
                    // change_db_daten flags tell PrueflingsAuswahl and SetupForm that the
                    // selection changed.
                    IniConfig.DatenbankKundenName = System.Convert.ToString(row_records["Kunden_Name"]);
                    IniConfig.DatenbankKundenIndex = System.Convert.ToInt64(row_records["Kunden_Index"]);
                    PrueflingsAuswahl.change_db_daten = true;
                    SetupForm.change_db_daten = true;
                    // The department handler is detached while DBSetComboBoxAbteilung refills the
                    // combo, so the fill does not run it. Removing a newly created delegate works
                    // because delegates for the same method and target compare equal.
                    comboBox_abteilung.SelectedIndexChanged -= new System.EventHandler(comboBox_abteilung_SelectedIndexChanged);
                    MainForm.myTelveren700DB.DBSetComboBoxAbteilung(ref comboBox_abteilung, comboBox_datenbank.Text, IniConfig.DatenbankAbteilung, row_records, 0, true, false);
                    comboBox_abteilung.SelectedIndexChanged += new System.EventHandler(comboBox_abteilung_SelectedIndexChanged);
                }
                else
                {
                    MainForm.myTelveren700DB.DBMaxKundenAnz = anzahl;
                    MainForm.myTelveren700DB.DBCountKundenRow = 1;
                    row_records = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text);
                    if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref KunDat, System.Convert.ToString(row_records["Kunden_Name"]), System.Convert.ToString(row_records["Kunden_Strasse"]), System.Convert.ToString(row_records["Kunden_PLZ"])) != null)
                    {
                        MainForm.myDaten.SetKundenDat(KunDat);
                        // This index is overwritten a few lines below by Kunden_Index from the
                        // re-read row.
                        IniConfig.DatenbankKundenIndex = KunDat.kunden_index;
                        textBox_kunde_name.Text = KunDat.name;
                        textBox_kunde_adresse.Text = KunDat.strasse;
                        textBox_kunde_plz.Text = KunDat.plz;
                        textBox_kunde_wohnort.Text = KunDat.wohnort;
                        textBox_kunde_rufnummer.Text = KunDat.ruf_nummer;
                        textBox_kunden_fax.Text = KunDat.kunden_fax;
                        textBox_kunden_email.Text = KunDat.kunden_email;
                        textBox_anspr_partner.Text = KunDat.anspr_partner;
                        textBox_abteilung.Text = KunDat.abteilung;
                        textBox_anspr_rufnummer.Text = KunDat.anspr_rufnummer;
                        textBox_anspr_email.Text = KunDat.anspr_email;
                        textBox_kunde_bemerkung.Text = KunDat.bemerkung;
                        // The row is read again with index 0, and its name and index become the
                        // IniConfig values.
                        row_records = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, 0, comboBox_kunde.Text);
                        IniConfig.DatenbankKundenName = System.Convert.ToString(row_records["Kunden_Name"]);
                        IniConfig.DatenbankKundenIndex = System.Convert.ToInt64(row_records["Kunden_Index"]);
                        PrueflingsAuswahl.change_db_daten = true;
                        SetupForm.change_db_daten = true;
                        // The selection panel opens only in the multi-match case and only when the
                        // address lookup succeeded.
                        OpenKundenAuswahlPanal();
                    }
                }

                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                // Uses IniConfig.DatenbankKundenIndex from either branch. If the multi-match
                // lookup returned null, the index is still whatever IniConfig held before.
                row_records = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                // The two calls differ only in the first date argument: DateTime.MinValue when
                // SystemAlleAnzeigen is set, otherwise the date part of dateTimePicker_next_test.
                if (IniConfig.SystemAlleAnzeigen)
                {
                    anzahl = (int)MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, akt_ident_nr, DateTime.MinValue, DateTime.MinValue, row_records, textBox_suchfeld.Text, 0, true, false);
                }
                else
                {
                    anzahl = (int)MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, akt_ident_nr, dateTimePicker_next_test.Value.Date, DateTime.MinValue, row_records, textBox_suchfeld.Text, 0, true, false);
                }
                // The first box shows the item count now in the combo; the second shows
                // DBSetComboBoxIdentNr's long result cast to int.
                textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                textBox_anz_pruefl_ges.Text = anzahl.ToString();
                comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                // Stores the department as currently held in IniConfig.
                save_abteilung = IniConfig.DatenbankAbteilung;
            }
            catch (Exception ex)
            {
                // The error goes only to the debug output; the user sees no message.
                Debug.WriteLine("\nFehler beim laden der Datenbank: " + ex.Message + "\n");
            }
            finally
            {
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Refills the ident-number list for the current customer and department. It passes null
        /// instead of akt_ident_nr, then takes akt_ident_nr from whatever text the combo shows
        /// after the fill.
        /// </summary>
        private void comboBox_abteilung_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            DataRow row_records = null;
            long anzahl = 0;

            try
            {
                Application.DoEvents();
                MainForm.WaitCursorOn();
                // Unlike the customer handler, this looks the row up by name only, without the
                // stored customer index.
                row_records = MainForm.myTelveren700DB.DBGetKundenRowsByName(IniConfig.DatenbankName, comboBox_kunde.Text);
                // The ident handler is detached so the refill below does not load a device.
                comboBox_ident_nr.SelectedIndexChanged -= new System.EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                if (IniConfig.SystemAlleAnzeigen)
                {
                    anzahl = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, null, DateTime.MinValue, DateTime.MinValue, row_records, textBox_suchfeld.Text, 0, true, false);
                }
                else
                {
                    anzahl = MainForm.myTelveren700DB.DBSetComboBoxIdentNr(ref comboBox_ident_nr, comboBox_datenbank.Text, comboBox_abteilung.Text, null, dateTimePicker_next_test.Value.Date, DateTime.MinValue, row_records, textBox_suchfeld.Text, 0, true, false);
                }
                comboBox_ident_nr.SelectedIndexChanged += new System.EventHandler(comboBox_ident_nr_SelectedIndexChanged);
                akt_ident_nr = comboBox_ident_nr.Text;
                SetupForm.akt_ident_nr = comboBox_ident_nr.Text;

                // When the combo shows the localized no-data text, both counters are set to 0
                // instead of showing the item count.
                if (comboBox_ident_nr.Text == (Program.Texte.GetString("msg_str_no_data")))
                {
                    textBox_anz_pruefl.Text = "0";
                    textBox_anz_pruefl_ges.Text = "0";
                }
                else
                {
                    textBox_anz_pruefl.Text = comboBox_ident_nr.Items.Count.ToString();
                    textBox_anz_pruefl_ges.Text = anzahl.ToString();
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Loads the selected device only when the selection panel is visible, the ident combo has
        /// focus and neither the database nor the customer combo is focused. Selection changes made
        /// while another combo has focus are ignored.
        /// </summary>
        private void comboBox_ident_nr_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            GeraeteDat geraetedat = new GeraeteDat();
            DataRow row_records = null;

            try
            {
                // Repaints the combo and processes pending messages before the database work
                // starts.
                comboBox_ident_nr.Refresh();
                Application.DoEvents();
                MainForm.WaitCursorOn();
                if ((panel_auswahl.Visible) && (!comboBox_datenbank.Focused) && (!comboBox_kunde.Focused) && (comboBox_ident_nr.Focused))
                {
                    MainForm.myRfid.SetRfidReturn();
                    row_records = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, comboBox_kunde.Text);
                    // Kunden_Index is converted to Int32; a value outside the int range throws an
                    // OverflowException, which the outer catch absorbs without loading the device.
                    if (MainForm.myTelveren700DB.DBGetZalsazoGeraete(IniConfig.DatenbankName, ref geraetedat, comboBox_ident_nr.Text, System.Convert.ToInt32(row_records["Kunden_Index"])))
                    {
                        try
                        {
                            // A device with pr_ablauf 0 has no sequence bits, so it opens in the
                            // editable device view with the sequence combo coloured red. The same
                            // view is used whenever the new-customer panel is open.
                            if ((panel_new_kunde.Visible) || (geraetedat.pr_ablauf == 0))
                            {
                                GrundstellungGerDatenForm(geraetedat.ident_nr, false);
                                SetGerDatenForm(geraetedat, true);
                                comboBox_ger_bezeichnung.Text = geraetedat.bezeichnung;
                                comboBox_ger_hersteller.Text = geraetedat.hersteller;
                                comboBox_ger_abteilung.Text = geraetedat.abteilung;
                                if (geraetedat.pr_ablauf == 0)
                                    comboBox_ger_pr_ablauf.BackColor = Color.Red;
                                else
                                    comboBox_ger_pr_ablauf.BackColor = Color.White;

                                panel_vde_auswahl.Visible = true;
                            }
                            else
                            {
                                SetGerDatenForm(geraetedat, false);
                                OpenNewGeraetPanal(false, false);
                            }
                            // akt_ident_nr comes from the loaded device, while
                            // SetupForm.akt_ident_nr takes the combo text.
                            akt_ident_nr = geraetedat.ident_nr;
                            SetupForm.akt_ident_nr = comboBox_ident_nr.Text;
                            // The device is stored in myDaten only after the form has been filled
                            // without an exception.
                            MainForm.myDaten.SetGeraeteDat(geraetedat);
                        }
                        catch (Exception)
                        {
                            // If filling the form throws, the VDE selection panel is still shown
                            // unless the new-customer panel is open, and the device data is not
                            // stored.
                            if (!panel_new_kunde.Visible)
                            {
                                panel_vde_auswahl.Visible = true;
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Opens the database named in the combo. On success it marks the database as re-read for
        /// this form, PrueflingsAuswahl and SetupForm, then refills the customer combo,
        /// preselecting IniConfig.DatenbankKundenName.
        /// </summary>
        private void comboBox_datenbank_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                Application.DoEvents();
                MainForm.WaitCursorOn();
                if (MainForm.myTelveren700DB.DBZalsazoOpen(comboBox_datenbank.Text, true))
                {
                    PrueflingsAuswahl.db_neu_eingelesen = true;
                    db_neu_eingelesen = true;
                    SetupForm.db_neu_eingelesen = true;
                    // A message box appears only when the customer combo could not be filled. A
                    // failed open shows nothing.
                    if (!MainForm.myTelveren700DB.DBSetComboBoxKunde(ref comboBox_kunde, IniConfig.DatenbankKundenName))
                    {
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_20"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                comboBox_ident_nr.Focus();
                MainForm.WaitCursorOff();
            }
        }

        /// <summary>
        /// Acts only while the new-device panel is visible. If SaveGerDaten returns
        /// DialogResult.None, the panel is reopened with true. Otherwise the stored device is shown
        /// with false, the fields are switched with false, the panel is closed, and the new-device
        /// state is reset.
        /// </summary>
        private void button_save_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                if (panel_new_ger.Visible)
                {
                    DialogResult anzahl = SaveGerDaten();
                    // Read before the branch but used only when the save did not return None.
                    GeraeteDat geraetedat = MainForm.myDaten.GetGeraeteDat();
                    if (anzahl == DialogResult.None)
                    {
                        OpenNewGeraetPanal(true, false);
                    }
                    else
                    {
                        SetGerDatenForm(geraetedat, false);
                        SetGerDatenFelder(false);
                        OpenNewGeraetPanal(false, false);
                        button_neues_geraet = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    }

}
