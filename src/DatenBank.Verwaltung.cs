/*
 * Maintains SQLite database files: it extends an existing schema, reads and writes version numbers
 * kept in the Systemdaten table, makes rotating backup copies, and offers generic query, insert,
 * update, count and cascading-delete helpers. Each helper builds its own connection from a file
 * path, does one job and closes it, so callers never hold a connection between calls. Most helpers
 * catch every exception, log it with Debug.WriteLine and return a fallback (0, "" or false)
 * instead of throwing. The only state kept between calls is db_backup_name and the counters in
 * IniConfig.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Resources;

namespace NorvoRio
{
    public partial class DatenBank: IDisposable
    {
        private static Int32 max_kunden_anz = 0;

        /************************************************************
         *                 V A R I A B L E N                        *
         * ********************************************************/

        #region Datenbank Anpassungen
        // fügt vorhandener Datenbank neue Felder hinzu
        public void AendereDatenbank(String Datenbankname)
        {
            // Each ALTER statement runs in its own try block, so a statement SQLite rejects, for
            // example adding a column that already exists on a second run, only logs and the loop
            // goes on with the next statement.
            SQLiteConnection cnnABW10 = new SQLiteConnection();
            cnnABW10.ConnectionString = "DataSource=" + Datenbankname;
            try
            {
                cnnABW10.Open();
                // The transaction is begun on the same connection the commands use, so the
                // statements that succeeded are committed together at the Commit below.
                SQLiteTransaction mytransaction = cnnABW10.BeginTransaction();
                String[] SQLAbfragen = new String[] { "ALTER TABLE Ergebnisse ADD Landeskenner int;", "ALTER TABLE [Geraete] ADD Aenderungsdatum datetime NULL", "ALTER TABLE [Kunden] ADD Aenderungsdatum datetime NULL", "ALTER TABLE Geraete ALTER COLUMN Geraete_SN nvarchar(50)", "ALTER TABLE Systemdaten ADD UserAngezeigteGUIVersion int;" };
                foreach (String SQLString in SQLAbfragen)
                {
                    try
                    {
                        SQLiteCommand cmd = cnnABW10.CreateCommand();
                        cmd.CommandText = SQLString;
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine("\n" + "Fehler beim ändern der Datenbank: " + e.Message + "\n");
                    }
                }
                mytransaction.Commit();
            }
            catch (Exception e)
            {
                // Catches failures of Open, BeginTransaction or Commit; nothing is rethrown, so
                // the Close below is reached either way.
                Debug.WriteLine("\n" + "Fehler beim ändern der Datenbank: " + e.Message + "\n");
            }
            cnnABW10.Close();
        }
        #endregion

        #region Datenbank Verwaltung
        /// <summary>
        /// mindest SoftwareVersion schreiben
        /// </summary>
        /// <param name="GerVersion"></param>
        /// <param name="Datenbank"></param>
        private void SetAktuelleGerVersion(int GerVersion, string Datenbank)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                cnnSQLite.ConnectionString = "DataSource=" + Datenbank;
                SQLiteCommand sqliteCMD = new SQLiteCommand();
                sqliteCMD.Connection = cnnSQLite;
                // The UPDATE has no WHERE clause, so every row of Systemdaten gets the value; the
                // readers in this class only look at the first row.
                sqliteCMD.CommandText = "UPDATE Systemdaten SET AktuelleVersion_Pruefgeraet = " + GerVersion.ToString();
                cnnSQLite.Open();
                sqliteCMD.ExecuteNonQuery();
                cnnSQLite.Close();
            }
            catch (Exception e)
            {
                Debug.WriteLine("\n" + "Fehler beim schreiben der mindest Software-Version Datenbank: " + e.Message + "\n");
            }
        }

        /// <summary>
        /// Datenbankversion lesen
        /// </summary>
        /// <param name="Datenbank"></param>
        /// <returns></returns>
        private int GetDatenbankVersion(string Datenbank)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                cnnSQLite.ConnectionString = "DataSource=" + Datenbank;
                SQLiteCommand sqliteCMD = new SQLiteCommand();
                sqliteCMD.Connection = cnnSQLite;
                SQLiteDataReader sqliteDR;
                string Version = "";
                sqliteCMD.CommandText = "Select * FROM [Systemdaten];";
                cnnSQLite.Open();
                sqliteDR = sqliteCMD.ExecuteReader();
                // Reads the first row only. With no row, or a NULL field (DBNull.ToString() gives
                // ""), Version stays "" and Convert.ToInt16 throws, so the catch returns 0; "7"
                // would return 7, and a value above 32767 also overflows into the catch.
                if (sqliteDR.Read())
                {
                    Version = sqliteDR["Datenbankversion"].ToString();
                }
                sqliteDR.Close();
                cnnSQLite.Close();
                return Convert.ToInt16(Version);
            }
            catch (Exception e)
            {
                Debug.WriteLine("\n" + "Fehler beim lesen der Datenbankversion: " + e.Message + "\n");
                return 0;
            }
        }
        /// <summary>
        /// Datenbankversion schreiben
        /// </summary>
        /// <param name="Datenbank"></param>
        /// <param name="datenbankversion"></param>
        private void SetDatenbankVersion(string Datenbank, int datenbankversion)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                cnnSQLite.ConnectionString = "DataSource=" + Datenbank;
                SQLiteCommand sqliteCMD = new SQLiteCommand();
                sqliteCMD.Connection = cnnSQLite;
                // Like the write of the software version, this sets the column in every
                // Systemdaten row.
                sqliteCMD.CommandText = "UPDATE Systemdaten SET Datenbankversion = " + datenbankversion;
                cnnSQLite.Open();
                sqliteCMD.ExecuteNonQuery();
                cnnSQLite.Close();
            }
            catch (Exception e)
            {
                Debug.WriteLine("\n" + "Fehler beim schreiben der mindest Datenbankversion: " + e.Message + "\n");
            }
        }
        /// <summary>
        /// mindest SoftwareVersion lesen
        /// </summary>
        /// <param name="Datenbank"></param>
        /// <returns></returns>
        public static int GetMindestVersionGerSoftware(string Datenbank)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                cnnSQLite.ConnectionString = "DataSource=" + Datenbank;
                SQLiteCommand sqliteCMD = new SQLiteCommand();
                sqliteCMD.Connection = cnnSQLite;
                SQLiteDataReader sqliteDR;
                string Version = "";
                sqliteCMD.CommandText = "Select * FROM [Systemdaten];";
                cnnSQLite.Open();
                sqliteDR = sqliteCMD.ExecuteReader();
                if (sqliteDR.Read())
                {
                    Version = sqliteDR["MindestVersion_Pruefgeraet"].ToString();
                }
                sqliteDR.Close();
                cnnSQLite.Close();
                return Convert.ToInt16(Version);
            }
            catch (Exception e)
            {
                Debug.WriteLine("\n" + "Fehler beim lesen der mindest Software-Version Datenbank: " + e.Message + "\n");
                return 0;
            }
        }
        #endregion

        #region  Datenbank backup

        public void DB_MakeBackup(string db_name)
        {
            // Runs only when the 64 bit is set in IniConfig.SystemEinstellung and db_name differs
            // from the database last backed up, so repeated calls for the same database copy it
            // only once until another database has been backed up.
            if ((IniConfig.SystemEinstellung & 64ul) == 64ul && db_name != db_backup_name)
            {
                string db_path = DBSetDatenBankPath(db_name);
                if (!System.IO.File.Exists(db_path)) return;

                // The extension is dropped and "_Backup" appended, then the counter becomes a
                // three-digit extension: a file Kunden.ext with count 5 gives Kunden_Backup.005 in
                // the Konstanten.DB_LW folder.
                string path = Path.Combine(Konstanten.DB_LW, Path.ChangeExtension(Path.GetFileName(db_path), null)) + "_Backup";
                path = path + "." + IniConfig.DatenbankBackUpCount.ToString("000");
                // The counter cycles from 1 to Konstanten.DB_BACKUPCOUNT, so old backups are
                // overwritten in a ring; it advances before the copy, even if the copy then fails.
                IniConfig.DatenbankBackUpCount++;
                if (IniConfig.DatenbankBackUpCount > Konstanten.DB_BACKUPCOUNT) IniConfig.DatenbankBackUpCount = 1;
                
                try
                {
                    if (System.IO.File.Exists(path))
                    {
                        // File.Copy without an overwrite flag throws when the target exists, so
                        // the old ring slot is deleted first.
                        System.IO.File.Delete(path);
                    }
                    System.IO.File.Copy(db_path, path);
                    // Recorded only after a successful copy, so a failed backup of this database
                    // is attempted again on the next call.
                    db_backup_name = db_name;
                }
                catch (Exception e)
                {
                    Debug.WriteLine("\n" + "Fehler beim anlegen des Backup: " + e.Message + "\n");
                }
            }

        }
        #endregion

        #region Datenbank Abfragen

        /// <summary>
        /// Runs any SQL text and returns all result sets; there is no catch here, so connection and
        /// query errors reach the caller.
        /// </summary>
        public DataSet GetDataset(String from, String Datenbank)
        {
            DataSet myDS = null;

            myDS = new DataSet();

            String SQLString = from;
            SQLiteConnection cnnSQLite = new SQLiteConnection();
            cnnSQLite.ConnectionString = "URI=file:" + Datenbank;
            cnnSQLite.Open();
            SQLiteDataAdapter thisAdapter = new SQLiteDataAdapter(SQLString, cnnSQLite);
            thisAdapter.Fill(myDS);
            cnnSQLite.Close();
            return myDS;
        }


        /// <summary>
        /// Fills the result into a table with the given name and returns its first row, or null
        /// when the query matched nothing; errors are not caught.
        /// </summary>
        private DataRow getDatarowSQLite(String sqlcommand, String Tabelle, String Datenbank)
        {
            SQLiteConnection cnnSQLite = new SQLiteConnection();
            cnnSQLite.ConnectionString = "URI=file:" + Datenbank;
            SQLiteCommand scSQLiteCommand = new SQLiteCommand(sqlcommand, cnnSQLite);
            SQLiteDataAdapter thisAdapter = new SQLiteDataAdapter(scSQLiteCommand);
            DataSet myDS = new DataSet();
            cnnSQLite.Open();
            thisAdapter.Fill(myDS, Tabelle);
            cnnSQLite.Close();
            if (myDS.Tables[Tabelle].Rows.Count == 0) return null;
            return myDS.Tables[Tabelle].Rows[0];
        }

        /// <summary>
        /// Returns the named field of the first result row as text. No row, a NULL field and any
        /// exception all give "", so callers cannot tell them apart.
        /// </summary>
        public String ExeCuteSQLite(String SQLCommand, String FieldName, String[] Parameterliste, Object[] parameter, String Datenbank)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                cnnSQLite.ConnectionString = "URI=file:" + Datenbank;
                SQLiteCommand sqliteCMD = new SQLiteCommand();
                sqliteCMD.Connection = cnnSQLite;
                SQLiteDataReader sqliteDR;
                String Ausgabe = "";
                sqliteCMD.CommandText = SQLCommand;
                cnnSQLite.Open();
                sqliteDR = sqliteCMD.ExecuteReader();
                if (sqliteDR.Read())
                {
                    Ausgabe = sqliteDR[FieldName].ToString();
                }
                sqliteDR.Close();
                cnnSQLite.Close();
                return Ausgabe;
            }
            catch (Exception)
            {
                return "";
            }

        }




        private Boolean InsertNewSQLiteTableRow(DataRow NewRow, String Tabelle, String where, String Datenbank)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                DataSet myDS = new DataSet();
                cnnSQLite.ConnectionString = "URI=file:" + Datenbank;

                cnnSQLite.Open();
                DataRow myRow;
                SQLiteDataAdapter thisAdapter = new SQLiteDataAdapter();
                // An empty where string loads the whole table; the rows are needed only to give
                // the command builder and DataSet the column schema.
                if (where == "") thisAdapter.SelectCommand = new SQLiteCommand("Select * from " + Tabelle, cnnSQLite);
                else thisAdapter.SelectCommand = new SQLiteCommand("Select * from " + Tabelle + " where " + where, cnnSQLite);

                SQLiteCommandBuilder cbbuilder = new SQLiteCommandBuilder(thisAdapter);

                cbbuilder.ConflictOption = ConflictOption.OverwriteChanges;
                thisAdapter.Fill(myDS, Tabelle);
                // RefreshSchema after Fill makes the builder derive its commands from the select
                // just executed.
                cbbuilder.RefreshSchema();


                thisAdapter.UpdateCommand = cbbuilder.GetUpdateCommand();
                thisAdapter.InsertCommand = cbbuilder.GetInsertCommand();

                myRow = myDS.Tables[0].NewRow();
                // Values are copied by position, so NewRow must have the same columns in the same
                // order as the table.
                myRow.ItemArray = NewRow.ItemArray;
                myDS.Tables[Tabelle].Rows.Add(myRow);
                // Only the added row is in the Added state, so Update issues a single INSERT and
                // leaves the loaded rows untouched.
                thisAdapter.Update(myDS, Tabelle);
                cnnSQLite.Close();
                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\n" + "Fehler beim Insert der Datenbank: " + e.Message + "\n");
                return false;
            }
        }

        private Boolean UpDateSQLiteTablewithRow(DataRow NewRow, String Tabelle, String where, String Datenbank)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                DataSet myDS = new DataSet();
                cnnSQLite.ConnectionString = "URI=file:" + Datenbank;

                cnnSQLite.Open();
                SQLiteDataAdapter thisAdapter = new SQLiteDataAdapter();
                if (where == "") thisAdapter.SelectCommand = new SQLiteCommand("Select * from " + Tabelle, cnnSQLite);
                else thisAdapter.SelectCommand = new SQLiteCommand("Select * from " + Tabelle + " where " + where, cnnSQLite);



                SQLiteCommandBuilder cbbuilder = new SQLiteCommandBuilder(thisAdapter);

                // With OverwriteChanges the generated UPDATE matches the row by its primary key
                // only, so the selected columns must include that key.
                cbbuilder.ConflictOption = ConflictOption.OverwriteChanges;
                thisAdapter.Fill(myDS, Tabelle);
                cbbuilder.RefreshSchema();


                thisAdapter.UpdateCommand = cbbuilder.GetUpdateCommand();

                // Only the first row of the selection is changed; if several rows match, the
                // others stay as they were, and if none match, Rows[0] throws and the method
                // returns false.
                myDS.Tables[Tabelle].Rows[0].BeginEdit();
                // Starts at index 1, so column 0 of the stored row keeps its value while every
                // later column is taken by position from NewRow.
                for (int i = 1; i < NewRow.ItemArray.Length; i++)
                {
                    myDS.Tables[Tabelle].Rows[0][i] = NewRow[i];
                }
                myDS.Tables[Tabelle].Rows[0].EndEdit();
                thisAdapter.Update(myDS, Tabelle);

                cnnSQLite.Close();
                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine("\n" + "Fehler beim Update der Datenbank: " + e.Message + "\n");
                return false;
            }

        }


        #endregion


        private Int32 GetAnzahl(String Wovon, String Datenbank)
        {
            try
            {
                SQLiteConnection cnnSQLite = new SQLiteConnection();
                cnnSQLite.ConnectionString = "DataSource=" + Datenbank;
                SQLiteCommand sqliteCMD = new SQLiteCommand();
                sqliteCMD.Connection = cnnSQLite;
                SQLiteDataReader sqliteDR;
                String Anzahl = "";

                sqliteCMD.CommandText = Wovon;
                cnnSQLite.Open();
                sqliteDR = sqliteCMD.ExecuteReader();
                // Reads column 0 of the first row, which for the COUNT queries below is the count;
                // no row yields 0, and any error is logged and also yields 0.
                if (sqliteDR.Read())
                {
                    Anzahl = sqliteDR[0].ToString();
                }
                else Anzahl = "0";
                sqliteDR.Close();
                cnnSQLite.Close();
                return Convert.ToInt32(Anzahl);
            }
            catch (Exception e)
            {
                Debug.WriteLine("\n" + "Fehler beim lesen der Anzahl Datensätze: " + e.Message + "\n");
                return 0;
            }
        }

        public int  GetAnzahlKunden()
        {
            // The path is plain concatenation, so IniConfig.DatebbankPath must end with a
            // directory separator; COUNT(column) counts only rows where that column is not NULL.
            String Datenbank = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
            return GetAnzahl("SELECT COUNT(Kunden_Name) FROM Kunden", Datenbank);
        }
        public int GetAnzahlPrüflinge()
        {
            String Datenbank = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
            return GetAnzahl("SELECT COUNT(Geraete_ID) FROM Geraete", Datenbank);
        }
        public int GetAnzahlErgebnisse()
        {
            String Datenbank = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
            return GetAnzahl("SELECT COUNT(Ergebnisse_Geraete_Index) FROM Ergebnisse", Datenbank);
        }
        public int GetAnzahlZuPruefendeSichtPruefung(uint geraete_id)
        {
            String Datenbank = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
            // geraete_id is placed between double quotes inside the SQL text rather than passed as
            // a parameter.
            return GetAnzahl("SELECT COUNT(Geraete_ID) FROM ZuPruefendeSichtPruefung Where Geraete_ID = " + "\"" + geraete_id+"\"", Datenbank);
        }

        public int GetAnzahlSichtpruefungenVar(String db_name)
        {
            // Unlike the counts above, this one works on the database named by db_name, resolved
            // through DBSetDatenBankPath.
            String Datenbank = DBSetDatenBankPath(db_name);
            return GetAnzahl("SELECT COUNT(ID_Nr) FROM SichtPruefung", Datenbank);
        }

        public int GetAnzahlSichtpruefungenFest() 
        {
            // Counts in the fixed visual-inspection database at
            // Konstanten.DB_SichtpruefungenFest_Path, not in the configured main database.
            return GetAnzahl("SELECT COUNT(Index_Nr) FROM SichtPruefung", Konstanten.DB_SichtpruefungenFest_Path);
        }


        /// <summary>
        /// Deletes the results of every device of a customer first and the devices afterwards; the
        /// order matters because the device indices used to find the results are read from the
        /// Geraete rows removed in the second step. There is no transaction and no catch, so an
        /// error midway leaves part of the rows deleted and the exception reaches the caller.
        /// </summary>
        private void DeletePrüflingeUndErgebnisseDesKundenSQLITE(Int64 Index, String path_datenbank)
        {
            SQLiteConnection cnnSQLite = new SQLiteConnection();
            cnnSQLite.ConnectionString = "URI=file:" + path_datenbank;  

            SQLiteCommand sqliteCMD = new SQLiteCommand();
            sqliteCMD.Connection = cnnSQLite;


            sqliteCMD.CommandText = "Select * FROM [Geraete] WHERE (([Geraete_Kunden_Index] = '" + Index + "'));";
            cnnSQLite.Open();
            SQLiteDataReader sqliteDR = sqliteCMD.ExecuteReader();
            while (sqliteDR.Read())
            {
                // A separate command object runs the deletes; this depends on the provider
                // allowing a command to run while the reader is still open on that connection.
                SQLiteCommand deleteCMD = new SQLiteCommand("Delete FROM [Ergebnisse] WHERE (([Ergebnisse_Geraete_Index] = " + sqliteDR["Geraete_Index"] + "));", cnnSQLite);
                deleteCMD.ExecuteNonQuery();
            }
            sqliteDR.Close();
            cnnSQLite.Close();

            // The same command object is reused with new text after the reader is closed; the
            // connection is reopened because it was closed above.
            sqliteCMD.CommandText = "DELETE FROM [Geraete] WHERE (([Geraete_Kunden_Index] = '" + Index + "'));";
            cnnSQLite.Open();

            sqliteCMD.ExecuteNonQuery();
            cnnSQLite.Close();
        }


        private static Int32 count_kunden_row = 0;


    }
}
