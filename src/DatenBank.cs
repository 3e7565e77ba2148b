/*
 * Opens, creates and lists the SQLite database files kept under Konstanten.DB_PathName, and fills
 * WinForms combo boxes and list views with users, database names, customers, device IDs and test
 * dates. A database path is always DB_PathName or IniConfig.DatebbankPath, plus the name, plus
 * DB_Ext. The selection a user makes is written back into IniConfig (database, customer,
 * department, user), and the later list methods read those values. They also read the shared
 * count_kunden_row field. Each method that touches the database stops the main form's watchdog
 * first and restarts it in a finally block, so it runs again on every exit path. Errors are mostly
 * caught and turned into false, 0 or -1, with a debug or console line.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data;
using System.Data.SQLite;


namespace NorvoRio
{
    public partial class DatenBank : IDisposable
    { 
        /// <summary>
        /// Dispose only sets this flag and suppresses finalization. A second call finds it true and
        /// does nothing.
        /// </summary>
        private bool disposed = false;
        string db_backup_name = "";

        /// <summary>
        /// Constructing an instance advances the splash screen's progress bar, so this relies on
        /// Program.frmSplash being set at that time.
        /// </summary>
        public DatenBank()
        {
            Program.frmSplash.IncProgressBar();
        }

        /// <summary>
        /// The finalizer just routes to Dispose. An object that was already disposed has had
        /// finalization suppressed and never reaches this.
        /// </summary>
        ~DatenBank()
    {
            Dispose();
    }

        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        #region DB-Funktionen
        /// <summary>
        /// Opens the database named db_name and returns true only on full success. It builds the
        /// path, rejects files whose minimum software version is above 100, optionally records the
        /// database in IniConfig, stamps the version 200 into it, clears the stored customer
        /// selection when there are no customers, and writes a backup. A null name shows a message
        /// and returns false. Any exception is written to the console and gives false.
        /// </summary>
        public bool DBZalsazoOpen(string db_name, bool set_ini_config)
        {
            try
            {
                MainForm.StopWatchDog();

                if (db_name != null)
                {
                    string path = DBSetDatenBankPath(db_name);

                    // Example: a stored minimum version of 100 is accepted, while 101 shows the
                    // information message and leads to the false return below.
                    if (GetMindestVersionGerSoftware(path) > 100)
                    {
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_51"),
                                                   Program.Texte.GetString("msg_str_caption_3"),
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.Information,
                                                   MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // Only with set_ini_config true does IniConfig switch to this database.
                        // With false, the stored path and name stay as they were, although the
                        // version stamp and backup below still run.
                        if (set_ini_config)
                        {
                            IniConfig.DatebbankPath = Konstanten.DB_PathName;
                            IniConfig.DatenbankName = db_name;
                        }

                        //Datenbank Softwarevertrung auf Prüf-Tool-Version setzen
                        SetAktuelleGerVersion(200, path);

                        // With zero customers, every stored customer field (index, row count,
                        // name, department, designation, manufacturer, test sequence) is reset to
                        // 0 or empty text.
                        if (GetAnzahlKunden() == 0)
                        {
                            IniConfig.DatenbankKundenIndex = 0;
                            IniConfig.DatenbankCountKundenRow = 0;
                            IniConfig.DatenbankKundenName = "";
                            IniConfig.DatenbankAbteilung = "";
                            IniConfig.DatenbankBezeichnung = "";
                            IniConfig.DatenbankHersteller = "";
                            IniConfig.DatenbankPruefablauf = "";
                        }
                        // The backup is made only on the accepted path, after the version has been
                        // stamped.
                        DB_MakeBackup(db_name);
                        return true;
                    }
                    return false;
                }
                else
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_22"),
                                               Program.Texte.GetString("msg_str_caption_3"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information,
                                               MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine("{0} Exception caught.", exp);
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Composes the full file path. For example, the name "X" gives DB_PathName + "X" + DB_Ext.
        /// If an exception is thrown, it returns an empty string.
        /// </summary>
        public string DBSetDatenBankPath(string db_name)
        {
            string db_path = "";
            try
            {
                db_path = Konstanten.DB_PathName + db_name + Konstanten.DB_Ext;

                return db_path;
            }
            catch (Exception)
            {
                return "";
            }
        }

        public bool DBPruefablaufOpen()
        {
            try
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Creates a new database by copying the empty template file, after the user confirms. It
        /// returns true only when the copy succeeds and DBZalsazoOpen then accepts the new file.
        /// Every other outcome returns false: the user declines, the storage card directory is
        /// missing, the template is missing, the target already exists, or an exception occurs.
        /// </summary>
        public bool DBCreateNewDatenbank(string db_name)
        {
            try
            {

                // Button2 as the default means "No" is preselected, so pressing Enter cancels the
                // creation.
                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_14"),
                                               Program.Texte.GetString("msg_str_caption_1"),
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question,
                                               MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (Directory.Exists(Konstanten.LW_StorageCard))
                    {
                        string DatenbankPath = Konstanten.DB_PathName + db_name;

                        // If the template file is missing, nothing is shown and the method falls
                        // through to return false.
                        if (File.Exists(Konstanten.DB_LeerPathName + Konstanten.DB_FileName + Konstanten.DB_Ext))
                        {
                            string dest_path = Konstanten.DB_PathName + db_name;
                            // An existing file is never overwritten. That case shows a message
                            // instead.
                            if(!File.Exists(dest_path + Konstanten.DB_Ext))
                            {
                                File.Copy(Konstanten.DB_LeerPathName + Konstanten.DB_FileName + Konstanten.DB_Ext, dest_path + Konstanten.DB_Ext);
                                // Blocks the calling thread for 1000 ms between copying the file
                                // and opening it.
                                Thread.Sleep(1000);
                                // Passing true makes the new file the configured database in
                                // IniConfig.
                                if (DBZalsazoOpen(db_name, true))
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_15"),
                                                           Program.Texte.GetString("msg_str_caption_3"), 
                                                           MessageBoxButtons.OK, 
                                                           MessageBoxIcon.Information,
                                                           MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    else
                    {
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_17"),
                                                   Program.Texte.GetString("msg_str_caption_3"),
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.Information,
                                                   MessageBoxDefaultButton.Button1);
                    }
                }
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


        public bool DBCreateNewKundenDatensatz(string db_name)
        {
            try
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


        public bool DBCreateNewGeraeteDatensatz(string db_name)
        {
            try
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region ComboBox-Funktionen
        /// <summary>
        /// Fills the user combo box from the separate user database at Konstanten.DB_Benutzer_Path.
        /// It selects benutzer_name when present, otherwise the first entry. It then stores the
        /// chosen name, its index and its password in IniConfig. It returns false, with an empty
        /// box, when the file is missing or any step throws.
        /// </summary>
        public bool DBSelectComboBoxBenutzer(ComboBox benutzer, string benutzer_name)
        {
            try
            {
                MainForm.StopWatchDog();

                if (File.Exists(Konstanten.DB_Benutzer_Path))
                {
                    string db_path = Konstanten.DB_Benutzer_Path;
                    string cs = "Data Source=\"" + db_path + "\"";
                    SQLiteConnection conn = new SQLiteConnection(cs);

                    SQLiteCommand cmd = new SQLiteCommand("SELECT Vorname, Nachname FROM Benutzer",
                                        conn);
                    // Rows are sorted by first name but displayed as "Nachname, Vorname". A row
                    // with Vorname "A" and Nachname "B" appears as "B, A", positioned by "A".
                    cmd.CommandText += " ORDER BY Vorname";

                    benutzer.Items.Clear();
                    conn.Open();
                    SQLiteDataReader rdr = cmd.ExecuteReader();

                    // A read error here is swallowed. The rows added so far stay in the box, and
                    // the reader and connection are still closed below.
                    try
                    {

                        benutzer.BeginUpdate();
                        while (rdr.Read())
                        {
                            benutzer.Items.Add(rdr["Nachname"].ToString() + ", " +
                                               rdr["Vorname"].ToString());
                        }
                        benutzer.EndUpdate();
                    }
                    catch (Exception)
                    {
                    }
                    rdr.Close();
                    conn.Close();

                    // benutzer_name must equal the displayed "Nachname, Vorname" text exactly to
                    // be kept. If the list is empty, setting SelectedIndex to 0 throws, and the
                    // outer catch clears the box and returns false.
                    if (benutzer.Items.Contains(benutzer_name))
                        benutzer.Text = benutzer_name;
                    else
                        benutzer.SelectedIndex = 0;

                    // All three IniConfig user values are derived from the text finally shown in
                    // the box, not from the benutzer_name argument.
                    IniConfig.DatenbankBenutzerName = benutzer.Text;
                    IniConfig.DatenbankBenutzerIndex = DBSucheBenutzerIndex(benutzer.Text);
                    IniConfig.DatenbankBenutzerPasswort = DBSucheBenutzerPasswort(benutzer.Text);

                    return true;
                }

                // Reached only when the user database file does not exist.
                benutzer.Items.Clear();

                MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_16"),
                                           Program.Texte.GetString("msg_str_caption_3"),
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Information,
                                           MessageBoxDefaultButton.Button1);
                return false;

            }
            catch (Exception ex)
            {
                benutzer.Items.Clear();
                System.Diagnostics.Debug.WriteLine("\nFehler beim laden der Benutzer-Datenbank: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Refreshes the database and customer combo boxes from the storage card and IniConfig. It
        /// returns true when the boxes already match or were refreshed. It returns false, after
        /// clearing both boxes, resetting the stored database name and showing a message, when the
        /// storage card or the extension check fails.
        /// </summary>
        public bool DBSelectComboBox(ComboBox datenbank, ComboBox kunde, bool kunde_save)
        {
            try
            {
                MainForm.StopWatchDog();

                if (Directory.Exists(Konstanten.LW_StorageCard))
                {
                    // This checks the composed constant string, not a file on disk, so its result
                    // depends only on DB_PathName and DB_Ext.
                    if (Path.HasExtension(Konstanten.DB_PathName + Konstanten.DB_Ext))
                    {
                            // Work is done only if the stored database name or customer name
                            // differs from the boxes' text, or if the customer box count differs
                            // from GetAnzahlKunden(). Otherwise the boxes are left untouched and
                            // true is returned.
                            if ((IniConfig.DatenbankName != datenbank.Text) || (IniConfig.DatenbankKundenName != kunde.Text) || (kunde.Items.Count != GetAnzahlKunden()))
                            {
                                if (IniConfig.DatenbankName != datenbank.Text)
                                {
                                    string[] stringFiles = null;
                                    datenbank.Items.Clear();
                                    // Every file with the DB_Ext extension in the database folder
                                    // is listed by its bare name, except the two reserved names
                                    // DB_PR_FestName and DB_PR_VarName.
                                    stringFiles = Directory.GetFiles(@Konstanten.DB_PathName, "*" + Konstanten.DB_Ext);
                                    datenbank.BeginUpdate();
                                    foreach (String stringDir in stringFiles)
                                    {
                                        String _s = Path.GetFileNameWithoutExtension(stringDir);
                                        if (_s.CompareTo(Konstanten.DB_PR_FestName) != 0 && _s.CompareTo(Konstanten.DB_PR_VarName) != 0)
                                        {
                                            datenbank.Items.Add(_s);
                                        }
                                    }
                                    datenbank.EndUpdate();
                                }

                                if (IniConfig.DatenbankName != "")
                                {
                                    // Empty customer record that the address lookup below fills
                                    // in, when kunde_save asks for it.
                                    KundenDat _kunde = new KundenDat();
                                    
                                    // The customer list is reloaded only when its count is off.
                                    // DBSetComboBoxKunde also rewrites the stored customer name
                                    // and index.
                                    if(kunde.Items.Count != GetAnzahlKunden())
                                        MainForm.myTelveren700DB.DBSetComboBoxKunde(ref kunde, IniConfig.DatenbankKundenName);                            
                                        
                                    // IndexOf returns -1 when the stored name is not in the list.
                                    // Assigning -1 leaves the database box with no selection.
                                    datenbank.SelectedIndex = datenbank.Items.IndexOf(IniConfig.DatenbankName);

                                    kunde.SelectedItem = IniConfig.DatenbankKundenName;
                                    // Restores the shared row counter from IniConfig, so later
                                    // calls to DBSetComboBoxIdentNr or DBSetListViewIdentNr can
                                    // save it back.
                                    count_kunden_row = IniConfig.DatenbankCountKundenRow;

                                    // With kunde_save, the stored customer is looked up by
                                    // database, index and name, then by name, street and postal
                                    // code. A non-null lookup result is copied into
                                    // MainForm.myDaten.
                                    if (kunde_save)
                                    {
                                        DataRow kunden_row = MainForm.myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName,
                                                                                                                      IniConfig.DatenbankKundenIndex,
                                                                                                                      IniConfig.DatenbankKundenName);
                                        if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref _kunde,
                                                                                     Convert.ToString(kunden_row["Kunden_Name"]),
                                                                                     Convert.ToString(kunden_row["Kunden_Strasse"]),
                                                                                     Convert.ToString(kunden_row["Kunden_PLZ"])) != null)
                                        {
                                            MainForm.myDaten.SetKundenDat(_kunde);
                                        }

                                    }
                                    return true;
                                }
                                else
                                {
                                    // No database is stored yet, so the first listed one is shown.
                                    // An empty list makes this assignment throw, which the catch
                                    // turns into false.
                                    datenbank.SelectedIndex = 0;
                                    count_kunden_row = 0;
                                }
                                return true;
                            }
                            return true;
                    }
                    else
                    {
                        // Both failure branches forget the stored database name and empty both
                        // boxes before the message, so no stale selection remains.
                        IniConfig.DatebbankPath = Konstanten.DB_PathName;
                        IniConfig.DatenbankName = "";
                        datenbank.Items.Clear();
                        kunde.Items.Clear();

                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_16"),
                                                   Program.Texte.GetString("msg_str_caption_3"),
                                                   MessageBoxButtons.OK,
                                                   MessageBoxIcon.Information,
                                                   MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    IniConfig.DatebbankPath = Konstanten.DB_PathName;
                    IniConfig.DatenbankName = "";
                    datenbank.Items.Clear();
                    kunde.Items.Clear();

                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_17"),
                                               Program.Texte.GetString("msg_str_caption_3"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information,
                                               MessageBoxDefaultButton.Button1);
                }
                return false;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim laden der Datenbank: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }


        /// <summary>
        /// Loads all customer names of the configured database (IniConfig.DatebbankPath +
        /// DatenbankName) into the box, sorted by name. It selects kunden_name if it is listed,
        /// otherwise the first entry. It then stores that customer's name and Kunden_Index in
        /// IniConfig and pushes its full record to MainForm.myDaten. It returns false on any
        /// exception.
        /// </summary>
        public bool DBSetComboBoxKunde(ref ComboBox kunde, string kunden_name)
        {
            try
            {
                MainForm.StopWatchDog();

                string db_path = IniConfig.DatebbankPath + IniConfig.DatenbankName + Konstanten.DB_Ext;
                string cs = "Data Source=\"" + db_path + "\"";
                SQLiteConnection conn = new SQLiteConnection(cs);

                SQLiteCommand cmd = new SQLiteCommand("SELECT Kunden_Name FROM Kunden",
                                    conn);
                cmd.CommandText += " ORDER BY Kunden_Name";

                kunde.Items.Clear();
                conn.Open();
                SQLiteDataReader rdr = cmd.ExecuteReader();

                try
                {
                    // As in the user list, a read error is ignored, and the rows read so far are
                    // kept.
                    kunde.BeginUpdate();
                    while (rdr.Read())
                    {
                        kunde.Items.Add(rdr["Kunden_Name"].ToString());
                    }
                    kunde.EndUpdate();
                }
                catch (Exception)
                {
                }
                rdr.Close();
                conn.Close();


                // An empty customer table makes SelectedIndex = 0 throw, so the method returns
                // false without touching IniConfig.
                if (kunde.Items.Contains(kunden_name))
                    kunde.Text = kunden_name;
                else
                    kunde.SelectedIndex = 0;

                KundenDat _kunde = new KundenDat();
                
                // If this lookup yields no row, indexing it throws, and the stored customer name
                // and index stay unchanged.
                DataRow kunden_row = MainForm.myTelveren700DB.DBGetKundenRowsByName(IniConfig.DatenbankName, kunde.Text);

                IniConfig.DatenbankKundenName = kunde.Text;
                IniConfig.DatenbankKundenIndex = Convert.ToInt64(kunden_row["Kunden_Index"]);


                if (MainForm.myTelveren700DB.DBGetZalsazoKundenByAnschrift(IniConfig.DatenbankName, ref _kunde,
                                                Convert.ToString(kunden_row["Kunden_Name"]),
                                                Convert.ToString(kunden_row["Kunden_Strasse"]),
                                                Convert.ToString(kunden_row["Kunden_PLZ"])) != null)
                {
                    MainForm.myDaten.SetKundenDat(_kunde);
                }

                return true;
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des Kunden: " + exp.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Fills a combo box with the result dates of one device of one customer, newest first. The
        /// first query resolves the device ID to Geraete_Index. The second lists that device's rows
        /// in Ergebnisse. It returns the number of dates, or 0 when there are none (with an
        /// optional message), or -1 when an exception occurs.
        /// </summary>
        public long DBSetComboBoxPruefDatum(ref ComboBox pruef_datum, string dbank_name, string akt_ident_nr, DateTime pruef_date,
                                            DataRow kunden_row, bool msg_out)
        {
            try
            {
                try
                {
                    MainForm.StopWatchDog();

                    string db_path = IniConfig.DatebbankPath + dbank_name + Konstanten.DB_Ext;
                    string cs = "Data Source=\"" + db_path + "\"";
                    SQLiteConnection conn = new SQLiteConnection(cs);

                    // The ident number is passed as a parameter. The customer index is taken from
                    // kunden_row and written into the SQL text.
                    SQLiteCommand com = new SQLiteCommand("SELECT Geraete_ID, Geraete_Index FROM Geraete Where (Geraete_ID = @ident_nr" +  
                                                            ")And (Geraete_Kunden_Index = " + 
                                                            kunden_row["Kunden_Index"].ToString() + ")", conn);
                    com.Parameters.AddWithValue("@ident_nr", akt_ident_nr);


                    // If no device matches, this stays 0, and the second query runs with index 0.
                    ulong akt_identnr_index = 0;
                    conn.Open();
                    SQLiteDataReader rdr = com.ExecuteReader();
                    try
                    {
                        if(rdr.Read())
                        {
                            akt_identnr_index = Convert.ToUInt64(rdr["Geraete_Index"]);
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des Geräte-Index: " + exp.Message + "\n");
                    }
                    rdr.Close();
                    conn.Close();

                    com = new SQLiteCommand("SELECT*  FROM Ergebnisse Where (Ergebnisse_Geraete_Index = " + akt_identnr_index.ToString() + ")", conn);

                    // DateTime.MinValue means no lower limit. Date drops the time of day, so a
                    // value of 14:30 compares against midnight of that day, and the whole day is
                    // included.
                    if (pruef_date != DateTime.MinValue)
                    {
                        com.Parameters.AddWithValue("@pruef_date", pruef_date.Date);
                        com.CommandText += " and Ergebnisse_Datum >= @pruef_date";
                    }

                    // ORDER BY is appended last, so it follows any optional filter added above.
                    com.CommandText += " ORDER BY Ergebnisse_Datum DESC";

                    pruef_datum.Items.Clear();
                    conn.Open();
                     rdr = com.ExecuteReader();
   
                     try
                     {
                        pruef_datum.BeginUpdate();
                        while (rdr.Read())
                        {
                            // The items are DateTime objects, not strings. Callers reading
                            // SelectedItem get a DateTime.
                            pruef_datum.Items.Add(Convert.ToDateTime(rdr["Ergebnisse_Datum"]));
                        }
                        pruef_datum.EndUpdate();
                    }
                    catch (Exception exp)
                    {
                        System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des Prüfdatums: " + exp.Message + "\n");
                    }
                    rdr.Close();
                    conn.Close();

                    if (pruef_datum.Items.Count > 0) 
                    {
                        // Index 0 is the newest date because of the descending sort.
                        pruef_datum.SelectedIndex = 0;
                        return pruef_datum.Items.Count;
                    }
                    else
                    {
                        if(msg_out)
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_61"),
                                               Program.Texte.GetString("msg_str_caption_3"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information,
                                               MessageBoxDefaultButton.Button1);
                    }

                    return 0;
                }
                catch (Exception exp)
                {
                    System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen des : " + exp.Message + "\n");
                    // -1 lets callers tell a failure apart from a device that has no results (0).
                    return -1;
                }
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Fills a combo box with the device IDs of one customer in db_name, sorted by ID. Optional
        /// filters are department, search text, due date, test date and a bit mask on
        /// Geraete_Pruefablauf. It returns the number of matching IDs. When none match, it adds a
        /// "no data" placeholder, optionally shows a message, and returns 0. Exceptions also return
        /// 0.
        /// </summary>
        public long DBSetComboBoxIdentNr(ref ComboBox ident_nr, string db_name, string abteilung, string akt_ident_nr, DateTime next_test, DateTime pruef_date,
                                         DataRow kunden_row, string such_str, ulong maske, bool save_iniconfig, bool msg_no_ger)
        {
            try
            {
                try
                {
                    MainForm.StopWatchDog();

                    // With save_iniconfig, the customer name and index come from kunden_row, and
                    // the row count comes from the shared count_kunden_row field. The department
                    // is stored only when it is not null.
                    if(save_iniconfig)
                    {
                        IniConfig.DatenbankKundenName     = Convert.ToString(kunden_row["Kunden_Name"]);
                        IniConfig.DatenbankKundenIndex    = Convert.ToInt64(kunden_row["Kunden_Index"]);
                        IniConfig.DatenbankCountKundenRow = count_kunden_row;
                        if (abteilung != null)
                            IniConfig.DatenbankAbteilung      = abteilung;
                    }

                    string dbank = DBSetDatenBankPath(db_name);

                    
                    string cs = "Data Source=\"" + dbank + "\"";
                    SQLiteConnection conn = new SQLiteConnection(cs);

                    SQLiteCommand com = new SQLiteCommand("SELECT Geraete_ID, Geraete_Abteilung, Geraete_Pruefablauf FROM Geraete "+
                                                          "Where (Geraete_Kunden_Index = " + kunden_row["Kunden_Index"].ToString() + ")", conn);
                    // A null department, or the localized "show all" text, means no department
                    // filter.
                    if ((abteilung != null) && (abteilung != Program.Texte.GetString("auto_frm_alle_anzeigen")))
                    {
                        com.CommandText += " and Geraete_Abteilung = @abteilung";
                        com.Parameters.AddWithValue("@abteilung", abteilung);
                    }

                    if (such_str != "")
                    {
                        // LIKE is used when the first '%' is at the start or end, or when any '_'
                        // occurs. Otherwise equality is used. Only the first '%' is checked: "AB%"
                        // uses LIKE, but "A%B%" has its first '%' at index 1 of 4 and so uses
                        // equality.
                        if ((such_str.IndexOf('%') == 0) || (such_str.IndexOf('%') == (such_str.Length - 1)) || (such_str.IndexOf('_') >= 0))
                            com.CommandText += " and Geraete_ID LIKE @such_str";
                        else
                            com.CommandText += " and Geraete_ID = @such_str";
                        com.Parameters.AddWithValue("@such_str", such_str);
                    }

                    // Keeps devices whose next test is due on or before that day. MinValue
                    // switches the filter off.
                    if (next_test != DateTime.MinValue)
                    {
                        com.Parameters.AddWithValue("@next_test", next_test.Date);
                        com.CommandText += " and Geraete_Datum_Naechste_Pruefung <= @next_test";
                    }

                    // Keeps devices tested on or after that day. MinValue switches the filter off.
                    if (pruef_date != DateTime.MinValue)
                    {
                        com.Parameters.AddWithValue("@pruef_date", pruef_date.Date);
                        com.CommandText += " and Geraete_Pruefdatum >= @pruef_date";
                    }

                    com.CommandText += " ORDER BY Geraete_ID";

                    ident_nr.Items.Clear();
                    conn.Open();
                    SQLiteDataReader rdr = com.ExecuteReader();

                    try
                    {
                        ident_nr.BeginUpdate();
                        while (rdr.Read())
                        {
                            // A device is kept only if every bit of maske is set in
                            // Geraete_Pruefablauf. With maske 6, a value of 7 passes (7 & 6 = 6),
                            // while 5 fails (5 & 6 = 4). A maske of 0 keeps all rows.
                            if (maske != 0)
                            {
                                if ((Convert.ToUInt64(rdr["Geraete_Pruefablauf"]) & maske) == maske)
                                    ident_nr.Items.Add(rdr["Geraete_ID"].ToString());
                            }
                            else
                                ident_nr.Items.Add(rdr["Geraete_ID"].ToString());
                        }
                        ident_nr.EndUpdate();
                    }
                    catch (Exception exp)
                    {
                        System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Ident-Nr.: " + exp.Message + "\n");
                    }
                    rdr.Close();
                    conn.Close();

                    if (ident_nr.Items.Count > 0)
                    {
                        // The current ID stays selected if it is still listed. Otherwise the first
                        // ID is selected.
                        if ((akt_ident_nr != null) && (akt_ident_nr != "") && (ident_nr.Items.Contains(akt_ident_nr)))
                            ident_nr.Text = akt_ident_nr;
                        else
                            ident_nr.SelectedIndex = 0;
                        return ident_nr.Items.Count;
                    }
                    else
                    {
                        // The box is never left empty. It then holds one placeholder item while
                        // the method returns 0, so callers must use the return value rather than
                        // Items.Count.
                        ident_nr.Items.Add(Program.Texte.GetString("msg_str_no_data"));
                        ident_nr.SelectedIndex = 0;
                        
                        if(msg_no_ger)
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_49"),
                                               Program.Texte.GetString("msg_str_caption_3"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information,
                                               MessageBoxDefaultButton.Button1);
                    }

                    return 0;
                }
                catch (Exception exp)
                {
                    System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Ident-Nr.: " + exp.Message + "\n");
                    // Unlike DBSetComboBoxPruefDatum, an exception here also returns 0, the same
                    // as an empty result.
                    return 0;
                }
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }


        /// <summary>
        /// Does the same as DBSetComboBoxIdentNr, with the same filters, mask rule and return
        /// values, but fills a ListView with ListViewItems. The current ID is focused through
        /// MainForm.SetListViewFocus, and the "no data" placeholder is added without being
        /// selected.
        /// </summary>
        public long DBSetListViewIdentNr(ref ListView ident_nr, string db_name, string abteilung, string akt_ident_nr, DateTime next_test, DateTime pruef_date,
                                         DataRow kunden_row, string such_str, ulong maske, bool save_iniconfig, bool msg_no_ger)
        {
            try
            {
                try
                {
                    MainForm.StopWatchDog();

                    if(save_iniconfig)
                    {
                        IniConfig.DatenbankKundenName     = Convert.ToString(kunden_row["Kunden_Name"]);
                        IniConfig.DatenbankKundenIndex    = Convert.ToInt64(kunden_row["Kunden_Index"]);
                        IniConfig.DatenbankCountKundenRow = count_kunden_row;
                        if (abteilung != null)        
                            IniConfig.DatenbankAbteilung      = abteilung;
                    }

                    string dbank = DBSetDatenBankPath(db_name);

                    string cs = "Data Source=\"" + dbank + "\"";
                    SQLiteConnection conn = new SQLiteConnection(cs);

                    SQLiteCommand com = new SQLiteCommand("SELECT Geraete_ID, Geraete_Abteilung, Geraete_Pruefablauf FROM Geraete Where (Geraete_Kunden_Index = " +
                                                          kunden_row["Kunden_Index"].ToString() + ")", conn);

                    if ((abteilung != null) && (abteilung != Program.Texte.GetString("auto_frm_alle_anzeigen")))
                    {
                        com.CommandText += " and Geraete_Abteilung = @abteilung";
                        com.Parameters.AddWithValue("@abteilung", abteilung);
                    }

                    if (such_str != "")
                    {
                        if ((such_str.IndexOf('%') == 0) || (such_str.IndexOf('%') == (such_str.Length - 1)) || (such_str.IndexOf('_') >= 0))
                            com.CommandText += " and Geraete_ID LIKE @such_str";
                        else
                            com.CommandText += " and Geraete_ID = @such_str";
                        com.Parameters.AddWithValue("@such_str", such_str);
                    }

                    if (next_test != DateTime.MinValue)
                    {
                        com.Parameters.AddWithValue("@next_test", next_test.Date);
                        com.CommandText += " and Geraete_Datum_Naechste_Pruefung <= @next_test";
                    }

                    if (pruef_date != DateTime.MinValue)
                    {
                        com.Parameters.AddWithValue("@pruef_date", pruef_date.Date);
                        com.CommandText += " and Geraete_Pruefdatum >= @pruef_date";
                    }

                    com.CommandText += " ORDER BY Geraete_ID";

                    ident_nr.Items.Clear();
                    conn.Open();
                    SQLiteDataReader rdr = com.ExecuteReader();

                    try
                    {
                        ident_nr.BeginUpdate();
                        while (rdr.Read())
                        {
                            if (maske != 0)
                            {
                                if ((Convert.ToUInt64(rdr["Geraete_Pruefablauf"]) & maske) == maske)
                                    ident_nr.Items.Add(new ListViewItem(rdr["Geraete_ID"].ToString()));
                            }
                            else
                                ident_nr.Items.Add(new ListViewItem(rdr["Geraete_ID"].ToString()));
                    }
                        ident_nr.EndUpdate();

                    }
                    catch (Exception exp)
                    {
                        System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Ident-Nr.: " + exp.Message + "\n");
                    }
                    rdr.Close();
                    conn.Close();

                    if (ident_nr.Items.Count > 0)
                    {
                        // Focusing is left to MainForm.SetListViewFocus with akt_ident_nr, which
                        // may be null or empty here.
                        MainForm.SetListViewFocus(ident_nr, akt_ident_nr);
                        return ident_nr.Items.Count;
                    }
                    else
                    {
                        // As in the combo box variant, the placeholder makes Items.Count 1 while 0
                        // is returned.
                        ident_nr.Items.Add(new ListViewItem(Program.Texte.GetString("msg_str_no_data")));

                        if(msg_no_ger)
                            MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_49"),
                                               Program.Texte.GetString("msg_str_caption_3"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Information,
                                               MessageBoxDefaultButton.Button1);
                    }

                    return 0;
                }
                catch (Exception exp)
                {
                    System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Einlesen der Ident-Nr.: " + exp.Message + "\n");
                    return 0;
                }
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }
        #endregion
    }
}
