/*
 * Fills Windows Forms combo boxes from SQLite tables and looks up customer, device, result and
 * test-sequence rows by name or index. The combo-box builders read rows in ORDER BY order and add
 * only texts that pass their filters. They then restore the previous selection or fall back to
 * index 0, and some can write the chosen text back to IniConfig. The device add, update and delete
 * methods first resolve the customer row, then call the device-writing or device-deleting helper;
 * add and delete then rebuild the ident-number combo box. Row lookups build SQL text with
 * SqlText-escaped, double-quoted literals and pass it to getDatarowSQLite. Most public methods
 * catch exceptions and return false, null, 0 or -1 instead of throwing.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace NorvoRio
{
    public partial class DatenBank :IDisposable
    {
        #region DB Combobox set



        // DB baut Abteilung Combobox auf
        /// <summary>
        /// DB baut Abteilung Combobox auf
        /// </summary>
        public bool DBSetComboBoxAbteilung(ref System.Windows.Forms.ComboBox abteilung, string dbank_name, string akt_abteilung,
                                                        DataRow kunden_row, UInt64 maske, bool save_iniconfig, bool no_alle)
        {
            // Declared outside the loop, so a row that fails the mask test leaves the previous
            // row's department in abtl; the Contains check below then keeps that text from being
            // added a second time.
            string abtl = null;
            try
            {
                // The watchdog is paused for the whole database read; the finally block restarts
                // it on every exit path, including the false return from the outer catch.
                MainForm.StopWatchDog();
                // The database file is the configured directory plus the given name plus
                // Konstanten.DB_Ext, so dbank_name is a bare name without folder or extension.
                string datenbankPfad = IniConfig.DatebbankPath + dbank_name + Konstanten.DB_Ext;
                // The path is wrapped in double quotes inside the connection string so that spaces
                // or semicolons in the folder name do not split the Data Source value.
                string sqliteDatasource = "Data Source=\"" + datenbankPfad + "\"";
                SQLiteConnection sqliteConn = new SQLiteConnection(sqliteDatasource);
                // The customer key comes from kunden_row, so a null row or a row without
                // Kunden_Index throws here, which the outer catch turns into a false return with
                // an empty list. Geraete_Pruefablauf is read only for the mask test below.
                SQLiteCommand sqlCommand = new SQLiteCommand("SELECT Geraete_Abteilung, Geraete_Pruefablauf FROM Geraete Where "
                                                            + "(Geraete_Kunden_Index = " + kunden_row["Kunden_Index"].ToString()
                                                            + ")", sqliteConn);

                // Items.Add appends in read order, so sorting in SQL is what makes the drop-down
                // list alphabetical.
                sqlCommand.CommandText += " ORDER BY Geraete_Abteilung";
                
                // Cleared before the connection opens, so a failed open leaves an empty box rather
                // than stale departments.
                abteilung.Items.Clear();

                sqliteConn.Open();


                SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                try
                {
                    // BeginUpdate stops the control from repainting after every Add; EndUpdate
                    // below redraws it once.
                    abteilung.BeginUpdate();
                    while (sqlDataReader.Read())
                    {
                        // A zero mask means no filter. Otherwise every bit of maske must be set in
                        // the row's test-sequence value, e.g. maske 0x6 with value 0x7 gives 0x6
                        // and matches, while value 0x5 gives 0x4 and is skipped.
                        if (maske != 0)
                        {
                            if ((Convert.ToUInt64(sqlDataReader["Geraete_Pruefablauf"]) & maske) == maske)
                            {
                                abtl = sqlDataReader["Geraete_Abteilung"].ToString();
                            }

                        }
                        else
                        {
                            abtl = sqlDataReader["Geraete_Abteilung"].ToString();
                        }

                        // A department is added only if it is non-empty and not yet listed. When
                        // no_alle is true, it must also differ from the localized "show all" text,
                        // so a stored department with that text cannot pose as the catch-all
                        // entry.
                        if ((abtl != null) && (abtl != "") && (!abteilung.Items.Contains(abtl)
                            && ((no_alle == false) || ((no_alle == true) && (abtl != Program.Texte.GetString("auto_frm_alle_anzeigen")) && (abtl != "")))))
                                abteilung.Items.Add(abtl);
                    }
                    abteilung.EndUpdate();
                }
                catch (System.Exception ex)
                {
                    // A read error is only logged; the method still closes the reader, adds the
                    // "show all" entry and returns true with whatever rows were read before the
                    // failure.
                    System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Abteilung: " + ex.Message + "\n");
                }

                //Aufräumen...
                sqlDataReader.Close();
                // With at least one department found and no_alle false, the localized "show all"
                // text goes to position 0, so the fallback selection below picks it.
                sqliteConn.Close();
                if(abteilung.Items.Count >0 && !no_alle)
                    abteilung.Items.Insert(0, Program.Texte.GetString("auto_frm_alle_anzeigen"));
                // Den alten Eintrag wieder rstellen
                if ((akt_abteilung != null) && (akt_abteilung != "")
                    && abteilung.Items.Contains(akt_abteilung))
                    abteilung.Text = akt_abteilung;
                else if (abteilung.Items.Count > 0)
                    abteilung.SelectedIndex = 0;
                // Only the shown text is stored, so the next call can pass it back as
                // akt_abteilung to restore the same choice.
                if (save_iniconfig == true)
                {
                    IniConfig.DatenbankAbteilung = abteilung.Text;
                }
                // True means the list was rebuilt, even if it ended up empty.
                return true;
            }
            catch (System.Exception ex)
            {
                // Reached when the path, the customer row, the open or ExecuteReader fails; the
                // box stays cleared.
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Abteilung: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }
        /// <summary>
        /// DB baut Hersteller Combobox auf
        /// </summary>
        public bool DBSetComboBoxHersteller(ref System.Windows.Forms.ComboBox hersteller, string dbank_name, string abteilung,
                                                string akt_hersteller, DataRow kunden_row, bool neu, bool save_iniconfig)
        {
            // Holds the current row's manufacturer; each row overwrites it before the filter
            // checks.
            string herst = null;
            try
            {
                // Same watchdog pairing as the department builder, restarted in finally.
                MainForm.StopWatchDog();
                string datenbankPfad = IniConfig.DatebbankPath + dbank_name + Konstanten.DB_Ext;
                string sqliteDatasource = "Data Source=\"" + datenbankPfad + "\"";
                SQLiteConnection sqliteConn = new SQLiteConnection(sqliteDatasource);
                SQLiteCommand sqlCommand;
                // No department, an empty one or the localized "show all" text means every device
                // of the customer counts; any other value narrows the query to that department.
                if ((abteilung == null) || (abteilung == "") || (abteilung == Program.Texte.GetString("auto_frm_alle_anzeigen")))
                    sqlCommand = new SQLiteCommand("SELECT Geraete_Hersteller FROM Geraete Where "
                                                            + "(Geraete_Kunden_Index = " + kunden_row["Kunden_Index"].ToString()
                                                            + ")", sqliteConn);
                else
                {
                    // For department "Labor" and customer index 5 this yields WHERE
                    // (Geraete_Abteilung = @abteilung and Geraete_Kunden_Index = 5), later
                    // followed by ORDER BY Geraete_Hersteller.
                    sqlCommand = new SQLiteCommand("SELECT Geraete_Hersteller FROM Geraete Where "
                                                            + "(Geraete_Abteilung = @abteilung"
                                                            + " and Geraete_Kunden_Index = " + kunden_row["Kunden_Index"].ToString()
                                                            + ")", sqliteConn);
                    // The department text is bound as a parameter, so quotes in it need no
                    // escaping.
                    sqlCommand.Parameters.AddWithValue("@abteilung", abteilung);
                }

                sqlCommand.CommandText += " ORDER BY Geraete_Hersteller";

                // Emptied before opening, so a failure in the outer try leaves no stale
                // manufacturers.
                hersteller.Items.Clear();

                sqliteConn.Open();


                SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                try
                {
                    hersteller.BeginUpdate();
                    while (sqlDataReader.Read())
                    {
                        herst = sqlDataReader["Geraete_Hersteller"].ToString();
                        // Null, empty and repeated manufacturers are dropped, so each name appears
                        // once even when many devices share it.
                        if ((herst != null) && (herst != "") && (!hersteller.Items.Contains(herst)))
                            hersteller.Items.Add(herst);
                    }
                    hersteller.EndUpdate();
                }
                catch (System.Exception ex)
                {
                    // A read error is only logged; the empty entry is still appended and true is
                    // returned.
                    System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des Hersteller: " + ex.Message + "\n");
                }

                //Aufräumen...
                sqlDataReader.Close();
                sqliteConn.Close();


                // The empty entry is always appended after the sorted names, so Items.Count is at
                // least 1 and SelectedIndex = 0 below never fails.
                hersteller.Items.Add("");
                // Den alten Eintrag wieder rstellen
                if ((akt_hersteller != null) && (akt_hersteller != "") && (!neu)
                    && hersteller.Items.Contains(akt_hersteller))
                    hersteller.Text = akt_hersteller;
                else
                    hersteller.SelectedIndex = 0;
                // Stores the final text, which is empty only when no manufacturer was read and no
                // previous one was restored.
                if (save_iniconfig == true)
                {
                    IniConfig.DatenbankHersteller = hersteller.Text;
                }
                // True even when only the empty entry is present.
                return true;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des Hersteller: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }
        /// <summary>
        /// DB baut Bezeichnung Combobox auf
        /// </summary>
        public bool DBSetComboBoxBezeichnung(ref System.Windows.Forms.ComboBox bezeichnung, string dbank_name, string abteilung,
                                                    string akt_bezeichnung, DataRow kunden_row, bool neu, bool save_iniconfig)
        {
            // Mirrors DBSetComboBoxHersteller with Geraete_Bezeichnung in place of the
            // manufacturer column.
            string bez = null;
            try
            {
                MainForm.StopWatchDog();
                string datenbankPfad = IniConfig.DatebbankPath + dbank_name + Konstanten.DB_Ext;
                string sqliteDatasource = "Data Source=\"" + datenbankPfad + "\"";
                SQLiteConnection sqliteConn = new SQLiteConnection(sqliteDatasource);
                SQLiteCommand sqlCommand;
                // Same department rule: null, empty or the "show all" text drops the department
                // condition.
                if ((abteilung == null) || (abteilung == "") || (abteilung == Program.Texte.GetString("auto_frm_alle_anzeigen")))
                    sqlCommand = new SQLiteCommand("SELECT Geraete_Bezeichnung FROM Geraete Where "
                                                            + "(Geraete_Kunden_Index = " + kunden_row["Kunden_Index"].ToString()
                                                            + ")", sqliteConn);
                else
                {
                    sqlCommand = new SQLiteCommand("SELECT Geraete_Bezeichnung FROM Geraete Where "
                                                            + "(Geraete_Abteilung = @abteilung"
                                                            + " and Geraete_Kunden_Index = " + kunden_row["Kunden_Index"].ToString()
                                                            + ")", sqliteConn);
                    // The department is a bound parameter; the customer index is still spliced in
                    // as text.
                    sqlCommand.Parameters.AddWithValue("@abteilung", abteilung);
                }

                // Sorting in SQL fixes the order of the list.
                sqlCommand.CommandText += " ORDER BY Geraete_Bezeichnung";

                // Cleared before the open so a failed query leaves an empty box.
                bezeichnung.Items.Clear();

                sqliteConn.Open();


                SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                try
                {
                    // Repainting is suspended while names are appended.
                    bezeichnung.BeginUpdate();
                    while (sqlDataReader.Read())
                    {
                        bez = sqlDataReader["Geraete_Bezeichnung"].ToString();
                        // Each non-empty designation is listed once.
                        if ((bez != null) && (bez != "") && (!bezeichnung.Items.Contains(bez)))
                            bezeichnung.Items.Add(bez);

                    }
                    // Redraws the control once after all rows are in.
                    bezeichnung.EndUpdate();
                }
                catch (System.Exception ex)
                {
                    // A read error is logged; the partial list is kept and the method still
                    // returns true.
                    System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Bezeichnung: " + ex.Message + "\n");
                }

                //Aufräumen...
                sqlDataReader.Close();
                // The connection is closed before the box is completed, since the rest uses only
                // in-memory items.
                sqliteConn.Close();


                // The trailing empty entry guarantees at least one item for SelectedIndex = 0.
                bezeichnung.Items.Add("");
                // Den alten Eintrag wieder rstellen
                if ((akt_bezeichnung != null) && (akt_bezeichnung != "") && (!neu)
                    && bezeichnung.Items.Contains(akt_bezeichnung))
                    bezeichnung.Text = akt_bezeichnung;
                else
                    bezeichnung.SelectedIndex = 0;
                
                // Saves the shown designation to the configuration only when the caller asks for
                // it.
                if (save_iniconfig == true)
                {
                    IniConfig.DatenbankBezeichnung = bezeichnung.Text;
                }
                // True means the list was rebuilt.
                return true;
            }
            catch (System.Exception ex)
            {
                // Failures before or after the read loop end here with false.
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Bezeichnung: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// DB baut auf Combobox auf
        /// </summary>
        public bool DBSetComboBoxGerPruefAblauf(ref System.Windows.Forms.ComboBox mycombobox, string pr_ablauf_name, 
                                                            UInt64 pruefung_id, UInt64 maske)
        {
            // Lists test sequences from two optional sources: the fixed sequence database and the
            // configured customer database. Each source is gated by its own check, and their names
            // are appended in that order.
            try
            {
                // Paused here and restarted in finally, also when no reload is needed.
                MainForm.StopWatchDog();

                // The list is rebuilt when a name is given and either differs from the shown text
                // or no id is given, or when the box is empty. For example, a box showing "A" with
                // pr_ablauf_name "A", a non-zero id and items present is left as is.
                if (((pr_ablauf_name != null) && ((mycombobox.Text != pr_ablauf_name) || (pruefung_id == 0)))
                    || (mycombobox.Items.Count == 0))
                {
                    // row_0 receives the row found by id; pfname starts as the requested name and
                    // is replaced only when the id lookup finds a row.
                    DataRow row_0 = null;
                    string pfname = pr_ablauf_name;

                    
                    // This first source is the fixed test-sequence database named by
                    // Konstanten.DB_PruefablaufFest, not the customer database.
                    string sqliteDatasource = "Data Source=\"" + Konstanten.DB_PruefablaufFest + "\"";
                    SQLiteConnection sqliteConn = new SQLiteConnection(sqliteDatasource);
                    // Only rows with Ungueltig = 0 are listed, ordered by Pruefung_Nr; the English
                    // name column is fetched for the locale switch below.
                    SQLiteCommand sqlCommand = new SQLiteCommand("SELECT Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf FROM Pruefung Where Ungueltig = 0 ORDER BY Pruefung_Nr", sqliteConn);
                    // Cleared once for both sources, so names from the second source are appended
                    // after those of the first.
                    mycombobox.Items.Clear();

                    // The fixed database is read only when CheckSysEinstellung(8) returns true;
                    // otherwise only the second source can fill the box.
                    if (MainForm.myDaten.CheckSysEinstellung(8))
                    {
                        sqliteConn.Open();
                        SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                        try
                        {
                            mycombobox.BeginUpdate();
                            // Each row goes through the same all-bits mask rule as in the
                            // department builder, with zero meaning no filter.
                            while (sqlDataReader.Read())
                            {
                                if (maske != 0)
                                {
                                    if ((Convert.ToUInt64(sqlDataReader["Pruefung_Ablauf"]) & maske) == maske)
                                    {
                                        // The user's default locale id is cast to short. The three
                                        // codes marked en-GB, en-AU and en-NZ show
                                        // Pruefung_Name_EN, and every other locale shows
                                        // Pruefung_Name.
                                        switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                                        {
                                            case 0x0809: /*en-GB*/
                                            case 0x0C09: /*en-AU*/
                                            case 0x1409: /*en-NZ*/
                                                mycombobox.Items.Add(sqlDataReader["Pruefung_Name_EN"].ToString());
                                                break;
                                            default:
                                                mycombobox.Items.Add(sqlDataReader["Pruefung_Name"].ToString());
                                                break;
                                        }

                                    }
                                }
                                else
                                {
                                    // Same locale choice when no mask filters the rows.
                                    switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                                    {
                                        case 0x0809: /*en-GB*/
                                        case 0x0C09: /*en-AU*/
                                        case 0x1409: /*en-NZ*/
                                            mycombobox.Items.Add(sqlDataReader["Pruefung_Name_EN"].ToString());
                                            break;
                                        default:
                                            mycombobox.Items.Add(sqlDataReader["Pruefung_Name"].ToString());
                                            break;
                                    }

                                }
                            }
                            mycombobox.EndUpdate();
                        }
                        catch (System.Exception ex)
                        {
                            // A read error is logged and the code continues with the id lookup and
                            // selection.
                            System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des Prüfablaufs: " + ex.Message + "\n");
                        }

                        //Aufräumen...
                        sqlDataReader.Close();
                        sqliteConn.Close();

                        // Den Namen des Prüfablaufs holen
                        if (pruefung_id != 0)
                        {
                            // The adapter wraps the same command object, so the CommandText set
                            // below is what Fill executes.
                            SQLiteDataAdapter sqlDataAdapter = new SQLiteDataAdapter(sqlCommand);
                            DataSet sqlDataSet = new DataSet();
                            // The id query reads the name column that matches the locale used for
                            // the list items, so the found name can match an item's text.
                            switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                            {
                                case 0x0809: /*en-GB*/
                                case 0x0C09: /*en-AU*/
                                case 0x1409: /*en-NZ*/
                                    sqlCommand.CommandText = "SELECT Pruefung_Name_EN FROM Pruefung Where Pruefung_ID = "
                                                                + pruefung_id.ToString() + " ORDER BY Pruefung_Name_EN";
                                    break;
                                default:
                                    sqlCommand.CommandText = "SELECT Pruefung_Name FROM Pruefung Where Pruefung_ID = "
                                                                + pruefung_id.ToString() + " ORDER BY Pruefung_Name";
                                    break;
                            }


                            // The closed connection is opened around Fill and closed again
                            // afterwards.
                            sqliteConn.Open();
                            sqlDataAdapter.Fill(sqlDataSet, "PrüfablaufName");
                            sqliteConn.Close();
                            // With no row for the id, pfname keeps the requested name.
                            if (sqlDataSet.Tables["PrüfablaufName"].Rows.Count > 0)
                            {
                                row_0 = sqlDataSet.Tables["PrüfablaufName"].Rows[0];

                                switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                                {
                                    case 0x0809: /*en-GB*/
                                    case 0x0C09: /*en-AU*/
                                    case 0x1409: /*en-NZ*/
                                        pfname = Convert.ToString(row_0["Pruefung_Name_EN"]);
                                        break;
                                    default:
                                        pfname = Convert.ToString(row_0["Pruefung_Name"]);
                                        break;
                                }
                            }
                        }

                        // Assigning Text selects a matching item when one exists; without a usable
                        // name, the first item is selected if there is one.
                        if ((pfname != null) && (pfname != ""))
                            mycombobox.Text = pfname;
                        else if (mycombobox.Items.Count > 0)
                            mycombobox.SelectedIndex = 0;


                    }

                    // The second source is read only when CheckStorageCard_DB(false) returns true;
                    // it reuses the closed connection and command objects with a new connection
                    // string.
                    if (MainForm.CheckStorageCard_DB(false))
                    {
                        
                        // Points to the currently configured customer database from IniConfig, not
                        // to a name passed by the caller; here the path is not wrapped in quotes.
                        string datenbankPfad = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
                        sqliteDatasource = "Data Source=" + datenbankPfad;
                        sqliteConn.ConnectionString = sqliteDatasource;
                        // This source has no English column in the query, is ordered by
                        // Pruefung_ID, and again skips rows with Ungueltig set.
                        sqlCommand.CommandText = "SELECT Pruefung_Name, Pruefung_Ablauf FROM Pruefung Where Ungueltig = 0 ORDER BY Pruefung_ID";

                        // Read only when CheckSysEinstellung(16) returns true.
                        if (MainForm.myDaten.CheckSysEinstellung(16))
                        {
                            sqliteConn.Open();
                            SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                            try
                            {
                                mycombobox.BeginUpdate();
                                // Uses the same mask rule and always shows Pruefung_Name; the
                                // names are added after any from the fixed database.
                                while (sqlDataReader.Read())
                                {
                                    if (maske != 0)
                                    {
                                        if ((Convert.ToUInt64(sqlDataReader["Pruefung_Ablauf"]) & maske) == maske)
                                            mycombobox.Items.Add(sqlDataReader["Pruefung_Name"].ToString());
                                    }
                                    else
                                        mycombobox.Items.Add(sqlDataReader["Pruefung_Name"].ToString());
                                }
                                mycombobox.EndUpdate();
                            }
                            catch (System.Exception ex)
                            {
                                // Logged like the other read errors; processing continues with the
                                // id lookup.
                                System.Diagnostics.Debug.WriteLine("\nDB-Fehler SD-Karte nicht vorhanden: " + ex.Message + "\n");
                            }

                            //Aufräumen...
                            sqlDataReader.Close();
                            sqliteConn.Close();

                            // Den Namen des Prüfablaufs holen
                            if (pruefung_id != 0)
                            {
                                // As above, the adapter runs whatever CommandText holds when Fill
                                // is called.
                                SQLiteDataAdapter sqlDataAdapter = new SQLiteDataAdapter(sqlCommand);
                                DataSet sqlDataSet = new DataSet();
                                sqlCommand.CommandText = "SELECT Pruefung_Name FROM Pruefung Where Pruefung_ID = "
                                                            + pruefung_id.ToString() + " ORDER BY Pruefung_ID";
                            
                                sqliteConn.Open();
                                sqlDataAdapter.Fill(sqlDataSet, "PrüfablaufName");
                                sqliteConn.Close();
                                // With no row for the id, pfname keeps its earlier value, which
                                // may come from the fixed database lookup.
                                if (sqlDataSet.Tables["PrüfablaufName"].Rows.Count > 0)
                                {
                                    row_0 = sqlDataSet.Tables["PrüfablaufName"].Rows[0];
                                    pfname = Convert.ToString(row_0["Pruefung_Name"]);
                                }
                            }

                            // Unlike the first source, the name is applied only if it is actually
                            // in the list; otherwise the first item is selected.
                            if ((pfname != null) && (pfname != "")
                                    && mycombobox.Items.Contains(pfname))
                                mycombobox.Text = pfname;
                            else if(mycombobox.Items.Count > 0)
                                mycombobox.SelectedIndex = 0;

                        }
                        
                    }
                    // True after a rebuild, even if neither source was read and the box stayed
                    // empty.
                    return true;
                }
                // True when no reload was needed.
                return true;
            }
            catch (System.Exception ex)
            {
                // Exceptions outside the inner read loops, such as a failed open or Fill, end here
                // with false.
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des Prüfablaufs: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        #endregion
        /// <summary>
        /// Writes a new device, or overwrites one with the same ident number after the user
        /// confirms, then reselects it in the ident combo box. Returns false when the storage check
        /// fails, the customer name is empty, the user declines, the write fails or anything
        /// throws.
        /// </summary>
        public bool DBAddNewGeraetDB(ComboBox ident_nr, string db_name, long k_index, string kunde, 
                                                                    ref GeraeteDat geraeteDat)
        {
            // The customer row supplies Kunden_Index for the write and the combo rebuild; the
            // device row only signals that the ident number already exists.
            DataRow kundenDatenRow = null;
            DataRow geraeteDatenRow_0 = null;
            bool ret_val = false;
            try
            {
                MainForm.StopWatchDog();
                // When CheckStorageCard_DB(true) returns false, the method returns false without
                // any message of its own.
                if (MainForm.CheckStorageCard_DB(true))
                {
                    // An empty customer name leads to the msg_str_20 message below instead of a
                    // write.
                    if (kunde != "")
                    {
                        kundenDatenRow = this.DBGetKundenRowsIndexByName(db_name, k_index, kunde);
                        // The existing-device check uses the k_index argument, while the write
                        // below uses the index from the customer row.
                        geraeteDatenRow_0 = this.DBGetGeraeteRowsIndexByName(db_name, geraeteDat.ident_nr, k_index);
                        // An existing device triggers a Yes/No question whose default button is
                        // No; answering No returns false before anything is written.
                        if (geraeteDatenRow_0 != null)
                        {
                            // Nachfragen
                            if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_12"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.YesNo, 
                                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                            {
                                return ret_val;
                            }
                        }
                        // A null customer row throws here when its index is read, and the catch
                        // below returns false without a message.
                        if (this.DBSetZalsazoGeraete(db_name, ref geraeteDat, Convert.ToInt64(kundenDatenRow["Kunden_Index"])))
                        {
                            // After a successful write, the device data is also handed to myDaten,
                            // and the ident combo is rebuilt with the new ident number as the item
                            // to select.
                            MainForm.myDaten.SetGeraeteDat(geraeteDat);
                            this.DBSetComboBoxIdentNr(ref ident_nr, db_name, null, geraeteDat.ident_nr,
                                                                        DateTime.MinValue, DateTime.MinValue, kundenDatenRow, 
                                                                        "", 0, false, true);
                            // Only a successful write sets true.
                            ret_val = true;
                        }
                        else
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_21"),
                                        Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    else
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_20"),
                                    Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return ret_val;
                }
                return ret_val;
            }
            catch (Exception)
            {
                // Every exception, including a null customer row, ends silently with false.
                return ret_val;
            }
            finally
            {
                // Restarts the watchdog paused at the start, on every exit path.
                MainForm.StartWatchDog();
            }
        }


        /// <summary>
        /// Updates a device for a named customer without asking, without the storage check and
        /// without rebuilding any combo box. Returns true only when the write succeeds.
        /// </summary>
        public bool DBAktGeraetDB(string db_name, string kunde, long k_index, GeraeteDat geraeteDat)
        {
            System.Data.DataRow kundenDatenRow = null;
            bool ret_val = false;
            try
            {
                // An empty customer name shows msg_str_20 and returns false.
                if (kunde != "")
                {
                    kundenDatenRow = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(db_name, k_index, kunde);
                    // This goes through the shared MainForm.myTelveren700DB instance, not this
                    // one, and does not touch the watchdog.
                    if (MainForm.myTelveren700DB.DBSetZalsazoGeraete(db_name, ref geraeteDat, Convert.ToInt64(kundenDatenRow["Kunden_Index"])))
                    {
                        // The updated data is handed to myDaten only after the write succeeded.
                        MainForm.myDaten.SetGeraeteDat(geraeteDat);
                        ret_val = true;
                    }
                    else
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_21"),
                                    Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_20"),
                                Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return ret_val;
            }
            catch (Exception)
            {
                // Any exception, such as a null customer row, returns false without a message.
                return ret_val;
            }
        }
        /// <summary>
        /// Deletes the device whose ident number is the combo box's current text, then rebuilds
        /// that combo box from the customer row read afterwards. There are no watchdog calls here.
        /// </summary>
        public bool DBDelGeraetDB(ComboBox ident_nr, string dbank_name, long k_index, string kunde)
        {
            System.Data.DataRow kundenDatenRow = null;
            bool ret_val = false;
            try
            {
                // An empty customer name shows msg_str_20 and deletes nothing.
                if (kunde != "")
                {
                    kundenDatenRow = this.DBGetKundenRowsIndexByName(dbank_name, k_index, kunde);
                    // The ident number is taken from the control's Text, so the shown entry
                    // decides what gets deleted.
                    if (DBDelZalsazoGeraete(ident_nr.Text, Convert.ToInt64(kundenDatenRow["Kunden_Index"]), dbank_name))
                    {
                        // Neue Kundendaten holen
                        kundenDatenRow = this.DBGetKundenRowsIndexByName(dbank_name, k_index, kunde);
                        // The null arguments mean no ident number is preselected after the
                        // rebuild.
                        this.DBSetComboBoxIdentNr(ref ident_nr, dbank_name, null, null,
                                                                DateTime.MinValue, DateTime.MinValue, kundenDatenRow,
                                                                "", 0, false, true);
                        // True only after the delete and the rebuild ran without an exception.
                        ret_val = true;
                    }
                    else
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_34"),
                                    Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_20"),
                                Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return ret_val;
            }
            catch (Exception)
            {
                // Any exception, such as a null customer row, returns false without a message.
                return ret_val;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads and writes a static field, so every DatenBank instance sees the same count.
        /// </summary>
        public int DBCountKundenRow
        {
            get { return DatenBank.count_kunden_row; }
            set { DatenBank.count_kunden_row = value; }
        }
        /// <summary>
        /// Also backed by a static field shared by all instances.
        /// </summary>
        public int DBMaxKundenAnz
        {
            get { return DatenBank.max_kunden_anz; }
            set { DatenBank.max_kunden_anz = value; }
        }

        /// <summary>
        /// Maskiert Anführungszeichen in Texten, die in SQL-Abfragen eingesetzt werden
        /// </summary>
        /// <param name="text">Text</param>
        /// <returns>maskierter Text</returns>
        private static string SqlText(string text)
        {
            // SQL literals in this class are written between double quotes, so each quote inside
            // the text is doubled: Müller "Nord" becomes Müller ""Nord"". Null stays null, and
            // concatenating null yields an empty literal.
            return (text == null) ? null : text.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Methode zum Zählen von den Kunden anhand des Namen
        /// </summary>
        /// <param name="k_name"></param>
        /// <returns></returns>
        public int DBGetKundenCountByName(string k_name)
        {
            // Counts customers with exactly this name in the database configured in IniConfig, not
            // in one passed by the caller.
            try
            {
                string mypath = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
                // Query failures return 0 from the catch, the same value as finding no customer.
                return GetAnzahl("SELECT COUNT(*) FROM Kunden Where Kunden_Name =\"" + SqlText(k_name) + "\"", mypath);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Methode Sucht in Datenbankt Kunden nach Namen, Straße, PLZ
        /// </summary>
        /// <param name = "name">Kundenname</param>
        /// <param name = "strasse">Straße</param>
        /// <param name = "plz">PLZ</param>
        /// <returns>DataRow bei Erfolg sonst null</returns>
        public DataRow DBGetKundenRowsByName_Strasse_PLZ(string db_name, string name, string strasse, string plz)
        {
            try
            {
                // DBSetDatenBankPath turns the bare name into the data-source argument that
                // getDatarowSQLite expects.
                string sqliteDatasource = DBSetDatenBankPath(db_name);
                // The closing quote of each literal ends the token, so the SQL is valid although
                // "and" follows it without a space, e.g. Kunden_Name ="Meier"and Kunden_Strasse
                // ="Hauptweg 1"and Kunden_PLZ ="12345".
                return getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + SqlText(name) + "\"" + "and Kunden_Strasse =\"" + SqlText(strasse) + "\"" + "and Kunden_PLZ =\"" + SqlText(plz) + "\""
                                          , "Kunden", sqliteDatasource);

            }
            catch (System.Exception)
            {
                // Any failure returns null, the same value as finding no matching customer.
                return null;
            }

        }

        /// <summary>
        /// Datenbank Methode die in der Tabelle Kunden nach Kundenname sucht
        /// </summary>
        /// <param name="db_name">Datenbankname</param>
        /// <param name="k_name">Name des Kunden</param>
        /// <returns>DataRow</returns>
        public DataRow DBGetKundenRowsByName(string db_name, string k_name)
        {
            try
            {
                string sqliteDatasource = DBSetDatenBankPath(db_name);
                // Only the name is matched.
                return getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + SqlText(k_name) + "\"", "Kunden", sqliteDatasource);

            }
            catch (System.Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Datenbank Methode die in der Tabelle Kunden nach Kundenindex sucht
        /// </summary>
        /// <param name="db_name">Datenbankname</param>
        /// <param name="k_index">Index des Kunden</param>
        /// <returns>DataRow</returns>
        public DataRow DBGetKundenRowsByIndex(string db_name, int k_index)
        {
            try
            {
                string sqliteDatasource = DBSetDatenBankPath(db_name);
                // The number is written as a quoted literal, e.g. k_index 42 gives Kunden_Index
                // ="42".
                return getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Index =\"" + k_index + "\"", "Kunden", sqliteDatasource);

            }
            catch (System.Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Finds a customer by name, narrowed by index when k_index is positive; returns null for a
        /// missing name or any failure.
        /// </summary>
        public DataRow DBGetKundenRowsIndexByName(string db_name, long k_index, string k_name)
        {
            try
            {
                // A null or empty name returns null without touching the database.
                if ((k_name != null) && (k_name != ""))
                {
                    DataRow kundenDatenRow = null;
                    string sqliteDatasource = DBSetDatenBankPath(db_name);
                    // A positive index adds the index condition; zero or a negative index searches
                    // by name alone.
                    if (k_index > 0)
                        kundenDatenRow = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + SqlText(k_name) + "\"" + "and Kunden_Index =\"" + k_index + "\"", "Kunden", sqliteDatasource);
                    else
                        kundenDatenRow = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + SqlText(k_name) + "\"", "Kunden", sqliteDatasource);
                    return kundenDatenRow;

                }
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Finds the customer with the same name that follows k_index. The SELECT has no ORDER BY,
        /// so "following" means the first row, in the order SQLite returns them, whose index is
        /// greater.
        /// </summary>
        public DataRow DBGetNextKundenRowsByName(string db_name, string k_name, long k_index)
        {
            try
            {
                System.Data.SQLite.SQLiteDataReader sqlDataReader;
                DataRow kundenDatenRow = null;
                // Stays 0 when no row has this name, so the final lookup then uses index 0.
                long temp_k_index = 0;
                if ((k_name != null) && (k_name != ""))
                {
                    string sqliteDatasource = DBSetDatenBankPath(db_name);
                    SQLiteConnection sqliteConn = new SQLiteConnection();
                    // This method connects with a "URI=file:" connection string built on the
                    // DBSetDatenBankPath result.
                    sqliteConn.ConnectionString = "URI=file:" + sqliteDatasource;
                    SQLiteCommand sqlCommand = new SQLiteCommand();


                    sqlCommand.Connection = sqliteConn;
                    sqlCommand.CommandText = "Select * FROM Kunden WHERE (Kunden_Name = @k_name);";
                    sqlCommand.Parameters.AddWithValue("@k_name", k_name);


                    sqliteConn.Open();
                    sqlDataReader = sqlCommand.ExecuteReader();
                    // For indices 3, 7, 9 and k_index 7 the loop stops at 9. With k_index 9, no
                    // index is greater, so temp_k_index ends as 9 and the same customer is
                    // returned.
                    while (sqlDataReader.Read())
                    {
                        temp_k_index = Convert.ToInt64(sqlDataReader["Kunden_Index"]);
                        if (temp_k_index > k_index)
                        {
                            break;
                        }
                    }
                    //Aufräumen...
                    sqlDataReader.Close();
                    sqliteConn.Close();
                    // The row is read again through getDatarowSQLite, so the result is a DataRow
                    // like the other lookups return.
                    kundenDatenRow = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + SqlText(k_name) + "\"" + "and Kunden_Index =\"" + temp_k_index + "\"", "Kunden", sqliteDatasource);
                    return kundenDatenRow;

                }
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Finds the customer with the same name that comes before k_index in reader order. With no
        /// earlier row, k_index itself is looked up again.
        /// </summary>
        public DataRow DBGetBackKundenRowsByName(string db_name, string k_name, long k_index)
        {
            try
            {
                System.Data.SQLite.SQLiteDataReader sqlDataReader;
                DataRow kundenDatenRow = null;
                long temp_k_index = 0;
                // Starts at k_index so that, when no earlier index is seen, the lookup falls back
                // to the current customer.
                long k_index_temp = k_index;
                if ((k_name != null) && (k_name != ""))
                {
                    string sqliteDatasource = DBSetDatenBankPath(db_name);
                    SQLiteConnection sqliteConn = new SQLiteConnection();
                    sqliteConn.ConnectionString = "URI=file:" + sqliteDatasource;
                    SQLiteCommand sqlCommand = new SQLiteCommand();


                    sqlCommand.Connection = sqliteConn;
                    sqlCommand.CommandText = "Select * FROM Kunden WHERE (Kunden_Name = @k_name);";
                    sqlCommand.Parameters.AddWithValue("@k_name", k_name);


                    sqliteConn.Open();
                    sqlDataReader = sqlCommand.ExecuteReader();
                    // For indices 3, 7, 9 and k_index 9, the loop records 3 and then 7 before
                    // stopping at 9, so 7 is returned. With k_index 3 it stops at once and 3 is
                    // kept.
                    while (sqlDataReader.Read())
                    {
                        temp_k_index = Convert.ToInt64(sqlDataReader["Kunden_Index"]);
                        if (temp_k_index >= k_index)
                        {
                            break;
                        }
                        k_index_temp = temp_k_index;
                    }
                    //Aufräumen...
                    sqlDataReader.Close();
                    sqliteConn.Close();
                    // Looks up the chosen index together with the name to return a full row.
                    kundenDatenRow = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + SqlText(k_name) + "\"" + "and Kunden_Index =\"" + k_index_temp + "\"", "Kunden", sqliteDatasource);
                    return kundenDatenRow;

                }
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }

        }



        /// <summary>
        /// Looks up a device by ident number and customer index. There is no try/catch, so
        /// exceptions from the path helper or getDatarowSQLite reach the caller.
        /// </summary>
        public DataRow DBGetGeraeteRowsIndexByName(string db_name, string geraete_id, long k_index)
        {
            string temp = "";
            string sqliteDatasource = DBSetDatenBankPath(db_name);

            if ((geraete_id != "") && (k_index > 0))
            {
                // For ident "A-17" and customer 5 this builds Geraete_ID ="A-17"and
                // Geraete_Kunden_Index ="5".
                temp = "Geraete_ID =\"" + SqlText(geraete_id) + "\"" +
                    "and Geraete_Kunden_Index =\"" + k_index + "\"";
            }
            else
            {
                temp = "Geraete_ID =\"" + SqlText(geraete_id) + "\"" +
                    "and Geraete_Kunden_Index =\"" + k_index + "\"";
            }
            return getDatarowSQLite("SELECT * FROM Geraete Where " + temp
                                          , "Geraete", sqliteDatasource);
        }

        /// <summary>
        /// Holen den Prüfergebnisse von diesem bestimmen Gerät
        /// </summary>
        /// <param name="g_index">Geräte Index</param>
        /// <returns>DataRow eines Prüfergebnisses eines Gerätes</returns>
        public DataRow DBGetErgebnisseRows(string db_name, long g_index)
        {
            string sqliteDatasource = DBSetDatenBankPath(db_name);
            // The device index is inserted as an unquoted number, e.g. Ergebnisse_Geraete_Index
            // =12.
            return getDatarowSQLite("SELECT * FROM Ergebnisse Where Ergebnisse_Geraete_Index ="
                                            + g_index, "Ergebnisse", sqliteDatasource);
        }





        /// <summary>
        /// holt den Index von der Festen Prüfung
        /// </summary>
        /// <param name="pr_abl_name">Prüfungsname</param>
        /// <returns>Index von Prüfung, bei Fehler -1</returns>
        public int DBSucheIndexPruefAblaufFest(string pr_abl_name)
        {
            // Stays -1 when no row matches, so callers get the same value for "not found" and for
            // an error.
            DataRow pruefungRow = null;
            int index = -1;
            try
            {
                // Uses the same three locale codes as the combo-box builder, so a name shown in
                // the list is searched for in the column it came from.
                switch ((short)Win32ApiPInvoke.GetUserDefaultLCID())
                {
                    case 0x0809: /*en-GB*/
                    case 0x0C09: /*en-AU*/
                    case 0x1409: /*en-NZ*/
                        // Konstanten.DB_PruefablaufFest is passed directly as the data source,
                        // unlike the customer lookups, which go through DBSetDatenBankPath.
                        pruefungRow = getDatarowSQLite("SELECT * FROM Pruefung Where Pruefung_Name_EN =\""
                                                            + SqlText(pr_abl_name) + "\"", "Pruefung", Konstanten.DB_PruefablaufFest);
                        break;
                    default:
                        pruefungRow = getDatarowSQLite("SELECT * FROM Pruefung Where Pruefung_Name =\""
                                                            + SqlText(pr_abl_name) + "\"", "Pruefung", Konstanten.DB_PruefablaufFest);
                        break;
                }

                if (pruefungRow != null)
                {
                    // Convert.ToInt16 throws OverflowException for ids outside the short range,
                    // and the catch then returns -1.
                    index = Convert.ToInt16(pruefungRow["Pruefung_ID"]);
                }
                return index;
            }
            catch (System.Exception)
            {
                // Any exception, including a failed conversion, gives -1.
                return -1;
            }

        }
    }

}
