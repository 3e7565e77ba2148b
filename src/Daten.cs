/*
 * Holds the program's whole in-memory data set in two static structures: the current record with
 * its measured, limit, status and descriptive blocks, and a separate set of default limits. Every
 * public accessor wraps one read or write in a lock. The constructor first fills the limit blocks
 * through SetDefaultWerte and only then copies selected limits into the measured blocks, so that
 * order matters. Status words are handled as bit masks through matching Set, Clr and Check
 * methods, some of which also touch static members of MainForm, IniST750 and IniConfig. The Write
 * methods pack a block into a byte array (mode false) or parse it back (mode true) and return the
 * bytes used, so WriteMwDat, WriteGwDat and WriteDefaultGwDat can chain them into whole frames.
 */
namespace NorvoRio
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Data;
    using System.Windows.Forms;
    using NorvoRio;

    /// <summary>
    /// Beschreibung der Klasse CDaten
    /// Datenhaltung gesamt
    /// </summary>
    public class Daten:IDisposable
    {
        #region constructor
        //Konstruktor
        public Daten()
        {            

            //SplashScreen aktualisieren
            Program.frmSplash.IncProgressBar();
       
                
        
            // Each new Daten runs this constructor, but the data it writes is static. Creating a
            // second instance therefore resets the status bytes, the defaults and the seeded limit
            // copies for every user of the class. The splash-screen step comes first. After it,
            // the byte-array members of SteuerDat and GerVersDat get fresh arrays of 10, 10, 6 and
            // 6 bytes.
            myZalsazoDat.MwDat.SteuerDat.test_kenner = new byte[10];
            myZalsazoDat.GerVersDat.g_type           = new byte[10];
            // s_vers gets 6 bytes, which is exactly its slot size in WriteGerVersDat, so packing
            // it adds no padding.
            myZalsazoDat.GerVersDat.s_vers           = new byte[6];
            // s_nr gets only 6 bytes here, while WriteGerVersDat reserves a 20-byte slot for it.
            // Packing this array therefore writes its 6 bytes plus 14 zeros, and parsing always
            // replaces it with a new 20-byte array.
            myZalsazoDat.GerVersDat.s_nr             = new byte[6];
            //Defaultwerte setzen
            SetDefaultWerte();


            //Messwerte initialisieren

            // Steuer      
            myZalsazoDat.MwDat.SteuerDat.test_kenner = null;
            // After this constructor, test_kenner stays null until SetTestKenner runs.
            // WriteSteuerDat in write mode then packs ten zero bytes in its place.
            myZalsazoDat.MwDat.SteuerDat.skl_status = 1;
            // The status bytes start with bit 0 set in skl_status, mess_status and riso_status,
            // and with sl_status and err_status empty. Right after construction,
            // CheckMessStatus(1) and CheckRisoStatus(1) return true, and CheckErrStatus(1) returns
            // false.
            myZalsazoDat.MwDat.SteuerDat.sl_status = 0;
            // mess_status is one of the bytes that WriteSteuerDat overwrites from the frame when
            // parsing. This starting value only lasts until the first parsed block is stored.
            myZalsazoDat.MwDat.SteuerDat.mess_status = 1;
            myZalsazoDat.MwDat.SteuerDat.riso_status = 1;
            // err_status is the last byte of the 43-byte SteuerDat frame. It starts empty, so no
            // error bit is reported until a frame or SetErrStatus sets one.
            myZalsazoDat.MwDat.SteuerDat.err_status = 0;

            //RSL
            myZalsazoDat.MwDat.RSLMwDat.mw_usl = 0.0F;
            // Only three RSL measured values and the limit copy are set here. The other RSLMwDat
            // fields stay as they are until ClrMessWerteRSL runs.
            myZalsazoDat.MwDat.RSLMwDat.mw_rsl = 0.0F;
            myZalsazoDat.MwDat.RSLMwDat.mw_isl = 0.0F;
            // This reads the 0.3 that SetDefaultWerte has just written into RSLGwDat, which is why
            // SetDefaultWerte must run before this section. ClrMessWerteRSL later sets this copy
            // back to 0.
            myZalsazoDat.MwDat.RSLMwDat.gw_rsl = myZalsazoDat.GwDat.RSLGwDat.gw_rsl;

            //RISO
            myZalsazoDat.MwDat.RIsoMwDat.mw_uiso = 0.0F;
            // Like the RSL block, the insulation measured values start at zero before the limit
            // copies are filled in from RIsoGwDat.
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso = 0.0F;
            // All three resistance limit copies in RIsoMwDat take the same source value, gw_sk1
            // (1.0 by default). Each voltage limit copy takes its own default: 500 for prim_pe,
            // 250 for sek_pe and 500 for prim_sek.
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_pe = myZalsazoDat.GwDat.RIsoGwDat.gw_sk1;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_pe = myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_pe;
            // sek_pe also takes gw_sk1, so after construction the three resistance limit copies
            // are always equal. Only their matching voltage limits differ.
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_sek_pe = myZalsazoDat.GwDat.RIsoGwDat.gw_sk1;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_sek_pe = myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_sek_pe;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_sek = myZalsazoDat.GwDat.RIsoGwDat.gw_sk1;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_sek = myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_sek;

            //IABL
            myZalsazoDat.MwDat.IABLMwDat.gw_iabl_rms = 0.0F;
            // gw_iabl_rms ends up as gw_iabl_sk1_751, which is 0.5 by default, replacing the zero
            // written on the line above.
            myZalsazoDat.MwDat.IABLMwDat.gw_iabl_rms = myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk1_751;

            //IB
            myZalsazoDat.MwDat.IBMwDat.mw_ib_rms = 0.0F;
            // IBMwDat and IBAusgMwDat both take gw_ib (0.5 by default) as their RMS limit.
            // gw_ib_sk1, gw_ib_sk2 and the other IB limits are not copied into any measured block
            // here.
            myZalsazoDat.MwDat.IBMwDat.gw_ib_rms = myZalsazoDat.GwDat.IBGwDat.gw_ib;

            //IBAusg
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_rms = 0.0F;
            // This uses the same source as the IBMwDat line, so both IB measured blocks start with
            // the same 0.5 limit.
            myZalsazoDat.MwDat.IBAusgMwDat.gw_ib_rms = myZalsazoDat.GwDat.IBGwDat.gw_ib;

            //Funktion
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_ifehler = 0.0F;
            // The function-test limit copy is seeded from gw_ifehler_sk1, 3.5 by default. The _751
            // variants stay in FunktGwDat only.
            myZalsazoDat.MwDat.FunktMwDat.gw_funkt_ifehler = myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk1;
        }

        //Destruktor ->IDisposable Muster
        ~Daten()
        {
            // This only runs if Dispose was never called, because Dispose suppresses finalization.
            // Its only effect is then to mark the instance as disposed.
            Dispose();
        }

        // Implement IDisposable.
        public void Dispose()
        {
            // The disposed flag makes repeated calls do nothing. Nothing is released or cleared,
            // and no accessor checks the flag. A disposed Daten can still read and write the
            // shared static data.
            if (!disposed)
            {
                disposed = true;
                // This takes the object off the finalization queue, so ~Daten will not run after
                // an explicit Dispose.
                GC.SuppressFinalize(this);
            }
        }
        #endregion

         /// <summary>
        /// Defaultwerte setzen
        /// </summary>
        public void SetDefaultWerte()
        {
            //Systemgrenzwerte
            myZalsazoDat.GwDat.SysGwDat.gw_test_zeit         = 5;
            // SetDefaultWerte writes the limit values into every limit block of the current record
            // and ends by storing those blocks as the default set. It does not touch MwDat: called
            // again after construction, it resets the user's limits but leaves the limit copies in
            // the measured blocks as they were. gw_test_zeit and gw_sabsch_zeit are 16-bit values,
            // since WriteSysGwDat packs them with ConvertUInt16.
            myZalsazoDat.GwDat.SysGwDat.gw_sabsch_zeit       = 30;
            // gw_r_stecker_konst is a single, packed as 4 bytes right after the two 16-bit times
            // in the 24-byte SysGwDat frame.
            myZalsazoDat.GwDat.SysGwDat.gw_r_stecker_konst   = 1.0F;

            // ZusatzDat is not one of the limit blocks copied into the default set, but it is
            // reset here too. Each call to SetDefaultWerte therefore also sets p_nenn and
            // zusatz_pruef back to 0.
            myZalsazoDat.ZusatzDat.p_nenn                    = 0.0F;
            myZalsazoDat.ZusatzDat.zusatz_pruef              = 0;

            //RSL
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl               = 0.3F;
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_751           = 0.3F;
            myZalsazoDat.GwDat.RSLGwDat.gw_rslx              = 0.1F;
            myZalsazoDat.GwDat.RSLGwDat.gw_isl               = 0.2F;
            myZalsazoDat.GwDat.RSLGwDat.gw_leit_laenge       = 5.0F;
            myZalsazoDat.GwDat.RSLGwDat.gw_leit_quersch      = 1.5F;
            // The four RSL reserve values are zero but still occupy 16 of the 40 bytes that
            // WriteRSLGwDat packs for this block.
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve1      = 0.0F;
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve2      = 0.0F;
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve3      = 0.0F;
            myZalsazoDat.GwDat.RSLGwDat.gw_rsl_reserve4      = 0.0F;

            //RISO
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk1              = 1.0F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk1_heitz        = 0.3F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk2              = 2.0F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk3              = 0.25F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk1_751          = 2.0F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_sk2_751          = 7.0F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_751_cf           = 70.0F;
            // The three voltage limits default to 500, 250 and 500. The constructor copies each
            // into the field of the same name in RIsoMwDat.
            myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_pe     = 500.0F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_sek_pe      = 250.0F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_uiso_prim_sek    = 500.0F;
            // The three schw limits (5.0, 2.5, 2.5) have matching fields in RIsoMwDat, but the
            // constructor does not seed those; ClrMessWerteRISO only zeroes them.
            myZalsazoDat.GwDat.RIsoGwDat.gw_schw_prim_schw   = 5.0F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_schw_prim_koerp  = 2.5F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_schw_schw_koerp  = 2.5F;
            myZalsazoDat.GwDat.RIsoGwDat.gw_riso_reserve1    = 0.0F;

            //IABL
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk1          = 3.5F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk2          = 0.5F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk1_751      = 0.5F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_sk2_751      = 0.1F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_751_anm_1_3  = 2.5F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_751_anm_2    = 5.0F;
            // The four pabl limits default to 0.1, 0.01, 0.01 and 0.01. They are packed in this
            // order inside the 60-byte IABLGwDat frame.
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_bf_ac   = 0.1F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_cf_ac   = 0.01F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_bf_dc   = 0.01F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_pabl_cf_dc   = 0.01F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_schw         = 0.01F; 
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_reserve1     = 0.0F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_reserve2     = 0.0F;
            myZalsazoDat.GwDat.IABLGwDat.gw_iabl_reserve3     = 0.0F;

            //IB
            myZalsazoDat.GwDat.IBGwDat.gw_ib_sk1              = 3.5F;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_sk2              = 0.5F;
            myZalsazoDat.GwDat.IBGwDat.gw_ib                  = 0.5F;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_schw             = 0.5F;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_schw_ausg        = 10.0F;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_reserve1         = 0.0F;
            myZalsazoDat.GwDat.IBGwDat.gw_ib_reserve2         = 0.0F;

            //Funktion
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk1      = 3.5F;
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk2      = 0.5F;
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk1_751  = 0.5F;
            myZalsazoDat.GwDat.FunktGwDat.gw_ifehler_sk2_751  = 0.1F; 
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve1   = 0.0F;
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve2   = 0.0F;
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve3   = 0.0F;
            myZalsazoDat.GwDat.FunktGwDat.gw_funkt_reserve4   = 0.0F;

            //Berühr. Spg.
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_upelv_peak   = 25.0F;
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_schw_upek    = 48.0F;
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_reserve1     = 0.0F;
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_reserve2     = 0.0F;
            myZalsazoDat.GwDat.PelvGwDat.gw_pelv_reserve3     = 0.0F;

            //KABEL
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_rleitung     = 0.179F;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_leit_laenge  = 5.0F;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_leit_quersch = 1.5F;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_anz_leiter   = 3.0F;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve1     = 0.0F;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve2     = 0.0F;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve3     = 0.0F;
            myZalsazoDat.GwDat.KabelGwDat.gw_kabel_reserve4     = 0.0F;

            //RCD
            myZalsazoDat.GwDat.RcdGwDat.gw_iausl             = 30.0F;
            // gw_tausl_1I and gw_tausl_1_2I default to 300.0, and gw_tausl_5I to 40.0.
            myZalsazoDat.GwDat.RcdGwDat.gw_tausl_1I          = 300.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_tausl_5I          = 40.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_tausl_1_2I        = 300.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_tausl_1I          = 300.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_u_ber             = 25.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_reserve1          = 0.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_reserve2          = 0.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_reserve3          = 0.0F;
            myZalsazoDat.GwDat.RcdGwDat.gw_reserve4          = 0.0F;

            //Defaultwerte
            myDefaultGwDat.SysGwDat   = myZalsazoDat.GwDat.SysGwDat;
            // Together with the SysGwDat copy just above, this copies the limit blocks into the
            // default set one by one. It has to come after all the assignments above, so that the
            // default set holds these values. CopyDefaultGwDat can later rebuild a GwDat from them
            // without running this method again.
            myDefaultGwDat.RSLGwDat   = myZalsazoDat.GwDat.RSLGwDat;
            myDefaultGwDat.RIsoGwDat  = myZalsazoDat.GwDat.RIsoGwDat;
            myDefaultGwDat.IABLGwDat  = myZalsazoDat.GwDat.IABLGwDat;
            myDefaultGwDat.IBGwDat    = myZalsazoDat.GwDat.IBGwDat;
            myDefaultGwDat.FunktGwDat = myZalsazoDat.GwDat.FunktGwDat;
            myDefaultGwDat.PelvGwDat  = myZalsazoDat.GwDat.PelvGwDat;
            myDefaultGwDat.KabelGwDat = myZalsazoDat.GwDat.KabelGwDat;
            // RcdGwDat is copied too. The default set therefore holds nine blocks, one more than
            // the eight that WriteGwDat packs for the current limits.
            myDefaultGwDat.RcdGwDat   = myZalsazoDat.GwDat.RcdGwDat;
        }

        /// <summary>
        /// Löschen von Gerätedaten
        /// </summary>
        public void ClrGerDat()
        {					
            // ClrGerDat resets the device record. Text fields become empty, indices and option
            // words become 0, the dates take the current time, and the cable values return to
            // their defaults.
            myZalsazoDat.GeraeteDat.ident_nr             = "";
            myZalsazoDat.GeraeteDat.hersteller           = "";
            myZalsazoDat.GeraeteDat.serien_nr            = "";
            myZalsazoDat.GeraeteDat.abteilung            = "";
            myZalsazoDat.GeraeteDat.bezeichnung          = "";

            myZalsazoDat.GeraeteDat.bemerkung            = "";
            myZalsazoDat.GeraeteDat.pr_ablauf_name       = "";
            myZalsazoDat.GeraeteDat.pr_ablauf_index      = 0;
            // pr_ablauf is the 64-bit mask used by SetGerPruefAblauf, ClrGerPruefAblauf and
            // CheckGerPruefAblauf. After this line, CheckGerPruefAblauf returns false for any
            // non-zero mask, because 0 & mask is 0.
            myZalsazoDat.GeraeteDat.pr_ablauf            = 0;
            myZalsazoDat.GeraeteDat.geraete_index        = 0;
            myZalsazoDat.GeraeteDat.pr_optionen          = 0;

            // Both dates come from separate DateTime.Now calls, so they can differ by a tick.
            // next_pruefung is not computed from pruefintervall here.
            myZalsazoDat.GeraeteDat.pr_datum             = DateTime.Now;
            myZalsazoDat.GeraeteDat.next_pruefung        = DateTime.Now;
            // pruefintervall restarts at 12 regardless of its previous value.
            myZalsazoDat.GeraeteDat.pruefintervall       = 12;

            // p_nenn goes to 0.0, and the three cable values restart at 5.0, 1.5 and 3.0, the same
            // numbers SetDefaultWerte puts into KabelGwDat.
            myZalsazoDat.GeraeteDat.p_nenn               = 0.0F;
            myZalsazoDat.GeraeteDat.leit_laenge          = 5.0F;
            myZalsazoDat.GeraeteDat.leit_quersch         = 1.5F;
            myZalsazoDat.GeraeteDat.anz_leiter           = 3.0F; 	
        }

        /// <summary>
        /// Anlegen von Prüfergebnis
        /// </summary>
        public void ClrErgebnissDat()
        {
            // ClrErgebnissDat prepares a fresh result record. Strings become empty, pr_datum takes
            // the current time, and landeskenner takes whatever IniST750.IniST750LandesCode holds
            // at call time, so that value must be loaded before this runs.
            myZalsazoDat.Ergebnisse.ger_ident_nr            = "";
            myZalsazoDat.Ergebnisse.pr_datum                = DateTime.Now;
            myZalsazoDat.Ergebnisse.landeskenner            = IniST750.IniST750LandesCode;
            myZalsazoDat.Ergebnisse.pr_ablauf_index         = 0;
            myZalsazoDat.Ergebnisse.pr_ablauf_name          = "";
            // The three pr_ablauf words and zusatz_pruefung are all reset to 0, so no test step is
            // marked as selected, tested or passed.
            myZalsazoDat.Ergebnisse.pr_ablauf               = 0;
            myZalsazoDat.Ergebnisse.pr_ablauf_gestestet     = 0;
            myZalsazoDat.Ergebnisse.pr_ablauf_ok            = 0;
            myZalsazoDat.Ergebnisse.zusatz_pruefung         = 0;

            myZalsazoDat.Ergebnisse.auftrags_nr             = "";
            myZalsazoDat.Ergebnisse.ort_datum               = "";
            myZalsazoDat.Ergebnisse.messgeraet              = "";
            myZalsazoDat.Ergebnisse.sn_messgeraet           = "";
            myZalsazoDat.Ergebnisse.soft_version            = "";
            myZalsazoDat.Ergebnisse.pruef_firma             = "";
            myZalsazoDat.Ergebnisse.pruefer_name            = "";
            // pruefung starts at 1, so bit 0 is set. Right after this call, CheckGerPruefung(1) is
            // true and CheckGerPruefung(2) is false. SetGerPruefung and ClrGerPruefung then add or
            // remove bits on top of this value.
            myZalsazoDat.Ergebnisse.pruefung                = 1;
            myZalsazoDat.Ergebnisse.bemerkung               = "";
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerte()
        {
            // ClrMessWerte calls the per-block clear methods in a fixed order. ClrMessWerteRCD is
            // not among them, so RCDMwDat keeps its values until it is cleared on its own.
            // SteuerDat, ShortLN_PEMwDat and KalibrDat are not touched either.
            ClrMessWerteRSL();
            ClrMessWerteRISO();
            ClrMessWerteIABL();
            ClrMessWertePABL();
            ClrMessWerteIBER();
            ClrMessWerteIBER_Ausg();
            ClrMessWerteFUNKT();
            ClrMessWertePELV();
            ClrMessWerteKABEL();
            ClrMessWerteDurchGang();            
            ClrMessWerteSpgPE_Netz();
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteRSL()
        {    
             // All ten fields that WriteRSLMwDat packs are set to zero here. That includes gw_rsl,
             // the limit copy the constructor seeded with 0.3, which stays 0 until a caller writes
             // the block again.
             myZalsazoDat.MwDat.RSLMwDat.mw_usl             = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.mw_isl             = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.mw_rsl             = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.mw_rsl_peak        = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.gw_rsl             = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.mw_rsl_leit_laenge = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.anz_mess_stellen   = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.mw_rsl_reserve1    = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.mw_rsl_reserve2    = 0.0F;
             myZalsazoDat.MwDat.RSLMwDat.mw_rsl_reserve3    = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteRISO()
        {
            // mw_uiso, mw_iiso, mw_riso and all limit copies go to zero. Only mw_riso_reserve1 is
            // cleared; mw_riso_reserve2 to reserve4, which WriteRIsoMwDat also packs, keep their
            // previous values.
            myZalsazoDat.MwDat.RIsoMwDat.mw_uiso                = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.mw_iiso                = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso                = 0.0F;
            // These three peak fields start at 100.0 rather than 0. Across the ClrMessWerte
            // methods, they are the only fields set to a non-zero value.
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_peak_prim_pe   = 100.0F;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_peak_sek_pe    = 100.0F;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_peak_prim_sek  = 100.0F;
            // The limit copies that the constructor took from RIsoGwDat (1.0, 500, 250, 500) are
            // cleared to 0 as well.
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_pe        = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_pe        = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_sek_pe         = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_sek_pe         = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_uiso_prim_sek       = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_riso_prim_sek       = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_schw_prim_schw      = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_schw_prim_koerp     = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.gw_schw_schw_koerp     = 0.0F;
            myZalsazoDat.MwDat.RIsoMwDat.mw_riso_reserve1       = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteIABL()
        {
            // This clears the IABL measured block and its three limit copies, so the 0.5 that the
            // constructor placed in gw_iabl_rms is lost. mw_iabl_reserve3 and reserve4, which
            // WriteIABLMwDat packs, are not reset.
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_rms           = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_rms_peak      = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_ac            = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_ac_peak       = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_dc            = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_dc_peak       = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_uvers              = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.gw_iabl_rms           = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.gw_iabl_ac            = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.gw_iabl_dc            = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve1      = 0.0F;
            myZalsazoDat.MwDat.IABLMwDat.mw_iabl_reserve2      = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWertePABL()
        {
            // The PABL block has the same field pattern as IABL and is reset the same way, leaving
            // reserve3 and reserve4 as they were. WriteMwDat does not include PABLMwDat in its
            // frame; only WritePABLMwDat packs it.
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_rms           = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_rms_peak      = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_ac            = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_ac_peak       = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_dc            = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_dc_peak       = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_uvers              = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.gw_pabl_rms           = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.gw_pabl_ac            = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.gw_pabl_dc            = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_reserve1      = 0.0F;
            myZalsazoDat.MwDat.PABLMwDat.mw_pabl_reserve2      = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteIBER()
        {
            // This zeroes the IB block, including gw_ib_rms, the 0.5 limit copy from the
            // constructor. mw_ib_reserve3 and reserve4 are not reset.
            myZalsazoDat.MwDat.IBMwDat.mw_ib_rms               = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_rms_peak          = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_ac                = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_ac_peak           = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_dc                = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_dc_peak           = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_uvers                = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.gw_ib_rms               = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.gw_ib_ac                = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.gw_ib_dc                = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_reserve1          = 0.0F;
            myZalsazoDat.MwDat.IBMwDat.mw_ib_reserve2          = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteIBER_Ausg()
        {
            // It mirrors ClrMessWerteIBER field for field on the IBAusg block, again leaving
            // reserve3 and reserve4 untouched.
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_rms           = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_rms_peak      = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_ac            = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_ac_peak       = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_dc            = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_dc_peak       = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_uvers            = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.gw_ib_rms           = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.gw_ib_ac            = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.gw_ib_dc            = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_reserve1      = 0.0F;
            myZalsazoDat.MwDat.IBAusgMwDat.mw_ib_reserve2      = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteFUNKT()
        {
            // All 23 fields that WriteFunktMwDat packs are reset, from mw_funkt_u_l1 through
            // mw_funkt_reserve3, including the limit copy gw_funkt_ifehler.
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l1        = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l1_peak   = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l2        = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l2_peak   = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l3        = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_u_l3_peak   = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l1        = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l1_peak   = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l2        = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l2_peak   = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l3        = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_i_l3_peak   = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_ifehler     = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_ifehler_peak= 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_p           = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_p_peak      = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_s           = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_s_peak      = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.gw_funkt_ifehler     = 0.0F;
            // mw_funkt_test_ok is a float like the measured values. It is cleared to 0.0 and
            // travels as a 4-byte single.
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_test_ok     = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_reserve1    = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_reserve2    = 0.0F;
            myZalsazoDat.MwDat.FunktMwDat.mw_funkt_reserve3    = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWertePELV()
        {
            // All ten fields that WritePelvMwDat packs are reset, including the two limit copies
            // gw_pelv_upelv_rms_peak and gw_pelv_schw_upeak.
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_upelv_rms      = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_upelv_rms_peak = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.gw_pelv_upelv_rms_peak = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_upelv_dc       = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_upelv_ac       = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_i_schw         = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_schw_upeak     = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.gw_pelv_schw_upeak     = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_reserve1       = 0.0F;
            myZalsazoDat.MwDat.PelvMwDat.mw_pelv_reserve2       = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteKABEL()
        {
            // This clears the measured cable values and the limit copy, and sets kabel_status to
            // 0. mw_kabel_reserve1 to reserve4, which WriteKabelMwDat packs, keep their values.
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_ileitung     = 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_rleitung     = 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_rleitung_peak= 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_uleitung     = 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.kabel_leit_laenge     = 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.gw_kabel_rleitung     = 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_r_l          = 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_r_n          = 0.0F;
            myZalsazoDat.MwDat.KabelMwDat.mw_kabel_r_pe         = 0.0F;
            // kabel_status is the single byte that WriteKabelMwDat appends after the thirteen
            // singles of this block.
            myZalsazoDat.MwDat.KabelMwDat.kabel_status          = 0;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteRCD()
        {
            // This resets the RCD measured block, including the rcd_status byte and the 16-bit
            // reserve1 that WriteRcdMwDat appends after the 18 singles. ClrMessWerte does not call
            // this method.
            myZalsazoDat.MwDat.RCDMwDat.mw_irms                 = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_iausl_1I_pos         = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_iausl_1I_neg         = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_tausl_1I_pos         = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_tausl_1I_neg         = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_tausl_5I_pos         = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_tausl_5I_neg         = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_tausl_1_2I_pos       = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_tausl_1_2I_neg       = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_ul_n                 = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_ul_pe                = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_un_pe                = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.mw_uber                 = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.gw_iausl_1I             = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.gw_tausl_1I             = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.gw_tausl_5I             = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.gw_tausl_1_2I           = 0.0F;
            myZalsazoDat.MwDat.RCDMwDat.gw_uber                 = 0.0F;
            // This rcd_status is the byte handled by SetMwRcdStatus, ClrMwRcdStatus and
            // CheckMwRcdStatus. It is not the 32-bit SteuerDat.rcd_status behind SetRcdStatus.
            myZalsazoDat.MwDat.RCDMwDat.rcd_status              = 0;
            myZalsazoDat.MwDat.RCDMwDat.reserve1                = 0;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteDurchGang()
        {
            // All seven DurchGangMwDat values are reset, which covers the whole 28-byte block of
            // WriteDurchGangMwDat.
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_u          = 0.0F;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_i          = 0.0F;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_r          = 0.0F;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve1   = 0.0F;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve2   = 0.0F;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve3   = 0.0F;
            myZalsazoDat.MwDat.DurchGangMwDat.mw_durchg_reserve4   = 0.0F;
        }

        /// <summary>
        /// Löschen von Messwerten
        /// </summary>
        public void ClrMessWerteSpgPE_Netz()
        {
            // The target here is Ctr_Mess_MwDat. Eight of its ten packed singles are cleared;
            // reserve3 and reserve4 keep their values.
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.mw_u                 = 0.0F;
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.mw_u_l               = 0.0F;
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.mw_u_n               = 0.0F;
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.mw_u_pruef           = 0.0F;
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.mw_u_kaltg           = 0.0F;
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.mw_u_sonde           = 0.0F;
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.reserve1             = 0.0F;
            myZalsazoDat.MwDat.Ctr_Mess_MwDat.reserve2             = 0.0F;
        }

        #region Accessmethoden
        //Datenaustausch
        private static ZalsazoDat myZalsazoDat;
        /// <summary>
        /// The default limits are also static. They are written by SetDefaultWerte and
        /// SetDefaultGwDat, and read by GetDefaultGwDat and CopyDefaultGwDat.
        /// </summary>
        private static DefaultGwDat myDefaultGwDat;
        //MultiThreading
        private bool disposed = false;
        /// <summary>
        /// Each instance has its own lock object, used by every accessor and block converter.
        /// Because the guarded data is static, the lock only orders calls made through the same
        /// Daten object. It is also the only lock around the writes to IniST750, IniConfig and
        /// MainForm members made below.
        /// </summary>
        private Object thisLock = new Object();

        //Hilfebilder
        public string[] hilfe_bilder = new string[] { "BILD_010_SK1_640", "BILD_020_SK2_640", "BILD_040_KABEL_TEST_640", "BILD_020_RPE_TEST_640", "BILD_093_PELV_TEST_640", "BILD_062_MED_SK1_640", "BILD_061_MED_SK2_640", "BILD_063_MED_PABL_640", "BILD_030_RISO1_640", "BILD_081_RISO2_640", "BILD_080_RISO3_640", "BILD_090_RISO1_SK3_640", "BILD_091_RISO2_SK3_640", "BILD_092_RISO3_SK3_640", "BILD_060_MED_RISO2_SK2_640", "BILD_082_UA_640", "Bild_080_STROMZANGE_640", "BILD_BARCODE_LESER_640", "BILD_RFID_LESER_640", "BILD_DRUCKER_640" };
        //Infobilder
        public string[] info_bilder = new string[] { "BILD_010_SK1_240", "BILD_020_SK2_240", "BILD_040_KABEL_TEST_240", "BILD_020_RPE_TEST_240", "BILD_093_PELV_TEST_240", "BILD_062_MED_SK1_240", "BILD_061_MED_SK2_240", "BILD_063_MED_PABL_240", "BILD_030_RISO1_240", "BILD_081_RISO2_240", "BILD_080_RISO3_240", "BILD_090_RISO1_SK3_240", "BILD_091_RISO2_SK3_240", "BILD_092_RISO3_SK3_240", "BILD_060_MED_RISO2_SK2_240", "BILD_082_UA_240", "Bild_080_STROMZANGE_240" };

        //Theading Sicher!!
        #region Methoden
        public ZalsazoDat GetZalsazoDat()
        {
            // The lock covers only reading the field. Anything the caller does with the returned
            // record afterwards happens outside it.
            lock (thisLock)
            {
                return myZalsazoDat;
            }
        }
        /// <summary>
        /// This replaces the entire record, including the status bytes, SteuerDat.test_kenner and
        /// the GerVersDat arrays. MainForm.test_kenn is not updated, so GetTestKenner keeps
        /// returning the old array.
        /// </summary>
        public void SetZalsazoDat(ZalsazoDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat = daten;
            }
        }
        /// <summary>
        /// ZusatzDat sits beside MwDat and GwDat in the record. SetDefaultWerte resets p_nenn and
        /// zusatz_pruef in it.
        /// </summary>
        public ZusatzDat GetZusatzDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.ZusatzDat;
            }
        }
        public void SetZusatzDat(ZusatzDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.ZusatzDat = daten;
            }
        }
        /// <summary>
        /// This returns all measured blocks at once, including SteuerDat and KalibrDat. Reading
        /// them one by one through the block getters takes the lock once per call, so those values
        /// may come from different moments.
        /// </summary>
        public MwDat GetMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat;
            }
        }
        /// <summary>
        /// Replacing MwDat also replaces SteuerDat, with its status bytes and test_kenner, and
        /// KalibrDat, because both live inside MwDat.
        /// </summary>
        public void SetMwDat(MwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat = daten;
            }
        }
        /// <summary>
        /// This returns the current limit set. The default set is kept separately in
        /// myDefaultGwDat.
        /// </summary>
        public GwDat GetGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat;
            }
        }
        /// <summary>
        /// Only the current limits change here. SetGwDat(CopyDefaultGwDat()) puts the stored
        /// defaults back in place.
        /// </summary>
        public void SetGwDat(GwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat = daten;
            }
        }

        /// <summary>
        /// The return type is DefaultGwDat, not GwDat. To pack it with WriteDefaultGwDat,
        /// CopyDefaultGwDat provides the GwDat form.
        /// </summary>
        public DefaultGwDat GetDefaultGwDat()
        {
            lock (thisLock)
            {
                return myDefaultGwDat;
            }
        }
        /// <summary>
        /// This takes a GwDat and copies its nine limit blocks one by one into the default set, the
        /// same nine that SetDefaultWerte stores.
        /// </summary>
        public void SetDefaultGwDat(GwDat daten)
        {
            lock (thisLock)
            {
                myDefaultGwDat.SysGwDat   = daten.SysGwDat;
                myDefaultGwDat.RSLGwDat   = daten.RSLGwDat;
                myDefaultGwDat.RIsoGwDat  = daten.RIsoGwDat;
                myDefaultGwDat.IABLGwDat  = daten.IABLGwDat;
                myDefaultGwDat.IBGwDat    = daten.IBGwDat;
                myDefaultGwDat.FunktGwDat = daten.FunktGwDat;
                myDefaultGwDat.PelvGwDat  = daten.PelvGwDat;
                myDefaultGwDat.KabelGwDat = daten.KabelGwDat;
                myDefaultGwDat.RcdGwDat   = daten.RcdGwDat;
            }
        }

        public GwDat CopyDefaultGwDat()
        {
            lock (thisLock)
            {

                // This builds a new GwDat from the nine default blocks, the reverse of
                // SetDefaultGwDat. The result can go to SetGwDat, or to WriteDefaultGwDat, which
                // packs all nine blocks including RcdGwDat.
                GwDat temp          = new GwDat();
                temp.SysGwDat       = myDefaultGwDat.SysGwDat;
                temp.RSLGwDat       = myDefaultGwDat.RSLGwDat;
                temp.RIsoGwDat      = myDefaultGwDat.RIsoGwDat;
                temp.IABLGwDat      = myDefaultGwDat.IABLGwDat;
                temp.IBGwDat        = myDefaultGwDat.IBGwDat;
                temp.FunktGwDat     = myDefaultGwDat.FunktGwDat;
                temp.PelvGwDat      = myDefaultGwDat.PelvGwDat;
                temp.KabelGwDat     = myDefaultGwDat.KabelGwDat;
                temp.RcdGwDat       = myDefaultGwDat.RcdGwDat;           
              
                return temp;
            }
        }

        /// <summary>
        /// This returns the version block whose three arrays WriteGerVersDat packs or fills. After
        /// construction they are 10, 6 and 6 bytes long; after a parse they are 10, 6 and 20.
        /// </summary>
        public GerVersDat GetGerVersDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GerVersDat;
            }
        }    
        /// <summary>
        /// WriteSteuerDat calls this through MainForm.myDaten to get the fields it keeps when
        /// parsing and to fall back on after an exception.
        /// </summary>
        public SteuerDat GetSteuerDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat;
            }
        }
        /// <summary>
        /// WriteRelaysDat reads this block before its try block and restores it into the caller's
        /// struct if packing or parsing fails.
        /// </summary>
        public RelaysDat GetRelaysDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.RelaysDat;
            }
        }
        /// <summary>
        /// This does the same assignment as SetRelaysDat; either one stores daten as the relay
        /// block.
        /// </summary>
        public void SetRelaysrDat(RelaysDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.RelaysDat = daten;
            }
        }
        /// <summary>
        /// This returns MainForm.test_kenn, not SteuerDat.test_kenner. The two hold the same array
        /// only after SetTestKenner; SetSteuerDat, SetMwDat and SetZalsazoDat change the SteuerDat
        /// field without updating MainForm.test_kenn.
        /// </summary>
        public byte[] GetTestKenner()
        {
            lock (thisLock)
            {
                return MainForm.test_kenn;
            }
        }        
        /// <summary>
        /// In a SteuerDat parsed by WriteSteuerDat, only ist_test_zeit, sys_status, sl_status,
        /// mess_status, riso_status, rcd_status and err_status come from the frame. The other
        /// fields are carried over from the stored block.
        /// </summary>
        public UInt16 GetIstTestzeit()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.ist_test_zeit;
            }
        }
        /// <summary>
        /// soll_test_zeit is one of the fields kept from the stored block during a parse, so it
        /// changes only through SetSollTestzeit or a whole-block setter.
        /// </summary>
        public UInt16 GetSollTestzeit()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.soll_test_zeit;
            }
        }
        /// <summary>
        /// Only grenz_wert1 and grenz_wert2 have single getters. grenz_wert3 and grenz_wert4 are
        /// readable only through GetSteuerDat or GetMwDat.
        /// </summary>
        public float GetGrenzWert1()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.grenz_wert1;
            }
        }
        public float GetGrenzWert2()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.grenz_wert2;
            }
        }
        /// <summary>
        /// This returns the whole 16-bit status word. CheckSysStatus tests individual bits of it.
        /// </summary>
        public UInt16 GetSysStatus()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.sys_status;
            }
        }
        /// <summary>
        /// This returns the raw skl_status byte, which is 1 right after construction.
        /// </summary>
        public byte GetSklStatus()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.skl_status;
            }
        }
        public byte GetSlStatus()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.sl_status;
            }
        }
        public byte GetMessStatus()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.mess_status;
            }
        }
        public byte GetRisoStatus()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.riso_status;
            }
        }
        public byte GetErrStatus()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.SteuerDat.err_status;
            }
        }
        /// <summary>
        /// KalibrDat lives inside MwDat, so SetMwDat replaces it as well. WriteKalibrDat packs it
        /// as 198 bytes.
        /// </summary>
        public KalibrDat GetKalibrDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.KalibrDat;
            }
        }
        public void SetKalibrDat(KalibrDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.KalibrDat = daten;
            }
        }

        /// <summary>
        /// ClrErgebnissDat resets this block. The pruefung mask inside it is changed bit by bit
        /// through SetGerPruefung and ClrGerPruefung.
        /// </summary>
        public Ergebnisse GetErgebnisse()
        {
            lock (thisLock)
            {
                return myZalsazoDat.Ergebnisse;
            }
        }
        public void SetErgebnisse(Ergebnisse daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.Ergebnisse = daten;
            }
        }
        /// <summary>
        /// This has the same effect as SetRelaysrDat above.
        /// </summary>
        public void SetRelaysDat(RelaysDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.RelaysDat = daten;
            }
        }
        /// <summary>
        /// The arrays in daten become the stored ones. WriteGerVersDat pads them to 10, 6 and 20
        /// bytes when packing and copies any longer array whole.
        /// </summary>
        public void SetGerVersDat(GerVersDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GerVersDat = daten;
            }
        }
        /// <summary>
        /// This replaces every SteuerDat field, including the status bytes and test_kenner.
        /// MainForm.test_kenn keeps its previous array, and MainForm.auto_test is not touched.
        /// </summary>
        public void SetSteuerDat(SteuerDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat = daten;
            }
        }

        /// <summary>
        /// This is the only method that keeps SteuerDat.test_kenner and MainForm.test_kenn in step.
        /// Both receive the same array reference, so later changes to its bytes show through both.
        /// An array longer than 10 bytes lengthens a packed SteuerDat: 12 bytes give a 45-byte
        /// block.
        /// </summary>
        public void SetTestKenner(byte[] arr)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.test_kenner = arr;
                MainForm.test_kenn                       = arr;
            }
        }  
        /// <summary>
        /// ist_test_zeit is also overwritten whenever a parsed SteuerDat is stored, so a value set
        /// here lasts only until the next stored frame.
        /// </summary>
        public void SetIstTestzeit(UInt16 ist_zeit)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.ist_test_zeit = ist_zeit;
            }
        }
        /// <summary>
        /// soll_test_zeit is skipped when a frame is parsed, so this setter, or a whole-block
        /// setter, is the way to change it.
        /// </summary>
        public void SetSollTestzeit(UInt16 soll_zeit)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.soll_test_zeit = soll_zeit;
            }
        }
        /// <summary>
        /// grenz_wert1 to grenz_wert4 are kept from the stored block during a parse, so these
        /// setters are how they change. In the packed frame they follow the two 16-bit times as
        /// four singles.
        /// </summary>
        public void SetGrenzWert1(float grenz_wert)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.grenz_wert1 = grenz_wert;
            }
        }
        public void SetGrenzWert2(float grenz_wert)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.grenz_wert2 = grenz_wert;
            }
        }
        public void SetGrenzWert3(float grenz_wert)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.grenz_wert3 = grenz_wert;
            }
        }
        public void SetGrenzWert4(float grenz_wert)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.grenz_wert4 = grenz_wert;
            }
        }

        /// <summary>
        /// This follows the bit-mask pattern used throughout this class: Set ORs the mask in, Clr
        /// ANDs with its complement, and Check needs every bit of the mask. With pruefung at 1
        /// after ClrErgebnissDat, SetGerPruefung(4) gives 5; CheckGerPruefung(5) is then true and
        /// CheckGerPruefung(6) false, because bit 1 is missing.
        /// </summary>
        public void SetGerPruefung(uint maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.Ergebnisse.pruefung = myZalsazoDat.Ergebnisse.pruefung | maske;
            }
        }
        public void ClrGerPruefung(uint maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.Ergebnisse.pruefung = myZalsazoDat.Ergebnisse.pruefung & ~maske;
            }
        }
        /// <summary>
        /// A mask of 0 always checks true, since any value &amp; 0 equals 0.
        /// </summary>
        public bool CheckGerPruefung(uint maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.Ergebnisse.pruefung & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This changes a static setting word in IniST750 under this instance's lock. Code that
        /// writes IniST750.IniST750Einstellungen directly, or through another Daten object, is not
        /// ordered by that lock.
        /// </summary>
        public void SetHerstEinstellung(uint maske)
        {
            lock (thisLock)
            {
                IniST750.IniST750Einstellungen = (uint)(IniST750.IniST750Einstellungen | maske);
            }
        }
        public void ClrHerstEinstellung(uint maske)
        {
            lock (thisLock)
            {
                IniST750.IniST750Einstellungen = (uint)(IniST750.IniST750Einstellungen & ~maske);
            }
        }
        /// <summary>
        /// This returns true only when every bit of maske is set in IniST750.IniST750Einstellungen.
        /// </summary>
        public bool CheckHerstEinstellung(uint maske)
        {
            lock (thisLock)
            {
                if ((IniST750.IniST750Einstellungen & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// IniConfig.SystemEinstellung is a 64-bit mask, so bits up to 63 can be used. It is a
        /// different value from the 32-bit sys_einstellung packed inside SysGwDat.
        /// </summary>
        public void SetSysEinstellung(UInt64 maske)
        {
            lock (thisLock)
            {
                IniConfig.SystemEinstellung |= maske;
            }
        }
        public void ClrSysEinstellung(UInt64 maske)
        {
            lock (thisLock)
            {
                IniConfig.SystemEinstellung &= ~maske;
            }
        }
        public bool CheckSysEinstellung(UInt64 maske)
        {
            lock (thisLock)
            {
                if ((IniConfig.SystemEinstellung & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// For 16-bit operands, | and &amp; give an int in C#, hence the cast back. In ClrSysStatus
        /// with maske 0x0004, ~maske is the int 0xFFFFFFFB; ANDing it with sys_status clears bit 2,
        /// and the cast drops the upper 16 bits.
        /// </summary>
        public void SetSysStatus(UInt16 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.sys_status = (UInt16)(myZalsazoDat.MwDat.SteuerDat.sys_status | maske);
            }
        }
        public void ClrSysStatus(UInt16 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.sys_status = (UInt16)(myZalsazoDat.MwDat.SteuerDat.sys_status & ~maske);
            }
        }
        /// <summary>
        /// sys_status is taken from the frame when WriteSteuerDat parses. Bits set here can
        /// therefore be replaced once a parsed block is stored.
        /// </summary>
        public bool CheckSysStatus(UInt16 maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.sys_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// skl_status starts at 1 after construction and is kept from the stored block during a
        /// parse. Only these methods and the whole-block setters change it.
        /// </summary>
        public void SetSklStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.skl_status = (byte)(myZalsazoDat.MwDat.SteuerDat.skl_status | maske);
            }
        }
        public void ClrSklStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.skl_status = (byte)(myZalsazoDat.MwDat.SteuerDat.skl_status & ~maske);
            }
        }
        public bool CheckSklStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.skl_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// vde751_status is 16 bits wide. Like skl_status, it is skipped when WriteSteuerDat parses
        /// a frame, so only these methods and the block setters change it.
        /// </summary>
        public void Set751Status(UInt16 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.vde751_status = (UInt16)(myZalsazoDat.MwDat.SteuerDat.vde751_status | maske);
            }
        }
        public void Clr751Status(UInt16 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.vde751_status = (UInt16)(myZalsazoDat.MwDat.SteuerDat.vde751_status & ~maske);
            }
        }
        public bool Check751Status(UInt16 maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.vde751_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This works on the 32-bit SteuerDat.rcd_status, where uint | uint stays uint and needs no
        /// cast. WriteSteuerDat takes this word from the frame when parsing, so storing a parsed
        /// block replaces bits set here.
        /// </summary>
        public void SetRcdStatus(UInt32 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.rcd_status = myZalsazoDat.MwDat.SteuerDat.rcd_status | maske;
            }
        }
        public void ClrRcdStatus(UInt32 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.rcd_status = myZalsazoDat.MwDat.SteuerDat.rcd_status & ~maske;
            }
        }
        public bool CheckRcdStatus(UInt32 maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.rcd_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This targets the byte in RCDMwDat, not SteuerDat. WriteRcdMwDat packs it right after the
        /// 18 singles.
        /// </summary>
        public void SetMwRcdStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.RCDMwDat.rcd_status = (byte)(myZalsazoDat.MwDat.RCDMwDat.rcd_status | maske);
            }
        }
        public void ClrMwRcdStatus(byte maske)
        {
             lock (thisLock)
            {
                myZalsazoDat.MwDat.RCDMwDat.rcd_status = (byte)(myZalsazoDat.MwDat.RCDMwDat.rcd_status & ~maske);
            }
        }
        /// <summary>
        /// The mask is 32 bits wide, but rcd_status is one byte. A mask above 0xFF can never match:
        /// for 0x100, rcd_status &amp; 0x100 is 0, so the result is false whatever the byte holds.
        /// </summary>
        public bool CheckMwRcdStatus(UInt32 maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.RCDMwDat.rcd_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Besides setting bits, a mask of exactly 2 also turns MainForm.auto_test on. A combined
        /// mask such as 3 sets bits 0 and 1 in sl_status but leaves auto_test unchanged, because
        /// the whole mask is compared with 2.
        /// </summary>
        public void SetSlStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.sl_status = (byte)(myZalsazoDat.MwDat.SteuerDat.sl_status | maske);

                if (maske == 2)
                    MainForm.auto_test = true;
            }
        }
        /// <summary>
        /// A mask of 2 or 0 turns MainForm.auto_test off. A mask of 0 clears no bits, since ~0
        /// keeps them all, so ClrSlStatus(0) resets only the flag.
        /// </summary>
        public void ClrSlStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.sl_status = (byte)(myZalsazoDat.MwDat.SteuerDat.sl_status & ~maske);

                if((maske == 2) || (maske == 0))
                    MainForm.auto_test = false;
            }
        }
        /// <summary>
        /// For mask 2 the answer comes from MainForm.auto_test, not from bit 1 of sl_status, and
        /// the two can differ. After SetSlStatus(3), bit 1 is set, but CheckSlStatus(2) still
        /// returns the old flag. Every other mask tests the stored bits.
        /// </summary>
        public bool CheckSlStatus(byte maske)
        {
            lock (thisLock)
            {
                if(maske == 2)
                {
                    return MainForm.auto_test;
                }
                else if ((myZalsazoDat.MwDat.SteuerDat.sl_status & maske) == maske)
                        return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// mess_status starts at 1 and is replaced from the frame whenever a parsed SteuerDat is
        /// stored.
        /// </summary>
        public void SetMessStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.mess_status = (byte)(myZalsazoDat.MwDat.SteuerDat.mess_status | maske);
            }
        }
        public void ClrMessStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.mess_status = (byte)(myZalsazoDat.MwDat.SteuerDat.mess_status & ~maske);
            }
        }
        public bool CheckMessStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.mess_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// riso_status starts at 1 and, like mess_status, is taken from the frame during a parse.
        /// </summary>
        public void SetRisoStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.riso_status = (byte)(myZalsazoDat.MwDat.SteuerDat.riso_status | maske);
            }
        }
        public void ClrRisoStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.riso_status = (byte)(myZalsazoDat.MwDat.SteuerDat.riso_status & ~maske);
            }
        }
        public bool CheckRisoStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.riso_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// err_status is the last byte of the SteuerDat frame and is always read from it during a
        /// parse.
        /// </summary>
        public void SetErrStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.err_status = (byte)(myZalsazoDat.MwDat.SteuerDat.err_status | maske);
            }
        }
        public void ClrErrStatus(byte maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.SteuerDat.err_status = (byte)(myZalsazoDat.MwDat.SteuerDat.err_status & ~maske);
            }
        }
        public bool CheckErrStatus(byte maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.MwDat.SteuerDat.err_status & maske) == maske)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Standardgrenzwerte
        /// </summary>
        public SysGwDat GetSysGwDat()
        {
            // This returns the system limit block that WriteSysGwDat packs as 24 bytes: two 16-bit
            // times, a single, a 32-bit word and three singles.
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.SysGwDat;
            }
        }
        public void SetSysGwDat(SysGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.SysGwDat = daten;
            }
        }

        /// <summary>
        /// Messwerte
        /// </summary>
        public RSLMwDat GetRSLMwDat()
        {
            // Each of these block getters and setters takes the lock for one block only. Reading
            // several blocks in a row can mix values from before and after another thread's
            // update.
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.RSLMwDat;
            }
        }
        public void SetRSLMwDat(RSLMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.RSLMwDat = daten;
            }
        }
        public RIsoMwDat GetRIsoMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.RIsoMwDat;
            }
        }
        public void SetRIsoMwDat(RIsoMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.RIsoMwDat = daten;
            }
        }
        public IABLMwDat GetIABLMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.IABLMwDat;
            }
        }
        public void SetIABLMwDat(IABLMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.IABLMwDat = daten;
            }
        }
        /// <summary>
        /// PABLMwDat is held in MwDat but is not part of the WriteMwDat frame. It reaches a byte
        /// array only through WritePABLMwDat.
        /// </summary>
        public PABLMwDat GetPABLMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.PABLMwDat;
            }
        }
        public void SetPABLMwDat(PABLMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.PABLMwDat = daten;
            }
        }
        public IBMwDat GetIBMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.IBMwDat;
            }
        }
        public void SetIBMwDat(IBMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.IBMwDat = daten;
            }
        }
        public IBAusgMwDat GetIBAusgMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.IBAusgMwDat;
            }
        }
        public void SetIBAusgMwDat(IBAusgMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.IBAusgMwDat = daten;
            }
        }
        public FunktMwDat GetFunktMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.FunktMwDat;
            }
        }
        public void SetFunktMwDat(FunktMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.FunktMwDat = daten;
            }
        }
        public PelvMwDat GetPelvMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.PelvMwDat;
            }
        }
        public void SetPelvMwDat(PelvMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.PelvMwDat = daten;
            }
        }
        public KabelMwDat GetKabelMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.KabelMwDat;
            }
        }
        public void SetKabelMwDat(KabelMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.KabelMwDat = daten;
            }
        }
        /// <summary>
        /// RCDMwDat is outside both WriteMwDat and ClrMessWerte. It has its own converter,
        /// WriteRcdMwDat, and its own ClrMessWerteRCD.
        /// </summary>
        public RCDMwDat GetRcdMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.RCDMwDat;
            }
        }
        public void SetRcdMwDat(RCDMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.RCDMwDat = daten;
            }
        }    
        public DurchGangMwDat GetDurchGangMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.DurchGangMwDat;
            }
        }
        public void SetDurchGangMwDat(DurchGangMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.DurchGangMwDat = daten;
            }
        }
        /// <summary>
        /// ClrMessWerte does not reset this block. WriteMwDat packs it as 28 bytes just before
        /// Ctr_Mess_MwDat.
        /// </summary>
        public ShortLN_PEMwDat GetShortLN_PEMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.ShortLN_PEMwDat;
            }
        }
        public void SetShortLN_PEMwDat(ShortLN_PEMwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.ShortLN_PEMwDat = daten;
            }
        }
        /// <summary>
        /// ClrMessWerteSpgPE_Netz resets this block apart from reserve3 and reserve4. It closes the
        /// WriteMwDat frame.
        /// </summary>
        public Ctr_Mess_MwDat GetCtrMessMwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.MwDat.Ctr_Mess_MwDat;
            }
        }
        public void SetCtrMessMwDat(Ctr_Mess_MwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.MwDat.Ctr_Mess_MwDat = daten;
            }
        }
        /// <summary>
        /// Grenzwerte
        /// </summary>
        public RSLGwDat GetRSLGwDat()
        {
            // These setters replace one block of the current limits only. The default set stays as
            // SetDefaultWerte or the last SetDefaultGwDat left it.
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.RSLGwDat;
            }
        }
        public void SetRSLGwDat(RSLGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.RSLGwDat = daten;
            }
        }
        public RIsoGwDat GetRIsoGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.RIsoGwDat;
            }
        }
        public void SetRIsoGwDat(RIsoGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.RIsoGwDat = daten;
            }
        }
        public IABLGwDat GetIABLGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.IABLGwDat;
            }
        }
        public void SetIABLGwDat(IABLGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.IABLGwDat = daten;
            }
        }
        public IBGwDat GetIBGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.IBGwDat;
            }
        }
        public void SetIBGwDat(IBGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.IBGwDat = daten;
            }
        }
        public FunktGwDat GetFunktGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.FunktGwDat;
            }
        }
        public void SetFunktGwDat(FunktGwDat daten)
        {
            lock(thisLock)
            {
                myZalsazoDat.GwDat.FunktGwDat = daten;
            }
        }
        public PelvGwDat GetPelvGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.PelvGwDat;
            }
        }
        public void SetPelvGwDat(PelvGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.PelvGwDat = daten;
            }
        }
        public KabelGwDat GetKabelGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.KabelGwDat;
            }
        }
        public void SetKabelGwDat(KabelGwDat daten)
        {
            lock(thisLock)
            {
                myZalsazoDat.GwDat.KabelGwDat = daten;
            }
        }
        /// <summary>
        /// RcdGwDat is not packed by WriteGwDat, so a parsed GwDat frame never changes it. Only
        /// WriteDefaultGwDat includes it.
        /// </summary>
        public RCDGwDat GetRcdGwDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GwDat.RcdGwDat;
            }
        }
        public void SetRcdGwDat(RCDGwDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GwDat.RcdGwDat = daten;
            }
        }

        /// <summary>
        /// 
        /// Gerätedaten
        /// 
        /// </summary>
        public KundenDat GetKundenDat()
        {
            // KundenDat is held in the record but is not reset or packed by any method in this
            // class.
            lock (thisLock)
            {
                return myZalsazoDat.KundenDat;
            }
        }
        public void SetKundenDat(KundenDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.KundenDat = daten;
            }
        }
        /// <summary>
        /// ClrGerDat resets this block. pr_ablauf inside it is the mask that the GerPruefAblauf
        /// methods work on.
        /// </summary>
        public GeraeteDat GetGeraeteDat()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GeraeteDat;
            }
        }
        public void SetGeraeteDat(GeraeteDat daten)
        {
            lock (thisLock)
            {
                myZalsazoDat.GeraeteDat = daten;
            }
        }

        /// <summary>
        /// These use the same bit-mask pattern on GeraeteDat.pr_ablauf with 64-bit masks. ClrGerDat
        /// sets the word back to 0.
        /// </summary>
        public void SetGerPruefAblauf(UInt64 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.GeraeteDat.pr_ablauf = myZalsazoDat.GeraeteDat.pr_ablauf | maske;
            }
        }
        public UInt64 GetGerPruefAblauf()
        {
            lock (thisLock)
            {
                return myZalsazoDat.GeraeteDat.pr_ablauf;
            }
        }
        /// <summary>
        /// This returns true only when all bits of maske are set. For example, with pr_ablauf
        /// 0b1010, a mask of 0b1000 passes and 0b1100 fails.
        /// </summary>
        public bool CheckGerPruefAblauf(UInt64 maske)
        {
            lock (thisLock)
            {
                if ((myZalsazoDat.GeraeteDat.pr_ablauf & maske) == maske)
                    return true;
                else
                    return false;
            }
        }
        public void ClrGerPruefAblauf(UInt64 maske)
        {
            lock (thisLock)
            {
                myZalsazoDat.GeraeteDat.pr_ablauf = myZalsazoDat.GeraeteDat.pr_ablauf & ~maske;
            }
        }
        #endregion

        #region Konverter
        //Konvertieren von Strings in ByteArray
        public byte[] StringToByteArray(string str)
        {
            // This encodes with ASCIIEncoding, which turns any character outside 0 to 127 into
            // '?'. It yields one byte per character with no terminating zero, and a null string
            // gives null rather than an empty array. For example, "AB" becomes {0x41, 0x42}.
            lock (thisLock)
            {
                if (str != null)
                {
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    return encoding.GetBytes(str);
                }
                else
                    return null;
            }
        }
        //Konvertieren von ByteArray in String
        public string ByteArrayToString(byte[] arr)
        {
            lock (thisLock)
            {
                // The string is built up to the first zero byte, so padded fields such as
                // test_kenner or g_type come back without their padding. {0x41, 0x42, 0, 0x43}
                // gives "AB". Each byte becomes the char with the same code, so bytes above 127 do
                // not turn into '?'. A null array gives an empty string.
                System.Text.StringBuilder str = new System.Text.StringBuilder();
                if (arr != null)
                {
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (arr[i] != 0)
                            str.Append(Convert.ToChar(arr[i]));
                        else
                        {
                            break;
                        }
                    }
                }
                return str.ToString();
            }
        }
        //Konvertieren von ByteArray in SysGwDat
        //mode=false SysGwDat->ByteArray
        public Int32 WriteSysGwDat(ref byte[] arr, Int32 index, ref SysGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // All Write methods share this pattern. i starts at index, each conversion
                // advances it by the size of its field, and i - index is returned as the block
                // length so the caller can place the next block directly behind. Here that is 2 +
                // 2 + 4 + 4 + 3×4 = 24 bytes.
                Int32 i = index;

                i += ConvertUInt16(ref arr, i, ref gwdat.gw_test_zeit, mode);
                i += ConvertUInt16(ref arr, i, ref gwdat.gw_sabsch_zeit, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_r_stecker_konst, mode);
                // sys_einstellung is packed as 32 bits. It is separate from the 64-bit
                // IniConfig.SystemEinstellung used by SetSysEinstellung.
                i += ConvertUInt32(ref arr, i, ref gwdat.sys_einstellung, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.reserve_1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.reserve_2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.reserve_3, mode);

                return (i - index);
            }
        }
        //Konvertieren von ByteArray in KalibrDat
        //mode=false KalibrDat->ByteArray
        public Int32 WriteKalibrDat(ref byte[] arr, Int32 index, ref KalibrDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // KalibrDat is packed as the 16-bit kalibr_flag followed by 49 singles, 2 + 49×4 =
                // 198 bytes. The field order here is the byte layout, so inserting a field shifts
                // every later offset.
                Int32 i = index;
                GerVersDat gv = MainForm.myDaten.GetGerVersDat();

                // kalibr_flag is the only 16-bit field in this block, so every single after it
                // starts at an even offset of 2 + 4n from index.
                i += ConvertUInt16(ref arr, i, ref mwdat.kalibr_flag, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_rsl_200ma, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_u_rsl_200ma, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_iso, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_u_iso, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_u_eabl_str, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_eabl_verst_1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_eabl_verst_10, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_eabl_verst_100, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_verbr, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_u_verbr, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_diff_verst_l_1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_diff_verst_l_10, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_diff_verst_l_100, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_diff_verst_n_1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_diff_verst_n_10, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_diff_verst_n_100, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_i_rcd, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_u_pelv, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_str_zange, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_riso_verst_1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_riso_verst_10, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_riso_verst_100, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_irsl, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_ursl, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_iiso, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_uiso, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_iea, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_uea, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_iverbr, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_uverbr_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_uverbr_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_uverbr_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_pverbr, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_idiff, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.fehler_ircd, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_durchg, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_r_sonde, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_r_sonde_10, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_u_rsl_verst_10, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kor_faktor_u_rsl_verst_100, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_kabel_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_kabel_n, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_kabel_l, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_ircd_low, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_ircd_high, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.ref_kabel_serie, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.reserve3, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in RelaysDat
        //mode=false RelaysDat->ByteArray
        public Int32 WriteRelaysDat(ref byte[] arr, Int32 index, ref RelaysDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // The relay block is four single bytes, port_d1, port_d5, port_d7 and port_d9 in
                // that order. The stored relay block is read through MainForm.myDaten before the
                // try block, so it is available as a fallback.
                Int32 i = index;

                RelaysDat temp = MainForm.myDaten.GetRelaysDat();

                try
                {
                    if (mode == false)
                    {
                        // Raw bytes are copied without a Convert helper, one per port, with i
                        // moving forward one byte each time.
                        arr[i++] = mwdat.port_d1;
                        arr[i++] = mwdat.port_d5;
                        arr[i++] = mwdat.port_d7;
                        arr[i++] = mwdat.port_d9;
                    }
                    else
                    {
                        mwdat.port_d1 = arr[i++];
                        mwdat.port_d5 = arr[i++];
                        mwdat.port_d7 = arr[i++];
                        mwdat.port_d9 = arr[i++];
                    }

                }
                catch (Exception)
                {
                    // On any exception, for example an array shorter than index + 4, mwdat becomes
                    // the stored relay block instead of a partly parsed one. No exception leaves
                    // this method, and the message is logged only when MainForm.testlauf is set.
                    mwdat = temp;
                    if (MainForm.testlauf)
                        MainForm.Log("Fehler WriteSteuerDat");

                }

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in GerVersDat
        //mode=false GerVersDat->ByteArray
        public Int32 WriteGerVersDat(ref byte[] arr, Int32 index, ref GerVersDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                Int32 j, i = index;

                // Packing copies each array at its own length and then pads with zeros to 10, 6
                // and 20 bytes, a 36-byte block. With the constructor's arrays that is 10 + 6 + 6
                // + 14 zeros. An array longer than its slot is copied whole and not padded, which
                // lengthens the block. There is no try block here, so a null array or a too-short
                // arr throws to the caller.
                if (mode == false)
                {
                    mwdat.g_type.CopyTo(arr, i);
                    i += mwdat.g_type.Length;

                    // j starts at the copied length, so the loop adds exactly 10 - length zeros; a
                    // 7-byte g_type gets 3.
                    j = mwdat.g_type.Length;
                    while (j < 10)
                    {
                        arr[i++] = 0;
                        j++;
                    }

                    mwdat.s_vers.CopyTo(arr, i);
                    i += mwdat.s_vers.Length;

                    j = mwdat.s_vers.Length;
                    while (j < 6)
                    {
                        arr[i++] = 0;
                        j++;
                    }

                    mwdat.s_nr.CopyTo(arr, i);
                    i += mwdat.s_nr.Length;

                    j = mwdat.s_nr.Length;
                    // The s_nr slot is 20 bytes, larger than the 6-byte array made in the
                    // constructor, so 14 zeros are added in that case.
                    while (j < 20)
                    {
                        arr[i++] = 0;
                        j++;
                    }
                }
                else
                {
                    // Parsing always allocates fresh arrays of 10, 6 and 20 bytes and fills them
                    // from the frame. After a read, s_nr is 20 bytes long. arr must hold at least
                    // index + 36 bytes, or Array.Copy throws.
                    mwdat.g_type = new byte[10];
                    mwdat.s_vers = new byte[6];
                    mwdat.s_nr = new byte[20];

                    Array.Copy(arr, i, mwdat.g_type, 0, mwdat.g_type.Length);
                    i += mwdat.g_type.Length;

                    // j starts at the slot size here, so these loops do not run on the parse side,
                    // and i advances by exactly 10, 6 and 20.
                    j = mwdat.g_type.Length;
                    while (j < 10)
                    {
                        arr[i++] = 0;
                        j++;
                    }
                    Array.Copy(arr, i, mwdat.s_vers, 0, mwdat.s_vers.Length);
                    i += mwdat.s_vers.Length;
                    j = mwdat.s_vers.Length;
                    while (j < 6)
                    {
                        arr[i++] = 0;
                        j++;
                    }

                    Array.Copy(arr, i, mwdat.s_nr, 0, mwdat.s_nr.Length);
                    i += mwdat.s_nr.Length;

                    j = mwdat.s_nr.Length;
                    while (j < 20)
                    {
                        arr[i++] = 0;
                        j++;
                    }
                }

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in SteuerDat
        //mode=false SteuerDat->ByteArray
        public Int32 WriteSteuerDat(ref byte[] arr, Int32 index, ref SteuerDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // The SteuerDat block is 43 bytes: 10 for test_kenner, two 16-bit times, four
                // singles, 16-bit sys_status, four status bytes, 16-bit vde751_status, 32-bit
                // rcd_status and err_status. temp holds the stored block, read before anything
                // changes. It supplies the kept fields when parsing and serves as the fallback
                // after an exception.
                Int32 j, i = index;
                SteuerDat temp = MainForm.myDaten.GetSteuerDat();

                try
                {
                    if (mode == false)
                    {
                        if (mwdat.test_kenner != null)
                        {
                            // index is used instead of i here, but the two are equal at this point
                            // because nothing has been written yet.
                            mwdat.test_kenner.CopyTo(arr, index);
                            i += mwdat.test_kenner.Length;
                        }

                        // With a 4-byte test_kenner, 4 bytes are copied, j starts at 4, and six
                        // zeros follow. An array of 10 or more bytes gets no padding.
                        j = (mwdat.test_kenner != null) ? mwdat.test_kenner.Length : 0;
                        while (j < 10)
                        {
                            arr[i++] = 0;
                            j++;
                        }

                        i += ConvertUInt16(ref arr, i, ref mwdat.soll_test_zeit, mode);
                        i += ConvertUInt16(ref arr, i, ref mwdat.ist_test_zeit, mode);
                        i += ConvertSingle(ref arr, i, ref mwdat.grenz_wert1, mode);
                        i += ConvertSingle(ref arr, i, ref mwdat.grenz_wert2, mode);
                        i += ConvertSingle(ref arr, i, ref mwdat.grenz_wert3, mode);
                        i += ConvertSingle(ref arr, i, ref mwdat.grenz_wert4, mode);
                        i += ConvertUInt16(ref arr, i, ref mwdat.sys_status, mode);
                        // The four status bytes are stored as raw bytes between sys_status and
                        // vde751_status, without any conversion.
                        arr[i++] = mwdat.skl_status;
                        arr[i++] = mwdat.sl_status;
                        arr[i++] = mwdat.mess_status;
                        arr[i++] = mwdat.riso_status;
                        i += ConvertUInt16(ref arr, i, ref mwdat.vde751_status, mode);
                        i += ConvertUInt32(ref arr, i, ref mwdat.rcd_status, mode);
                        arr[i++] = mwdat.err_status;
                    }
                    else
                    {
                        // Parse mode takes only ist_test_zeit, sys_status, sl_status, mess_status,
                        // riso_status, rcd_status and err_status from the frame. test_kenner,
                        // soll_test_zeit, grenz_wert1 to 4, skl_status and vde751_status come from
                        // temp, and their bytes are skipped, so a parsed frame never changes them.
                        // i still advances by their sizes to stay in step with the 43-byte layout.
                        mwdat.test_kenner = temp.test_kenner;
                        // Exactly 10 bytes are skipped here, whatever the length of the stored
                        // array. Pack mode, by contrast, advances by the array's actual length.
                        i += 10;
                        mwdat.soll_test_zeit = temp.soll_test_zeit;
                        i += 2;
                        i += ConvertUInt16(ref arr, i, ref mwdat.ist_test_zeit, mode);
                        mwdat.grenz_wert1 = temp.grenz_wert1;
                        i += 4;
                        mwdat.grenz_wert2 = temp.grenz_wert2;
                        i += 4;
                        mwdat.grenz_wert3 = temp.grenz_wert3;
                        i += 4;
                        mwdat.grenz_wert4 = temp.grenz_wert4;
                        i += 4;
                        i += ConvertUInt16(ref arr, i, ref mwdat.sys_status, mode);
                        mwdat.skl_status = temp.skl_status;
                        i += 1;
                        // sl_status is read straight from the frame without touching
                        // MainForm.auto_test. After a parsed block is stored, CheckSlStatus(2)
                        // still reports the flag set through SetSlStatus.
                        mwdat.sl_status = arr[i++];
                        mwdat.mess_status = arr[i++];
                        mwdat.riso_status = arr[i++];
                        mwdat.vde751_status = temp.vde751_status;
                        i += 2;
                        // rcd_status is read as a 32-bit value, four bytes starting two bytes
                        // after riso_status, past the skipped vde751_status.
                        i += ConvertUInt32(ref arr, i, ref mwdat.rcd_status, mode);
                        mwdat.err_status = arr[i++];
                    }

                }
                catch (Exception)
                {
                    // Any exception, for instance an array shorter than index + 43, replaces mwdat
                    // as a whole with temp, discarding fields already parsed. The method then
                    // returns normally, and the message is logged only when MainForm.testlauf is
                    // set.
                    mwdat = temp;
                    if (MainForm.testlauf)
                        MainForm.Log("Fehler WriteSteuerDat");

                }

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in RSLMwDat
        //mode=false RSLMwDat->ByteArray
        public Int32 WriteRSLMwDat(ref byte[] arr, Int32 index, ref RSLMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is ten singles, 40 bytes. In the WriteMwDat frame it comes right
                // after the 43-byte SteuerDat, so it starts 43 bytes from the frame start.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref mwdat.mw_usl, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_isl, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_rsl, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_rsl_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_rsl, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_rsl_leit_laenge, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.anz_mess_stellen, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_rsl_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_rsl_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_rsl_reserve3, mode);

                return (i - index);
            }
        }
        //Konvertieren von ByteArray in RSLGwDat
        //mode=false RSLGwDat->ByteArray
        public Int32 WriteRSLGwDat(ref byte[] arr, Int32 index, ref RSLGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is ten singles, 40 bytes. In WriteGwDat it follows the 24-byte
                // SysGwDat, at offset 24.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_rsl, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_rsl_751, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_rslx, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_isl, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_leit_laenge, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_leit_quersch, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_rsl_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_rsl_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_rsl_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_rsl_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in RIsoMwDat
        //mode=false RIisoMwDat->ByteArray
        public Int32 WriteRIsoMwDat(ref byte[] arr, Int32 index, ref RIsoMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 19 singles, 76 bytes, at offset 83 in the WriteMwDat frame (43 +
                // 40). All four reserves are packed, although ClrMessWerteRISO resets only
                // reserve1.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref mwdat.mw_uiso, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iiso, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso_peak_prim_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso_peak_sek_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso_peak_prim_sek, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_uiso_prim_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_riso_prim_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_uiso_sek_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_riso_sek_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_uiso_prim_sek, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_riso_prim_sek, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_schw_prim_schw, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_schw_prim_koerp, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_schw_schw_koerp, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_riso_reserve4, mode);

                return (i - index);
            }
        }
        //Konvertieren von ByteArray in RIsoGwDat
        //mode=false RIisoGwDat->ByteArray
        public Int32 WriteRIsoGwDat(ref byte[] arr, Int32 index, ref RIsoGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 17 singles, 68 bytes, at offset 64 in the WriteGwDat frame (24 +
                // 40).
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_sk1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_sk1_heitz, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_sk2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_sk3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_sk1_751, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_sk2_751, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_751_cf, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_uiso_prim_pe, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_uiso_sek_pe, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_uiso_prim_sek, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_schw_prim_schw, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_schw_prim_koerp, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_schw_schw_koerp, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_riso_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_riso_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_riso_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_riso_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in IABLMwDat
        //mode=false IABLMwDat->ByteArray
        public Int32 WriteIABLMwDat(ref byte[] arr, Int32 index, ref IABLMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 14 singles, 56 bytes, at offset 159 in the WriteMwDat frame (83 +
                // 76).
                Int32 i = index;


                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_rms_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_ac_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_dc_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_uvers, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_iabl_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_iabl_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_iabl_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iabl_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in PABLMwDat
        //mode=false PABLMwDat->ByteArray
        public Int32 WritePABLMwDat(ref byte[] arr, Int32 index, ref PABLMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block has the same 14-single, 56-byte layout as IABLMwDat, but WriteMwDat
                // does not call this method, so PABL values are never part of that frame.
                Int32 i = index;


                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_rms_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_ac_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_dc_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_uvers, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_pabl_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_pabl_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_pabl_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pabl_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in IABLGwDat
        //mode=false IABLGwDat->ByteArray
        public Int32 WriteIABLGwDat(ref byte[] arr, Int32 index, ref IABLGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 15 singles, 60 bytes, at offset 132 in the WriteGwDat frame (64 +
                // 68).
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_sk1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_sk2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_sk1_751, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_sk2_751, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_751_anm_1_3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_751_anm_2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_pabl_bf_ac, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_pabl_cf_ac, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_pabl_bf_dc, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_pabl_cf_dc, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_schw, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_iabl_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in IBMwDat
        //mode=false IBMwDat->ByteArray
        public Int32 WriteIBMwDat(ref byte[] arr, Int32 index, ref IBMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 14 singles, 56 bytes, at offset 215 in the WriteMwDat frame (159 +
                // 56).
                Int32 i = index;


                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_rms_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_ac_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_dc_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_uvers, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_ib_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_ib_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_ib_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in IBMwDat
        //mode=false IBAusgMwDat->ByteArray
        public Int32 WriteIBAusgMwDat(ref byte[] arr, Int32 index, ref IBAusgMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // IBAusgMwDat uses the same 56-byte layout as IBMwDat and follows it at offset
                // 271.
                Int32 i = index;


                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_rms_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_ac_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_dc_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_uvers, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_ib_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_ib_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_ib_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ib_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in IBGwDat
        //mode=false IBGwDat->ByteArray
        public Int32 WriteIBGwDat(ref byte[] arr, Int32 index, ref IBGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is nine singles, 36 bytes, at offset 192 in the WriteGwDat frame (132
                // + 60).
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_sk1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_sk2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_schw, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_schw_ausg, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ib_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in FunktMwDat
        //mode=false FunktMwDat->ByteArray
        public Int32 WriteFunktMwDat(ref byte[] arr, Int32 index, ref FunktMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 23 singles, 92 bytes, at offset 327 in the WriteMwDat frame (271 +
                // 56), the largest block in that frame after the 43-byte SteuerDat is passed.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_u_l1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_u_l1_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_u_l2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_u_l2_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_u_l3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_u_l3_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_i_l1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_i_l1_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_i_l2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_i_l2_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_i_l3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_i_l3_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_ifehler, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_ifehler_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_p, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_p_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_s, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_s_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_funkt_ifehler, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_test_ok, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_funkt_reserve3, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in FunktGwDat
        //mode=false FunktGWDat->ByteArray
        public Int32 WriteFunktGwDat(ref byte[] arr, Int32 index, ref FunktGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is eight singles, 32 bytes, at offset 228 in the WriteGwDat frame
                // (192 + 36).
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_ifehler_sk1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ifehler_sk2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ifehler_sk1_751, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_ifehler_sk2_751, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_funkt_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_funkt_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_funkt_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_funkt_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in PelvMwDat
        //mode=false PelvMwDat->ByteArray
        public Int32 WritePelvMwDat(ref byte[] arr, Int32 index, ref PelvMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is ten singles, 40 bytes, at offset 419 in the WriteMwDat frame (327
                // + 92).
                Int32 i = index;


                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_upelv_rms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_upelv_rms_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_pelv_upelv_rms_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_upelv_dc, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_upelv_ac, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_i_schw, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_schw_upeak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_pelv_schw_upeak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_pelv_reserve2, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in PelvGwDat
        //mode=false PelvGwDat->ByteArray
        public Int32 WritePelvGwDat(ref byte[] arr, Int32 index, ref PelvGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is five singles, 20 bytes, at offset 260 in the WriteGwDat frame (228
                // + 32).
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_pelv_upelv_peak, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_pelv_schw_upek, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_pelv_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_pelv_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_pelv_reserve3, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in KabelMwDat
        //mode=false KabelMwDat->ByteArray
        public Int32 WriteKabelMwDat(ref byte[] arr, Int32 index, ref KabelMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 13 singles plus one status byte, 53 bytes, at offset 459 in the
                // WriteMwDat frame (419 + 40). The next block therefore starts at 512.
                Int32 i = index;


                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_ileitung, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_rleitung, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_rleitung_peak, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_uleitung, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.kabel_leit_laenge, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_kabel_rleitung, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_r_l, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_r_n, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_r_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_kabel_reserve4, mode);

                // kabel_status is handled directly as one byte after the singles. A mode of true
                // reads it from arr, and false writes it.
                if (mode == true)
                    mwdat.kabel_status = arr[i++];
                else
                    arr[i++] = mwdat.kabel_status;

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in KabelGwDat
        //mode=false KabelGwDat->ByteArray
        public Int32 WriteKabelGwDat(ref byte[] arr, Int32 index, ref KabelGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is eight singles, 32 bytes, at offset 280. It is the last block of
                // WriteGwDat, which therefore ends at 312.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_rleitung, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_leit_laenge, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_leit_quersch, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_anz_leiter, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_kabel_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in RCDMwDat
        //mode=false RCDMwDat->ByteArray
        public Int32 WriteRcdMwDat(ref byte[] arr, Int32 index, ref RCDMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is 18 singles, then the rcd_status byte, then a 16-bit reserve1: 72 +
                // 1 + 2 = 75 bytes. It is not part of WriteMwDat.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref mwdat.mw_irms, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iausl_1I_pos, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_iausl_1I_neg, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_tausl_1I_pos, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_tausl_1I_neg, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_tausl_5I_pos, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_tausl_5I_neg, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_tausl_1_2I_pos, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_tausl_1_2I_neg, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ul_n, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_ul_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_un_pe, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_uber, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_iausl_1I, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_tausl_1I, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_tausl_5I, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_tausl_1_2I, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.gw_uber, mode);

                if (mode == true)
                    mwdat.rcd_status = arr[i++];
                else
                    arr[i++] = mwdat.rcd_status;

                // reserve1 is 16 bits wide and follows the single status byte, so within this
                // block it starts at an odd offset of 73.
                i += ConvertUInt16(ref arr, i, ref mwdat.reserve1, mode);
                
                return (i - index);
            }
        }

        //Konvertieren von ByteArray in RCDGwDat
        //mode=false RCDGwDat->ByteArray
        public Int32 WriteRcdGwDat(ref byte[] arr, Int32 index, ref RCDGwDat gwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is nine singles, 36 bytes. Only WriteDefaultGwDat includes it, after
                // KabelGwDat at offset 312.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref gwdat.gw_iausl, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_tausl_1I, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_tausl_5I, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_tausl_1_2I, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_u_ber, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref gwdat.gw_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in DurchGangMwDat
        //mode=false DurchGangMwDat->ByteArray
        public Int32 WriteDurchGangMwDat(ref byte[] arr, Int32 index, ref DurchGangMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is seven singles, 28 bytes, at offset 512 in the WriteMwDat frame
                // (459 + 53).
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref mwdat.mw_durchg_u, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_durchg_i, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_durchg_r, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_durchg_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_durchg_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_durchg_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_durchg_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in ShortLN_PEMwDat
        //mode=false ShortLN_PEMwDat->ByteArray
        public Int32 WriteShortLN_PEMwDat(ref byte[] arr, Int32 index, ref ShortLN_PEMwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is seven singles, 28 bytes, at offset 540 in the WriteMwDat frame.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref mwdat.mw_short_u, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_short_i, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_short_r, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_short_reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_short_reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_short_reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_short_reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in Ctr_Mess_MwDat
        //mode=false Ctr_Mess_MwDat->ByteArray
        public Int32 WriteCtrMessMwDat(ref byte[] arr, Int32 index, ref Ctr_Mess_MwDat mwdat, bool mode)
        {
            lock (thisLock)
            {
                // This block is ten singles, 40 bytes, at offset 568. It closes the WriteMwDat
                // frame at 608 bytes.
                Int32 i = index;

                i += ConvertSingle(ref arr, i, ref mwdat.mw_u, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_u_l, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_u_n, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_u_pruef, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_u_kaltg, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.mw_u_sonde, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.reserve1, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.reserve2, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.reserve3, mode);
                i += ConvertSingle(ref arr, i, ref mwdat.reserve4, mode);

                return (i - index);
            }
        }

        //Konvertieren von ByteArray in MwDat
        //mode=false MwDat->ByteArray
        public Int32 WriteMwDat(ref byte[] arr, Int32 index, ref MwDat mwdat, bool mode)
        {
            // WriteMwDat chains the twelve measured-block converters into one frame. With a
            // test_kenner of at most 10 bytes, the frame is 43 + 40 + 76 + 56 + 56 + 56 + 92 + 40
            // + 53 + 28 + 28 + 40 = 608 bytes. It takes no lock of its own and each call locks
            // separately, so blocks can change between calls. PABLMwDat, RCDMwDat and KalibrDat
            // are not included.
            Int32 i = index;

            // SteuerDat comes first and catches its own exceptions. The later converters do not,
            // so a too-short array in any later block throws out of WriteMwDat after the earlier
            // blocks are already done.
            i += WriteSteuerDat(ref arr, i, ref mwdat.SteuerDat, mode);
            i += WriteRSLMwDat(ref arr, i, ref mwdat.RSLMwDat, mode);
            i += WriteRIsoMwDat(ref arr, i, ref mwdat.RIsoMwDat, mode);
            i += WriteIABLMwDat(ref arr, i, ref mwdat.IABLMwDat, mode);
            i += WriteIBMwDat(ref arr, i, ref mwdat.IBMwDat, mode);
            i += WriteIBAusgMwDat(ref arr, i, ref mwdat.IBAusgMwDat, mode);
            i += WriteFunktMwDat(ref arr, i, ref mwdat.FunktMwDat, mode);
            i += WritePelvMwDat(ref arr, i, ref mwdat.PelvMwDat, mode);
            i += WriteKabelMwDat(ref arr, i, ref mwdat.KabelMwDat, mode);
            i += WriteDurchGangMwDat(ref arr, i, ref mwdat.DurchGangMwDat, mode);
            i += WriteShortLN_PEMwDat(ref arr, i, ref mwdat.ShortLN_PEMwDat, mode);
            i += WriteCtrMessMwDat(ref arr, i, ref mwdat.Ctr_Mess_MwDat, mode);

            return (i - index);
        }

        //Konvertieren von ByteArray in GwDat
        //mode=false GwDat->ByteArray
        public Int32 WriteGwDat(ref byte[] arr, Int32 index, ref GwDat gwdat, bool mode)
        {
            // WriteGwDat chains eight limit blocks: 24 + 40 + 68 + 60 + 36 + 32 + 20 + 32 = 312
            // bytes. RcdGwDat is left out, so parsing this frame leaves the passed gwdat.RcdGwDat
            // as it was.
            Int32 i = index;

            i += WriteSysGwDat(ref arr, i, ref gwdat.SysGwDat, mode);
            i += WriteRSLGwDat(ref arr, i, ref gwdat.RSLGwDat, mode);
            i += WriteRIsoGwDat(ref arr, i, ref gwdat.RIsoGwDat, mode);
            i += WriteIABLGwDat(ref arr, i, ref gwdat.IABLGwDat, mode);
            i += WriteIBGwDat(ref arr, i, ref gwdat.IBGwDat, mode);
            i += WriteFunktGwDat(ref arr, i, ref gwdat.FunktGwDat, mode);
            i += WritePelvGwDat(ref arr, i, ref gwdat.PelvGwDat, mode);
            i += WriteKabelGwDat(ref arr, i, ref gwdat.KabelGwDat, mode);

            return (i - index);
        }

        //Konvertieren von ByteArray in DefaultGwDat
        //mode=false GwDat->ByteArray
        public Int32 WriteDefaultGwDat(ref byte[] arr, Int32 index, ref GwDat gwdat, bool mode)
        {
            // This is the same chain as WriteGwDat with RcdGwDat at the end, 312 + 36 = 348 bytes.
            // It also takes a GwDat, so the stored defaults are passed in through
            // CopyDefaultGwDat.
            Int32 i = index;

            i += WriteSysGwDat(ref arr, i, ref gwdat.SysGwDat, mode);
            i += WriteRSLGwDat(ref arr, i, ref gwdat.RSLGwDat, mode);
            i += WriteRIsoGwDat(ref arr, i, ref gwdat.RIsoGwDat, mode);
            i += WriteIABLGwDat(ref arr, i, ref gwdat.IABLGwDat, mode);
            i += WriteIBGwDat(ref arr, i, ref gwdat.IBGwDat, mode);
            i += WriteFunktGwDat(ref arr, i, ref gwdat.FunktGwDat, mode);
            i += WritePelvGwDat(ref arr, i, ref gwdat.PelvGwDat, mode);
            i += WriteKabelGwDat(ref arr, i, ref gwdat.KabelGwDat, mode);
            i += WriteRcdGwDat(ref arr, i, ref gwdat.RcdGwDat, mode);

            return (i - index);
        }
        #endregion
        #region WriteDat
        /* Konvertiert Messwerte
         * mode=false Datum->Array
       */
        private Int32 ConvertSingle(ref byte[] arr, Int32 index, ref float wert, bool mode)
        {
            // Mode false writes the four bytes of BitConverter.GetBytes in the machine's byte
            // order; where BitConverter.IsLittleEndian is true, 1.0F becomes 00 00 80 3F. Mode
            // true reads them back with ToSingle. Either way the count is 4, and fewer than 4
            // bytes after index makes Array.Copy or ToSingle throw.
            Int32 count = 0;
            if (mode == false)
            {
                byte[] temp = BitConverter.GetBytes(wert);
                Array.Copy(temp, 0, arr, index, temp.Length);
                count += temp.Length;
            }
            else
            {
                // The value is assigned through ref, so it lands directly in the struct field that
                // the calling Write method passed in.
                wert = BitConverter.ToSingle(arr, index);
                count += 4;
            }
            return count;
        }
        /*
       * Konvertiert Messwerte
       * mode=false Datum->Array
      */
        private Int32 ConvertUInt16(ref byte[] arr, Int32 index, ref UInt16 wert, bool mode)
        {
            // This handles two bytes in machine order: 500 (0x01F4) is written as F4 01 on a
            // little-endian machine. The count is 2 in both directions.
            Int32 count = 0;
            if (mode == false)
            {
                byte[] temp = BitConverter.GetBytes(wert);
                Array.Copy(temp, 0, arr, index, temp.Length);
                count += temp.Length;
            }
            else
            {
                wert = BitConverter.ToUInt16(arr, index);
                count += 2;
            }
            return count;
        }
        /*
        * Konvertiert Messwerte
        * mode=false Datum->Array
       */
        private Int32 ConvertUInt32(ref byte[] arr, Int32 index, ref UInt32 wert, bool mode)
        {
            // This handles four bytes in machine order: 5 is written as 05 00 00 00 on a
            // little-endian machine. The count is 4 in both directions.
            Int32 count = 0;
            if (mode == false)
            {
                byte[] temp = BitConverter.GetBytes(wert);
                Array.Copy(temp, 0, arr, index, temp.Length);
                count += temp.Length;
            }
            else
            {
                wert = BitConverter.ToUInt32(arr, index);
                count += 4;
            }
            return count;
        }
        #endregion        
        #endregion
    }
}
