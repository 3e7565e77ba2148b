// Bit values of the measuring unit's status words, the setting word and the test-sequence mask,
// under the names InfoForm.cs uses. The values are not new: they are the constants the rest of the
// program already works with, taken from
//   SysConst (NachKennerStData.cs)            - skl/sl/mess/riso/vde751/rcd status bits of SteuerDat,
//   ConstGerEinstellung (ZalsazoDat.cs)      - bits of IniConfig.SystemEinstellung,
//   ConstPruefablauf (ZalsazoDat.cs)         - bits of pr_ablauf (SetupForm.Einstellbits, AutoForm.Pruefablauf/Pruefoptionen, MainForm),
// and checked against the literal masks the other forms pass to Daten.Set/Clr/Check*Status
// (MainForm, AutoForm.Pruefablauf/Pruefoptionen, TestForm.Pruefablauf/Anzeige, HilfeForm, MyTime).

namespace ClassLib_ST760
{
    /// <summary>
    /// Status bits of SteuerDat. The members belong to different status words; the Set/Clr/Check
    /// method named at each group tells which one.
    /// </summary>
    public enum StatusBit : uint
    {
        //--- skl_status (Set/Clr/CheckSklStatus) ---
        SK_1_BIT_MASKE = SysConst.SKL_1_ON,                 // 0x01
        SK_2_BIT_MASKE = SysConst.SKL_2_ON,                 // 0x02
        SK_3_BIT_MASKE = SysConst.SKL_3_ON,                 // 0x04
        IT_NETZ_BIT_MASKE = SysConst.VDE_751_ON,            // 0x08  Norm VDE 751 (SetVDE_751)
        SK_3_AT_MASKE = SysConst.VDE_701_702_ON,            // 0x10  Norm VDE 701/702
        PABL_SKL_BIT_MASKE = SysConst.PABL_ON,              // 0x20  Patientenableitstrom
        SK_3_T_MESS_MASK = SysConst.VDE_544_ON,             // 0x40  Norm VDE 544 (SetVDE_544)
        IT_NETZ_SYS_BIT_MASKE = SysConst.IT_NETZ_ON,        // 0x80  IT-Netz (MainForm.PE_Test: 128)

        //--- sl_status (Set/Clr/CheckSlStatus) ---
        RSL_BIT_MASKE = SysConst.RSL_10A_ON,                // 0x01  RPE mit 10 A statt 200 mA
        ANSCHLUSS_STATUS_BIT_MASKE = SysConst.AUTO_TEST_ON, // 0x02  Automatenlauf (Daten: MainForm.auto_test)

        //--- mess_status (Set/Clr/CheckMessStatus) ---
        MESS_ART_IDIFF = SysConst.DIFF_MESS_ON,             // 0x01
        MESS_ART_IDIR = SysConst.IDIR_MESS_ON,              // 0x02
        MESS_ART_IERS = SysConst.ERS_MESS_ON,               // 0x04
        MESS_ART_STROMWANDLER = SysConst.MESS_I_ZANGE_ON,   // 0x08

        //--- riso_status (Set/Clr/CheckRisoStatus), RISO-1..RISO-4 in MainForm ---
        RISO_NETZ_PE = SysConst.PRIM_PE_ON,                 // 0x01
        RISO_TRAFO_PE = SysConst.SEK_PE_ON,                 // 0x02
        RISO_NETZ_TRAFO = SysConst.PRIM_SEK_ON,             // 0x04
        RISO_350PE = SysConst.KALTG_PE_ON,                  // 0x08

        //--- vde751_status (Set/Clr/Check751Status) ---
        PABL_B_BIT_MASKE = SysConst.B_ON,                   // 0x01
        PABL_BF_BIT_MASKE = SysConst.BF_ON,                 // 0x02
        PABL_CF_BIT_MASKE = SysConst.CF_ON,                 // 0x04
        PABL_DEFI_BIT_MASKE = SysConst.DEFI_ON,             // 0x08

        //--- rcd_status (Set/Clr/CheckRcdStatus); AutoForm.Pruefoptionen sets the same words as literals ---
        STROM_ART_WS = SysConst.RCD_ON,                     // 0x02
        RCD_2POLIG = SysConst.PRCD_2_POL_ON,                // 0x04
        RCD_3POLIG = SysConst.PRCD_3_POL_ON,                // 0x08
        RCD_TYP_K = SysConst.PRCD_K_ON,                     // 0x10
        RCD_TYP_S = SysConst.PRCD_S_ON,                     // 0x20
        RCD_TYP_SPLUS = SysConst.PRCD_S_PL_ON,              // 0x40
        DOSE1_MOEGL = SysConst.AC_SIN_ON,                   // 0x80
        RCD_TYP_A = SysConst.A_PULS_ON,                     // 0x100
        RCD_TYP_F = SysConst.F_PULS_ON,                     // 0x200
        RCD_TYP_B = SysConst.B_PULS_ON,                     // 0x400
        RCD_TYP_BPLUS = SysConst.B_PL_PULS_ON,              // 0x800
        /// <summary>
        /// Type bits RCD_OFF..B_PL_PULS_ON; the trip current and the test steps above stay.
        /// </summary>
        RCD_STATUS_BYTE_BIT_MASKE = 0x00000FFF,
        RCD_10MA = SysConst.RCD_10MA_ON,                    // 0x1000
        RCD_30MA = SysConst.RCD_30MA_ON,                    // 0x2000
        RCD_100MA = SysConst.RCD_100MA_ON,                  // 0x4000
        RCD_300MA = SysConst.RCD_300MA_ON,                  // 0x8000
        RCD_I_BIT_MASKE = SysConst.RCD_10MA_ON | SysConst.RCD_30MA_ON | SysConst.RCD_100MA_ON | SysConst.RCD_300MA_ON,
        RCD_Uber_BIT_MASKE = SysConst.RCD_U_BER_ON,         // 0x40000
    }

    /// <summary>
    /// err_status bits of the connection test (InfoForm.AnschlussTest). 0x01, 0x02, 0x04 (supply
    /// voltage / L-N faults, MessWertAnzeige) and 0x08 (PE at the mains, MainForm.PE_Test) are in
    /// use elsewhere, so these take the next free bits.
    /// </summary>
    public enum FehlerStatusBit : byte
    {
        FREMDSPANNUNG_STATUS_BIT = 0x10,
        INNENWIDERSTAND_STATUS_BIT = 0x20,
        KURZSCHLUSSSTROM_STATUS_BIT = 0x40,
    }

    /// <summary>
    /// Bits of the setting word IniConfig.SystemEinstellung (CheckSysEinstellung), as SetupForm.Einstellbits
    /// packs them.
    /// </summary>
    public enum SystemKonstanten : ulong
    {
        MESSHILFE_SLCT = ConstGerEinstellung.SYS_SHORT_TEST_ON,     // 0x4      Kurzschlusstest
        IT_NETZ_SLCT = ConstGerEinstellung.SYS_IT_NETZ_ON,          // 0x20000  (MainForm: 131072)
    }

    /// <summary>
    /// Bits of the 64-bit test-sequence mask pr_ablauf (GeraeteDat, the databases).
    /// </summary>
    public enum PrüfungsDat : ulong
    {
        RPE = ConstPruefablauf.RPE_200,                     // bit 2
        PA = ConstPruefablauf.RPE_10,                       // bit 3   (MainForm clears 12 = RPE|PA)
        /// <summary>
        /// Measurement at the equipotential bonding bar: the device is not on the test socket, so
        /// the no-load question and the RIso auto start are left out. Same bit as PA.
        /// </summary>
        QUICK_PAS = ConstPruefablauf.RPE_10,                // bit 3
        RISO_NETZ_PE = ConstPruefablauf.RISO_PRIM_PE,       // bit 4   (RISO-1)
        IB_IDIR = ConstPruefablauf.IBER_DIR,                // bit 10
        IAB_IDIFF = ConstPruefablauf.IABL_DIFF,             // bit 13
        SK3_SLCT = ConstPruefablauf.PELV,                   // bit 20  (AutoForm: class 3 by 0x800000 or 0x100000)
        RISO_FORMEL_SK1 = ConstPruefablauf.SK_1,            // bit 21
        RISO_FORMEL_SK2 = ConstPruefablauf.SK_2,            // bit 22
        RISO_FORMEL_SK3 = ConstPruefablauf.SK_3,            // bit 23
        /// <summary>
        /// The standard bit MainForm's RISO buttons test before they drop the CF flag.
        /// </summary>
        BAT = ConstPruefablauf.VDE_751,                     // bit 25
        RISO_FORMEL_CF = ConstPruefablauf.CF,               // bit 29
        RISO_NETZ_TRAFO = ConstPruefablauf.RISO_PRIM_SEK,   // bit 31  (RISO-3)
        RCD_TYP_AC_SLCT = ConstPruefablauf.PRCD_AC,         // bit 34
        RCD_TYP_A_SLCT = ConstPruefablauf.PRCD_A,           // bit 35
        RCD_TYP_F_SLCT = ConstPruefablauf.PRCD_F,           // bit 36
        RCD_TYP_B_SLCT = ConstPruefablauf.PRCD_B,           // bit 37
        RCD_TYP_BPlus_SLCT = ConstPruefablauf.PRCD_B_PL,    // bit 38
        RCD_TYP_2plopig_SLCT = ConstPruefablauf.PRCD_2_POL, // bit 39
        RCD_TYP_3plopig_SLCT = ConstPruefablauf.PRCD_3_POL, // bit 40
        RCD_TYP_K_SLCT = ConstPruefablauf.PRCD_K,           // bit 41
        RCD_TYP_S_SLCT = ConstPruefablauf.PRCD_S,           // bit 42
        RCD_TYP_Splus_SLCT = ConstPruefablauf.PRCD_S_PL,    // bit 43
        RCD_AUSLÖSESTROM_10mA = ConstPruefablauf.PRCD_10MA,     // bit 44
        RCD_AUSLÖSESTROM_30mA = ConstPruefablauf.PRCD_30MA,     // bit 45
        RCD_AUSLÖSESTROM_100mA = ConstPruefablauf.PRCD_100MA,   // bit 46
        RCD_AUSLÖSESTROM_300mA = ConstPruefablauf.PRCD_300MA,   // bit 47
    }
}
