/*
 * Saves the results of one test run for one device as a new row in the SQLite table Ergebnisse. It
 * first checks that the customer exists and looks up the device row by its name, then fills a new
 * row taken from the table's schema. The general fields are always filled. Each group of measured
 * values and limits (RSL, RISO, IABL/PABL, IB, FM, Pelv, Kabel, RCD) is copied only when one of
 * its bits is set in the run's bitmask of tested steps. After the insert, the device index goes
 * back into the passed data and a follow-up save runs. The watchdog is stopped for the whole call
 * and restarted on every way out.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlTypes;
using System.Security.Cryptography;


namespace NorvoRio
{
    public partial class DatenBank : IDisposable
    {
        #region Telveren700Database

        /// <summary>
        /// Returns true only after the results row has been inserted and the follow-up save has
        /// finished without throwing. It returns false when no customer row matches kunden_index or
        /// when any step throws. Errors are caught and not passed to the caller. db_name is a
        /// database name, not a path: it is resolved here and also passed as is to the helper
        /// lookups. daten supplies the general results (Ergebnisse), the measured values (MwDat),
        /// the limits (GwDat) and the device data (GeraeteDat).
        /// </summary>
        public bool DBSetZalsazoErgebnisse(string db_name, ZalsazoDat daten, String geraete_id, Int64 kunden_index)
        {
            DataRow dr_kunden = null;
            DataRow dr_geraet = null;
            DataRow dr_ergebnisse = null;
            DataSet dT_Ergebnisse = null;
            string ax;

            // Chooses between the insert and the update call at the end of the method.
            bool neu = false;

            // Each way out of this block runs the finally clause, including the early return false
            // for a missing customer and any exception caught below.
            try
            {
                // Paired with StartWatchDog in the finally clause, so the watchdog is stopped for
                // exactly as long as this method runs, whichever way it ends.
                MainForm.StopWatchDog();              

                // The customer query and the dataset load below use this resolved path. The helper
                // lookups and the follow-up call get db_name and resolve it themselves.
                string path = DBSetDatenBankPath(db_name);
                // This row only serves as an existence check: null means no customer with this
                // index, and none of its columns are read later. kunden_index is an Int64, so the
                // text inserted into the query is always digits, with a minus sign if the value is
                // negative.
                dr_kunden = this.getDatarowSQLite("SELECT * FROM Kunden Where Kunden_Index =\"" + kunden_index + "\"", "Kunden", path);

                // With no matching customer the else branch returns false before any results are
                // written. The finally clause still restarts the watchdog.
                if (dr_kunden != null)
                {
                    // hole zuerst Geraeteindex
                    dr_geraet = DBGetGeraeteRowsIndexByName(db_name, geraete_id, kunden_index);
                    
                    // schaue ob schon Ergebnisse bestehen
                    dr_ergebnisse = DBGetErgebnisseRows(db_name, Convert.ToInt64(dr_geraet["Geraete_Index"]));

                    ax = "";
                    // The dataset supplies the column schema of Ergebnisse for NewRow. Every
                    // column name assigned below must exist in that table. An unknown name, or a
                    // value that can't be converted to the column's type, throws an
                    // ArgumentException during assignment, before the insert. The method then
                    // returns false and nothing has been stored.
                    dT_Ergebnisse = this.GetDataset("SELECT * FROM Ergebnisse", path);
                    // NewRow gives a detached row that is not added to the loaded table. Each
                    // column starts at its DataColumn default (DBNull unless the schema sets a
                    // default), so the columns of groups whose bits are not set stay at that
                    // default.
                    dr_ergebnisse = dT_Ergebnisse.Tables[0].NewRow();
                    // Marks the row for the insert call at the end of the method.
                    neu = true;
                }

                else
                    return false;

                /*   Allgemeine Ergebnisse   */

                dr_ergebnisse["Ergebnisse_Geraete_Index"] = dr_geraet["Geraete_Index"];                              //Geraete_Index

                // The general fields are written for every run, whether or not any test bit is
                // set. A run with no test bits still produces a results row.
                // stored to the second: DBGetZalsazoErgebnisse finds a result by this date as text
                dr_ergebnisse["Ergebnisse_Datum"] = daten.Ergebnisse.pr_datum.AddTicks(-(daten.Ergebnisse.pr_datum.Ticks % TimeSpan.TicksPerSecond)); //Erg_Datum
                // Name, index and sequence of the test procedure are copied as given. They are
                // neither checked against each other nor against the device.
                dr_ergebnisse["Ergebnisse_Pruefablauf_Name"] = daten.Ergebnisse.pr_ablauf_name;                      //Erg_Pruefablauf_Name
                dr_ergebnisse["Ergebnisse_Pruefablauf_Index"] = daten.Ergebnisse.pr_ablauf_index;                    //Erg_Pruefablauf_Index
                dr_ergebnisse["Ergebnisse_Pruefablauf"] = daten.Ergebnisse.pr_ablauf;                                //Erg_Pruefablauf
                // This bitmask is stored and then decides every conditional group below. Each
                // group checks its own bits, so any combination of groups can be written. Some
                // bits select no group at all: bits 0 and 1 (values 1 and 2), 16, 21 to 25, 28,
                // 29, 32, 39, 40, 44 to 47 and 50 upward. For example, a value of 3 writes only
                // these general fields.
                dr_ergebnisse["Ergebnisse_Pruefablauf_getestet"] = daten.Ergebnisse.pr_ablauf_gestestet;             //Erg_Pruefablauf_getestet
                // The overall OK flag is copied as given and is not derived from the measured
                // values or limits written below.
                dr_ergebnisse["Ergebnisse_Pruefablauf_Ok"] = daten.Ergebnisse.pr_ablauf_ok;                          //Erg_Pruefablauf_Ok
                dr_ergebnisse["Ergebnisse_Pruefung"] = daten.Ergebnisse.pruefung;                                    //Erg_Pruefung
                dr_ergebnisse["Ergebnisse_Landeskenner"] = daten.Ergebnisse.landeskenner;                            //Erg_Landeskenner
                dr_ergebnisse["Ergebnisse_Auftragsnummer"] = daten.Ergebnisse.auftrags_nr;                           //Erg_Auftragsnummer
                dr_ergebnisse["Ergebnisse_Messgeraet"] = daten.Ergebnisse.messgeraet;                                //Erg_Messgeraet
                dr_ergebnisse["Ergebnisse_SN_Messgerae"] = daten.Ergebnisse.sn_messgeraet;                           //Erg_SN_Messgeraet
                dr_ergebnisse["Ergebnisse_Softversion_Messgeraet"] =  daten.Ergebnisse.soft_version;                 //Erg_Softversion_Messgeraet
                dr_ergebnisse["Ergebnisse_Pruefername"] = daten.Ergebnisse.pruefer_name;                             //Erg_Pruefername
                dr_ergebnisse["Ergebnisse_Prueffirma"] = daten.Ergebnisse.pruef_firma;                               //Erg_Prueffirma
                dr_ergebnisse["Ergebnisse_Zusatzpruefungen"] = daten.Ergebnisse.zusatz_pruefung;                     //Erg_Zusatzpruefungen
                dr_ergebnisse["Ergebnisse_Ort"] = daten.Ergebnisse.ort_datum;                                        //Erg_Ort
                dr_ergebnisse["Ergebnisse_Bemerkung"] = daten.Ergebnisse.bemerkung;                                  //Erg_Bemerkung


                

                /*   RSL   */

                if ((daten.Ergebnisse.pr_ablauf_gestestet & 4ul) == 4ul || (daten.Ergebnisse.pr_ablauf_gestestet & 8ul) == 8ul)
                {
                        /**** Messwerte RSL ****/

                    dr_ergebnisse["Ergebnisse_RSL_mw_usl"] = daten.MwDat.RSLMwDat.mw_usl;                             //Erg_RSL_mw_usl
                    // The RSL group runs when bit 2 (value 4) or bit 3 (value 8) of
                    // pr_ablauf_gestestet is set. For example, 12 or 8 writes it, but 2 does not.
                    // The RSL measured values, reserves and both kinds of limits are all written
                    // under this single condition.
                    dr_ergebnisse["Ergebnisse_RSL_mw_isl"] = daten.MwDat.RSLMwDat.mw_isl;                             //Erg_RSL_mw_isl
                    dr_ergebnisse["Ergebnisse_RSL_mw_rsl"] = daten.MwDat.RSLMwDat.mw_rsl;                             //Erg_RSL_mw_rsl
                    dr_ergebnisse["Ergebnisse_RSL_mw_rsl_peak"] = daten.MwDat.RSLMwDat.mw_rsl_peak;                   //Erg_RSL_mw_rsl_peak
                    dr_ergebnisse["Ergebnisse_RSL_leit_laenge"] = daten.MwDat.RSLMwDat.mw_rsl_leit_laenge;            //Erg_RSL_leit_laenge
                    dr_ergebnisse["Ergebnisse_RSL_anz_mess_stellen"] = daten.MwDat.RSLMwDat.anz_mess_stellen;         //Erg_RSL_anz_mess_stellen
                    dr_ergebnisse["Ergebnisse_RSL_mw_reserve1"] = daten.MwDat.RSLMwDat.mw_rsl_reserve1;               //Erg_RSL_mw_reserve1
                    dr_ergebnisse["Ergebnisse_RSL_mw_reserve2"] = daten.MwDat.RSLMwDat.mw_rsl_reserve2;               //Erg_RSL_mw_reserve2
                    dr_ergebnisse["Ergebnisse_RSL_mw_reserve3"] = daten.MwDat.RSLMwDat.mw_rsl_reserve3;               //Erg_RSL_mw_reserve3

                        /**** Grenzwerte RSL *****/

                    dr_ergebnisse["Ergebnisse_RSL_gw_rsl"] = daten.MwDat.RSLMwDat.gw_rsl;                             //Erg_RSL_gw_rsl
                    
                        //GRENZWERTE/GWD RSL Dat berechnen
                    dr_ergebnisse["Ergebnisse_GRSL_rsl"] = daten.GwDat.RSLGwDat.gw_rsl;                               //Erg_GRSL_rsl
                    // RSL has two limit sources: Ergebnisse_RSL_gw_rsl comes from the
                    // measured-value record MwDat.RSLMwDat, while the GRSL columns here come from
                    // the limit record GwDat.RSLGwDat. A change to one source does not affect the
                    // other column set.
                    dr_ergebnisse["Ergebnisse_GRSL_rsl_751"] = daten.GwDat.RSLGwDat.gw_rsl_751;                       //Erg_GRSL_rsl_751
                    dr_ergebnisse["Ergebnisse_GRSL_rslx"] = daten.GwDat.RSLGwDat.gw_rslx;                             //Erg_GRSL_rslx
                    dr_ergebnisse["Ergebnisse_GRSL_isl"] = daten.GwDat.RSLGwDat.gw_isl;                               //Erg_GRSL_isl
                    dr_ergebnisse["Ergebnisse_GRSL_leit_laenge"] = daten.GwDat.RSLGwDat.gw_leit_laenge;               //Erg_GRSL_leit_laenge
                    dr_ergebnisse["Ergebnisse_GRSL_leit_quersch"] = daten.GwDat.RSLGwDat.gw_leit_quersch;             //Erg_GRSL_leit_quersch
                    dr_ergebnisse["Ergebnisse_GRSL_reserve1"] = daten.GwDat.RSLGwDat.gw_rsl_reserve1;                 //Erg_GRSL_reserve1
                    dr_ergebnisse["Ergebnisse_GRSL_reserve2"] = daten.GwDat.RSLGwDat.gw_rsl_reserve2;                 //Erg_GRSL_reserve2
                    dr_ergebnisse["Ergebnisse_GRSL_reserve3"] = daten.GwDat.RSLGwDat.gw_rsl_reserve3;                 //Erg_GRSL_reserve3
                    dr_ergebnisse["Ergebnisse_GRSL_reserve4"] = daten.GwDat.RSLGwDat.gw_rsl_reserve4;                 //Erg_GRSL_reserve4

                }

                
                /*   RISO   */

                if (((daten.Ergebnisse.pr_ablauf_gestestet & 16ul) == 16ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 1073741824ul) == 1073741824ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 2147483648ul) == 2147483648ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 281474976710656ul) == 281474976710656ul))
                {
                        /**** Messwerte RISO ****/

                    dr_ergebnisse["Ergebnisse_RISO_mw_uiso"] = daten.MwDat.RIsoMwDat.mw_uiso;                         //Erg_RISO_mw_uiso
                    // The RISO group runs when any of bits 4, 30, 31 or 48 is set (values 16,
                    // 1073741824, 2147483648, 281474976710656). The mask is a 64-bit value, so bit
                    // 48 alone also writes this group. For example, 20 (16 + 4) writes both RSL
                    // and RISO.
                    dr_ergebnisse["Ergebnisse_RISO_mw_iiso"] = daten.MwDat.RIsoMwDat.mw_iiso;                         //Erg_RISO_mw_iiso
                    dr_ergebnisse["Ergebnisse_RISO_mw_riso"] = daten.MwDat.RIsoMwDat.mw_riso;                         //Erg_RISO_mw_riso
                    // The three peak values each go to their own column, named by the pair of
                    // points they belong to: prim_pe, sek_pe and prim_sek.
                    dr_ergebnisse["Ergebnisse_RISO_mw_riso_peak_prim_pe"] = daten.MwDat.RIsoMwDat.mw_riso_peak_prim_pe;


                    dr_ergebnisse["Ergebnisse_RISO_mw_riso_peak_sek_pe"] = daten.MwDat.RIsoMwDat.mw_riso_peak_sek_pe;


                    dr_ergebnisse["Ergebnisse_RISO_mw_riso_peak_prim_sek"] = daten.MwDat.RIsoMwDat.mw_riso_peak_prim_sek;

                        /**** Grenzwerte RISO *****/

                    dr_ergebnisse["Ergebnisse_RISO_gw_uiso_prim_pe"] = daten.MwDat.RIsoMwDat.gw_uiso_prim_pe;         //Erg_RISO_gw_uiso_prim_pe
                    // These gw_ columns are read from the measured-value record RIsoMwDat. The
                    // GRISO columns further down take their values from GwDat.RIsoGwDat, so the
                    // row keeps both sets side by side.
                    dr_ergebnisse["Ergebnisse_RISO_gw_riso_prim_pe"] = daten.MwDat.RIsoMwDat.gw_riso_prim_pe;         //Erg_RISO_gw_riso_prim_pe
                    dr_ergebnisse["Ergebnisse_RISO_gw_uiso_sek_pe"] = daten.MwDat.RIsoMwDat.gw_uiso_sek_pe;           //Erg_RISO_gw_uiso_sek_pe
                    dr_ergebnisse["Ergebnisse_RISO_gw_riso_sek_pe"] = daten.MwDat.RIsoMwDat.gw_riso_sek_pe;           //Erg_RISO_gw_riso_sek_pe
                    dr_ergebnisse["Ergebnisse_RISO_gw_uiso_prim_sek"] = daten.MwDat.RIsoMwDat.gw_uiso_prim_sek;       //Erg_RISO_gw_uiso_prim_sek
                    dr_ergebnisse["Ergebnisse_RISO_gw_riso_prim_sek"] = daten.MwDat.RIsoMwDat.gw_riso_prim_sek;       //Erg_RISO_gw_riso_prim_sek
                    dr_ergebnisse["Ergebnisse_RISO_gw_schw_prim_schw"] = daten.MwDat.RIsoMwDat.gw_schw_prim_schw;     //Erg_RISO_gw_schw_prim_schw
                    dr_ergebnisse["Ergebnisse_RISO_gw_schw_prim_koerp"] = daten.MwDat.RIsoMwDat.gw_schw_prim_koerp;   //Erg_RISO_gw_schw_prim_koerp
                    dr_ergebnisse["Ergebnisse_RISO_gw_schw_schw_koerp"] = daten.MwDat.RIsoMwDat.gw_schw_schw_koerp;   //Erg_RISO_gw_schw_schw_koerp
                    dr_ergebnisse["Ergebnisse_RISO_mw_reserve1"] = daten.MwDat.RIsoMwDat.mw_riso_reserve1;            //Erg_RISO_mw_reserve1
                    dr_ergebnisse["Ergebnisse_RISO_mw_reserve2"] = daten.MwDat.RIsoMwDat.mw_riso_reserve2;            //Erg_RISO_mw_reserve2
                    dr_ergebnisse["Ergebnisse_RISO_mw_reserve3"] = daten.MwDat.RIsoMwDat.mw_riso_reserve3;            //Erg_RISO_mw_reserve3
                    dr_ergebnisse["Ergebnisse_RISO_mw_reserve4"] = daten.MwDat.RIsoMwDat.mw_riso_reserve4;            //Erg_RISO_mw_reserve4

                        //GRENZWERTE/GWD RISO Dat berechnen
                    dr_ergebnisse["Ergebnisse_GRISO_sk1"] = daten.GwDat.RIsoGwDat.gw_sk1;                             //Erg_GRISO_sk1
                    // The GRISO limits are written under the same four-bit condition as the RISO
                    // measured values above.
                    dr_ergebnisse["Ergebnisse_GRISO_sk1_heitz"] = daten.GwDat.RIsoGwDat.gw_sk1_heitz;                 //Erg_GRISO_sk1_heitz
                    dr_ergebnisse["Ergebnisse_GRISO_sk2"] = daten.GwDat.RIsoGwDat.gw_sk2;                             //Erg_GRISO_sk2
                    dr_ergebnisse["Ergebnisse_GRISO_sk3"] = daten.GwDat.RIsoGwDat.gw_sk3;                             //Erg_GRISO_sk3
                    dr_ergebnisse["Ergebnisse_GRISO_sk1_751"] = daten.GwDat.RIsoGwDat.gw_sk1_751;                     //Erg_GRISO_sk1_751
                    dr_ergebnisse["Ergebnisse_GRISO_sk2_751"] = daten.GwDat.RIsoGwDat.gw_sk2_751;                     //Erg_GRISO_sk2_751
                    dr_ergebnisse["Ergebnisse_GRISO_751_cf"] = daten.GwDat.RIsoGwDat.gw_751_cf;                       //Erg_GRISO_751_cf
                    dr_ergebnisse["Ergebnisse_GRISO_uiso_prim_pe"] = daten.GwDat.RIsoGwDat.gw_uiso_prim_pe;           //Erg_GRISO_uiso_prim_pe
                    dr_ergebnisse["Ergebnisse_GRISO_uiso_sek_pe"] = daten.GwDat.RIsoGwDat.gw_uiso_sek_pe;             //Erg_GRISO_uiso_sek_pe
                    dr_ergebnisse["Ergebnisse_GRISO_uiso_prim_sek"] = daten.GwDat.RIsoGwDat.gw_uiso_prim_sek;         //Erg_GRISO_uiso_prim_sek
                    dr_ergebnisse["Ergebnisse_GRISO_schw_prim_schw"] = daten.GwDat.RIsoGwDat.gw_schw_prim_schw;       //Erg_GRISO_schw_prim_schw
                    dr_ergebnisse["Ergebnisse_GRISO_schw_prim_koerp"] = daten.GwDat.RIsoGwDat.gw_schw_prim_koerp;     //Erg_GRISO_schw_prim_koerp
                    dr_ergebnisse["Ergebnisse_GRISO_schw_schw_koerp"] = daten.GwDat.RIsoGwDat.gw_schw_schw_koerp;     //Erg_GRISO_schw_schw_koerp
                    dr_ergebnisse["Ergebnisse_GRISO_reserve1"] = daten.GwDat.RIsoGwDat.gw_riso_reserve1;              //Erg_GRISO_reserve1
                    dr_ergebnisse["Ergebnisse_GRISO_reserve2"] = daten.GwDat.RIsoGwDat.gw_riso_reserve2;              //Erg_GRISO_reserve2
                    dr_ergebnisse["Ergebnisse_GRISO_reserve3"] = daten.GwDat.RIsoGwDat.gw_riso_reserve3;              //Erg_GRISO_reserve3
                    dr_ergebnisse["Ergebnisse_GRISO_reserve4"] = daten.GwDat.RIsoGwDat.gw_riso_reserve4;              //Erg_GRISO_reserve4
                }


                /*   IABL   */
                
                if (((daten.Ergebnisse.pr_ablauf_gestestet & 8192ul) == 8192ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 16384ul) == 16384ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 32768ul) == 32768ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 67108864ul) == 67108864ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 134217728ul) == 134217728ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 32ul) == 32ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 64ul) == 64ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 128ul) == 128ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 256ul) == 256ul))
                {
                        /**** Messwerte IABL ****/

                    dr_ergebnisse["Ergebnisse_IABL_mw_iabl_rms"] = daten.MwDat.IABLMwDat.mw_iabl_rms;                     //Erg_IABL_mw_iabl_rms
                    // One condition covers nine bits: 5 to 8, 13 to 15, 26 and 27 (values 32 to
                    // 256, 8192 to 32768, 67108864 and 134217728). Any one of them writes the IABL
                    // measured values, the PABL measured values and the GIABL limits together.
                    dr_ergebnisse["Ergebnisse_IABL_mw_iabl_rms_peak"] = daten.MwDat.IABLMwDat.mw_iabl_rms_peak;           //Erg_IABL_mw_iabl_rms_peak
                    dr_ergebnisse["Ergebnisse_IABL_mw_iabl_ac"] = daten.MwDat.IABLMwDat.mw_iabl_ac;                       //Erg_IABL_mw_iabl_ac
                    dr_ergebnisse["Ergebnisse_IABL_mw_iabl_ac_peak"] = daten.MwDat.IABLMwDat.mw_iabl_ac_peak;             //Erg_IABL_mw_iabl_ac_peak
                    dr_ergebnisse["Ergebnisse_IABL_mw_iabl_dc"] = daten.MwDat.IABLMwDat.mw_iabl_dc;                       //Erg_IABL_mw_iabl_dc
                    dr_ergebnisse["Ergebnisse_IABL_mw_iabl_dc_peak"] = daten.MwDat.IABLMwDat.mw_iabl_dc_peak;             //Erg_IABL_mw_iabl_dc_peak
                    dr_ergebnisse["Ergebnisse_IABL_mw_uvers"] = daten.MwDat.IABLMwDat.mw_uvers;                           //Erg_IABL_mw_uvers
                    dr_ergebnisse["Ergebnisse_IABL_gw_iabl_rms"] = daten.MwDat.IABLMwDat.gw_iabl_rms;                     //Erg_IABL_gw_iabl_rms
                    dr_ergebnisse["Ergebnisse_IABL_gw_iabl_ac"] = daten.MwDat.IABLMwDat.gw_iabl_ac;                       //Erg_IABL_gw_iabl_ac
                    dr_ergebnisse["Ergebnisse_IABL_gw_iabl_dc"] = daten.MwDat.IABLMwDat.gw_iabl_dc;                       //Erg_IABL_gw_iabl_dc
                    dr_ergebnisse["Ergebnisse_IABL_mw_reserve1"] = daten.MwDat.IABLMwDat.mw_iabl_reserve1;                //Erg_IABL_mw_reserve1
                    dr_ergebnisse["Ergebnisse_IABL_mw_reserve2"] = daten.MwDat.IABLMwDat.mw_iabl_reserve2;                //Erg_IABL_mw_reserve2
                    dr_ergebnisse["Ergebnisse_IABL_mw_reserve3"] = daten.MwDat.IABLMwDat.mw_iabl_reserve3;                //Erg_IABL_mw_reserve3
                    dr_ergebnisse["Ergebnisse_IABL_mw_reserve4"] = daten.MwDat.IABLMwDat.mw_iabl_reserve4;                //Erg_IABL_mw_reserve4

                        /**** Messwerte PABL ****/

                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_rms"] = daten.MwDat.PABLMwDat.mw_pabl_rms;                     //Erg_PABL_mw_pabl_rms
                    // PABL has no bit check of its own. Its columns are filled exactly when the
                    // IABL condition holds, even if only bits intended for IABL are set.
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_rms_peak"] = daten.MwDat.PABLMwDat.mw_pabl_rms_peak;           //Erg_PABL_mw_pabl_rms_peak
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_ac"] = daten.MwDat.PABLMwDat.mw_pabl_ac;                       //Erg_PABL_mw_pabl_ac
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_ac_peak"] = daten.MwDat.PABLMwDat.mw_pabl_ac_peak;             //Erg_PABL_mw_pabl_ac_peak
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_dc"] = daten.MwDat.PABLMwDat.mw_pabl_dc;                       //Erg_PABL_mw_pabl_dc
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_dc_peak"] = daten.MwDat.PABLMwDat.mw_pabl_dc_peak;             //Erg_PABL_mw_pabl_dc_peak
                    dr_ergebnisse["Ergebnisse_PABL_mw_uvers"] = daten.MwDat.PABLMwDat.mw_uvers;                           //Erg_PABL_mw_uvers
                    dr_ergebnisse["Ergebnisse_PABL_gw_pabl_rms"] = daten.MwDat.PABLMwDat.gw_pabl_rms;                     //Erg_PABL_gw_pabl_rms
                    dr_ergebnisse["Ergebnisse_PABL_gw_pabl_ac"] = daten.MwDat.PABLMwDat.gw_pabl_ac;                       //Erg_PABL_gw_pabl_ac
                    dr_ergebnisse["Ergebnisse_PABL_gw_pabl_dc"] = daten.MwDat.PABLMwDat.gw_pabl_dc;                       //Erg_PABL_gw_pabl_dc
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_reserve1"] = daten.MwDat.PABLMwDat.mw_pabl_reserve1;           //Erg_PABL_mw_pabl_reserve1
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_reserve2"] = daten.MwDat.PABLMwDat.mw_pabl_reserve2;           //Erg_PABL_mw_pabl_reserve2
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_reserve3"] = daten.MwDat.PABLMwDat.mw_pabl_reserve3;           //Erg_PABL_mw_pabl_reserve3
                    dr_ergebnisse["Ergebnisse_PABL_mw_pabl_reserve4"] = daten.MwDat.PABLMwDat.mw_pabl_reserve4;           //Erg_PABL_mw_pabl_reserve4

                        /**** Grenzwerte IABL/PABL *****/

                        //GRENZWERTE/GWD IABL/PABL Dat berechnen
                    dr_ergebnisse["Ergebnisse_GIABL_sk1"] = daten.GwDat.IABLGwDat.gw_iabl_sk1;                           //Erg_GIABL_sk1
                    // The GIABL limits come from GwDat.IABLGwDat. The gw_ columns above come from
                    // the measured-value records IABLMwDat and PABLMwDat.
                    dr_ergebnisse["Ergebnisse_GIABL_sk2"] = daten.GwDat.IABLGwDat.gw_iabl_sk2;                           //Erg_GIABL_sk2
                    dr_ergebnisse["Ergebnisse_GIABL_sk1_751"] = daten.GwDat.IABLGwDat.gw_iabl_sk1_751;                   //Erg_GIABL_sk1_751
                    dr_ergebnisse["Ergebnisse_GIABL_sk2_751"] = daten.GwDat.IABLGwDat.gw_iabl_sk2_751;                   //Erg_GIABL_sk2_751
                    dr_ergebnisse["Ergebnisse_GIABL_anm_1_3"] = daten.GwDat.IABLGwDat.gw_iabl_751_anm_1_3;               //Erg_GIABL_anm_1_3
                    dr_ergebnisse["Ergebnisse_GIABL_anm_2"] = daten.GwDat.IABLGwDat.gw_iabl_751_anm_2;                   //Erg_GIABL_anm_2
                    dr_ergebnisse["Ergebnisse_GIABL_bf_ac"] = daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_ac;                  //Erg_GIABL_bf_ac
                    dr_ergebnisse["Ergebnisse_GIABL_cf_ac"] = daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_ac;                  //Erg_GIABL_cf_ac
                    dr_ergebnisse["Ergebnisse_GIABL_bf_dc"] = daten.GwDat.IABLGwDat.gw_iabl_pabl_bf_dc;                  //Erg_GIABL_bf_dc
                    dr_ergebnisse["Ergebnisse_GIABL_cf_dc"] = daten.GwDat.IABLGwDat.gw_iabl_pabl_cf_dc;                  //Erg_GIABL_cf_dc
                    dr_ergebnisse["Ergebnisse_GIABL_iabl_schw"] = daten.GwDat.IABLGwDat.gw_iabl_schw;                    //Erg_GIABL_iabl_schw
                    dr_ergebnisse["Ergebnisse_GIABL_reserve1"] = daten.GwDat.IABLGwDat.gw_iabl_reserve1;                 //Erg_GIABL_reserve1
                    dr_ergebnisse["Ergebnisse_GIABL_reserve2"] = daten.GwDat.IABLGwDat.gw_iabl_reserve2;                 //Erg_GIABL_reserve2
                    dr_ergebnisse["Ergebnisse_GIABL_reserve3"] = daten.GwDat.IABLGwDat.gw_iabl_reserve3;                 //Erg_GIABL_reserve3
                    dr_ergebnisse["Ergebnisse_GIABL_reserve4"] = daten.GwDat.IABLGwDat.gw_iabl_reserve4;                 //Erg_GIABL_reserve4

                }



                /*   IB AUS IB EIN    */


                if (((daten.Ergebnisse.pr_ablauf_gestestet & 512ul) == 512ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 1024ul) == 1024ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 2048ul) == 2048ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 4096ul) == 4096ul))
                {

                        /**** Messwerte IB Ein ****/

                    dr_ergebnisse["Ergebnisse_IB_mw_ib_rms"] = daten.MwDat.IBMwDat.mw_ib_rms;                            //Erg_IB_mw_ib_rms
                    // Runs when any of bits 9 to 12 is set (values 512, 1024, 2048, 4096). It
                    // fills the IB_mw_ib_* and IB_gw_ib_* columns from MwDat.IBMwDat.
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_rms_peak"] = daten.MwDat.IBMwDat.mw_ib_rms_peak;                  //Erg_IB_mw_ib_rms_peak
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_ac"] = daten.MwDat.IBMwDat.mw_ib_ac;                              //Erg_IB_mw_ib_ac
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_ac_peak"] = daten.MwDat.IBMwDat.mw_ib_ac_peak;                    //Erg_IB_mw_ib_ac_peak
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_dc"] = daten.MwDat.IBMwDat.mw_ib_dc;                              //Erg_IB_mw_ib_dc
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_dc_peak"] = daten.MwDat.IBMwDat.mw_ib_dc_peak;                    //Erg_IB_mw_ib_dc_peak
                    dr_ergebnisse["Ergebnisse_IB_mw_uvers"] = daten.MwDat.IBMwDat.mw_uvers;                              //Erg_IB_mw_uvers
                    dr_ergebnisse["Ergebnisse_IB_gw_ib_rms"] = daten.MwDat.IBMwDat.gw_ib_rms;                            //Erg_IB_gw_ib_rms
                    dr_ergebnisse["Ergebnisse_IB_gw_ib_ac"] = daten.MwDat.IBMwDat.gw_ib_ac;                              //Erg_IB_gw_ib_ac
                    dr_ergebnisse["Ergebnisse_IB_gw_ib_dc"] = daten.MwDat.IBMwDat.gw_ib_dc;                              //Erg_IB_gw_ib_dc
                    dr_ergebnisse["Ergebnisse_IB_mw_reserve1"] = daten.MwDat.IBMwDat.mw_ib_reserve1;                     //Erg_IB_mw_reserve1
                    dr_ergebnisse["Ergebnisse_IB_mw_reserve2"] = daten.MwDat.IBMwDat.mw_ib_reserve2;                     //Erg_IB_mw_reserve2
                    dr_ergebnisse["Ergebnisse_IB_mw_reserve3"] = daten.MwDat.IBMwDat.mw_ib_reserve3;                     //Erg_IB_mw_reserve3
                    dr_ergebnisse["Ergebnisse_IB_mw_reserve4"] = daten.MwDat.IBMwDat.mw_ib_reserve4;                     //Erg_IB_mw_reserve4

                        /**** Grenzwerte IB Ein *****/

                        //GRENZWERTE/GWD IB Dat berechnen
                    dr_ergebnisse["Ergebnisse_GIB_sk1"] = daten.GwDat.IBGwDat.gw_ib_sk1;                                 //Erg_GIB_sk1
                    // The IB Aus block below writes the same GIB columns from the same
                    // GwDat.IBGwDat source. When both blocks run, the second write stores
                    // identical values, so the outcome does not depend on which block ran.
                    dr_ergebnisse["Ergebnisse_GIB_sk2"] = daten.GwDat.IBGwDat.gw_ib_sk2;                                 //Erg_GIB_sk2
                    dr_ergebnisse["Ergebnisse_GIB_ib"] = daten.GwDat.IBGwDat.gw_ib;                                      //Erg_GIB_ib
                    dr_ergebnisse["Ergebnisse_GIB_schw"] = daten.GwDat.IBGwDat.gw_ib_schw;                               //Erg_GIB_schw
                    dr_ergebnisse["Ergebnisse_GIB_schw_ausg"] = daten.GwDat.IBGwDat.gw_ib_schw_ausg;                     //Erg_GIB_schw_ausg
                    dr_ergebnisse["Ergebnisse_GIB_reserve1"] = daten.GwDat.IBGwDat.gw_ib_reserve1;                       //Erg_GIB_reserve1
                    dr_ergebnisse["Ergebnisse_GIB_reserve2"] = daten.GwDat.IBGwDat.gw_ib_reserve2;                       //Erg_GIB_reserve2
                    dr_ergebnisse["Ergebnisse_GIB_reserve3"] = daten.GwDat.IBGwDat.gw_ib_reserve3;                       //Erg_GIB_reserve3
                    dr_ergebnisse["Ergebnisse_GIB_reserve4"] = daten.GwDat.IBGwDat.gw_ib_reserve4;                       //Erg_GIB_reserve4
                }


                /**** Messwerte IB Aus ****/                
                if ((daten.Ergebnisse.pr_ablauf_gestestet & 562949953421312ul) == 562949953421312ul)
                {

                    // Only bit 49 (value 562949953421312) selects this block. It reads
                    // MwDat.IBAusgMwDat, whose field names match IBMwDat, but writes them to the
                    // separate _schw_ columns, so the IB Ein values above are not overwritten.
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_schw_rms"] = daten.MwDat.IBAusgMwDat.mw_ib_rms;                   //Erg_IB_mw_ib_schw_rms
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_schw_rms_peak"] = daten.MwDat.IBAusgMwDat.mw_ib_rms_peak;         //Erg_IB_mw_ib_schw_rms_peak
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_schw_ac"] = daten.MwDat.IBAusgMwDat.mw_ib_ac;                     //Erg_IB_mw_ib_schw_ac
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_schw_ac_peak"] = daten.MwDat.IBAusgMwDat.mw_ib_ac_peak;           //Erg_IB_mw_ib_schw_ac_peak
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_schw_dc"] = daten.MwDat.IBAusgMwDat.mw_ib_dc;                     //Erg_IB_mw_ib_schw_dc
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_schw_dc_peak"] = daten.MwDat.IBAusgMwDat.mw_ib_dc_peak;           //Erg_IB_mw_ib_schw_dc_peak
                    dr_ergebnisse["Ergebnisse_IB_mw_ib_schw_uvers"] = daten.MwDat.IBAusgMwDat.mw_uvers;                  //Erg_IB_mw_ib_schw_uvers
                    dr_ergebnisse["Ergebnisse_IB_gw_ib_schw_rms"] = daten.MwDat.IBAusgMwDat.gw_ib_rms;                   //Erg_IB_gw_ib_schw_rms
                    dr_ergebnisse["Ergebnisse_IB_gw_ib_schw_ac"] = daten.MwDat.IBAusgMwDat.gw_ib_ac;                     //Erg_IB_gw_ib_schw_ac
                    dr_ergebnisse["Ergebnisse_IB_gw_ib_schw_dc"] = daten.MwDat.IBAusgMwDat.gw_ib_dc;                     //Erg_IB_gw_ib_schw_dc
                    dr_ergebnisse["Ergebnisse_IB_mw_schw_reserve1"] = daten.MwDat.IBAusgMwDat.mw_ib_reserve1;            //Erg_IB_mw_schw_reserve1
                    dr_ergebnisse["Ergebnisse_IB_mw_schw_reserve2"] = daten.MwDat.IBAusgMwDat.mw_ib_reserve2;            //Erg_IB_mw_schw_reserve2
                    dr_ergebnisse["Ergebnisse_IB_mw_schw_reserve3"] = daten.MwDat.IBAusgMwDat.mw_ib_reserve3;            //Erg_IB_mw_schw_reserve3
                    dr_ergebnisse["Ergebnisse_IB_mw_schw_reserve4"] = daten.MwDat.IBAusgMwDat.mw_ib_reserve4;            //Erg_IB_mw_schw_reserve4

                        /**** Grenzwerte IB Aus *****/

                        //GRENZWERTE/GWD IB Dat berechnen
                    dr_ergebnisse["Ergebnisse_GIB_sk1"] = daten.GwDat.IBGwDat.gw_ib_sk1;                                 //Erg_GIB_sk1
                    // These are the same GIB columns, filled from the same GwDat.IBGwDat fields as
                    // in the IB Ein block. They get filled if either block's bits are set.
                    dr_ergebnisse["Ergebnisse_GIB_sk2"] = daten.GwDat.IBGwDat.gw_ib_sk2;                                 //Erg_GIB_sk2
                    dr_ergebnisse["Ergebnisse_GIB_ib"] = daten.GwDat.IBGwDat.gw_ib;                                      //Erg_GIB_ib
                    dr_ergebnisse["Ergebnisse_GIB_schw"] = daten.GwDat.IBGwDat.gw_ib_schw;                               //Erg_GIB_schw
                    dr_ergebnisse["Ergebnisse_GIB_schw_ausg"] = daten.GwDat.IBGwDat.gw_ib_schw_ausg;                     //Erg_GIB_schw_ausg
                    dr_ergebnisse["Ergebnisse_GIB_reserve1"] = daten.GwDat.IBGwDat.gw_ib_reserve1;                       //Erg_GIB_reserve1
                    dr_ergebnisse["Ergebnisse_GIB_reserve2"] = daten.GwDat.IBGwDat.gw_ib_reserve2;                       //Erg_GIB_reserve2
                    dr_ergebnisse["Ergebnisse_GIB_reserve3"] = daten.GwDat.IBGwDat.gw_ib_reserve3;                       //Erg_GIB_reserve3
                    dr_ergebnisse["Ergebnisse_GIB_reserve4"] = daten.GwDat.IBGwDat.gw_ib_reserve4;                       //Erg_GIB_reserve4
                    
                }


                /*   Funktionale Messung   */

                if (((daten.Ergebnisse.pr_ablauf_gestestet & 131072ul) == 131072ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 262144ul) == 262144ul))
                {

    
                        /**** Messwerte FM RMS ****/

                    dr_ergebnisse["Ergebnisse_FM_mw_u_l1"] = daten.MwDat.FunktMwDat.mw_funkt_u_l1;                        //Erg_FM_mw_u_l1
                    // Bit 17 or bit 18 (value 131072 or 262144) writes the FM measured values and
                    // the GFG limits. The three phases each have a value column and a separate
                    // peak column.
                    dr_ergebnisse["Ergebnisse_FM_mw_u_l1_peak"] = daten.MwDat.FunktMwDat.mw_funkt_u_l1_peak;              //Erg_FM_mw_u_l1_peak
                    dr_ergebnisse["Ergebnisse_FM_mw_u_l2"] = daten.MwDat.FunktMwDat.mw_funkt_u_l2;                        //Erg_FM_mw_u_l2
                    dr_ergebnisse["Ergebnisse_FM_mw_u_l2_peak"] = daten.MwDat.FunktMwDat.mw_funkt_u_l2_peak;              //Erg_FM_mw_u_l2_peak
                    dr_ergebnisse["Ergebnisse_FM_mw_u_l3"] = daten.MwDat.FunktMwDat.mw_funkt_u_l3;                        //Erg_FM_mw_u_l3
                    dr_ergebnisse["Ergebnisse_FM_mw_u_l3_peak"] = daten.MwDat.FunktMwDat.mw_funkt_u_l3_peak;              //Erg_FM_mw_u_l3_peak
                    dr_ergebnisse["Ergebnisse_FM_mw_i_l1"] = daten.MwDat.FunktMwDat.mw_funkt_i_l1;                        //Erg_FM_mw_i_l1
                    dr_ergebnisse["Ergebnisse_FM_mw_i_l1_peak"] = daten.MwDat.FunktMwDat.mw_funkt_i_l1_peak;              //Erg_FM_mw_i_l1_peak
                    dr_ergebnisse["Ergebnisse_FM_mw_i_l2"] = daten.MwDat.FunktMwDat.mw_funkt_i_l2;                        //Erg_FM_mw_i_l2
                    dr_ergebnisse["Ergebnisse_FM_mw_i_l2_peak"] = daten.MwDat.FunktMwDat.mw_funkt_i_l2_peak;              //Erg_FM_mw_i_l2_peak
                    dr_ergebnisse["Ergebnisse_FM_mw_i_l3"] = daten.MwDat.FunktMwDat.mw_funkt_i_l3;                        //Erg_FM_mw_i_l3
                    dr_ergebnisse["Ergebnisse_FM_mw_i_l3_peak"] = daten.MwDat.FunktMwDat.mw_funkt_i_l3_peak;              //Erg_FM_mw_i_l3_peak
                    dr_ergebnisse["Ergebnisse_FM_mw_ifehler"] = daten.MwDat.FunktMwDat.mw_funkt_ifehler;                  //Erg_FM_mw_ifehler 
                    dr_ergebnisse["Ergebnisse_FM_mw_ifehler_peak"] = daten.MwDat.FunktMwDat.mw_funkt_ifehler_peak;        //Erg_FM_mw_ifehler_peak 
                    dr_ergebnisse["Ergebnisse_FM_mw_p"] = daten.MwDat.FunktMwDat.mw_funkt_p;                              //Erg_FM_mw_p
                    dr_ergebnisse["Ergebnisse_FM_mw_p_peak"] = daten.MwDat.FunktMwDat.mw_funkt_p_peak;                    //Erg_FM_mw_p_peak
                    dr_ergebnisse["Ergebnisse_FM_mw_s"] = daten.MwDat.FunktMwDat.mw_funkt_s;                              //Erg_FM_mw_s
                    dr_ergebnisse["Ergebnisse_FM_mw_s_peak"] = daten.MwDat.FunktMwDat.mw_funkt_s_peak;                    //Erg_FM_mw_s_peak
                    dr_ergebnisse["Ergebnisse_FM_gw_ifehler"] = daten.MwDat.FunktMwDat.gw_funkt_ifehler;                  //Erg_FM_gw_ifehler 
                    // The FM pass/fail flag is copied from the measured-value record and is kept
                    // apart from Ergebnisse_Pruefablauf_Ok in the general fields.
                    dr_ergebnisse["Ergebnisse_FM_test_ok"] = daten.MwDat.FunktMwDat.mw_funkt_test_ok;                     //Erg_FM_test_ok
                    dr_ergebnisse["Ergebnisse_FM_mw_reserve1"] = daten.MwDat.FunktMwDat.mw_funkt_reserve1;                //Erg_FM_mw_reserve1
                    dr_ergebnisse["Ergebnisse_FM_mw_reserve2"] = daten.MwDat.FunktMwDat.mw_funkt_reserve2;                //Erg_FM_mw_reserve2
                    dr_ergebnisse["Ergebnisse_FM_mw_reserve3"] = daten.MwDat.FunktMwDat.mw_funkt_reserve3;                //Erg_FM_mw_reserve3


                        /**** Grenzwerte FM *****/

                        //GRENZWERTE/GWD FM Dat berechnen
                    dr_ergebnisse["Ergebnisse_GFG_ifehler_sk1"] = daten.GwDat.FunktGwDat.gw_ifehler_sk1;                  //Erg_GFG_ifehler_sk1
                    // The GFG limits come from GwDat.FunktGwDat. Ergebnisse_FM_gw_ifehler above
                    // comes from FunktMwDat.
                    dr_ergebnisse["Ergebnisse_GFG_ifehler_sk2"] = daten.GwDat.FunktGwDat.gw_ifehler_sk2;                  //Erg_GFG_ifehler_sk2
                    dr_ergebnisse["Ergebnisse_GFG_ifehler_sk1_751"] = daten.GwDat.FunktGwDat.gw_ifehler_sk1_751;          //Erg_GFG_ifehler_sk1_751
                    dr_ergebnisse["Ergebnisse_GFG_ifehler_sk2_751"] = daten.GwDat.FunktGwDat.gw_ifehler_sk2_751;          //Erg_GFG_ifehler_sk2_751
                    dr_ergebnisse["Ergebnisse_GFG_reserve1"] = daten.GwDat.FunktGwDat.gw_funkt_reserve1;                  //Erg_GFG_reserve1
                    dr_ergebnisse["Ergebnisse_GFG_reserve2"] = daten.GwDat.FunktGwDat.gw_funkt_reserve2;                  //Erg_GFG_reserve2
                    dr_ergebnisse["Ergebnisse_GFG_reserve3"] = daten.GwDat.FunktGwDat.gw_funkt_reserve3;                  //Erg_GFG_reserve3
                    dr_ergebnisse["Ergebnisse_GFG_reserve4"] = daten.GwDat.FunktGwDat.gw_funkt_reserve4;                  //Erg_GFG_reserve4

                }


                /*   Pelv RMS Messung   */

                if (((daten.Ergebnisse.pr_ablauf_gestestet & 1048576ul) == 1048576ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 8589934592ul) == 8589934592ul))
                {

    
                        /**** Messwerte Pelv RMS ****/

                    dr_ergebnisse["Ergebnisse_Pelv_mw_upelv"] = daten.MwDat.PelvMwDat.mw_pelv_upelv_rms;                  //Erg_Pelv_mw_upelv
                    // Bit 20 or bit 33 (value 1048576 or 8589934592) writes this group. Bit 33
                    // lies above 32 bits, so the check only works because the mask is handled as a
                    // 64-bit unsigned value.
                    dr_ergebnisse["Ergebnisse_Pelv_mw_upelv_peak"] = daten.MwDat.PelvMwDat.mw_pelv_upelv_rms_peak;        //Erg_Pelv_mw_upelv_peak
                    // The Pelv_gw_ columns take their limits from PelvMwDat. The GPELV columns
                    // below take theirs from GwDat.PelvGwDat.
                    dr_ergebnisse["Ergebnisse_Pelv_gw_upelv_peak"] = daten.MwDat.PelvMwDat.gw_pelv_upelv_rms_peak;        //Erg_Pelv_gw_upelv_peak
                    dr_ergebnisse["Ergebnisse_Pelv_mw_upelv_dc"] = daten.MwDat.PelvMwDat.mw_pelv_upelv_dc;                //Erg_Pelv_mw_upelv_dc
                    dr_ergebnisse["Ergebnisse_Pelv_mw_upelv_ac"] = daten.MwDat.PelvMwDat.mw_pelv_upelv_ac;                //Erg_Pelv_mw_upelv_ac
                    dr_ergebnisse["Ergebnisse_Pelv_mw_i_schw"] = daten.MwDat.PelvMwDat.mw_pelv_i_schw;                    //Erg_Pelv_mw_i_schw
                    dr_ergebnisse["Ergebnisse_Pelv_mw_schw_upeak"] = daten.MwDat.PelvMwDat.mw_pelv_schw_upeak;            //Erg_Pelv_mw_schw_upeak
                    dr_ergebnisse["Ergebnisse_Pelv_gw_schw_upeak"] = daten.MwDat.PelvMwDat.gw_pelv_schw_upeak;            //Erg_Pelv_gw_schw_upeak
                    dr_ergebnisse["Ergebnisse_Pelv_mw_reserve1"] = daten.MwDat.PelvMwDat.mw_pelv_reserve1;                //Erg_Pelv_mw_reserve1
                    dr_ergebnisse["Ergebnisse_Pelv_mw_reserve2"] = daten.MwDat.PelvMwDat.mw_pelv_reserve2;                //Erg_Pelv_mw_reserve2


                        /**** Grenzwerte Pelv *****/

                        //GRENZWERTE/GWD Pelv Dat berechnen
                    dr_ergebnisse["Ergebnisse_GPELV_upelv_peak"] = daten.GwDat.PelvGwDat.gw_pelv_upelv_peak;              //Erg_GPELV_upelv_peak
                    // The source field names are used exactly as declared in GwDat.PelvGwDat.
                    // Renaming either side has to keep this mapping to the GPELV column.
                    dr_ergebnisse["Ergebnisse_GPELV_schw_upeak"] = daten.GwDat.PelvGwDat.gw_pelv_schw_upek;               //Erg_GPELV_schw_upeak
                    dr_ergebnisse["Ergebnisse_GPELV_reserve1"] = daten.GwDat.PelvGwDat.gw_pelv_reserve1;                  //Erg_GPELV_reserve1
                    dr_ergebnisse["Ergebnisse_GPELV_reserve2"] = daten.GwDat.PelvGwDat.gw_pelv_reserve2;                  //Erg_GPELV_reserve2
                    dr_ergebnisse["Ergebnisse_GPELV_reserve3"] = daten.GwDat.PelvGwDat.gw_pelv_reserve3;                  //Erg_GPELV_reserve3

                }


                /*   Kabel Messung   */

                if ((daten.Ergebnisse.pr_ablauf_gestestet & 524288ul) == 524288ul)
                {

                        /**** Messwerte Kabel ****/

                    dr_ergebnisse["Ergebnisse_KM_mw_ileitung"] = daten.MwDat.KabelMwDat.mw_kabel_ileitung;                //Erg_KM_mw_ileitung
                    // Only bit 19 (value 524288) writes the cable measured values and the GK
                    // limits. No other bit reaches these columns.
                    dr_ergebnisse["Ergebnisse_KM_mw_rleitung"] = daten.MwDat.KabelMwDat.mw_kabel_rleitung;                //Erg_KM_mw_rleitung
                    dr_ergebnisse["Ergebnisse_KM_mw_rleitung_peak"] = daten.MwDat.KabelMwDat.mw_kabel_rleitung_peak;      //Erg_KM_mw_rleitung_peak
                    dr_ergebnisse["Ergebnisse_KM_mw_uleitung"] = daten.MwDat.KabelMwDat.mw_kabel_uleitung;                //Erg_KM_mw_uleitung
                    dr_ergebnisse["Ergebnisse_KM_leit_laenge"] = daten.MwDat.KabelMwDat.kabel_leit_laenge;                //Erg_KM_leit_laenge
                    dr_ergebnisse["Ergebnisse_KM_gw_rleitung"] = daten.MwDat.KabelMwDat.gw_kabel_rleitung;                //Erg_KM_gw_rleitung
                    dr_ergebnisse["Ergebnisse_KM_mw_r_l"] = daten.MwDat.KabelMwDat.mw_kabel_r_l;                          //Erg_KM_mw_r_l
                    dr_ergebnisse["Ergebnisse_KM_mw_r_n"] = daten.MwDat.KabelMwDat.mw_kabel_r_n;                          //Erg_KM_mw_r_n
                    dr_ergebnisse["Ergebnisse_KM_mw_r_pe"] = daten.MwDat.KabelMwDat.mw_kabel_r_pe;                        //Erg_KM_mw_r_pe
                    dr_ergebnisse["Ergebnisse_KM_status"] = daten.MwDat.KabelMwDat.kabel_status;                          //Erg_KM_status
                    dr_ergebnisse["Ergebnisse_KM_mw_reserve1"] = daten.MwDat.KabelMwDat.mw_kabel_reserve1;                //Erg_KM_mw_reserve1
                    dr_ergebnisse["Ergebnisse_KM_mw_reserve2"] = daten.MwDat.KabelMwDat.mw_kabel_reserve2;                //Erg_KM_mw_reserve2
                    dr_ergebnisse["Ergebnisse_KM_mw_reserve3"] = daten.MwDat.KabelMwDat.mw_kabel_reserve3;                //Erg_KM_mw_reserve3
                    dr_ergebnisse["Ergebnisse_KM_mw_reserve4"] = daten.MwDat.KabelMwDat.mw_kabel_reserve4;                //Erg_KM_mw_reserve4

                        /**** Grenzwerte Kabel *****/

                        //GRENZWERTE/GWD Kabel Dat berechnen
                    dr_ergebnisse["Ergebnisse_GK_rleitung"] = daten.GwDat.KabelGwDat.gw_kabel_rleitung;                   //Erg_GK_rleitung
                    // The GK limits, including conductor length, cross-section and conductor
                    // count, come from GwDat.KabelGwDat. The measured length above comes from
                    // KabelMwDat.
                    dr_ergebnisse["Ergebnisse_GK_leit_laenge"] = daten.GwDat.KabelGwDat.gw_kabel_leit_laenge;             //Erg_GK_leit_laenge
                    dr_ergebnisse["Ergebnisse_GK_leit_quersch"] = daten.GwDat.KabelGwDat.gw_kabel_leit_quersch;           //Erg_GK_leit_quersch
                    dr_ergebnisse["Ergebnisse_GK_anz_leiter"] = daten.GwDat.KabelGwDat.gw_kabel_anz_leiter;               //Erg_GK_anz_leiter
                    dr_ergebnisse["Ergebnisse_GK_reserve1"] = daten.GwDat.KabelGwDat.gw_kabel_reserve1;                   //Erg_GK_reserve1
                    dr_ergebnisse["Ergebnisse_GK_reserve2"] = daten.GwDat.KabelGwDat.gw_kabel_reserve2;                   //Erg_GK_reserve2
                    dr_ergebnisse["Ergebnisse_GK_reserve3"] = daten.GwDat.KabelGwDat.gw_kabel_reserve3;                   //Erg_GK_reserve3
                    dr_ergebnisse["Ergebnisse_GK_reserve4"] = daten.GwDat.KabelGwDat.gw_kabel_reserve4;                   //Erg_GK_reserve4
                }


                /*   RCD   */

                if (((daten.Ergebnisse.pr_ablauf_gestestet & 34359738368ul) == 34359738368ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 17179869184ul) == 17179869184ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 137438953472ul) == 137438953472ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 274877906944ul) == 274877906944ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 68719476736ul) == 68719476736ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 2199023255552ul) == 2199023255552ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 4398046511104ul) == 4398046511104ul) || ((daten.Ergebnisse.pr_ablauf_gestestet & 8796093022208ul) == 8796093022208ul))
                {

                        /**** Messwerte RCD ****/

                    dr_ergebnisse["Ergebnisse_RCD_mw_irms"] = daten.MwDat.RCDMwDat.mw_irms;                              //Erg_RCD_mw_irms
                    // Any of bits 34 to 38 or 41 to 43 writes the RCD group. Bits 39 and 40 are
                    // not in this mask. For example, 17179869184 (bit 34) alone writes it.
                    dr_ergebnisse["Ergebnisse_RCD_mw_iausl_1I_neg"] = daten.MwDat.RCDMwDat.mw_iausl_1I_neg;              //Erg_RCD_mw_iausl_1I
                    // The negative and positive half-wave values each go to their own _neg and
                    // _pos column. The single gw_ limits below apply to both.
                    dr_ergebnisse["Ergebnisse_RCD_mw_iausl_1I_pos"] = daten.MwDat.RCDMwDat.mw_iausl_1I_pos;              //Erg_RCD_mw_iausl_1I
                    dr_ergebnisse["Ergebnisse_RCD_mw_tausl_1I_neg"] = daten.MwDat.RCDMwDat.mw_tausl_1I_neg;              //Erg_RCD_mw_tausl_1I
                    dr_ergebnisse["Ergebnisse_RCD_mw_tausl_1I_pos"] = daten.MwDat.RCDMwDat.mw_tausl_1I_pos;              //Erg_RCD_mw_tausl_1I
                    dr_ergebnisse["Ergebnisse_RCD_mw_tausl_5I_neg"] = daten.MwDat.RCDMwDat.mw_tausl_5I_neg;              //Erg_RCD_mw_tausl_5I
                    dr_ergebnisse["Ergebnisse_RCD_mw_tausl_5I_pos"] = daten.MwDat.RCDMwDat.mw_tausl_5I_pos;              //Erg_RCD_mw_tausl_5I
                    dr_ergebnisse["Ergebnisse_RCD_mw_tausl_1_2I_neg"] = daten.MwDat.RCDMwDat.mw_tausl_1_2I_neg;          //Erg_RCD_mw_tausl_1_2I
                    dr_ergebnisse["Ergebnisse_RCD_mw_tausl_1_2I_pos"] = daten.MwDat.RCDMwDat.mw_tausl_1_2I_pos;          //Erg_RCD_mw_tausl_1_2I
                    dr_ergebnisse["Ergebnisse_RCD_mw_ul_n"] = daten.MwDat.RCDMwDat.mw_ul_n;                              //Erg_RCD_mw_ul_n
                    dr_ergebnisse["Ergebnisse_RCD_mw_ul_pe"] = daten.MwDat.RCDMwDat.mw_ul_pe;                            //Erg_RCD_mw_ul_pe
                    dr_ergebnisse["Ergebnisse_RCD_mw_un_pe"] = daten.MwDat.RCDMwDat.mw_un_pe;                            //Erg_RCD_mw_un_pe
                    dr_ergebnisse["Ergebnisse_RCD_mw_uber"] = daten.MwDat.RCDMwDat.mw_uber;                              //Erg_RCD_mw_uber
                    dr_ergebnisse["Ergebnisse_RCD_gw_iausl_1I"] = daten.MwDat.RCDMwDat.gw_iausl_1I;                      //Erg_RCD_gw_iausl_1I
                    dr_ergebnisse["Ergebnisse_RCD_gw_tausl_1I"] = daten.MwDat.RCDMwDat.gw_tausl_1I;                      //Erg_RCD_gw_tausl_1I
                    dr_ergebnisse["Ergebnisse_RCD_gw_tausl_5I"] = daten.MwDat.RCDMwDat.gw_tausl_5I;                      //Erg_RCD_gw_tausl_5I
                    dr_ergebnisse["Ergebnisse_RCD_gw_tausl_1_2I"] = daten.MwDat.RCDMwDat.gw_tausl_1_2I;                  //Erg_RCD_gw_tausl_1_2I
                    dr_ergebnisse["Ergebnisse_RCD_gw_uber"] = daten.MwDat.RCDMwDat.gw_uber;                              //Erg_RCD_gw_uber
                    dr_ergebnisse["Ergebnisse_RCD_rcd_status"] = daten.MwDat.RCDMwDat.rcd_status;                        //Erg_RCD_rcd_status
                    dr_ergebnisse["Ergebnisse_RCD_reserve1"] = daten.MwDat.RCDMwDat.reserve1;                            //Erg_RCD_reserve1

                        /**** Grenzwerte RCD *****/

                        //GRENZWERTE/GWD RCD Dat berechnen
                    dr_ergebnisse["Ergebnisse_GRCD_iausl"] = daten.GwDat.RcdGwDat.gw_iausl;                               //Erg_GRCD_iausl
                    // The GRCD limits come from GwDat.RcdGwDat. The RCD gw_ columns above come
                    // from RCDMwDat.
                    dr_ergebnisse["Ergebnisse_GRCD_tausl_1I"] = daten.GwDat.RcdGwDat.gw_tausl_1I;                         //Erg_GRCD_tausl_1I
                    dr_ergebnisse["Ergebnisse_GRCD_tausl_5I"] = daten.GwDat.RcdGwDat.gw_tausl_5I;                         //Erg_GRCD_tausl_5I
                    dr_ergebnisse["Ergebnisse_GRCD_tausl_1_2I"] = daten.GwDat.RcdGwDat.gw_tausl_1_2I;                     //Erg_GRCD_tausl_1_2I
                    dr_ergebnisse["Ergebnisse_GRCD_uber"] = daten.GwDat.RcdGwDat.gw_u_ber;                                //Erg_GRCD_uber
                    dr_ergebnisse["Ergebnisse_GRCD_reserve1"] = daten.GwDat.RcdGwDat.gw_reserve1;                         //Erg_GRCD_reserve1
                    dr_ergebnisse["Ergebnisse_GRCD_reserve2"] = daten.GwDat.RcdGwDat.gw_reserve2;                         //Erg_GRCD_reserve2
                    dr_ergebnisse["Ergebnisse_GRCD_reserve3"] = daten.GwDat.RcdGwDat.gw_reserve3;                         //Erg_GRCD_reserve3
                    dr_ergebnisse["Ergebnisse_GRCD_reserve4"] = daten.GwDat.RcdGwDat.gw_reserve4;                         //Erg_GRCD_reserve4
                }


                // wenn es keine neuen ergebnisse sind dann mache update
                if (neu)
                    InsertNewSQLiteTableRow(dr_ergebnisse, "Ergebnisse", "", path);
                else
                    UpDateSQLiteTablewithRow(dr_ergebnisse, "Ergebnisse", ax, path);

                
               

                // This runs after the row has been stored. If the stored value is negative or
                // larger than UInt32.MaxValue, Convert.ToUInt32 throws an OverflowException. The
                // method then returns false even though the results row is already in the
                // database.
                daten.GeraeteDat.geraete_index = Convert.ToUInt32(dr_ergebnisse["Ergebnisse_Geraete_Index"]);
                // This goes through MainForm.myTelveren700DB, not this, and passes db_name with
                // the updated GeraeteDat. If it throws, the method also returns false after the
                // results row has been written.
                MainForm.myTelveren700DB.DBSetZalsazoDurchgefuehrteSichtPruefung(db_name, daten.GeraeteDat);
                return true;



            }
            catch (Exception ex)
            {
                // Debug.WriteLine output appears only in builds that define DEBUG. Otherwise the
                // failure leaves no trace beyond the false return value.
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim speichern der Ergebnissdaten: " + ex.Message + "\n");
                // Every exception from the lookups, the row assignments, the insert or the
                // follow-up call ends up here. The caller cannot tell whether the results row was
                // stored.
                return false;
            }
            finally
            {
                // Runs after the return value of every path, including the early return false, so
                // the watchdog stopped at the start is always restarted.
                MainForm.StartWatchDog();
            }
        }


    }

    #endregion

}
