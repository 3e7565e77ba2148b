// Message ids and acknowledge bits of the measuring-unit protocol, under the names
// SeriellerMessPort.MessGeraete_Handler_Parse uses. The values are NachKennerConst and
// NachKennerOkConst (NachKennerPcData.cs); they agree with the literal ids and masks the callers
// pass to ReadDaten (1/1, 16/0x40000, 29/0x8000, 47/0x800, 112/0x800000), with the write ids
// (id | 0x80) of SendSteuerDat (reply 0x81) and Send*GwDat (3, 4, 6, 7, 8, 9, 10, 18), and with
// the ClrNachrOK masks of TestForm.Anzeige.

/// <summary>
/// First byte of a frame. A request for data is sent with the plain id and answered with the same
/// id; a write to the unit carries the id with the top bit set.
/// </summary>
public enum ST_Ausw_Protokoll : byte
{
    sRead_J = NachKennerConst.ANTWORT,                      // 0x00
    sRead_Steuer = NachKennerConst.STEUER_DAT,              // 0x01
    sRead_Bat_U = NachKennerConst.ALL_MW_DAT,               // 0x02  ganzer Messwertsatz (WriteMwDat)
    sRead_RSL = NachKennerConst.RSL_DAT,                    // 0x03
    sRead_RIso = NachKennerConst.RISO_DAT,                  // 0x04
    sRead_IABL = NachKennerConst.IABL_DAT,                  // 0x06
    sRead_IB = NachKennerConst.IB_DAT,                      // 0x07
    sRead_Netzteil = NachKennerConst.FUNKT_DAT,             // 0x08
    sRead_RPE = NachKennerConst.PELV_DAT,                   // 0x09
    sRead_Kabel = NachKennerConst.KABEL_DAT,                // 0x0A
    sRead_Durchgang = NachKennerConst.DURCHG_DAT,           // 0x0B
    sRead_ShortLN_PE = NachKennerConst.SHORT_LN_PE_DAT,     // 0x0C
    sRead_CtrMess = NachKennerConst.CTR_MESS_DAT,           // 0x0D
    sRead_SysGw = NachKennerConst.SYSTEM_DAT,               // 0x0E
    sRead_GW = NachKennerConst.ALL_GW_DAT,                  // 0x0F
    sRead_E = NachKennerConst.G_VERS_DAT,                   // 0x10
    sRead_PABL = NachKennerConst.PABL_DAT,                  // 0x11
    sRead_RCD = NachKennerConst.PRCD_DAT,                   // 0x12
    sRead_IBAusg = NachKennerConst.IB_AUSG_DAT,             // 0x13
    sReadGW_RSL = NachKennerConst.GW_EEP_RSL_DAT,           // 0x14
    sReadGW_RIso = NachKennerConst.GW_EEP_RISO_DAT,         // 0x15
    sReadGW_IABL = NachKennerConst.GW_EEP_IABL_DAT,         // 0x17
    sReadGW_IB = NachKennerConst.GW_EEP_IB_DAT,             // 0x18
    sReadGW_Funktion = NachKennerConst.GW_EEP_FUNKT_DAT,    // 0x19
    sReadGW_RPEPELV = NachKennerConst.GW_EEP_PELV_DAT,      // 0x1A
    sReadGW_Kabel = NachKennerConst.GW_EEP_KABEL_DAT,       // 0x1B
    sRead_DefaultGW = NachKennerConst.ALL_EEP_GW_DAT,       // 0x1D
    sReadGW_RCD = NachKennerConst.GW_EEP_RCD_DAT,           // 0x1E
    sRead_Kalibr = NachKennerConst.KALIBR_DAT,              // 0x2F
    sRead_RelaisEx = NachKennerConst.KENN_RELAYS_DAT,       // 0x70

    sWrite_Steuer = NachKennerConst.STEUER_DAT | NachKennerConst.PROG,       // 0x81
    sWrite_E = NachKennerConst.G_VERS_DAT | NachKennerConst.PROG,            // 0x90
    sWrite_RelaisEx = NachKennerConst.KENN_RELAYS_DAT | NachKennerConst.PROG, // 0xF0
}

/// <summary>
/// Acknowledge bit set by the parser for each received reply (SerDatMessPort.flag_nach_ok); the
/// value ReadDaten waits for.
/// </summary>
public enum Nachrichten_ok : ulong
{
    nOK_Steuer = NachKennerOkConst.STEUER_DAT_OK,                   // 0x00000001
    nOK_RSL = NachKennerOkConst.RSL_DAT_OK,                         // 0x00000002
    nOK_RIso = NachKennerOkConst.RISO_DAT_OK,                       // 0x00000004
    nOK_IABL = NachKennerOkConst.IABL_DAT_OK,                       // 0x00000010
    nOK_IB = NachKennerOkConst.IB_DAT_OK,                           // 0x00000020
    nOK_Funktion = NachKennerOkConst.FUNKT_DAT_OK,                  // 0x00000040
    nOK_Pelv = NachKennerOkConst.PELV_DAT_OK,                       // 0x00000080
    nOK_Kabel = NachKennerOkConst.KABEL_DAT_OK,                     // 0x00000100
    nOK_DurchGang = NachKennerOkConst.DURCHG_DAT_OK,                // 0x00000200
    nOK_ShortLN_PE = NachKennerOkConst.SHORT_LN_PE_DAT_DAT_OK,      // 0x00000400
    nOK_Kalibr = NachKennerOkConst.KALIBR_DAT_OK,                   // 0x00000800
    nOK_SysGw = NachKennerOkConst.SYS_DAT_OK,                       // 0x00001000
    nOK_Bat_U = NachKennerOkConst.MW_DAT_OK,                        // 0x00002000
    nOK_Gw = NachKennerOkConst.GW_DAT_OK,                           // 0x00004000
    nOK_DefaultGw = NachKennerOkConst.DEFAULT_GW_DAT_OK,            // 0x00008000
    nOK_CtrMess = NachKennerOkConst.CTR_MESS_DAT_OK,                // 0x00020000
    nOK_GerVers = NachKennerOkConst.GER_VERS_DAT_OK,                // 0x00040000
    nOK_PABL = NachKennerOkConst.PABL_DAT_OK,                       // 0x00080000
    nOK_RelaisEx = NachKennerOkConst.RELAYS_DAT_OK,                 // 0x00800000
    nOK_RCD = NachKennerOkConst.PRCD_DAT_OK,                        // 0x20000000
    nOK_IBAusg = NachKennerOkConst.IB_AUSG_DAT_OK,                  // 0x40000000
}
