/// <summary>
/// Groups a user, a customer, a device, a result record, version data, measured values and limit
/// values into one aggregate value. Every member of the types shown here is a field, a const or an
/// enum value; none has logic. ZalsazoDat nests structs by value, so assigning it copies every
/// nested numeric field, while strings and arrays inside stay shared references. Nested fields can
/// be written in place only through a variable or field. When a ZalsazoDat comes from a property or
/// a List indexer, a nested assignment will not compile, so the value must be copied out, changed
/// and stored back. Bit masks in the Const structs are tested with &amp; against ulong or uint
/// fields of matching width.
/// </summary>
public struct ZalsazoDat {
    public BenutzerDat BenutzerDat;
    
    public KundenDat KundenDat;
    
    public GeraeteDat GeraeteDat;
    
    public Ergebnisse Ergebnisse;
    
    public ZusatzDat ZusatzDat;
    
    public GerVersDat GerVersDat;
    
    public RelaysDat RelaysDat;
    
    public MwDat MwDat;
    
    public GwDat GwDat;
}

/// <summary>
/// A default value has benutzer_id and benutzer_status at 0 and all three strings null, so readers
/// must handle null names as well as empty ones.
/// </summary>
public struct BenutzerDat {
    public long benutzer_id;
    
    public string vorname;
    
    public string nachname;
    
    public string passwort;
    
    public long benutzer_status;
}

/// <summary>
/// Values run 0 to 3 without gaps, so a cast from int is valid only in that range; any other int
/// still casts without error but matches no named member.
/// </summary>
public enum COMPort {
    SCANER = 0,
    
    RFID = 1,
    
    PC = 2,
    
    DRUCKER = 3,
}

/// <summary>
/// The struct exists only to hold constants and never needs an instance. The length fields of
/// GerVersDat are plain byte[] with no size in their declaration, so any length must be allocated
/// and checked where the arrays are filled.
/// </summary>
public struct ConstDat {
    public const int TEST_KENN_LEN = 10;
    
    public const int GER_TYPE_LEN = 10;
    
    public const int GER_VERS_LEN = 6;
    
    public const int GER_S_NR_LEN = 20;
}

/// <summary>
/// Each flag is a single bit, from bit 0 up to bit 17, so settings combine with | into one ulong
/// and are tested with (value &amp; flag) != 0. Adding a flag needs the next unused bit, 0x40000UL,
/// to avoid overlapping an existing one.
/// </summary>
public struct ConstGerEinstellung {
    public const ulong SYS_NETZ_UMPOL_ON = ((ulong)(0x1UL));
    
    public const ulong SYS_HUPE_ON = ((ulong)(0x2UL));
    
    public const ulong SYS_SHORT_TEST_ON = ((ulong)(0x4UL));
    
    public const ulong STAND_PR_ABLAUF_ON = ((ulong)(0x8UL));
    
    public const ulong KUNDEN_PR_ABLAUF_ON = ((ulong)(0x10UL));
    
    public const ulong TEST_WIEDERHOLUNG_ON = ((ulong)(0x20UL));
    
    public const ulong DB_BACKUP_ON = ((ulong)(0x40UL));
    
    public const ulong RSL_TEST_WIEDERHOLUNG_ON = ((ulong)(0x80UL));
    
    public const ulong SYS_BAR_CODE_ON = ((ulong)(0x100UL));
    
    public const ulong SYS_RIFD_ON = ((ulong)(0x200UL));
    
    public const ulong SYS_PC_ON = ((ulong)(0x400UL));
    
    public const ulong SYS_DRUCKER_ON = ((ulong)(0x800UL));
    
    /// <summary>
    /// QUERTZ and STANDART are separate bits, so nothing in this type stops both or neither being
    /// set; code that treats them as a choice has to enforce that itself.
    /// </summary>
    public const ulong SYS_KEYB_QUERTZ_ON = ((ulong)(0x1000UL));
    
    public const ulong SYS_KEYB_STANDART_ON = ((ulong)(0x2000UL));
    
    /// <summary>
    /// The three SICHTK bits, 0x4000, 0x8000 and 0x10000, are likewise independent; for example
    /// 0x4000 | 0x10000 = 0x14000 sets two of them at once.
    /// </summary>
    public const ulong SYS_SICHTK_STANDART_ON = ((ulong)(0x4000UL));
    
    public const ulong SYS_SICHTK_ERWEITERT_ON = ((ulong)(0x8000UL));
    
    public const ulong SYS_SICHTK_KUNDEN_ON = ((ulong)(0x10000UL));
    
    public const ulong SYS_IT_NETZ_ON = ((ulong)(0x20000UL));
}

/// <summary>
/// The four flags are bits 0 to 3 of a uint. The uint type matches Ergebnisse.pruefung, so
/// (pruefung &amp; GER_EINGANGS_PRUEFUNG_ON) != 0 needs no cast.
/// </summary>
public struct ConstGerPruefung {
    public const uint GER_WIEDERHOLUNGS_PRUEFUNG_ON = ((uint)(0x1u));
    
    public const uint GER_AENDERUNGS_PRUEFUNG_ON = ((uint)(0x2u));
    
    public const uint GER_INSTANDSETZUNGS_PRUEFUNG_ON = ((uint)(0x4u));
    
    public const uint GER_EINGANGS_PRUEFUNG_ON = ((uint)(0x8u));
}

/// <summary>
/// This has the same value, 1, as ConstGerEinstellung.SYS_NETZ_UMPOL_ON, but it is a ushort. Mixing
/// the two in one expression widens the ushort, so masks of both types can be combined without
/// loss.
/// </summary>
public struct ConstHerstEinstellung {
    public const ushort SYS_NETZ_UMPOL_ON = 1;
}

/// <summary>
/// Flags occupy bits 0 to 49 with one bit each, so they need a ulong. Storing a combination in uint
/// or int keeps only bits 0 to 31, so VDE_544 and every flag above it would be lost.
/// </summary>
public struct ConstPruefablauf {
    public const ulong SICHK = ((ulong)(0x1UL));
    
    public const ulong ANSCHL_TEST = ((ulong)(0x2UL));
    
    public const ulong RPE_200 = ((ulong)(0x4UL));
    
    public const ulong RPE_10 = ((ulong)(0x8UL));
    
    public const ulong RISO_PRIM_PE = ((ulong)(0x10UL));
    
    public const ulong IPE_DIFF = ((ulong)(0x20UL));
    
    public const ulong IPE_DIR = ((ulong)(0x40UL));
    
    public const ulong IPE_ERS = ((ulong)(0x80UL));
    
    public const ulong IPE_ZANGE = ((ulong)(0x100UL));
    
    public const ulong IBER_DIFF = ((ulong)(0x200UL));
    
    public const ulong IBER_DIR = ((ulong)(0x400UL));
    
    public const ulong IBER_ERS = ((ulong)(0x800UL));
    
    public const ulong IBER_ZANGE = ((ulong)(0x1000UL));
    
    public const ulong IABL_DIFF = ((ulong)(0x2000UL));
    
    public const ulong IABL_DIR = ((ulong)(0x4000UL));
    
    public const ulong IABL_ERS = ((ulong)(0x8000UL));
    
    public const ulong IABL_ZANGE = ((ulong)(0x10000UL));
    
    public const ulong FUNKT_DIFF = ((ulong)(0x20000UL));
    
    public const ulong FUNKT_ZANGE = ((ulong)(0x40000UL));
    
    public const ulong KABEL = ((ulong)(0x80000UL));
    
    public const ulong PELV = ((ulong)(0x100000UL));
    
    /// <summary>
    /// SK_1, SK_2 and SK_3 are bits 21, 22 and 23; they are the only bits of hex digit 5 that
    /// TEST_OK leaves out.
    /// </summary>
    public const ulong SK_1 = ((ulong)(0x200000UL));
    
    public const ulong SK_2 = ((ulong)(0x400000UL));
    
    public const ulong SK_3 = ((ulong)(0x800000UL));
    
    public const ulong VDE_701_702 = ((ulong)(0x1000000UL));
    
    public const ulong VDE_751 = ((ulong)(0x2000000UL));
    
    public const ulong PABL_DIR = ((ulong)(0x4000000UL));
    
    public const ulong PABL_ERS = ((ulong)(0x8000000UL));
    
    public const ulong BF = ((ulong)(0x10000000UL));
    
    public const ulong CF = ((ulong)(0x20000000UL));
    
    public const ulong RISO_SEK_PE = ((ulong)(0x40000000UL));
    
    public const ulong RISO_PRIM_SEK = ((ulong)(0x80000000UL));
    
    /// <summary>
    /// VDE_544 is bit 32, the first flag beyond 32 bits. An explicit cast to uint therefore drops
    /// it, and so does every flag from here down.
    /// </summary>
    public const ulong VDE_544 = ((ulong)(0x100000000UL));
    
    public const ulong UA_SCHW = ((ulong)(0x200000000UL));
    
    public const ulong PRCD_AC = ((ulong)(0x400000000UL));
    
    public const ulong PRCD_A = ((ulong)(0x800000000UL));
    
    public const ulong PRCD_F = ((ulong)(0x1000000000UL));
    
    public const ulong PRCD_B = ((ulong)(0x2000000000UL));
    
    public const ulong PRCD_B_PL = ((ulong)(0x4000000000UL));
    
    public const ulong PRCD_2_POL = ((ulong)(0x8000000000UL));
    
    public const ulong PRCD_3_POL = ((ulong)(0x10000000000UL));
    
    public const ulong PRCD_K = ((ulong)(0x20000000000UL));
    
    public const ulong PRCD_S = ((ulong)(0x40000000000UL));
    
    public const ulong PRCD_S_PL = ((ulong)(0x80000000000UL));
    
    /// <summary>
    /// The four current-rating flags are bits 44 to 47. TEST_OK leaves them out, and so does
    /// MASKE_CLEAR_RCD.
    /// </summary>
    public const ulong PRCD_10MA = ((ulong)(0x100000000000UL));
    
    public const ulong PRCD_30MA = ((ulong)(0x200000000000UL));
    
    public const ulong PRCD_100MA = ((ulong)(0x400000000000UL));
    
    public const ulong PRCD_300MA = ((ulong)(0x800000000000UL));
    
    public const ulong RISO_KALTG_PE = ((ulong)(0x1000000000000UL));
    
    public const ulong IBER_AUSG = ((ulong)(0x2000000000000UL));
    
    /// <summary>
    /// Traced digit by digit from the low end (FFFFF, 1, C, C, E, F, F, 0, 3), the mask sets bits 0
    /// to 20, 26, 27, 30, 31, 33 to 43, 48 and 49. It therefore excludes exactly SK_1 to SK_3,
    /// VDE_701_702, VDE_751, BF, CF, VDE_544 and PRCD_10MA to PRCD_300MA.
    /// </summary>
    public const ulong TEST_OK = ((ulong)(0x30FFECC1FFFFFUL));
    
    /// <summary>
    /// Equal to TEST_OK with bit 0 (SICHK) cleared: the lowest hex digit is E instead of F, and
    /// every other digit matches.
    /// </summary>
    public const ulong CLEAR_NOT_SICHTK = ((ulong)(0x30FFECC1FFFFEUL));
    
    /// <summary>
    /// The digits E, 3, 3 and 1 at positions 5 to 8 give bits 21 to 25, 28, 29 and 32. These are
    /// SK_1 to SK_3, VDE_701_702, VDE_751, BF, CF and VDE_544, so ANDing a flag word with
    /// ~MASKE_VDE_SK leaves only the other bits.
    /// </summary>
    public const ulong MASKE_VDE_SK = ((ulong)(0x133E00000UL));
    
    /// <summary>
    /// Covers bits 21 to 23 and 28 to 29, namely SK_1 to SK_3, BF and CF. It is MASKE_VDE_SK
    /// without the VDE_701_702, VDE_751 and VDE_544 bits.
    /// </summary>
    public const ulong MASKE_SKL = ((ulong)(0x30E00000UL));
    
    /// <summary>
    /// Covers bits 34 to 43, from PRCD_AC through PRCD_S_PL. It leaves the four current-rating bits
    /// 44 to 47 untouched, so a value ANDed with ~MASKE_CLEAR_RCD keeps its PRCD_10MA to PRCD_300MA
    /// selection.
    /// </summary>
    public const ulong MASKE_CLEAR_RCD = ((ulong)(0xFFC00000000UL));
}

/// <summary>
/// These are bits 0 to 3 of a uint, matching the type of Ergebnisse.zusatz_pruefung, so they can be
/// tested against it with &amp; directly.
/// </summary>
public struct ConstZusatzPruef {
    public const uint ANM_1_3 = ((uint)(0x1u));
    
    public const uint ANM_2 = ((uint)(0x2u));
    
    public const uint ROENT_M_SL = ((uint)(0x4u));
    
    public const uint ROENT_O_SL = ((uint)(0x8u));
}

/// <summary>
/// All ten members are float. A default value has every reading at 0, which is indistinguishable
/// from a real zero measurement.
/// </summary>
public struct Ctr_Mess_MwDat {
    public float mw_u;
    
    public float mw_u_l;
    
    public float mw_u_n;
    
    public float mw_u_pruef;
    
    public float mw_u_kaltg;
    
    public float mw_u_sonde;
    
    public float reserve1;
    
    public float reserve2;
    
    public float reserve3;
    
    public float reserve4;
}

/// <summary>
/// Field for field, this has the same types and names as GwDat, but the two are distinct types with
/// no conversion between them. Copying one into the other means assigning each of the nine nested
/// structs, and a field added to one must also be added to the other.
/// </summary>
public struct DefaultGwDat {
    public SysGwDat SysGwDat;
    
    public RSLGwDat RSLGwDat;
    
    public RIsoGwDat RIsoGwDat;
    
    public IABLGwDat IABLGwDat;
    
    public IBGwDat IBGwDat;
    
    public FunktGwDat FunktGwDat;
    
    public PelvGwDat PelvGwDat;
    
    public KabelGwDat KabelGwDat;
    
    public RCDGwDat RcdGwDat;
}

/// <summary>
/// Voltage, current and resistance are held as independent floats. Nothing in the type keeps
/// mw_durchg_r consistent with the other two, so whoever fills it must set all three together.
/// </summary>
public struct DurchGangMwDat {
    public float mw_durchg_u;
    
    public float mw_durchg_i;
    
    public float mw_durchg_r;
    
    public float mw_durchg_reserve1;
    
    public float mw_durchg_reserve2;
    
    public float mw_durchg_reserve3;
    
    public float mw_durchg_reserve4;
}

/// <summary>
/// A default value leaves every string null and pr_datum at DateTime.MinValue. Code that formats a
/// report should therefore check for those values before printing.
/// </summary>
public struct Ergebnisse {
    public string ger_ident_nr;
    
    public System.DateTime pr_datum;
    
    public string pr_ablauf_name;
    
    public ulong pr_ablauf_index;
    
    /// <summary>
    /// pr_ablauf, pr_ablauf_gestestet and pr_ablauf_ok are each a ulong. This is wide enough for
    /// the ConstPruefablauf flags, which reach bit 49, so masks such as TEST_OK can be applied to
    /// them without truncation.
    /// </summary>
    public ulong pr_ablauf;
    
    public ulong pr_ablauf_gestestet;
    
    public ulong pr_ablauf_ok;
    
    /// <summary>
    /// This is a uint like the ConstGerPruefung flags. Several of those bits can be set together,
    /// since the type does not enforce a single choice.
    /// </summary>
    public uint pruefung;
    
    public uint landeskenner;
    
    public string auftrags_nr;
    
    public string messgeraet;
    
    public string sn_messgeraet;
    
    public string soft_version;
    
    public string pruefer_name;
    
    public string pruef_firma;
    
    /// <summary>
    /// This is a uint like the ConstZusatzPruef flags, whose four values use bits 0 to 3.
    /// </summary>
    public uint zusatz_pruefung;
    
    public string ort_datum;
    
    public string bemerkung;
}

/// <summary>
/// Values run 0 to 10 without gaps. Casting an int outside that range still succeeds but names no
/// member, so Enum.IsDefined is needed where input is checked.
/// </summary>
public enum FormKennung {
    RSL = 0,
    
    RISO = 1,
    
    RCD = 2,
    
    IABL = 3,
    
    IBER = 4,
    
    FUNKT = 5,
    
    PELV = 6,
    
    KABEL = 7,
    
    ZUSATZ_DAT = 8,
    
    SYSTEM = 9,
    
    KALIBR = 10,
}

/// <summary>
/// GW_IFEHLER_MAX has no counterpart in FunktGwDat. Each of the other eight constants pairs by
/// name, in the same order, with a FunktGwDat field.
/// </summary>
public struct FunktConst {
    public const float GW_IFEHLER_MAX = ((float)(25f));
    
    public const float GW_IFEHLER_SK1 = ((float)(3.5f));
    
    public const float GW_IFEHLER_SK2 = ((float)(0.5f));
    
    /// <summary>
    /// GW_IFEHLER_SK1_751 equals GW_IFEHLER_SK2 (0.5f), so a check that compares values cannot tell
    /// which constant a limit came from.
    /// </summary>
    public const float GW_IFEHLER_SK1_751 = ((float)(0.5f));
    
    public const float GW_IFEHLER_SK2_751 = ((float)(0.1f));
    
    public const float GW_FUNKT_RESERVE1 = ((float)(0f));
    
    public const float GW_FUNKT_RESERVE2 = ((float)(0f));
    
    public const float GW_FUNKT_RESERVE3 = ((float)(0f));
    
    public const float GW_FUNKT_RESERVE4 = ((float)(0f));
}

/// <summary>
/// Eight floats, all 0 in a default value, so a limit that was never loaded reads as zero rather
/// than as missing.
/// </summary>
public struct FunktGwDat {
    public float gw_ifehler_sk1;
    
    public float gw_ifehler_sk2;
    
    public float gw_ifehler_sk1_751;
    
    public float gw_ifehler_sk2_751;
    
    public float gw_funkt_reserve1;
    
    public float gw_funkt_reserve2;
    
    public float gw_funkt_reserve3;
    
    public float gw_funkt_reserve4;
}

/// <summary>
/// Most readings come as a value and a _peak pair for each phase and quantity. Setting one of a
/// pair does not update the other.
/// </summary>
public struct FunktMwDat {
    public float mw_funkt_u_l1;
    
    public float mw_funkt_u_l1_peak;
    
    public float mw_funkt_u_l2;
    
    public float mw_funkt_u_l2_peak;
    
    public float mw_funkt_u_l3;
    
    public float mw_funkt_u_l3_peak;
    
    public float mw_funkt_i_l1;
    
    public float mw_funkt_i_l1_peak;
    
    public float mw_funkt_i_l2;
    
    public float mw_funkt_i_l2_peak;
    
    public float mw_funkt_i_l3;
    
    public float mw_funkt_i_l3_peak;
    
    public float mw_funkt_ifehler;
    
    public float mw_funkt_ifehler_peak;
    
    public float mw_funkt_p;
    
    public float mw_funkt_p_peak;
    
    public float mw_funkt_s;
    
    public float mw_funkt_s_peak;
    
    /// <summary>
    /// A limit field sits here among the measured values, so this record carries the limit next to
    /// its readings. mw_funkt_test_ok is a float, not a bool, so any pass state is stored as a
    /// number.
    /// </summary>
    public float gw_funkt_ifehler;
    
    public float mw_funkt_test_ok;
    
    public float mw_funkt_reserve1;
    
    public float mw_funkt_reserve2;
    
    public float mw_funkt_reserve3;
}

/// <summary>
/// Arrays are reference types, so copying this struct, or ZalsazoDat that contains it, shares
/// the arrays rather than duplicating them; in a default-constructed value they are null.
/// </summary>
public struct GerVersDat {
    public byte[] g_type;
    
    public byte[] s_vers;
    
    public byte[] s_nr;
}

/// <summary>
/// The strings default to null and the DateTime fields to DateTime.MinValue. pr_datum,
/// next_pruefung and pruefintervall are separate fields, and this type does not keep them
/// consistent with one another.
/// </summary>
public struct GeraeteDat {
    public uint geraete_index;
    
    public string ident_nr;
    
    public string hersteller;
    
    public string serien_nr;
    
    public string abteilung;
    
    public string bezeichnung;
    
    public string bemerkung;
    
    public string pr_ablauf_name;
    
    public ulong pr_ablauf_index;
    
    public ulong pr_ablauf;
    
    /// <summary>
    /// pr_optionen is a uint while pr_ablauf is a ulong, so flags above bit 31 can only be held in
    /// pr_ablauf.
    /// </summary>
    public uint pr_optionen;
    
    public System.DateTime pr_datum;
    
    public System.DateTime next_pruefung;
    
    public uint pruefintervall;
    
    public float p_nenn;
    
    public float leit_laenge;
    
    public float anz_leiter;
    
    public float leit_quersch;
    
    public float u_ausg;
    
    public ushort u_dc_ac;
    
    public ushort testzeit;
    
    public System.DateTime aenderungsdatum;
    
    public uint sicht_pr_status;
    
    /// <summary>
    /// Both uint[] fields are references: they are null in a default value and shared between
    /// copies of GeraeteDat, ZalsazoDat or any other struct holding them. An element written
    /// through one copy is seen by all.
    /// </summary>
    public uint[] sicht_pr_pruef;
    
    public uint[] sicht_pr_ok;
}

/// <summary>
/// This is the same shape as DefaultGwDat. A GwDat value copies all nested limit structs by value,
/// so changing one copy never alters another.
/// </summary>
public struct GwDat {
    public SysGwDat SysGwDat;
    
    public RSLGwDat RSLGwDat;
    
    public RIsoGwDat RIsoGwDat;
    
    public IABLGwDat IABLGwDat;
    
    public IBGwDat IBGwDat;
    
    public FunktGwDat FunktGwDat;
    
    public PelvGwDat PelvGwDat;
    
    public KabelGwDat KabelGwDat;
    
    public RCDGwDat RcdGwDat;
}

/// <summary>
/// Values 0 to 16 match InfoBilder member for member, so an (InfoBilder)(int) cast maps between
/// them in that range. Values 17 to 19 exist only here.
/// </summary>
public enum HilfeBilder {
    BILD_SK1 = 0,
    
    BILD_SK2 = 1,
    
    BILD_KABEL_TEST = 2,
    
    BILD_RPE_TEST = 3,
    
    BILD_PELV_TEST = 4,
    
    BILD_MED_SK1 = 5,
    
    BILD_MED_SK2 = 6,
    
    BILD_MED_PABL = 7,
    
    BILD_RISO1 = 8,
    
    BILD_RISO2 = 9,
    
    BILD_RISO3 = 10,
    
    BILD_RISO1_SK3 = 11,
    
    BILD_RISO2_SK3 = 12,
    
    BILD_RISO3_SK3 = 13,
    
    BILD_MED_RISO2_SK2 = 14,
    
    BILD_UA = 15,
    
    /// <summary>
    /// The member name uses mixed case, unlike BILD_STROMZANGE in InfoBilder, so lookup by name
    /// with Enum.Parse is case-sensitive by default and fails across the two enums.
    /// </summary>
    Bild_STROMZANGE = 16,
    
    BILD_BARCODE_LESER = 17,
    
    BILD_RFID_LESER = 18,
    
    BILD_DRUCKER = 19,
}

/// <summary>
/// Values 0 to 93 are contiguous, then jump to 99 and 999, so a loop over 0 to 93 does not reach
/// ALLE or LEER.
/// </summary>
public enum HilfeKennung {
    ALLGEMEIN = 0,
    
    PRUEFUNG_ALLGEMEIN = 1,
    
    SICHTKONT = 2,
    
    ANSCHLUSS_TEST = 3,
    
    ANSCHLUSS_PC = 4,
    
    BENUTZER_ANMELDUNG = 5,
    
    BARCODE_LESER = 6,
    
    BARCODE_SPEZ = 7,
    
    BARCODE_BEDIENUNG = 8,
    
    BARCODE_PROG = 9,
    
    RFID_LESER = 10,
    
    RFID_SPEZ = 11,
    
    RFID_BEDIENUNG = 12,
    
    DRUCKER = 13,
    
    DRUCKER_BATT = 14,
    
    DRUCKER_PAPIER = 15,
    
    DRUCKER_SPEZ = 16,
    
    DRUCKER_BEDIENUNG = 17,
    
    MESSUNGEN_701_702 = 18,
    
    RPE_MESS_701_702 = 19,
    
    RISO_MESS_701_702 = 20,
    
    IABL_MESS_701_702 = 21,
    
    DURCHF_VON_MESSUNGEN = 22,
    
    GERAET_IN_BETRIEB = 23,
    
    MANUELLER_TEST = 24,
    
    RPE_MESS = 25,
    
    RISO_MESS = 26,
    
    IPE_MESS = 27,
    
    IBER_MESS = 28,
    
    IABL_MESS = 29,
    
    PABL_MESS = 30,
    
    FUNKT_MESS = 31,
    
    KABEL_MESS = 32,
    
    PELV_MESS = 33,
    
    SCHW_MESS = 34,
    
    PRCD_MESS = 35,
    
    AUTO_MESS = 36,
    
    SUCHEN_GER = 37,
    
    NEW_PRUEFLING = 38,
    
    NEW_PRUEFER = 39,
    
    KUNDEN_AUSWAHL = 40,
    
    VDE_AUSWAHL = 41,
    
    SK_AUSWAHL = 42,
    
    PRUEFABLAEUFE = 43,
    
    PRUEFABL_701_SK1 = 44,
    
    PRUEFABL_701_SK2 = 45,
    
    PRUEFABL_701_SK3 = 46,
    
    PRUEFABL_751_SK1 = 47,
    
    PRUEFABL_751_SK2 = 48,
    
    SETUP = 49,
    
    GRENZW_SETUP = 50,
    
    RPE_SETUP = 51,
    
    RISO_SETUP = 52,
    
    RCD_SETUP = 53,
    
    IABL_SETUP = 54,
    
    IBER_SETUP = 55,
    
    FUNKT_SETUP = 56,
    
    PELV_SETUP = 57,
    
    KABEL_SETUP = 58,
    
    DATENBANK = 59,
    
    DB_SETUP = 60,
    
    DB_INHALT = 61,
    
    DB_ANLEGEN = 62,
    
    NEW_DB = 63,
    
    NEW_KUNDE = 64,
    
    NEW_PRUEFLING_DB = 65,
    
    DB_BEARBEITEN = 66,
    
    DB_KUNDE_DATEN = 67,
    
    DB_PRUEFLING_DATEN = 68,
    
    DB_EMPFEHLUNG = 69,
    
    DB_SICHERN = 70,
    
    SYS_SETUP = 71,
    
    SYS_DAT = 72,
    
    DEFAULT_SETUP = 73,
    
    SPRACH_SETUP = 74,
    
    PASSWORT_SETUP = 75,
    
    NETZUMPOLUNG_SETUP = 76,
    
    HUPE_SETUP = 77,
    
    KURZSCHL_TEST_SETUP = 78,
    
    STANDARD_PRUEFABL_SETUP = 79,
    
    KUNDEN_PRUEFABL_SETUP = 80,
    
    TEST_WIEDERH_SETUP = 81,
    
    DATENBANK_BACKUP_SETUP = 82,
    
    MEHRFACH_RPE_SETUP = 83,
    
    RS232_DAT = 84,
    
    SYS_DATE_TIME = 85,
    
    KALIBRUNG = 86,
    
    EXP_SETUP = 87,
    
    SYS_GW_DAT = 88,
    
    PRUEF_ABL = 89,
    
    PRUEF_FIRMA = 90,
    
    BOOT_LOAD_CE = 91,
    
    BOOT_LOAD_CONTR = 92,
    
    SYS_RESET = 93,
    
    /// <summary>
    /// ALLE and LEER sit outside the contiguous range. Code that builds arrays indexed by this enum
    /// must allow index 999 or treat these two apart.
    /// </summary>
    ALLE = 99,
    
    LEER = 999,
}

/// <summary>
/// Apart from GW_IABL_MAX, the fourteen constants pair in order with the first fourteen fields of
/// IABLGwDat, which adds gw_iabl_reserve4 with no constant behind it.
/// </summary>
public struct IABLConst {
    public const float GW_IABL_MAX = ((float)(25f));
    
    public const float GW_IGA_SK1 = ((float)(3.5f));
    
    public const float GW_IGA_SK2 = ((float)(0.5f));
    
    public const float GW_IGA_SK1_751 = ((float)(0.5f));
    
    public const float GW_IGA_SK2_751 = ((float)(0.1f));
    
    public const float GW_IGA_751_ANM_1_3 = ((float)(2.5f));
    
    public const float GW_IGA_751_ANM_2 = ((float)(5f));
    
    /// <summary>
    /// 0.1f and 0.01f are not exact in binary floating point, so a reading equal to the limit on
    /// paper can land on either side of a strict comparison.
    /// </summary>
    public const float GW_PABL_B_BF_AC = ((float)(0.1f));
    
    public const float GW_PABL_CF_AC = ((float)(0.01f));
    
    public const float GW_PABL_B_BF_DC = ((float)(0.01f));
    
    public const float GW_PABL_CF_DC = ((float)(0.01f));
    
    public const float GW_IABL_SCHW = ((float)(5f));
    
    public const float GW_IABL_RESERVE1 = ((float)(0f));
    
    public const float GW_IABL_RESERVE2 = ((float)(0f));
    
    public const float GW_IABL_RESERVE3 = ((float)(0f));
}

/// <summary>
/// Fifteen floats, all 0 in a default value. The names drop the PABL B in pabl_bf, so matching them
/// to IABLConst goes by position rather than by exact name.
/// </summary>
public struct IABLGwDat {
    public float gw_iabl_sk1;
    
    public float gw_iabl_sk2;
    
    public float gw_iabl_sk1_751;
    
    public float gw_iabl_sk2_751;
    
    public float gw_iabl_751_anm_1_3;
    
    public float gw_iabl_751_anm_2;
    
    public float gw_iabl_pabl_bf_ac;
    
    public float gw_iabl_pabl_cf_ac;
    
    public float gw_iabl_pabl_bf_dc;
    
    public float gw_iabl_pabl_cf_dc;
    
    public float gw_iabl_schw;
    
    public float gw_iabl_reserve1;
    
    public float gw_iabl_reserve2;
    
    public float gw_iabl_reserve3;
    
    public float gw_iabl_reserve4;
}

/// <summary>
/// The readings come in rms, ac and dc forms with a _peak each, followed by one limit field per
/// form, so a record holds its own limits beside its measurements.
/// </summary>
public struct IABLMwDat {
    public float mw_iabl_rms;
    
    public float mw_iabl_rms_peak;
    
    public float mw_iabl_ac;
    
    public float mw_iabl_ac_peak;
    
    public float mw_iabl_dc;
    
    public float mw_iabl_dc_peak;
    
    public float mw_uvers;
    
    public float gw_iabl_rms;
    
    public float gw_iabl_ac;
    
    public float gw_iabl_dc;
    
    public float mw_iabl_reserve1;
    
    public float mw_iabl_reserve2;
    
    public float mw_iabl_reserve3;
    
    public float mw_iabl_reserve4;
}

/// <summary>
/// This matches IBMwDat field for field, yet the two are separate types, so copying one into the
/// other means assigning each of the fourteen floats.
/// </summary>
public struct IBAusgMwDat {
    public float mw_ib_rms;
    
    public float mw_ib_rms_peak;
    
    public float mw_ib_ac;
    
    public float mw_ib_ac_peak;
    
    public float mw_ib_dc;
    
    public float mw_ib_dc_peak;
    
    public float mw_uvers;
    
    public float gw_ib_rms;
    
    public float gw_ib_ac;
    
    public float gw_ib_dc;
    
    public float mw_ib_reserve1;
    
    public float mw_ib_reserve2;
    
    public float mw_ib_reserve3;
    
    public float mw_ib_reserve4;
}

/// <summary>
/// GW_ID_SK1 and GW_ID_SK2 line up with IBGwDat's gw_ib_sk1 and gw_ib_sk2 despite the different
/// prefix. IB_SCHW_AUSG has no GW_ prefix but has a counterpart field, gw_ib_schw_ausg.
/// </summary>
public struct IBConst {
    public const float GW_IB_MAX = ((float)(25f));
    
    public const float GW_ID_SK1 = ((float)(3.5f));
    
    public const float GW_ID_SK2 = ((float)(0.5f));
    
    public const float GW_IB = ((float)(0.5f));
    
    public const float GW_IB_SCHW = ((float)(0.5f));
    
    public const float IB_SCHW_AUSG = ((float)(10f));
    
    public const float GW_IB_RESERVE1 = ((float)(0f));
    
    public const float GW_IB_RESERVE2 = ((float)(0f));
}

/// <summary>
/// Nine floats, all zero by default; it has four reserve fields, while IBConst has only two reserve
/// constants.
/// </summary>
public struct IBGwDat {
    public float gw_ib_sk1;
    
    public float gw_ib_sk2;
    
    public float gw_ib;
    
    public float gw_ib_schw;
    
    public float gw_ib_schw_ausg;
    
    public float gw_ib_reserve1;
    
    public float gw_ib_reserve2;
    
    public float gw_ib_reserve3;
    
    public float gw_ib_reserve4;
}

public struct IBMwDat {
    public float mw_ib_rms;
    
    public float mw_ib_rms_peak;
    
    public float mw_ib_ac;
    
    public float mw_ib_ac_peak;
    
    public float mw_ib_dc;
    
    public float mw_ib_dc_peak;
    
    public float mw_uvers;
    
    public float gw_ib_rms;
    
    public float gw_ib_ac;
    
    public float gw_ib_dc;
    
    public float mw_ib_reserve1;
    
    public float mw_ib_reserve2;
    
    public float mw_ib_reserve3;
    
    public float mw_ib_reserve4;
}

/// <summary>
/// GW_SK1_751 is 1f here, whereas the matching SK1_751 constants in FunktConst and IABLConst are
/// 0.5f, so the limit families are not interchangeable.
/// </summary>
public struct IEAConst {
    public const float GW_SK1 = ((float)(3.5f));
    
    public const float GW_SK2 = ((float)(0.5f));
    
    public const float GW_SK1_751 = ((float)(1f));
    
    public const float GW_SK2_751 = ((float)(0.5f));
    
    public const float GW_751_ANM_1 = ((float)(5f));
    
    public const float GW_751_ANM_2 = ((float)(10f));
    
    public const float GW_751_ROENT_M_SL = ((float)(5f));
    
    public const float GW_751_ROENT_O_SL = ((float)(2f));
    
    public const float GW_BF = ((float)(5f));
    
    public const float GW_CF = ((float)(0.05f));
    
    public const float GW_DEFI = ((float)(0.1f));
    
    public const float GW_IEA_RESERVE1 = ((float)(0f));
    
    public const float GW_IEA_RESERVE2 = ((float)(0f));
    
    public const float GW_IEA_RESERVE3 = ((float)(0f));
    
    public const float GW_IEA_RESERVE4 = ((float)(0f));
}

/// <summary>
/// These are the same values 0 to 16 as HilfeBilder, with the upper-case BILD_STROMZANGE spelling.
/// </summary>
public enum InfoBilder {
    BILD_SK1 = 0,
    
    BILD_SK2 = 1,
    
    BILD_KABEL_TEST = 2,
    
    BILD_RPE_TEST = 3,
    
    BILD_PELV_TEST = 4,
    
    BILD_MED_SK1 = 5,
    
    BILD_MED_SK2 = 6,
    
    BILD_MED_PABL = 7,
    
    BILD_RISO1 = 8,
    
    BILD_RISO2 = 9,
    
    BILD_RISO3 = 10,
    
    BILD_RISO1_SK3 = 11,
    
    BILD_RISO2_SK3 = 12,
    
    BILD_RISO3_SK3 = 13,
    
    BILD_MED_RISO2_SK2 = 14,
    
    BILD_UA = 15,
    
    BILD_STROMZANGE = 16,
}

/// <summary>
/// The GW_ floats pair in order with the KabelGwDat fields. The byte constants below are a separate
/// set of status bits.
/// </summary>
public struct KabelConst {
    public const float GW_R_LEITUNG = ((float)(0.179f));
    
    public const float GW_LEIT_LAENGE = ((float)(5f));
    
    public const float GW_LEIT_QUERSCH = ((float)(1.5f));
    
    public const float GW_ANZ_LEITER = ((float)(3f));
    
    public const float GW_KABEL_RESERVE1 = ((float)(0f));
    
    public const float GW_KABEL_RESERVE2 = ((float)(0f));
    
    public const float GW_KABEL_RESERVE3 = ((float)(0f));
    
    public const float GW_KABEL_RESERVE4 = ((float)(0f));
    
    /// <summary>
    /// The four flags are distinct bits of one byte and can combine, for example 2 | 8 = 10 for
    /// PE_OFFEN together with N_OFFEN. In C#, byte | byte yields int, so the result needs a (byte)
    /// cast before it can be stored.
    /// </summary>
    public const byte KABEL_VERPOLT = 1;
    
    public const byte KABEL_PE_OFFEN = 2;
    
    public const byte KABEL_L_OFFEN = 4;
    
    public const byte KABEL_N_OFFEN = 8;
}

/// <summary>
/// Eight floats, zero by default, with the four named limits in the same order as the KabelConst
/// GW_ constants.
/// </summary>
public struct KabelGwDat {
    public float gw_kabel_rleitung;
    
    public float gw_kabel_leit_laenge;
    
    public float gw_kabel_leit_quersch;
    
    public float gw_kabel_anz_leiter;
    
    public float gw_kabel_reserve1;
    
    public float gw_kabel_reserve2;
    
    public float gw_kabel_reserve3;
    
    public float gw_kabel_reserve4;
}

/// <summary>
/// Current, resistance, voltage and per-conductor resistances are independent floats, and
/// kabel_leit_laenge and gw_kabel_rleitung hold inputs beside the readings.
/// </summary>
public struct KabelMwDat {
    public float mw_kabel_ileitung;
    
    public float mw_kabel_rleitung;
    
    public float mw_kabel_rleitung_peak;
    
    public float mw_kabel_uleitung;
    
    public float kabel_leit_laenge;
    
    public float gw_kabel_rleitung;
    
    public float mw_kabel_r_l;
    
    public float mw_kabel_r_n;
    
    public float mw_kabel_r_pe;
    
    public float mw_kabel_reserve1;
    
    public float mw_kabel_reserve2;
    
    public float mw_kabel_reserve3;
    
    public float mw_kabel_reserve4;
    
    /// <summary>
    /// kabel_status is a byte that can hold any combination of the KabelConst flag bits; 0 means
    /// none of them is set.
    /// </summary>
    public byte kabel_status;
}

/// <summary>
/// Holds one ushort flag followed by 49 floats, so every MwDat copy also copies these 196 bytes of
/// floats. The fields are independent: setting one correction factor does not touch any error or
/// reference value.
/// </summary>
public struct KalibrDat {
    /// <summary>
    /// kalibr_flag is the only non-float member and defaults to 0 like every other field.
    /// </summary>
    public ushort kalibr_flag;
    
    public float kor_faktor_i_rsl_200ma;
    
    public float kor_faktor_u_rsl_200ma;
    
    public float kor_faktor_i_iso;
    
    public float kor_faktor_u_iso;
    
    public float kor_faktor_u_eabl_str;
    
    public float kor_faktor_i_eabl_verst_1;
    
    public float kor_faktor_i_eabl_verst_10;
    
    public float kor_faktor_i_eabl_verst_100;
    
    public float kor_faktor_i_verbr;
    
    public float kor_faktor_u_verbr;
    
    public float kor_faktor_i_diff_verst_l_1;
    
    public float kor_faktor_i_diff_verst_l_10;
    
    public float kor_faktor_i_diff_verst_l_100;
    
    public float kor_faktor_i_diff_verst_n_1;
    
    public float kor_faktor_i_diff_verst_n_10;
    
    public float kor_faktor_i_diff_verst_n_100;
    
    public float kor_faktor_i_rcd;
    
    public float kor_faktor_u_pelv;
    
    public float kor_faktor_str_zange;
    
    public float kor_faktor_riso_verst_1;
    
    public float kor_faktor_riso_verst_10;
    
    public float kor_faktor_riso_verst_100;
    
    public float fehler_irsl;
    
    public float fehler_ursl;
    
    public float fehler_iiso;
    
    public float fehler_uiso;
    
    public float fehler_iea;
    
    public float fehler_uea;
    
    public float fehler_iverbr;
    
    public float fehler_uverbr_rms;
    
    public float fehler_uverbr_ac;
    
    public float fehler_uverbr_dc;
    
    public float fehler_pverbr;
    
    public float fehler_idiff;
    
    public float fehler_ircd;
    
    public float ref_durchg;
    
    public float ref_r_sonde;
    
    public float ref_r_sonde_10;
    
    public float kor_faktor_u_rsl_verst_10;
    
    public float kor_faktor_u_rsl_verst_100;
    
    public float ref_kabel_pe;
    
    public float ref_kabel_n;
    
    public float ref_kabel_l;
    
    public float ref_ircd_low;
    
    public float ref_ircd_high;
    
    public float ref_kabel_serie;
    
    public float reserve1;
    
    public float reserve2;
    
    public float reserve3;
}

/// <summary>
/// Every text field defaults to null, and kunden_index to 0. Nothing in the type checks plz, email
/// or phone formats.
/// </summary>
public struct KundenDat {
    public uint kunden_index;
    
    public string name;
    
    public string strasse;
    
    public string plz;
    
    public string wohnort;
    
    public string ruf_nummer;
    
    public string kunden_fax;
    
    public string kunden_email;
    
    public string anspr_partner;
    
    public string abteilung;
    
    public string anspr_rufnummer;
    
    public string anspr_email;
    
    public string bemerkung;
    
    /// <summary>
    /// A default value has aenderungsdatum equal to DateTime.MinValue, which is indistinguishable
    /// from a real value only if that minimum is ever stored deliberately.
    /// </summary>
    public System.DateTime aenderungsdatum;
}

/// <summary>
/// Fifteen nested structs are held by value, so passing MwDat without ref or in copies all of them,
/// including the KalibrDat floats.
/// </summary>
public struct MwDat {
    public SteuerDat SteuerDat;
    
    public RSLMwDat RSLMwDat;
    
    public RIsoMwDat RIsoMwDat;
    
    public IABLMwDat IABLMwDat;
    
    public PABLMwDat PABLMwDat;
    
    public IBMwDat IBMwDat;
    
    public IBAusgMwDat IBAusgMwDat;
    
    public FunktMwDat FunktMwDat;
    
    public PelvMwDat PelvMwDat;
    
    public KabelMwDat KabelMwDat;
    
    public RCDMwDat RCDMwDat;
    
    public DurchGangMwDat DurchGangMwDat;
    
    public ShortLN_PEMwDat ShortLN_PEMwDat;
    
    public Ctr_Mess_MwDat Ctr_Mess_MwDat;
    
    /// <summary>
    /// The calibration data lives inside the measured-value aggregate, so replacing MwDat wholesale
    /// also replaces these correction factors.
    /// </summary>
    public KalibrDat KalibrDat;
}
