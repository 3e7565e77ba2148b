/*
 * Loads one stored test result for a customer's device from a SQLite database into a ZalsazoDat
 * that the caller supplies. The single method runs three lookups in a fixed order. First it checks
 * that the customer row exists. Then it resolves the device row through
 * DBGetGeraeteRowsIndexByName. Finally it fetches a row from Ergebnisse keyed by that device's
 * Geraete_Index and, optionally, by the test timestamp. The header fields are copied whenever a
 * result row is found, while each block of measured and limit values is copied only when its bits
 * are set in the 64-bit tested mask read from that same row. The MainForm watchdog is stopped for
 * the whole operation and restarted in the finally block.
 */
using System;
using System.Data;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Diagnostics;

namespace NorvoRio
{
    public partial class DatenBank : IDisposable
    {
        /// <summary>
        /// Returns true only when the customer, the device and a matching Ergebnisse row are all
        /// found and every copied column converts. It returns false when any lookup yields null or
        /// when any step throws. daten is passed by ref and written field by field, so after an
        /// exception it may hold new header values next to older block values. Blocks whose mask
        /// bits are clear are left untouched, not reset, so stale data from an earlier call can
        /// remain in them. Passing DateTime.MinValue for date_time drops the timestamp filter.
        /// </summary>
        public bool DBGetZalsazoErgebnisse(string db_name, ref ZalsazoDat daten, string geraete_id, long kunden_index, DateTime date_time)
        {
            // Declared outside the try so they stay in scope throughout. The customer row is used
            // only as an existence check; none of its columns are read.
            DataRow DBDr = null;
            // Only the Geraete_Index column of this device row is used, to link the device to its
            // entries in Ergebnisse.
            DataRow DBDrGeraete = null;
            // Assigned only inside the device branch and checked for null before any column is
            // read from it.
            DataRow DBDrErg;
            // Starts empty, but one of the two branches below always replaces it before the query
            // is built, so the empty value never reaches SQLite.
            string sql_where_condition = "";

            // Everything from the watchdog stop onward sits in one try, so the finally block
            // restarts the watchdog whether the method returns true, returns false or throws.
            try
            {
                // Paired with StartWatchDog in the finally block. If this call itself throws, the
                // catch still logs the error and the finally block still restarts the watchdog.
                MainForm.StopWatchDog();

                // Resolved once from db_name and reused for both SQLite queries in this method.
                // The device lookup receives db_name rather than this path.
                string datenbank_path = DBSetDatenBankPath(db_name);
                // The text produced here is compared with Ergebnisse_Datum as a plain equality in
                // the query. A stored value in another layout, or one with fractions of a second,
                // will not match.
                string datum_zeit = date_time.ToString("yyyy-MM-dd HH:mm:ss");

                // The customer index is embedded as quoted text in the query. A null result skips
                // every later lookup and leads straight to return false, leaving daten untouched.
                DBDr = getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Index =\"" + kunden_index + "\"", "Kunden", datenbank_path);
                // The outer three nested ifs form a chain: each one must succeed before the next
                // query is issued.
                if (DBDr != null)
                {
                    // Looks up the device by its identifier within this customer's data. The
                    // customer index is passed along, so an identifier that exists only under
                    // another customer does not match.
                    DBDrGeraete = DBGetGeraeteRowsIndexByName(db_name, geraete_id, kunden_index);
                    // A null device row means no result query is made and the method returns
                    // false.
                    if (DBDrGeraete != null)
                    {
                        // Any date_time later than DateTime.MinValue adds the exact formatted
                        // timestamp to the filter. MinValue itself selects by device alone. In
                        // that case several results can match, and which row comes back is decided
                        // by getDatarowSQLite.
                        if (date_time > DateTime.MinValue)
                            sql_where_condition = "Ergebnisse_Geraete_Index =\"" + DBDrGeraete["Geraete_Index"] + "\"" + "and Ergebnisse_Datum =\"" + datum_zeit + "\"";
                        else
                            sql_where_condition = "Ergebnisse_Geraete_Index =\"" + DBDrGeraete["Geraete_Index"] + "\"";

                        // The device index is read from the device row and quoted into the
                        // condition, so the query sees it as text.
                        DBDrErg = getDatarowSQLite("SELECT * FROM Ergebnisse Where " + sql_where_condition, "Ergebnisse", datenbank_path);
                        // A null row means no result matched. Control falls through to return
                        // false without writing anything into daten.
                        if (DBDrErg != null)
                        {
                            // The identifier comes from the argument, not from the row, so it
                            // holds exactly what the caller passed in.
                            daten.Ergebnisse.ger_ident_nr           = geraete_id;
                            // Convert.ToDateTime converts the stored value. A NULL or a value that
                            // cannot be parsed throws, so the method returns false through the
                            // catch, with the device identifier already written.
                            daten.Ergebnisse.pr_datum               = Convert.ToDateTime(DBDrErg["Ergebnisse_Datum"]);
                            // Text columns go through Convert.ToString, which turns a database
                            // NULL (DBNull.Value) into an empty string. The numeric conversions
                            // throw on NULL instead.
                            daten.Ergebnisse.pr_ablauf_name         = Convert.ToString(DBDrErg["Ergebnisse_Pruefablauf_Name"]);
                            // Read as unsigned 64-bit values. A negative number stored in the
                            // column makes Convert.ToUInt64 throw OverflowException, which aborts
                            // the read.
                            daten.Ergebnisse.pr_ablauf_index        = Convert.ToUInt64(DBDrErg["Ergebnisse_Pruefablauf_Index"]);
                            // pr_ablauf and pr_ablauf_ok are copied here but not consulted
                            // anywhere in this method. Only the tested mask on the next line
                            // decides which blocks are loaded.
                            daten.Ergebnisse.pr_ablauf              = Convert.ToUInt64(DBDrErg["Ergebnisse_Pruefablauf"]);
                            // This mask drives every conditional block below, so it must be
                            // assigned before them. Each block tests a fixed set of bits and
                            // copies its columns when at least one of those bits is set. Because
                            // it is assigned from Convert.ToUInt64, it holds 64 bits, which the
                            // tests above bit 31 rely on.
                            daten.Ergebnisse.pr_ablauf_gestestet    = Convert.ToUInt64(DBDrErg["Ergebnisse_Pruefablauf_getestet"]);
                            daten.Ergebnisse.pr_ablauf_ok           = Convert.ToUInt64(DBDrErg["Ergebnisse_Pruefablauf_Ok"]);
                            // Convert.ToUInt32 throws OverflowException for values below zero or
                            // above uint.MaxValue. The same applies to landeskenner and
                            // zusatz_pruefung.
                            daten.Ergebnisse.pruefung               = Convert.ToUInt32(DBDrErg["Ergebnisse_Pruefung"]);
                            daten.Ergebnisse.landeskenner           = Convert.ToUInt32(DBDrErg["Ergebnisse_Landeskenner"]);
                            // Unlike the integer fields, a NULL in any of these text columns does
                            // not stop the read; the field simply becomes an empty string.
                            daten.Ergebnisse.auftrags_nr            = Convert.ToString(DBDrErg["Ergebnisse_Auftragsnummer"]);
                            daten.Ergebnisse.messgeraet             = Convert.ToString(DBDrErg["Ergebnisse_Messgeraet"]);
                            daten.Ergebnisse.sn_messgeraet          = Convert.ToString(DBDrErg["Ergebnisse_SN_Messgerae"]);
                            daten.Ergebnisse.soft_version           = Convert.ToString(DBDrErg["Ergebnisse_Softversion_Messgeraet"]);
                            daten.Ergebnisse.pruefer_name           = Convert.ToString(DBDrErg["Ergebnisse_Pruefername"]);
                            daten.Ergebnisse.pruef_firma            = Convert.ToString(DBDrErg["Ergebnisse_Prueffirma"]);

                            // Read after the text fields, so a failure here leaves the order
                            // number, instrument and tester fields already filled in daten.
                            daten.Ergebnisse.zusatz_pruefung        = Convert.ToUInt32(DBDrErg["Ergebnisse_Zusatzpruefungen"]);
                            // Both remaining header values are text and tolerate NULL.
                            daten.Ergebnisse.ort_datum              = Convert.ToString(DBDrErg["Ergebnisse_Ort"]);
                            daten.Ergebnisse.bemerkung              = Convert.ToString(DBDrErg["Ergebnisse_Bemerkung"]);

                            // The RSL measured and limit values are copied when bit 0x04 or bit
                            // 0x08 is set. Example: a mask of 0x0C or 0x04 enters this block. A
                            // mask of 0x03 does not, because 0x03 & 0x04 and 0x03 & 0x08 are both
                            // zero.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x00000004) == 0x00000004
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00000008) == 0x00000008)
                            {
                                // Each numeric column is narrowed with Convert.ToSingle. A column
                                // that holds a double keeps only float precision, roughly seven
                                // significant digits. A NULL in any listed column throws and
                                // aborts the whole read with false.
                                daten.MwDat.RSLMwDat.mw_usl             = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_mw_usl"]);
                                daten.MwDat.RSLMwDat.mw_isl             = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_mw_isl"]);
                                daten.MwDat.RSLMwDat.mw_rsl             = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_mw_rsl"]);
                                daten.MwDat.RSLMwDat.mw_rsl_peak        = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_mw_rsl_peak"]);
                                // RSLMwDat also receives a limit value (gw_rsl) from an RSL_
                                // column, separate from the GRSL_ limits that go into GwDat below.
                                daten.MwDat.RSLMwDat.gw_rsl             = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_gw_rsl"]);
                                daten.MwDat.RSLMwDat.mw_rsl_leit_laenge = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_leit_laenge"]);
                                daten.MwDat.RSLMwDat.anz_mess_stellen   = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_anz_mess_stellen"]);
                                // Reserve columns are converted like real measurements, so a NULL
                                // in one of them fails the read just as a NULL in a measured
                                // column would.
                                daten.MwDat.RSLMwDat.mw_rsl_reserve1    = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_mw_reserve1"]);
                                daten.MwDat.RSLMwDat.mw_rsl_reserve2    = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_mw_reserve2"]);
                                daten.MwDat.RSLMwDat.mw_rsl_reserve3    = Convert.ToSingle(DBDrErg["Ergebnisse_RSL_mw_reserve3"]);

                                // The limits for the same test go into a separate structure,
                                // GwDat, but come from the same result row under GRSL_ column
                                // names.
                                daten.GwDat.RSLGwDat.gw_rsl             = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_rsl"]);
                                daten.GwDat.RSLGwDat.gw_rsl_751         = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_rsl_751"]);
                                daten.GwDat.RSLGwDat.gw_rslx            = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_rslx"]);
                                daten.GwDat.RSLGwDat.gw_isl             = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_isl"]);
                                daten.GwDat.RSLGwDat.gw_leit_laenge     = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_leit_laenge"]);
                                daten.GwDat.RSLGwDat.gw_leit_quersch    = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_leit_quersch"]);
                                daten.GwDat.RSLGwDat.gw_rsl_reserve1    = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_reserve1"]);
                                daten.GwDat.RSLGwDat.gw_rsl_reserve2    = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_reserve2"]);
                                daten.GwDat.RSLGwDat.gw_rsl_reserve3    = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_reserve3"]);
                                // This is the last RSL column. After it, a mask with only RSL bits
                                // set goes straight to the return without touching any other
                                // block.
                                daten.GwDat.RSLGwDat.gw_rsl_reserve4    = Convert.ToSingle(DBDrErg["Ergebnisse_GRSL_reserve4"]);

                            }

                            // The RISO block is enabled by bit 0x10, by the two top bits of the
                            // lower 32-bit half (0x40000000 and 0x80000000), or by
                            // 0x0001000000000000 (bit 48). Example: a mask of 0x0001000000000000
                            // enters this block even though none of its low 32 bits are set.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x00000010) == 0x00000010
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x40000000) == 0x40000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x80000000) == 0x80000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x0001000000000000) == 0x0001000000000000)
                            {
                                // The measured values and the limits recorded with them go into
                                // RIsoMwDat. Several names, such as gw_uiso_prim_pe, also appear
                                // in RIsoGwDat below, but they are read from different columns,
                                // with a RISO_ prefix here and GRISO_ there.
                                daten.MwDat.RIsoMwDat.mw_uiso               = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_uiso"]);
                                daten.MwDat.RIsoMwDat.mw_iiso               = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_iiso"]);
                                daten.MwDat.RIsoMwDat.mw_riso               = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_riso"]);
                                daten.MwDat.RIsoMwDat.mw_riso_peak_prim_pe  = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_riso_peak_prim_pe"]);
                                daten.MwDat.RIsoMwDat.mw_riso_peak_sek_pe   = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_riso_peak_sek_pe"]);
                                daten.MwDat.RIsoMwDat.mw_riso_peak_prim_sek = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_riso_peak_prim_sek"]);
                                daten.MwDat.RIsoMwDat.gw_uiso_prim_pe       = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_uiso_prim_pe"]);
                                daten.MwDat.RIsoMwDat.gw_riso_prim_pe       = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_riso_prim_pe"]);
                                daten.MwDat.RIsoMwDat.gw_uiso_sek_pe        = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_uiso_sek_pe"]);
                                daten.MwDat.RIsoMwDat.gw_riso_sek_pe        = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_riso_sek_pe"]);
                                daten.MwDat.RIsoMwDat.gw_uiso_prim_sek      = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_uiso_prim_sek"]);
                                daten.MwDat.RIsoMwDat.gw_riso_prim_sek      = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_riso_prim_sek"]);
                                daten.MwDat.RIsoMwDat.gw_schw_prim_schw     = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_schw_prim_schw"]);
                                daten.MwDat.RIsoMwDat.gw_schw_prim_koerp    = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_schw_prim_koerp"]);
                                daten.MwDat.RIsoMwDat.gw_schw_schw_koerp    = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_gw_schw_schw_koerp"]);
                                // Four measured reserves are read here, while RSL has only three.
                                // The RISO_ reserve column names follow the mw_reserveN pattern.
                                daten.MwDat.RIsoMwDat.mw_riso_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_reserve1"]);
                                daten.MwDat.RIsoMwDat.mw_riso_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_reserve2"]);
                                daten.MwDat.RIsoMwDat.mw_riso_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_reserve3"]);
                                daten.MwDat.RIsoMwDat.mw_riso_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_RISO_mw_reserve4"]);

                                // GRISO_ limits follow. The sk and 751 groups and the three
                                // gw_schw values arrive here in the same order as the RIsoMwDat
                                // limits above.
                                daten.GwDat.RIsoGwDat.gw_sk1                = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_sk1"]);
                                daten.GwDat.RIsoGwDat.gw_sk1_heitz          = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_sk1_heitz"]);
                                daten.GwDat.RIsoGwDat.gw_sk2                = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_sk2"]);
                                daten.GwDat.RIsoGwDat.gw_sk3                = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_sk3"]);
                                daten.GwDat.RIsoGwDat.gw_sk1_751            = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_sk1_751"]);
                                daten.GwDat.RIsoGwDat.gw_sk2_751            = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_sk2_751"]);
                                daten.GwDat.RIsoGwDat.gw_751_cf             = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_751_cf"]);
                                daten.GwDat.RIsoGwDat.gw_uiso_prim_pe       = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_uiso_prim_pe"]);
                                daten.GwDat.RIsoGwDat.gw_uiso_sek_pe        = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_uiso_sek_pe"]);
                                daten.GwDat.RIsoGwDat.gw_uiso_prim_sek      = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_uiso_prim_sek"]);
                                daten.GwDat.RIsoGwDat.gw_schw_prim_schw     = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_schw_prim_schw"]);
                                daten.GwDat.RIsoGwDat.gw_schw_prim_koerp    = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_schw_prim_koerp"]);
                                daten.GwDat.RIsoGwDat.gw_schw_schw_koerp    = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_schw_schw_koerp"]);
                                daten.GwDat.RIsoGwDat.gw_riso_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_reserve1"]);
                                daten.GwDat.RIsoGwDat.gw_riso_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_reserve2"]);
                                daten.GwDat.RIsoGwDat.gw_riso_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_reserve3"]);
                                // Ends the RISO group. If any earlier conversion in this block
                                // threw, none of the later blocks are reached.
                                daten.GwDat.RIsoGwDat.gw_riso_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_GRISO_reserve4"]);
                            }

                            // Nine bits open the IABL/PABL block: 0x20, 0x40, 0x80, 0x100, 0x2000,
                            // 0x4000, 0x8000, 0x04000000 and 0x08000000. Example: a mask of 0x0100
                            // alone is enough. The order of the OR terms does not change the
                            // result, since || stops at the first set bit.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x00002000) == 0x00002000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00004000) == 0x00004000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00008000) == 0x00008000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x04000000) == 0x04000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x08000000) == 0x08000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00000020) == 0x00000020
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00000040) == 0x00000040
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00000080) == 0x00000080
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00000100) == 0x00000100)
                            {
                                // For each quantity there are rms, ac and dc values, each with a
                                // peak partner, followed by a voltage and three limits. Each maps
                                // one-to-one onto an IABL_ column.
                                daten.MwDat.IABLMwDat.mw_iabl_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_iabl_rms"]);
                                daten.MwDat.IABLMwDat.mw_iabl_rms_peak      = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_iabl_rms_peak"]);
                                daten.MwDat.IABLMwDat.mw_iabl_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_iabl_ac"]);
                                daten.MwDat.IABLMwDat.mw_iabl_ac_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_iabl_ac_peak"]);
                                daten.MwDat.IABLMwDat.mw_iabl_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_iabl_dc"]);
                                daten.MwDat.IABLMwDat.mw_iabl_dc_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_iabl_dc_peak"]);
                                daten.MwDat.IABLMwDat.mw_uvers              = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_uvers"]);
                                daten.MwDat.IABLMwDat.gw_iabl_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_gw_iabl_rms"]);
                                daten.MwDat.IABLMwDat.gw_iabl_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_gw_iabl_ac"]);
                                daten.MwDat.IABLMwDat.gw_iabl_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_gw_iabl_dc"]);
                                daten.MwDat.IABLMwDat.mw_iabl_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_reserve1"]);
                                daten.MwDat.IABLMwDat.mw_iabl_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_reserve2"]);
                                daten.MwDat.IABLMwDat.mw_iabl_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_reserve3"]);
                                // The IABL_ reserve columns are named mw_reserveN, without the
                                // iabl_ infix used by the fields.
                                daten.MwDat.IABLMwDat.mw_iabl_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_IABL_mw_reserve4"]);

                                // The PABL values are read in the same block as IABL, so one
                                // cannot be loaded without the other. The PABL_ reserve columns
                                // keep the pabl_ infix, unlike the IABL_ ones.
                                daten.MwDat.PABLMwDat.mw_pabl_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_rms"]);
                                daten.MwDat.PABLMwDat.mw_pabl_rms_peak      = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_rms_peak"]);
                                daten.MwDat.PABLMwDat.mw_pabl_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_ac"]);
                                daten.MwDat.PABLMwDat.mw_pabl_ac_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_ac_peak"]);
                                daten.MwDat.PABLMwDat.mw_pabl_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_dc"]);
                                daten.MwDat.PABLMwDat.mw_pabl_dc_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_dc_peak"]);
                                daten.MwDat.PABLMwDat.mw_uvers              = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_uvers"]);
                                daten.MwDat.PABLMwDat.gw_pabl_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_gw_pabl_rms"]);
                                daten.MwDat.PABLMwDat.gw_pabl_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_gw_pabl_ac"]);
                                daten.MwDat.PABLMwDat.gw_pabl_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_gw_pabl_dc"]);
                                daten.MwDat.PABLMwDat.mw_pabl_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_reserve1"]);
                                daten.MwDat.PABLMwDat.mw_pabl_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_reserve2"]);
                                daten.MwDat.PABLMwDat.mw_pabl_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_reserve3"]);
                                daten.MwDat.PABLMwDat.mw_pabl_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_PABL_mw_pabl_reserve4"]);


                                // GIABL_ limits. Several column names are shorter than their
                                // fields, for example Ergebnisse_GIABL_bf_ac for
                                // gw_iabl_pabl_bf_ac, so any renaming has to follow the strings,
                                // not the field names.
                                daten.GwDat.IABLGwDat.gw_iabl_sk1           = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_sk1"]);
                                daten.GwDat.IABLGwDat.gw_iabl_sk2           = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_sk2"]);
                                daten.GwDat.IABLGwDat.gw_iabl_sk1_751       = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_sk1_751"]);
                                daten.GwDat.IABLGwDat.gw_iabl_sk2_751       = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_sk2_751"]);
                                daten.GwDat.IABLGwDat.gw_iabl_751_anm_1_3   = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_anm_1_3"]);
                                daten.GwDat.IABLGwDat.gw_iabl_751_anm_2     = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_anm_2"]);
                                daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_ac    = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_bf_ac"]);
                                daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_ac    = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_cf_ac"]);
                                daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_dc    = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_bf_dc"]);
                                daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_dc    = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_cf_dc"]);
                                daten.GwDat.IABLGwDat.gw_iabl_schw          = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_iabl_schw"]);
                                daten.GwDat.IABLGwDat.gw_iabl_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_reserve1"]);
                                daten.GwDat.IABLGwDat.gw_iabl_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_reserve2"]);
                                daten.GwDat.IABLGwDat.gw_iabl_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_reserve3"]);
                                daten.GwDat.IABLGwDat.gw_iabl_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_GIABL_reserve4"]);
                            }

                            // The four consecutive bits 0x200, 0x400, 0x800 and 0x1000 enable the
                            // IB block. Both the measured values and the IBGwDat limits are
                            // copied.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x00000200) == 0x00000200
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00000400) == 0x00000400
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00000800) == 0x00000800
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00001000) == 0x00001000)
                            {
                                // Same layout as the IABL measured values: rms, ac and dc with
                                // peaks, a voltage, three limits and four reserves.
                                daten.MwDat.IBMwDat.mw_ib_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_rms"]);
                                daten.MwDat.IBMwDat.mw_ib_rms_peak      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_rms_peak"]);
                                daten.MwDat.IBMwDat.mw_ib_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_ac"]);
                                daten.MwDat.IBMwDat.mw_ib_ac_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_ac_peak"]);
                                daten.MwDat.IBMwDat.mw_ib_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_dc"]);
                                daten.MwDat.IBMwDat.mw_ib_dc_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_dc_peak"]);
                                daten.MwDat.IBMwDat.mw_uvers            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_uvers"]);
                                daten.MwDat.IBMwDat.gw_ib_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_IB_gw_ib_rms"]);
                                daten.MwDat.IBMwDat.gw_ib_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_gw_ib_ac"]);
                                daten.MwDat.IBMwDat.gw_ib_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_gw_ib_dc"]);
                                daten.MwDat.IBMwDat.mw_ib_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_reserve1"]);
                                daten.MwDat.IBMwDat.mw_ib_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_reserve2"]);
                                daten.MwDat.IBMwDat.mw_ib_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_reserve3"]);
                                daten.MwDat.IBMwDat.mw_ib_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_reserve4"]);
                                // IBGwDat is filled here and can be filled again in the next block
                                // from the same GIB_ columns.
                                daten.GwDat.IBGwDat.gw_ib_sk1           = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_sk1"]);
                                daten.GwDat.IBGwDat.gw_ib_sk2           = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_sk2"]);
                                daten.GwDat.IBGwDat.gw_ib               = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_ib"]);
                                daten.GwDat.IBGwDat.gw_ib_schw          = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_schw"]);
                                daten.GwDat.IBGwDat.gw_ib_schw_ausg     = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_schw_ausg"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve1"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve2"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve3"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve4"]);
                            }

                            // Only bit 49 (0x0002000000000000) enables this block. It fills
                            // IBAusgMwDat from the IB_..._schw_ columns and also rewrites IBGwDat
                            // from the same GIB_ columns as the block above. Example: with a mask
                            // of 0x0002000000000200, both blocks run and IBGwDat ends with the
                            // same values. With only bit 49 set, IBGwDat is filled here alone.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x0002000000000000) == 0x0002000000000000)
                            {
                                // IBAusgMwDat reuses the field names of IBMwDat, but its columns
                                // carry a schw infix, so the two structures hold different
                                // measurements.
                                daten.MwDat.IBAusgMwDat.mw_ib_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_schw_rms"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_rms_peak      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_schw_rms_peak"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_schw_ac"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_ac_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_schw_ac_peak"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_schw_dc"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_dc_peak       = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_schw_dc_peak"]);
                                daten.MwDat.IBAusgMwDat.mw_uvers            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_ib_schw_uvers"]);
                                daten.MwDat.IBAusgMwDat.gw_ib_rms           = Convert.ToSingle(DBDrErg["Ergebnisse_IB_gw_ib_schw_rms"]);
                                daten.MwDat.IBAusgMwDat.gw_ib_ac            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_gw_ib_schw_ac"]);
                                daten.MwDat.IBAusgMwDat.gw_ib_dc            = Convert.ToSingle(DBDrErg["Ergebnisse_IB_gw_ib_schw_dc"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_schw_reserve1"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_schw_reserve2"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_schw_reserve3"]);
                                daten.MwDat.IBAusgMwDat.mw_ib_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_IB_mw_schw_reserve4"]);
                                // These reads repeat the IB block's GIB_ reads, so the result does
                                // not depend on which of the two blocks ran last.
                                daten.GwDat.IBGwDat.gw_ib_sk1           = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_sk1"]);
                                daten.GwDat.IBGwDat.gw_ib_sk2           = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_sk2"]);
                                daten.GwDat.IBGwDat.gw_ib               = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_ib"]);
                                daten.GwDat.IBGwDat.gw_ib_schw          = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_schw"]);
                                daten.GwDat.IBGwDat.gw_ib_schw_ausg     = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_schw_ausg"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve1      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve1"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve2      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve2"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve3      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve3"]);
                                daten.GwDat.IBGwDat.gw_ib_reserve4      = Convert.ToSingle(DBDrErg["Ergebnisse_GIB_reserve4"]);
                            }

                            // Bits 0x20000 and 0x40000 enable the FM/GFG block.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x00020000) == 0x00020000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x00040000) == 0x00040000)
                            {
                                // Voltage and current are read for each of the three phases l1, l2
                                // and l3, each followed by its peak. Then come the fault current,
                                // p and s, each with a peak.
                                daten.MwDat.FunktMwDat.mw_funkt_u_l1        = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_u_l1"]);
                                daten.MwDat.FunktMwDat.mw_funkt_u_l1_peak   = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_u_l1_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_u_l2        = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_u_l2"]);
                                daten.MwDat.FunktMwDat.mw_funkt_u_l2_peak   = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_u_l2_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_u_l3        = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_u_l3"]);
                                daten.MwDat.FunktMwDat.mw_funkt_u_l3_peak   = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_u_l3_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_i_l1        = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_i_l1"]);
                                daten.MwDat.FunktMwDat.mw_funkt_i_l1_peak   = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_i_l1_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_i_l2        = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_i_l2"]);
                                daten.MwDat.FunktMwDat.mw_funkt_i_l2_peak   = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_i_l2_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_i_l3        = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_i_l3"]);
                                daten.MwDat.FunktMwDat.mw_funkt_i_l3_peak   = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_i_l3_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_ifehler     = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_ifehler"]);
                                daten.MwDat.FunktMwDat.mw_funkt_ifehler_peak= Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_ifehler_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_p           = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_p"]);
                                daten.MwDat.FunktMwDat.mw_funkt_p_peak      = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_p_peak"]);
                                daten.MwDat.FunktMwDat.mw_funkt_s           = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_s"]);
                                daten.MwDat.FunktMwDat.mw_funkt_s_peak      = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_s_peak"]);
                                // A limit stored in the measured structure, read from an FM_gw_
                                // column. It is distinct from the GFG_ limits below.
                                daten.MwDat.FunktMwDat.gw_funkt_ifehler     = Convert.ToSingle(DBDrErg["Ergebnisse_FM_gw_ifehler"]);
                                // mw_funkt_test_ok is read as a float like its neighbours, so
                                // whatever is stored in Ergebnisse_FM_test_ok must convert to a
                                // number, otherwise the read fails.
                                daten.MwDat.FunktMwDat.mw_funkt_test_ok     = Convert.ToSingle(DBDrErg["Ergebnisse_FM_test_ok"]);
                                daten.MwDat.FunktMwDat.mw_funkt_reserve1    = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_reserve1"]);
                                daten.MwDat.FunktMwDat.mw_funkt_reserve2    = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_reserve2"]);
                                daten.MwDat.FunktMwDat.mw_funkt_reserve3    = Convert.ToSingle(DBDrErg["Ergebnisse_FM_mw_reserve3"]);

                                // The GFG_ limits give the fault current values for sk1 and sk2,
                                // each also in a 751 variant, followed by four reserves.
                                daten.GwDat.FunktGwDat.gw_ifehler_sk1       = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_ifehler_sk1"]);
                                daten.GwDat.FunktGwDat.gw_ifehler_sk2       = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_ifehler_sk2"]);
                                daten.GwDat.FunktGwDat.gw_ifehler_sk1_751   = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_ifehler_sk1_751"]);
                                daten.GwDat.FunktGwDat.gw_ifehler_sk2_751   = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_ifehler_sk2_751"]);
                                daten.GwDat.FunktGwDat.gw_funkt_reserve1    = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_reserve1"]);
                                daten.GwDat.FunktGwDat.gw_funkt_reserve2    = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_reserve2"]);
                                daten.GwDat.FunktGwDat.gw_funkt_reserve3    = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_reserve3"]);
                                daten.GwDat.FunktGwDat.gw_funkt_reserve4    = Convert.ToSingle(DBDrErg["Ergebnisse_GFG_reserve4"]);
                            }

                            // Only bit 0x100000 enables the Pelv block. Its limits go both into
                            // PelvMwDat (the gw_ fields, from Pelv_ columns) and into PelvGwDat
                            // (from GPELV_ columns).
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x00100000) == 0x00100000)
                            {
                                daten.MwDat.PelvMwDat.mw_pelv_upelv_rms         = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_upelv"]);
                                daten.MwDat.PelvMwDat.mw_pelv_upelv_rms_peak    = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_upelv_peak"]);
                                daten.MwDat.PelvMwDat.gw_pelv_upelv_rms_peak    = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_gw_upelv_peak"]);
                                // The dc and ac parts are read after the rms pair and its limit;
                                // the column order in the row does not matter, since each read is
                                // by name.
                                daten.MwDat.PelvMwDat.mw_pelv_upelv_dc          = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_upelv_dc"]);
                                daten.MwDat.PelvMwDat.mw_pelv_upelv_ac          = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_upelv_ac"]);
                                daten.MwDat.PelvMwDat.mw_pelv_i_schw            = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_i_schw"]);
                                daten.MwDat.PelvMwDat.mw_pelv_schw_upeak        = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_schw_upeak"]);
                                daten.MwDat.PelvMwDat.gw_pelv_schw_upeak        = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_gw_schw_upeak"]);
                                daten.MwDat.PelvMwDat.mw_pelv_reserve1          = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_reserve1"]);
                                daten.MwDat.PelvMwDat.mw_pelv_reserve2          = Convert.ToSingle(DBDrErg["Ergebnisse_Pelv_mw_reserve2"]);
                                // GPELV_ limits go into PelvGwDat. This structure has three
                                // reserves, while PelvMwDat has two.
                                daten.GwDat.PelvGwDat.gw_pelv_upelv_peak        = Convert.ToSingle(DBDrErg["Ergebnisse_GPELV_upelv_peak"]);
                                daten.GwDat.PelvGwDat.gw_pelv_schw_upek         = Convert.ToSingle(DBDrErg["Ergebnisse_GPELV_schw_upeak"]);
                                daten.GwDat.PelvGwDat.gw_pelv_reserve1          = Convert.ToSingle(DBDrErg["Ergebnisse_GPELV_reserve1"]);
                                daten.GwDat.PelvGwDat.gw_pelv_reserve2          = Convert.ToSingle(DBDrErg["Ergebnisse_GPELV_reserve2"]);
                                daten.GwDat.PelvGwDat.gw_pelv_reserve3          = Convert.ToSingle(DBDrErg["Ergebnisse_GPELV_reserve3"]);
                            }

                            // Only bit 0x80000 enables the KM/GK block.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x00080000) == 0x00080000)
                            {
                                // Current, resistance with its peak, and voltage of the line come
                                // first, then the line length and the resistance limit.
                                daten.MwDat.KabelMwDat.mw_kabel_ileitung        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_ileitung"]);
                                daten.MwDat.KabelMwDat.mw_kabel_rleitung        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_rleitung"]);
                                daten.MwDat.KabelMwDat.mw_kabel_rleitung_peak   = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_rleitung_peak"]);
                                daten.MwDat.KabelMwDat.mw_kabel_uleitung        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_uleitung"]);
                                daten.MwDat.KabelMwDat.kabel_leit_laenge        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_leit_laenge"]);
                                daten.MwDat.KabelMwDat.gw_kabel_rleitung        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_gw_rleitung"]);
                                // Resistances for the l, n and pe conductors, each from its own
                                // column.
                                daten.MwDat.KabelMwDat.mw_kabel_r_l             = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_r_l"]);
                                daten.MwDat.KabelMwDat.mw_kabel_r_n             = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_r_n"]);
                                daten.MwDat.KabelMwDat.mw_kabel_r_pe            = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_r_pe"]);
                                // kabel_status is a byte, so Convert.ToByte throws
                                // OverflowException for stored values below 0 or above 255. That
                                // aborts the read through the catch.
                                daten.MwDat.KabelMwDat.kabel_status             = Convert.ToByte(DBDrErg["Ergebnisse_KM_status"]);
                                daten.MwDat.KabelMwDat.mw_kabel_reserve1        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_reserve1"]);
                                daten.MwDat.KabelMwDat.mw_kabel_reserve2        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_reserve2"]);
                                daten.MwDat.KabelMwDat.mw_kabel_reserve3        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_reserve3"]);
                                daten.MwDat.KabelMwDat.mw_kabel_reserve4        = Convert.ToSingle(DBDrErg["Ergebnisse_KM_mw_reserve4"]);
                                // GK_ limits: resistance, length, cross-section and conductor
                                // count, all read as floats, followed by four reserves.
                                daten.GwDat.KabelGwDat.gw_kabel_rleitung        = Convert.ToSingle(DBDrErg["Ergebnisse_GK_rleitung"]);
                                daten.GwDat.KabelGwDat.gw_kabel_leit_laenge     = Convert.ToSingle(DBDrErg["Ergebnisse_GK_leit_laenge"]);
                                daten.GwDat.KabelGwDat.gw_kabel_leit_quersch    = Convert.ToSingle(DBDrErg["Ergebnisse_GK_leit_quersch"]);
                                daten.GwDat.KabelGwDat.gw_kabel_anz_leiter      = Convert.ToSingle(DBDrErg["Ergebnisse_GK_anz_leiter"]);
                                daten.GwDat.KabelGwDat.gw_kabel_reserve1        = Convert.ToSingle(DBDrErg["Ergebnisse_GK_reserve1"]);
                                daten.GwDat.KabelGwDat.gw_kabel_reserve2        = Convert.ToSingle(DBDrErg["Ergebnisse_GK_reserve2"]);
                                daten.GwDat.KabelGwDat.gw_kabel_reserve3        = Convert.ToSingle(DBDrErg["Ergebnisse_GK_reserve3"]);
                                daten.GwDat.KabelGwDat.gw_kabel_reserve4        = Convert.ToSingle(DBDrErg["Ergebnisse_GK_reserve4"]);
                            }

                            // Eight bits above the 32-bit range enable the RCD block: 0x0400000000
                            // through 0x4000000000 (bits 34 to 38) and 0x020000000000 through
                            // 0x080000000000 (bits 41 to 43). Example: a mask of 0x0800000000
                            // (2^35) enters this block. A mask using only bit 39 or bit 40 does
                            // not.
                            if ((daten.Ergebnisse.pr_ablauf_gestestet & 0x0800000000) == 0x0800000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x0400000000) == 0x0400000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x2000000000) == 0x2000000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x4000000000) == 0x4000000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x1000000000) == 0x1000000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x020000000000) == 0x020000000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x040000000000) == 0x040000000000
                                || (daten.Ergebnisse.pr_ablauf_gestestet & 0x080000000000) == 0x080000000000)
                            {
                                // Trip currents and trip times are read for positive and negative
                                // polarity at the 1I, 5I and 1_2I levels. The 5I and 1_2I levels
                                // have trip times only.
                                daten.MwDat.RCDMwDat.mw_irms            = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_irms"]);
                                daten.MwDat.RCDMwDat.mw_iausl_1I_pos    = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_iausl_1I_pos"]);
                                daten.MwDat.RCDMwDat.mw_iausl_1I_neg    = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_iausl_1I_neg"]);
                                daten.MwDat.RCDMwDat.mw_tausl_1I_pos    = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_tausl_1I_pos"]);
                                daten.MwDat.RCDMwDat.mw_tausl_1I_neg    = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_tausl_1I_neg"]);
                                daten.MwDat.RCDMwDat.mw_tausl_5I_pos    = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_tausl_5I_pos"]);
                                daten.MwDat.RCDMwDat.mw_tausl_5I_neg    = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_tausl_5I_neg"]);
                                daten.MwDat.RCDMwDat.mw_tausl_1_2I_pos  = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_tausl_1_2I_pos"]);
                                daten.MwDat.RCDMwDat.mw_tausl_1_2I_neg  = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_tausl_1_2I_neg"]);
                                // Voltages between l, n and pe come next, followed by mw_uber and
                                // the five limits kept inside RCDMwDat.
                                daten.MwDat.RCDMwDat.mw_ul_n            = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_ul_n"]);
                                daten.MwDat.RCDMwDat.mw_ul_pe           = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_ul_pe"]);
                                daten.MwDat.RCDMwDat.mw_un_pe           = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_un_pe"]);
                                daten.MwDat.RCDMwDat.mw_uber            = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_mw_uber"]);
                                daten.MwDat.RCDMwDat.gw_iausl_1I        = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_gw_iausl_1I"]);
                                daten.MwDat.RCDMwDat.gw_tausl_1I        = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_gw_tausl_1I"]);
                                daten.MwDat.RCDMwDat.gw_tausl_5I        = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_gw_tausl_5I"]);
                                daten.MwDat.RCDMwDat.gw_tausl_1_2I      = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_gw_tausl_1_2I"]);
                                daten.MwDat.RCDMwDat.gw_uber            = Convert.ToSingle(DBDrErg["Ergebnisse_RCD_gw_uber"]);
                                // rcd_status is converted to a byte and reserve1 to a 16-bit
                                // unsigned value. Values outside 0–255 or 0–65535 throw
                                // OverflowException, and the whole method then returns false.
                                daten.MwDat.RCDMwDat.rcd_status         = Convert.ToByte(DBDrErg["Ergebnisse_RCD_rcd_status"]);
                                daten.MwDat.RCDMwDat.reserve1           = Convert.ToUInt16(DBDrErg["Ergebnisse_RCD_reserve1"]);

                                // GRCD_ limits go into RcdGwDat. The single gw_iausl here comes
                                // from Ergebnisse_GRCD_iausl, while RCDMwDat holds its own
                                // gw_iausl_1I.
                                daten.GwDat.RcdGwDat.gw_iausl           = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_iausl"]);
                                daten.GwDat.RcdGwDat.gw_tausl_1I        = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_tausl_1I"]);
                                daten.GwDat.RcdGwDat.gw_tausl_5I        = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_tausl_5I"]);
                                daten.GwDat.RcdGwDat.gw_tausl_1_2I      = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_tausl_1_2I"]);
                                daten.GwDat.RcdGwDat.gw_u_ber           = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_uber"]);
                                daten.GwDat.RcdGwDat.gw_reserve1        = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_reserve1"]);
                                daten.GwDat.RcdGwDat.gw_reserve2        = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_reserve2"]);
                                daten.GwDat.RcdGwDat.gw_reserve3        = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_reserve3"]);
                                daten.GwDat.RcdGwDat.gw_reserve4        = Convert.ToSingle(DBDrErg["Ergebnisse_GRCD_reserve4"]);
                            }

                            // True is returned once the header and all selected blocks have been
                            // copied, however many blocks the mask selected. A mask of zero still
                            // yields true, with only the header fields filled.
                            return (true);
                        }
                    }
                }
                // Reached when the customer, device or result lookup returned null. daten is left
                // unchanged in all three cases.
                return (false);
            }
            catch (Exception e)
            {
                // Failures are only written to the debug output, which Debug.WriteLine produces
                // only in builds with DEBUG defined.
                Debug.WriteLine("\nDB-Fehler beim Einlesen der Ergebnissdaten: " + e.Message + "\n");
                // Both a missing record and a conversion or database error come back to the caller
                // as false, so the caller cannot tell them apart.
                return (false);
            }
            finally
            {
                // Runs after every exit from the try, including the true return, the false return
                // and the catch, so the watchdog stopped at the start is restarted each time.
                MainForm.StartWatchDog();
            }
        }


    }
}
