/*
 * Declares the control record SteuerDat and the SysConst defaults and bit masks. The masks come in
 * byte, UInt16 and UInt32 widths, matching the widths of SteuerDat's status fields, and many
 * groups reuse the same low values, so a mask is only meaningful against the field of its own
 * group. Further structs hold system limits, four relay port bytes, visual check items and extra
 * test data, next to an enum of setup areas.
 */
using System;

/// <summary>
/// test_kenner has no size here, so the 8 bytes must be allocated before use; in a default instance
/// it is null.
/// </summary>
public struct SteuerDat
{
    public byte[] test_kenner;              // Testkennzeichen (8Bytes)
    /// <summary>
    /// In 100 ms steps, 50 means 5 s; the UInt16 limit of 65535 caps a time at 6553.5 s.
    /// </summary>
    public UInt16 soll_test_zeit;              //Solltestzeit in 100ms
    public UInt16 ist_test_zeit;               //Isttestzeit in 100ms
    public float grenz_wert1;               // 1 Grenzwert - Skl1(RISO),VDE751, 
                                            // normaler Schweißstrom VDE701
    public float grenz_wert2;               // 2 Grenzwert - Skl2(IDIFF)
    public float grenz_wert3;               // 3 Grenzwert - Skl3(RSL),
                                            // ZSType-B im Schweißstrompfad VDE701
    public float grenz_wert4;               // 4 Grenzwert - AC-Pulsstrom
    /// <summary>
    /// Uses the UInt16 masks from TEST_AKTIV to STAT_CTR_MESSBER_OFF, which leave 0x0020 and 0x0800
    /// to 0x4000 unused.
    /// </summary>
    public UInt16 sys_status;                  // Stausbits
    public byte skl_status;                // Schtuzleiter - RISO
    public byte sl_status;                 // SL-Widerstand
    public byte mess_status;               // Messart: Wiederh., Dauerm., BNC-Referenz., 
                                            //          Anwarm.
    public byte riso_status;               // Rison Messspannung 
    public UInt16 vde751_status;               // VDE751: normal,abh. VDE701,Salon
    public UInt32 rcd_status;                // FI-Programm
    public byte err_status;                // im Fehlerfall
};


/// <summary>
/// Many groups reuse 0x01 (TEST_AKTIV, ERR_IDIFF, SKL_1_ON, B_ON, RSL_10A_ON, DIFF_MESS_ON,
/// PRIM_PE_ON, RCD_OFF, MW_RCD_TASTE_OK, SYS_KALIBR), so testing a bit with a mask from the wrong
/// group gives a wrong answer without any error.
/// </summary>
public struct SysConst
{
    //--- Defaul-Werte Anwenderbedingt -----
    public const int GW_TEST_ZEIT = 5;
    public const int GW_SABSCH_ZEIT = 30;
    public const float R_STECKER_KONST = 1.0f;
    public const float GW_I_DIFF_MIN_V100 = 0.0f;
    public const float GW_I_DIFF_MIN_V200 = 0.0f;

    //------------------------------------
    public const UInt16 TEST_AKTIV = 0x0001;
    public const UInt16 TEST_START_STOP = 0x0002;   // 0:Mess-Start, 1:Mess-Stop
    public const UInt16 MESSBER_ON = 0x0004;
    public const UInt16 TEST_UNTERBR = 0x0008;
    public const UInt16 STAT_SCHW_KARTE_VORH = 0x0010;

    public const UInt16 NULL_KALIBR_OK = 0x0040;
    public const UInt16 SONDEN_KALIBR_OK = 0x0080;
    public const UInt16 KABEL_KALIBR_OK = 0x0100;
    //----------------------------------
    // Nullwert-Peaks reseten
    //----------------------------------
    public const UInt16 RCD_KALIBR_OK = 0x0200;     // RCD-STK-Kennung
    public const UInt16 STAT_RSL_MESS_OK = 0x0400;     // 0=RSL-Messung enthalten
    //----------------------------------
    public const UInt16 STAT_CTR_MESSBER_OFF = 0x8000;     // 0=CTR-Messung enthalten


    //---------------------------------
    //--- Fehlerkennung für PC --------
    //--- und Drucker     -------------
    //---------------------------------
    public const byte ERR_IDIFF = 0x01;     //  Schutzleiter auf > 500mA eingestellt
    /// <summary>
    /// The error bits use 0x01 to 0x40 of err_status; 0x80 is free.
    /// </summary>
    public const byte ERR_IABL = 0x02;      // Erkennung der Messspannung 4V-Wechselspg.
    public const byte ERR_IRISO = 0x04;     // Isolaitonsmesspannung kann nicht geschaltet werden
    public const byte ERR_PE_NETZ = 0x08;
    public const byte ERR_PRUEF = 0x10;
    public const byte ERR_KALTG = 0x20;
    public const byte ERR_SONDE = 0x40;


    //--------------------------
    // --- Schutzleiterbits ---
    //--------------------------
    public const byte SKL_1_ON = 0x01;
    /// <summary>
    /// Together with the VDE, PABL and IT_NETZ bits below, this group uses all eight bits of a
    /// byte, so a further flag would need a wider field.
    /// </summary>
    public const byte SKL_2_ON = 0x02;
    public const byte SKL_3_ON = 0x04;

    public const byte VDE_751_ON = 0x08;
    public const byte VDE_701_702_ON = 0x10;
    public const byte PABL_ON = 0x20;
    public const byte VDE_544_ON = 0x40;
    public const byte IT_NETZ_ON = 0x80;
    //--------------------------
    // --- Schutzleiterbits ---
    //--------------------------
    public const UInt16 B_ON = 0x01;
    public const UInt16 BF_ON = 0x02;
    public const UInt16 CF_ON = 0x04;
    public const UInt16 DEFI_ON = 0x08;
    public const UInt16 DC_ON = 0x10;
    public const UInt16 ANM_1_ON = 0x20;
    public const UInt16 ANM_2_ON = 0x40;
    public const UInt16 ANM_3_ON = 0x80;
    public const UInt16 ROENT_M_SL_ON = 0x100;
    public const UInt16 ROENT_O_SL_ON = 0x200;
    //--------------------------
    // --- RSL-Bits ---
    //--------------------------
    public const byte RSL_10A_ON = 0x01;
    public const byte AUTO_TEST_ON = 0x02;
    //--------------------------
    // --- Lampen-Bits ---
    //--------------------------
    public const byte MESS_POL = 0x04;
    /// <summary>
    /// Continues after the RSL bits 0x01 and 0x02 at 0x04, 0x08 and 0x10, so the two groups do not
    /// overlap and could share one byte.
    /// </summary>
    public const byte MESS_2_POL_ON = 0x08;
    public const byte CONTIN_MESS = 0x10;
    //--------------------------
    // --- DiffStrom-Bits ---
    //--------------------------
    public const byte DIFF_MESS_ON = 0x01;     // differenzstrom-messung
    public const byte IDIR_MESS_ON = 0x02;     // Gleichstrom-Messung
    public const byte ERS_MESS_ON = 0x04;     // Ersatz-Ableitstrom Messung
    public const byte MESS_I_ZANGE_ON = 0x08;     // Messbereich fuer SUB-D-15-Best.-Nr.: 50.061.84 umschalten
    //-----------------------------------------------------------
    // --- Durchgangs-LHD - Kenneung für PC-Einstellungssatz ---
    //-----------------------------------------------------------
    public const byte PRIM_PE_ON = 0x01;
    public const byte SEK_PE_ON = 0x02;
    public const byte PRIM_SEK_ON = 0x04;
    public const byte KALTG_PE_ON = 0x08;
    //-----------------------------------
    // --- RCD - Test ---
    //-----------------------------------
    public const UInt32 RCD_OFF = 0x00000001;
    public const UInt32 RCD_ON = 0x00000002;
    public const UInt32 PRCD_2_POL_ON = 0x00000004;
    public const UInt32 PRCD_3_POL_ON = 0x00000008;
    public const UInt32 PRCD_K_ON = 0x00000010;
    public const UInt32 PRCD_S_ON = 0x00000020;
    public const UInt32 PRCD_S_PL_ON = 0x00000040;
    //--------------------------
    public const UInt32 AC_SIN_ON = 0x00000080;
    public const UInt32 A_PULS_ON = 0x00000100;
    public const UInt32 F_PULS_ON = 0x00000200;
    public const UInt32 B_PULS_ON = 0x00000400;
    public const UInt32 B_PL_PULS_ON = 0x00000800;
    //--------------------------
    public const UInt32 RCD_10MA_ON = 0x00001000;
    public const UInt32 RCD_30MA_ON = 0x00002000;
    public const UInt32 RCD_100MA_ON = 0x00004000;
    public const UInt32 RCD_300MA_ON = 0x00008000;
    //--------------------------
    public const UInt32 PULS_NEG_ON = 0x00010000;
    public const UInt32 RCD_TIME_ON = 0x00020000;
    public const UInt32 RCD_U_BER_ON = 0x00040000;
    public const UInt32 RCD_I_HALB_ON = 0x00080000;
    public const UInt32 RCD_I_1_ON = 0x00100000;
    public const UInt32 RCD_I_5_ON = 0x00200000;
    //--------------------------
    public const UInt32 RCD_TASTE_ON = 0x00400000;
    public const UInt32 RCD_L_TEST_ON = 0x00800000;
    public const UInt32 RCD_N_TEST_ON = 0x01000000;
    public const UInt32 RCD_PE_TEST_ON = 0x02000000;
    public const UInt32 RCD_PE_DURCHG_ON = 0x04000000;
    public const UInt32 RCD_SONDE_TEST_ON = 0x08000000;
    public const UInt32 RCD_TEST_ENDE = 0x10000000;
    /// <summary>
    /// Covers all 32 bits, including bits 29 to 31 that no RCD mask uses; ANDing with ~RCD_CLEAR
    /// always yields 0.
    /// </summary>
    public const UInt32 RCD_CLEAR = 0xFFFFFFFF;

    //--------------------------
    // --- RCD - MW-OK ---
    //--------------------------
    public const byte MW_RCD_TASTE_OK = 0x01;
    public const byte MW_RCD_L_OK = 0x02;
    public const byte MW_RCD_N_OK = 0x04;
    public const byte MW_RCD_PE_OK = 0x08;
    public const byte MW_RCD_PE_DURCHG_OK = 0x10;
    public const byte MW_RCD_SONDE_OK = 0x20;    

    /// <summary>
    /// The calibration masks are separate from the *_KALIBR_OK status bits above: NULL_KALIBR is
    /// 0x0002 while NULL_KALIBR_OK is 0x0040.
    /// </summary>
    public const UInt16 SYS_KALIBR = 0x0001;
    public const UInt16 NULL_KALIBR = 0x0002;
    public const UInt16 SONDE_KALIBR = 0x0004;
    public const UInt16 IDIFF_KALIBR = 0x0008;
    public const UInt16 IVERBR_KALIBR = 0x0010;
    public const UInt16 IISO_KALIBR = 0x0020;
    public const UInt16 IEA_KALIBR = 0x0040;
    public const UInt16 IRSL_KALIBR = 0x0080;
    public const UInt16 SHORT_LN_KALIBR = 0x0100;
    public const UInt16 KABEL_KALIBR = 0x0200;
}

/// <summary>
/// sys_einstellung is a UInt32 and the two times are UInt16 seconds, the same unit as the
/// GW_TEST_ZEIT and GW_SABSCH_ZEIT defaults.
/// </summary>
public struct SysGwDat
{
    public UInt16 gw_test_zeit;                // Grenzwert - Testzeit in s
    public UInt16 gw_sabsch_zeit;              // Grenzwert - Sicherungsabsch. Zeit in s
    public float gw_r_stecker_konst;        //Konstanter Widerstand des Steckers         
    public UInt32 sys_einstellung;          // Bitweise Einstellung
    public float reserve_1;
    public float reserve_2;
    public float reserve_3;
};



public struct RelaysDat
{
    public Byte port_d1;
    public Byte port_d5;
    public Byte port_d7;
    public Byte port_d9;
}

/// <summary>
/// str is a reference and stays null in a default instance; aktive and ok are independent flags, so
/// each combination can occur.
/// </summary>
public struct Sichtpruefung
{
    public UInt32 ident_nr;            // Identnummer
    public string str;            // Text zur Idnetnr.
    public bool aktive;           // Flag: sichtteil ist im Pifprogramm enthalten
    public bool ok;               // Flag: sichtteil wurde vom Pruefer als OK bestaetigt
}

/// <summary>
/// Members count from 0, so a default SetupKennung value is ALLE.
/// </summary>
public enum SetupKennung
{
    ALLE,
    GRENZWERTE,
    PRUEFABLAUF,
    SYSTEMSETUP,
    KALIBRIERUNG,
    DATENBANK,
    ZUSATZ_PRUEFUNG,
}

/// <summary>
/// Both defaults are zero, so they equal the fields of a default-constructed ZusatzDat.
/// </summary>
public struct ZusatzDatConst
{
    public const float P_NENN = 0.0f;                       //Bemessungsleitung von Verkabelung
    public const UInt32 ZUSATZ_PRUEF = 0x00000000;
}

public struct ZusatzDat
{
    public float p_nenn;            //Bemessungsleitung von Verkabelung
    public UInt32 zusatz_pruef;     //Zusaetzliche Pruefungen
}
