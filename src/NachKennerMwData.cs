using System;

/// <summary>
/// Measured values paired with the limits they were judged against. Currents are in mA, times in ms
/// and voltages in V, matching the units in RCDGwDat.
/// </summary>
public struct RCDMwDat
{
    /// <summary>
    /// Averaged over 200 samples.
    /// </summary>
    public float mw_irms;                   // RMS-Wert ( 200 Werte Mittlung )
	public float mw_iausl_1I_pos;           // Maximale Ausloesewert + 0,1*1I
	public float mw_iausl_1I_neg;           // Maximale Ausloesewert - 0,1*1I
	public float mw_tausl_1I_pos;           // Maximale Zeit-Wert in (+)
	public float mw_tausl_1I_neg;           // Maximale Zeit-Wert in (-)
	public float mw_tausl_5I_pos;           // Maximale Zeit-Wert in (+)
	public float mw_tausl_5I_neg;           // Maximale Zeit-Wert in (-)
	public float mw_tausl_1_2I_pos;         // Maximale Zeit-Wert in (+)
	public float mw_tausl_1_2I_neg;         // Maximale Zeit-Wert in (-)
	public float mw_ul_n;                   // UL-N-Messwert
	public float mw_ul_pe;                  // UL-PE-Messwert
    public float mw_un_pe;                  // UN-PE-Messwert
	public float mw_uber;                   // Ermittelte Beruehrungsspg
	/// <summary>
	/// Copies of the RCDGwDat limits that were in force when this measurement was taken.
	/// </summary>
	public float gw_iausl_1I;               // GW-Wert Iaus. in (I-DELTA)
	public float gw_tausl_1I;               // GW-Zeit-Wert in (I-DELTA)
	public float gw_tausl_5I;               // GW-Zeit-Wert in 5I
	public float gw_tausl_1_2I;             // GW-Zeit-Wert in 1/2I
	public float gw_uber;                   // BEruehrungsspg. fuer (Ul-PE)
    /// <summary>
    /// Holds the MW_RCD_*_OK bits from SysConst.
    /// </summary>
    public byte rcd_status;
    public UInt16 reserve1;
}

public struct RCDGwDat
{
    /// <summary>
    /// The bracketed values are the defaults from RcdConst.
    /// </summary>
    public float gw_iausl; // [30mA] Grenzwert fuer die Ausloesung des FI-Schalters in mA
	public float gw_tausl_1I; // [300ms] Grenzwert fuer Zeit bei Iausl = bei 1*I_DELTA
	public float gw_tausl_5I; // [40ms] Grenzwert fuer Zeit bei Iausl = bei 5*I_DELTA
	public float gw_tausl_1_2I; // [300ms] Grenzwert fuer Zeit bei Iausl = bei 1/2*I_DELTA
	public float gw_u_ber; // [25V] Grenzwert fuer UBER,
    public float gw_reserve1; // Reserve 1
    public float gw_reserve2; // Reserve 2
    public float gw_reserve3; // Reserve 3
    public float gw_reserve4; // Reserve 4
}

public struct RcdConst
{
    /// <summary>
    /// Defaults for RCDGwDat, in the same order. GW_RCD_TAUSL_2I fills gw_tausl_1_2I, the
    /// half-rated-current time.
    /// </summary>
    public const float GW_RCD_IAUSL = 30.0f;          // 30mA
    public const float GW_RCD_TAUSL_1I = 300.0f;      // 300ms
    public const float GW_RCD_TAUSL_5I = 40.0f;       // 40ms
    public const float GW_RCD_TAUSL_2I = 300.0f;      // 300ms
    public const float GW_RCD_U_BER = 25.0f;          // 25V
    //--------------------------
    public const float GW_RCD_RESERVE1 = 0.0f;
    public const float GW_RCD_RESERVE2 = 0.0f;
    public const float GW_RCD_RESERVE3 = 0.0f;
    public const float GW_RCD_RESERVE4 = 0.0f;
}

//--------------------------------------------
//--- Schutzleiter-Funktions-Prüfung
//--------------------------------------------
public struct RSLMwDat
{
    /// <summary>
    /// mw_rsl_peak keeps the highest resistance seen; gw_rsl copies the limit applied.
    /// </summary>
    public float mw_usl;
    public float mw_isl;
    public float mw_rsl;
    public float mw_rsl_peak;
    public float gw_rsl;
    public float mw_rsl_leit_laenge;
    /// <summary>
    /// Stored as a float even though it is a count.
    /// </summary>
    public float anz_mess_stellen;
    public float mw_rsl_reserve1;                 // Silberkontaktzustand
    public float mw_rsl_reserve2;
    public float mw_rsl_reserve3;
}


public struct RSLGwDat
{
    /// <summary>
    /// Resistances are in ohm and currents in ampere, as the RSLConst defaults show.
    /// </summary>
    public float gw_rsl;                              // Grenzwert - RSL    
    public float gw_rsl_751;                          // Grenzwert - RSL fuer 751
    public float gw_rslx;                             // Grenzwert - RSLx    
    public float gw_isl;                              // ISL-Grenzwert fuer die Normsicherung
    public float gw_leit_laenge;                      //Laenge des zukalibrierten Messkabel
    public float gw_leit_quersch;                     //Querschnitt des Messkabel       
    public float gw_rsl_reserve1;                     // Bemessungsleitung von Verkabelung
    public float gw_rsl_reserve2;
    public float gw_rsl_reserve3;
    public float gw_rsl_reserve4;
}

public struct RSLConst
{
    public const float GW_RSL_MAX = 30.0f;            // 30 Ohm
    /// <summary>
    /// 0.3 ohm is the default resistance limit.
    /// </summary>
    public const float GW_RSL = 0.3f;                 // 0.3 Ohm
    public const float GW_RSL_751 = 0.3f;             // 0.3 Ohm
    public const float GW_RSLX = 0.1f;                // 0.1 Ohm
    /// <summary>
    /// In ampere: 0.2 means 200 mA, and 10 means 10 A.
    /// </summary>
    public const float GW_ISL_200 = 0.2f;             // 200 mA
    public const float GW_ISL_10 = 10f;               // 10 A
    public const float GW_LEIT_LAENGE = 5f;           // Kabellaenge
    public const float GW_LEIT_QUERSCH = 1.5f;        // Kabeldurchm.  
    /// <summary>
    /// GW_MAX_RSL (1 ohm) and GW_RSL_MAX (30 ohm) are different values despite their similar names.
    /// </summary>
    public const float GW_MAX_RSL = 1.0f;             // 1 Ohm
    public const float GW_TEIL_LAENGE = 7.5f;         // 7.5m     
    //--------------------------
    //Falls IL-Meter_10A nicht vorhanden        
    //--------------------------
    public const float GW_RSL_RESERVE1 = 0.0f;        
    public const float GW_RSL_RESERVE2 = 0.0f;        
    public const float GW_RSL_RESERVE3 = 0.0f;        
    public const float GW_RSL_RESERVE4 = 0.0f;        
}


//--------------------------------------------
//--- Isolations-Prüfung
//--------------------------------------------
public struct RIsoMwDat
{
    /// <summary>
    /// Resistances in this record are in MΩ. The three peak values keep the worst reading for each
    /// insulation path.
    /// </summary>
    public float mw_uiso;               //Isolatonsspg
    public float mw_iiso;               //Isolatonsstrom
    public float mw_riso;               //Isolatonswiderstand
    public float mw_riso_peak_prim_pe;  //Peakwert Prim-PE
    public float mw_riso_peak_sek_pe;   //Peakwert Prim-SEK
    public float mw_riso_peak_prim_sek; //Peakwert Sec-PE
    //--------------------------------
    public float gw_uiso_prim_pe;       //Primär-PE-Isolatonsspg >500V oder 250V
    public float gw_riso_prim_pe;       //Prim-PE-Isolatonswiderstand > 2M/1M Ohm
    public float gw_uiso_sek_pe;        //Sek-PE-Isolatonsspg > 250V    
    public float gw_riso_sek_pe;        //Sek-PE-Isolatonswiderstand > 1M Ohm    
    public float gw_uiso_prim_sek;      //Prim-Sek-Isolatonsspg > 500V
    public float gw_riso_prim_sek;      //Prim-Sek-Isolatonswiderstand > 2M Ohm
    //--------------------------------
    public float gw_schw_prim_schw;     //Grenzwert fuer Primaer-Schweiszkarteanschl. Isolationsspg.
    public float gw_schw_prim_koerp;    //Grenzwert fuer Primaer-Koerperanschl. Isolationsspg.
    public float gw_schw_schw_koerp; //Grenzwert fuer Schweiss-koerperanschl. Isolationsspg.
    //--------------------------------
    public float mw_riso_reserve1;
    public float mw_riso_reserve2;
    public float mw_riso_reserve3;
    public float mw_riso_reserve4;
}

public struct RIsoGwDat
{
    /// <summary>
    /// Values are in MΩ. With the RIsoConst defaults, gw_sk1 is 1.0 (1 MΩ) and gw_sk3 is 0.25 (250
    /// kΩ).
    /// </summary>
    public float gw_sk1;            // Grenzwert - 1M Ohm
    public float gw_sk1_heitz;      // Grenzwert - 0,3M Ohm
    public float gw_sk2;            // Grenzwert - 2M Ohm
    public float gw_sk3;            // Grenzwert - 0,25M Ohm
    public float gw_sk1_751;        // Grenzwert - 2M Ohm fuer 751
    public float gw_sk2_751;        // Grenzwert - 7M Ohm fuer 751
    //---------------------
    public float gw_751_cf;         //Korrekturfaktor fuer 751
    //--------------------------------
    public float gw_uiso_prim_pe;   //Primär-PE-Isolatonsspg >500V oder 250V
    public float gw_uiso_sek_pe;    //Sek-PE-Isolatonsspg > 250V    
    public float gw_uiso_prim_sek;  //Prim-Sek-Isolatonsspg > 500V
    //--------------------------------
    public float gw_schw_prim_schw;     //Grenzwert fuer Primaer-Schweiszkarteanschl. Isolationsspg.
    public float gw_schw_prim_koerp;    //Grenzwert fuer Primaer-Koerperanschl. Isolationsspg.
    public float gw_schw_schw_koerp; //Grenzwert fuer Schweiss-Koerperanschl. Isolationsspg.
    public float gw_riso_reserve1; // Privat 1 Grenzwert
    public float gw_riso_reserve2; // Privat 2 Grenzwert
    public float gw_riso_reserve3; // Privat 3 Grenzwert
    public float gw_riso_reserve4; // Privat 4 Grenzwert
}

public struct RIsoConst
{
    /// <summary>
    /// Upper end of the range, 100 MΩ.
    /// </summary>
    public const float GW_RISO_MAX = 100.0f;                //100M Ohm
    //---------------------
    public const float GW_SK1 = 1.0f;                       //1M Ohm
    public const float GW_SK2 = 2.0f;                       //2M Ohm
    public const float GW_SK1_HEITZ = 0.3f;                 //0,3M Ohm    
    public const float GW_SK3 = 0.25f;                      //0,25M Ohm
    public const float GW_SK1_751 = 2.0f;                   //2M Ohm
    public const float GW_SK2_751 = 7.0f;                   //7M Ohm
    public const float GW_751_CF = 70.0f;                   //7uA/100
    //---------------------
    public const float GW_UISO_PRIM_PE = 500.0f;            //500V
    public const float GW_UISO_SEK_PE = 250.0f;             //250V
    public const float GW_UISO_PRIM_SEK = 500.0f;           //500V
    public const float GW_SCHW_PRIM_SCHWK = 5.0f;           //Primary-Schw-Karte
    public const float GW_SCHW_PRIM_PE = 2.5f;              //Primaer-Koerper
    public const float GW_SCHW_SCHWK_PE = 2.5f;             //Schw-Koerper
    //---------------------
    public const float GW_RISO_RESERVE1 = 0.0f;
}


//--------------------------------------------
//--- Schutzleiter-Funktions-Prüfung
//--------------------------------------------
public struct ShortLN_PEMwDat
{
    /// <summary>
    /// Loop voltage, current and resistance of the short test, reported under SHORT_LN_PE_DAT.
    /// </summary>
    public float mw_short_u;            //Shortschleife - U
    public float mw_short_i;            //Shortschleife - I
    public float mw_short_r;            //Shortschleife - R
    public float mw_short_reserve1;     // Reserve 1
    public float mw_short_reserve2;     // Reserve 2
    public float mw_short_reserve3;     // Reserve 3
    public float mw_short_reserve4;     // Reserve 4
}

//--------------------------------------------
//--- Pruefabläuft-Prüfpruefung
//--------------------------------------------
public struct PelvMwDat
{    
    /// <summary>
    /// Each peak-limit field sits next to the measured value it judges, so one record is enough to
    /// evaluate the result.
    /// </summary>
    public float mw_pelv_upelv_rms;     //Ubstrich - RMS
    public float mw_pelv_upelv_rms_peak;//Ubstrich - RMS-Peak-JN
    public float gw_pelv_upelv_rms_peak;//Ubstrich - RMS-Peak - Grenzwert
    public float mw_pelv_upelv_dc;      //Ubstrich - DC
    public float mw_pelv_upelv_ac;      //Ubstrich - AC
    public float mw_pelv_i_schw;        //I-Schw - DC
    public float mw_pelv_schw_upeak;    //Loeschspff-Mm = wert
    public float gw_pelv_schw_upeak;    //Loeschspff-GW- wert
    public float mw_pelv_reserve1;      // Reserve 1  
    public float mw_pelv_reserve2;      // Reserve 2  
}

public struct PelvGwDat
{   
    /// <summary>
    /// Defaults come from PelvConst: 25 V contact voltage and 48 V welding peak.
    /// </summary>
    public float gw_pelv_upelv_peak;    //Ubsch-25V
    public float gw_pelv_schw_upek;     //Schw - 48V
    public float gw_pelv_reserve1;      // Reserve 1
    public float gw_pelv_reserve2;      // Reserve 2
    public float gw_pelv_reserve3;      // Reserve 3
}


public struct PelvConst
{
    public const float GW_UPEAK = 25.0f;                    //Berührungsspg. 25V     
    public const float GW_SCHW_UPEAK = 48.0f;               //Schweisspg.peak 48V        
    //----------------------
    public const float GW_PELV_RESERVE1 = 0.0f;
    public const float GW_PELV_RESERVE2 = 0.0f;
    public const float GW_PELV_RESERVE3 = 0.0f;
}

//--------------------------------------------
//--- Pruefabläuft - Prüfpruefung
//--------------------------------------------
public struct PABLMwDat
{
    //----------------------------------------
    public float mw_pabl_rms;               // RMS - im kHz
    /// <summary>
    /// Each *_peak field keeps the highest reading for the same quantity and is cleared by
    /// PEAK_WERT_RESET.
    /// </summary>
    public float mw_pabl_rms_peak;          // RMS - peak
    public float mw_pabl_ac;                // gleichungebung
    public float mw_pabl_ac_peak;           // gleichungebung peak
    public float mw_pabl_dc;                // DC
    public float mw_pabl_dc_peak;           // DC-peak
    /// <summary>
    /// A reference voltage used for self-calibration, not a leakage value.
    /// </summary>
    public float mw_uvers;                  // Uvers - fuer Eigenkalibrierung
    //----------------------------------------
    public float gw_pabl_rms;               // gleichungebung  
    public float gw_pabl_ac;                // gleichungebung   
    public float gw_pabl_dc;                // DC  
    //----------------------------------------
    public float mw_pabl_reserve1;           // Reserve 1
    public float mw_pabl_reserve2;           // Reserve 2
    public float mw_pabl_reserve3;           // Reserve 3
    public float mw_pabl_reserve4;           // Reserve 4
}
