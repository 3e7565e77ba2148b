/*
 * Runs the program's start window and holds static state that other forms read. The constructor
 * lays out a 640×480 screen: a date, battery and time strip, four stacked panels shown one at a
 * time, and a bottom button bar that the SetButton methods rearrange. MainForm_Load creates the
 * watchdog, opens ports, reads base data from the measuring unit and checks the storage card; the
 * first Activated then enables the menu. Test buttons set bits of the device's test sequence
 * through myDaten and open InfoFrm. timer_pc_start_Tick and PcService press the same handlers on
 * PC commands, and a half-second timer feeds the watchdog.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Globalization;
using System.Diagnostics;
using Microsoft.WindowsCE.Forms;
using InTheHand.Net;

namespace NorvoRio
{
    /// <summary>
    /// Zusammenfassung für MainForm.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Geometry of the large menu buttons in main_panel and sk_panel: x =
        /// AUSW_BUTTON_START_POS, width 440, height 72, and row n (counting from 0) at y = 10 +
        /// n·(72 + 10). Row 3, the auto button, starts at 10 + 3·82 = 256 and ends at 328, inside
        /// the 348-pixel panel.
        /// </summary>
        public const int AUSW_BUTTON_UPPER = 10;
        public const int AUSW_BUTTON_WIDTH = 440;
        public const int AUSW_BUTTON_HIGHT = 72;
        public const int AUSW_BUTTON_ABST = 10;
        /// <summary>
        /// Besides giving the button x position, this value is passed to Thread.Sleep in
        /// MainForm_Activated and gradientFilledButton_test_Click, where it is a 100 ms pause after
        /// command 123 is sent to the measuring unit.
        /// </summary>
        public const int AUSW_BUTTON_START_POS = 100;

        /// <summary>
        /// The top strip is 36 pixels high, and the four panels sit directly below it at y = 36
        /// with height 348. The bottom bar goes at 480 − 36 − 72 = 372 and is 72 high like the menu
        /// buttons.
        /// </summary>
        public const int TIME_DATE_HIGHT = 36;
        public const int PANEL_HIGHT = 348;
        /// <summary>
        /// Test buttons in panel_man_test and panel_rcd_test are 128×50 with 6-pixel gaps. Row n
        /// starts at y = n·56 (the "- 6" in the constructor cancels the first gap), so the rows are
        /// at 0, 56, 112, 168, 224 and 280. Labels start at 6 + 128 + 6 = 140 in the left column
        /// and at 460 in the right column, each 192 wide.
        /// </summary>
        public const int FUNK_BUTTON_HIGHT = 50;
        public const int FUNK_BUTTON_WIDTH = 128;
        public const int FUNK_BUTTON_ABST = 6;

        // Bits des Status-Blocks (SteuerDat) vom Messteil
        public const UInt16 Normalzustand = SysConst.TEST_AKTIV;        // sys_status: Messung laeuft
        public const UInt16 Wiederholung = SysConst.MESSBER_ON;         // sys_status: Messstelle kontaktiert (Wiederholungsmessung)
        public const byte AutomatenLauf = SysConst.AUTO_TEST_ON;        // sl_status: automatischer Pruefablauf
        public const byte DC_minus = SysConst.MESS_POL;                 // sl_status: umgepolt (N-L)
        public const byte iZANGE = SysConst.MESS_I_ZANGE_ON;            // mess_status: Stromzange
        public const byte HYSTERESE = 0x40;                             // mess_status: Anzeige unter der Messschwelle
        public const byte DC_PLUS_MINUS = 0x80;                         // mess_status: Polaritaet wechselt selbsttaetig
        public const byte L_PE = SysConst.SKL_1_ON;                     // skl_status: Leitung mit PE (SK1)
        public const byte Riso_Pp_Pe_m = SysConst.PRIM_PE_ON;           // riso_status: RISO-1 Primaer-PE
        public const byte Riso_Ps_Pe_m = SysConst.SEK_PE_ON;            // riso_status: RISO-2 Sekundaer-PE
        public const byte Riso_Pp_Ps_m = SysConst.PRIM_SEK_ON;          // riso_status: RISO-3 Primaer-Sekundaer
        public const byte Riso_Ps_In = SysConst.KALTG_PE_ON;            // riso_status: RISO-4
        /// <summary>
        /// Unlike the masks above, these three err_status bits are written as the literals 1, 2 and
        /// 4 rather than taken from SysConst.
        /// </summary>
        public const byte U_vers_Over_Limit = 0x01;                     // err_status
        public const byte U_vers_Over_Error = 0x02;                     // err_status
        public const byte L_N_Error = 0x04;                             // err_status

        // rcd_status (SteuerDat)
        public const UInt32 RCD_Test_on = SysConst.RCD_ON;
        public const UInt32 RCD_Gleich = SysConst.PULS_NEG_ON;
        public const UInt32 RCD_S = SysConst.RCD_TIME_ON;
        public const UInt32 RCD_D_1_2I = SysConst.RCD_I_HALB_ON;
        public const UInt32 RCD_D_1I = SysConst.RCD_I_1_ON;
        public const UInt32 RCD_D_5I = SysConst.RCD_I_5_ON;
        public const UInt32 RCD_D_Taste_on = SysConst.RCD_TASTE_ON;
        public const UInt32 RCD_F_B = SysConst.RCD_L_TEST_ON;
        public const UInt32 RCD_F_A = SysConst.RCD_N_TEST_ON;
        public const UInt32 RCD_Test_ohne_Sonde = SysConst.RCD_SONDE_TEST_ON;
        public const UInt32 RCD_B = SysConst.PRCD_2_POL_ON;
        public const UInt32 RCD_EV = SysConst.PRCD_3_POL_ON;
        public const UInt32 RCD_1000_S = SysConst.PRCD_K_ON;
        public const UInt32 RCD_B_Plus = SysConst.PRCD_S_ON;
        public const UInt32 RCD_F = SysConst.PRCD_S_PL_ON;
        /// <summary>
        /// RCD_Typ_S gets the same SysConst value as RCD_B_Plus, so a bit test with either constant
        /// also matches the other.
        /// </summary>
        public const UInt32 RCD_Typ_S = SysConst.PRCD_S_ON;
        // rcd_status (RCDMwDat): Ergebnis der Funktionspruefungen
        public const UInt32 RCD_FunktionOK = SysConst.MW_RCD_TASTE_OK;
        public const UInt32 RCD_EV_FunktionOK = SysConst.MW_RCD_L_OK;
        public const UInt32 RCD_F_FunktionOK = SysConst.MW_RCD_N_OK;
        public const UInt32 RCD_Plus_Min_FunktionOK = SysConst.MW_RCD_PE_OK;
        public const UInt32 RCD_FunktionOK_1_2I = SysConst.MW_RCD_SONDE_OK;

        // Pruefablauf des Geraets (pr_ablauf)
        public const ulong P_SL_RCD = ConstPruefablauf.PRCD_S;
        public const ulong P_SL_RCD_NAMUR = ConstPruefablauf.PRCD_S_PL;
        public const ulong P_SL_SKL = ConstPruefablauf.PRCD_3_POL;
        public const ulong P_SL3_IABL_IFEHLER_UVERS = ConstPruefablauf.MASKE_CLEAR_RCD;
        // Systemeinstellung
        public const ulong P_ON_WIEDERHOLUNG = ConstGerEinstellung.TEST_WIEDERHOLUNG_ON;
        public const ulong P_ON_NAMUR_FUNKTION = ConstGerEinstellung.RSL_TEST_WIEDERHOLUNG_ON;

        /// <summary>
        /// Bits of a step in the device's test sequence (pr_ablauf, pr_ablauf_not_ok,
        /// pr_ablauf_getestet), the same bits as ConstPruefablauf. Where a test has variants the
        /// status bit 1, 2, 4, 8 of the measurement picks the first, second, third or fourth bit.
        /// </summary>
        public enum test_enum : ulong
        {
            SICHTK_INDEX = ConstPruefablauf.SICHK,
            DURCHGANG = ConstPruefablauf.ANSCHL_TEST,
            RSL = ConstPruefablauf.RPE_200,                             // 200 mA
            RSL_VOLTAGE = ConstPruefablauf.RPE_10,                      // 10 A
            RISO = ConstPruefablauf.RISO_PRIM_PE,
            RISO_ERROR_WRITE = ConstPruefablauf.RISO_SEK_PE,
            RISO_ERROR_VOLT = ConstPruefablauf.RISO_PRIM_SEK,
            RISO_ERROR_LOW_CHARGE = ConstPruefablauf.RISO_KALTG_PE,
            IPE = ConstPruefablauf.IPE_DIFF,
            IPE_HIGH = ConstPruefablauf.IPE_DIR,
            /// <summary>
            /// Several members share one value: IPE_HIGH and IPE_MESS_VORBEI here, and likewise the
            /// IBER, IABL and PABL pairs. The enum compiles, but turning such a value back into a
            /// name with ToString or Enum.GetName yields only one of the names, so code that
            /// compares names instead of values cannot tell the pair apart.
            /// </summary>
            IPE_MESS_VORBEI = ConstPruefablauf.IPE_DIR,
            IPE_LOW = ConstPruefablauf.IPE_ERS,
            IPE_MESS_DIFF_HIGH = ConstPruefablauf.IPE_ERS,
            IPE_ERROR_WRITE = ConstPruefablauf.IPE_ZANGE,
            IBER = ConstPruefablauf.IBER_DIFF,
            IBER_TEST = ConstPruefablauf.IBER_DIFF,
            IBER_TEST_HIGH = ConstPruefablauf.IBER_DIR,
            IBER_MESS_VORBEI = ConstPruefablauf.IBER_DIR,
            IBER_TEST_LOW = ConstPruefablauf.IBER_ERS,
            IBER_MESS_DIFF_HIGH = ConstPruefablauf.IBER_ERS,
            IBER_ERROR_WRITE = ConstPruefablauf.IBER_ZANGE,
            IABL = ConstPruefablauf.IABL_DIFF,
            IABL_HIGH = ConstPruefablauf.IABL_DIR,
            IABL_MESS_VORBEI = ConstPruefablauf.IABL_DIR,
            IABL_LOW = ConstPruefablauf.IABL_ERS,
            IABL_MESS_DIFF_HIGH = ConstPruefablauf.IABL_ERS,
            IABL_ERROR_WRITE = ConstPruefablauf.IABL_ZANGE,
            FUNKTION = ConstPruefablauf.FUNKT_DIFF,
            FUNKTION_ERROR_WRITE = ConstPruefablauf.FUNKT_ZANGE,
            KABEL = ConstPruefablauf.KABEL,
            PELV = ConstPruefablauf.PELV,
            STANDART_SKL = ConstPruefablauf.SK_1,
            STANDART_SKL_ERROR_LOW_PORTABLE = ConstPruefablauf.SK_2,
            STANDART_SKL_ERROR_SKL = ConstPruefablauf.SK_3,
            PABL_HIGH = ConstPruefablauf.PABL_DIR,
            PABL_MESS_VORBEI = ConstPruefablauf.PABL_DIR,
            PABL_ERROR_WRITE = ConstPruefablauf.PABL_ERS,
            PH2 = ConstPruefablauf.BF,
            PH3 = ConstPruefablauf.CF,
            SCHWEISS = ConstPruefablauf.UA_SCHW,
            PRUEFUNG_RCD = ConstPruefablauf.PRCD_AC,
            WAHL_TYP = ConstPruefablauf.PRCD_A,
            WAHL_KLASSE = ConstPruefablauf.PRCD_F,
            WAHL_VIELFACH = ConstPruefablauf.PRCD_B,
            WAHL_UNIVERSAL = ConstPruefablauf.PRCD_B_PL,
            WAHL_STROM = ConstPruefablauf.PRCD_2_POL,
            WAHL_AUSLOESE_STROM = ConstPruefablauf.PRCD_3_POL,
            WAHL_BERUEHRUNGSSPANNUNG = ConstPruefablauf.PRCD_K,
            WAHL_WIDERSTAND = ConstPruefablauf.PRCD_S,
            WAHL_AUSLOESE_WIDERSTAND = ConstPruefablauf.PRCD_S_PL,
            IBER_AUSGANG = ConstPruefablauf.IBER_AUSG,
        }

        /// <summary>
        /// Values of setup_parameter when SetupForm is opened from AutoForm. They follow the
        /// SetupKennung values 0..6; SetupForm acts on 1 (limit values), 5 (database) and 6 (extra
        /// tests) only, so these open its selection page.
        /// </summary>
        public enum SetupAnwahl
        {
            AUTO_FORM = 7,
            NEUES_GERAET = 8,
            GERAETE_DATEN = 9,
        }

        /// <summary>
        /// Topics of HilfeForm (HilfeKennung) opened from the Info button of AutoForm.
        /// </summary>
        public enum HiftextZeilen
        {
            /// <summary>
            /// Each member is cast to int so it can be passed where HilfeForm takes an int start
            /// topic, the same way button_info_Click passes 0 or 24.
            /// </summary>
            PM = (int)HilfeKennung.AUTO_MESS,
            SETUP_NEW_GERAET = (int)HilfeKennung.NEW_PRUEFLING,
            SETUP_KUNDEN_EINGABE = (int)HilfeKennung.KUNDEN_AUSWAHL,
        }

        // WatchDog
        public static DateTime low_batt_timer;
        /// <summary>
        /// Handle returned by CreateWatchDogTimer in MainForm_Load. StartWatchDog, StopWatchDog and
        /// RefreshWatchDog all pass it back, so none of them has a valid target before Load has
        /// run; until then it stays IntPtr.Zero.
        /// </summary>
        public static IntPtr m_hwndWatchDog;

        /// <summary>
        /// Name, without extension, of the customer database chosen by CheckStorageCard. It is null
        /// when there is no storage card or no customer .db file.
        /// </summary>
        public static string akt_db_name = null;
        /// <summary>
        /// Bit set of test-sequence steps that did not pass. Each test button clears its own bits
        /// here before opening InfoFrm, and StartSichtkontrolle sets or clears bit 1 from the
        /// dialog result. The sk handlers and StartRPE_Messung reset it to 0 when a new device is
        /// started.
        /// </summary>
        public static ulong pr_ablauf_not_ok = 0;
        /// <summary>
        /// Bit set of steps already run for the current device; the sk handlers and
        /// StartRPE_Messung reset it to 0. button_back_Click treats any nonzero value as results
        /// that may need saving, and it tests the RCD bits in it to decide where to go back to.
        /// </summary>
        public static ulong pr_ablauf_getestet = 0;
        /// <summary>
        /// Set only when all four stages of ReadGrunddaten succeed. Akku_Check clears it in battery
        /// mode, so the next return to mains reads the base data again.
        /// </summary>
        public static bool grund_dat_read_ok = false;
        /// <summary>
        /// True only while ReadGrunddaten runs. MainForm_Load and Akku_Check check it together with
        /// grund_dat_read_ok, so a second read is not started while one is in progress.
        /// </summary>
        public static bool grund_dat_read_gestartet = false;
        public static bool anschl_test_ok = false;
        public static bool benutzer_paswort_ok = false;
        /// <summary>
        /// Mirrors whether WaitCursorOn has switched to the wait cursor. wait_cursor_count below
        /// holds the nesting depth that decides when WaitCursorOff may switch back.
        /// </summary>
        public static bool wait_cursor_on = false;
        public static bool batterie_betrieb_on = false;
        /// <summary>
        /// low_batterie1 is set on the first Akku_Check pass in battery mode and starts the
        /// countdown in low_batt_timer; both flags are cleared once mains power is back. In this
        /// file low_batterie2 is only read and cleared.
        /// </summary>
        public static bool low_batterie1 = false;
        public static bool low_batterie2 = false;
        /// <summary>
        /// Set for the duration of Akku_Check. timer_date_time_Tick skips its own call while the
        /// flag is set, so a slow check is not entered a second time.
        /// </summary>
        public static bool akku_check_aktive = false;
        /// <summary>
        /// Set at the end of the constructor. StartWatchDog arms the watchdog timer only after
        /// that, so a call during construction leaves it idle.
        /// </summary>
        public static bool main_form_aktive = false;
        /// <summary>
        /// Set when CheckStorageCard has shown the missing-card message, and cleared whenever the
        /// card directory is found again.
        /// </summary>
        public static bool msg_sdcard_out = false;
        /// <summary>
        /// Tells whether the current device's results were saved. While results exist and this is
        /// still false, button_back_Click opens the measurement display before leaving the test
        /// panels. The sk handlers reset it.
        /// </summary>
        public static bool data_save = false;
        public static int passwort_status = 0;
        public static long benutzer_status = 0;
        /// <summary>
        /// Snapshot of the device test sequence taken after each selection through
        /// GetGerPruefAblauf. The sk handlers write it back with SetGerPruefAblauf before they
        /// change the class bits. button_back_Click narrows it to the standard bits when leaving
        /// the test panels, and sets it to 0 when returning to the menu.
        /// </summary>
        public static ulong selekt_maske_pr_ablauf = 0;
        /// <summary>
        /// Counts nested WaitCursorOn calls. The default cursor comes back only when WaitCursorOff
        /// brings this to 0 or below.
        /// </summary>
        private static int wait_cursor_count = 0;
        /// <summary>
        /// Last readings of the battery gauge, refreshed by timer_date_time_Tick while bit 16 of
        /// the gauge's mode register is set. charge_proz is charge_akku as a percentage of 2250
        /// mAh, capped at 100.
        /// </summary>
        public static float u_akku = 0f;
        public static float i_akku = 0f;
        public static float charge_akku = 0f;
        public static float charge_proz = 0f;
        /// <summary>
        /// Instance flag that stays false until the first activation has enabled the buttons and
        /// sent command 123; after that, MainForm_Activated does nothing. MainForm_Load clears it
        /// and repeats that activation once its own work is done.
        /// </summary>
        private bool form_in_aktion = false;
        private static long akku_delayTime = 0;
        public static int count_akku = 0;
        /// <summary>
        /// True while the PC has taken control with *REMOTE. The panels are then disabled, handlers
        /// answer "OK" on the PC port, and timer_pc_start_Tick starts tests only while this is set.
        /// </summary>
        public static bool remote = false;
        /// <summary>
        /// Test code last received from the PC, optionally followed by ';' and a parameter, as in
        /// "RPE;10A". The single-test handlers also store their own code here, and
        /// timer_pc_start_Tick clears it after dispatch.
        /// </summary>
        public static string pc_test_kenn = null;
        /// <summary>
        /// True while a PC-started test dialog is open. PcService then routes commands to TestFrm
        /// or KalibrFrm instead of to the menu.
        /// </summary>
        public static bool pc_start = false;
        public string test = null;
        public static bool testlauf = false;
        public static int testlauf_zaehler = 0;
        public static bool auto_test = false;
        public static byte[] test_kenn = new byte[10];
        /// <summary>
        /// pruef_schleife_ready is set before the test thread starts and cleared before the thread
        /// is aborted. send_pruef_schleife_stop is reset to false on each start.
        /// </summary>
        public static bool pruef_schleife_ready = false;
        public static bool send_pruef_schleife_stop = false;
        /// <summary>
        /// While this is true, ErzeugeFormulare keeps pumping messages and does not return.
        /// </summary>
        public static bool erzeuge_formular_ready = false;
        /// <summary>
        /// The text box or combo box that last received focus through textBox_GotFocus. Setting one
        /// clears the other, so at most one of the two is non-null.
        /// </summary>
        private TextBox textBoxObj= null;
        private ComboBox comboBoxObj = null;

        /// <summary>
        /// Created here and never added to this form's Controls. ReadDatenbank fills all three, and
        /// compares their text and item count with IniConfig and the database to decide whether a
        /// reload is needed.
        /// </summary>
        public static ComboBox cb_datenbank = new ComboBox();
        public static ComboBox cb_kunde = new ComboBox();
        public static ComboBox cb_ident_nr = new ComboBox();

        public static int setup_parameter = 0; // pruef_setup_parameter = 0 bzw. Default Setup, pruef_setup_parameter = 1 bzw. Akt. Setup.

        public static GwDat save_gwdat = new GwDat();
        public static ZusatzDat save_zusatzdat = new ZusatzDat();
        public static ZusatzDat eingabe_zusatzdat = new ZusatzDat();

        /// <summary>
        /// Dialog forms created lazily: each is built the first time a handler finds it null and is
        /// then reused, so state left in a form carries over to the next ShowDialog. InfoFrm must
        /// exist before any test-panel button is pressed; the VDE handlers, StartSichtkontrolle,
        /// StartRPE_Messung and timer_pc_start_Tick create it.
        /// </summary>
        public static AkkuForm AkkuFrm = null;
        public static EingabeForm egFrm;
        public static SetupForm setupFrm;
        public static AnmeldeForm anmeldeFrm;
        public static InfoForm InfoFrm;
        public static KalibrierForm KalibrFrm;
        public static AutoForm AutoFrm;
        public static PrueflingsAuswahl PrueflAuswahlFrm;
        public static MessWertAnzeige MessWertAnzeigeFrm;

        public static MyTime myTime = new MyTime();


        /// <summary>
        /// Service objects created once when the class is first used and shared by every form
        /// through these static fields. MainForm_Closing closes and disposes the five serial port
        /// objects.
        /// </summary>
        public static Daten myDaten = new Daten();
        public static SeriellerMessPort myMessPort = new SeriellerMessPort();
        public static SeriellerScanerPort myScanerPort = new SeriellerScanerPort();
        public static SeriellerDruckerPort myDruckerPort = new SeriellerDruckerPort();
        public static SeriellerPcPort myPcPort = new SeriellerPcPort();
        public static SeriellerRFIDPort myRFIDPort = new SeriellerRFIDPort();

        public static TextDatei myTextDatei = new TextDatei();
        public static Horn myHorn = new Horn();
        public static MyMessageBox myMessageBox = new MyMessageBox();
        public static DruckerAP1300 myDrucker = new DruckerAP1300();
        public static RfidHF40 myRfid = new RfidHF40();
        public static DatenBank myTelveren700DB = new DatenBank();
        public static DeviceNotifications myDeviceNotifications = new DeviceNotifications();
        
        /// <summary>
        /// Created eagerly, unlike the dialogs above. TestFrm.Pruefen is the body of the
        /// PruefSchleife thread, and PcService passes TestFrm as the sender when it presses menu
        /// buttons.
        /// </summary>
        public static SichtpruefungForm sichtprFrm = new SichtpruefungForm();
        public static TestForm TestFrm = new TestForm();

        /// <summary>
        /// The measurement thread. It is null whenever no loop is running, which is how
        /// StartPruefSchleife keeps to at most one thread.
        /// </summary>
        public static Thread PruefSchleife = null;

        /// <summary>
        /// date_time_save holds the moment a full or empty battery reading was first seen;
        /// DateTime.MinValue means no such timing is running. akku_full keeps the full-charge
        /// handling from running again until an empty reading or button1 clears it.
        /// </summary>
        private static DateTime date_time_save = DateTime.MinValue;
        private static bool akku_full = false;

        /// <summary>
        /// Set in the constructor so static code can reach the single form through
        /// MainFormInstance; it is null until then.
        /// </summary>
        private static MainForm m_mainFormInstance = null;
        public static MainForm MainFormInstance
        {
            get
            {
                return m_mainFormInstance;
            }
        }

        /// <summary>
        /// The setter only stores the flag. Unlike WaitCursorOn, it changes neither the cursor nor
        /// the nesting count.
        /// </summary>
        public static bool GetWaitCursorOn
        {
            get
            {
                return wait_cursor_on;
            }
            set
            {
                if (wait_cursor_on != value)
                {
                    wait_cursor_on = value;
                }
            }
        }

        /// <summary>
        /// Bottom bar holding the setup, info, login, back and measurement buttons. The SetButton
        /// methods change their bounds and visibility.
        /// </summary>
        private System.Windows.Forms.Panel panel_main_tasten;
        /// <summary>
        /// Single-test buttons in panel_man_test, each paired with a label declared below. The VDE
        /// and sk handlers decide which pairs are visible.
        /// </summary>
        private GradientFilledButton gradientFilledButton_rpe;
        private GradientFilledButton gradientFilledButton_riso1;
        private GradientFilledButton gradientFilledButton_iabl;
        private GradientFilledButton gradientFilledButton_iber;
        private GradientFilledButton gradientFilledButton_funkt;
        private GradientFilledButton gradientFilledButton_pelv;
        private GradientFilledButton gradientFilledButton_kabel;

        private GradientFilledButton gradientFilledButton_setup;
        private GradientFilledButton gradientFilledButton_auto;
        private GradientFilledButton gradientFilledButton_info;

        private static Point m_PanStartPoint = new Point();

        private TransparentLabel transparentLabel_rpe;
        private TransparentLabel transparentLabel_riso1;
        private TransparentLabel transparentLabel_iabl;
        private TransparentLabel transparentLabel_iber;
        private TransparentLabel transparentLabel_funkt;
        private TransparentLabel transparentLabel_pelv;
        private TransparentLabel transparentLabel_kabel;

        /// <summary>
        /// timer_date_time updates the clock and battery display and refreshes the watchdog every
        /// 500 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer_date_time;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Label label_date;

        private TransparentLabel transparentLabel_ipe;
        private GradientFilledButton gradientFilledButton_ipe;

        /// <summary>
        /// Single-test panel. It, main_panel, sk_panel and panel_rcd_test share one rectangle, and
        /// only one of them is visible at a time.
        /// </summary>
        private System.Windows.Forms.Panel panel_man_test;

        private System.Windows.Forms.Panel main_panel;
        private GradientFilledButton gradientFilledButton_vde_701_702;
        private GradientFilledButton gradientFilledButton_vde_751;
        private GradientFilledButton gradientFilledButton_back;

        private GradientFilledButton gradientFilledButton_pabl;
        private TransparentLabel transparentLabel_pabl;

        private GradientFilledButton gradientFilledButton_messwerte;

        private GradientFilledButton gradientFilledButton_riso2;
        private TransparentLabel transparentLabel_riso2;

        private GradientFilledButton gradientFilledButton_riso3;
        private TransparentLabel transparentLabel_riso3;


        /// <summary>
        /// Protection-class panel with the sk1, sk2 and sk3 buttons, shown after one of the VDE
        /// buttons.
        /// </summary>
        private System.Windows.Forms.Panel sk_panel;

        private GradientFilledButton gradientFilledButton_sk2;
        private GradientFilledButton gradientFilledButton_sk3;
        private GradientFilledButton gradientFilledButton_sk1;
        private GradientFilledButton gradientFilledButton_test;
        private GradientFilledButton gradientFilledButton_rcd_test;

        private GradientFilledButton gradientFilledButton_schw;
        private TransparentLabel transparentLabel_schw;

        private GradientFilledButton gradientFilledButton_vde_544;

        /// <summary>
        /// RCD test panel, reached through the rcd_test button on panel_man_test.
        /// </summary>
        private System.Windows.Forms.Panel panel_rcd_test;

        private GradientFilledButton gradientFilledButton_rcd_b;
        private TransparentLabel transparentLabel_rcd_b;
        private GradientFilledButton gradientFilledButton_rcd_f;
        private TransparentLabel transparentLabel_rcd_f;
        private TransparentLabel transparentLabel_rcd_ac;
        private GradientFilledButton gradientFilledButton_rcd_ac;
        private GradientFilledButton gradientFilledButton_rcd_a;
        private GradientFilledButton gradientFilledButton_prcd_k;
        private GradientFilledButton gradientFilledButton_prcd_s;
        private TransparentLabel transparentLabel_rcd_a;
        private TransparentLabel transparentLabel_prcd_s;
        private TransparentLabel transparentLabel_prcd_k;
        private TransparentLabel transparentLabel_rcd_test;

        private GradientFilledButton gradientFilledButton_rcd_b_p;
        private TransparentLabel transparentLabel_rcd_b_p;
        private TransparentLabel transparentLabel_prcd_3_pol;
        private TransparentLabel transparentLabel_prcd_2_pol;
        private GradientFilledButton gradientFilledButton_prcd_2_pol;
        private GradientFilledButton gradientFilledButton_prcd_3_pol;
        /// <summary>
        /// button1 resets the battery gauge to an empty baseline and button2 shows AkkuFrm; both
        /// sit on main_panel.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private GradientFilledButton gradientFilledButton_riso4;
        private TransparentLabel transparentLabel_riso4;
        private GradientFilledButton gradientFilledButton_anmeldung;
        private TransparentLabel transparentLabel_iber_schw_ausg;
        private GradientFilledButton gradientFilledButton_iber_schw_ausg;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label_akku;
        /// <summary>
        /// One-shot timer started by timer_pc_start_Start, so that a PC command runs on the UI
        /// thread about 100 ms later.
        /// </summary>
        private System.Windows.Forms.Timer timer_pc_start;
        private TransparentLabel transparentLabel_prcd_s_pl;
        private GradientFilledButton gradientFilledButton_prcd_s_pl;

        // Required designer variable.

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the screen in code after InitializeComponent. Designer bounds and texts are
        /// overridden with positions derived from the constants above and strings from
        /// Program.Texte, and the splash screen's progress bar advances at the start and is filled
        /// at the end.
        /// </summary>
        public MainForm()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            Program.frmSplash.IncProgressBar();
            // The splash screen must already exist; its first progress step above marks the start
            // of construction.
            InitializeComponent();
            // Published before the rest of the layout, so static code can reach this instance.
            m_mainFormInstance = this;
            // Fenster in Form ausrichten und keine Groessenveraenderung vorsehen
            this.Width = 640;
            // Fixed 640×480 size that every bounds calculation below assumes.
            this.Height = 480;

            this.Text = Program.Texte.GetString("main_frm_pruefderaete_name_str") + " Version 0.01";
            myHorn.HornTouchOn = false;
            // Topmenu
            this.panel_main_tasten.Bounds = new Rectangle(0, (480 - TIME_DATE_HIGHT - AUSW_BUTTON_HIGHT), 640, AUSW_BUTTON_HIGHT);
            
            // The bottom bar set just above goes at y = 480 − 36 − 72 = 372. All four panels get
            // the same rectangle below the top strip (y 36, height 348), so which one the user
            // sees depends only on Visible.
            this.main_panel.Bounds= new Rectangle(0, TIME_DATE_HIGHT, 640, PANEL_HIGHT);
            ((System.Windows.Forms.Control)this.main_panel).Visible = true;
            this.panel_man_test.Bounds = new Rectangle(0, TIME_DATE_HIGHT, 640, PANEL_HIGHT);
            this.sk_panel .Bounds= new Rectangle(0, TIME_DATE_HIGHT, 640, PANEL_HIGHT);
            this.panel_rcd_test.Bounds = new Rectangle(0, TIME_DATE_HIGHT, 640, PANEL_HIGHT);
            // The top strip is split into thirds of 640 / 3 = 213 pixels: date at x 10, battery at
            // x 213, and time at x 426 with width 203, ending 10 pixels before the right edge.
            this.label_date.Bounds = new Rectangle(10, 0, (int)(640 / 3), TIME_DATE_HIGHT);
            this.label_akku.Bounds = new Rectangle(((int)(640 / 3)), 0, (int)(640 / 3), TIME_DATE_HIGHT);
            this.label_time.Bounds = new Rectangle(((int)(640 / 3) * 2), 0, (int)(640 / 3) - 10, TIME_DATE_HIGHT);
            // Colours and texts of the bottom-bar buttons. Their bounds are set later by the
            // SetButton methods.
            this.gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            this.gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            this.gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");
            this.gradientFilledButton_setup.StartColor = Konstanten.SetupButtonStartColor;
            this.gradientFilledButton_setup.EndColor = Konstanten.SetupButtonEndColor;
            this.gradientFilledButton_setup.Text = Program.Texte.GetString("button_setup_str");
            this.gradientFilledButton_messwerte.StartColor = Konstanten.SaveButtonStartColor;
            this.gradientFilledButton_messwerte.EndColor = Konstanten.SaveButtonEndColor;
            this.gradientFilledButton_messwerte.Text = Program.Texte.GetString("button_messwerte_str");
            this.gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            this.gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            this.gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");
            this.gradientFilledButton_anmeldung.StartColor = Konstanten.AnmeldeButtonStartColor;
            this.gradientFilledButton_anmeldung.EndColor = Konstanten.AnmeldeButtonEndColor;
            this.gradientFilledButton_anmeldung.Text = Program.Texte.GetString("button_anmeldung_str");
            // mainform button
            this.gradientFilledButton_sk1.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER, AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_sk1.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_sk1.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_sk1.Text = Program.Texte.GetString("button_sk1_str");
            // The sk buttons fill rows 0 to 2 of sk_panel at y 10, 92 and 174. The VDE buttons
            // below use the same rows in main_panel, which is a different panel, so they do not
            // overlap.
            this.gradientFilledButton_sk2.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER + AUSW_BUTTON_HIGHT + AUSW_BUTTON_ABST, AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_sk2.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_sk2.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_sk2.Text = Program.Texte.GetString("button_sk2_str");
            this.gradientFilledButton_sk3.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER + (2 * AUSW_BUTTON_HIGHT) + (2 * AUSW_BUTTON_ABST), AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_sk3.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_sk3.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_sk3.Text = Program.Texte.GetString("button_sk3_str");
            this.gradientFilledButton_vde_701_702.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER, AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_vde_701_702.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_vde_701_702.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_vde_701_702.Text = Program.Texte.GetString("button_vde_701_702_str");
            this.gradientFilledButton_vde_751.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER + AUSW_BUTTON_HIGHT + AUSW_BUTTON_ABST, AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_vde_751.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_vde_751.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_vde_751.Text = Program.Texte.GetString("button_vde_751_str");
            this.gradientFilledButton_vde_544.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER + (2 * AUSW_BUTTON_HIGHT) + (2 * AUSW_BUTTON_ABST), AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_vde_544.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_vde_544.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_vde_544.Text = Program.Texte.GetString("button_vde_544_str");
            // Row 3 in main_panel: y = 10 + 3·72 + 3·10 = 256.
            this.gradientFilledButton_auto.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER + (3 * AUSW_BUTTON_HIGHT) + (3 * AUSW_BUTTON_ABST), AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_auto.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_auto.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_auto.Text = Program.Texte.GetString("button_auto_str");
            // Row 4 at y = 10 + 4·82 = 338; the button is created but kept hidden and disabled.
            this.gradientFilledButton_test.Bounds = new Rectangle(AUSW_BUTTON_START_POS, AUSW_BUTTON_UPPER + (4 * AUSW_BUTTON_HIGHT) + (4 * AUSW_BUTTON_ABST), AUSW_BUTTON_WIDTH, AUSW_BUTTON_HIGHT);
            this.gradientFilledButton_test.StartColor = Konstanten.AutoButtonStartColor;
            this.gradientFilledButton_test.EndColor = Konstanten.AutoButtonEndColor;

            this.gradientFilledButton_test.Text = "Test-Formular";
            this.gradientFilledButton_test.Enabled = false;
            this.gradientFilledButton_test.Visible = false;
            // 1. panel man test gradientFilledButton_funkt
            this.gradientFilledButton_rpe.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_rpe.Text = Program.Texte.GetString("main_button_rpe_str");

            // Left column of panel_man_test at x = 8. Row 0 is at FUNK_BUTTON_ABST − 6 = 0, and
            // each further row is 56 lower (50 height + 6 gap), so riso1 is at 56.
            this.gradientFilledButton_riso1.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + FUNK_BUTTON_HIGHT + FUNK_BUTTON_ABST, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_riso1.Text = Program.Texte.GetString("main_button_riso1_str");

            this.gradientFilledButton_riso2.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (2 * FUNK_BUTTON_HIGHT) + (2 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_riso2.Text = Program.Texte.GetString("main_button_riso2_str");

            this.gradientFilledButton_riso3.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (3 * FUNK_BUTTON_HIGHT) + (3 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_riso3.Text = Program.Texte.GetString("main_button_riso3_str");

            this.gradientFilledButton_riso4.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (4 * FUNK_BUTTON_HIGHT) + (4 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_riso4.Text = Program.Texte.GetString("main_button_riso4_str");
            // ipe and iabl get the same row-5 rectangle (y = 280). The VDE handlers show ipe for
            // 701/702 and 544 and iabl for 751, so only one of them is visible.
            this.gradientFilledButton_ipe.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (5 * FUNK_BUTTON_HIGHT) + (5 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_ipe.Text = Program.Texte.GetString("main_button_ipe_str");
            this.gradientFilledButton_iabl.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (5 * FUNK_BUTTON_HIGHT) + (5 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_iabl.Text = Program.Texte.GetString("main_button_iabl_str");

            // 7. panel rcd_test rcd AC
            this.gradientFilledButton_rcd_ac.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_rcd_ac.Text = Program.Texte.GetString("main_button_rcd_ac_str");
            // The RCD panel's left column reuses the row positions of the single-test panel.
            this.gradientFilledButton_rcd_a.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + FUNK_BUTTON_HIGHT + FUNK_BUTTON_ABST, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_rcd_a.Text = Program.Texte.GetString("main_button_rcd_a_str");
            this.gradientFilledButton_rcd_f.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (2 * FUNK_BUTTON_HIGHT) + (2 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_rcd_f.Text = Program.Texte.GetString("main_button_rcd_f_str");
            this.gradientFilledButton_rcd_b.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (3 * FUNK_BUTTON_HIGHT) + (3 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_rcd_b.Text = Program.Texte.GetString("main_button_rcd_b_str");
            this.gradientFilledButton_rcd_b_p.Bounds = new Rectangle(FUNK_BUTTON_ABST + 2, FUNK_BUTTON_ABST - 6 + (4 * FUNK_BUTTON_HIGHT) + (4 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_rcd_b_p.Text = Program.Texte.GetString("main_button_rcd_b_p_str");
            // 2. panel man test
            this.gradientFilledButton_iber.Bounds = new Rectangle(320, 0, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_iber.Text = Program.Texte.GetString("main_button_iber_str");
            // The right column starts at x = 320. iber and pabl share row 0, pelv and schw share
            // row 3 (y 168), and iber_schw_ausg and rcd_test share row 4 (y 224). Each VDE handler
            // shows at most one button of each pair.
            this.gradientFilledButton_pabl.Bounds = new Rectangle(320, 0, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_pabl.Text = Program.Texte.GetString("main_button_pabl_str");
            this.gradientFilledButton_funkt.Bounds = new Rectangle(320, 0 + FUNK_BUTTON_HIGHT + FUNK_BUTTON_ABST, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_funkt.Text = Program.Texte.GetString("main_button_funkt_str");
            this.gradientFilledButton_kabel.Bounds = new Rectangle(320, 0 + (2 * FUNK_BUTTON_HIGHT) + (2 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_kabel.Text = Program.Texte.GetString("main_button_kabel_str");
            this.gradientFilledButton_pelv.Bounds = new Rectangle(320, 0 + (3 * FUNK_BUTTON_HIGHT) + (3 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_pelv.Text = Program.Texte.GetString("main_button_pelv_str");

            this.gradientFilledButton_schw.Bounds = new Rectangle(320, 0 + (3 * FUNK_BUTTON_HIGHT) + (3 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_schw.Text = Program.Texte.GetString("main_button_schw_str");

            this.gradientFilledButton_iber_schw_ausg.Bounds = new Rectangle(320, 0 + (4 * FUNK_BUTTON_HIGHT) + (4 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_iber_schw_ausg.Text = Program.Texte.GetString("main_button_iber_schw_ausg_str");

            this.gradientFilledButton_rcd_test.Bounds = new Rectangle(320, 0 + (4 * FUNK_BUTTON_HIGHT) + (4 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_rcd_test.Text = Program.Texte.GetString("main_button_rcd_str");

            // 6. panel rcd_test rcd 2 pol
            this.gradientFilledButton_prcd_2_pol.Bounds = new Rectangle(320, 0, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_prcd_2_pol.Text = Program.Texte.GetString("main_button_prcd_2_pol_str");
            // Right column of the RCD panel: 2-pole, 3-pole, K, S and S+ in rows 0 to 4.
            this.gradientFilledButton_prcd_3_pol.Bounds = new Rectangle(320, 0 + FUNK_BUTTON_HIGHT + FUNK_BUTTON_ABST, FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_prcd_3_pol.Text = Program.Texte.GetString("main_button_prcd_3_pol_str");
            this.gradientFilledButton_prcd_k.Bounds = new Rectangle(320, 0 + (2 * FUNK_BUTTON_HIGHT) + (2 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_prcd_k.Text = Program.Texte.GetString("main_button_prcd_k_str");
            this.gradientFilledButton_prcd_s.Bounds = new Rectangle(320, 0 + (3 * FUNK_BUTTON_HIGHT) + (3 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            this.gradientFilledButton_prcd_s.Text = Program.Texte.GetString("main_button_prcd_s_str");
            this.gradientFilledButton_prcd_s_pl.Bounds = new Rectangle(320, 0 + (4 * FUNK_BUTTON_HIGHT) + (4 * FUNK_BUTTON_ABST), FUNK_BUTTON_WIDTH, FUNK_BUTTON_HIGHT);
            // The S+ button has no text of its own; it reuses the S text with "+" appended, as its
            // label does below.
            this.gradientFilledButton_prcd_s_pl.Text = Program.Texte.GetString("main_button_prcd_s_str") + "+";
            // 1. panel man test
            this.transparentLabel_rpe.Text = Program.Texte.GetString("main_frm_str_label_rpe");
            // Labels sit to the right of their buttons: the left column at x = 6 + 128 + 6 = 140
            // and the right column at 320 + 140 = 460. Each is 128 + 128/2 = 192 wide and 50 high,
            // with y values of n·56 that match the button rows.
            this.transparentLabel_rpe.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, 0, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_riso1.Text = Program.Texte.GetString("main_frm_str_label_riso1_sk1");
            this.transparentLabel_riso1.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, FUNK_BUTTON_ABST + FUNK_BUTTON_HIGHT, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_riso2.Text = Program.Texte.GetString("main_frm_str_label_riso2_sk1");
            this.transparentLabel_riso2.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (2 * FUNK_BUTTON_ABST) + (2 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_riso3.Text = Program.Texte.GetString("main_frm_str_label_riso3_sk1");
            this.transparentLabel_riso3.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (3 * FUNK_BUTTON_ABST) + (3 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_riso4.Text = Program.Texte.GetString("main_frm_str_label_riso4_sk1");
            this.transparentLabel_riso4.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (4 * FUNK_BUTTON_ABST) + (4 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_ipe.Text = Program.Texte.GetString("main_frm_str_label_ipe");
            this.transparentLabel_ipe.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (5 * FUNK_BUTTON_ABST) + (5 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_iabl.Text = Program.Texte.GetString("main_frm_str_label_iabl");
            // Same rectangle as the ipe label, for the same reason as the two buttons.
            this.transparentLabel_iabl.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (5 * FUNK_BUTTON_ABST) + (5 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            // 7. panel rcd_test rcd AC
            this.transparentLabel_rcd_ac.Text = Program.Texte.GetString("main_frm_str_label_rcd_ac");
            this.transparentLabel_rcd_ac.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, 0, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_rcd_a.Text = Program.Texte.GetString("main_frm_str_label_rcd_a");
            this.transparentLabel_rcd_a.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, FUNK_BUTTON_ABST + FUNK_BUTTON_HIGHT, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_rcd_f.Text = Program.Texte.GetString("main_frm_str_label_rcd_f");
            this.transparentLabel_rcd_f.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (2 * FUNK_BUTTON_ABST) + (2 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_rcd_b.Text = Program.Texte.GetString("main_frm_str_label_rcd_b");
            this.transparentLabel_rcd_b.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (3 * FUNK_BUTTON_ABST) + (3 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);
            this.transparentLabel_rcd_b_p.Text = Program.Texte.GetString("main_frm_str_label_rcd_b_p");
            this.transparentLabel_rcd_b_p.Bounds = new Rectangle(FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (4 * FUNK_BUTTON_ABST) + (4 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);
            // 2. panel man test
            this.transparentLabel_iber.Text = Program.Texte.GetString("main_frm_str_label_iber");
            this.transparentLabel_iber.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, 0, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_pabl.Text = Program.Texte.GetString("main_frm_str_label_pabl");
            this.transparentLabel_pabl.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, 0, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_funkt.Text = Program.Texte.GetString("main_frm_str_label_funkt");
            this.transparentLabel_funkt.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, FUNK_BUTTON_HIGHT + FUNK_BUTTON_ABST, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_kabel.Text = Program.Texte.GetString("main_frm_str_label_kabel");
            this.transparentLabel_kabel.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (2 * FUNK_BUTTON_ABST) + (2 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_pelv.Text = Program.Texte.GetString("main_frm_str_label_pelv");
            this.transparentLabel_pelv.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (3 * FUNK_BUTTON_ABST) + (3 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);
            this.transparentLabel_schw.Text = Program.Texte.GetString("main_frm_str_label_schw");
            this.transparentLabel_schw.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (3 * FUNK_BUTTON_ABST) + (3 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_iber_schw_ausg.Text = Program.Texte.GetString("main_frm_str_label_iber_schw_ausg");
            this.transparentLabel_iber_schw_ausg.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (4 * FUNK_BUTTON_ABST) + (4 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_rcd_test.Text = Program.Texte.GetString("main_frm_str_label_rcd_test");
            this.transparentLabel_rcd_test.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (4 * FUNK_BUTTON_ABST) + (4 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            // 6. panel rcd_test rcd 2 pol
            this.transparentLabel_prcd_2_pol.Text = Program.Texte.GetString("main_frm_str_label_prcd_2_pol");
            this.transparentLabel_prcd_2_pol.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, 0, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_prcd_3_pol.Text = Program.Texte.GetString("main_frm_str_label_prcd_3_pol");
            this.transparentLabel_prcd_3_pol.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, FUNK_BUTTON_ABST + FUNK_BUTTON_HIGHT, FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_prcd_k.Text = Program.Texte.GetString("main_frm_str_label_prcd_k");
            this.transparentLabel_prcd_k.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (2 * FUNK_BUTTON_ABST) + (2 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            this.transparentLabel_prcd_s.Text = Program.Texte.GetString("main_frm_str_label_prcd_s");
            this.transparentLabel_prcd_s.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (3 * FUNK_BUTTON_ABST) + (3 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);
            this.transparentLabel_prcd_s_pl.Text = Program.Texte.GetString("main_frm_str_label_prcd_s") + "+";
            this.transparentLabel_prcd_s_pl.Bounds = new Rectangle(320 + FUNK_BUTTON_ABST + FUNK_BUTTON_WIDTH + FUNK_BUTTON_ABST, (4 * FUNK_BUTTON_ABST) + (4 * FUNK_BUTTON_HIGHT), FUNK_BUTTON_WIDTH + (int)(FUNK_BUTTON_WIDTH / 2), FUNK_BUTTON_HIGHT);

            // Fills the progress bar. MainForm_Load hides and disposes the splash screen once this
            // form is shown.
            Program.frmSplash.ProgStart_progressBar.Value = Program.frmSplash.ProgStart_progressBar.Maximum;
            // From here on, StartWatchDog arms the watchdog timer.
            main_form_aktive = true;
        }

        /// <summary>
        /// Paints a white-to-dark-gray vertical gradient behind all controls. It draws into an
        /// off-screen bitmap the size of the form and copies that in one DrawImage call; the using
        /// blocks release the bitmap and graphics after each paint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (Bitmap bitmap = new Bitmap(this.Width, this.Height))
            {
                using (Graphics graphics2 = Graphics.FromImage(bitmap))
                {
                    GradientFill.Fill(graphics2, this.ClientRectangle, Color.White, Color.DarkGray, GradientFill.FillDirection.ToVertical);
                    e.Graphics.DrawImage(bitmap, 0, 0);
                    graphics2.Dispose();
                    bitmap.Dispose();
                }
            }
        }

        /// <summary>
        /// Finalizer path: Dispose(false) skips the components container and only calls the base
        /// Dispose.
        /// </summary>
        ~MainForm()
        {
            Dispose(false);
        }

        /// <summary>
        /// Ends the application's message loop.
        /// </summary>
        public static void ProgEnde()
        {
            Application.Exit();
        }

        /// <summary>
        /// Startup sequence. The watchdog handle is created early, but the watchdog is armed only
        /// in the finally block, after all slow steps. The ports and the measuring port are opened
        /// before ReadGrunddaten and PE_Test use the device. Every step after Show sits in one try,
        /// so a failing step skips the rest, while the finally block still arms the watchdog and
        /// restores the cursor and the button bar.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Paired with WaitCursorOff in the finally block below.
            WaitCursorOn();
            //
            myScanerPort.myMainForm = this;
            // Both serial port objects get a reference back to this form. After that, ControlBox
            // overrides the designer's false and the watchdog handle is created, though nothing
            // arms it until StartWatchDog runs in the finally block.
            myPcPort.myMainForm = this;
            //
            ControlBox = true;
            // WatchDog starten
            m_hwndWatchDog = Win32ApiPInvoke.CreateWatchDogTimer("Telveren WatchDog", 15000, 30000, 2, 0, 0);
            try
            {
                // If the low three bits of the configured layout are all set, the German layout is
                // loaded; any other value loads the US layout. So 7 or 15 gives German and 5 gives
                // US. A failing load is ignored and the current layout stays.
                if ((IniST750.IniST750TastaturLayout & 7) == 7)
                {
                    // Falls es das Deutsche Tastaturlayout ist, dann laden
                    Win32ApiPInvoke.LoadKeyboardLayout("00000407", 1);
                }
                else
                {
                    // Ansonsten das Amerikanische Layout Laden
                    Win32ApiPInvoke.LoadKeyboardLayout("00000409", 1);
                }
            }
            catch (Exception )
            {
                // ignored
            }
            // The battery flags start cleared, so the Akku_Check call further down detects battery
            // mode fresh from the IO line. Next come RFID init, InitRS232Port, which opens at most
            // one of the scanner, PC or Bluetooth ports, and the measuring port.
            low_batterie1 = false;
            low_batterie2 = false;
            batterie_betrieb_on = false;
            // Initialisierung RFID
            myRfid.Init();
            // init ports
            InitRS232Port();
            // MessPort
            myMessPort.CreateMessPort();
            // Initial texts, so the strip is filled before the first timer tick.
            label_date.Text = System.DateTime.Now.ToShortDateString();
            label_time.Text = System.DateTime.Now.ToLongTimeString();
            label_akku.Text = Program.Texte.GetString("main_frm_str_akku") + charge_proz.ToString("##0") + "%";
            // Intervals are set in code; the PC timer fires 100 ms after timer_pc_start_Start
            // enables it.
            timer_date_time.Interval = 500;
            timer_pc_start.Interval = 100;
            // Start state: only the menu panel and no back button. The date timer starts now and
            // runs until the form closes, re-enabling itself after each tick.
            main_panel.Visible = true;
            panel_man_test.Visible = false;
            sk_panel.Visible = false;
            panel_rcd_test.Visible = false;
            gradientFilledButton_back.Visible = false;
            timer_date_time.Enabled = true;

            try
            {
                // If the user database is missing, a copy of the empty template is made, so login
                // is offered whenever the template exists.
                if (!System.IO.File.Exists(Konstanten.DB_Benutzer_Path))
                {
                    if (System.IO.File.Exists(Konstanten.DB_Benutzer_Leer_Path))
                    {
                        System.IO.File.Copy(Konstanten.DB_Benutzer_Leer_Path, Konstanten.DB_Benutzer_Path);
                    }
                }

                // Waits 250 ms after the possible copy before the file is checked again.
                System.Threading.Thread.Sleep(250);

                // With a user database, the modal login dialog is shown between two calls that lay
                // out setup, login and info buttons. Without one, or on any exception, only setup
                // and info are laid out.
                if (System.IO.File.Exists(Konstanten.DB_Benutzer_Path))
                {
                    if (anmeldeFrm == null)
                    {
                        anmeldeFrm = new AnmeldeForm("");
                    }
                    SetButtonSetupAnmeldungInfo();
                    anmeldeFrm.ShowDialog();
                    SetButtonSetupAnmeldungInfo();
                }
                else
                {
                    SetButtonSetupInfo();
                }
            }
            catch (Exception )
            {
                SetButtonSetupInfo();
            }
            // Runs on every path, so from here on the bar shows only setup and info, each 320
            // wide, and the login button is hidden whichever branch ran above.
            SetButtonSetupInfo();
            // These buttons are disabled while startup continues. The SetButtonSetupInfo call in
            // finally re-enables setup and info, and the first MainForm_Activated enables the four
            // menu buttons.
            gradientFilledButton_setup.Enabled = false;
            gradientFilledButton_info.Enabled = false;
            // Prüfmenü
            gradientFilledButton_vde_701_702.Enabled = false;
            gradientFilledButton_vde_751.Enabled = false;
            gradientFilledButton_vde_544.Enabled = false;
            gradientFilledButton_auto.Enabled = false;
            
            // Shows the form and lets it paint before the splash screen is hidden and disposed;
            // Program.frmSplash must not be used after this.
            Show();
            Application.DoEvents();
            Program.frmSplash.Hide();
            Program.frmSplash.Dispose();

            try
            {
                // Checks the power state once before any device reads; in battery mode this shows
                // AkkuFrm.
                Akku_Check(true);

                // Called with read = false and msg = false, so it only runs on mains power and
                // returns false silently on battery. Akku_Check reads the base data later, once
                // the charger is connected.
                if (!grund_dat_read_ok && !grund_dat_read_gestartet)
                {
                    ReadGrunddaten(false, false);
                }

                // If the device clock is earlier than the fixed date in the code, the system time
                // is set to that date and the date and time dialog opens so the user can correct
                // it.
                if (System.DateTime.Now.Date < System.Convert.ToDateTime("01.01.2015 00:00:00"))
                {
                    DatumZeitForm datzeitFrm = new DatumZeitForm();
                    datzeitFrm.SetzeSystemzeit(System.Convert.ToDateTime("01.01.2015 00:00:00"));
                    datzeitFrm.ShowDialog();
                    datzeitFrm.Dispose();
                }

                // A return of 0 means a customer database name was found. The three forms are then
                // told to reload their database views, and a failure to open the test-sequence
                // database is reported. Both message flags are false, so a missing card or
                // database stays silent here.
                if (CheckStorageCard(false, false) == 0)
                {
                    PrueflingsAuswahl.db_neu_eingelesen = true;
                    AutoForm.db_neu_eingelesen = true;
                    SetupForm.db_neu_eingelesen = true;

                    if (!myTelveren700DB.DBPruefablaufOpen())
                        myMessageBox.Show(Program.Texte.GetString("msg_str_22"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

                // The combo boxes are filled only when the card directory exists, since
                // ReadDatenbank itself does not check for the card.
                if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                {
                    ReadDatenbank();
                }

                // The result is ignored here, so a user who declines the question still reaches
                // the menu.
                PE_Test();
            }
            catch (Exception )
            {
                // ignored
            }
            finally
            {
                // Runs even when startup failed: it arms the watchdog, ends the wait cursor from
                // the start of Load, and restores the two-button bar.
                StartWatchDog();
                WaitCursorOff();
                SetButtonSetupInfo();
                // Under Mono the window is activated while Load still runs, before the ports are
                // open; that activation is done once more now that Load is through.
                if (form_in_aktion)
                {
                    form_in_aktion = false;
                    MainForm_Activated(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Shuts down in a fixed order. The watchdog is stopped first, so it is no longer armed
        /// while the slower steps run. Then the test thread stops, each port is closed and
        /// disposed, the device notification thread stops, and finally another program is started.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            StopWatchDog();

            StopPruefSchleife();

            myMessPort.CloseMessPort();
            myMessPort.Dispose();
            myScanerPort.CloseScanerPort();
            myScanerPort.Dispose();
            myDruckerPort.CloseDruckerPort();
            myDruckerPort.Dispose();
            myRFIDPort.CloseRFIDPort();
            myRFIDPort.Dispose();
            myPcPort.ClosePcPort();
            myPcPort.Dispose();
            DeviceNotificationsThread.StopThread();


            // letztes Form in eine andere Programm neu gestartet

            System.Diagnostics.Process.Start("minshell.exe", "");
        }

        /// <summary>
        /// Its body runs once. The first activation enables all test and menu buttons, sends
        /// command 123 to the measuring unit, waits 100 ms and clears bit 2 with ClrSlStatus. It
        /// then sets form_in_aktion, so later activations, such as those after a modal dialog
        /// closes, do nothing.
        /// </summary>
        private void MainForm_Activated(object sender, System.EventArgs e)
        {
            if (!form_in_aktion)
            {
                // Schaltflächen aktivieren
                gradientFilledButton_rpe.Enabled = true;
                gradientFilledButton_riso1.Enabled = true;
                gradientFilledButton_riso2.Enabled = true;
                gradientFilledButton_riso3.Enabled = true;
                gradientFilledButton_ipe.Enabled = true;
                gradientFilledButton_iabl.Enabled = true;
                gradientFilledButton_pabl.Enabled = true;
                gradientFilledButton_iber.Enabled = true;
                gradientFilledButton_funkt.Enabled = true;
                gradientFilledButton_pelv.Enabled = true;
                gradientFilledButton_kabel.Enabled = true;
                gradientFilledButton_schw.Enabled = true;
                gradientFilledButton_rcd_test.Enabled = true;
                // Prüf-Untermenü
                gradientFilledButton_vde_701_702.Enabled = true;
                gradientFilledButton_vde_751.Enabled = true;
                gradientFilledButton_vde_544.Enabled = true;
                gradientFilledButton_auto.Enabled = true;
                myMessPort.SendComand(123);
                System.Threading.Thread.Sleep(AUSW_BUTTON_START_POS);
                myDaten.ClrSlStatus(2);
                form_in_aktion = true;
            }
        }

        private void MainForm_Deactivate(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Matches system setting bit 131072 to error bit 8 of the measuring unit, and returns true
        /// only when the user refuses. If bit 8 is set and the setting is off, a Yes/No question
        /// (default No) offers to switch it on: Yes sets the setting and Skl status bit 128, No
        /// returns true. If bit 8 is clear and the setting is on, a second question offers to clear
        /// both; either answer returns false. MainForm_Load and Akku_Check ignore the result.
        /// </summary>
        public static bool PE_Test()
        {
            bool error_out=false;
            if (MainForm.myDaten.CheckErrStatus(8))
            {
                // Messergebnis von Schutzleiterwiderstand speichern, wenn es nicht auf Messung verzichtet
                if (!MainForm.myDaten.CheckSysEinstellung(131072ul))
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_42"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        MainForm.myDaten.SetSysEinstellung(131072ul);
                        MainForm.myDaten.SetSklStatus(128);
                    }
                    else
                    {
                       // Programm beenden \ Menü
                        error_out = true;
                    }
                }
            }
            else
            {
                // Test IT-Netz gelöscht, weil kein PE Netz vorhanden ist
                if (MainForm.myDaten.CheckSysEinstellung(131072ul))
                {
                    if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_85"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        MainForm.myDaten.ClrSysEinstellung(131072ul);
                        MainForm.myDaten.ClrSklStatus(128);
                    }
                }
            }
            return error_out;
        }

        /// <summary>
        /// Reads four data blocks from the measuring unit in a fixed order, each with up to three
        /// tries: (16, 262144), (47, 2048), (29, 32768) and (1, 1). retry counts finished stages,
        /// and each loop runs only while retry equals its stage number. A stage that fails three
        /// times therefore makes every later loop skip. Example: stage 1 succeeds on its second try
        /// and stage 2 fails three times, so retry ends at 1, no further block is read, and the
        /// result is false.
        /// </summary>
        public static bool ReadGrunddaten(bool read, bool msg)
        {
            // sende Selbsttest Messgerät und held die Grunddaten
            int retry = 0;
            int x = 3;

            RefreshWatchDog();
            grund_dat_read_ok = false;
            // Runs on mains power or when read is true. NetzBetriebOn is evaluated first, so with
            // msg true a battery warning appears even when read forces the read.
            if (NetzBetriebOn(msg) || read)
            {
                // Set for the whole read, so Load and Akku_Check do not start another one.
                grund_dat_read_gestartet = true;

                // i counts 3, 2, 1, so the test i-- > 0 passes three times. The loop also ends as
                // soon as retry moves past this stage.
                for (int i = x; i-- > 0 && retry == 0;)
                {
                    if (myMessPort.ReadDaten(read, 16, 262144ul))
                    {
                        retry++;
                        break;
                    }
                    Application.DoEvents();
                }
                RefreshWatchDog();
                for (int i = x; i-- > 0 && retry == 1;)
                {
                    if (myMessPort.ReadDaten(read, 47, 2048ul))
                    {
                        retry++;
                        break;
                    }
                    Application.DoEvents();
                }
                RefreshWatchDog();
                for (int i = x; i-- > 0 && retry == 2;)
                {
                    if (myMessPort.ReadDaten(read, 29, 32768ul))
                    {
                        // Once this block has arrived, the limit values are reset to the defaults
                        // copied from myDaten.
                        myDaten.SetGwDat(myDaten.CopyDefaultGwDat());
                        retry++;
                        break;
                    }
                    Application.DoEvents();
                }
                RefreshWatchDog();
                for (int i = x; i-- > 0 && retry == 3;)
                {
                    if (myMessPort.ReadDaten(read, 1, 1ul))
                    {
                        // Waits 250 ms after the last block before the read counts as complete.
                        System.Threading.Thread.Sleep(250);
                        retry++;
                        break;
                    }
                    Application.DoEvents();
                }
                RefreshWatchDog();
                // Only four finished stages count as success. On failure under mains power,
                // GeraeteReset asks with message msg_str_74 whether to hard-reset the device; a
                // failure on battery does nothing further.
                if (retry == 4)
                {
                    grund_dat_read_ok = true;
                }
                else
                {
                    if (NetzBetriebOn(false))
                    {
                        GeraeteReset(Program.Texte.GetString("msg_str_74"));
                    }
                }

                // Cleared after both outcomes.
                grund_dat_read_gestartet = false;
            }
            return grund_dat_read_ok;
        }

        /// <summary>
        /// Refills the database, customer and ident-number combo boxes only when they are out of
        /// step. That is the case for a database or customer name different from IniConfig, an
        /// empty ident number, or an ident list whose length differs from the number of test
        /// objects in the database. The customer row looked up by name is passed to
        /// DBSetComboBoxIdentNr along with the selected database.
        /// </summary>
        public static void ReadDatenbank()
        {
            DataRow myDataRow_Kunde = null;
            long save_ident_nr = 0;

            if (MainForm.cb_datenbank.Text != IniConfig.DatenbankName || 
                MainForm.cb_kunde.Text != IniConfig.DatenbankKundenName ||
                MainForm.cb_ident_nr.Text == "" ||
                MainForm.cb_ident_nr.Items.Count != myTelveren700DB.GetAnzahlPrüflinge())
            {
                myTelveren700DB.DBSelectComboBox(MainForm.cb_datenbank, MainForm.cb_kunde, true);
                myDataRow_Kunde = myTelveren700DB.DBGetKundenRowsIndexByName(IniConfig.DatenbankName, IniConfig.DatenbankKundenIndex, MainForm.cb_kunde.Text);
                save_ident_nr = myTelveren700DB.DBSetComboBoxIdentNr(ref MainForm.cb_ident_nr, MainForm.cb_datenbank.Text, null, null, System.DateTime.MinValue, System.DateTime.MinValue, myDataRow_Kunde, "", 0, true, false);
            }
        }

        /// <summary>
        /// Looks for a customer database on the storage card and opens it. Returns −1 when the card
        /// directory is missing, 1 when the card is there but no customer .db file is found, and 0
        /// when a name was found. On a missing card or a missing customer file, IniConfig's path is
        /// reset and its name emptied; a message appears only when the matching flag is set. The
        /// wait cursor is held for the whole call.
        /// </summary>
        public static int CheckStorageCard(bool msg_sdcard, bool msg_db)
        {
            int ret = -1;

            WaitCursorOn();
            try
            {
                if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                {
                    ret = 1;
                    // HasExtension looks only at the constant path string, not at the disk, so
                    // this branch is decided by the constants alone.
                    if (System.IO.Path.HasExtension(Konstanten.DB_PathName + Konstanten.DB_Ext))
                    {
                        String[] allfiles = null;
                        String filename;
                        String shortfilename;
                        allfiles = System.IO.Directory.GetFiles(Konstanten.DB_PathName, "*" + Konstanten.DB_Ext);
                        // The first customer *.db file found is the fallback. The loop below replaces it
                        // with the configured database when that one is present. The fixed
                        // sequence and visual-inspection databases are never chosen by name.
                        akt_db_name = null;
                        foreach (String item in allfiles)
                        {
                            filename = item;
                            shortfilename = System.IO.Path.GetFileNameWithoutExtension(filename);
                            // Bearbeitung Datenbank
                            if (shortfilename.CompareTo(Konstanten.DB_PR_FestName) != 0 &&
                                 shortfilename.CompareTo(Konstanten.DB_PR_VarName) != 0 &&
                                 shortfilename.CompareTo(Konstanten.DB_SichtpruefungenVar) != 0 &&
                                 shortfilename.CompareTo(Konstanten.DB_SichtpruefungenFest) != 0)
                            {
                                if (akt_db_name == null) akt_db_name = shortfilename;
                                // Example: with files A.db and B.db and configured name B,
                                // akt_db_name becomes A on the first file and B on the second,
                                // where the loop stops. With configured name C it stays A.
                                if (shortfilename == IniConfig.DatenbankName)
                                {
                                    akt_db_name = shortfilename;
                                    break;
                                }
                            }
                        }
                        if (akt_db_name != null)
                        {
                            if (myTelveren700DB.DBZalsazoOpen(akt_db_name, true))
                            {
                            }
                            // ret becomes 0 whether DBZalsazoOpen succeeds or not. Only finding a
                            // name counts here.
                            ret = 0;
                        }
                        else
                        {
                            // keine Datenbank gefunden
                            IniConfig.DatebbankPath = Konstanten.DB_PathName;
                            IniConfig.DatenbankName = "";
                            if (msg_db)
                            {
                                myMessageBox.Show(Program.Texte.GetString("msg_str_16"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    // Cleared whenever the card is present, even when no database was found.
                    msg_sdcard_out = false;
                }
                else
                {
                    // keine Storage Card gefunden
                    IniConfig.DatebbankPath = Konstanten.DB_PathName;
                    IniConfig.DatenbankName = "";
                    akt_db_name = null;
                    if (msg_sdcard)
                    {
                        myMessageBox.Show(Program.Texte.GetString("msg_str_17"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        msg_sdcard_out = true;
                    }
                }
                return ret;
            }
            catch (Exception )
            {
                // On an exception, the value reached so far is returned: −1 if the card directory
                // had not yet been found, otherwise 1.
                if (msg_db)
                {
                    myMessageBox.Show(Program.Texte.GetString("msg_str_16"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                return ret;
            }
            finally
            {
                // Balances the WaitCursorOn at the start on every path, including the early
                // returns.
                WaitCursorOff();
            }
        }

        /// <summary>
        /// Returns true only when the card directory exists and IniConfig holds a non-empty
        /// database name; it does not check that the file exists. When msg is set, the message for
        /// a missing name or a missing card is shown. An exception returns false without a message.
        /// </summary>
        public static bool CheckStorageCard_DB(bool msg)
        {
            // keine Storage Card gefunden \ Datenbank vorhanden
            bool ret = false;

            try
            {
                if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                {
                    if (IniConfig.DatenbankName != "" && IniConfig.DatenbankName != null)
                    {
                        ret = true;
                    }
                    else
                    {
                        if (msg)
                        {
                            myMessageBox.Show(Program.Texte.GetString("msg_str_16"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    if (msg)
                    {
                        myMessageBox.Show(Program.Texte.GetString("msg_str_17"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler keine SD-Card oder Datenbank: " + ex.Message + "\n");
                return false;
            }
        }

        /// <summary>
        /// Read-only access to the handle created in MainForm_Load; it is IntPtr.Zero before that.
        /// </summary>
        public static IntPtr WatchDog
        {
            get
            {
                return m_hwndWatchDog;
            }
        }

        /// <summary>
        /// Chooses what uses the shared serial port, based on the system settings. After the COM2
        /// closes below, at most one port is opened, checked in the order 256 (scanner), 1024 (PC),
        /// 2048 (Bluetooth); a later bit is ignored when an earlier one is set. Any exception is
        /// only written to the debug output.
        /// </summary>
        public static void InitRS232Port()
        {
            try
            {
                // close ports
                try
                {
                    // The scanner, PC and printer ports can all be on COM2. Any of them found on
                    // COM2 is closed, so the choice below starts from a closed port.
                    if (myScanerPort.PortName == "COM2") myScanerPort.CloseScanerPort();
                    if (myPcPort.PortName == "COM2") myPcPort.ClosePcPort();
                    if (myDruckerPort.PortName == "COM2") myDruckerPort.CloseDruckerPort();
                }
                catch (Exception )
                {
                    // ignored
                }

                if (myDaten.CheckSysEinstellung(256ul))
                {
                    // init Scaner
                    myScanerPort.OpenScanerPort();
                }
                else if (myDaten.CheckSysEinstellung(1024ul))
                {
                    // init PC
                    myPcPort.OpenPcPort();
                }
                else if(myDaten.CheckSysEinstellung(2048ul))
                {
                    // Only the property read happens here; the value is discarded.
                    _ = BluetoothPort.VirtualPort;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim öffnen der RS232 Schnittstelle: " + ex.Message + "\n");
            }
        }

        /// <summary>
        /// Length and cross-section seen by the previous BerechneRSL_Wert call; 9999.9 marks that
        /// no call has happened yet. They are shared by every caller, so a change is measured
        /// against whatever device was computed last.
        /// </summary>
        private static float save_leit_laenge = 9999.9f;
        private static float save_leit_quersch = 9999.9f;
        /// <summary>
        /// Adjusts the RSL limits in mygwdat after the cable length or cross-section changed. For
        /// cross-sections up to 1.5 it adds or removes gw_rslx for each 7.5 m step above the first
        /// 5 m, relative to the previous call. Above 1.5 it recomputes the value from scratch.
        /// gw_rsl and gw_rsl_751 always receive the same change.
        /// </summary>
        public static void BerechneRSL_Wert(ref RSLGwDat mygwdat)
        {
            // On the first call the saved values are taken from mygwdat itself, so with a
            // cross-section up to 1.5 nothing changes on that call.
            if (save_leit_laenge == 9999.9f) save_leit_laenge = mygwdat.gw_leit_laenge;
            if (save_leit_quersch == 9999.9f) save_leit_quersch = mygwdat.gw_leit_quersch;
            if (mygwdat.gw_leit_quersch <= 1.5)
            {
                if (save_leit_laenge != mygwdat.gw_leit_laenge || save_leit_quersch != mygwdat.gw_leit_quersch)
                {           
                    int y;
                    // Longer cable: steps are counted for the old and the new length, and the
                    // difference is added. Example: 5 m to 20 m gives (int)(15 / 7.5) − (int)(0 /
                    // 7.5) = 2 − 0 = 2, so 2·gw_rslx is added.
                    if (save_leit_laenge < mygwdat.gw_leit_laenge)
                    {
                        y = (int)((mygwdat.gw_leit_laenge - 5f) / 7.5f);
                        y = y - (int)((save_leit_laenge - 5f) / 7.5f);
                        mygwdat.gw_rsl += mygwdat.gw_rslx * y;
                        mygwdat.gw_rsl_751 += mygwdat.gw_rslx * y;
                    }
                    else if (save_leit_laenge > mygwdat.gw_leit_laenge)
                    {
                        // Shorter cable: the same step difference is subtracted, but only when the
                        // rounded result is below the current value, so a gw_rslx of zero or less
                        // leaves the limit unchanged. Example: 20 m to 12 m gives 2 − (int)(7 /
                        // 7.5) = 2 − 0 = 2 steps removed.
                        y = (int)((save_leit_laenge - 5f) / 7.5f);
                        y = y - (int)((mygwdat.gw_leit_laenge - 5f) / 7.5f);
                        if (Convert.ToSingle(Math.Round(mygwdat.gw_rsl - mygwdat.gw_rslx * y, 3)) < mygwdat.gw_rsl) mygwdat.gw_rsl -= mygwdat.gw_rslx * y;
                        if (Convert.ToSingle(Math.Round(mygwdat.gw_rsl_751 - mygwdat.gw_rslx * y, 3)) < mygwdat.gw_rsl_751) mygwdat.gw_rsl_751 -= mygwdat.gw_rslx * y;
                    }
                    else if (save_leit_quersch != mygwdat.gw_leit_quersch && mygwdat.gw_leit_quersch == 1.5)
                    {
                        // Same length but the cross-section changed to exactly 1.5: the full step
                        // count for the current length is added, as SetRSLWert does.
                        y = (int)((mygwdat.gw_leit_laenge - 5f) / 7.5f);
                        mygwdat.gw_rsl += mygwdat.gw_rslx * y;
                        mygwdat.gw_rsl_751 += mygwdat.gw_rslx * y;
                    }

                    // A limit above 1.0, or any cable longer than 50 m, is capped at 1; both
                    // limits are then rounded to three decimals.
                    if (mygwdat.gw_rsl > 1.0f || mygwdat.gw_leit_laenge > 50)
                    {
                        mygwdat.gw_rsl = 1;
                    }
                    if (mygwdat.gw_rsl_751 > 1.0f || mygwdat.gw_leit_laenge > 50)
                    {
                        mygwdat.gw_rsl_751 = 1;
                    }

                    mygwdat.gw_rsl = Convert.ToSingle(Math.Round(mygwdat.gw_rsl, 3));
                    mygwdat.gw_rsl_751 = Convert.ToSingle(Math.Round(mygwdat.gw_rsl_751, 3));
                }
            }
            else
            {
                // Above 1.5 the limit is length / (56 · cross-section), rounded to three decimals,
                // plus 0.2. Example: 10 m at 2.5 gives 10 / 140 = 0.0714, rounded to 0.071, plus
                // 0.2 = 0.271.
                if (mygwdat.gw_leit_quersch > 0.0F)
                {
                    float rsl = mygwdat.gw_leit_laenge / (56f * mygwdat.gw_leit_quersch);
                    rsl = Convert.ToSingle(Math.Round(rsl, 3));
                    rsl += 0.200F;
                    mygwdat.gw_rsl = rsl;
                    mygwdat.gw_rsl_751 = rsl;
                }
                else
                {
                    mygwdat.gw_rsl = 0.300F;
                    mygwdat.gw_rsl_751 = 0.300F;
                }
            }
            // Stored on every path for the next call's comparison.
            save_leit_laenge = mygwdat.gw_leit_laenge;
            save_leit_quersch = mygwdat.gw_leit_quersch;
        }

        /// <summary>
        /// Sets the RSL limits from a device's cable data in one step, without the previous-call
        /// state of BerechneRSL_Wert, and leaves that state untouched. Up to 1.5 cross-section it
        /// adds gw_rslx for each full 7.5 m above 5 m to the values already in mygwdat, so base
        /// values must be there. The int cast truncates toward zero, so lengths under 12.5 m add
        /// nothing. Example: 20 m gives (int)(15 / 7.5) = 2 steps.
        /// </summary>
        public static void SetRSLWert(ref RSLGwDat mygwdat, GeraeteDat mygerdat)
        {
            if (mygerdat.leit_quersch <= 1.5)
            {
                int x = (int)((mygerdat.leit_laenge - 5f) / 7.5f);
                mygwdat.gw_rsl += mygwdat.gw_rslx * x;
                mygwdat.gw_rsl = Convert.ToSingle(Math.Round(mygwdat.gw_rsl, 3));
                mygwdat.gw_rsl_751 += mygwdat.gw_rslx * x;
                mygwdat.gw_rsl_751 = Convert.ToSingle(Math.Round(mygwdat.gw_rsl_751, 3));
                // Capped at 1 above 1.0 or for cables over 50 m; rounding already happened above.
                if (mygwdat.gw_rsl > 1.0 || mygerdat.leit_laenge > 50)
                {
                    mygwdat.gw_rsl = 1;
                }
                if (mygwdat.gw_rsl_751 > 1.0 || mygerdat.leit_laenge > 50)
                {
                    mygwdat.gw_rsl_751 = 1;
                }
            }
            else
            {
                if (mygerdat.leit_quersch > 0.0F)
                {
                    float rsl = mygerdat.leit_laenge / (56f * mygerdat.leit_quersch);
                    rsl = Convert.ToSingle(Math.Round(rsl, 3));
                    rsl += 0.200F;
                    mygwdat.gw_rsl = rsl;
                    mygwdat.gw_rsl_751 = rsl;
                }
                else
                {
                    mygwdat.gw_rsl = 0.300F;
                    mygwdat.gw_rsl_751 = 0.300F;
                }
            }
        }

        /// <summary>
        /// Conductor resistance limit computed as length × number of conductors / (56 ×
        /// cross-section), rounded to three decimals by scaling by 1000; a cross-section of 0 or
        /// less gives 0. Example: 10 m, 3 conductors and 1.5 give 30 / 84 = 0.35714, rounded to
        /// 0.357.
        /// </summary>
        public static void BerechneLeitungswiderstand(ref KabelGwDat mygwdat, GeraeteDat mygerdat)
        {
            if (mygerdat.leit_quersch > 0.0F)
            {
                mygwdat.gw_kabel_rleitung = (float)(mygerdat.leit_laenge * mygerdat.anz_leiter) / (56f * mygerdat.leit_quersch);
                mygwdat.gw_kabel_rleitung = Convert.ToSingle(Math.Round(mygwdat.gw_kabel_rleitung * 1000f) / 1000d);
            }
            else mygwdat.gw_kabel_rleitung = 0.0F;
        }

        /// <summary>
        /// Cursor helpers without nesting: CursorOn and CursorOff show or hide the default cursor,
        /// and CursorWaitOn and CursorWaitOff switch the shape directly without touching
        /// wait_cursor_count.
        /// </summary>
        public static void CursorOn()
        {
            Cursor.Current = Cursors.Default;
            Cursor.Show();
        }
        public static void CursorOff()
        {
            Cursor.Current = Cursors.Default;
            Cursor.Hide();
        }
        public static void CursorWaitOn()
        {
            Cursor.Current = Cursors.WaitCursor;
        }
        public static void CursorWaitOff()
        {
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Nesting-aware wait cursor. Every call increments the count, but the cursor and flag
        /// change only when the wait cursor is not already showing. Example: On, On, Off leaves the
        /// wait cursor with count 1, and the next Off restores the default.
        /// </summary>
        public static void WaitCursorOn()
        {
            wait_cursor_count++;
            if (Cursor.Current != Cursors.WaitCursor)
            {
                Cursor.Current = Cursors.WaitCursor;
                wait_cursor_on = true;
            }
        }
        /// <summary>
        /// Restores the default cursor only when the count drops to 0 or below. An unmatched Off
        /// resets the count to 0 rather than letting it go negative.
        /// </summary>
        public static void WaitCursorOff()
        {
            if (--wait_cursor_count <= 0)
            {
                Cursor.Current = Cursors.Default;
                wait_cursor_on = false;
                wait_cursor_count = 0;
            }
        }
        /// <summary>
        /// Drops all nesting at once; a later WaitCursorOff from an outer caller then finds the
        /// count at 0 and keeps it there. The sk handlers and button_auto_Click use this to clear
        /// any leftover nesting.
        /// </summary>
        public static void WaitCursorClr()
        {
            wait_cursor_count = 0;
            wait_cursor_on = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Exposes ControlBox to other forms, and assigns it only when the value actually changes.
        /// </summary>
        public bool Control_Box
        {
            get
            {
                return ControlBox;
            }
            set
            {
                if (ControlBox != value)
                {
                    ControlBox = value;
                }
            }
        }

        /// <summary>
        /// Decodes the first laenge bytes as ASCII; a laenge larger than the array throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string ByteArrayToString(Byte[] arr, int laenge)
        {
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            return enc.GetString(arr, 0, laenge);
        }

        /// <summary>
        /// ASCII bytes of str; a null str throws ArgumentNullException.
        /// </summary>
        public static Byte[] StringToByteArray(string str)
        {
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            return enc.GetBytes(str);
        }

        /// <summary>
        /// Two-button bar: setup at x 0 and info at x 320, each 320 wide, with back, measurement
        /// and login hidden and disabled. DoEvents lets the bar repaint before the caller
        /// continues.
        /// </summary>
        private void SetButtonSetupInfo()
        {
            gradientFilledButton_setup.Bounds = new Rectangle((int)0, 0, (int)(320), AUSW_BUTTON_HIGHT);
            gradientFilledButton_setup.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle((int)(320), 0, (int)(320), AUSW_BUTTON_HIGHT);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;
            gradientFilledButton_back.Enabled = false;
            gradientFilledButton_back.Visible = false;
            gradientFilledButton_messwerte.Enabled = false;
            gradientFilledButton_messwerte.Visible = false;
            this.gradientFilledButton_anmeldung.Enabled = false;
            this.gradientFilledButton_anmeldung.Visible = false;

            Application.DoEvents();
        }
        /// <summary>
        /// Three-button bar of 213-pixel buttons: setup at 0, login at 213 and info at 426, with
        /// each x taken from the widths just set. Back and measurement are hidden.
        /// </summary>
        private void SetButtonSetupAnmeldungInfo()
        {
            gradientFilledButton_setup.Bounds = new Rectangle((int)0, 0, (int)(213), AUSW_BUTTON_HIGHT);
            gradientFilledButton_setup.Refresh();
            gradientFilledButton_anmeldung.Bounds = new Rectangle((int)(gradientFilledButton_setup.Width), 0, (int)(213), AUSW_BUTTON_HIGHT);
            gradientFilledButton_anmeldung.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle((int)(gradientFilledButton_setup.Width + gradientFilledButton_anmeldung.Width), 0, (int)(213), AUSW_BUTTON_HIGHT);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_anmeldung.Enabled = true;
            gradientFilledButton_anmeldung.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            gradientFilledButton_back.Enabled = false;
            gradientFilledButton_back.Visible = false;
            gradientFilledButton_messwerte.Enabled = false;
            gradientFilledButton_messwerte.Visible = false;

            Application.DoEvents();
        }

        /// <summary>
        /// Four-button bar used on the test panels: back, setup, measurement and info at x 0, 160,
        /// 320 and 480, each 160 wide; login is hidden.
        /// </summary>
        private void SetButtonBackSetupSaveInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle((int)0, 0, (int)(160), AUSW_BUTTON_HIGHT);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_setup.Bounds = new Rectangle((int)(160), 0, (int)(160), AUSW_BUTTON_HIGHT);
            gradientFilledButton_setup.Refresh();
            gradientFilledButton_messwerte.Bounds = new Rectangle((int)(320), 0, (int)(160), AUSW_BUTTON_HIGHT);
            gradientFilledButton_messwerte.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle((int)(480), 0, (int)(160), AUSW_BUTTON_HIGHT);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_messwerte.Enabled = true;
            gradientFilledButton_messwerte.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            this.gradientFilledButton_anmeldung.Enabled = false;
            this.gradientFilledButton_anmeldung.Visible = false;

            Application.DoEvents();
        }

        /// <summary>
        /// Three-button bar for the class panel: back at 0, setup at 213 and info at 427, each 213
        /// wide so the last ends at 640; login and measurement are hidden.
        /// </summary>
        private void SetButtonBackSetupInfo()
        {
            gradientFilledButton_back.Bounds = new Rectangle((int)0, 0, (int)(213), AUSW_BUTTON_HIGHT);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_setup.Bounds = new Rectangle((int)(213), 0, (int)(213), AUSW_BUTTON_HIGHT);
            gradientFilledButton_setup.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle((int)(427), 0, (int)(213), AUSW_BUTTON_HIGHT);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            gradientFilledButton_setup.Enabled = true;
            gradientFilledButton_setup.Visible = true;
            gradientFilledButton_info.Enabled = true;
            gradientFilledButton_info.Visible = true;

            gradientFilledButton_anmeldung.Enabled = false;
            gradientFilledButton_anmeldung.Visible = false;
            gradientFilledButton_messwerte.Enabled = false;
            gradientFilledButton_messwerte.Visible = false;

            Application.DoEvents();
        }


        //
        // alle Funktionen, Ereignisse, usw.
        //

        private void PCTestReset(bool all_reset)
        {
            // Prüf-Untermenü
            gradientFilledButton_vde_701_702.Enabled = true;
            gradientFilledButton_vde_751.Enabled = true;
            gradientFilledButton_vde_544.Enabled = true;
            gradientFilledButton_auto.Enabled = true;
            // PCTestReset re-enables the menu buttons. With all_reset, every test-sequence bit
            // used in this file is cleared: 862017116176383 is bits 0 to 43 plus bits 48 and 49
            // (2^44 − 1 + 2^48 + 2^49). The snapshot is then refreshed.
            if (all_reset)
            {
                myDaten.ClrGerPruefAblauf(862017116176383ul);
                selekt_maske_pr_ablauf = myDaten.GetGerPruefAblauf();
            }
            // Leaves every panel but the menu and shows the three-button bar; the VDE handlers set
            // up the test panels again on the next selection.
            anschl_test_ok = false;
            panel_rcd_test.Hide();
            sk_panel.Hide();
            panel_man_test.Hide();
            main_panel.Show();
            SetButtonSetupAnmeldungInfo();
        }

        /// <summary>
        /// Steps one level back from the visible panel. sk_panel returns to the menu and empties
        /// the snapshot. The test panels return to sk_panel, and the RCD panel returns to
        /// panel_man_test unless an RCD step has already run. Otherwise only the panels are hidden.
        /// anschl_test_ok is cleared on every path.
        /// </summary>
        private void button_back_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_back.Enabled = false;
            gradientFilledButton_vde_701_702.Enabled = true;
            gradientFilledButton_vde_751.Enabled = true;
            gradientFilledButton_vde_544.Enabled = true;
            gradientFilledButton_auto.Enabled = true;
            if (sk_panel.Visible)
            {
                this.Text = Program.Texte.GetString("main_frm_pruefderaete_name_str") + " Version 0.01";
                SetButtonSetupAnmeldungInfo();
                sk_panel.Visible = false;
                main_panel.Visible = true;
                // No sequence is selected any more.
                selekt_maske_pr_ablauf = 0;
            }
            else if (panel_man_test.Visible || (panel_rcd_test.Visible && (pr_ablauf_getestet & 17575006175232ul) != 0))
            {
                // This branch covers panel_man_test, and the RCD panel once any RCD bit has run.
                // The mask 17575006175232 = 2^44 − 2^34 covers bits 34 to 43, exactly the ten bits
                // the RCD buttons set. The title is restored from the standard bit set by the VDE
                // handler.
                if (myDaten.CheckGerPruefAblauf(33554432ul))
                    this.Text = Program.Texte.GetString("main_frm_vde_751_str");
                else if (myDaten.CheckGerPruefAblauf(4294967296ul))
                    this.Text = Program.Texte.GetString("main_frm_vde_544_str");
                else
                    this.Text = Program.Texte.GetString("main_frm_vde_701_702_str");

                // If results exist but were not saved, the measurement display opens first. Its OK
                // result calls this method again while the same panel is still visible.
                if (pr_ablauf_getestet >= 1 && !data_save) button_messwerte_Click(this, EventArgs.Empty);
                SetButtonBackSetupInfo();
                panel_man_test.Visible = false;
                panel_rcd_test.Visible = false;
                sk_panel.Visible = true;
                // 4345298944 = 2^24 + 2^25 + 2^32, the three standard bits the VDE handlers set.
                // The class and test bits, and the bit value 2 those handlers add, are dropped
                // from the snapshot.
                selekt_maske_pr_ablauf &= 4345298944ul;
            }
            else if (panel_rcd_test.Visible)
            {
                // No RCD step has run yet, so the user returns to the single-test panel with its
                // four-button bar.
                SetButtonBackSetupSaveInfo();
                panel_rcd_test.Visible = false;
                panel_man_test.Visible = true;
            }
            else
            {
                SetButtonSetupAnmeldungInfo();
                panel_man_test.Visible = false;
                sk_panel.Visible = false;
            }
            anschl_test_ok = false;
        }

        /// <summary>
        /// Opens the setup dialog with setup_parameter 0 and the test identifier set from null. The
        /// button stays disabled while the modal dialog is open, so a second press cannot reach it.
        /// </summary>
        private void button_setup_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_setup.Enabled = false;
            WaitCursorOn();
            setup_parameter = 0;
            myDaten.SetTestKenner(myDaten.StringToByteArray(null));
            //
            if (setupFrm == null)
            {
                setupFrm = new SetupForm();
            }
            setupFrm.ShowDialog();
            this.gradientFilledButton_setup.Enabled = true;
        }
        /// <summary>
        /// Disables its own button while the modal login dialog is open, so a second press cannot
        /// open it again; the dialog instance is reused.
        /// </summary>
        private void button_anmeldung_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_anmeldung.Enabled = false;
            if (anmeldeFrm == null)
            {
                anmeldeFrm = new AnmeldeForm("");
            }
            anmeldeFrm.ShowDialog();
            this.gradientFilledButton_anmeldung.Enabled = true;
        }
        /// <summary>
        /// Starts an sk1 test of a new device, but only while one of the class or test panels is
        /// visible; otherwise nothing happens and no reply goes to the PC. Measured values, device
        /// data, results and RCD status are cleared, the class bits are replaced by 2097152, and
        /// the done and failed sets are emptied. panel_man_test is then shown with the tests of the
        /// chosen standard.
        /// </summary>
        private void button_sk1_Click(object sender, System.EventArgs e)
        {
            if (sk_panel.Visible || panel_man_test.Visible || panel_rcd_test.Visible)
            {
                // Appends to the title set by the VDE handler, adding the IT-net suffix when
                // system setting bit 131072 is on.
                this.Text += " " + Program.Texte.GetString("main_frm_sk1_str");
                if (myDaten.CheckSysEinstellung(131072ul))
                {
                    this.Text += " " + Program.Texte.GetString("main_frm_it_netz_str");
                }
                WaitCursorClr();
                myDaten.ClrMessWerte();
                myDaten.ClrGerDat();
                myDaten.ClrErgebnissDat();
                myDaten.ClrRcdStatus(0xffffffff);
                // Order matters: the saved snapshot is written back first, then bits 2097152,
                // 4194304, 8388608, 268435456 and 536870912 (together 819986432) are cleared, then
                // this class's bit is set and the result becomes the new snapshot.
                myDaten.SetGerPruefAblauf(selekt_maske_pr_ablauf);
                myDaten.ClrGerPruefAblauf(819986432ul);
                myDaten.SetGerPruefAblauf(2097152ul);
                selekt_maske_pr_ablauf = myDaten.GetGerPruefAblauf();
                pr_ablauf_getestet = 0;
                pr_ablauf_not_ok = 0;
                data_save = false;
                anschl_test_ok = false;
                // InfoFrm must already exist; the VDE handlers that lead to sk_panel create it.
                InfoFrm.form_in_aktion = false;
                SetButtonBackSetupSaveInfo();
                sk_panel.Hide();
                this.gradientFilledButton_rpe.Visible = true;
                this.transparentLabel_rpe.Visible = true;
                // Bit 16777216 comes from the 701/702 handler and 4294967296 from the 544 handler.
                // The 751 handler sets neither, so under 751 the RISO labels keep their earlier
                // texts.
                if (myDaten.CheckGerPruefAblauf(16777216ul))
                {
                    transparentLabel_riso1.Text = Program.Texte.GetString("main_frm_str_label_riso1_sk1");
                    transparentLabel_riso2.Text = Program.Texte.GetString("main_frm_str_label_riso2_sk1");
                    transparentLabel_riso3.Text = Program.Texte.GetString("main_frm_str_label_riso3_sk1");
                    // Isolationsspannung VDE701/702
                    this.gradientFilledButton_ipe.Visible = true;
                    this.transparentLabel_ipe.Visible = true;
                    // Prüfungsreihenfolge, Isolationsprüfung
                    this.gradientFilledButton_iber.Visible = true;
                    this.transparentLabel_iber.Visible = true;
                }
                else if (myDaten.CheckGerPruefAblauf(4294967296ul))
                {
                    transparentLabel_riso1.Text = Program.Texte.GetString("main_button_riso1_schw_sk2_str");
                    transparentLabel_riso2.Text = Program.Texte.GetString("main_button_riso2_schw_sk2_str");
                    transparentLabel_riso3.Text = Program.Texte.GetString("main_button_riso3_schw_sk2_str");
                    // Prüfungsreihenfolge, Isolationsprüfung Schweißtrafo
                    this.gradientFilledButton_iber_schw_ausg.Visible = true;
                    this.transparentLabel_iber_schw_ausg.Visible = true;
                }
                // Prüfungsreihenfolge, Test \ Funktionsprüfung
                this.gradientFilledButton_funkt.Visible = true;
                this.transparentLabel_funkt.Visible = true;
                // Test \ Funktionsprüfung, Anschlußleitungswiderstand bei Verlängerungskabel
                this.gradientFilledButton_kabel.Visible = true;
                this.transparentLabel_kabel.Visible = true;
                panel_man_test.Show();
                // In remote mode the visual check is skipped and the PC receives "OK"; otherwise
                // the visual check dialog runs before any single test.
                if (!remote) StartSichtkontrolle(); else myPcPort.WriteString("OK");
            }
        }

        /// <summary>
        /// Same flow as button_sk1_Click, with class bit 4194304. RPE, IPE, RCD and welding buttons
        /// are hidden; welding is shown again under 544. The RISO labels take the sk2 texts under
        /// 701/702.
        /// </summary>
        private void button_sk2_Click(object sender, System.EventArgs e)
        {
            if (sk_panel.Visible || panel_man_test.Visible || panel_rcd_test.Visible)
            {
                this.Text += " " + Program.Texte.GetString("main_frm_sk2_str");
                if (myDaten.CheckSysEinstellung(131072ul))
                {
                    this.Text += " " + Program.Texte.GetString("main_frm_it_netz_str");
                }
                WaitCursorClr();
                myDaten.ClrMessWerte();
                myDaten.ClrGerDat();
                myDaten.ClrErgebnissDat();
                myDaten.ClrRcdStatus(0xffffffff);
                myDaten.SetGerPruefAblauf(selekt_maske_pr_ablauf);
                myDaten.ClrGerPruefAblauf(819986432ul);
                myDaten.SetGerPruefAblauf(4194304ul);
                selekt_maske_pr_ablauf = myDaten.GetGerPruefAblauf();
                pr_ablauf_getestet = 0;
                pr_ablauf_not_ok = 0;
                data_save = false;
                anschl_test_ok = false;
                InfoFrm.form_in_aktion = false;
                SetButtonBackSetupSaveInfo();
                sk_panel.Hide();
                this.gradientFilledButton_rpe.Visible = false;
                this.transparentLabel_rpe.Visible = false;
                this.gradientFilledButton_ipe.Visible = false;
                this.transparentLabel_ipe.Visible = false;
                this.gradientFilledButton_rcd_test.Visible = false;
                this.transparentLabel_rcd_test.Visible = false;
                this.gradientFilledButton_schw.Visible = false;
                this.transparentLabel_schw.Visible = false;
                if (myDaten.CheckGerPruefAblauf(16777216ul))
                {
                    // Prüfungsreihenfolge, Isolationsprüfung
                    transparentLabel_riso1.Text = Program.Texte.GetString("main_frm_str_label_riso1_sk2");
                    transparentLabel_riso2.Text = Program.Texte.GetString("main_frm_str_label_riso2_sk2");
                    transparentLabel_riso3.Text = Program.Texte.GetString("main_frm_str_label_riso3_sk2");
                    this.gradientFilledButton_iber.Visible = true;
                    this.transparentLabel_iber.Visible = true;
                }
                else if (myDaten.CheckGerPruefAblauf(4294967296ul))
                {
                    // Prüfungsreihenfolge, Isolationsprüfung
                    transparentLabel_riso1.Text = Program.Texte.GetString("main_button_riso1_schw_sk2_str");
                    transparentLabel_riso2.Text = Program.Texte.GetString("main_button_riso2_schw_sk2_str");
                    transparentLabel_riso3.Text = Program.Texte.GetString("main_button_riso3_schw_sk2_str");
                    this.gradientFilledButton_schw.Visible = true;
                    this.transparentLabel_schw.Visible = true;
                    this.gradientFilledButton_iber_schw_ausg.Visible = true;
                    this.transparentLabel_iber_schw_ausg.Visible = true;
                }
                // Prüfungsreihenfolge, Test \ Funktionsprüfung
                this.gradientFilledButton_funkt.Visible = true;
                this.transparentLabel_funkt.Visible = true;
                // Test \ Funktionsprüfung, Anschlußleitungswiderstand bei Verlängerungskabel
                this.gradientFilledButton_kabel.Visible = true;
                this.transparentLabel_kabel.Visible = true;
                panel_man_test.Show();
                if (!remote) StartSichtkontrolle(); else myPcPort.WriteString("OK");
            }
        }

        /// <summary>
        /// Same flow with class bit 8388608 and sk3 RISO texts. Under 701/702, the only standard
        /// whose handler shows sk3, this leaves the four RISO buttons and PELV visible.
        /// </summary>
        private void button_sk3_Click(object sender, System.EventArgs e)
        {
            if (sk_panel.Visible || panel_man_test.Visible || panel_rcd_test.Visible)
            {
                this.Text += " " + Program.Texte.GetString("main_frm_sk3_str");
                if (myDaten.CheckSysEinstellung(131072ul))
                {
                    this.Text += " " + Program.Texte.GetString("main_frm_it_netz_str");
                }
                WaitCursorClr();
                myDaten.ClrMessWerte();
                myDaten.ClrGerDat();
                myDaten.ClrErgebnissDat();
                myDaten.ClrRcdStatus(0xffffffff);
                myDaten.SetGerPruefAblauf(selekt_maske_pr_ablauf);
                myDaten.ClrGerPruefAblauf(819986432ul);
                myDaten.SetGerPruefAblauf(8388608ul);
                selekt_maske_pr_ablauf = myDaten.GetGerPruefAblauf();
                pr_ablauf_getestet = 0;
                pr_ablauf_not_ok = 0;
                data_save = false;
                anschl_test_ok = false;
                InfoFrm.form_in_aktion = false;
                SetButtonBackSetupSaveInfo();
                sk_panel.Hide();
                // Prüfungsreihenfolge, Isolationsprüfung
                transparentLabel_riso1.Text = Program.Texte.GetString("main_frm_str_label_riso1_sk3");
                transparentLabel_riso2.Text = Program.Texte.GetString("main_frm_str_label_riso2_sk3");
                transparentLabel_riso3.Text = Program.Texte.GetString("main_frm_str_label_riso3_sk3");

                this.gradientFilledButton_rpe.Visible = false;
                this.transparentLabel_rpe.Visible = false;
                this.gradientFilledButton_ipe.Visible = false;
                this.transparentLabel_ipe.Visible = false;
                this.gradientFilledButton_iber.Visible = false;
                this.transparentLabel_iber.Visible = false;
                this.gradientFilledButton_funkt.Visible = false;
                this.transparentLabel_funkt.Visible = false;
                this.gradientFilledButton_kabel.Visible = false;
                this.transparentLabel_kabel.Visible = false;
                this.gradientFilledButton_rcd_test.Visible = false;
                this.transparentLabel_rcd_test.Visible = false;
                this.gradientFilledButton_schw.Visible = false;
                this.transparentLabel_schw.Visible = false;
                this.gradientFilledButton_iber_schw_ausg.Visible = false;
                this.transparentLabel_iber_schw_ausg.Visible = false;
                panel_man_test.Show();
                if (!remote) StartSichtkontrolle(); else myPcPort.WriteString("OK");
            }
        }

        /// <summary>
        /// Selects the 701/702 standard. It sets which single tests are visible, clears bit 2 with
        /// ClrSlStatus, and resets the limits and InfoFrm options to defaults. It then clears every
        /// sequence bit used in this file, sets 16777218 = 2^24 + 2, and shows sk_panel.
        /// button_back_Click and PCTestReset enable the button again.
        /// </summary>
        private void button_vde_701_702_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_vde_701_702.Enabled = false;
            this.Text = Program.Texte.GetString("main_frm_vde_701_702_str");
            SetButtonBackSetupInfo();
            gradientFilledButton_iabl.Visible = false;
            transparentLabel_iabl.Visible = false;
            gradientFilledButton_pabl.Visible = false;
            transparentLabel_pabl.Visible = false;
            gradientFilledButton_schw.Visible = false;
            transparentLabel_schw.Visible = false;
            gradientFilledButton_iber_schw_ausg.Visible = false;
            transparentLabel_iber_schw_ausg.Visible = false;
            gradientFilledButton_ipe.Visible = true;
            transparentLabel_ipe.Visible = true;
            gradientFilledButton_iber.Visible = true;
            transparentLabel_iber.Visible = true;
            gradientFilledButton_pelv.Visible = true;
            transparentLabel_pelv.Visible = true;
            gradientFilledButton_rcd_test.Visible = true;
            transparentLabel_rcd_test.Visible = true;
            gradientFilledButton_sk3.Visible = true;

            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
            }

            MainForm.myDaten.ClrSlStatus(2);
            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
            SetDefaultPruefOpt();
            myDaten.ClrGerPruefAblauf(862017116176383ul);
            myDaten.SetGerPruefAblauf(16777218ul);
            selekt_maske_pr_ablauf = myDaten.GetGerPruefAblauf();
            main_panel.Hide();
            sk_panel.Show();
            sk_panel.Focus();
            if (remote) myPcPort.WriteString("OK");
        }

        /// <summary>
        /// Same flow for 751 with 33554434 = 2^25 + 2. IABL and PABL replace IPE and IBER, and sk3
        /// is hidden. InfoFrm is switched to 751 after SetDefaultPruefOpt, which had switched it
        /// off.
        /// </summary>
        private void button_vde_751_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_vde_751.Enabled = false;
            this.Text = Program.Texte.GetString("main_frm_vde_751_str");
            SetButtonBackSetupInfo();
            gradientFilledButton_iabl.Visible = true;
            transparentLabel_iabl.Visible = true;
            gradientFilledButton_pabl.Visible = true;
            transparentLabel_pabl.Visible = true;
            // Prüfungsreihenfolge, Isolationsprüfung
            gradientFilledButton_iber.Visible = false;
            transparentLabel_iber.Visible = false;
            gradientFilledButton_ipe.Visible = false;
            transparentLabel_ipe.Visible = false;
            gradientFilledButton_iber.Visible = false;
            transparentLabel_iber.Visible = false;
            gradientFilledButton_pelv.Visible = false;
            transparentLabel_pelv.Visible = false;
            gradientFilledButton_schw.Visible = false;
            transparentLabel_schw.Visible = false;
            gradientFilledButton_rcd_test.Visible = false;
            transparentLabel_rcd_test.Visible = false;
            gradientFilledButton_iber_schw_ausg.Visible = false;
            transparentLabel_iber_schw_ausg.Visible = false;
            gradientFilledButton_sk3.Visible = false;

            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
            }

            MainForm.myDaten.ClrSlStatus(2);
            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
            SetDefaultPruefOpt();
            InfoFrm.SetVDE_751(true);
            myDaten.ClrGerPruefAblauf(862017116176383ul);
            myDaten.SetGerPruefAblauf(33554434ul);
            selekt_maske_pr_ablauf = myDaten.GetGerPruefAblauf();
            main_panel.Hide();
            sk_panel.Show();
            sk_panel.Focus();
            if (remote) myPcPort.WriteString("OK");
        }
        /// <summary>
        /// Same flow for 544 with 4294967298 = 2^32 + 2. The welding test and the output IBER test
        /// are shown and sk3 is hidden. InfoFrm is switched to 544 after the defaults.
        /// </summary>
        private void button_vde_544_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_vde_544.Enabled = false;
            this.Text = Program.Texte.GetString("main_frm_vde_544_str");
            SetButtonBackSetupInfo();
            // Prüfungsreihenfolge
            gradientFilledButton_iabl.Visible = false;
            transparentLabel_iabl.Visible = false;
            gradientFilledButton_pabl.Visible = false;
            transparentLabel_pabl.Visible = false;
            gradientFilledButton_pelv.Visible = false;
            transparentLabel_pelv.Visible = false;
            gradientFilledButton_rcd_test.Visible = false;
            transparentLabel_rcd_test.Visible = false;
            gradientFilledButton_rcd_test.Visible = false;
            transparentLabel_rcd_test.Visible = false;
            gradientFilledButton_sk3.Visible = false;
            gradientFilledButton_ipe.Visible = true;
            transparentLabel_ipe.Visible = true;
            gradientFilledButton_iber.Visible = true;
            transparentLabel_iber.Visible = true;
            gradientFilledButton_iber_schw_ausg.Visible = true;
            transparentLabel_iber_schw_ausg.Visible = true;

            gradientFilledButton_schw.Visible = true;
            transparentLabel_schw.Visible = true;

            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
            }

            MainForm.myDaten.ClrSlStatus(2);
            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
            SetDefaultPruefOpt();
            InfoFrm.SetVDE_544(true);
            myDaten.ClrGerPruefAblauf(862017116176383ul);
            myDaten.SetGerPruefAblauf(4294967298ul);
            selekt_maske_pr_ablauf = myDaten.GetGerPruefAblauf();
            main_panel.Hide();
            sk_panel.Show();
            sk_panel.Focus();
            if (remote) myPcPort.WriteString("OK");
        }

        /// <summary>
        /// Opens AutoForm for an automatic run only when CheckStorageCard finds a customer database
        /// (it shows its own messages otherwise) or myDeviceNotifications reports Com8. Limits and
        /// InfoFrm options are reset to defaults first. WaitCursorClr afterwards drops the wait
        /// cursor and any nesting left from the dialog.
        /// </summary>
        private void button_auto_Click(object sender, System.EventArgs e)
        {
            gradientFilledButton_auto.Enabled = false;

            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
            }

            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
            SetDefaultPruefOpt();
            InfoFrm.form_in_aktion = false;
            if (MainForm.CheckStorageCard(true, true) == 0 || MainForm.myDeviceNotifications.Com8)
            {
                MainForm.WaitCursorOn();
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Auto"));
                setup_parameter = 0;
                if (AutoFrm == null)
                {
                    AutoFrm = new AutoForm();
                }
                AutoFrm.ShowDialog();
            }
            WaitCursorClr();
            gradientFilledButton_auto.Enabled = true;
        }
        /// <summary>
        /// Runs the visual check through InfoFrm, setting sequence bit 1, identifier "Sichtk",
        /// setup_parameter 1 and a fresh visual-check state. A DialogResult of OK clears bit 1 in
        /// pr_ablauf_not_ok, and anything else sets it. Abort returns to sk_panel without marking
        /// the step as done. Any other result marks bit 1 as done and keeps panel_man_test.
        /// </summary>
        private void StartSichtkontrolle()
        {
            MainForm.myDaten.SetGerPruefAblauf(1ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Sichtk"));
            setup_parameter = 1;
            sichtprFrm.SetSichtPrüfungAktivierung(true);
            sichtprFrm.SetSichtPrüfungEingabe(false);
            sichtprFrm.SetSichtPrüfungsArray(null);

            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
            }

            InfoFrm.ShowDialog();
            if (InfoFrm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                MainForm.pr_ablauf_not_ok &= ~1ul;
            }
            else MainForm.pr_ablauf_not_ok |= 1ul;
            if (InfoFrm.DialogResult == System.Windows.Forms.DialogResult.Abort)
            {
                SetButtonBackSetupInfo();
                panel_man_test.Visible = false;
                sk_panel.Visible = true;
            }
            else
            {
               pr_ablauf_getestet |= 1ul;
               panel_man_test.Visible = true;
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Static entry for an RPE test from outside the menus. It repeats the new-device reset of
        /// button_sk1_Click with class bit 2097152, then the steps of button_rsl_Click. It also
        /// clears bit 2 with ClrSlStatus, resets the limits and opens InfoFrm, creating it if
        /// needed. Unlike sk1, it shows no panel and skips the visual check.
        /// </summary>
        public static void StartRPE_Messung()
        {
            MainForm.myDaten.ClrMessWerte();
            MainForm.myDaten.ClrGerDat();
            MainForm.myDaten.ClrErgebnissDat();
            MainForm.myDaten.ClrRcdStatus(0xffffffff);
            MainForm.myDaten.SetGerPruefAblauf(selekt_maske_pr_ablauf);
            MainForm.myDaten.ClrGerPruefAblauf(819986432ul);
            MainForm.myDaten.SetGerPruefAblauf(2097152ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            MainForm.pr_ablauf_getestet = 0;
            MainForm.pr_ablauf_not_ok = 0;
            MainForm.data_save = false;
            MainForm.anschl_test_ok = false;

            MainForm.myDaten.SetGerPruefAblauf(4ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
            MainForm.pr_ablauf_not_ok &= ~12ul;
            setup_parameter = 1;
            if (InfoFrm == null)
            {
                InfoFrm = new InfoForm();
            }
            MainForm.myDaten.ClrSlStatus(2);
            MainForm.myDaten.SetGwDat(MainForm.myDaten.CopyDefaultGwDat());
            InfoFrm.ShowDialog();
        }
        /// <summary>
        /// Every single-test handler follows one pattern: disable its button; set its sequence bit,
        /// the identifier and setup_parameter 1; clear its failure bits; store pc_test_kenn; open
        /// InfoFrm modally; then enable the button again. Here bit 4 is set and failure bits 4 and
        /// 8 (~12) are cleared.
        /// </summary>
        private void button_rsl_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_rpe.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(4ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
            MainForm.pr_ablauf_not_ok &= ~12ul;
            setup_parameter = 1;
            pc_test_kenn = "RPE";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_rpe.Enabled = true;
        }
        /// <summary>
        /// Bit 16. RisoStatus is set so that exactly bit 1 of the four RISO bits is on. Under 751,
        /// bit 536870912, which button_riso3_Click sets, is cleared; under 544 nothing extra
        /// happens.
        /// </summary>
        private void button_riso1_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_riso1.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(16ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
            MainForm.pr_ablauf_not_ok &= ~16ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "RISO-1";
            MainForm.myDaten.SetRisoStatus(1);
            MainForm.myDaten.ClrRisoStatus(2);
            MainForm.myDaten.ClrRisoStatus(4);
            MainForm.myDaten.ClrRisoStatus(8);
            if (myDaten.CheckGerPruefAblauf(33554432ul))
            {
                MainForm.myDaten.ClrGerPruefAblauf(536870912ul);
            }
            else if (myDaten.CheckGerPruefAblauf(4294967296ul))
            {
            }
            InfoFrm.ShowDialog();
            this.gradientFilledButton_riso1.Enabled = true;
        }

        /// <summary>
        /// Bit 1073741824 with only RISO status bit 2 on; the 751 handling is the same as for
        /// RISO-1.
        /// </summary>
        private void button_riso2_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_riso2.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(1073741824ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
            MainForm.pr_ablauf_not_ok &= ~1073741824ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "RISO-2";
            MainForm.myDaten.SetRisoStatus(2);
            MainForm.myDaten.ClrRisoStatus(1);
            MainForm.myDaten.ClrRisoStatus(4);
            MainForm.myDaten.ClrRisoStatus(8);
            if (myDaten.CheckGerPruefAblauf(33554432ul))
            {
                MainForm.myDaten.ClrGerPruefAblauf(536870912ul);
            }
            else if (myDaten.CheckGerPruefAblauf(4294967296ul))
            {
            }
            InfoFrm.ShowDialog();
            this.gradientFilledButton_riso2.Enabled = true;
        }

        /// <summary>
        /// Bit 2147483648 with only RISO status bit 4 on; under 751, bit 536870912 is set instead
        /// of cleared.
        /// </summary>
        private void button_riso3_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_riso3.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(2147483648ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
            MainForm.pr_ablauf_not_ok &= ~2147483648ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "RISO-3";
            MainForm.myDaten.SetRisoStatus(4);
            MainForm.myDaten.ClrRisoStatus(1);
            MainForm.myDaten.ClrRisoStatus(2);
            MainForm.myDaten.ClrRisoStatus(8);
            if (myDaten.CheckGerPruefAblauf(33554432ul))
            {
                MainForm.myDaten.SetGerPruefAblauf(536870912ul);
            }
            InfoFrm.ShowDialog();
            this.gradientFilledButton_riso3.Enabled = true;
        }
        /// <summary>
        /// Bit 2^48 with only RISO status bit 8 on; there is no standard-specific handling.
        /// </summary>
        private void button_riso4_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_riso4.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(281474976710656ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
            MainForm.pr_ablauf_not_ok &= ~281474976710656ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "RISO-4";
            MainForm.myDaten.SetRisoStatus(8);
            MainForm.myDaten.ClrRisoStatus(4);
            MainForm.myDaten.ClrRisoStatus(1);
            MainForm.myDaten.ClrRisoStatus(2);
            InfoFrm.ShowDialog();
            this.gradientFilledButton_riso4.Enabled = true;
        }

        /// <summary>
        /// Bit 32; failure bits 32, 64, 128 and 256 (together 480) are cleared.
        /// </summary>
        private void button_ipe_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_ipe.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(32ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IPE"));
            MainForm.pr_ablauf_not_ok &= ~480ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "IPE";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_ipe.Enabled = true;
        }
        /// <summary>
        /// Bit 8192; failure bits 8192 to 65536 (together 122880) are cleared, and under 751 bit
        /// 536870912 is cleared as for RISO-1 and RISO-2.
        /// </summary>
        private void button_iabl_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_iabl.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(8192ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IABL"));
            MainForm.pr_ablauf_not_ok &= ~122880ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "IABL";
            if (myDaten.CheckGerPruefAblauf(33554432ul))
            {
                MainForm.myDaten.ClrGerPruefAblauf(536870912ul);
            }
            InfoFrm.ShowDialog();
            this.gradientFilledButton_iabl.Enabled = true;
        }
        /// <summary>
        /// Bit 67108864; failure bits 67108864 and 134217728 (together 201326592) are cleared.
        /// </summary>
        private void button_pabl_Click(object sender, EventArgs e)
        {
            this.gradientFilledButton_pabl.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(67108864ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PABL"));
            MainForm.pr_ablauf_not_ok &= ~201326592ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PABL";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_pabl.Enabled = true;
        }

        /// <summary>
        /// Bit 1024; failure bits 512, 1024, 2048 and 4096 (together 7680) are cleared.
        /// </summary>
        private void button_iber_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_iber.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(1024ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IBer"));
            MainForm.pr_ablauf_not_ok &= ~7680ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "IBER";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_iber.Enabled = true;
        }

        /// <summary>
        /// Bit 2^49 with the matching failure bit; PC code "IB-AUSG", which timer_pc_start_Tick
        /// does not dispatch.
        /// </summary>
        private void button_ib_ausg_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_iber_schw_ausg.Enabled = false;
            myDaten.SetGerPruefAblauf(562949953421312ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("AusgIBer"));
            pr_ablauf_not_ok &= ~562949953421312ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "IB-AUSG";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_iber_schw_ausg.Enabled = true;
        }

        /// <summary>
        /// Bit 131072; failure bits 131072 and 262144 (together 393216) are cleared.
        /// </summary>
        private void button_funkt_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_funkt.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(131072ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Funkt"));
            MainForm.pr_ablauf_not_ok &= ~393216ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "FUNKT";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_funkt.Enabled = true;
        }
        /// <summary>
        /// Bit 1048576. The PC code for this test is "UA-AUSG", which timer_pc_start_Tick maps back
        /// to this handler.
        /// </summary>
        private void button_pelv_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_pelv.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(1048576ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("PELV"));
            MainForm.pr_ablauf_not_ok &= ~1048576ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "UA-AUSG";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_pelv.Enabled = true;
        }
        /// <summary>
        /// Bit 2^33 with the matching failure bit; PC code "UA-SCHW".
        /// </summary>
        private void button_schw_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_schw.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(8589934592ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Schweiss"));
            MainForm.pr_ablauf_not_ok &= ~8589934592ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "UA-SCHW";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_schw.Enabled = true;
        }
        /// <summary>
        /// Switches to the RCD panel without running a test. The mask 862011950891006 is the full
        /// mask of PCTestReset minus bits 0, 21 to 25, 28, 29 and 32, so the visual-check, class
        /// and standard bits and bits 28 and 29 survive. The four-button bar is shown.
        /// </summary>
        private void button_rcd_test_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_rcd_test.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            this.Text = Program.Texte.GetString("info_frm_prcd_tst_str");
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;

            SetButtonBackSetupSaveInfo();
            panel_man_test.Hide();
            panel_rcd_test.Show();
            this.gradientFilledButton_rcd_test.Enabled = true;
        }
        /// <summary>
        /// Bit 524288, clearing only that failure bit.
        /// </summary>
        private void button_kabel_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_kabel.Enabled = false;
            MainForm.myDaten.SetGerPruefAblauf(524288ul);
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Kabel"));
            MainForm.pr_ablauf_not_ok &= ~524288ul;
            setup_parameter = 1;
            MainForm.pc_test_kenn = "KABEL";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_kabel.Enabled = true;
        }
        /// <summary>
        /// The RCD handlers share one pattern: clear the same bits as button_rcd_test_Click, set
        /// one of the ten bits 2^34 to 2^43, take a new snapshot and open InfoFrm. AC uses 2^34. A,
        /// F, B, B+, 2-pole, 3-pole, K, S and S+ follow with 2^35 to 2^43 in that order, each with
        /// its own PC code.
        /// </summary>
        private void button_rcd_ac_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_rcd_ac.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(17179869184ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-AC";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_rcd_ac.Enabled = true;
        }

        private void button_rcd_a_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_rcd_a.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(34359738368ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-A";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_rcd_a.Enabled = true;
        }
        private void button_rcd_f_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_rcd_f.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(68719476736ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-F";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_rcd_f.Enabled = true;
        }

        private void button_rcd_b_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_rcd_b.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(137438953472ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-B";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_rcd_b.Enabled = true;
        }

        private void button_rcd_b_p_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_rcd_b_p.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(274877906944ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-B+";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_rcd_b_p.Enabled = true;
        }

        private void button_prcd_2_pol_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_prcd_2_pol.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(549755813888ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-2P";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_prcd_2_pol.Enabled = true;
        }

        private void button_prcd_3_pol_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_prcd_3_pol.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(1099511627776ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-3P";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_prcd_3_pol.Enabled = true;
        }

        private void button_prcd_k_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_prcd_k.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(2199023255552ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-K";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_prcd_k.Enabled = true;
        }

        private void button_prcd_s_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_prcd_s.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(4398046511104ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-S";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_prcd_s.Enabled = true;
        }

        private void button_prcd_s_pl_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_prcd_s_pl.Enabled = false;
            MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
            MainForm.myDaten.ClrGerPruefAblauf(862011950891006ul);
            MainForm.pr_ablauf_not_ok &= ~862011950891006ul;
            MainForm.myDaten.SetGerPruefAblauf(8796093022208ul);
            selekt_maske_pr_ablauf = MainForm.myDaten.GetGerPruefAblauf();
            setup_parameter = 1;
            MainForm.pc_test_kenn = "PRCD-S+";
            InfoFrm.ShowDialog();
            this.gradientFilledButton_prcd_s_pl.Enabled = true;
        }
        /// <summary>
        /// Runs a calibration of kind "Funkt". It stops the test thread and prepares KalibrFrm,
        /// then reads block 47 with mask 2048 (the same request as stage 2 of ReadGrunddaten) and
        /// takes the calibration data from myDaten. It then sends command 50 and shows the dialog,
        /// and the thread restarts only after the dialog closes.
        /// </summary>
        private void verbr_kalibr()
        {
            MainForm.StopPruefSchleife();

            if (KalibrFrm == null)
            {
                KalibrFrm = new KalibrierForm();
            }
            KalibrFrm.SetButtonStopEingabeSave();
            KalibrFrm.kalibr_kenn = "Funkt";
            KalibrFrm.InitMessPanal();

            MainForm.WaitCursorOn();
            MainForm.myMessPort.ReadDaten(false, 47, 2048ul);
            KalibrFrm.mykalibrdat = MainForm.myDaten.GetKalibrDat();
            MainForm.WaitCursorClr();
            MainForm.myMessPort.SendComand(50);
            KalibrFrm.kalibr_gestartet = true;
            KalibrFrm.ShowDialog();
            MainForm.StartPruefSchleife();
        }
        /// <summary>
        /// Opens help at topic 24 while the single-test panel is visible and at topic 0 otherwise;
        /// a new HilfeForm is created and disposed for each press.
        /// </summary>
        private void button_info_Click(object sender, System.EventArgs e)
        {
            this.gradientFilledButton_info.Enabled = false;
            int start_hilfe;

            if (panel_man_test.Visible)
            {
                start_hilfe = 24;
            }
            else start_hilfe = 0;

            // Hilfeprogramm ausführen
            HilfeForm HilfeFrm = new HilfeForm(start_hilfe);
            HilfeFrm.ShowDialog();
            HilfeFrm.Dispose();
            this.gradientFilledButton_info.Enabled = true;
        }


        /// <summary>
        /// Resets InfoFrm's options to the defaults that every VDE handler and the auto button
        /// start from. sk1, RSL 200, IDiff, BF and PRCD 30 mA are on; 751, 544, PABL 751 and
        /// RISO-CF 751 are off. InfoFrm must not be null.
        /// </summary>
        public static void SetDefaultPruefOpt()
        {
            InfoFrm.SetSkl_1(true);
            InfoFrm.SetVDE_751(false);
            InfoFrm.SetVDE_544(false);
            InfoFrm.SetRSL_200(true);
            InfoFrm.SetIDiff(true);
            InfoFrm.SetPABL_751(false);
            InfoFrm.SetRISO_CF_751(false);
            InfoFrm.SetBF_751(true);
            InfoFrm.SetPRCD_30mA(true);
        }

        /// <summary>
        /// Every 500 ms this feeds the watchdog, reads the battery gauge, detects full and empty
        /// batteries, runs Akku_Check and updates the strip. The timer is disabled during the tick,
        /// since Akku_Check may sleep for seconds, and re-enabled in finally. So a tick cannot
        /// start again while one is running, and an exception does not stop the clock.
        /// </summary>
        private void timer_date_time_Tick(object sender, System.EventArgs e)
        {
            timer_date_time.Enabled = false;

            try
            {
                RefreshWatchDog();
                byte mode_status = STC3105.GetModeRegSTC3105();
                // Gauge values are read only while mode register bit 16 is set; otherwise 16 is
                // written to the register, so the next tick can read.
                if ((mode_status & 16) == 16)
                {
                    count_akku = STC3105.GetCountRegSTC3105();
                    u_akku = STC3105.GetVoltageRegSTC3105();
                    i_akku = STC3105.GetCurrentRegSTC3105();
                    charge_akku = STC3105.GetChargeRegSTC3105();
                    // A negative charge reading is clamped to 0.
                    if (charge_akku < 0) charge_akku = 00; 
                    float coc_compare = STC3105.GetCocBaseRegSTC3105();

                    // berechne akku kapazität in % , die 100% entsprechen 2250mAh
                    if (charge_akku <= 2250)
                    {
                        // Percent of 2250 mAh: 1125 mAh gives 50, and anything at or above 2250
                        // gives 100.
                        charge_proz = ((charge_akku / 2250) * 100);
                    }
                    else if (charge_akku >= 2250)
                        charge_proz = 100;
                    else charge_proz = 0;

                    // Erkennung Ladung 100% und Akku Voll 
                    if (u_akku > 4.17f && i_akku < 50 && i_akku >= 0 && !akku_full)
                    {
                        // Full means above 4.17 V, with 0 to 50 mA flowing, and not yet marked
                        // full. The first matching tick stores the time. A later matching tick
                        // whose elapsed TimeSpan has a Seconds part above 30 writes the
                        // full-charge base value to the gauge and sets akku_full.
                        if (date_time_save == DateTime.MinValue)
                            date_time_save = System.DateTime.Now;
                        else
                        {
                            if ((DateTime.Now - date_time_save).Seconds > 30)
                            {
                                STC3105.SetModeRegSTC3105(0x00);                    /* Setup 1 */
                                STC3105.SetCocBaseRegSTC3105(6716);                    /* 6716*6.7uVh = 45mAh Battery Full */
                                STC3105.SetCtrlRegSTC3105(0x02);                    /* Clear the CC_CNF bit to use the data already learned */
                                STC3105.SetModeRegSTC3105(16); /* Setup 2 */
                                date_time_save = DateTime.MinValue;
                                akku_full = true;
                            }
                        }
                    }
                    // Erkennung Akku entladen
                    else if (u_akku < 3.2)
                    {
                        // Empty means below 3.2 V, timed through the same date_time_save. The
                        // gauge base is then set to 0 and akku_full is cleared, so a later full
                        // charge is detected again. Readings that match neither case do not reset
                        // date_time_save.
                        if (date_time_save == DateTime.MinValue)
                            date_time_save = System.DateTime.Now;
                        else
                        {
                            if ((DateTime.Now - date_time_save).Seconds > 30)
                            {
                                STC3105.SetModeRegSTC3105(0x00);                    /* Setup 1 */
                                STC3105.SetCocBaseRegSTC3105(0);
                                STC3105.SetCtrlRegSTC3105(0x02);                    /* Clear the CC_CNF bit to use the data already learned */
                                STC3105.SetModeRegSTC3105(16); /* Setup 2 */
                                date_time_save = DateTime.MinValue;
                                akku_full = false;
                            }
                        }
                    }
                    
                }
                else
                {
                    STC3105.SetModeRegSTC3105(16);
                }

                // Skipped while another Akku_Check is still running.
                if (!akku_check_aktive)
                {
                    Akku_Check(true);
                }
                // The labels are written only when their text changed, which avoids repainting
                // them twice a second.
                if (this.label_date.Text != System.DateTime.Now.ToShortDateString()) label_date.Text = System.DateTime.Now.ToShortDateString();
                if (this.label_time.Text != System.DateTime.Now.ToLongTimeString()) label_time.Text = System.DateTime.Now.ToLongTimeString();


                label_akku.Text = Program.Texte.GetString("main_frm_str_akku") + charge_proz.ToString("##0") + "%";
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("{0} Exception caught.", ex);
            }
            finally
            {
                // Re-enabled on every path, followed by a second watchdog refresh.
                timer_date_time.Enabled = true;
                RefreshWatchDog();
            }
        }

        /// <summary>
        /// Entry for PC test commands. It stores the code, sets identifier "KALIBR" for
        /// calibration, and lets timer_pc_start_Tick run the code 100 ms later on the UI thread, so
        /// the caller returns before any modal dialog opens.
        /// </summary>
        public void timer_pc_start_Start(string kenn)
        {
            pc_test_kenn = kenn;
            if (kenn == "KALIBR") myDaten.SetTestKenner(myDaten.StringToByteArray("KALIBR"));
            timer_pc_start.Enabled = true;
        }

        /// <summary>
        /// Runs once per enable. A test starts only when there is a code, no PC test is running and
        /// remote mode is on; otherwise "Fehler" is sent. The code is split at the first ';'. For
        /// "RPE;10A", IndexOf gives 3, the post-increment compares 3 and moves code_start to 4, so
        /// code is "10A" and pc_test_kenn becomes "RPE". Without ';', IndexOf gives −1, the test
        /// fails and code stays null.
        /// </summary>
        private void timer_pc_start_Tick(object sender, System.EventArgs e)
        {
            // timer stoppen da auswertung erfolgt 
            string code = null;
            int code_start = 0;

            timer_pc_start.Enabled = false;
            if (pc_test_kenn != null && !pc_start && remote)
            {
                if (InfoFrm == null)
                {
                    InfoFrm = new InfoForm();
                }

                code_start = pc_test_kenn.IndexOf(';');
                if (code_start++ >= 0)
                {
                    code = pc_test_kenn.Substring(code_start, (pc_test_kenn.Length - code_start));
                    pc_test_kenn = pc_test_kenn.Substring(0, (pc_test_kenn.IndexOf(';')));
                }
                // pc_start stays true while the dialog runs, so PcService routes *STOP and similar
                // commands to TestFrm or KalibrFrm. Tests on another panel first press the button
                // that leads there: RCD codes press rcd_test, and UA-SCHW presses the 544 button.
                switch (pc_test_kenn)
                {
                    case "RPE":
                        pc_start = true;
                        // Only the parameter "10A" selects RSL 10; any other parameter, or none,
                        // selects RSL 200.
                        if (code == "10A")
                        {
                            MainForm.InfoFrm.SetRSL_10(true);
                        }
                        else
                        {
                            MainForm.InfoFrm.SetRSL_200(true);
                        }
                        button_rsl_Click(this, EventArgs.Empty);
                        break;
                    case "RISO-1":
                        pc_start = true;
                        button_riso1_Click(this, EventArgs.Empty);
                        break;
                    case "RISO-2":
                        pc_start = true;
                        button_riso2_Click(this, EventArgs.Empty);
                        break;
                    case "RISO-3":
                        pc_start = true;
                        button_riso3_Click(this, EventArgs.Empty);
                        break;
                    case "RISO-4":
                        pc_start = true;
                        button_riso4_Click(this, EventArgs.Empty);
                        break;
                    case "IPE":
                        pc_start = true;
                        button_ipe_Click(this, EventArgs.Empty);
                        break;
                    case "IABL":
                        pc_start = true;
                        button_iabl_Click(this, EventArgs.Empty);
                        break;
                    case "PABL":
                        pc_start = true;
                        button_pabl_Click(this, EventArgs.Empty);
                        break;
                    case "IBER":
                        pc_start = true;
                        button_iber_Click(this, EventArgs.Empty);
                        break;
                    case "FUNKT":
                        pc_start = true;
                        button_funkt_Click(this, EventArgs.Empty);
                        break;
                    case "KABEL":
                        pc_start = true;
                        button_kabel_Click(this, EventArgs.Empty);
                        break;
                    case "UA-AUSG":
                        pc_start = true;
                        button_pelv_Click(this, EventArgs.Empty);
                        break;
                    case "UA-SCHW":
                        pc_start = true;
                        button_vde_544_Click(this, EventArgs.Empty);
                        button_schw_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-AC":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_rcd_ac_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-A":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_rcd_a_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-F":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_rcd_f_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-B":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_rcd_b_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-B+":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_rcd_b_p_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-2P":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_prcd_2_pol_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-3P":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_prcd_3_pol_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-K":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_prcd_k_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-S":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_prcd_s_Click(this, EventArgs.Empty);
                        break;
                    case "PRCD-S+":
                        pc_start = true;
                        button_rcd_test_Click(this, EventArgs.Empty);
                        button_prcd_s_pl_Click(this, EventArgs.Empty);
                        break;
                    case "KALIBR":
                        pc_start = true;
                        // Calibration runs with every calibration button disabled, so only PC
                        // commands through PcService drive it; *LOCAL enables them again.
                        MainForm.StopPruefSchleife();
                        if (KalibrFrm == null)
                        {
                            KalibrFrm = new KalibrierForm();
                        }
                        KalibrFrm.button_verbr_kalibr.Enabled = false;
                        KalibrFrm.button_iso_kalibr.Enabled = false;
                        KalibrFrm.button_ipe_kalibr.Enabled = false;
                        KalibrFrm.button_rsl_kalibr.Enabled = false;
                        KalibrFrm.button_durchg_kalibr.Enabled = false;
                        KalibrFrm.button_pelv_kalibr.Enabled = false;
                        KalibrFrm.button_korr_faktoren.Enabled = false;
                        KalibrFrm.button_kalibr_reset.Enabled = false;
                        KalibrFrm.ShowDialog();
                        break;
                    default:
                        myPcPort.WriteString("Fehler");
                        break;
                }
                // After every code, unknown ones included, the PC state is reset and the menu
                // panel is shown, keeping the sequence bits (PCTestReset(false)).
                pc_test_kenn = null;
                pc_start = false;
                this.PCTestReset(false);
            }
            else
            {
                myPcPort.WriteString("Fehler");
            }
        }

        /// <summary>
        /// Handles PC commands according to state. With no PC test running, remote mode accepts
        /// *LOCAL, *RESET, the VDE buttons and the sk buttons, and local mode accepts only *REMOTE.
        /// While a test runs, commands go to TestFrm if it is active, otherwise to KalibrFrm if
        /// that is active. Anything else, and null, gets "Fehler".
        /// </summary>
        public void PcService(string kenn)
        {
            if (kenn != null)
            {
                if (!pc_start)
                {
                    if (remote)
                    {
                        switch (kenn)
                        {
                            // Leaves remote mode: the panels, and any calibration buttons, are
                            // enabled again.
                            case "*LOCAL":
                                remote = false;
                                main_panel.Enabled = true;
                                sk_panel.Enabled = true;
                                panel_man_test.Enabled = true;
                                panel_rcd_test.Enabled = true;
                                if (KalibrFrm != null)
                                {
                                    KalibrFrm.button_verbr_kalibr.Enabled = true;
                                    KalibrFrm.button_iso_kalibr.Enabled = true;
                                    KalibrFrm.button_ipe_kalibr.Enabled = true;
                                    KalibrFrm.button_rsl_kalibr.Enabled = true;
                                    KalibrFrm.button_durchg_kalibr.Enabled = true;
                                    KalibrFrm.button_pelv_kalibr.Enabled = true;
                                    KalibrFrm.button_korr_faktoren.Enabled = true;
                                    KalibrFrm.button_kalibr_reset.Enabled = true;
                                }
                                myPcPort.WriteString("OK");
                                break;
                            case "*RESET":
                                this.PCTestReset(true);
                                myPcPort.WriteString("OK");
                                break;
                            // No reply is sent here. The VDE handlers send "OK" themselves while
                            // remote is set, and the sk handlers send it only when a panel they
                            // act on is visible.
                            case "*VDE701":
                                button_vde_701_702_Click(TestFrm, EventArgs.Empty);
                                break;
                            case "*VDE751":
                                button_vde_751_Click(TestFrm, EventArgs.Empty);
                                break;
                            case "*VDE544":
                                button_vde_544_Click(TestFrm, EventArgs.Empty);
                                break;
                            case "*SKL1":
                                button_sk1_Click(TestFrm, EventArgs.Empty);
                                break;
                            case "*SKL2":
                                button_sk2_Click(TestFrm, EventArgs.Empty);
                                break;
                            case "*SKL3":
                                button_sk3_Click(TestFrm, EventArgs.Empty);
                                break;
                            default:
                                myPcPort.WriteString("Fehler");
                                break;
                        }
                    }
                    else
                    {
                        switch (kenn)
                        {
                            // Enters remote mode and disables the four panels, so touches cannot
                            // start tests alongside the PC.
                            case "*REMOTE":
                                remote = true;
                                this.main_panel.Enabled = false;
                                this.sk_panel.Enabled = false;
                                this.panel_man_test.Enabled = false;
                                panel_rcd_test.Enabled = false;
                                myPcPort.WriteString("OK");
                                break;
                            default:
                                myPcPort.WriteString("Fehler");
                                break;
                        }
                    }
                }
                else if (TestFrm != null && TestFrm.form_in_aktion)
                {
                    switch (kenn)
                    {
                        case "*STOP":
                            TestFrm.button_stop_Click(TestFrm, EventArgs.Empty);
                            break;
                        case "*PAUSE":
                            TestFrm.button_pause_Click(TestFrm, EventArgs.Empty);
                            break;
                        case "*CONT":
                            TestFrm.button_start_Click(TestFrm, EventArgs.Empty);
                            break;
                        case "*UMPOL":
                            TestFrm.button_polarity_Click(TestFrm, EventArgs.Empty);
                            break;
                        default:
                            myPcPort.WriteString("Fehler");
                            break;
                    }
                }
                else if (KalibrFrm != null && KalibrFrm.form_in_aktion)
                {
                    switch (kenn)
                    {
                        case "*STOP":
                            KalibrFrm.button_stop_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        case "*UMPOL":
                            KalibrFrm.button_polarity_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        case "*KAL-RPE":
                            pc_test_kenn = "*KAL-RPE";
                            KalibrFrm.button_rsl_kalibr_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        case "*KAL-RISO":
                            pc_test_kenn = "*KAL-RISO";
                            KalibrFrm.button_iso_kalibr_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        case "*KAL-IPE":
                            pc_test_kenn = "*KAL-IPE";
                            KalibrFrm.button_ipe_kalibr_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        case "*KAL-FUNKT":
                            pc_test_kenn = "*KAL-FUNKT";
                            KalibrFrm.button_verbr_kalibr_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        case "*KAL-UA":
                            pc_test_kenn = "*KAL-UA";
                            KalibrFrm.button_pelv_kalibr_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        case "*KAL-SAVE":
                            KalibrFrm.button_save_Click(KalibrFrm, EventArgs.Empty);
                            break;
                        default:
                            myPcPort.WriteString("Fehler");
                            break;
                    }
                }
                else
                {
                    myPcPort.WriteString("Fehler");
                }
            }
            else
            {
                myPcPort.WriteString("Fehler");
            }
        }


        public static void Akku_Check(bool form_anzeige)
        {
            try
            {
                akku_check_aktive = true;
                // Once AkkuFrm exists, its labels are refreshed on every call, before the power
                // state is evaluated.
                if (AkkuFrm != null)
                {
                    AkkuFrm.label_u_akku.Text = Program.Texte.GetString("main_frm_str_akku_spg") + " " + u_akku.ToString("0.00V");
                    AkkuFrm.label_i_akku.Text = Program.Texte.GetString("main_frm_str_akku_strom") + " " + i_akku.ToString("##0mA");
                    AkkuFrm.label_charge_akku.Text = Program.Texte.GetString("main_frm_str_akku_kapa") + " " + charge_akku.ToString("###0mAh ") + charge_proz.ToString("##0") + "%";
                }

                // Mains to battery. AkkuFrm is created here, so it exists in every later
                // battery-mode step.
                if (!batterie_betrieb_on && !Program.m_myDigitalIOPort6.DigitalIOLine6)
                {
                    batterie_betrieb_on = !Program.m_myDigitalIOPort6.DigitalIOLine6;
                    Win32ApiPInvoke.SetContrast(Konstanten.DYSPL_BEL_25);
                    if (AkkuFrm == null)AkkuFrm = new AkkuForm();
                    if (form_anzeige)
                    {
                        
                        AkkuFrm.Show();
                    }
                    AkkuFrm.Text = Program.Texte.GetString("akku_msg_1"); // "Batteriebetrieb"
                    AkkuFrm.label_msg.Text = Program.Texte.GetString("akku_msg_2");
                    AkkuFrm.label_zeit.Text = Program.Texte.GetString("akku_msg_6");

                    // grünes Symbol
                    AkkuFrm.pictureBox.Image.Dispose();
                    // The old image is disposed before the list's first image is assigned, and the
                    // display interval becomes 2 minutes.
                    AkkuFrm.pictureBox.Image = AkkuFrm.imageList.Images[0];
                    AkkuFrm.timer_form_anzeige.Interval = 120000;
                }
                else if (batterie_betrieb_on && Program.m_myDigitalIOPort6.DigitalIOLine6)
                {
                    // prüfe Ladekabel
                    System.Threading.Thread.Sleep(3000);
                    // The switch back to mains is accepted only if the line is still high after 3
                    // s; otherwise the call returns in battery mode, and finally still clears
                    // akku_check_aktive.
                    if (Program.m_myDigitalIOPort6.DigitalIOLine6)
                    {
                        if (!grund_dat_read_ok && !grund_dat_read_gestartet)
                        {
                            // read = true forces the read, because batterie_betrieb_on is still
                            // set at this point and NetzBetriebOn would refuse.
                            ReadGrunddaten(true, false);
                        }

                        if (TestFrm.form_in_aktion)
                        {
                            StartPruefSchleife();
                        }
                        batterie_betrieb_on = !Program.m_myDigitalIOPort6.DigitalIOLine6;
                        Win32ApiPInvoke.SetContrast(Konstanten.DYSPL_BEL_80);
                        AkkuFrm.Hide();
                        Application.DoEvents();
                        AkkuFrm.timer_form_anzeige.Enabled = false;
                        PE_Test();
                    }
                    else
                        return;
                }

                // Settled on mains, so the low-battery flags are cleared. Every other state
                // reaching the else is battery mode, because the first branch switches to battery
                // whenever the line is low.
                if (!batterie_betrieb_on && Program.m_myDigitalIOPort6.DigitalIOLine6)
                {
                    if (low_batterie1 || low_batterie2)
                    {
                        low_batterie1 = false;
                        low_batterie2 = false;
                    }
                }
                else
                {
                    // After a half-second pause, the test loop is stopped if the line is still low
                    // and a loop is running. The base data must be read again once mains returns.
                    System.Threading.Thread.Sleep(500);

                    if (!Program.m_myDigitalIOPort6.DigitalIOLine6 && PruefSchleife != null)
                    {
                        StopPruefSchleife();
                    }
   
                    grund_dat_read_ok = false;
                    grund_dat_read_gestartet = false;

                    // On the first battery pass only, the countdown is set to end 30 minutes from
                    // now, and AkkuFrm switches to the second image and the low-battery texts. In
                    // the call that enters battery mode, this runs right after the first branch
                    // set its texts and image.
                    if (!low_batterie1)
                    {
                        low_batterie1 = true;
                        low_batt_timer = DateTime.Now.AddMinutes(30);
                        akku_delayTime = DateTime.Now.Ticks + 30000L;

                        AkkuFrm.Text = Program.Texte.GetString("akku_msg_3");
                        AkkuFrm.label_msg.Text = Program.Texte.GetString("akku_msg_5");

                        AkkuFrm.pictureBox.Image.Dispose();
                        AkkuFrm.pictureBox.Image = AkkuFrm.imageList.Images[1];
                        AkkuFrm.timer_form_anzeige.Interval = 120000;
                        if (form_anzeige && !AkkuFrm.Visible)
                        {
                            AkkuFrm.Show();
                        }
                    }

                    // While the countdown has not passed, the remaining TimeSpan is written to
                    // AkkuFrm; each clock tick refreshes it.
                    if (low_batterie1 || low_batterie2)
                    {
                        // überschreibe zeit während form_anzeige durh ständlichen aufruf aus Timer
                        if (MainForm.low_batt_timer >= DateTime.Now)
                            AkkuFrm.label_zeit.Text = (MainForm.low_batt_timer - DateTime.Now).ToString();
                    }
                }
            }
            catch (Exception ) { }
            finally
            {
                akku_check_aktive = false;
            }
        }

        /// <summary>
        /// True on mains power. On battery it returns false, after showing a warning when msg is
        /// set.
        /// </summary>
        public static bool NetzBetriebOn(bool msg)
        {
            bool ret=false;
            if (!batterie_betrieb_on)
            {
                ret = true;
            }
            else
            {
                if (msg)
                {
                    myMessageBox.Show(Program.Texte.GetString("msg_str_70"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// First character of the current culture's decimal separator, such as ',' or '.' depending
        /// on the regional settings.
        /// </summary>
        public  static char DecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Accepts digits, control characters such as backspace, and the decimal separator;
        /// textBox_num_KeyPress swallows every other key.
        /// </summary>
        public static bool IsDecimalEingabe(char c)
        {
            if (Char.IsDigit(c) || Char.IsControl(c) || c == DecimalSeparator())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Parses the version string from the device's version data with en-US rules, so '.' is the
        /// separator whatever the device's culture; "1.23" gives 1.23. Any failure returns 1.
        /// </summary>
        public static float ReadFirmwareVersion()
        {
            float version;
            GerVersDat ver_d = myDaten.GetGerVersDat();

            try
            {
                // Firmware Version 
                CultureInfo MyCultureInfo = new CultureInfo("en-US", false);
                System.Globalization.NumberFormatInfo NumberFormatInfoProvider = MyCultureInfo.NumberFormat;
                version = Convert.ToSingle(myDaten.ByteArrayToString(ver_d.s_vers), NumberFormatInfoProvider);
            }
            catch
            {
                version = 1;
            }
            return version;
        }

        /// <summary>
        /// Blocks the caller while erzeuge_formular_ready is true, pumping messages every 250 ms so
        /// the UI stays responsive; it returns at once when the flag is false.
        /// </summary>
        public void ErzeugeFormulare()
        {
            try
            {
                while (MainForm.erzeuge_formular_ready)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(250);
                }
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Records the focused control: a TextBox sets textBoxObj and clears comboBoxObj, and a
        /// ComboBox does the reverse. Any other sender leaves both as they were.
        /// </summary>
        private void textBox_GotFocus(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                if ((TextBox)sender != null)
                {
                    textBoxObj = (TextBox)sender;
                }
                comboBoxObj = null;
            }
            else if (sender is ComboBox)
            {
                if ((ComboBox)sender != null)
                {
                    comboBoxObj = (ComboBox)sender;
                }
                textBoxObj = null;
            }
        }

        /// <summary>
        /// Shows the measurement display for the current device. The three sequence masks are
        /// copied into MessWertAnzeige's static fields before ShowDialog. An OK result steps back
        /// through button_back_Click. Exceptions are swallowed.
        /// </summary>
        private void button_messwerte_Click(object sender, System.EventArgs e)
        {
            try
            {
                MainForm.WaitCursorOn();
                GeraeteDat mygerdat = MainForm.myDaten.GetGeraeteDat();

                if (MessWertAnzeigeFrm == null)
                {
                    MessWertAnzeigeFrm = new MessWertAnzeige();
                }

                MessWertAnzeige.mypr_ablauf = mygerdat.pr_ablauf;
                MessWertAnzeige.mypr_ablauf_test = pr_ablauf_getestet;
                MessWertAnzeige.mypr_ablauf_not_ok = pr_ablauf_not_ok;

                MessWertAnzeige.mysel_identnr = true;
                MessWertAnzeige.form_in_aktion = false;

                MessWertAnzeigeFrm.ShowDialog();
                if (MessWertAnzeigeFrm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    button_back_Click(this, e);
                }
            }
            catch (Exception ) { }
        }

        private void textBox_num_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!MainForm.IsDecimalEingabe(e.KeyChar))
                e.Handled = true;
        }

        public static void StartHardWareWatchDog()
        {
            if (Konstanten.WatchDog)
            {
                Program.m_myDigitalIOPort6.DigitalIOLine2 = !Program.m_myDigitalIOPort6.DigitalIOLine2;
                Program.m_myDigitalIOPort7.DigitalIOLine6 = false;
                
            }
        }
        public static void StopHardWareWatchDog()
        {
            if (Konstanten.WatchDog)
            {
                Program.m_myDigitalIOPort7.DigitalIOLine6 = true;
            }
        }

        /// <summary>
        /// Arms the watchdog timer and refreshes it at once. This happens only after the
        /// constructor has set main_form_aktive and only while Konstanten.WatchDog is on; failures
        /// are ignored.
        /// </summary>
        public static void StartWatchDog()
        {
            if (Konstanten.WatchDog)
            {
                try
                {
                    if (main_form_aktive)
                    {
                        Win32ApiPInvoke.StartWatchDogTimer(m_hwndWatchDog, 0);
                        Win32ApiPInvoke.RefreshWatchDogTimer(m_hwndWatchDog, 0);
                    }
                }
                catch (Exception ) { }
            }
        }
        /// <summary>
        /// Stops the hardware line first, then the watchdog timer; failures are ignored.
        /// </summary>
        public static void StopWatchDog()
        {
            if (Konstanten.WatchDog)
            {
                try
                {
                    StopHardWareWatchDog();
                    Win32ApiPInvoke.StopWatchDogTimer(m_hwndWatchDog, 0);
                }
                catch (Exception ) { }
            }
        }

        public static void RefreshHardWareWatchDog()
        {
            Program.m_myDigitalIOPort6.DigitalIOLine2 = !Program.m_myDigitalIOPort6.DigitalIOLine2;
        }

        /// <summary>
        /// Refreshes the watchdog timer when it is enabled and always toggles the hardware line;
        /// ReadGrunddaten and each clock tick call it.
        /// </summary>
        public static void RefreshWatchDog()
        {
            if (Konstanten.WatchDog)
            {
                try
                {
                    Win32ApiPInvoke.RefreshWatchDogTimer(m_hwndWatchDog, 0);
                }
                catch (Exception ) { }
            }  
            // Hardware WatchDog
            RefreshHardWareWatchDog();
        }

        /// <summary>
        /// Starts TestFrm.Pruefen on a new thread if none is running. The flags are set before
        /// Start, so the thread sees pruef_schleife_ready as true from the beginning.
        /// </summary>
        public static void StartPruefSchleife()
        {
            try
            {
                if (PruefSchleife == null)
                {
                    PruefSchleife = new Thread(new ThreadStart(TestFrm.Pruefen));
                    pruef_schleife_ready = true;
                    send_pruef_schleife_stop = false;
                    PruefSchleife.Start();
                }
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Clears pruef_schleife_ready, aborts the thread and waits for it with Join before
        /// dropping the reference. After return no loop is running, and StartPruefSchleife may
        /// start a new one. Errors are ignored.
        /// </summary>
        public static void StopPruefSchleife()
        {
            try
            {
                if (PruefSchleife != null)
                {
                    pruef_schleife_ready = false;
                    PruefSchleife.Abort();
                    PruefSchleife.Join();
                    PruefSchleife = null;
                }
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// An empty msg resets the device without asking. Otherwise a Yes/No question defaults to
        /// No, and any answer other than No leads to the hard reset.
        /// </summary>
        public static void GeraeteReset(string msg)
        {
            try
            {
                bool error_out = true;
                if (msg != "")
                {
                    if (myMessageBox.Show(msg, Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        error_out = false;
                    }
                }
                if(error_out)
                {
                    Win32ApiPInvoke.HardReset();
                }
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Returns the index of the first item whose text equals str, or Items.Count when none
        /// matches; callers must compare with Count, not −1.
        /// </summary>
        public static int FindListViewItem(ListView mylistView, string str)
        {
            int k;
            for (k = 0; k < mylistView.Items.Count; k++)
            {
                if (mylistView.Items[k].Text == str)
                {
                    break;
                }
            }
            return k;
        }

        /// <summary>
        /// Selects and focuses the item with the given text and returns its index. When none
        /// matches, the first item is selected but the return value is still Items.Count. On an
        /// empty list Items[0] throws, the catch ends the call, and 0 is returned.
        /// </summary>
        public static int SetListViewFocus(ListView mylistView, string ident_nr)
        {
            int index = 0;

            try
            {
                for (index = 0; index < mylistView.Items.Count; index++)
                {
                    if (mylistView.Items[index].Text == ident_nr)
                    {
                        mylistView.Items[index].Selected = true;
                        mylistView.Text = mylistView.Items[index].Text;
                        break;
                    }
                }
                if (index >= mylistView.Items.Count)
                {
                    mylistView.Items[0].Selected = true;
                    mylistView.Text = mylistView.Items[0].Text;
                }
                mylistView.Focus();
            }
            catch 
            {
            }
            return index;
        }

        /// <summary>
        /// Loads entry index of hilfe_bilder as a .png from the help image folder. Any failure,
        /// including an index outside the array, returns null. The caller owns the returned bitmap.
        /// </summary>
        public System.Drawing.Bitmap GetBitmapHilfe(int index)
        {
            try
            {
                System.Drawing.Bitmap bmp;
                bmp = new System.Drawing.Bitmap(Konstanten.Path_Hilfe_Image + myDaten.hilfe_bilder[index] + ".png");
                return bmp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same as GetBitmapHilfe, using info_bilder and the info image folder.
        /// </summary>
        public System.Drawing.Bitmap GetBitmapInfo(int index)
        {
            try
            {
                System.Drawing.Bitmap bmp;
                bmp = new System.Drawing.Bitmap(Konstanten.Path_Info_Image + myDaten.info_bilder[index] + ".png");
                return bmp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Appends one line to the debug file on the storage card, creating the file when it is
        /// missing; without the card nothing is written. IO errors are not caught here.
        /// </summary>
        public static void Log(string Text2log)
        {
            if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
            {
                string FilePath = Konstanten.LW_StorageCard + "\\St750Debug.txt";
                System.IO.StreamWriter File;
                if (System.IO.File.Exists(FilePath) == false)
                {
                    File = new System.IO.StreamWriter(FilePath);
                }
                else File = new System.IO.StreamWriter(FilePath, true);
                File.WriteLine(Text2log);
                File.Close();
            }
        }

        /// <summary>
        /// After the device test dialog closes, sends command 123 and waits 100 ms, as the first
        /// activation does.
        /// </summary>
        private void gradientFilledButton_test_Click(object sender, EventArgs e)
        {
            Geräte_Test_Form geraete_test_form = new Geräte_Test_Form();
            geraete_test_form.ShowDialog();
            geraete_test_form.Dispose();
            myMessPort.SendComand(123);
            System.Threading.Thread.Sleep(AUSW_BUTTON_START_POS);
        }

        /// <summary>
        /// Drag-scrolling of main_panel. AutoScrollPosition reads back as negative offsets but is
        /// set with positive ones, hence the subtraction. Example: scrolled 40 down (read as −40)
        /// and dragged up by 10 gives 10 − (−40) = 50.
        /// </summary>
        private void main_panel_MouseMove(object sender, MouseEventArgs e)
        {
            int diffX = m_PanStartPoint.X - e.X;
            int diffY = m_PanStartPoint.Y - e.Y;

            this.main_panel.AutoScrollPosition = new Point(diffX - this.main_panel.AutoScrollPosition.X, diffY - this.main_panel.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Start point for the drag offsets used by main_panel_MouseMove.
        /// </summary>
        private void main_panel_MouseDown(object sender, MouseEventArgs e)
        {
            m_PanStartPoint = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Resets the battery gauge to an empty baseline with the same register sequence as the
        /// empty-battery detection. The clock timer is paused, so no tick reads the gauge in
        /// between.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            timer_date_time.Enabled = false;
            STC3105.SetModeRegSTC3105(0x00);                    /* Setup 1 */
            STC3105.SetCocBaseRegSTC3105(0);
            STC3105.SetCtrlRegSTC3105(0x02);                    /* Clear the CC_CNF bit to use the data already learned */
            STC3105.SetModeRegSTC3105(16); /* Setup 2 */
            akku_full = false;
            timer_date_time.Enabled = true;
        }

        /// <summary>
        /// Shows AkkuFrm, creating it if needed, whatever the power state.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (AkkuFrm == null) AkkuFrm = new AkkuForm();
            AkkuFrm.Show();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Die Dispose-Methode setzt die vom Programm verwendeten Ressourcen frei.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the designer components; the finalizer passes
            // false and leaves them alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_anmeldung = new GradientFilledButton();
            this.gradientFilledButton_messwerte = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_setup = new GradientFilledButton();
            this.timer_date_time = new System.Windows.Forms.Timer();
            this.label_time = new System.Windows.Forms.Label();
            this.label_date = new System.Windows.Forms.Label();
            this.panel_man_test = new System.Windows.Forms.Panel();
            this.transparentLabel_iber_schw_ausg = new TransparentLabel();
            this.gradientFilledButton_iber_schw_ausg = new GradientFilledButton();
            this.gradientFilledButton_riso4 = new GradientFilledButton();
            this.transparentLabel_riso4 = new TransparentLabel();
            this.transparentLabel_rcd_test = new TransparentLabel();
            this.gradientFilledButton_rcd_test = new GradientFilledButton();
            this.gradientFilledButton_schw = new GradientFilledButton();
            this.transparentLabel_schw = new TransparentLabel();
            this.gradientFilledButton_riso3 = new GradientFilledButton();
            this.transparentLabel_riso3 = new TransparentLabel();
            this.gradientFilledButton_riso2 = new GradientFilledButton();
            this.transparentLabel_riso2 = new TransparentLabel();
            this.gradientFilledButton_pabl = new GradientFilledButton();
            this.transparentLabel_pabl = new TransparentLabel();
            this.transparentLabel_rpe = new TransparentLabel();
            this.transparentLabel_ipe = new TransparentLabel();
            this.gradientFilledButton_rpe = new GradientFilledButton();
            this.gradientFilledButton_ipe = new GradientFilledButton();
            this.gradientFilledButton_riso1 = new GradientFilledButton();
            this.gradientFilledButton_iabl = new GradientFilledButton();
            this.gradientFilledButton_iber = new GradientFilledButton();
            this.gradientFilledButton_funkt = new GradientFilledButton();
            this.gradientFilledButton_pelv = new GradientFilledButton();
            this.transparentLabel_kabel = new TransparentLabel();
            this.gradientFilledButton_kabel = new GradientFilledButton();
            this.transparentLabel_pelv = new TransparentLabel();
            this.transparentLabel_riso1 = new TransparentLabel();
            this.transparentLabel_funkt = new TransparentLabel();
            this.transparentLabel_iabl = new TransparentLabel();
            this.transparentLabel_iber = new TransparentLabel();
            this.main_panel = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gradientFilledButton_vde_544 = new GradientFilledButton();
            this.gradientFilledButton_test = new GradientFilledButton();
            this.gradientFilledButton_vde_751 = new GradientFilledButton();
            this.gradientFilledButton_auto = new GradientFilledButton();
            this.gradientFilledButton_vde_701_702 = new GradientFilledButton();
            this.sk_panel = new System.Windows.Forms.Panel();
            this.gradientFilledButton_sk2 = new GradientFilledButton();
            this.gradientFilledButton_sk3 = new GradientFilledButton();
            this.gradientFilledButton_sk1 = new GradientFilledButton();
            this.panel_rcd_test = new System.Windows.Forms.Panel();
            this.transparentLabel_prcd_s_pl = new TransparentLabel();
            this.gradientFilledButton_prcd_s_pl = new GradientFilledButton();
            this.transparentLabel_prcd_3_pol = new TransparentLabel();
            this.transparentLabel_prcd_2_pol = new TransparentLabel();
            this.gradientFilledButton_prcd_2_pol = new GradientFilledButton();
            this.gradientFilledButton_prcd_3_pol = new GradientFilledButton();
            this.gradientFilledButton_rcd_b_p = new GradientFilledButton();
            this.transparentLabel_rcd_b_p = new TransparentLabel();
            this.transparentLabel_prcd_s = new TransparentLabel();
            this.transparentLabel_prcd_k = new TransparentLabel();
            this.gradientFilledButton_rcd_b = new GradientFilledButton();
            this.transparentLabel_rcd_b = new TransparentLabel();
            this.gradientFilledButton_rcd_f = new GradientFilledButton();
            this.transparentLabel_rcd_f = new TransparentLabel();
            this.transparentLabel_rcd_ac = new TransparentLabel();
            this.gradientFilledButton_rcd_ac = new GradientFilledButton();
            this.gradientFilledButton_rcd_a = new GradientFilledButton();
            this.gradientFilledButton_prcd_k = new GradientFilledButton();
            this.gradientFilledButton_prcd_s = new GradientFilledButton();
            this.transparentLabel_rcd_a = new TransparentLabel();
            this.label_akku = new System.Windows.Forms.Label();
            this.timer_pc_start = new System.Windows.Forms.Timer();
            this.panel_main_tasten.SuspendLayout();
            this.panel_man_test.SuspendLayout();
            this.main_panel.SuspendLayout();
            this.sk_panel.SuspendLayout();
            this.panel_rcd_test.SuspendLayout();
            this.SuspendLayout();
            // panel_main_tasten
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_anmeldung);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_messwerte);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_setup);
            resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
            this.panel_main_tasten.Name = "panel_main_tasten";
            // gradientFilledButton_anmeldung
            this.gradientFilledButton_anmeldung.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_anmeldung, "gradientFilledButton_anmeldung");
            this.gradientFilledButton_anmeldung.Name = "gradientFilledButton_anmeldung";
            this.gradientFilledButton_anmeldung.StartColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(192)));
            this.gradientFilledButton_anmeldung.Click += new System.EventHandler(this.button_anmeldung_Click);
            // gradientFilledButton_messwerte
            this.gradientFilledButton_messwerte.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_messwerte, "gradientFilledButton_messwerte");
            this.gradientFilledButton_messwerte.Name = "gradientFilledButton_messwerte";
            this.gradientFilledButton_messwerte.StartColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(192)));
            this.gradientFilledButton_messwerte.Click += new System.EventHandler(this.button_messwerte_Click);
            // gradientFilledButton_back
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(192)));
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // gradientFilledButton_info
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton_info, "gradientFilledButton_info");
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(192)), ((int)(255)));
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // gradientFilledButton_setup
            this.gradientFilledButton_setup.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_setup, "gradientFilledButton_setup");
            this.gradientFilledButton_setup.Name = "gradientFilledButton_setup";
            this.gradientFilledButton_setup.StartColor = System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(192)));
            this.gradientFilledButton_setup.Click += new System.EventHandler(this.button_setup_Click);
            // timer_date_time
            this.timer_date_time.Interval = 500;
            this.timer_date_time.Tick += new System.EventHandler(this.timer_date_time_Tick);
            // label_time
            this.label_time.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.label_time, "label_time");
            this.label_time.Name = "label_time";
            // label_date
            this.label_date.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.label_date, "label_date");
            this.label_date.Name = "label_date";
            // panel_man_test
            this.panel_man_test.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_man_test.Controls.Add(this.transparentLabel_iber_schw_ausg);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_iber_schw_ausg);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_riso4);
            this.panel_man_test.Controls.Add(this.transparentLabel_riso4);
            this.panel_man_test.Controls.Add(this.transparentLabel_rcd_test);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_rcd_test);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_schw);
            this.panel_man_test.Controls.Add(this.transparentLabel_schw);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_riso3);
            this.panel_man_test.Controls.Add(this.transparentLabel_riso3);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_riso2);
            this.panel_man_test.Controls.Add(this.transparentLabel_riso2);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_pabl);
            this.panel_man_test.Controls.Add(this.transparentLabel_pabl);
            this.panel_man_test.Controls.Add(this.transparentLabel_rpe);
            this.panel_man_test.Controls.Add(this.transparentLabel_ipe);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_rpe);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_ipe);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_riso1);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_iabl);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_iber);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_funkt);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_pelv);
            this.panel_man_test.Controls.Add(this.transparentLabel_kabel);
            this.panel_man_test.Controls.Add(this.gradientFilledButton_kabel);
            this.panel_man_test.Controls.Add(this.transparentLabel_pelv);
            this.panel_man_test.Controls.Add(this.transparentLabel_riso1);
            this.panel_man_test.Controls.Add(this.transparentLabel_funkt);
            this.panel_man_test.Controls.Add(this.transparentLabel_iabl);
            this.panel_man_test.Controls.Add(this.transparentLabel_iber);
            resources.ApplyResources(this.panel_man_test, "panel_man_test");
            this.panel_man_test.Name = "panel_man_test";
            // transparentLabel_iber_schw_ausg
            this.transparentLabel_iber_schw_ausg.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_iber_schw_ausg, "transparentLabel_iber_schw_ausg");
            this.transparentLabel_iber_schw_ausg.Name = "transparentLabel_iber_schw_ausg";
            this.transparentLabel_iber_schw_ausg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_iber_schw_ausg
            this.gradientFilledButton_iber_schw_ausg.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_iber_schw_ausg, "gradientFilledButton_iber_schw_ausg");
            this.gradientFilledButton_iber_schw_ausg.Name = "gradientFilledButton_iber_schw_ausg";
            this.gradientFilledButton_iber_schw_ausg.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_iber_schw_ausg.Click += new System.EventHandler(this.button_ib_ausg_Click);
            // gradientFilledButton_riso4
            this.gradientFilledButton_riso4.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_riso4, "gradientFilledButton_riso4");
            this.gradientFilledButton_riso4.Name = "gradientFilledButton_riso4";
            this.gradientFilledButton_riso4.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_riso4.Click += new System.EventHandler(this.button_riso4_Click);
            // transparentLabel_riso4
            this.transparentLabel_riso4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_riso4, "transparentLabel_riso4");
            this.transparentLabel_riso4.Name = "transparentLabel_riso4";
            this.transparentLabel_riso4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_rcd_test
            this.transparentLabel_rcd_test.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rcd_test, "transparentLabel_rcd_test");
            this.transparentLabel_rcd_test.Name = "transparentLabel_rcd_test";
            this.transparentLabel_rcd_test.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_rcd_test
            this.gradientFilledButton_rcd_test.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rcd_test, "gradientFilledButton_rcd_test");
            this.gradientFilledButton_rcd_test.Name = "gradientFilledButton_rcd_test";
            this.gradientFilledButton_rcd_test.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rcd_test.Click += new System.EventHandler(this.button_rcd_test_Click);
            // gradientFilledButton_schw
            this.gradientFilledButton_schw.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_schw, "gradientFilledButton_schw");
            this.gradientFilledButton_schw.Name = "gradientFilledButton_schw";
            this.gradientFilledButton_schw.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_schw.Click += new System.EventHandler(this.button_schw_Click);
            // transparentLabel_schw
            this.transparentLabel_schw.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_schw, "transparentLabel_schw");
            this.transparentLabel_schw.Name = "transparentLabel_schw";
            this.transparentLabel_schw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_riso3
            this.gradientFilledButton_riso3.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_riso3, "gradientFilledButton_riso3");
            this.gradientFilledButton_riso3.Name = "gradientFilledButton_riso3";
            this.gradientFilledButton_riso3.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_riso3.Click += new System.EventHandler(this.button_riso3_Click);
            // transparentLabel_riso3
            this.transparentLabel_riso3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_riso3, "transparentLabel_riso3");
            this.transparentLabel_riso3.Name = "transparentLabel_riso3";
            this.transparentLabel_riso3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_riso2
            this.gradientFilledButton_riso2.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_riso2, "gradientFilledButton_riso2");
            this.gradientFilledButton_riso2.Name = "gradientFilledButton_riso2";
            this.gradientFilledButton_riso2.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_riso2.Click += new System.EventHandler(this.button_riso2_Click);
            // transparentLabel_riso2
            this.transparentLabel_riso2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_riso2, "transparentLabel_riso2");
            this.transparentLabel_riso2.Name = "transparentLabel_riso2";
            this.transparentLabel_riso2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_pabl
            this.gradientFilledButton_pabl.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_pabl, "gradientFilledButton_pabl");
            this.gradientFilledButton_pabl.Name = "gradientFilledButton_pabl";
            this.gradientFilledButton_pabl.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_pabl.Click += new System.EventHandler(this.button_pabl_Click);
            // transparentLabel_pabl
            this.transparentLabel_pabl.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_pabl, "transparentLabel_pabl");
            this.transparentLabel_pabl.Name = "transparentLabel_pabl";
            this.transparentLabel_pabl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_rpe
            this.transparentLabel_rpe.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rpe, "transparentLabel_rpe");
            this.transparentLabel_rpe.Name = "transparentLabel_rpe";
            this.transparentLabel_rpe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_ipe
            this.transparentLabel_ipe.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_ipe, "transparentLabel_ipe");
            this.transparentLabel_ipe.Name = "transparentLabel_ipe";
            this.transparentLabel_ipe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_rpe
            this.gradientFilledButton_rpe.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rpe, "gradientFilledButton_rpe");
            this.gradientFilledButton_rpe.Name = "gradientFilledButton_rpe";
            this.gradientFilledButton_rpe.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rpe.Click += new System.EventHandler(this.button_rsl_Click);
            // gradientFilledButton_ipe
            this.gradientFilledButton_ipe.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_ipe, "gradientFilledButton_ipe");
            this.gradientFilledButton_ipe.Name = "gradientFilledButton_ipe";
            this.gradientFilledButton_ipe.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_ipe.Click += new System.EventHandler(this.button_ipe_Click);
            // gradientFilledButton_riso1
            this.gradientFilledButton_riso1.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_riso1, "gradientFilledButton_riso1");
            this.gradientFilledButton_riso1.Name = "gradientFilledButton_riso1";
            this.gradientFilledButton_riso1.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_riso1.Click += new System.EventHandler(this.button_riso1_Click);
            // gradientFilledButton_iabl
            this.gradientFilledButton_iabl.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_iabl, "gradientFilledButton_iabl");
            this.gradientFilledButton_iabl.Name = "gradientFilledButton_iabl";
            this.gradientFilledButton_iabl.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_iabl.Click += new System.EventHandler(this.button_iabl_Click);
            // gradientFilledButton_iber
            this.gradientFilledButton_iber.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_iber, "gradientFilledButton_iber");
            this.gradientFilledButton_iber.Name = "gradientFilledButton_iber";
            this.gradientFilledButton_iber.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_iber.Click += new System.EventHandler(this.button_iber_Click);
            // gradientFilledButton_funkt
            this.gradientFilledButton_funkt.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_funkt, "gradientFilledButton_funkt");
            this.gradientFilledButton_funkt.Name = "gradientFilledButton_funkt";
            this.gradientFilledButton_funkt.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_funkt.Click += new System.EventHandler(this.button_funkt_Click);
            // gradientFilledButton_pelv
            this.gradientFilledButton_pelv.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_pelv, "gradientFilledButton_pelv");
            this.gradientFilledButton_pelv.Name = "gradientFilledButton_pelv";
            this.gradientFilledButton_pelv.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_pelv.Click += new System.EventHandler(this.button_pelv_Click);
            // transparentLabel_kabel
            this.transparentLabel_kabel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_kabel, "transparentLabel_kabel");
            this.transparentLabel_kabel.Name = "transparentLabel_kabel";
            this.transparentLabel_kabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_kabel
            this.gradientFilledButton_kabel.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_kabel, "gradientFilledButton_kabel");
            this.gradientFilledButton_kabel.Name = "gradientFilledButton_kabel";
            this.gradientFilledButton_kabel.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_kabel.Click += new System.EventHandler(this.button_kabel_Click);
            // transparentLabel_pelv
            this.transparentLabel_pelv.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_pelv, "transparentLabel_pelv");
            this.transparentLabel_pelv.Name = "transparentLabel_pelv";
            this.transparentLabel_pelv.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_riso1
            this.transparentLabel_riso1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_riso1, "transparentLabel_riso1");
            this.transparentLabel_riso1.Name = "transparentLabel_riso1";
            this.transparentLabel_riso1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_funkt
            this.transparentLabel_funkt.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_funkt, "transparentLabel_funkt");
            this.transparentLabel_funkt.Name = "transparentLabel_funkt";
            this.transparentLabel_funkt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_iabl
            this.transparentLabel_iabl.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_iabl, "transparentLabel_iabl");
            this.transparentLabel_iabl.Name = "transparentLabel_iabl";
            this.transparentLabel_iabl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_iber
            this.transparentLabel_iber.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_iber, "transparentLabel_iber");
            this.transparentLabel_iber.Name = "transparentLabel_iber";
            this.transparentLabel_iber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // main_panel
            resources.ApplyResources(this.main_panel, "main_panel");
            this.main_panel.BackColor = System.Drawing.Color.Gainsboro;
            this.main_panel.Controls.Add(this.button2);
            this.main_panel.Controls.Add(this.button1);
            this.main_panel.Controls.Add(this.gradientFilledButton_vde_544);
            this.main_panel.Controls.Add(this.gradientFilledButton_test);
            this.main_panel.Controls.Add(this.gradientFilledButton_vde_751);
            this.main_panel.Controls.Add(this.gradientFilledButton_auto);
            this.main_panel.Controls.Add(this.gradientFilledButton_vde_701_702);
            this.main_panel.Name = "main_panel";
            this.main_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.main_panel_MouseDown);
            this.main_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.main_panel_MouseMove);
            // button2
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // button1
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // gradientFilledButton_vde_544
            resources.ApplyResources(this.gradientFilledButton_vde_544, "gradientFilledButton_vde_544");
            this.gradientFilledButton_vde_544.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_vde_544.Name = "gradientFilledButton_vde_544";
            this.gradientFilledButton_vde_544.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_vde_544.StartOffset = 0;
            this.gradientFilledButton_vde_544.Click += new System.EventHandler(this.button_vde_544_Click);
            // gradientFilledButton_test
            resources.ApplyResources(this.gradientFilledButton_test, "gradientFilledButton_test");
            this.gradientFilledButton_test.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_test.Name = "gradientFilledButton_test";
            this.gradientFilledButton_test.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_test.Click += new System.EventHandler(this.gradientFilledButton_test_Click);
            // gradientFilledButton_vde_751
            resources.ApplyResources(this.gradientFilledButton_vde_751, "gradientFilledButton_vde_751");
            this.gradientFilledButton_vde_751.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_vde_751.Name = "gradientFilledButton_vde_751";
            this.gradientFilledButton_vde_751.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_vde_751.StartOffset = 0;
            this.gradientFilledButton_vde_751.Click += new System.EventHandler(this.button_vde_751_Click);
            // gradientFilledButton_auto
            resources.ApplyResources(this.gradientFilledButton_auto, "gradientFilledButton_auto");
            this.gradientFilledButton_auto.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_auto.Name = "gradientFilledButton_auto";
            this.gradientFilledButton_auto.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_auto.Click += new System.EventHandler(this.button_auto_Click);
            // gradientFilledButton_vde_701_702
            resources.ApplyResources(this.gradientFilledButton_vde_701_702, "gradientFilledButton_vde_701_702");
            this.gradientFilledButton_vde_701_702.EndColor = System.Drawing.Color.DimGray;
            this.gradientFilledButton_vde_701_702.Name = "gradientFilledButton_vde_701_702";
            this.gradientFilledButton_vde_701_702.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_vde_701_702.Click += new System.EventHandler(this.button_vde_701_702_Click);
            // sk_panel
            this.sk_panel.BackColor = System.Drawing.Color.Gainsboro;
            this.sk_panel.Controls.Add(this.gradientFilledButton_sk2);
            this.sk_panel.Controls.Add(this.gradientFilledButton_sk3);
            this.sk_panel.Controls.Add(this.gradientFilledButton_sk1);
            resources.ApplyResources(this.sk_panel, "sk_panel");
            this.sk_panel.Name = "sk_panel";
            // gradientFilledButton_sk2
            this.gradientFilledButton_sk2.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_sk2, "gradientFilledButton_sk2");
            this.gradientFilledButton_sk2.Name = "gradientFilledButton_sk2";
            this.gradientFilledButton_sk2.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_sk2.Click += new System.EventHandler(this.button_sk2_Click);
            // gradientFilledButton_sk3
            this.gradientFilledButton_sk3.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_sk3, "gradientFilledButton_sk3");
            this.gradientFilledButton_sk3.Name = "gradientFilledButton_sk3";
            this.gradientFilledButton_sk3.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_sk3.Click += new System.EventHandler(this.button_sk3_Click);
            // gradientFilledButton_sk1
            this.gradientFilledButton_sk1.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_sk1, "gradientFilledButton_sk1");
            this.gradientFilledButton_sk1.Name = "gradientFilledButton_sk1";
            this.gradientFilledButton_sk1.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_sk1.Click += new System.EventHandler(this.button_sk1_Click);
            // panel_rcd_test
            this.panel_rcd_test.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_rcd_test.Controls.Add(this.transparentLabel_prcd_s_pl);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_prcd_s_pl);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_prcd_3_pol);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_prcd_2_pol);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_prcd_2_pol);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_prcd_3_pol);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_rcd_b_p);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_rcd_b_p);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_prcd_s);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_prcd_k);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_rcd_b);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_rcd_b);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_rcd_f);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_rcd_f);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_rcd_ac);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_rcd_ac);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_rcd_a);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_prcd_k);
            this.panel_rcd_test.Controls.Add(this.gradientFilledButton_prcd_s);
            this.panel_rcd_test.Controls.Add(this.transparentLabel_rcd_a);
            resources.ApplyResources(this.panel_rcd_test, "panel_rcd_test");
            this.panel_rcd_test.Name = "panel_rcd_test";
            // transparentLabel_prcd_s_pl
            this.transparentLabel_prcd_s_pl.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_prcd_s_pl, "transparentLabel_prcd_s_pl");
            this.transparentLabel_prcd_s_pl.Name = "transparentLabel_prcd_s_pl";
            this.transparentLabel_prcd_s_pl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_prcd_s_pl
            this.gradientFilledButton_prcd_s_pl.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_prcd_s_pl, "gradientFilledButton_prcd_s_pl");
            this.gradientFilledButton_prcd_s_pl.Name = "gradientFilledButton_prcd_s_pl";
            this.gradientFilledButton_prcd_s_pl.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_prcd_s_pl.Click += new System.EventHandler(this.button_prcd_s_pl_Click);
            // transparentLabel_prcd_3_pol
            this.transparentLabel_prcd_3_pol.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_prcd_3_pol, "transparentLabel_prcd_3_pol");
            this.transparentLabel_prcd_3_pol.Name = "transparentLabel_prcd_3_pol";
            this.transparentLabel_prcd_3_pol.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_prcd_2_pol
            this.transparentLabel_prcd_2_pol.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_prcd_2_pol, "transparentLabel_prcd_2_pol");
            this.transparentLabel_prcd_2_pol.Name = "transparentLabel_prcd_2_pol";
            this.transparentLabel_prcd_2_pol.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_prcd_2_pol
            this.gradientFilledButton_prcd_2_pol.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_prcd_2_pol, "gradientFilledButton_prcd_2_pol");
            this.gradientFilledButton_prcd_2_pol.Name = "gradientFilledButton_prcd_2_pol";
            this.gradientFilledButton_prcd_2_pol.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_prcd_2_pol.Click += new System.EventHandler(this.button_prcd_2_pol_Click);
            // gradientFilledButton_prcd_3_pol
            this.gradientFilledButton_prcd_3_pol.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_prcd_3_pol, "gradientFilledButton_prcd_3_pol");
            this.gradientFilledButton_prcd_3_pol.Name = "gradientFilledButton_prcd_3_pol";
            this.gradientFilledButton_prcd_3_pol.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_prcd_3_pol.Click += new System.EventHandler(this.button_prcd_3_pol_Click);
            // gradientFilledButton_rcd_b_p
            this.gradientFilledButton_rcd_b_p.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rcd_b_p, "gradientFilledButton_rcd_b_p");
            this.gradientFilledButton_rcd_b_p.Name = "gradientFilledButton_rcd_b_p";
            this.gradientFilledButton_rcd_b_p.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rcd_b_p.Click += new System.EventHandler(this.button_rcd_b_p_Click);
            // transparentLabel_rcd_b_p
            this.transparentLabel_rcd_b_p.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rcd_b_p, "transparentLabel_rcd_b_p");
            this.transparentLabel_rcd_b_p.Name = "transparentLabel_rcd_b_p";
            this.transparentLabel_rcd_b_p.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_prcd_s
            this.transparentLabel_prcd_s.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_prcd_s, "transparentLabel_prcd_s");
            this.transparentLabel_prcd_s.Name = "transparentLabel_prcd_s";
            this.transparentLabel_prcd_s.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_prcd_k
            this.transparentLabel_prcd_k.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_prcd_k, "transparentLabel_prcd_k");
            this.transparentLabel_prcd_k.Name = "transparentLabel_prcd_k";
            this.transparentLabel_prcd_k.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_rcd_b
            this.gradientFilledButton_rcd_b.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rcd_b, "gradientFilledButton_rcd_b");
            this.gradientFilledButton_rcd_b.Name = "gradientFilledButton_rcd_b";
            this.gradientFilledButton_rcd_b.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rcd_b.Click += new System.EventHandler(this.button_rcd_b_Click);
            // transparentLabel_rcd_b
            this.transparentLabel_rcd_b.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rcd_b, "transparentLabel_rcd_b");
            this.transparentLabel_rcd_b.Name = "transparentLabel_rcd_b";
            this.transparentLabel_rcd_b.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_rcd_f
            this.gradientFilledButton_rcd_f.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rcd_f, "gradientFilledButton_rcd_f");
            this.gradientFilledButton_rcd_f.Name = "gradientFilledButton_rcd_f";
            this.gradientFilledButton_rcd_f.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rcd_f.Click += new System.EventHandler(this.button_rcd_f_Click);
            // transparentLabel_rcd_f
            this.transparentLabel_rcd_f.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rcd_f, "transparentLabel_rcd_f");
            this.transparentLabel_rcd_f.Name = "transparentLabel_rcd_f";
            this.transparentLabel_rcd_f.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // transparentLabel_rcd_ac
            this.transparentLabel_rcd_ac.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rcd_ac, "transparentLabel_rcd_ac");
            this.transparentLabel_rcd_ac.Name = "transparentLabel_rcd_ac";
            this.transparentLabel_rcd_ac.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // gradientFilledButton_rcd_ac
            this.gradientFilledButton_rcd_ac.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rcd_ac, "gradientFilledButton_rcd_ac");
            this.gradientFilledButton_rcd_ac.Name = "gradientFilledButton_rcd_ac";
            this.gradientFilledButton_rcd_ac.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rcd_ac.Click += new System.EventHandler(this.button_rcd_ac_Click);
            // gradientFilledButton_rcd_a
            this.gradientFilledButton_rcd_a.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_rcd_a, "gradientFilledButton_rcd_a");
            this.gradientFilledButton_rcd_a.Name = "gradientFilledButton_rcd_a";
            this.gradientFilledButton_rcd_a.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_rcd_a.Click += new System.EventHandler(this.button_rcd_a_Click);
            // gradientFilledButton_prcd_k
            this.gradientFilledButton_prcd_k.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_prcd_k, "gradientFilledButton_prcd_k");
            this.gradientFilledButton_prcd_k.Name = "gradientFilledButton_prcd_k";
            this.gradientFilledButton_prcd_k.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_prcd_k.Click += new System.EventHandler(this.button_prcd_k_Click);
            // gradientFilledButton_prcd_s
            this.gradientFilledButton_prcd_s.EndColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.gradientFilledButton_prcd_s, "gradientFilledButton_prcd_s");
            this.gradientFilledButton_prcd_s.Name = "gradientFilledButton_prcd_s";
            this.gradientFilledButton_prcd_s.StartColor = System.Drawing.Color.White;
            this.gradientFilledButton_prcd_s.Click += new System.EventHandler(this.button_prcd_s_Click);
            // transparentLabel_rcd_a
            this.transparentLabel_rcd_a.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.transparentLabel_rcd_a, "transparentLabel_rcd_a");
            this.transparentLabel_rcd_a.Name = "transparentLabel_rcd_a";
            this.transparentLabel_rcd_a.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label_akku
            this.label_akku.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.label_akku, "label_akku");
            this.label_akku.Name = "label_akku";
            // timer_pc_start
            this.timer_pc_start.Tick += new System.EventHandler(this.timer_pc_start_Tick);
            // MainForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.label_akku);
            this.Controls.Add(this.panel_rcd_test);
            this.Controls.Add(this.sk_panel);
            this.Controls.Add(this.main_panel);
            this.Controls.Add(this.panel_man_test);
            this.Controls.Add(this.panel_main_tasten);
            this.Controls.Add(this.label_date);
            this.Controls.Add(this.label_time);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel_main_tasten.ResumeLayout(false);
            this.panel_man_test.ResumeLayout(false);
            this.main_panel.ResumeLayout(false);
            this.sk_panel.ResumeLayout(false);
            this.panel_rcd_test.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
