/*
 * Keeps three 64-bit step masks in step with each other for each test step: the device-side test
 * plan in MainForm.myDaten, changed through SetGerPruefAblauf and ClrGerPruefAblauf, and the
 * shared masks MainForm.pr_ablauf_not_ok and MainForm.pr_ablauf_getestet. SetTestPruefAblauf maps
 * a test key string to a step routine. Most step routines clear that step's variant bits, pick one
 * variant from a status query on myDaten and mark it planned, not OK and not yet tested.
 * SetPruefAblaufOk, SetPruefAblaufNotOk and SetPruefAblaufGetestet later change the same masks for
 * that key, choosing the bit by querying the status again. Three lock-guarded flags hold the
 * started, interrupted and abort state, and the pause handler sets the interrupted flag.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace NorvoRio
{
	/// <summary>
	/// Summary description for TestForm.
	/// </summary>
	public partial class TestForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// True while a test run is in progress; read and written only through GetTestGestartet and
        /// SetTestGestartet so that every access goes through thisLock.
        /// </summary>
        private bool test_gestartet = false;
        /// <summary>
        /// Set by button_pause_Click once the pause wait succeeds; other code can poll it with
        /// GetTestUnterbrochen.
        /// </summary>
        private bool test_unterbrochen = false;
        /// <summary>
        /// Abort request flag, read and written only through GetTestAbbruch and SetTestAbbruch
        /// under thisLock.
        /// </summary>
        private bool test_abbruch = false;
        /// <summary>
        /// One lock object guards all three flags, so a getter never sees a write that is only
        /// partly done and every access acts as a memory barrier between threads.
        /// </summary>
        private Object thisLock = new Object();                     // Lock für Thread

        #region Methoden

        //------------------------------------------------------------------------------
        private void SetTestPruefAblauf(string test_kenn)
        {
            // Registers one test step as planned and pending. Keys without a case here do nothing,
            // and "VerbrSpg" is listed but does nothing either. The key strings must match
            // exactly, including case, because switch on string compares by ordinal value.
            switch (test_kenn)
            {
                // Single-bit steps set their bit inline and need no clearing of sibling variants
                // first, because there is only one variant.
                case "Sichtk":
                    MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.SICHTK_INDEX);
                    // Each newly planned step starts as not OK. The bit stays set until
                    // SetPruefAblaufOk clears it, so a step that never reports a result still
                    // counts as failed.
                    MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.SICHTK_INDEX;
                    // Clearing the tested bit makes the step count as pending again even if it ran
                    // earlier. For example, with SICHTK_INDEX set in pr_ablauf_getestet before
                    // this call, the bit is cleared afterwards, and pr_ablauf_not_ok now has it
                    // set.
                    MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.SICHTK_INDEX;
                    break;

                // Multi-variant steps go through a helper, which also clears the sibling variant
                // bits so that only the current variant is planned.
                case "RSL":
                    SetPruefAblaufRSL();
                    break;

                case "RIso":
                    SetPruefAblaufRISO();
                    break;

                case "IPE":
                    SetPruefAblaufIPE();
                    break;

                case "IABL":
                    SetPruefAblaufIABL();
                    break;

                case "PABL":
                    SetPruefAblaufPABL();
                    break;

                case "IBer":
                    SetPruefAblaufIBER();
                    break;

                case "AusgIBer":
                    SetPruefAblaufIBERAusg();
                    break;

                case "Funkt":
                    SetPruefAblaufFunkt();
                    break;

                case "PELV":
                    SetPruefAblaufPELV();
                    break;

                case "RCD":
                    SetPruefAblaufPRCD();
                    break;

                case "Kabel":
                    // Same three-mask pattern as "Sichtk": planned in the device mask, not OK, not
                    // tested.
                    MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.KABEL);
                    MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.KABEL;
                    MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.KABEL;
                    break;

                // Accepted key with no effect on any mask.
                case "VerbrSpg":
                    break;

                case "Durchg":
                    // Same single-bit pattern as "Sichtk" and "Kabel".
                    MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.DURCHGANG);
                    MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.DURCHGANG;
                    MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.DURCHGANG;
                    break;
            }
        }

        //---------------------------------------------------------------------------------
        private void SetPruefAblaufOk(string test_kenn)
        {
            // Marks a step's result as passed by clearing its bit in pr_ablauf_not_ok only. The
            // device plan and pr_ablauf_getestet are left alone, so a passed step still needs
            // SetPruefAblaufGetestet to count as done. The variant bit is chosen by querying
            // myDaten again, so the outcome depends on that status at the time of this call.
            switch (test_kenn)
            {
                case "Sichtk":
                    MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.SICHTK_INDEX;
                    break;

                case "RSL":
                     // CheckSlStatus(1) decides between the two protective-conductor variants; the
                     // same query picks the bit in SetPruefAblaufRSL, SetPruefAblaufNotOk and
                     // SetPruefAblaufGetestet.
                     if(MainForm.myDaten.CheckSlStatus(1))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.RSL_VOLTAGE;         /*0.2 OHM */
                     else
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.RSL;                 /*0.1 OHM */
                    break;

                case "RIso":
                    // The else-if chain tests the status arguments in the order 1, 2, 4, 8 and
                    // clears only the first match. If no query returns true, no bit changes and
                    // the step stays not OK.
                    if(MainForm.myDaten.CheckRisoStatus(1))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.RISO;
                    else if(MainForm.myDaten.CheckRisoStatus(2)) 
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.RISO_ERROR_WRITE;
                    else if(MainForm.myDaten.CheckRisoStatus(4))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.RISO_ERROR_VOLT;  
                    else if(MainForm.myDaten.CheckRisoStatus(8))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.RISO_ERROR_LOW_CHARGE;  
                    break;

                case "IPE":
                    // CheckMessStatus is asked in order 1, 2, 4, 8. For example, when query 1 is
                    // false and query 2 is true, only IPE_MESS_VORBEI is cleared, even if query 8
                    // would also be true.
                    if(MainForm.myDaten.CheckMessStatus(1))
                       MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IPE;                   /* if-l ERREICHT */
                    else if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IPE_MESS_VORBEI;       /*Messzeit vorbei*/
                    else if(MainForm.myDaten.CheckMessStatus(4))
                       MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IPE_MESS_DIFF_HIGH;     /*out of difine IPE curr*/
                    else if(MainForm.myDaten.CheckMessStatus(8))
                       MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IPE_ERROR_WRITE;        /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "IABL":
                    // Same priority chain as "IPE", with the IABL bit family.
                    if(MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IABL;                     /* if-l ERREICHT */
                    else if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IABL_MESS_VORBEI;         /*Messzeit vorbei*/
                    else if(MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IABL_MESS_DIFF_HIGH;     /*out of defined Curr*/
                    else if(MainForm.myDaten.CheckMessStatus(8))
                         MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IABL_ERROR_WRITE;       /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "PABL":
                    // PABL has no variant for status 1, so only queries 2 and 4 are asked. When
                    // both are false, nothing is cleared.
                    if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.PABL_MESS_VORBEI;       
                    else if(MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.PABL_ERROR_WRITE;  
                    break;

                case "IBer":
                    if(MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IBER;                    /* if-l ERREICHT */
                    else if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IBER_MESS_VORBEI;        /*Messzeit vorbei*/
                    else if(MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IBER_MESS_DIFF_HIGH;     /*out of define*/
                    else if(MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IBER_ERROR_WRITE;        /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "AusgIBer":
                    // Cleared unconditionally; this step has a single bit and no status query.
                    MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IBER_AUSGANG;    
                    break;

                case "Funkt":
                    // Function test asks only status 1 and 8; statuses 2 and 4 leave the mask
                    // unchanged.
                    if(MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.FUNKTION;               /* if-l ERREICHT */
                    else if(MainForm.myDaten.CheckMessStatus(8))                
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.FUNKTION_ERROR_WRITE;   /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "PELV":
                    // Single-bit steps "PELV", "Schweiss", "Kabel" and "Durchg" are cleared
                    // without any status query.
                    MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.PELV;
                    break;

                case "Schweiss":
                    MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.SCHWEISS;
                    break;

                case "RCD":
                    // The RCD variant is not taken from a measurement status. It is taken from the
                    // device plan itself: the first RCD bit that CheckGerPruefAblauf reports as
                    // planned, in the listed order, is the one cleared. SetPruefAblaufPRCD leaves
                    // the plan bits untouched, so whatever RCD bits are already planned in myDaten
                    // drive this choice.
                    if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.PRUEFUNG_RCD))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.PRUEFUNG_RCD;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_TYP))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_TYP;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_KLASSE))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_KLASSE;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_VIELFACH))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_VIELFACH;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_UNIVERSAL))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_UNIVERSAL;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_STROM))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_STROM;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_AUSLOESE_STROM))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_AUSLOESE_STROM;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_WIDERSTAND))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_WIDERSTAND;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND))
                        MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND;
                    break;

                case "Kabel":
                    MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.KABEL;
                    break;

                // Accepted key with no effect, matching SetTestPruefAblauf.
                case "VerbrSpg":
                    break;

                case "Durchg":
                    MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.DURCHGANG;
                    break;
            }
        }

        //----------------------------------------------------------------------------
        private void SetPruefAblaufNotOk(string test_kenn)
        {
            // Marks a step's result as failed by setting its bit in pr_ablauf_not_ok. It uses the
            // same key cases and the same status-query priority as SetPruefAblaufOk, so for an
            // unchanged status both calls touch the same bit. Setting a bit that is already set
            // changes nothing, so calling it twice is harmless.
            switch (test_kenn)
            {
                case "Sichtk":
                    MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.SICHTK_INDEX;
                    break;

                case "RSL":
                    // Same CheckSlStatus(1) choice between RSL_VOLTAGE and RSL as in
                    // SetPruefAblaufOk.
                    if(MainForm.myDaten.CheckSlStatus(1))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RSL_VOLTAGE;              /*0.2 OHM */
                    else
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RSL;                      /*0.1 OHM */
                    break;

                case "RIso":
                    // First true query among 1, 2, 4, 8 wins; with none true, the mask is
                    // unchanged.
                    if(MainForm.myDaten.CheckRisoStatus(1))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO;
                    else if(MainForm.myDaten.CheckRisoStatus(2))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO_ERROR_WRITE;
                    else if(MainForm.myDaten.CheckRisoStatus(4))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO_ERROR_VOLT;
                    else if(MainForm.myDaten.CheckRisoStatus(8))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO_ERROR_LOW_CHARGE;
                    break;

                case "IPE":
                    // Priority order 1, 2, 4, 8; only one IPE bit is set per call.
                    if(MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE;                      /*if-l ZU NIEDRIG*/
                    else if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE_MESS_VORBEI;
                    else if(MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE_MESS_DIFF_HIGH;
                    else if(MainForm.myDaten.CheckMessStatus(8))
                       MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE_ERROR_WRITE;           /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "IABL":
                    if(MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL;                     /*if-l ZU NIEDRIG*/
                     else if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL_MESS_VORBEI;
                    else if(MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL_MESS_DIFF_HIGH;
                    else if(MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL_ERROR_WRITE;         /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "PABL":
                     // Only status 2 and 4 have a PABL bit; status 1 or 8 alone sets nothing.
                     if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.PABL_MESS_VORBEI;
                    else if(MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.PABL_ERROR_WRITE;         /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "IBer":
                    if(MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER;                     /*if-l ZU HOCH*/
                    else if(MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_MESS_VORBEI;
                    else if(MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_MESS_DIFF_HIGH;
                    else if(MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_ERROR_WRITE;         /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "AusgIBer":
                    MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_AUSGANG;
                    break;

                case "Funkt":
                    // Only status 1 and 8 map to a function-test bit.
                    if(MainForm.myDaten.CheckMessStatus(1))
                       MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.FUNKTION;                  /* if-l ZU HOCH */
                    else if(MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.FUNKTION_ERROR_WRITE;
                    break;

                case "PELV":
                     MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.PELV;
                    break;

               case "Schweiss":
                     MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.SCHWEISS;
                    break;

                case "RCD":
                    // As in SetPruefAblaufOk, the first RCD bit planned in myDaten is chosen, in
                    // the same order.
                    if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.PRUEFUNG_RCD))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.PRUEFUNG_RCD;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_TYP))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_TYP;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_KLASSE))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_KLASSE;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_VIELFACH))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_VIELFACH;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_UNIVERSAL))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_UNIVERSAL;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_STROM))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_STROM;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_AUSLOESE_STROM))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_AUSLOESE_STROM;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_WIDERSTAND))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_WIDERSTAND;
                    else if(MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND))
                        MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND;
                    break;

                case "Kabel":
                    MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.KABEL;
                    break;

                // No bit for this key.
                case "VerbrSpg":
                    break;

                case "Durchg":
                    MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.DURCHGANG;
                    break;
            }
        }

        //---------------------------------------------------------------------
        private void SetPruefAblaufGetestet(string test_kenn)
        {
            // Records that a step has run by setting its bit in pr_ablauf_getestet.
            // pr_ablauf_not_ok is not touched, so after a run a passed step has its not-OK bit
            // clear and its tested bit set, while a failed step has both set. Variant selection
            // follows the same query order as SetPruefAblaufOk and SetPruefAblaufNotOk.
            switch (test_kenn)
            {
                case "Sichtk":
                    MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.SICHTK_INDEX;
                    break;

                case "RSL":
                    // Same RSL_VOLTAGE or RSL choice via CheckSlStatus(1).
                    if (MainForm.myDaten.CheckSlStatus(1))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.RSL_VOLTAGE;    /*0.2 OHM */
                    else
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.RSL;            /*0.1 OHM */
                    break;

                case "RIso":
                    // First matching RISO status among 1, 2, 4, 8 sets its tested bit; with none
                    // matching, nothing is recorded.
                    if (MainForm.myDaten.CheckRisoStatus(1))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.RISO;
                    else if (MainForm.myDaten.CheckRisoStatus(2))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.RISO_ERROR_WRITE;
                    else if (MainForm.myDaten.CheckRisoStatus(4))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.RISO_ERROR_VOLT;
                    else if (MainForm.myDaten.CheckRisoStatus(8))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.RISO_ERROR_LOW_CHARGE;
                    break;

                case "IPE":
                     // Status 1, 2, 4, 8 map in order to IPE, IPE_MESS_VORBEI, IPE_MESS_DIFF_HIGH
                     // and IPE_ERROR_WRITE.
                     if (MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IPE;                        
                    else if (MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IPE_MESS_VORBEI;        
                    else if (MainForm.myDaten.CheckMessStatus(4))
                       MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IPE_MESS_DIFF_HIGH;     
                    else if (MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IPE_ERROR_WRITE;        
                    break;

                case "IABL":
                     if (MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IABL;    /* if-l ERREICHT */
                    else if (MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IABL_MESS_VORBEI;
                    else if (MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IABL_MESS_DIFF_HIGH;
                    else if (MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IABL_ERROR_WRITE;
                    break;

                case "PABL":
                   // Only status 2 and 4 are asked for PABL.
                   if (MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.PABL_MESS_VORBEI;
                    else if (MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.PABL_ERROR_WRITE;
                    break;

                case "IBer":
                    if (MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IBER;                    /*if-l erreicht*/
                    else if (MainForm.myDaten.CheckMessStatus(2))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IBER_MESS_VORBEI;
                    else if (MainForm.myDaten.CheckMessStatus(4))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IBER_MESS_DIFF_HIGH;
                    else if (MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IBER_ERROR_WRITE;        /*NOT WRITTEN IN DEVICE E2PROM*/
                    break;

                case "AusgIBer":
                    // Single bit, set without a status query.
                    MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.IBER_AUSGANG;
                    break;

                case "Funkt":
                    // Only status 1 and 8 lead to a tested bit for the function test.
                    if (MainForm.myDaten.CheckMessStatus(1))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.FUNKTION;                /*if-l erreicht*/
                    else if (MainForm.myDaten.CheckMessStatus(8))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.FUNKTION_ERROR_WRITE;
                    break;

                case "PELV":
                    MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.PELV;
                    break;

                case "Schweiss":
                    MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.SCHWEISS;
                    break;

                case "RCD":
                    // Picks the first RCD bit already planned in myDaten, in the same order as the
                    // two methods above.
                    if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.PRUEFUNG_RCD))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.PRUEFUNG_RCD;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_TYP))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_TYP;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_KLASSE))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_KLASSE;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_VIELFACH))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_VIELFACH;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_UNIVERSAL))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_UNIVERSAL;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_STROM))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_STROM;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_AUSLOESE_STROM))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_AUSLOESE_STROM;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_WIDERSTAND))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_WIDERSTAND;
                    else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND))
                        MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND;
                    break;

                case "Kabel":
                    MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.KABEL;
                    break;

                // Listed with no effect, like in the other three switches.
                case "VerbrSpg":

                    break;

                case "Durchg":
                    MainForm.pr_ablauf_getestet |= (ulong)MainForm.test_enum.DURCHGANG;
                    break;
            }
        }

        // =========================================================================


        private void SetPruefAblaufSKL()
        {
            // Replaces the device plan's SKL variant. All three SKL bits are cleared first, so at
            // most one remains set afterwards. CheckSklStatus is asked in order 1, 2, 4; with none
            // true, no SKL bit is planned. pr_ablauf_not_ok and pr_ablauf_getestet are not changed
            // here.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.STANDART_SKL |
                               MainForm.test_enum.STANDART_SKL_ERROR_LOW_PORTABLE |
                               MainForm.test_enum.STANDART_SKL_ERROR_SKL));

            // First true query wins, so status 1 takes precedence over 2 and 4.
            if (MainForm.myDaten.CheckSklStatus(1))
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.STANDART_SKL);
            else if (MainForm.myDaten.CheckSklStatus(2))
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.STANDART_SKL_ERROR_LOW_PORTABLE);
            else if (MainForm.myDaten.CheckSklStatus(4))
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.STANDART_SKL_ERROR_SKL);
        }


        private void SetPruefAblauf_BF_CF()
        {
            // PH2 and PH3 are cleared together before choosing, so at most one of them is planned
            // after this method.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.PH2) | (ulong)(MainForm.test_enum.PH3));
 
            // Check751Status(2) is asked before (4). If neither is true, both bits stay cleared.
            // This helper only touches the device plan, not the not-OK or tested masks.
            if (MainForm.myDaten.Check751Status(2))
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.PH2);         /*BF-TYP*/
            else if (MainForm.myDaten.Check751Status(4))
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.PH3);         /*CF_TYP*/
        }


        // =========================================================================
        private void SetPruefAblaufRSL()
        {
            // Both RSL variants are removed from the device plan and from the not-OK mask first,
            // so switching from one variant to the other leaves no stale bit of the old one.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.RSL_VOLTAGE) |
                                               (ulong)MainForm.test_enum.RSL);
            MainForm.pr_ablauf_not_ok &= ~((ulong)MainForm.test_enum.RSL_VOLTAGE |
                                               (ulong)MainForm.test_enum.RSL);
 
            // Exactly one variant is planned afterwards: RSL_VOLTAGE when CheckSlStatus(1) is
            // true, otherwise RSL. There is no "none" outcome.
            if(MainForm.myDaten.CheckSlStatus(1))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.RSL_VOLTAGE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RSL_VOLTAGE;
            }
            else
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.RSL);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RSL;
            }
            
            // Both variants are marked untested, whichever one was chosen.
            MainForm.pr_ablauf_getestet &= ~((ulong)MainForm.test_enum.RSL_VOLTAGE | 
                                                 (ulong)MainForm.test_enum.RSL);
        }

        // =========================================================================
        private void SetPruefAblaufRISO()
        {
            // The BF/CF type bits PH2 and PH3 are set before the insulation step, like for IABL,
            // PABL and IBER.
            SetPruefAblauf_BF_CF();

            // Only the selected variant's bits change in all three masks. The other RISO variant
            // bits are not cleared here and keep the values they had before. If none of the four
            // queries is true, no RISO bit changes at all.
            if(MainForm.myDaten.CheckRisoStatus(1))
            {
                // Planned, not OK and not tested: the same starting state as every other step.
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.RISO);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO;
                MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.RISO;
            }
            else if (MainForm.myDaten.CheckRisoStatus(2))
            {
                // Status 2 selects RISO_ERROR_WRITE, but only when status 1 is false.
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.RISO_ERROR_WRITE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO_ERROR_WRITE;
                MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.RISO_ERROR_WRITE;
            }
            else if (MainForm.myDaten.CheckRisoStatus(4))
            {
                // Status 4 is reached only when status 1 and 2 are both false.
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.RISO_ERROR_VOLT); 
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO_ERROR_VOLT;
                MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.RISO_ERROR_VOLT;
            }
            else if (MainForm.myDaten.CheckRisoStatus(8))
            {
                // Lowest priority in the chain: status 8 applies only when 1, 2 and 4 are false.
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.RISO_ERROR_LOW_CHARGE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.RISO_ERROR_LOW_CHARGE;
                MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.RISO_ERROR_LOW_CHARGE;
            }
        }

        // =========================================================================
        private void SetPruefAblaufIPE()
        {
            // The four IPE variants are removed from the device plan and the not-OK mask before
            // one is chosen, so at most one stays planned afterwards.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.IPE) |
                                               (ulong)(MainForm.test_enum.IPE_HIGH) |
                                               (ulong)(MainForm.test_enum.IPE_LOW) |
                                               (ulong)(MainForm.test_enum.IPE_ERROR_WRITE));
            MainForm.pr_ablauf_not_ok &= ~((ulong)(MainForm.test_enum.IPE) |
                                           (ulong)(MainForm.test_enum.IPE_HIGH) |
                                           (ulong)(MainForm.test_enum.IPE_LOW) |
                                           (ulong)(MainForm.test_enum.IPE_ERROR_WRITE));

            // CheckMessStatus 1, 2, 4, 8 select IPE, IPE_HIGH, IPE_LOW and IPE_ERROR_WRITE in that
            // priority. If none is true, no IPE variant is planned or marked not OK.
            if (MainForm.myDaten.CheckMessStatus(1))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IPE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE;
            }
            else if (MainForm.myDaten.CheckMessStatus(2))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IPE_HIGH);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE_HIGH;
            }
            else if (MainForm.myDaten.CheckMessStatus(4))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IPE_LOW);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE_LOW;
            }
            else if (MainForm.myDaten.CheckMessStatus(8))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IPE_ERROR_WRITE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IPE_ERROR_WRITE;
            }
            // All four variants are marked untested, whether or not one of them was selected.
            MainForm.pr_ablauf_getestet &= ~((ulong)MainForm.test_enum.IPE | 
                                             (ulong)MainForm.test_enum.IPE_HIGH | 
                                             (ulong)MainForm.test_enum.IPE_LOW |
                                             (ulong)MainForm.test_enum.IPE_ERROR_WRITE);

           }

        // =========================================================================
        private void SetPruefAblaufIABL()
        {
            // Sets the BF/CF type bits before the IABL variants are chosen.
            SetPruefAblauf_BF_CF();

            // Same clear, choose and mark-pending sequence as SetPruefAblaufIPE, with the IABL bit
            // family.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.IABL) |
                                               (ulong)(MainForm.test_enum.IABL_HIGH) |
                                               (ulong)(MainForm.test_enum.IABL_LOW) |
                                               (ulong)(MainForm.test_enum.IABL_ERROR_WRITE));
            MainForm.pr_ablauf_not_ok &= ~((ulong)(MainForm.test_enum.IABL) |
                                           (ulong)(MainForm.test_enum.IABL_HIGH) |
                                           (ulong)(MainForm.test_enum.IABL_LOW) |
                                           (ulong)(MainForm.test_enum.IABL_ERROR_WRITE));

            // Priority 1, 2, 4, 8 maps to IABL, IABL_HIGH, IABL_LOW and IABL_ERROR_WRITE.
            if (MainForm.myDaten.CheckMessStatus(1))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IABL);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL;
            }
            else if (MainForm.myDaten.CheckMessStatus(2))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IABL_HIGH);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL_HIGH;
            }
            else if (MainForm.myDaten.CheckMessStatus(4))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IABL_LOW);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL_LOW;
            }
            else if (MainForm.myDaten.CheckMessStatus(8))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IABL_ERROR_WRITE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IABL_ERROR_WRITE;
            }
            // Tested bits for all four IABL variants are cleared, not just the chosen one.
            MainForm.pr_ablauf_getestet &= ~((ulong)MainForm.test_enum.IABL | 
                                             (ulong)MainForm.test_enum.IABL_HIGH | 
                                             (ulong)MainForm.test_enum.IABL_LOW |
                                             (ulong)MainForm.test_enum.IABL_ERROR_WRITE);
         }

        // =========================================================================
        private void SetPruefAblaufPABL()
        {
            // Sets the BF/CF type bits first, like the other leakage steps.
            SetPruefAblauf_BF_CF();

            // PABL has two variants; both are cleared before the choice.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.PABL_HIGH) |
                                               (ulong)(MainForm.test_enum.PABL_ERROR_WRITE));
            MainForm.pr_ablauf_not_ok &= ~((ulong)(MainForm.test_enum.PABL_HIGH) |
                                           (ulong)(MainForm.test_enum.PABL_ERROR_WRITE));
 
            // Status 2 plans PABL_HIGH and status 4 plans PABL_ERROR_WRITE. With status 1 or 8
            // alone, neither is planned.
            if (MainForm.myDaten.CheckMessStatus(2))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.PABL_HIGH);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.PABL_HIGH;
            }
            else if (MainForm.myDaten.CheckMessStatus(4))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.PABL_ERROR_WRITE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.PABL_ERROR_WRITE;
            }
            // Both PABL variants are marked untested.
            MainForm.pr_ablauf_getestet &= ~((ulong)MainForm.test_enum.PABL_HIGH |
                                             (ulong)MainForm.test_enum.PABL_ERROR_WRITE);
        }

        // =========================================================================
        private void SetPruefAblaufIBER()
        {
            // Sets the BF/CF type bits before the IBER variants.
            SetPruefAblauf_BF_CF();

            // This step uses the IBER_TEST bit family in the device plan and masks. The Ok, NotOk
            // and Getestet methods use the IBER family for the "IBer" key.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.IBER_TEST) |
                                               (ulong)(MainForm.test_enum.IBER_TEST_HIGH) |
                                               (ulong)(MainForm.test_enum.IBER_TEST_LOW) |
                                               (ulong)(MainForm.test_enum.IBER_ERROR_WRITE));
            MainForm.pr_ablauf_not_ok &= ~((ulong)(MainForm.test_enum.IBER_TEST) |
                                           (ulong)(MainForm.test_enum.IBER_TEST_HIGH) |
                                           (ulong)(MainForm.test_enum.IBER_TEST_LOW) |
                                           (ulong)(MainForm.test_enum.IBER_ERROR_WRITE));

            // Priority 1, 2, 4, 8 maps to IBER_TEST, IBER_TEST_HIGH, IBER_TEST_LOW and
            // IBER_ERROR_WRITE.
            if (MainForm.myDaten.CheckMessStatus(1))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IBER_TEST);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_TEST;
            }
            else if (MainForm.myDaten.CheckMessStatus(2))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IBER_TEST_HIGH);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_TEST_HIGH;
            }
            else if (MainForm.myDaten.CheckMessStatus(4))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IBER_TEST_LOW);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_TEST_LOW;
            }
            else if (MainForm.myDaten.CheckMessStatus(8))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IBER_ERROR_WRITE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_ERROR_WRITE;
            }
            // All four IBER_TEST variants are marked untested.
            MainForm.pr_ablauf_getestet &= ~((ulong)MainForm.test_enum.IBER_TEST | 
                                             (ulong)MainForm.test_enum.IBER_TEST_HIGH | 
                                             (ulong)MainForm.test_enum.IBER_TEST_LOW |
                                             (ulong)MainForm.test_enum.IBER_ERROR_WRITE);
        }


        // =========================================================================
        private void SetPruefAblaufIBERAusg()
        {
            // Clearing and then setting the same single bit leaves it set in the device plan and
            // in pr_ablauf_not_ok. The net effect is the same as the inline single-bit cases in
            // SetTestPruefAblauf.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)MainForm.test_enum.IBER_AUSGANG);
            MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.IBER_AUSGANG;

            MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.IBER_AUSGANG);
            MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.IBER_AUSGANG;
   
            // Marks the output step as not yet tested.
            MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.IBER_AUSGANG;
        }

        // =========================================================================
        private void SetPruefAblaufFunkt()
        {
            // Both function-test variants are removed first, so a result from a previous run
            // cannot leave the other variant planned.
            MainForm.myDaten.ClrGerPruefAblauf((ulong)(MainForm.test_enum.FUNKTION) |
                                               (ulong)(MainForm.test_enum.FUNKTION_ERROR_WRITE) );
            MainForm.pr_ablauf_not_ok &= ~((ulong)(MainForm.test_enum.FUNKTION) |
                                               (ulong)(MainForm.test_enum.FUNKTION_ERROR_WRITE));

            // Only status 1 and 8 plan a variant. With neither true, both bits stay cleared in the
            // plan and the not-OK mask.
            if (MainForm.myDaten.CheckMessStatus(1))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.FUNKTION);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.FUNKTION;
            }
            else if (MainForm.myDaten.CheckMessStatus(8))
            {
                MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.FUNKTION_ERROR_WRITE);
                MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.FUNKTION_ERROR_WRITE;
            }
            // Both function-test variants are marked untested.
            MainForm.pr_ablauf_getestet &= ~((ulong)MainForm.test_enum.FUNKTION_ERROR_WRITE |
                                             (ulong)MainForm.test_enum.FUNKTION);
        }

        // =========================================================================
        private void SetPruefAblaufPELV()
        {
            // The not-OK bit is cleared and then set again a few lines below, so it always ends up
            // set. The device bit likewise ends up set, and the tested bit ends up cleared.
            MainForm.pr_ablauf_not_ok &= ~(ulong)MainForm.test_enum.PELV;

            MainForm.myDaten.ClrGerPruefAblauf((ulong)MainForm.test_enum.PELV);
            MainForm.myDaten.SetGerPruefAblauf((ulong)MainForm.test_enum.PELV);
            MainForm.pr_ablauf_not_ok |= (ulong)MainForm.test_enum.PELV;
            MainForm.pr_ablauf_getestet &= ~(ulong)MainForm.test_enum.PELV;
        }

        // =========================================================================
        private void SetPruefAblaufPRCD()
        {
            // Resets the ten RCD-related bits in the not-OK and tested masks only. The device plan
            // is not changed here, so the RCD bits already planned in myDaten decide which bit the
            // Ok, NotOk and Getestet methods later pick.
            MainForm.pr_ablauf_not_ok &= ~((ulong)(MainForm.test_enum.PRUEFUNG_RCD) |
                                               (ulong)(MainForm.test_enum.WAHL_TYP) |
                                               (ulong)(MainForm.test_enum.WAHL_KLASSE) |
                                               (ulong)(MainForm.test_enum.WAHL_VIELFACH) |
                                               (ulong)(MainForm.test_enum.WAHL_UNIVERSAL) |
                                               (ulong)(MainForm.test_enum.WAHL_STROM) |
                                               (ulong)(MainForm.test_enum.WAHL_AUSLOESE_STROM) |
                                               (ulong)(MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG) |
                                               (ulong)(MainForm.test_enum.WAHL_WIDERSTAND) |
                                               (ulong)(MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND));

            // Clearing the tested bits makes every RCD variant pending again. Unlike other steps,
            // the not-OK bits are not set here, so an RCD step counts as failed only after
            // SetPruefAblaufNotOk runs.
            MainForm.pr_ablauf_getestet &= ~((ulong)(MainForm.test_enum.PRUEFUNG_RCD) |
                                               (ulong)(MainForm.test_enum.WAHL_TYP) |
                                               (ulong)(MainForm.test_enum.WAHL_KLASSE) |
                                               (ulong)(MainForm.test_enum.WAHL_VIELFACH) |
                                               (ulong)(MainForm.test_enum.WAHL_UNIVERSAL) |
                                               (ulong)(MainForm.test_enum.WAHL_STROM) |
                                               (ulong)(MainForm.test_enum.WAHL_AUSLOESE_STROM) |
                                               (ulong)(MainForm.test_enum.WAHL_BERUEHRUNGSSPANNUNG) |
                                               (ulong)(MainForm.test_enum.WAHL_WIDERSTAND) |
                                               (ulong)(MainForm.test_enum.WAHL_AUSLOESE_WIDERSTAND));
        }

        //-----------------------------------------------------------------------
        public bool GetTestGestartet()
        {
            // The read happens under thisLock so that a value written on another thread through
            // SetTestGestartet is seen here.
            lock(thisLock)
            {
                return test_gestartet;
            }
        }

        //------------------------------------------------------------------------
        public void SetTestGestartet(bool start_zustand)
        {
            // Writes under the same lock as the getter, so all three flags share one ordering.
            lock(thisLock)
            {
                test_gestartet = start_zustand;
            }
        }

        //-----------------------------------------------------------------------
        public bool GetTestUnterbrochen()
        {
            // Read under thisLock; becomes true after a successful pause in button_pause_Click.
            lock(thisLock)
            {
                return test_unterbrochen;
            }
        }

        //------------------------------------------------------------------------
        public void SetTestUnterbrochen(bool zustand)
        {
            // Same lock as all other flag accessors.
            lock(thisLock)
            {
                test_unterbrochen = zustand;
            }
        }

        //------------------------------------------------------------------------
        public bool GetTestAbbruch()
        {
            // Read under thisLock so that a thread polling for abort sees a request made on
            // another thread.
            lock(thisLock)
            {
                return test_abbruch;
            }
        }

        //------------------------------------------------------------------------
        public void SetTestAbbruch(bool zustand)
        {
            // Writes the abort request under the shared lock.
            lock(thisLock)
            {
                test_abbruch = zustand;
            }
        }
   
        #endregion

        #region EventHandler
        //---------------------------------------------------------------------
		private void button_back_Click(object sender, System.EventArgs e)
		{
            // Disabled first so that a second click cannot run the handler again while the form is
            // closing.
            gradientFilledButton_back.Enabled = false;
            // On a form shown with ShowDialog, setting DialogResult closes it, and the caller
            // receives DialogResult.Abort.
            DialogResult = DialogResult.Abort;
        }

        //---------------------------------------------------------------------
        public void button_pause_Click(object sender, System.EventArgs e)
        {
            // Disabled for the whole wait so that the handler cannot be entered again by repeated
            // clicks.
            gradientFilledButton_pause.Enabled = false;

            // The interrupted state and its follow-up UI changes happen only when
            // MainForm.myTime.WaitMessUnterbrechung(4000) returns true. On false, the only effect
            // is the button being disabled and enabled again.
            if (MainForm.myTime.WaitMessUnterbrechung(4000))
            {
                // Sets the flag under thisLock, so other threads polling GetTestUnterbrochen see
                // the pause.
                SetTestUnterbrochen(true);
                SetButtonStopZustand();
                label_test_unterbr.Visible = true;
                // When MainForm.pc_start is true, the confirmation string "OK" is also written to
                // MainForm.myPcPort.
                if (MainForm.pc_start)
                    MainForm.myPcPort.WriteString("OK");
                // Processes pending window messages so that the label and button changes appear
                // before the handler returns.
                Application.DoEvents();
            }

            // Enabled again on both outcomes of the wait, so the user can request another pause.
            gradientFilledButton_pause.Enabled = true;

        }




        #endregion

    }
}
