/*
 * Defines the byte codes, single-bit UInt64 flags and text tokens used to identify messages, ports
 * and commands; there are no methods and no state, every member is a compile-time constant. The
 * byte codes fall into two groups in one struct, and one number can turn up in both, so a value
 * means something only together with the group or field it is used with. The flag constants are
 * separate values again, built so that several can share one UInt64.
 */
using System;

/// <summary>
/// Byte codes in two groups: message and command identifiers up to 0x80, and port identifiers
/// further down. The groups reuse values (0x06 is both IABL_DAT and KENN_NETZ_L_ON), so a byte
/// cannot be assigned to a group from its value alone.
/// </summary>
public struct NachKennerConst
{
    /// <summary>
    /// The only code here with the top bit set; every other value in this struct stays below 0x80.
    /// </summary>
    public const byte PROG = 0x80;
    public const byte ANTWORT = 0x00;
    /// <summary>
    /// Block codes run without a gap from 0x01 to 0x1E, so a new block code needs a value outside
    /// this run.
    /// </summary>
    public const byte STEUER_DAT = 0x01;
    public const byte ALL_MW_DAT = 0x02;
    public const byte RSL_DAT = 0x03;
    public const byte RISO_DAT = 0x04;
    public const byte IEA_DAT = 0x05;
    public const byte IABL_DAT = 0x06;
    public const byte IB_DAT = 0x07;
    public const byte FUNKT_DAT = 0x08;
    public const byte PELV_DAT = 0x09;
    public const byte KABEL_DAT = 0x0A;
    public const byte DURCHG_DAT = 0x0B;
    public const byte SHORT_LN_PE_DAT = 0x0C;
    public const byte CTR_MESS_DAT = 0x0D;
    public const byte SYSTEM_DAT = 0x0E;
    public const byte ALL_GW_DAT = 0x0F;
    public const byte G_VERS_DAT = 0x10;
    public const byte PABL_DAT = 0x11;
    public const byte PRCD_DAT = 0x12;
    public const byte IB_AUSG_DAT = 0x13;
    public const byte GW_EEP_RSL_DAT = 0x14;
    public const byte GW_EEP_RISO_DAT = 0x15;
    public const byte GW_EEP_IEA_DAT = 0x16;
    public const byte GW_EEP_IABL_DAT = 0x17;
    public const byte GW_EEP_IB_DAT = 0x18;
    public const byte GW_EEP_FUNKT_DAT = 0x19;
    public const byte GW_EEP_PELV_DAT = 0x1A;
    public const byte GW_EEP_KABEL_DAT = 0x1B;
    public const byte GW_EEP_SYSTEM_DAT = 0x1C;
    /// <summary>
    /// Sits between the per-area GW_EEP codes (0x14 to 0x1C) and the RCD limit code, which
    /// therefore follows at 0x1E rather than inside that run.
    /// </summary>
    public const byte ALL_EEP_GW_DAT = 0x1D;
    public const byte GW_EEP_RCD_DAT = 0x1E;
    public const byte KALIBR_DAT = 0x2F;
    /// <summary>
    /// Calibration codes start at 0x30 and climb by one up to 0x37, then jump to 0x3E; 0x38 to 0x3D
    /// are left unused.
    /// </summary>
    public const byte KENN_SYS_NULL_KALIBR = 0x30;
    public const byte KENN_IDIFF_KALIBR = 0x31;
    public const byte KENN_IVERBR_KALIBR = 0x32;
    public const byte KENN_IISO_KALIBR = 0x33;
    public const byte KENN_IEA_KALIBR = 0x34;
    public const byte KENN_IRSL_KALIBR = 0x35;
    public const byte KENN_PELV_KALIBR = 0x36;
    public const byte KENN_DURCHG_KALIBR = 0x37;
    public const byte KENN_KABEL_KALIBR = 0x3E;
    public const byte KENN_PRUEF_SONDE_KALIBR = 0x3F;

    public const byte KENN_RELAYS_DAT = 0x70;
    
    /// <summary>
    /// Control commands fill 0x79 to 0x7F, directly below PROG, with KENN_RELAYS_DAT at 0x70 the
    /// only code between them and the calibration run.
    /// </summary>
    public const byte PEAK_WERT_RESET = 0x79;
    public const byte START_MESS = 0x7A;
    public const byte STOP_MESS = 0x7B;
    public const byte UNTERBR_MESS = 0x7C;    
    public const byte START_BOOTLOADER = 0x7D;
    public const byte SYSTEM_RESET = 0x7E;
    public const byte KALIBR_RESET = 0x7F;


    //---------------------------------------
    //--- Portangabe zur Kabelerkennung -----
    //---------------------------------------
    public const byte KENN_NETZ_L_ON = 0x06;
    /// <summary>
    /// Port values from 0x01 to 0x24 are unique within this group, and 0x0A, 0x0D and 0x1C are not
    /// used; a new port entry must avoid every value already listed, since the order of the lines
    /// does not follow the numbers.
    /// </summary>
    public const byte KENN_NETZ_N_ON = 0x07;

    public const byte KENN_NETZ_K1_ON = 0x01;
    public const byte KENN_NETZ_K2_ON = 0x02;
    //---------------------------------------
    public const byte KENN_ANSCHL_TEST_ON = 0x03;
    public const byte KENN_L_LN_PRUEF_ON = 0x04;
    public const byte KENN_N_LN_PRUEF_ON = 0x05;
    public const byte KENN_IT_NETZ_ON = 0x24;
    //---------------------------------------
    public const byte KENN_MESS_VERBR_ON = 0x1B;
    public const byte KENN_MESS_BUCHSE_OFF = 0x23;
    //---------------------------------------
    public const byte KENN_PRUEF_SONDE_ON = 0x0F;
    //---------------------------------------
    public const byte KENN_SONDE_PE_PRUEF_ON = 0x19;
    public const byte KENN_PE_PRUEF_ON = 0x10;
    public const byte KENN_ERDE_GND_OFF = 0x12;
    public const byte KENN_PE_LN_PRUEF_ON = 0x1A;
    public const byte KENN_PRUEFST_LN_PRUEF_ON = 0x21;
    //---------------------------------------
    public const byte KENN_PRCD_SONDE_ON = 0x1D;
    //---------------------------------------        
    public const byte KENN_KALTG_L_PE_ON = 0x14;
    public const byte KENN_KALTG_PE_PE_PRUEF_ON = 0x18;
    public const byte KENN_KALTG_L_PE_PRUEF_ON = 0x1F;
    public const byte KENN_KALTG_N_PE_PRUEF_ON = 0x20;
    public const byte KENN_PRCD_LAST_ON = 0x1E;
    //---------------------------------------
    public const byte KENN_SCHWEISS_LAST_ON = 0x09;        
    //---------------------------------------
    public const byte KENN_PRUEFL_ENTL_ON = 0x15;
    //---------------------------------------
    public const byte KENN_ISO_ON = 0x11;
    //---------------------------------------
    public const byte KENN_ERS_ABL_ON = 0x08;
    //---------------------------------------
    public const byte KENN_VDE_751_ON = 0x13;
    //---------------------------------------
    public const byte KENN_VDE_544_ON = 0x0B;
    //---------------------------------------
    public const byte KENN_DURCHG_PRUEFL_ON = 0x16;
    //---------------------------------------
    public const byte KENN_RPE_I_ON = 0x0E;
    //---------------------------------------
    public const byte KENN_KALTG_PE_LN_PRUEF_ON = 0x17;
    public const byte KENN_KALTG_UMPOLUNG_ON = 0x22;


    //-------------------------------------------------
    //--- Kennung wenn der Messwert in mA gemessen wird
    //-------------------------------------------------
    public const byte KENN_RPE_MESS_ON = 0x0C;    


}


/// <summary>
/// Each flag except CLR_ALL_DAT_OK has exactly one bit set, so several can be ORed into one UInt64
/// and tested one by one with AND. The used bits are 0 to 19, 23, 28, 29 and 30; bits 20 to 22 and
/// 24 to 27 are free. The UInt64 type matches SerDatMessPort.flag_nach_ok.
/// </summary>
public struct NachKennerOkConst
{
    //--------- NachKenner-OK-Kennungen -----------
    public const UInt64 STEUER_DAT_OK = 0x00000001;
    public const UInt64 RSL_DAT_OK = 0x00000002;
    public const UInt64 RISO_DAT_OK = 0x00000004;
    public const UInt64 IEA_DAT_OK = 0x00000008;
    public const UInt64 IABL_DAT_OK = 0x00000010;
    public const UInt64 IB_DAT_OK = 0x00000020;
    public const UInt64 FUNKT_DAT_OK = 0x00000040;
    public const UInt64 PELV_DAT_OK = 0x00000080;
    public const UInt64 KABEL_DAT_OK = 0x00000100;
    public const UInt64 DURCHG_DAT_OK = 0x00000200;
    public const UInt64 SHORT_LN_PE_DAT_DAT_OK = 0x00000400;
    public const UInt64 KALIBR_DAT_OK = 0x00000800;
    public const UInt64 SYS_DAT_OK = 0x00001000;
    public const UInt64 MW_DAT_OK = 0x00002000;
    public const UInt64 GW_DAT_OK = 0x00004000;
    public const UInt64 DEFAULT_GW_DAT_OK = 0x00008000;
    public const UInt64 PRUEF_ABLAUF_OK = 0x00010000;
    public const UInt64 CTR_MESS_DAT_OK = 0x00020000;
    public const UInt64 GER_VERS_DAT_OK = 0x00040000;
    public const UInt64 PABL_DAT_OK = 0x00080000;
    /// <summary>
    /// Jumps from bit 19 to bit 23, leaving three bits between PABL_DAT_OK and this flag.
    /// </summary>
    public const UInt64 RELAYS_DAT_OK = 0x00800000;    
    public const UInt64 PROG_DAT_OK = 0x10000000;
    //---erweiterte Kennungen für ST-735-----
    //--------------------------------------
    public const UInt64 PRCD_DAT_OK = 0x20000000;
    //--------------------------------------
    public const UInt64 IB_AUSG_DAT_OK = 0x40000000;

    /// <summary>
    /// Covers only bits 0 to 31 of the UInt64, which is enough for every flag here because the
    /// highest one is bit 30. Example: ANDing a field with ~CLR_ALL_DAT_OK clears bits 0 to 31 and
    /// leaves any higher bit as it was.
    /// </summary>
    public const UInt64 CLR_ALL_DAT_OK = 0xFFFFFFFF;
    //-------------------------------------
}


/// <summary>
/// Text tokens whose leading character belongs to the value: the first group has no prefix, the
/// KAL_, mode and control entries start with '*', MW and GW start with '?', and KALIBR, OK and
/// ERROR have none.
/// </summary>
public struct NachKennerPC
{
    public const string RPE = "RPE";
    public const string RISO_1 = "RISO-1";
    public const string RISO_2 = "RISO-2";
    public const string RISO_3 = "RISO-3";
    public const string RISO_4 = "RISO-4";
    public const string IPE = "IPE";
    public const string IABL = "IABL";
    public const string PABL = "PABL";
    public const string IBER = "IBER";
    public const string IB_AUSG = "IB-AUSG";
    public const string FUNKT = "FUNKT";
    public const string KABEL = "KABEL";
    public const string UA_AUSG = "UA-AUSG";
    public const string UA_SCHW = "UA-SCHW";
    public const string PRCD_AC = "PRCD-AC";
    public const string PRCD_A = "PRCD-A";
    public const string PRCD_F = "PRCD-F";
    public const string PRCD_B = "PRCD-B";
    /// <summary>
    /// The name says PL but the text ends in '+', as with PRCD_SPL; code that builds or compares
    /// these strings has to use the '+' form.
    /// </summary>
    public const string PRCD_BPL = "PRCD-B+";
    public const string PRCD_2P = "PRCD-2P";
    public const string PRCD_3P = "PRCD-3P";
    public const string PRCD_K = "PRCD-K";
    public const string PRCD_S = "PRCD-S";
    public const string PRCD_SPL = "PRCD-S+";

    /// <summary>
    /// Has no '*', while every KAL_ token below starts with '*KAL-'.
    /// </summary>
    public const string KALIBR = "KALIBR";
    public const string KAL_RPE = "*KAL-RPE";
    public const string KAL_RISO = "*KAL-RISO";
    public const string KAL_IPE = "*KAL-IPE";
    public const string KAL_FUNKT = "*KAL-FUNKT";
    public const string KAL_UA = "*KAL-UA";
    public const string KAL_SAVE = "*KAL-SAVE";
    
    public const string REMOTE = "*REMOTE";
    public const string LOCAL = "*LOCAL";
    public const string RESET = "*RESET";
    public const string VDE701 = "*VDE701";
    public const string VDE751 = "*VDE751";
    public const string VDE544 = "*VDE544";
    public const string SKL1 = "*SKL1";
    public const string SKL2 = "*SKL2";
    public const string SKL3 = "*SKL3";
    //---------------------------
    public const string START = "*START";
    public const string STOP = "*STOP";
    public const string PAUSE = "*PAUSE";
    public const string CONT = "*CONT";
    public const string UMPOL = "*UMPOL";
    //---------------------------
    public const string MW = "?MW";
    public const string GW = "?GW";
    //---------------------------
    public const string IW = "*IW";
    //---------------------------
    public const string OK = "OK";
    /// <summary>
    /// The text is "Fehler", not the name ERROR, so any comparison has to go through this constant
    /// instead of the spelled name.
    /// </summary>
    public const string ERROR = "Fehler";
}
