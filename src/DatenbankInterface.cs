/*
 * Reads and writes rows in several SQLite database files: users, test procedures, fixed and
 * per-database visual-inspection texts, the inspections assigned to or performed on a device, and
 * customer records. Most lookups build a SELECT with the search values in double quotes, pass it
 * to getDatarowSQLite and turn the one returned DataRow into a result. Writes look up the existing
 * row or take a new row from GetDataset, fill its columns and hand it to InsertNewSQLiteTableRow
 * or UpDateSQLiteTablewithRow. Many methods stop the MainForm watchdog before database work and
 * restart it in finally, so it restarts even on failure. Every public method catches exceptions
 * and returns -1, 0, an empty string, null or false instead of throwing.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;


namespace NorvoRio
{
    public partial class DatenBank : IDisposable
    {
        
        #region *** Benutzer ***

        /// <summary>
        /// Expects the name as "Nachname, Vorname": the last name is the text before the first
        /// comma, and the first name starts two characters after it, skipping the comma and one
        /// space. For "Abc, De", IndexOf(",") is 3, so Nachname is "Abc" and Vorname is
        /// Substring(5, 7 - 3 - 2) = "De". Without a comma IndexOf gives -1, Substring throws, and
        /// the catch returns -1.
        /// </summary>
        public int DBSucheBenutzerIndex(string benutzer_name)
        {
            DataRow dbank_rows = null;
            int result = -1;
            String vn_nn = benutzer_name;      
            try
            {
                // Both name parts go through EscapeSqlText because they are placed inside
                // double-quoted literals in the query text.
                String strSuchen = "SELECT * FROM Benutzer Where Nachname =\"" + EscapeSqlText(benutzer_name.Substring(0, benutzer_name.IndexOf(",")));
                strSuchen += "\" and Vorname = \"" + EscapeSqlText(benutzer_name.Substring(benutzer_name.IndexOf(",") + 2, benutzer_name.Length - benutzer_name.IndexOf(",") - 2)) + "\"";
                // A null row is treated as "no such user", which leaves result at -1.
                dbank_rows = getDatarowSQLite(strSuchen, "Benutzer", Konstanten.DB_Benutzer_Path);
                if (dbank_rows != null)
                {
                    // Convert.ToInt16 throws for IDs outside the Int16 range, and the catch then
                    // turns that into -1 as well.
                    result = Convert.ToInt16(dbank_rows["Benutzer_ID"]);
                    
                }
                return result;
            }
            catch (Exception e)
            {
                // The error only goes to the console, and -1 is also the not-found value, so a
                // caller cannot tell a failed query from a missing user.
                Console.WriteLine("{0} Exception caught.", e);
                return -1;
            }
        }


        /// <summary>
        /// Uses the same "Nachname, Vorname" split as DBSucheBenutzerIndex. It returns -1 when no
        /// row matches but 0 when an exception occurs, for example when the name has no comma.
        /// </summary>
        public int DBSucheBenutzerStatus(string benutzer_name)
        {
            DataRow dbank_rows = null;
            int result = -1;
            String vn_nn = benutzer_name;
            try
            {
                String strSuchen = "SELECT * FROM Benutzer Where Nachname =\"" + EscapeSqlText(benutzer_name.Substring(0, benutzer_name.IndexOf(",")));
                strSuchen += "\" and Vorname = \"" + EscapeSqlText(benutzer_name.Substring(benutzer_name.IndexOf(",") + 2, benutzer_name.Length - benutzer_name.IndexOf(",") - 2)) + "\"";
                dbank_rows = getDatarowSQLite(strSuchen, "Benutzer", Konstanten.DB_Benutzer_Path);
                if (dbank_rows != null)
                {
                    result = Convert.ToInt16(dbank_rows["Benutzer_Status"]);
                }
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                return 0;
            }
        }

        /// <summary>
        /// Returns the stored Passwort column as text. The result is an empty string both when the
        /// user is not found and when the lookup fails.
        /// </summary>
        public string DBSucheBenutzerPasswort(string benutzer_name)
        {
            DataRow dbank_rows = null;
            
            string result = "";

            try
            {
                string strSuchen = "SELECT * FROM Benutzer Where Nachname =\"" + EscapeSqlText(benutzer_name.Substring(0, benutzer_name.IndexOf(",")));
                strSuchen += "\" and Vorname = \"" + EscapeSqlText(benutzer_name.Substring(benutzer_name.IndexOf(",") + 2, benutzer_name.Length - benutzer_name.IndexOf(",") - 2)) + "\"";
                dbank_rows = getDatarowSQLite(strSuchen, "Benutzer", Konstanten.DB_Benutzer_Path);
                if (dbank_rows != null)
                {
                    result = Convert.ToString(dbank_rows["Passwort"]);
                }
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                return "";
            }
        }

        /// <summary>
        /// All fields are preset to empty strings and zeros, so a caller gets those defaults when
        /// no row matches or when an exception is caught.
        /// </summary>
        public BenutzerDat DBSucheBenutzerDat(string benutzer_name)
        {
            DataRow dbank_rows = null;
            BenutzerDat result;
            result = default(BenutzerDat);
            result.vorname = "";
            result.nachname = "";
            result.passwort = "";
            result.benutzer_id = 0;
            result.benutzer_status = 0;

            try
            {
                string strSuchen = "SELECT * FROM Benutzer Where Nachname =\"" + EscapeSqlText(benutzer_name.Substring(0, benutzer_name.IndexOf(",")));
                strSuchen += "\" and Vorname = \"" + EscapeSqlText(benutzer_name.Substring(benutzer_name.IndexOf(",") + 2, benutzer_name.Length - benutzer_name.IndexOf(",") - 2)) + "\"";
                // A single query fills every field, so callers that need several user values can
                // use this instead of calling the separate lookups one after another.
                dbank_rows = getDatarowSQLite(strSuchen, "Benutzer", Konstanten.DB_Benutzer_Path);
                if (dbank_rows != null)
                {
                    result.vorname = Convert.ToString(dbank_rows["Vorname"]);
                    result.nachname = Convert.ToString(dbank_rows["Nachname"]);
                    result.passwort = Convert.ToString(dbank_rows["Passwort"]);
                    // The ID is read with ToInt32 here, while DBSucheBenutzerIndex uses ToInt16 on
                    // the same column.
                    result.benutzer_id = Convert.ToInt32(dbank_rows["Benutzer_ID"]);
                    result.benutzer_status = Convert.ToInt32(dbank_rows["Benutzer_Status"]);
                }
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                return result;
            }
        }

      

        /// <summary>
        /// Inserts or updates a user keyed on the Vorname and Nachname pair. An existing row with
        /// both names is overwritten; otherwise a new row is inserted. Returns false on any
        /// exception.
        /// </summary>
        public bool DBSetZalsazoBenutzer(BenutzerDat benutzerDat)
        {
            DataRow dbank_rows = null;
            DataSet dbank = null;
            string strSuchen = "";
            bool neue_zeile = false;
      
            try
            {
                // The watchdog stays stopped for the whole read-modify-write sequence; the finally
                // block starts it again.
                MainForm.StopWatchDog();


                // The condition is built once and used twice: first to find the row, then as the
                // WHERE clause of the update.
                strSuchen = "Vorname =\"" + EscapeSqlText(benutzerDat.vorname) + "\"" + "and Nachname =\"" + EscapeSqlText(benutzerDat.nachname) + "\"";
                dbank_rows = getDatarowSQLite("SELECT * FROM Benutzer Where " + strSuchen, "Benutzer", Konstanten.DB_Benutzer_Path);
                // No match: a new row is taken from the full table's DataSet so it has the table's
                // columns. strSuchen is cleared because an insert needs no condition.
                if (dbank_rows == null)
                {
                    strSuchen = "";
                    dbank = GetDataset("SELECT * FROM Benutzer", Konstanten.DB_Benutzer_Path);
                    dbank_rows = dbank.Tables[0].NewRow();
                    neue_zeile = true;
                }


                // Benutzer_ID is not written, so an update keeps the row's existing ID.
                dbank_rows["Vorname"] = benutzerDat.vorname;
                dbank_rows["Nachname"] = benutzerDat.nachname;
                dbank_rows["Passwort"] = benutzerDat.passwort;
                dbank_rows["Benutzer_Status"] = benutzerDat.benutzer_status;

                // neue_zeile decides between insert and update. The update reuses strSuchen, so it
                // changes the row that was just found.
                if (neue_zeile)
                    InsertNewSQLiteTableRow(dbank_rows, "Benutzer", "", Konstanten.DB_Benutzer_Path);
                else
                    UpDateSQLiteTablewithRow(dbank_rows, "Benutzer", strSuchen, Konstanten.DB_Benutzer_Path);

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nDB-Fehler beim speichern der Benutzerdaten: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Deletes a user identified only by benutzer_id; the names in the struct are not used. The
        /// row is checked for first; if it is missing, the msg_str_24 information box is shown and
        /// false is returned.
        /// </summary>
        public bool DBDelZalsazoBenutzer(BenutzerDat benutzerDat)
        {
            SQLiteConnection conn = new SQLiteConnection();
            // This connection uses the "URI=file:" form, while the other methods use "DataSource="
            // or "Data Source=".
            conn.ConnectionString = "URI=file:" + Konstanten.DB_Benutzer_Path;
            SQLiteCommand sqlite_cmd = new SQLiteCommand();
            sqlite_cmd.Connection = conn;
            DataRow dbank_rows = null;
            string strSuchen = "";
            try
            {
                MainForm.StopWatchDog();

             
                // The numeric ID is put into the condition as a double-quoted literal, and the
                // same condition serves both the existence check and the DELETE.
                strSuchen = "Benutzer_ID =\"" + benutzerDat.benutzer_id + "\"";
                dbank_rows = getDatarowSQLite("SELECT * FROM Benutzer Where " + strSuchen, "Benutzer", Konstanten.DB_Benutzer_Path);
                if (dbank_rows != null)
                {
                    //delete benutzer
                    sqlite_cmd.CommandText = "DELETE FROM Benutzer Where " + strSuchen;
                    // The connection is opened only for the single DELETE statement, after the
                    // existence check has run through getDatarowSQLite.
                    conn.Open();
                    sqlite_cmd.ExecuteNonQuery();
                    conn.Close();
                    return true;
                }
                 MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_24"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                 return false;
             }
            catch (Exception e)
            {
                Debug.WriteLine("\nDB-Fehler beim löschen der Benutzerdaten: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Verdoppelt Anführungszeichen, damit ein Text sicher in eine SQL-Abfrage eingesetzt werden kann
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            // Null passes through unchanged. Otherwise each double quote is doubled, so a"b
            // becomes a""b and the embedded quote does not end the surrounding double-quoted
            // literal.
            if (text == null)
                return null;
            return text.Replace("\"", "\"\"");
        }
        #endregion *** Benutzer ***

        #region *** Prüfablauf ***

        /// <summary>
        /// Sucht den Index eines Prüfablaufs anhand seines Namens
        /// </summary>
        /// <param name="pr_abl_name">Name des Prüfablaufs</param>
        /// <returns>Index des Prüfablaufs, -1 falls nicht gefunden</returns>
        public int DBSucheIndexPruefAblaufVar(string pr_abl_name)
        {
            // Looks up the Pruefung table in the file at Konstanten.DB_PruefablaufVar rather than
            // in a database chosen by name.
            DataRow dbank_rows = null;
            int result = -1;

            try
            {
                String strSuchen = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + EscapeSqlText(pr_abl_name) + "\"";
                dbank_rows = getDatarowSQLite(strSuchen, "Pruefung", Konstanten.DB_PruefablaufVar);
                if (dbank_rows != null)
                {
                    // Convert.ToInt16 limits the usable IDs to the Int16 range; larger values
                    // throw and end in the catch below.
                    result = Convert.ToInt16(dbank_rows["Pruefung_ID"]);
                }
                return result;
            }
            catch (Exception)
            {
                // Errors are swallowed without logging and give -1, the same as "not found".
                return -1;
            }
        }
        #endregion *** Prüfablauf ***


        #region *** Sichtprüfung ***
        /// <summary>
        /// For each array element, inserts or updates a SichtPruefung row keyed on ID_Nr =
        /// ident_nr. Each written row gets Text from str, Ungueltig 0 and UserSpez 1. Rows written
        /// before an exception stay in the database even though false is returned.
        /// </summary>
        public bool DBSetZalsazoSichtpruefung(string db_name, Sichtpruefung[] sichtpr_array)
        {
            DataRow dbank_rows = null;
            DataSet dbank = null;
            string strSuchen = "";
            bool neue_zeile = false;

            try
            {
                MainForm.StopWatchDog();

                // DBSetDatenBankPath turns the database name into the file path used for every
                // query in the loop.
                string file_path = DBSetDatenBankPath(db_name);

                for (int i = 0; i < sichtpr_array.Length; i++)
                {
                    // neue_zeile is reset for each element, so the choice between insert and
                    // update is made per element.
                    neue_zeile = false;
                    strSuchen = "ID_Nr =\"" + sichtpr_array[i].ident_nr + "\"";
                    dbank_rows = getDatarowSQLite("SELECT * FROM SichtPruefung Where " + strSuchen, "SichtPruefung", file_path);
                    if (dbank_rows == null)
                    {
                        strSuchen = "";
                        // The DataSet is loaded again for each element that needs a new row.
                        dbank = GetDataset("SELECT * FROM SichtPruefung", file_path);
                        dbank_rows = dbank.Tables[0].NewRow();
                        neue_zeile = true;
                    }

                    // ID_Nr is only used in the lookup condition; it is not written into the row.
                    dbank_rows["Text"] = sichtpr_array[i].str;
                    dbank_rows["Ungueltig"] = 0;
                    dbank_rows["UserSpez"] = 1;

                    if (neue_zeile)
                        InsertNewSQLiteTableRow(dbank_rows, "SichtPruefung", "", file_path);
                    else
                        UpDateSQLiteTablewithRow(dbank_rows, "SichtPruefung", strSuchen, file_path);
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nDB-Fehler beim speichern der Sichtprüfungsdaten: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Holt die Sichtprüngen aus der Variablen DB
        /// </summary>
        /// <param name="db_name">Name der DB</param>
        /// <param name="sichtpr_array">referenz der Sichtprüfungsarray</param>
        /// <returns>Falls erfolgreich gelesen wird true zurückgegeben. Sonst false.</returns>
        public bool DBSelectSichtpruefungenVar(string db_name, Sichtpruefung[] sichtpr_array)
        {
            // Reads every SichtPruefung row, in reader order, into slot 0, 1, 2… of the caller's
            // array. The array is changed in place. Slots after the last row keep their earlier
            // contents.
            try
            {
                MainForm.StopWatchDog();
                string file_path = DBSetDatenBankPath(db_name);
                string myConnection = "Data Source=\"" + file_path + "\"";
                SQLiteConnection myConn = new SQLiteConnection(myConnection);

                SQLiteCommand myCommand = new SQLiteCommand("SELECT * FROM SichtPruefung", myConn);
                myConn.Open();
                SQLiteDataReader myReader = myCommand.ExecuteReader();
                int i = 0;
                // Besides a badly created table, this also catches the IndexOutOfRangeException
                // when there are more rows than array slots. Reading then stops and the method
                // still returns true.
                try // falls die Datenbank nicht korrekt erzeugt wurde
                {
                    while (myReader.Read())
                    {
                        sichtpr_array[i].str = myReader["Text"].ToString();
                        sichtpr_array[i].ident_nr = Convert.ToUInt32(myReader["ID_Nr"]);
                        i++;
                    }
                }
                catch (Exception)
                {
                }
                myReader.Close();
                myConn.Close();
                return true;
            }
            catch (Exception e)
            {
                // The returned false comes only from failures outside the inner try, such as
                // resolving the path, opening the file or starting the reader.
                Debug.WriteLine("\nFehler beim laden der Benutzer-Datenbank: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Reads the fixed inspection texts from Konstanten.DB_SichtpruefungenFest_Path. If the
        /// file is missing, it shows the msg_str_16 box and returns false. As in
        /// DBSelectSichtpruefungenVar, too many rows or bad columns end reading quietly with true.
        /// </summary>
        public bool DBSelectSichtpruefungenFest(Sichtpruefung[] sichtpr_array)
        {
            try
            {
                MainForm.StopWatchDog();

                if (File.Exists(Konstanten.DB_SichtpruefungenFest_Path))
                {
                    string file_path = Konstanten.DB_SichtpruefungenFest_Path;

                    SQLiteConnection conn = new SQLiteConnection();
                    conn.ConnectionString = "DataSource=" + file_path;

                    SQLiteCommand sql_cmd = new SQLiteCommand();    //Create a new SQLite Command
                    sql_cmd.Connection = conn;  //Set the connection 

                    sql_cmd.CommandText = "Select * FROM [SichtPruefung]";

                    //Open the connection
                    conn.Open();

                    SQLiteDataReader myReader = sql_cmd.ExecuteReader();
                    int i = 0;

                    try //falls die Datenbank nicht korrekt erzeugt wurde
                    {
                        while (myReader.Read())
                        {
                            // Rows with a non-zero Ungueltig are skipped, but i still advances at
                            // the bottom. Each array slot therefore matches a row position, and
                            // slots of invalid rows keep their earlier contents.
                            if (Convert.ToInt32(myReader["Ungueltig"]) == 0)
                            {
                                // The user's locale ID is read again for each row. Only the three
                                // listed IDs select the English text; every other locale gets
                                // Text_deutsch.
                                int culture = Win32ApiPInvoke.GetUserDefaultLCID();
                                 switch (culture)
                                {

                                    case 2057: // GB
                                    case 3081: //Australien
                                    case 5129: //Neuseeland
                                        sichtpr_array[i].str = myReader["Text_englisch"].ToString();                                    
                                        break;

                                    default: //all others
                                        sichtpr_array[i].str = myReader["Text_deutsch"].ToString();                                   
                                        break;
                                }
                                // The slot's ident_nr comes from Index_Nr in the fixed database,
                                // while the per-database table uses ID_Nr.
                                sichtpr_array[i].ident_nr = Convert.ToUInt32(myReader["Index_Nr"]);
                            }
                            i++;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    myReader.Close();
                    conn.Close();
                    return true;
                }
                else
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_16"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nFehler beim laden der Benutzer-Datenbank: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Returns the localized text of one fixed inspection found by Index_Nr. It uses the same
        /// locale choice as DBSelectSichtpruefungenFest. The result is null when the file is
        /// missing (after a message box), when no row matches, or when an exception occurs.
        /// </summary>
        public string DBSucheSichtpruefungFestIndex(uint sichtpr_index)
        {
            DataRow dbank_rows = null;
            string result = null;

            try
            {
                if (File.Exists(Konstanten.DB_SichtpruefungenFest_Path))
                {
                    String file_path = Konstanten.DB_SichtpruefungenFest_Path;
                    String strSuchen = "SELECT * FROM SichtPruefung Where Index_Nr =\"" + sichtpr_index + "\"";
                    dbank_rows = getDatarowSQLite(strSuchen, "Sichtpruefungen", file_path);
                    if (dbank_rows != null)
                    {
                        int culture = Win32ApiPInvoke.GetUserDefaultLCID();
                        switch (culture)
                        {
                            case 2057: // GB
                            case 3081: //Australien
                            case 5129: //Neuseeland
                                result = Convert.ToString(dbank_rows["Text_englisch"]);
                                break;

                            default: //all others
                                result = Convert.ToString(dbank_rows["Text_deutsch"]);
                                break;
                        }
                    }
                }
                else
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_16"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                return result;
            }
        }

        /// <summary>
        /// Returns the Text column of the per-database inspection whose ID_Nr matches, or null when
        /// none matches or the lookup throws. Unlike the fixed lookup, it has no language choice.
        /// </summary>
        public string DBSucheSichtpruefungVarIndex(string db_name, uint sichtpr_index)
        {
            DataRow dbank_rows = null;
            string result = null;

            try
            {
                String file_path = DBSetDatenBankPath(db_name);
                String strSuchen = "SELECT * FROM SichtPruefung Where ID_Nr =\"" + sichtpr_index + "\"";
                dbank_rows = getDatarowSQLite(strSuchen, "Sichtpruefungen", file_path);
                if (dbank_rows != null)
                    result = Convert.ToString(dbank_rows["Text"]);
                
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                return result;
            }
        }

        /// <summary>
        /// Replaces the inspections assigned to one device. Existing assignments are deleted first,
        /// then one row is written for each entry of sicht_pr_pruef. Every row gets the same
        /// Kundenspezifisch value from sicht_pr_status.
        /// </summary>
        public bool DBSetZalsazoZuPruefendeSichtPruefung(string db_name, GeraeteDat geraeteDat)
        {
            DataRow dbank_rows = null;
            DataSet dbank = null;
            string strSuchen = "";
            bool neue_zeile = false;

            try
            {
                MainForm.StopWatchDog();

                string file_path = DBSetDatenBankPath(db_name);

                // The delete runs before the loop so that assignments no longer in sicht_pr_pruef
                // do not remain. Without it the table would only ever grow for this device.
                DeleteZuPruefendeSichtPruefunge((uint)geraeteDat.geraete_index, file_path);


                for (int i = 0; i < geraeteDat.sicht_pr_pruef.Length; i++)
                {

                    // The key is the pair of inspection ID and device ID, both put in as quoted
                    // literals.
                    strSuchen = "Sichtpruefung_ID =\"" + geraeteDat.sicht_pr_pruef[i] + "\"" + "and Geraete_ID =\"" + geraeteDat.geraete_index + "\"";
                    dbank_rows = getDatarowSQLite("SELECT * FROM ZuPruefendeSichtPruefung Where " + strSuchen, "ZuPruefendeSichtPruefung", file_path);
                    if (dbank_rows == null)
                    {
                        strSuchen = "";
                        dbank = GetDataset("SELECT * FROM ZuPruefendeSichtPruefung", file_path);
                        dbank_rows = dbank.Tables[0].NewRow();
                        neue_zeile = true;
                    }


                    dbank_rows["Geraete_ID"] = geraeteDat.geraete_index;
                    dbank_rows["Sichtpruefung_ID"] = geraeteDat.sicht_pr_pruef[i];
                    dbank_rows["Kundenspezifisch"] = geraeteDat.sicht_pr_status;

                    if (neue_zeile)
                        InsertNewSQLiteTableRow(dbank_rows, "ZuPruefendeSichtPruefung", "", file_path);
                    else
                        UpDateSQLiteTablewithRow(dbank_rows, "ZuPruefendeSichtPruefung", strSuchen, file_path);
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nDB-Fehler beim speichern der zu prüfenden Sichtprüfungen: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Loads the inspection IDs assigned to one device into sicht_pr_pruef in reader order.
        /// geraeteDat is passed by ref so the assignment to sicht_pr_status reaches the caller. If
        /// there are no rows, the arrays are left untouched and true is returned.
        /// </summary>
        public bool DBGetZalsazoZuPruefendeSichtPruefung(string db_name, ref GeraeteDat geraeteDat)
        {
            try
            {
                MainForm.StopWatchDog();

                string file_path = DBSetDatenBankPath(db_name);

                SQLiteConnection conn = new SQLiteConnection();
                conn.ConnectionString = "DataSource=" + file_path;

                SQLiteCommand sql_cmd = new SQLiteCommand();    //Create a new SQLite Command
                sql_cmd.Connection = conn;  //Set the connection 

                sql_cmd.CommandText = "Select * FROM [ZuPruefendeSichtPruefung] WHERE ([Geraete_ID] = '" + geraeteDat.geraete_index + "')";

                //Open the connection
                conn.Open();

                SQLiteDataReader myReader = sql_cmd.ExecuteReader();
                int i = 0;

                while (myReader.Read())
                {
                    // More rows than slots in sicht_pr_pruef throws IndexOutOfRangeException,
                    // which the catch turns into false. The slots filled so far keep their new
                    // values.
                    geraeteDat.sicht_pr_pruef[i++] = Convert.ToUInt32(myReader["Sichtpruefung_ID"]);
                    // The status is overwritten on every row, so after the loop it holds the value
                    // from the last row read.
                    geraeteDat.sicht_pr_status = Convert.ToUInt32(myReader["Kundenspezifisch"]);
                }
                myReader.Close();
                conn.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Stores the result of each performed inspection for one device, keyed on inspection ID
        /// and device ID. Any non-zero value in sicht_pr_ok[i] is stored as Ergebnis 1, and zero as
        /// 0. sicht_pr_ok must have at least as many entries as sicht_pr_pruef, or indexing throws
        /// and false is returned.
        /// </summary>
        public bool DBSetZalsazoDurchgefuehrteSichtPruefung(string db_name, GeraeteDat geraeteDat)
        {
            DataRow dbank_rows = null;
            DataSet dbank = null;
            string strSuchen = "";
            bool neue_zeile = false;

            try
            {
                MainForm.StopWatchDog();

                string file_path = DBSetDatenBankPath(db_name);

                for (int i = 0; i < geraeteDat.sicht_pr_pruef.Length; i++)
                {
                    // Reset per element so that one missing row does not force inserts for the
                    // elements after it.
                    neue_zeile = false;
                    strSuchen = "Sichtpruefung_ID =\"" + geraeteDat.sicht_pr_pruef[i] + "\"" + "and Geraete_ID =\"" + geraeteDat.geraete_index + "\"";
                    dbank_rows = getDatarowSQLite("SELECT * FROM DurchgefuehrteSichtPruefung Where " + strSuchen, "DurchgefuehrteSichtPruefung", file_path);
                    if (dbank_rows == null)
                    {
                        strSuchen = "";
                        dbank = GetDataset("SELECT * FROM DurchgefuehrteSichtPruefung", file_path);
                        dbank_rows = dbank.Tables[0].NewRow();
                        neue_zeile = true;
                    }

                    dbank_rows["Geraete_ID"] = geraeteDat.geraete_index;
                    dbank_rows["Sichtpruefung_ID"] = geraeteDat.sicht_pr_pruef[i];
                    dbank_rows["Kundenspezifisch"] = geraeteDat.sicht_pr_status;
                    if (geraeteDat.sicht_pr_ok[i] != 0)
                        dbank_rows["Ergebnis"] = 1;
                    else
                        dbank_rows["Ergebnis"] = 0;


                    if (neue_zeile)
                        InsertNewSQLiteTableRow(dbank_rows, "DurchgefuehrteSichtPruefung", "", file_path);
                    else
                        UpDateSQLiteTablewithRow(dbank_rows, "DurchgefuehrteSichtPruefung", strSuchen, file_path);
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nDB-Fehler beim speichern der durchgeführten Sichtprüfungen: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Loads the performed inspections of one device in reader order into sicht_pr_pruef and
        /// sicht_pr_ok, with the same ref and array-length rules as
        /// DBGetZalsazoZuPruefendeSichtPruefung.
        /// </summary>
        public bool DBGetZalsazoDurchgefuehrteSichtPruefung(string db_name, ref GeraeteDat geraeteDat)
        {
            try
            {
                MainForm.StopWatchDog();

                string file_path = DBSetDatenBankPath(db_name);

                SQLiteConnection conn = new SQLiteConnection();
                conn.ConnectionString = "DataSource=" + file_path;

                SQLiteCommand sql_cmd = new SQLiteCommand();    //Create a new SQLite Command
                sql_cmd.Connection = conn;  //Set the connection 

                sql_cmd.CommandText = "Select * FROM [DurchgefuehrteSichtPruefung] WHERE ([Geraete_ID] = '" + geraeteDat.geraete_index + "')";

                //Open the connection
                conn.Open();

                SQLiteDataReader myReader = sql_cmd.ExecuteReader();
                int i = 0;

                while (myReader.Read())
                {
                    // As when the results are saved: a passed item holds its ident number, a failed
                    // one 0.
                    geraeteDat.sicht_pr_ok[i] = (Convert.ToInt32(myReader["Ergebnis"]) != 0) ? Convert.ToUInt32(myReader["Sichtpruefung_ID"]) : 0;
                    geraeteDat.sicht_pr_pruef[i++] = Convert.ToUInt32(myReader["Sichtpruefung_ID"]);
                    // As in the assigned-inspection reader, the last row read decides
                    // sicht_pr_status.
                    geraeteDat.sicht_pr_status = Convert.ToUInt32(myReader["Kundenspezifisch"]);
                }
                myReader.Close();
                conn.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }

        }

        #endregion *** Sichtprüfung ***


        #region *** Kunden ***
        /// <summary>
        /// Aktuelle Kundendatensatz holen anhand Namen
        /// </summary>
        public DataRow DBGetZalsazoKundenByName(string db_name, ref KundenDat daten, string name)
        {
            // Selects a customer by Kunden_Name alone, so with duplicate names the row is
            // whichever one getDatarowSQLite returns. That row's columns are copied into daten,
            // but kunden_index is not set here. When no row matches, daten is left untouched and
            // null is returned.
            DataRow dbank_rows = null;

            try
            {
                MainForm.StopWatchDog();

                string file_path = DBSetDatenBankPath(db_name);

                dbank_rows = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + EscapeSqlText(name) + "\"", "Kunden", file_path);
                if (dbank_rows != null)
                {
                    daten.name = Convert.ToString(dbank_rows["Kunden_Name"]);
                    daten.strasse = Convert.ToString(dbank_rows["Kunden_Strasse"]);
                    daten.plz = Convert.ToString(dbank_rows["Kunden_PLZ"]);
                    daten.wohnort = Convert.ToString(dbank_rows["Kunden_Wohnort"]);
                    daten.ruf_nummer = Convert.ToString(dbank_rows["Kunden_Rufnummer"]);
                    daten.bemerkung = Convert.ToString(dbank_rows["Kunden_Bemerkung"]);
                    daten.kunden_fax = Convert.ToString(dbank_rows["Kunden_Fax"]);
                    daten.kunden_email = Convert.ToString(dbank_rows["Kunden_Email"]);

                    daten.anspr_partner = Convert.ToString(dbank_rows["Kunden_Ansprechpartner"]);
                    daten.abteilung = Convert.ToString(dbank_rows["Ansprechpartner_Abteilung"]);
                    daten.anspr_rufnummer = Convert.ToString(dbank_rows["Ansprechpartner_Rufnummer"]);
                    daten.anspr_email = Convert.ToString(dbank_rows["Ansprechpartner_Email"]);
                    try
                    {
                        // A null or unreadable date makes Convert throw, and the value falls back
                        // to Konstanten.MYNULLDATE instead of failing the whole lookup.
                        daten.aenderungsdatum = Convert.ToDateTime(dbank_rows["Aenderungsdatum"]);
                    }
                    catch
                    {

                        daten.aenderungsdatum = Konstanten.MYNULLDATE;
                    }
                    
                }
                return dbank_rows;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Selects a customer by name, street and postal code together and also copies Kunden_Index
        /// into daten. A miss shows the msg_str_24 box and returns null; an exception returns null
        /// without a message.
        /// </summary>
        public DataRow DBGetZalsazoKundenByAnschrift(string db_name, ref KundenDat daten, string name, string strasse, string plz)
        {
            DataRow dbank_rows = null;

            try
            {
                MainForm.StopWatchDog();

                string file_path = DBSetDatenBankPath(db_name);

                dbank_rows = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Name =\"" + EscapeSqlText(name) + "\"" +
                                              "and Kunden_Strasse =\"" + EscapeSqlText(strasse) + "\"" + "and Kunden_PLZ =\"" + EscapeSqlText(plz) + "\""
                                              , "Kunden", file_path);
                if (dbank_rows != null)
                {
                    daten.kunden_index = Convert.ToUInt32(dbank_rows["Kunden_Index"]);
                    daten.name = Convert.ToString(dbank_rows["Kunden_Name"]);
                    daten.strasse = Convert.ToString(dbank_rows["Kunden_Strasse"]);
                    daten.plz = Convert.ToString(dbank_rows["Kunden_PLZ"]);
                    daten.wohnort = Convert.ToString(dbank_rows["Kunden_Wohnort"]);
                    daten.ruf_nummer = Convert.ToString(dbank_rows["Kunden_Rufnummer"]);
                    daten.bemerkung = Convert.ToString(dbank_rows["Kunden_Bemerkung"]);
                    daten.kunden_fax = Convert.ToString(dbank_rows["Kunden_Fax"]);
                    daten.kunden_email = Convert.ToString(dbank_rows["Kunden_Email"]);

                    daten.anspr_partner = Convert.ToString(dbank_rows["Kunden_Ansprechpartner"]);
                    daten.abteilung = Convert.ToString(dbank_rows["Ansprechpartner_Abteilung"]);
                    daten.anspr_rufnummer = Convert.ToString(dbank_rows["Ansprechpartner_Rufnummer"]);
                    daten.anspr_email = Convert.ToString(dbank_rows["Ansprechpartner_Email"]);
                    try
                    {
                        daten.aenderungsdatum = Convert.ToDateTime(dbank_rows["Aenderungsdatum"]);
                    }
                    catch
                    {
                       // Uses the same fallback to Konstanten.MYNULLDATE as the name lookup when
                       // the stored date cannot be converted.
                       daten.aenderungsdatum = Konstanten.MYNULLDATE;
                    }
                    
                }
                else
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_24"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                return dbank_rows;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Inserts or updates a customer. The key comes from old_kundenDat: index 0 means "not yet
        /// known", so the row is searched by the new name, street and postal code. Any other index
        /// searches by Kunden_Index. For example, with old index 5 the condition is Kunden_Index
        /// ="5", so renaming a customer updates its existing row.
        /// </summary>
        public bool DBSetZalsazoKunden(string db_name, KundenDat new_kundenDat, KundenDat old_kundenDat)
        {
            DataRow dbank_rows = null;
            DataSet dbank = null;
            string strSuchen = "";
            bool neue_zeile = false;

            try
            {
                MainForm.StopWatchDog();

                string file_path = DBSetDatenBankPath(db_name);
                

                // With index 0, a customer whose name, street and postal code already exist
                // updates that row instead of creating a second one.
                if (old_kundenDat.kunden_index == 0)
                {
                    strSuchen = "Kunden_Name =\"" + EscapeSqlText(new_kundenDat.name) + "\"" +
                                                   "and Kunden_Strasse =\"" + EscapeSqlText(new_kundenDat.strasse) + "\"" +
                                                   "and Kunden_PLZ =\"" + EscapeSqlText(new_kundenDat.plz) + "\"";
                }
                else
                {
                    strSuchen = "Kunden_Index =\"" + old_kundenDat.kunden_index + "\"";
                }


                dbank_rows = getDatarowSQLite("SELECT * FROM Kunden Where " + strSuchen, "Kunden", file_path);
                if (dbank_rows == null)
                {
                    // If neither key matches, a new row is inserted, even when an index other than
                    // 0 was given.
                    strSuchen = "";
                    dbank = GetDataset("SELECT * FROM Kunden", file_path);
                    dbank_rows = dbank.Tables[0].NewRow();
                    neue_zeile = true;
                }

                dbank_rows["Kunden_Name"] = new_kundenDat.name;
                dbank_rows["Kunden_Strasse"] = new_kundenDat.strasse;
                dbank_rows["Kunden_PLZ"] = new_kundenDat.plz;
                dbank_rows["Kunden_Wohnort"] = new_kundenDat.wohnort;
                dbank_rows["Kunden_Rufnummer"] = new_kundenDat.ruf_nummer;
                dbank_rows["Kunden_Bemerkung"] = new_kundenDat.bemerkung;
                dbank_rows["Kunden_Fax"] = new_kundenDat.kunden_fax;
                dbank_rows["Kunden_Email"] =    new_kundenDat.kunden_email;

                dbank_rows["Kunden_Ansprechpartner"] = new_kundenDat.anspr_partner;
                dbank_rows["Ansprechpartner_Abteilung"] = new_kundenDat.abteilung;
                dbank_rows["Ansprechpartner_Rufnummer"] = new_kundenDat.anspr_rufnummer;
                dbank_rows["Ansprechpartner_Email"] = new_kundenDat.anspr_email;
                // The change date is set to the local time of every save, both for inserts and for
                // updates.
                dbank_rows["Aenderungsdatum"] = DateTime.Now;

                if (neue_zeile)
                    InsertNewSQLiteTableRow(dbank_rows, "Kunden", "", file_path);
                else
                    UpDateSQLiteTablewithRow(dbank_rows, "Kunden", strSuchen, file_path);

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\nDB-Fehler beim speichern der Kundendaten: " + e.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// lösche den Kundendatensatz
        /// </summary>
        public bool DBDelZalsazoKunden(string dbank_name, KundenDat kundenDat)
        {
            // Deletes a customer together with its dependent data. The row is found through
            // DBGetKundenRowsIndexByName using the index and the name. This method does not stop
            // the watchdog, and it builds the file path directly from IniConfig.DatebbankPath, the
            // name and Konstanten.DB_Ext instead of calling DBSetDatenBankPath.
            try
            {
                // holt den Datensatz mit dem Kunden vom Kunden-Namen oder Kunden-Index
                DataRow dbank_zeile = DBGetKundenRowsIndexByName(dbank_name, kundenDat.kunden_index, kundenDat.name);
                if (dbank_zeile != null)
                {
                    // The dependent records are removed first, so they are gone before the
                    // customer row they belong to is deleted.
                    string path_db = IniConfig.DatebbankPath + dbank_name + Konstanten.DB_Ext;

                    //Zuerst die Prüflinge und Ergebnisse löschen
                    DeletePrüflingeUndErgebnisseDesKunden(Convert.ToInt64(dbank_zeile["Kunden_Index"]), path_db);

                    //Jetzt den Kunden löschen
                    SQLiteConnection conn = new SQLiteConnection();
                    conn.ConnectionString = "DataSource=" + path_db;

                    SQLiteCommand sql_cmd = new SQLiteCommand();    //Create a new SQLite Command
                    sql_cmd.Connection = conn;  //Set the connection 

                    // The index is taken from the found row, not from kundenDat, so a customer
                    // found by name is deleted by its stored index.
                    sql_cmd.CommandText = "DELETE FROM [Kunden] WHERE (([Kunden_Index] = '" + Convert.ToInt64(dbank_zeile["Kunden_Index"]) + "'));";

                    //Open the connection
                    conn.Open();

                    sql_cmd.ExecuteNonQuery();


                    conn.Close();
                    return true;
                }
                // No matching customer shows the msg_str_24 box and returns false. An exception
                // returns false without a message.
                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_24"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
            }
        }

        #endregion *** Kunden ***
    }
}
