/*
 * Fixes the numbers for talking to an RFID reader: an enum of read and write commands, an enum
 * giving the start page of each tag data area, one constant set with frame offsets, head lengths,
 * scan types, timer values and data block field sizes, and a struct for the result of one scan.
 * Nothing here runs; the values set the layout that code reading or writing a tag must follow.
 */
using System;

namespace NorvoRio
{
    /// <summary>
    /// READ_UID is 0 and each later member counts up by one, so every WRITE_ member equals its
    /// READ_ counterpart plus 8 (READ_GER_ID 1, WRITE_GER_ID 9); READ_UID is the only member with
    /// no write partner.
    /// </summary>
    public enum RfidBefehle
    {
        READ_UID = 0,
        READ_GER_ID,
        READ_PRUEF_DATUM,
        READ_PRUEF_ABLAUF,
        READ_INVENTAR_DATEN,
        READ_GER_DATEN,
        READ_ERGEBNISS_DATEN,
        READ_MESS_DATEN, 
        READ_ALL_MESSDATEN,
        WRITE_GER_ID,
        WRITE_PRUEF_DATUM,
        WRITE_PRUEF_ABLAUF,
        WRITE_INVENTAR_DATEN,
        WRITE_GER_DATEN,
        WRITE_ERGEBNISS_DATEN,
        WRITE_MESS_DATEN,
        WRITE_ALL_MESSDATEN,
    };

    /// <summary>
    /// Page numbers are set explicitly rather than counted, so reordering the members does not
    /// change them.
    /// </summary>
    public enum DatenPage
    {
        PAGE_GER_ID = 3,
        PAGE_PRUEF_DATUM = 6,
        PAGE_PRUEF_ABLAUF = 8,
        PAGE_GER_GW_DATEN = 17,
        PAGE_INVENTAR_DATEN = 21,
        PAGE_ERGEBNISSE = 60,
        PAGE_MESSWERTE = 109,
    };

    public struct ConstRfidHF40Dat
    {
        /// <summary>
        /// Equal to PAGE_GER_ID, the lowest page in DatenPage.
        /// </summary>
        public const int START_PAGE = 3;
        public const int PAGE_LEN = 8;               //Lesebytes len
        /// <summary>
        /// MAX_LEN matches MAX_PAGE times PAGE_LEN: 12 pages of 8 bytes give 96.
        /// </summary>
        public const int MAX_LEN = 96;
        public const int MAX_PAGE = 12;

        //--------------------------------
        // Transport pos
        //--------------------------------
        public const int HEAD_POS = 0;
        //--------------------------------
        // Transport pos
        //--------------------------------
        public const int CMD_POS = 3;

        //--Memory read - Antwortnachricht

        //POS - 4,5
        //-----------------------
        //RFID-Befehel
        //POS - 6  
        public const int HEAD_SCAN_TYP = 4;
        public const int SCAN_TYP_LEN = 2;
        //-----------------------
        //--------------------------------
        // Transport pos
        //--------------------------------
        public const int DATA_POS = 7;
        public const int CHECK_SUM_LEN = 4;

        //--------------------------------
        //Head length
        //--------------------------------
        public const int HEAD_LEN = 4;
        /// <summary>
        /// Same value as DATA_POS, so in a data read reply the payload starts right after this
        /// head.
        /// </summary>
        public const int HEAD_LEN_READ_DAT = 7;
        public const int R_READ_HEAD_LEN = 6;
        //--------------------------------        
        //UID-head
        //--------------------------------
        public const int HEAD_LEN_READ_UID = 5;
        public const int UID_LEN = 16;
        public const int TRP_TYP_POS = 2;
        public const int TRP_TYP_LEN = 2;        
        //--------------------------------
        //--- Suchmodus
        //--------------------------------
        public const int SCAN_TYP_UID = 0x10;       //Einzelbefehl
        /// <summary>
        /// The two scan types are single, distinct bits (0x10 and 0x20) and so never match each
        /// other.
        /// </summary>
        public const int SCAN_TYP_DATA = 0x20;      //Mehrbefehl

        //------------- RFID-Timer für Scan-------------
        public const int RFID_TIMER_START = 100;
        public const int RFID_TIMER_INTERVALL = 250;       //alle 250ms abfragen

        //wenn -- 20 Sekunden -- keine antwort, dann timeout-Kennung
        public const int WAIT_NACHRICHT_TIMEOUT = 20000;
        /// <summary>
        /// All timer values are in milliseconds; the 20000 ms message wait equals 80 polls at the
        /// 250 ms interval, and monitoring starts after 5000 ms and repeats every 500 ms.
        /// </summary>
        public const int UEBERWACHUNGS_TIMEOUT_START = 5000;
        public const int UEBERWACHUNGS_TIMEOUT_INTERVALL = 500;


        //-------------------------
        // Geraete-Baustein
        //-------------------------
        public const int GER_IDENT_NR = 20;        
        public const int GER_HERSTELLER = 50;        
        public const int GER_SERIEN_NR = 50;        
        public const int GER_ABTEILUNG = 50;        
        public const int GER_BEZEICHNUNG = 50;        
        public const int GER_BEMERKUNG = 50;        
        public const int GER_PR_ABLAUF_NAME = 50;
        /// <summary>
        /// 384 bytes are 48 pages of PAGE_LEN; the field sizes listed above add up to 320.
        /// </summary>
        public const int GER_DATEN_LAENGE = 384;

        //--------------------------
        // Ergebis-DATEN-Baustein
        //--------------------------
        public const int ERG_PR_ABLAUF_NAME = 50;
        public const int ERG_AUFTRAGS_NR = 50;
        public const int ERG_MESSGERAET = 20;
        public const int ERG_SN_MESSGERAET = 20;
        public const int ERG_SOFTW_VERSION = 20;
        public const int ERG_PRUEFER_NAME = 50;
        public const int ERG_PRUEF_FIRMA = 50;
        public const int ERG_ORT_DATUM = 20;
        public const int ERG_BEMERKUNG = 50;
        /// <summary>
        /// The field sizes listed above add up to 330 of these 382 bytes.
        /// </summary>
        public const int ERG_DATEN_LAENGE = 382;

        //--------------------------
        // Mess-DATEN
        //--------------------------     
        public const int MESS_DATEN_LAENGE = 128;                    // = 16pages
    }

    /// <summary>
    /// Holds the result of one reader scan: reader version and UID as text, the transponder type as
    /// a byte, and scan_typ, which takes SCAN_TYP_UID or SCAN_TYP_DATA.
    /// </summary>
    public struct RfidHF40Dat
    {
        public string reader_version;
        public string uid;              //UA long
        public byte trp_type;           //Typ Scan
        public byte scan_typ;           //UID / DATA
        public int read_write;          //1 = read, 2=write, 3=unknown Kennung
    };
}
