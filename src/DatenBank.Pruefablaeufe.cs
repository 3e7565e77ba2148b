/*
 * Reads, writes, checks and soft-deletes test sequences. Each sequence is a row in a Pruefung
 * table, with a limit-value row in a Grenzwerte table linked by Pruefung_Index = Pruefung_ID. Two
 * SQLite databases are used: the one at Konstanten.DB_PruefablaufFest, and the one
 * DBSetDatenBankPath builds from IniConfig.DatenbankName. Name lookups in the first use
 * Pruefung_Name_EN when the user's default locale ID is 2057, 3081 or 5129, and Pruefung_Name
 * otherwise; name lookups elsewhere use Pruefung_Name. Queries are built as text with names passed
 * through SqlName, rows come from getDatarowSQLite and go back through UpDateSQLiteTablewithRow or
 * InsertNewSQLiteTableRow, and each public method logs exceptions to the debug output and returns
 * false or 0.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Diagnostics;

namespace NorvoRio
{
    public partial class DatenBank
    {
        // Anführungszeichen im Namen für die SQL-Abfrage maskieren
        private static string SqlName(string name)
        {
            // Each double quote is doubled so the name stays one double-quoted token in the query,
            // e.g. Ab"c becomes Ab""c and the clause reads Pruefung_Name ="Ab""c". A null name
            // gives an empty string, so the query then looks for an empty name.
            return (name == null) ? "" : name.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Pruefung ist vorhanden?
        /// </summary>
        /// <param name="pr_abl_name">Name Prüfablauf</param>
        public bool DBCheckPruefAblaufFest(string pr_abl_name, Int64 pr_ablauf_id)
        {
            // Only the fixed database is queried here. The result is true when getDatarowSQLite
            // returns a row, and a negative ID matches neither branch, so false is returned.
            bool erg = false;
            // Prüfe erst ob der Prüfablauf der Prüfungen in der eigenen Datenbank enthalten ist
            try
            {
                string sqlq = "";
                sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                // Prüfen ob ist vorhanden
                if (pr_ablauf_id == 0)
                {
                    // The user's default locale ID is cast to short and picks the column: 2057,
                    // 3081 and 5129 search Pruefung_Name_EN, every other value searches
                    // Pruefung_Name. The same switch recurs in the other fixed-database lookups
                    // below, so a change to the list has to be made in each of them.
                    short codepage = (short)Win32ApiPInvoke.GetUserDefaultLCID();
                    switch (codepage)
                    {
                        case 2057:
                        case 3081:
                        case 5129:
                            sqlq = "SELECT * FROM Pruefung Where Pruefung_Name_EN =\"" + SqlName(pr_abl_name) + "\"";
                            break;
                        default:
                            sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                            break;
                    }
                    if (getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest) != null)
                        erg = true;
                }
                else if (pr_ablauf_id > 0)
                {
                    // A positive ID is matched against Pruefung_ID, and the locale plays no part
                    // in this branch.
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_ID =\"" + pr_ablauf_id.ToString() + "\"";
                    if (getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest) != null)
                        erg = true;
                }
                return erg;
            }
            catch (Exception ex)
            {
                // Any exception is only logged to the debug output and reported to the caller as
                // "not present".
                Debug.WriteLine("\nFehler beim lesen des Prüfablaufs: " + ex.Message + "\n");
                return false;
            }
        }

        /// <summary>
        /// Pruefung ist vorhanden?
        /// </summary>
        /// <param name="pr_abl_name">Name Prüfablauf</param>
        public bool DBCheckPruefAblaufVar(string pr_abl_name, Int64 pr_ablauf_id)
        {
            // Prüfe erst ob der Prüfablauf der Prüfungen in der eigenen Datenbank enthalten ist
            try
            {
                string sqlq = "";
                // Unlike the fixed check, the configured database is searched by Pruefung_Name
                // whatever the locale. Its path is rebuilt from IniConfig.DatenbankName on each
                // lookup.
                sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                // Prüfen ob ist vorhanden
                if (pr_ablauf_id == 0)
                {
                    // ID erst mal in der ändernbaren DB Suchen
                    if (getDatarowSQLite(sqlq, "Pruefung", DBSetDatenBankPath(IniConfig.DatenbankName)) != null)
                        return true;
                }
                else if (pr_ablauf_id > 0)
                {
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_ID =\"" + pr_ablauf_id.ToString() + "\"";
                    // ID erst mal in der ändernbaren DB Suchen
                    if (getDatarowSQLite(sqlq, "Pruefung", DBSetDatenBankPath(IniConfig.DatenbankName)) != null)
                        return true;
                }
                // Reached for a negative ID or when no row matched.
                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim lesen des Prüfablaufs: " + ex.Message + "\n");
                return false;
            }
        }

        // Hole den Prüfablauf für eine Prüfung
        public UInt64 DBGetPruefAblauf(string pr_abl_name)
        {
            string sqlq = "";
            DataRow myDataRow0 = null;
            // erg stays 0 unless a row is found and converted, so 0 is returned both for an
            // unknown name and after an exception; callers cannot tell the two apart.
            UInt64 erg = 0;

            try
            {
                sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                // Step one looks in the fixed database under the locale-chosen column.
                short codepage = (short)Win32ApiPInvoke.GetUserDefaultLCID();
                switch (codepage)
                {
                    case 2057:
                    case 3081:
                    case 5129:
                        sqlq = "SELECT * FROM Pruefung Where Pruefung_Name_EN =\"" + SqlName(pr_abl_name) + "\"";
                        myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest);
                        break;
                    default:
                        sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                        myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest);
                        break;
                }
                // Step two runs only if step one found nothing. It searches the configured
                // database by Pruefung_Name only, through MainForm.myTelveren700DB. Example: a
                // name stored only in the configured database misses in step one and is found
                // here.
                if (myDataRow0 == null)
                {
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                    myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", MainForm.myTelveren700DB.DBSetDatenBankPath(IniConfig.DatenbankName));
                }
                if (myDataRow0 != null)
                {
                    // Convert.ToUInt64 throws on a DBNull or negative Pruefung_Ablauf value; the
                    // catch then returns 0.
                    erg = Convert.ToUInt64(myDataRow0["Pruefung_Ablauf"]);
                }
                return erg;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim lesen des Prüfablaufs: " + ex.Message + "\n");
                return erg;
            }
            finally
            {
            }
        }

        // Hole den Index des Prüfablaufs für eine Prüfung
        public UInt64 DBGetPruefAblaufIndex(string pr_abl_name)
        {
            string sqlq = "";
            DataRow myDataRow0 = null;
            // Same two-step lookup as DBGetPruefAblauf, but the result is Pruefung_ID, the key
            // that Grenzwerte rows refer to through Pruefung_Index. 0 again means not found or
            // failed.
            UInt64 erg = 0;

            try
            {
                sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                short codepage = (short)Win32ApiPInvoke.GetUserDefaultLCID();
                switch (codepage)
                {
                    case 2057:
                    case 3081:
                    case 5129:
                        sqlq = "SELECT * FROM Pruefung Where Pruefung_Name_EN =\"" + SqlName(pr_abl_name) + "\"";
                        myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest);
                        break;
                    default:
                        sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                        myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest);
                        break;
                }
                if (myDataRow0 == null)
                {
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                    myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", MainForm.myTelveren700DB.DBSetDatenBankPath(IniConfig.DatenbankName));
                }
                if (myDataRow0 != null)
                {
                    erg = Convert.ToUInt64(myDataRow0["Pruefung_ID"]);
                }
                return erg;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim lesen des Prüfablauf-Index: " + ex.Message + "\n");
                return erg;
            }
            finally
            {
            }
        }

        // Hole den Prüfablauf für eine Prüfung
        public bool DBGetPruefAblaufDat(string pr_abl_name, ref UInt64 pr_ablauf, ref GwDat gwdat, string path_datenbank)
        {
            string sqlq = "";
            DataRow myDataRow0 = null;
            DataRow myDataRow1 = null;

            try
            {
                // The watchdog is stopped for the whole read and restarted in the finally block.
                // Every exit, including the false return and the catch, therefore starts it again.
                MainForm.StopWatchDog();
                // Hole Prüfungsdaten
                if (path_datenbank == Konstanten.DB_PruefablaufFest)
                {
                    // The locale switch applies only when the caller passes exactly
                    // Konstanten.DB_PruefablaufFest; any other path is searched by Pruefung_Name.
                    short codepage = (short)Win32ApiPInvoke.GetUserDefaultLCID();
                    switch (codepage)
                    {
                        case 2057:
                        case 3081:
                        case 5129:
                            sqlq = "SELECT * FROM Pruefung Where Pruefung_Name_EN =\"" + SqlName(pr_abl_name) + "\"";
                            myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", path_datenbank);
                            break;
                        default:
                            sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                            myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", path_datenbank);
                            break;
                    }
                }
                else
                {
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                    myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", path_datenbank);
                }
                // Hole Grenzwerte
                sqlq = "SELECT * FROM Grenzwerte Where Pruefung_Index =" + (myDataRow0["Pruefung_ID"]);
                // The limits are taken from the Grenzwerte row whose Pruefung_Index equals the
                // Pruefung_ID of the sequence row found above, in the same database.
                myDataRow1 = getDatarowSQLite(sqlq, "Grenzwerte", path_datenbank);
                // pr_ablauf and gwdat are written only when both rows exist; otherwise the
                // caller's values come back unchanged with false.
                if ((myDataRow0 != null) && (myDataRow1 != null))
                {
                    pr_ablauf = Convert.ToUInt64(myDataRow0["Pruefung_Ablauf"]);

                    // Each column is read with Convert.ToSingle, so a DBNull column throws and the
                    // catch returns false. Fields assigned before the failing one keep their new
                    // values, because gwdat is passed by ref.
                    gwdat.RSLGwDat.gw_rsl = Convert.ToSingle(myDataRow1["RSL_gw_rsl"]);
                    gwdat.RSLGwDat.gw_rsl_751 = Convert.ToSingle(myDataRow1["RSL_gw_rsl_751"]);
                    gwdat.RSLGwDat.gw_rslx = Convert.ToSingle(myDataRow1["RSL_gw_rslx"]);
                    gwdat.RSLGwDat.gw_isl = Convert.ToSingle(myDataRow1["RSL_gw_isl"]);
                    gwdat.RSLGwDat.gw_leit_laenge = Convert.ToSingle(myDataRow1["RSL_gw_leit_laenge"]);
                    gwdat.RSLGwDat.gw_leit_quersch = Convert.ToSingle(myDataRow1["RSL_gw_leit_quersch"]);
                    gwdat.RSLGwDat.gw_rsl_reserve1 = Convert.ToSingle(myDataRow1["RSL_gw_reserve1"]);
                    gwdat.RSLGwDat.gw_rsl_reserve2 = Convert.ToSingle(myDataRow1["RSL_gw_reserve2"]);
                    gwdat.RSLGwDat.gw_rsl_reserve3 = Convert.ToSingle(myDataRow1["RSL_gw_reserve3"]);
                    gwdat.RSLGwDat.gw_rsl_reserve4 = Convert.ToSingle(myDataRow1["RSL_gw_reserve4"]);

                    // Column and field names do not always match: RISO_gw_uiso fills
                    // gw_uiso_prim_pe. DBSetPruefAblaufDat writes the same pairs back, so renaming
                    // a column or field means changing both methods.
                    gwdat.RIsoGwDat.gw_sk1 = Convert.ToSingle(myDataRow1["RISO_gw_sk1"]);
                    gwdat.RIsoGwDat.gw_sk1_heitz = Convert.ToSingle(myDataRow1["RISO_gw_sk1_heitz"]);
                    gwdat.RIsoGwDat.gw_sk2 = Convert.ToSingle(myDataRow1["RISO_gw_sk2"]);
                    gwdat.RIsoGwDat.gw_sk3 = Convert.ToSingle(myDataRow1["RISO_gw_sk3"]);
                    gwdat.RIsoGwDat.gw_sk1_751 = Convert.ToSingle(myDataRow1["RISO_gw_sk1_751"]);
                    gwdat.RIsoGwDat.gw_sk2_751 = Convert.ToSingle(myDataRow1["RISO_gw_sk2_751"]);
                    gwdat.RIsoGwDat.gw_751_cf = Convert.ToSingle(myDataRow1["RISO_gw_751_cf"]);
                    gwdat.RIsoGwDat.gw_uiso_prim_pe = Convert.ToSingle(myDataRow1["RISO_gw_uiso"]);
                    gwdat.RIsoGwDat.gw_uiso_sek_pe = Convert.ToSingle(myDataRow1["RISO_gw_uiso_sek_pe"]);
                    gwdat.RIsoGwDat.gw_uiso_prim_sek = Convert.ToSingle(myDataRow1["RISO_gw_uiso_prim_sek"]);
                    gwdat.RIsoGwDat.gw_schw_prim_schw = Convert.ToSingle(myDataRow1["RISO_gw_schw_prim_schw"]);
                    gwdat.RIsoGwDat.gw_schw_prim_koerp = Convert.ToSingle(myDataRow1["RISO_gw_schw_prim_koerp"]);
                    gwdat.RIsoGwDat.gw_schw_schw_koerp = Convert.ToSingle(myDataRow1["RISO_gw_schw_schw_koerp"]);
                    gwdat.RIsoGwDat.gw_riso_reserve1 = Convert.ToSingle(myDataRow1["RISO_gw_reserve1"]);

                    // The IABL columns IABL_gw_anm_1_3, IABL_gw_anm_2 and the bf/cf ones feed
                    // fields whose names carry extra 751 or pabl parts. The pairing here must
                    // match the writes in DBSetPruefAblaufDat.
                    gwdat.IABLGwDat.gw_iabl_sk1 = Convert.ToSingle(myDataRow1["IABL_gw_sk1"]);
                    gwdat.IABLGwDat.gw_iabl_sk2 = Convert.ToSingle(myDataRow1["IABL_gw_sk2"]);
                    gwdat.IABLGwDat.gw_iabl_sk1_751 = Convert.ToSingle(myDataRow1["IABL_gw_sk1_751"]);
                    gwdat.IABLGwDat.gw_iabl_sk2_751 = Convert.ToSingle(myDataRow1["IABL_gw_sk2_751"]);
                    gwdat.IABLGwDat.gw_iabl_751_anm_1_3 = Convert.ToSingle(myDataRow1["IABL_gw_anm_1_3"]);
                    gwdat.IABLGwDat.gw_iabl_751_anm_2 = Convert.ToSingle(myDataRow1["IABL_gw_anm_2"]);
                    gwdat.IABLGwDat.gw_iabl_pabl_bf_ac = Convert.ToSingle(myDataRow1["IABL_gw_bf_ac"]);
                    gwdat.IABLGwDat.gw_iabl_pabl_cf_ac = Convert.ToSingle(myDataRow1["IABL_gw_cf_ac"]);
                    gwdat.IABLGwDat.gw_iabl_pabl_bf_dc = Convert.ToSingle(myDataRow1["IABL_gw_bf_dc"]);
                    gwdat.IABLGwDat.gw_iabl_pabl_cf_dc = Convert.ToSingle(myDataRow1["IABL_gw_cf_dc"]);
                    gwdat.IABLGwDat.gw_iabl_schw = Convert.ToSingle(myDataRow1["IABL_gw_iabl_schw"]);
                    gwdat.IABLGwDat.gw_iabl_reserve1 = Convert.ToSingle(myDataRow1["IABL_gw_reserve1"]);
                    gwdat.IABLGwDat.gw_iabl_reserve2 = Convert.ToSingle(myDataRow1["IABL_gw_reserve2"]);
                    gwdat.IABLGwDat.gw_iabl_reserve3 = Convert.ToSingle(myDataRow1["IABL_gw_reserve3"]);

                    gwdat.IBGwDat.gw_ib_sk1 = Convert.ToSingle(myDataRow1["IBER_gw_sk1"]);
                    gwdat.IBGwDat.gw_ib_sk2 = Convert.ToSingle(myDataRow1["IBER_gw_sk2"]);
                    gwdat.IBGwDat.gw_ib = Convert.ToSingle(myDataRow1["IBER_gw_ib"]);
                    gwdat.IBGwDat.gw_ib_schw = Convert.ToSingle(myDataRow1["IBER_gw_ib_schw"]);
                    gwdat.IBGwDat.gw_ib_schw_ausg = Convert.ToSingle(myDataRow1["IBER_gw_ib_schw_ausg"]);
                    gwdat.IBGwDat.gw_ib_reserve1 = Convert.ToSingle(myDataRow1["IBER_gw_reserve1"]);
                    gwdat.IBGwDat.gw_ib_reserve2 = Convert.ToSingle(myDataRow1["IBER_gw_reserve2"]);

                    gwdat.FunktGwDat.gw_ifehler_sk1 = Convert.ToSingle(myDataRow1["FUNKT_gw_sk1"]);
                    gwdat.FunktGwDat.gw_ifehler_sk2 = Convert.ToSingle(myDataRow1["FUNKT_gw_sk2"]);
                    gwdat.FunktGwDat.gw_ifehler_sk1_751 = Convert.ToSingle(myDataRow1["FUNKT_gw_sk1_751"]);
                    gwdat.FunktGwDat.gw_ifehler_sk2_751 = Convert.ToSingle(myDataRow1["FUNKT_gw_sk2_751"]);
                    gwdat.FunktGwDat.gw_funkt_reserve1 = Convert.ToSingle(myDataRow1["FUNKT_gw_reserve1"]);
                    gwdat.FunktGwDat.gw_funkt_reserve2 = Convert.ToSingle(myDataRow1["FUNKT_gw_reserve2"]);
                    gwdat.FunktGwDat.gw_funkt_reserve3 = Convert.ToSingle(myDataRow1["FUNKT_gw_reserve3"]);
                    gwdat.FunktGwDat.gw_funkt_reserve4 = Convert.ToSingle(myDataRow1["FUNKT_gw_reserve4"]);

                    // PELV_gw_schw_upeak feeds gw_pelv_schw_upek; the spelling differs between
                    // column and field.
                    gwdat.PelvGwDat.gw_pelv_upelv_peak = Convert.ToSingle(myDataRow1["PELV_gw_upelv_peak"]);
                    gwdat.PelvGwDat.gw_pelv_schw_upek = Convert.ToSingle(myDataRow1["PELV_gw_schw_upeak"]);
                    gwdat.PelvGwDat.gw_pelv_reserve1 = Convert.ToSingle(myDataRow1["PELV_gw_reserve1"]);
                    gwdat.PelvGwDat.gw_pelv_reserve2 = Convert.ToSingle(myDataRow1["PELV_gw_reserve2"]);
                    gwdat.PelvGwDat.gw_pelv_reserve3 = Convert.ToSingle(myDataRow1["PELV_gw_reserve3"]);

                    gwdat.KabelGwDat.gw_kabel_rleitung = Convert.ToSingle(myDataRow1["KABEL_gw_rleitung"]);
                    gwdat.KabelGwDat.gw_kabel_leit_laenge = Convert.ToSingle(myDataRow1["KABEL_gw_leit_laenge"]);
                    gwdat.KabelGwDat.gw_kabel_leit_quersch = Convert.ToSingle(myDataRow1["KABEL_gw_leit_quersch"]);
                    gwdat.KabelGwDat.gw_kabel_anz_leiter = Convert.ToSingle(myDataRow1["KABEL_gw_anz_leiter"]);
                    gwdat.KabelGwDat.gw_kabel_reserve1 = Convert.ToSingle(myDataRow1["KABEL_gw_reserve1"]);
                    gwdat.KabelGwDat.gw_kabel_reserve2 = Convert.ToSingle(myDataRow1["KABEL_gw_reserve2"]);
                    gwdat.KabelGwDat.gw_kabel_reserve3 = Convert.ToSingle(myDataRow1["KABEL_gw_reserve3"]);
                    gwdat.KabelGwDat.gw_kabel_reserve4 = Convert.ToSingle(myDataRow1["KABEL_gw_reserve4"]);

                    // The RCD group is read last, so a failure here leaves every other group
                    // already filled.
                    gwdat.RcdGwDat.gw_iausl = Convert.ToSingle(myDataRow1["RCD_gw_iausl"]);
                    gwdat.RcdGwDat.gw_tausl_1I = Convert.ToSingle(myDataRow1["RCD_gw_tausl_1I"]);
                    gwdat.RcdGwDat.gw_tausl_5I = Convert.ToSingle(myDataRow1["RCD_gw_tausl_5I"]);
                    gwdat.RcdGwDat.gw_tausl_1_2I = Convert.ToSingle(myDataRow1["RCD_gw_tausl_1_2I"]);
                    gwdat.RcdGwDat.gw_u_ber = Convert.ToSingle(myDataRow1["RCD_gw_u_ber"]);
                    gwdat.RcdGwDat.gw_reserve1 = Convert.ToSingle(myDataRow1["RCD_gw_reserve1"]);
                    gwdat.RcdGwDat.gw_reserve2 = Convert.ToSingle(myDataRow1["RCD_gw_reserve2"]);
                    gwdat.RcdGwDat.gw_reserve3 = Convert.ToSingle(myDataRow1["RCD_gw_reserve3"]);
                    gwdat.RcdGwDat.gw_reserve4 = Convert.ToSingle(myDataRow1["RCD_gw_reserve4"]);

                    return true;
                }
                // Reached when a Grenzwerte row is missing.
                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim lesen der Prüfablaufdaten: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Creates or updates a sequence and its limits in the database named by path_datenbank. An
        /// existing match is overwritten in place; otherwise new Pruefung and Grenzwerte rows are
        /// inserted. The result is true only when every write reports success.
        /// </summary>
        public bool DBSetPruefAblaufDat(string pr_abl_name, Int64 pr_ablauf_id, UInt64 pr_ablauf, GwDat gwdat, string path_datenbank)
        {
            string sqlq = "";
            DataRow myDataRow0 = null;
            DataRow myDataRow1 = null;
            DataSet myDatSet = null;
            string where_abl0 = "";
            string where_abl1 = "";
            // newrow selects insert instead of update further down, and also decides whether
            // Pruefung_Name_EN is written.
            bool newrow = false;

            try
            {
                // The watchdog stays off for the whole write and is restarted in finally on every
                // exit path.
                MainForm.StopWatchDog();
                // Prüfablauf neuen Datensatz erzeugen bzw aktualisieren
                if (pr_ablauf_id == 0)
                {
                    // With ID 0 the match is by name, and the locale-chosen column is used only
                    // for the fixed database. Any nonzero ID, negative ones included, is matched
                    // on Pruefung_ID instead.
                    if (path_datenbank == Konstanten.DB_PruefablaufFest)
                    {
                        short codepage = (short)Win32ApiPInvoke.GetUserDefaultLCID();
                        switch (codepage)
                        {
                            case 2057:
                            case 3081:
                            case 5129:
                                where_abl0 = "Pruefung_Name_EN =\"" + SqlName(pr_abl_name) + "\"";
                                break;
                            default:
                                where_abl0 = "Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                                break;
                        }
                    }
                    else
                    {
                        where_abl0 = "Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                    }
                }
                else
                {
                    // Example: ID 12 gives the condition Pruefung_ID ="12", which is later reused
                    // unchanged as the update condition for the Pruefung row.
                    where_abl0 = "Pruefung_ID =\"" + pr_ablauf_id.ToString() + "\"";
                }
                sqlq = "SELECT * FROM Pruefung Where " + where_abl0;
                // where_abl0 serves both as this lookup's condition and as the condition of the
                // later update, so the row read is the row written.
                myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", path_datenbank);
                // An existing sequence also needs its Grenzwerte row. If that row is missing,
                // nothing is written and the method returns false. It is looked up by the ID of
                // the row found, so a sequence matched by name (ID 0) finds its limits too.
                if (myDataRow0 != null)
                {
                    where_abl1 = "Pruefung_Index =\"" + myDataRow0["Pruefung_ID"].ToString() + "\"";
                    sqlq = "SELECT * FROM Grenzwerte Where " + where_abl1;
                    myDataRow1 = getDatarowSQLite(sqlq, "Pruefung", path_datenbank);
                }
                else
                {
                    // Erzeuge neuen Datensatz in den Tabellen Prüfung und Grenzwerte
                    where_abl0 = "";
                    // With no match, the full tables are loaded only so that NewRow can build
                    // empty rows with their columns. The where clauses are emptied and passed that
                    // way to the inserts.
                    myDatSet = GetDataset("SELECT * FROM Pruefung", path_datenbank);
                    myDataRow0 = myDatSet.Tables[0].NewRow();
                    where_abl1 = "";
                    myDatSet = GetDataset("SELECT * FROM Grenzwerte", path_datenbank);
                    myDataRow1 = myDatSet.Tables[0].NewRow();
                    newrow = true;
                }
                if ((myDataRow0 != null) && (myDataRow1 != null))
                {
                    // Pruefung_Name is overwritten with pr_abl_name even on a row found through
                    // Pruefung_Name_EN. Pruefung_Name_EN is filled only for a new row, so an
                    // update keeps its stored Pruefung_Name_EN value.
                    myDataRow0["Pruefung_Name"] = pr_abl_name;
                    if (newrow == true)
                        myDataRow0["Pruefung_Name_EN"] = pr_abl_name;
                    myDataRow0["Pruefung_Ablauf"] = pr_ablauf;
                    // Every save clears Ungueltig, so writing a sequence that DBDelPruefAblaufFest
                    // or DBDelPruefAblaufVar marked invalid makes it valid again.
                    myDataRow0["Ungueltig"] = false;

                    myDataRow1["RSL_gw_rsl"] = gwdat.RSLGwDat.gw_rsl;
                    myDataRow1["RSL_gw_rsl_751"] = gwdat.RSLGwDat.gw_rsl_751;
                    myDataRow1["RSL_gw_rslx"] = gwdat.RSLGwDat.gw_rslx;
                    myDataRow1["RSL_gw_isl"] = gwdat.RSLGwDat.gw_isl;
                    myDataRow1["RSL_gw_leit_laenge"] = gwdat.RSLGwDat.gw_leit_laenge;
                    myDataRow1["RSL_gw_leit_quersch"] = gwdat.RSLGwDat.gw_leit_quersch;
                    myDataRow1["RSL_gw_reserve1"] = gwdat.RSLGwDat.gw_rsl_reserve1;
                    myDataRow1["RSL_gw_reserve2"] = gwdat.RSLGwDat.gw_rsl_reserve2;
                    myDataRow1["RSL_gw_reserve3"] = gwdat.RSLGwDat.gw_rsl_reserve3;
                    myDataRow1["RSL_gw_reserve4"] = gwdat.RSLGwDat.gw_rsl_reserve4;
                    // RSL_gw_fest and RSL_gw_diff take no value from gwdat here; they are set to 0
                    // on every save, replacing whatever was stored.
                    myDataRow1["RSL_gw_fest"] = 0.0f;
                    myDataRow1["RSL_gw_diff"] = 0.0f;

                    myDataRow1["RISO_gw_sk1"] = gwdat.RIsoGwDat.gw_sk1;
                    myDataRow1["RISO_gw_sk1_heitz"] = gwdat.RIsoGwDat.gw_sk1_heitz;
                    myDataRow1["RISO_gw_sk2"] = gwdat.RIsoGwDat.gw_sk2;
                    myDataRow1["RISO_gw_sk3"] = gwdat.RIsoGwDat.gw_sk3;
                    myDataRow1["RISO_gw_sk1_751"] = gwdat.RIsoGwDat.gw_sk1_751;
                    myDataRow1["RISO_gw_sk2_751"] = gwdat.RIsoGwDat.gw_sk2_751;
                    myDataRow1["RISO_gw_751_cf"] = gwdat.RIsoGwDat.gw_751_cf;
                    // RISO_gw_uiso takes gw_uiso_prim_pe, mirroring the read in
                    // DBGetPruefAblaufDat.
                    myDataRow1["RISO_gw_uiso"] = gwdat.RIsoGwDat.gw_uiso_prim_pe;
                    myDataRow1["RISO_gw_uiso_sek_pe"] = gwdat.RIsoGwDat.gw_uiso_sek_pe;
                    myDataRow1["RISO_gw_uiso_prim_sek"] = gwdat.RIsoGwDat.gw_uiso_prim_sek;
                    myDataRow1["RISO_gw_schw_prim_schw"] = gwdat.RIsoGwDat.gw_schw_prim_schw;
                    myDataRow1["RISO_gw_schw_prim_koerp"] = gwdat.RIsoGwDat.gw_schw_prim_koerp;
                    myDataRow1["RISO_gw_schw_schw_koerp"] = gwdat.RIsoGwDat.gw_schw_schw_koerp;
                    myDataRow1["RISO_gw_reserve1"] = gwdat.RIsoGwDat.gw_riso_reserve1;

                    myDataRow1["IABL_gw_sk1"] = gwdat.IABLGwDat.gw_iabl_sk1;
                    myDataRow1["IABL_gw_sk2"] = gwdat.IABLGwDat.gw_iabl_sk2;
                    myDataRow1["IABL_gw_sk1_751"] = gwdat.IABLGwDat.gw_iabl_sk1_751;
                    myDataRow1["IABL_gw_sk2_751"] = gwdat.IABLGwDat.gw_iabl_sk2_751;
                    myDataRow1["IABL_gw_anm_1_3"] = gwdat.IABLGwDat.gw_iabl_751_anm_1_3;
                    myDataRow1["IABL_gw_anm_2"] = gwdat.IABLGwDat.gw_iabl_751_anm_2;
                    myDataRow1["IABL_gw_bf_ac"] = gwdat.IABLGwDat.gw_iabl_pabl_bf_ac;
                    myDataRow1["IABL_gw_cf_ac"] = gwdat.IABLGwDat.gw_iabl_pabl_cf_ac;
                    myDataRow1["IABL_gw_bf_dc"] = gwdat.IABLGwDat.gw_iabl_pabl_bf_dc;
                    myDataRow1["IABL_gw_cf_dc"] = gwdat.IABLGwDat.gw_iabl_pabl_cf_dc;
                    myDataRow1["IABL_gw_iabl_schw"] = gwdat.IABLGwDat.gw_iabl_schw;
                    myDataRow1["IABL_gw_reserve1"] = gwdat.IABLGwDat.gw_iabl_reserve1;
                    myDataRow1["IABL_gw_reserve2"] = gwdat.IABLGwDat.gw_iabl_reserve2;
                    myDataRow1["IABL_gw_reserve3"] = gwdat.IABLGwDat.gw_iabl_reserve3;

                    myDataRow1["IBER_gw_sk1"] = gwdat.IBGwDat.gw_ib_sk1;
                    myDataRow1["IBER_gw_sk2"] = gwdat.IBGwDat.gw_ib_sk2;
                    myDataRow1["IBER_gw_ib"] = gwdat.IBGwDat.gw_ib;
                    myDataRow1["IBER_gw_ib_schw"] = gwdat.IBGwDat.gw_ib_schw;
                    myDataRow1["IBER_gw_ib_schw_ausg"] = gwdat.IBGwDat.gw_ib_schw_ausg;
                    myDataRow1["IBER_gw_reserve1"] = gwdat.IBGwDat.gw_ib_reserve1;
                    myDataRow1["IBER_gw_reserve2"] = gwdat.IBGwDat.gw_ib_reserve2;
                
                    myDataRow1["FUNKT_gw_sk1"] = gwdat.FunktGwDat.gw_ifehler_sk1;
                    myDataRow1["FUNKT_gw_sk2"] = gwdat.FunktGwDat.gw_ifehler_sk2;
                    myDataRow1["FUNKT_gw_sk1_751"] = gwdat.FunktGwDat.gw_ifehler_sk1_751;
                    myDataRow1["FUNKT_gw_sk2_751"] = gwdat.FunktGwDat.gw_ifehler_sk2_751;
                    myDataRow1["FUNKT_gw_reserve1"] = gwdat.FunktGwDat.gw_funkt_reserve1;
                    myDataRow1["FUNKT_gw_reserve2"] = gwdat.FunktGwDat.gw_funkt_reserve2;
                    myDataRow1["FUNKT_gw_reserve3"] = gwdat.FunktGwDat.gw_funkt_reserve3;
                    myDataRow1["FUNKT_gw_reserve4"] = gwdat.FunktGwDat.gw_funkt_reserve4;

                    myDataRow1["PELV_gw_upelv_peak"] = gwdat.PelvGwDat.gw_pelv_upelv_peak;
                    myDataRow1["PELV_gw_schw_upeak"] = gwdat.PelvGwDat.gw_pelv_schw_upek;
                    myDataRow1["PELV_gw_reserve1"] = gwdat.PelvGwDat.gw_pelv_reserve1;
                    myDataRow1["PELV_gw_reserve2"] = gwdat.PelvGwDat.gw_pelv_reserve2;
                    myDataRow1["PELV_gw_reserve3"] = gwdat.PelvGwDat.gw_pelv_reserve3;

                    myDataRow1["KABEL_gw_rleitung"] = gwdat.KabelGwDat.gw_kabel_rleitung;
                    myDataRow1["KABEL_gw_leit_laenge"] = gwdat.KabelGwDat.gw_kabel_leit_laenge;
                    myDataRow1["KABEL_gw_leit_quersch"] = gwdat.KabelGwDat.gw_kabel_leit_quersch;
                    myDataRow1["KABEL_gw_anz_leiter"] = gwdat.KabelGwDat.gw_kabel_anz_leiter;
                    myDataRow1["KABEL_gw_reserve1"] = gwdat.KabelGwDat.gw_kabel_reserve1;
                    myDataRow1["KABEL_gw_reserve2"] = gwdat.KabelGwDat.gw_kabel_reserve2;
                    myDataRow1["KABEL_gw_reserve3"] = gwdat.KabelGwDat.gw_kabel_reserve3;
                    myDataRow1["KABEL_gw_reserve4"] = gwdat.KabelGwDat.gw_kabel_reserve4;

                    myDataRow1["RCD_gw_iausl"] = gwdat.RcdGwDat.gw_iausl;
                    myDataRow1["RCD_gw_tausl_1I"] = gwdat.RcdGwDat.gw_tausl_1I;
                    myDataRow1["RCD_gw_tausl_5I"] = gwdat.RcdGwDat.gw_tausl_5I;
                    myDataRow1["RCD_gw_tausl_1_2I"] = gwdat.RcdGwDat.gw_tausl_1_2I;
                    myDataRow1["RCD_gw_u_ber"] = gwdat.RcdGwDat.gw_u_ber;
                    myDataRow1["RCD_gw_reserve1"] = gwdat.RcdGwDat.gw_reserve1;
                    myDataRow1["RCD_gw_reserve2"] = gwdat.RcdGwDat.gw_reserve2;
                    myDataRow1["RCD_gw_reserve3"] = gwdat.RcdGwDat.gw_reserve3;
                    myDataRow1["RCD_gw_reserve4"] = gwdat.RcdGwDat.gw_reserve4;

                    // In Datenbank als neuen Eintrag übernehmen
                    if (newrow == true)
                    {
                        // Insert order matters: the Pruefung row goes in first, then it is read
                        // back to learn its Pruefung_ID. That ID is copied into Pruefung_Index
                        // before the limits row is inserted, so the Grenzwerte row can be found
                        // from the sequence later.
                        if (InsertNewSQLiteTableRow(myDataRow0, "Pruefung", where_abl0, path_datenbank))
                        {
                            // The read-back always uses Pruefung_Name, the value just written. It
                            // therefore works for the fixed database as well, where other name
                            // lookups may use Pruefung_Name_EN.
                            sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                            myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", path_datenbank);
                            myDataRow1["Pruefung_Index"] = myDataRow0["Pruefung_ID"];
                            // If this second insert fails, nothing here removes the Pruefung row
                            // inserted just before; it stays without limits and false is returned.
                            if (InsertNewSQLiteTableRow(myDataRow1, "Grenzwerte", where_abl1, path_datenbank))
                                return true;
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // The && short-circuits. When the Pruefung update fails, Grenzwerte is not
                        // touched; when only the Grenzwerte update fails, the Pruefung changes
                        // remain written.
                        if ((UpDateSQLiteTablewithRow(myDataRow0, "Pruefung", where_abl0, path_datenbank)) &&
                            (UpDateSQLiteTablewithRow(myDataRow1, "Grenzwerte", where_abl1, path_datenbank)))
                            return true;
                        else
                            return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim schreiben des festen Prüfablaufs: " + ex.Message + "\n");
                return false;
            }
            finally
            {
                MainForm.StartWatchDog();
            }
        }

        /// <summary>
        /// Marks a sequence in the fixed database invalid instead of deleting it. Nothing here
        /// removes the Pruefung row or its Grenzwerte row, and a later DBSetPruefAblaufDat on it
        /// clears the flag again.
        /// </summary>
        public bool DBDelPruefAblaufFest(string pr_abl_name, Int64 pr_ablauf_id)
        {
            string sqlq = "";
            DataRow myDataRow0 = null;

            try
            {
                // Prüfablauf als ungültig markieren
                if (pr_ablauf_id == 0)
                {
                    // The name lookup uses the same locale switch as the other fixed-database
                    // methods; any nonzero ID is matched on Pruefung_ID.
                    short codepage = (short)Win32ApiPInvoke.GetUserDefaultLCID();
                    switch (codepage)
                    {
                        case 2057:
                        case 3081:
                        case 5129:
                            sqlq = "SELECT * FROM Pruefung Where Pruefung_Name_EN =\"" + SqlName(pr_abl_name) + "\"";
                            myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest);
                            break;
                        default:
                            sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                            myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest);
                            break;
                    }
                }
                else
                {
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_ID =\"" + pr_ablauf_id.ToString() + "\"";
                    myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", Konstanten.DB_PruefablaufFest);
                }
                // Without a matching row nothing is written and false is returned. Otherwise the
                // result is whatever UpDateSQLiteTablewithRow reports for the fixed database.
                if (myDataRow0 != null)
                {
                    if (myDataRow0 != null)
                    {
                        // Ablauf löschen
                        myDataRow0["Ungueltig"] = true;
                        if (UpDateSQLiteTablewithRow(myDataRow0, "Pruefung", "", Konstanten.DB_PruefablaufFest))
                            return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim löschen des festen Prüfablaufs: " + ex.Message + "\n");
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same soft delete for the configured database, where name lookups use Pruefung_Name
        /// whatever the locale.
        /// </summary>
        public bool DBDelPruefAblaufVar(string pr_abl_name, Int64 pr_ablauf_id)
        {
            string sqlq = "";
            DataRow myDataRow0 = null;

            try
            {
                // Prüfablauf als ungültig markieren
                if (pr_ablauf_id == 0)
                {
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_Name =\"" + SqlName(pr_abl_name) + "\"";
                    myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", DBSetDatenBankPath(IniConfig.DatenbankName));
                }
                else
                {
                    sqlq = "SELECT * FROM Pruefung Where Pruefung_ID =\"" + pr_ablauf_id.ToString() + "\"";
                    myDataRow0 = getDatarowSQLite(sqlq, "Pruefung", DBSetDatenBankPath(IniConfig.DatenbankName));
                }
                // The update condition is cut from sqlq after "Where ". For ID 7, "SELECT * FROM
                // Pruefung Where Pruefung_ID ="7"" yields Pruefung_ID ="7". The cut depends on
                // both queries above keeping "Where " with exactly that spelling and trailing
                // space.
                if (myDataRow0 != null)
                {
                    if (myDataRow0 != null)
                    {
                        // Ablauf löschen
                        myDataRow0["Ungueltig"] = true;
                        // The update takes the condition of the lookup above, so the row found is the
                        // row changed (an empty where clause would change the first row of the table).
                        if (UpDateSQLiteTablewithRow(myDataRow0, "Pruefung", sqlq.Substring(sqlq.IndexOf("Where ") + 6), DBSetDatenBankPath(IniConfig.DatenbankName)))
                            return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\nFehler beim löschen des variablen Prüfablaufs: " + ex.Message + "\n");
                return false;
            }
            finally
            {
            }
        }
    }
}
