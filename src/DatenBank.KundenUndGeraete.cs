/*
 * Manages customers and their devices (Geraete) in SQLite database files: it creates and deletes
 * customers after user dialogs, deletes devices together with their result rows (Ergebnisse), and
 * reads or writes a single device through a GeraeteDat. The public methods decide through row
 * lookups whether a customer or device exists, then call the private delete helpers or the generic
 * row insert/update routines. The private helpers take a full data source path and open and close
 * their own connection, while the lookups get the short database name. Nearly every method catches
 * exceptions, writes them to Debug output and returns false or null instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Data.SQLite;
using System.Data.Common;

namespace NorvoRio
{
    public partial class DatenBank : IDisposable
    {
        #region Public-Methods

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode legt einen neuen Kunden an
        //--------------------------------------------------------------------------------------------------

        public Boolean DBAddNewKundeDB(string db_name, ref ComboBox kunde, KundenDat new_kundenDat, KundenDat old_kundenDat)
        {
            // flg_err becomes true when a customer with the same name, street and postal code
            // already exists; c is the result and stays false until the save and combo box update
            // have both run.
            Boolean flg_err, c = false;
            try
            {
                // When the storage card check fails, no dialog appears and the method falls
                // through to return false.
                if (MainForm.CheckStorageCard_DB(true))   // Prüfen ob die Speicherkarte frei zugänglich ist !
                {
                    // Kunde bereits in der Datenbank ?
                    flg_err = DBGetKundenRowsByName_Strasse_PLZ(db_name, new_kundenDat.name, new_kundenDat.strasse, new_kundenDat.plz) != null;
                    if (flg_err)
                    {
                        // The default button is Button2 (No), so pressing Enter keeps the stored
                        // customer and returns false; only Yes goes on to overwrite it with
                        // new_kundenDat.
                        if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_12"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return c;    // Abfrage ob Daten überschrieben werden sollen
                    }
                    // Die neuen Daten in die Datenbank  einlesen
                    if (DBSetZalsazoKunden(db_name, new_kundenDat, old_kundenDat))
                    {
                        // The combo box is passed by ref and refreshed with the new name only
                        // after DBSetZalsazoKunden reports success.
                        DBSetComboBoxKunde(ref kunde, new_kundenDat.name);
                        c = true;
                    }
                    else
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_21"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return c;
                }
                return c;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a dialog or from the combo box refresh after a
                // completed save, ends here with false, so false does not prove that nothing was
                // written.
                Debug.WriteLine("\nDB-Fehler beim Anlegen der Kundendaten: " + ex.Message + "\n");
                return false;
            }
            finally
            {
            }
        }

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode löscht einen Kunden aus der Datenbank
        //--------------------------------------------------------------------------------------------------

        public Boolean DBDelKundeDB(string dbank_name, ref ComboBox kunde, KundenDat kundenDat)
        {
            Boolean c = false;
            try
            {
                // Nothing is deleted unless the user answers Yes; the default button is No, and
                // any other answer returns false.
                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_32"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (DBDelZalsazoKunden(dbank_name, kundenDat))
                    {
                        // Passing null clears the selection in the customer combo box after the
                        // customer rows are gone.
                        DBSetComboBoxKunde(ref kunde, null);
                        c = true;
                    }
                    else
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_34"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                return c;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim löschen der Kundendaten: " + ex.Message + "\n");
                return false;
            }
            finally
            {
            }
        }
        #endregion

        #region Private-Methods

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode löscht die zu prüfenden Sichtprüfungn eines Gerätes aus der Datenbank
        //--------------------------------------------------------------------------------------------------

        private void DeleteZuPruefendeSichtPruefunge(uint Geraete_id, string DatenbankName)
        {
            // Removes every ZuPruefendeSichtPruefung row for one device index; DatenbankName is
            // used directly as the data source, so it must already be a full file path. Errors are
            // only logged, so the caller cannot tell whether rows were removed.
            try
            {

                SQLiteConnection sqlConnection = new SQLiteConnection();
                sqlConnection.ConnectionString = "DataSource=" + DatenbankName;

                SQLiteCommand sqlCommand = new SQLiteCommand();
                sqlCommand.Connection = sqlConnection;

                sqlCommand.CommandText = "Delete FROM [ZuPruefendeSichtPruefung] " +
                                            "WHERE (([Geraete_ID] = '" + Geraete_id + "'));";

                // The connection stays open for just this one statement.
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim löschen der Sichtprügen: " + ex.Message + "\n");
            }
        }

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode löscht alle Ergebnisse eines Gerätes aus der Datenbank
        //--------------------------------------------------------------------------------------------------
        private void DeleteErgebnisseDesGerätes(string Geraete_id, long K_Index, string DatenbankName)
        {
            // Deletes the Ergebnisse rows of the devices that match both the customer index and
            // the device ID; the Geraete rows themselves stay in the table.
            try
            {
                SQLiteConnection sqlConnection = new SQLiteConnection();
                sqlConnection.ConnectionString = "DataSource=" + DatenbankName;


                SQLiteCommand sqlCommand = new SQLiteCommand();
                sqlCommand.Connection = sqlConnection;


                sqlCommand.CommandText = "Select * FROM [Geraete] " +
                                            "WHERE (([Geraete_Kunden_Index] = '" + K_Index + "') " +
                                            "AND ([Geraete_ID] = @geraete_id));";
                // The device ID is bound as a parameter, while the customer index is written into
                // the command text.
                sqlCommand.Parameters.AddWithValue("@geraete_id", Geraete_id);

                sqlConnection.Open();
                SQLiteDataReader sqlGeräte = sqlCommand.ExecuteReader();

                // Each matching device row supplies its Geraete_Index to a second command that
                // runs on the same open connection while the reader is still active.
                while (sqlGeräte.Read())
                {
                    SQLiteCommand sqlcommand2 = new SQLiteCommand();
                    sqlcommand2.Connection = sqlConnection;

                    sqlcommand2.CommandText = "Delete FROM [Ergebnisse] " +
                                              "WHERE (([Ergebnisse_Geraete_Index] = " + sqlGeräte["Geraete_Index"] + "));";

                    sqlcommand2.ExecuteNonQuery();
                }
                // The reader is closed before the connection so the connection can be closed
                // cleanly.
                sqlGeräte.Close();

                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim löschen der Gerätedaten: " + ex.Message + "\n");
            }
        }

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode löscht alle Prüflinge und deren Ergebnisse eines Kunden aus der Datenbank
        //--------------------------------------------------------------------------------------------------

        private void DeletePrüflingeUndErgebnisseDesKunden(long K_Index, string DatenbankName)
        {
            // Removes all devices of one customer in two phases: first the Ergebnisse of each
            // device, then the Geraete rows. The order matters, because once the devices are gone
            // their Geraete_Index values can no longer be read to find the results. Example:
            // customer 7 with device indexes 10 and 11 loses Ergebnisse for 10 and 11, then both
            // Geraete rows.
            try
            {
                SQLiteConnection sqlConnection = new SQLiteConnection();
                sqlConnection.ConnectionString = "DataSource=" + DatenbankName;

                SQLiteCommand sqlCommand = new SQLiteCommand();
                sqlCommand.Connection = sqlConnection;

                sqlCommand.CommandText = "Select * FROM [Geraete] " +
                                            "WHERE (([Geraete_Kunden_Index] = '" + K_Index + "'));";

                sqlConnection.Open();

                SQLiteDataReader sqlGeräte = sqlCommand.ExecuteReader();

                while (sqlGeräte.Read())
                {
                    SQLiteCommand sqlcommand2 = new SQLiteCommand();
                    sqlcommand2.Connection = sqlConnection;

                    sqlcommand2.CommandText = "Delete FROM [Ergebnisse] " +
                                              "WHERE (([Ergebnisse_Geraete_Index] = " + sqlGeräte["Geraete_Index"] + "));";

                    sqlcommand2.ExecuteNonQuery();
                }
                sqlGeräte.Close();

                // The connection is closed after reading and reopened below; the same command
                // object is reused with new text for the device delete.
                sqlConnection.Close();

                sqlCommand.CommandText = "DELETE FROM [Geraete] " +
                                            "WHERE (([Geraete_Kunden_Index] = '" + K_Index + "'));";

                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim löschen des Gerätes: " + ex.Message + "\n");
            }
        }
        //--------------------------------------------------------------------------------------------------
        //  Diese Methode löscht einen Prüfling inkl. seiner Ergebnisse aus der Datenbank
        //--------------------------------------------------------------------------------------------------

        private void DeletePrüflingUndErgebnisseDesPrüflings(string G_Index, long K_Index, string DatenbankName)
        {
            // Same two-phase delete as for a whole customer, limited to one device: G_Index is
            // matched against the Geraete_ID column and K_Index against Geraete_Kunden_Index.
            try
            {

                SQLiteConnection sqlConnection = new SQLiteConnection();
                sqlConnection.ConnectionString = "DataSource=" + DatenbankName;

                SQLiteCommand sqlCommand = new SQLiteCommand();
                sqlCommand.Connection = sqlConnection;

                sqlCommand.CommandText = "Select * FROM [Geraete] " +
                                            "WHERE (([Geraete_Kunden_Index] = '" + K_Index + "') " +
                                            "AND ([Geraete_ID] = @geraete_id));";
                // This parameter stays in the command's collection and is used again by the second
                // delete statement below.
                sqlCommand.Parameters.AddWithValue("@geraete_id", G_Index);

                sqlConnection.Open();

                SQLiteDataReader sqlGeräte = sqlCommand.ExecuteReader();

                while (sqlGeräte.Read())
                {
                    SQLiteCommand sqlcommand2 = new SQLiteCommand();
                    sqlcommand2.Connection = sqlConnection;

                    sqlcommand2.CommandText = "Delete FROM [Ergebnisse] " +
                                              "WHERE (([Ergebnisse_Geraete_Index] = " + sqlGeräte["Geraete_Index"] + "));";

                    sqlcommand2.ExecuteNonQuery();
                }
                sqlGeräte.Close();

                sqlConnection.Close();

                // This second delete matches on the device ID and the customer index, so devices
                // with the same ID under other customers are kept.
                sqlCommand.CommandText = "DELETE FROM [Geraete] " +
                                            "WHERE (([Geraete_Kunden_Index] = @kunden_index) " +
                                            "AND ([Geraete_ID] = @geraete_id));";
                // Only @kunden_index is added here; @geraete_id still holds the value bound before
                // the select.
                sqlCommand.Parameters.AddWithValue("@kunden_index", K_Index);

                sqlConnection.Open();


                sqlCommand.ExecuteNonQuery();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim löschen des Gerätes: " + ex.Message + "\n");
            }
        }

        #endregion

        #region Public-Methods

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode Sucht nach einer Gerätenummer in der Datenbank
        //--------------------------------------------------------------------------------------------------

        public DataRow DBFindZalsazoGeraete_ID(string geraete_id)
        {
            // Finds the customer row named in IniConfig, then looks up the device ID under that
            // customer's Kunden_Index. If the customer lookup yields null, indexing it throws and
            // the catch returns null, so null covers both "not found" and errors.
            DataRow datarow = null, geraetedat = null;
            try
            {
                datarow = DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, IniConfig.DatenbankKundenName);
                geraetedat = DBGetGeraeteRowsIndexByName(IniConfig.DatenbankName, geraete_id, Convert.ToInt64(datarow["Kunden_Index"]));
                return geraetedat;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim suchen der Gerätedaten: " + ex.Message + "\n");
                return null;
            }
            finally
            {
            }
        }

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode löscht einen Prüfling aus der Datenbank
        //--------------------------------------------------------------------------------------------------

        public Boolean DBDelZalsazoGeraete(string geraete_id, long k_index, string dbank_name)
        {
            DataRow datarow = null;
            try
            {
                // The delete helper needs a full file path, built as IniConfig.DatebbankPath +
                // dbank_name + Konstanten.DB_Ext, while the lookup on the next line takes the
                // short name.
                string path = IniConfig.DatebbankPath + dbank_name + Konstanten.DB_Ext;
                datarow = DBGetGeraeteRowsIndexByName(dbank_name, geraete_id, k_index);
                if (datarow != null)
                {
                    // The helper logs its own errors and does not report them, so true only means
                    // the device was found and the delete was attempted.
                    DeletePrüflingUndErgebnisseDesPrüflings(geraete_id, k_index, path);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim löschen der Gerätedaten: " + ex.Message + "\n");
                return false;
            }
            finally
            {
            }
        }

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode Listet die Gerätedaten aus der Datenbank auf
        //--------------------------------------------------------------------------------------------------

        public Boolean DBGetZalsazoGeraete(string db_name, ref GeraeteDat ger_daten, string geraete_id, int k_index)
        {
            // Fills ger_daten from one device row of one customer and returns true; it returns
            // false when the customer or device is missing or a value cannot be converted.
            DataRow datarow = null, datarow2 = null;
            string path;
            try
            {
                // The wait cursor and watchdog are switched here and restored in finally on every
                // return path, including the early false returns.
                MainForm.WaitCursorOn();

                MainForm.StopWatchDog();

                path = DBSetDatenBankPath(db_name);

                // The customer must exist under k_index; otherwise ger_daten is left unchanged and
                // false is returned.
                datarow2 = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Index =\"" + k_index + "\"", "Kunden", path);
                if (datarow2 != null)
                {
                    datarow = DBGetGeraeteRowsIndexByName(db_name, geraete_id, k_index);
                    if (datarow != null)
                    {
                        // The inner catch returns false when a conversion fails, for example a
                        // DBNull in a numeric or date column. Fields assigned before the failing
                        // one stay changed in ger_daten because it is passed by ref.
                        // Convert.ToString turns DBNull into an empty string, so text columns do
                        // not fail.
                        try
                        {
                            ger_daten.geraete_index = Convert.ToUInt32(datarow["Geraete_Index"]);
                            ger_daten.ident_nr = Convert.ToString(datarow["Geraete_ID"]);
                            ger_daten.abteilung = Convert.ToString(datarow["Geraete_Abteilung"]);
                            ger_daten.bezeichnung = Convert.ToString(datarow["Geraete_Bezeichnung"]);
                            ger_daten.bemerkung = Convert.ToString(datarow["Geraete_Bemerkung"]);
                            ger_daten.pr_ablauf_name = Convert.ToString(datarow["Geraete_Pruefablauf_Name"]);
                            ger_daten.pr_ablauf_index = Convert.ToUInt64(datarow["Geraete_Pruefablauf_Index"]);
                            ger_daten.pr_ablauf = Convert.ToUInt64(datarow["Geraete_Pruefablauf"]);
                            ger_daten.pr_optionen = Convert.ToUInt32(datarow["Geraete_Pruefoptionen"]);
                            ger_daten.pr_datum = Convert.ToDateTime(datarow["Geraete_Pruefdatum"]);
                            ger_daten.next_pruefung = Convert.ToDateTime(datarow["Geraete_Datum_Naechste_Pruefung"]);
                            ger_daten.pruefintervall = Convert.ToUInt32(datarow["Geraete_Pruefintervall"]);
                            ger_daten.p_nenn = Convert.ToSingle(datarow["Geraete_Nennleistung"]);
                            ger_daten.leit_laenge = Convert.ToSingle(datarow["Geraete_Leitungslaenge"]);
                            ger_daten.anz_leiter = Convert.ToSingle(datarow["Geraete_Anz_Leiter"]);
                            ger_daten.leit_quersch = Convert.ToSingle(datarow["Geraete_Leitungsquerschnitt"]);
                            ger_daten.u_ausg = Convert.ToSingle(datarow["Geraete_U_Ausgang"]);
                            ger_daten.u_dc_ac = Convert.ToUInt16(datarow["Geraete_U_DC_AC"]);
                            ger_daten.testzeit = Convert.ToUInt16(datarow["Geraete_Testzeit"]);
                            ger_daten.serien_nr = Convert.ToString(datarow["Geraete_SN"]);
                            ger_daten.hersteller = Convert.ToString(datarow["Geraete_Hersteller"]);
                            ger_daten.aenderungsdatum = Convert.ToDateTime(datarow["Aenderungsdatum"]);
                            // geraete_index must be set first, because both the array size and the
                            // fill call after it depend on it. The array gets one slot per stored
                            // visual check, and DBGetZalsazoZuPruefendeSichtPruefung then fills
                            // it.
                            ger_daten.sicht_pr_pruef = new uint[GetAnzahlZuPruefendeSichtPruefung(ger_daten.geraete_index)];
                            DBGetZalsazoZuPruefendeSichtPruefung(db_name, ref ger_daten);
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine("\nDB-Fehler beim Einlesen der Gerätedaten: " + ex.Message + "\n");
                            return false;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim Einlesen der Gerätedaten: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
                MainForm.WaitCursorOff();
            }
        }

        //--------------------------------------------------------------------------------------------------
        //  Diese Methode legt einen neuen Prüfling in der Datenbank an
        //--------------------------------------------------------------------------------------------------

        public Boolean DBSetZalsazoGeraete(string db_name, ref GeraeteDat daten, long k_index)
        {
            // Inserts or updates one device under customer k_index, writes the resulting
            // Geraete_Index back into daten, and then saves its visual checks.
            DataRow datarow = null;
            DataSet dset = null;
            String where = "";
            Boolean flg_new = false;

            try
            {
                // The watchdog is stopped for the whole write and restarted in finally; unlike the
                // read method, the wait cursor is not changed here.
                MainForm.StopWatchDog();

                string path = DBSetDatenBankPath(db_name);

                where = "Kunden_Index =\"" + k_index + "\"";
                datarow = getDatarowSQLite("SELECT * FROM Kunden Where " + where, "Kunden", path);

                // Nothing is written unless the customer row exists and a test sequence index is
                // set; pr_ablauf_index 0 returns false.
                if ((datarow != null) && (daten.pr_ablauf_index != 0))
                {
                    // An existing device with the same ID under the same customer is updated in
                    // place; otherwise a new row is made from the Geraete table schema and flg_new
                    // selects insert.
                    datarow = DBGetGeraeteRowsIndexByName(db_name, daten.ident_nr, k_index);
                    if (datarow == null)
                    {
                        where = "";
                        dset = GetDataset("SELECT * FROM Geraete", path);
                        datarow = dset.Tables[0].NewRow();
                        flg_new = true;
                    }
                    datarow["Geraete_Kunden_Index"] = k_index;
                    datarow["Geraete_ID"] = daten.ident_nr;
                    datarow["Geraete_Abteilung"] = daten.abteilung;
                    datarow["Geraete_Bezeichnung"] = daten.bezeichnung;
                    datarow["Geraete_Bemerkung"] = daten.bemerkung;
                    datarow["Geraete_Pruefablauf_Name"] = daten.pr_ablauf_name;
                    datarow["Geraete_Pruefablauf_Index"] = daten.pr_ablauf_index;
                    datarow["Geraete_Pruefablauf"] = daten.pr_ablauf;
                    datarow["Geraete_Pruefoptionen"] = daten.pr_optionen;
                    datarow["Geraete_Pruefdatum"] = daten.pr_datum;
                    datarow["Geraete_Datum_Naechste_Pruefung"] = daten.next_pruefung;
                    datarow["Geraete_Pruefintervall"] = daten.pruefintervall;
                    datarow["Geraete_Nennleistung"] = daten.p_nenn;
                    datarow["Geraete_Leitungslaenge"] = daten.leit_laenge;
                    datarow["Geraete_Anz_Leiter"] = daten.anz_leiter;
                    datarow["Geraete_Leitungsquerschnitt"] = daten.leit_quersch;
                    datarow["Geraete_U_Ausgang"] = daten.u_ausg;
                    datarow["Geraete_U_DC_AC"] = daten.u_dc_ac;
                    datarow["Geraete_Testzeit"] = daten.testzeit;
                    datarow["Geraete_SN"] = daten.serien_nr;
                    datarow["Geraete_Hersteller"] = daten.hersteller;
                    // The change date is always the current time, not the value held in
                    // daten.aenderungsdatum.
                    datarow["Aenderungsdatum"] = DateTime.Now;
                    if (flg_new)
                        InsertNewSQLiteTableRow(datarow, "Geraete", "", path);
                    else
                    {
                        // Double quotes in the ID are doubled so the value fits inside the
                        // double-quoted literal of the WHERE text; AB"1 becomes AB""1.
                        string ident_nr = (daten.ident_nr == null) ? null : daten.ident_nr.Replace("\"", "\"\"");
                        where = "Geraete_ID =\"" + ident_nr + "\"" + "and Geraete_Kunden_Index =\"" + k_index + "\"";
                        UpDateSQLiteTablewithRow(datarow, "Geraete", where, path);
                    }
                    // The row is read again because a new row gets its Geraete_Index only when it
                    // is stored. If this lookup yields null, indexing throws and false is returned
                    // even though the device row was already written.
                    datarow = DBGetGeraeteRowsIndexByName(db_name, daten.ident_nr, k_index);
                    daten.geraete_index = Convert.ToUInt32(datarow["Geraete_Index"]);

                    // The visual checks are saved only after daten.geraete_index holds the stored
                    // index, since they are linked to the device by that index.
                    DBSetZalsazoZuPruefendeSichtPruefung(db_name, daten);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nDB-Fehler beim speichern der Gerätedaten: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                // The watchdog is restarted on success, on false and after exceptions.
                MainForm.StartWatchDog();
            }
        }
        #endregion
    }
}
