/*
 * Holds the program's settings as static fields with built-in defaults and saves them to an XML
 * file. It also keeps two small per-user password tables in memory. On first use of the class, the
 * static constructor runs ReadIniFile. That method schema-validates the file, copies each
 * non-empty element over its default, and then always calls WriteIniFile, so the file on disk gets
 * every element, including ones that were missing. Each public setter stores a new value only when
 * it differs, then rewrites the whole file through WriteIniFile. The password tables are reached
 * through two read-only properties and are not part of the XML file.
 */
using System;
using System.Xml;
using System.IO.Ports;
using System.Diagnostics; //Debug.WriteLine
using System.Security.Cryptography;

namespace NorvoRio
{

    /// <summary>
    /// Static-only settings holder. The private constructor blocks instances, and all settings are
    /// static fields, so every caller shares one set of values for the life of the process.
    /// </summary>
    public sealed class IniConfig
    {
        /// <summary>
        /// Used three ways: as the element prefix in the written file, as the local name of the
        /// root element, and as the prefix bound to the namespace URI for the XPath queries in
        /// ReadIniFile. Those XPath strings spell this value out literally, so they must be kept in
        /// step with it.
        /// </summary>
        public const string PREFIX = "IniConfig";
        /// <summary>
        /// Fixed table of MAX_NUMBER_OF_USERS plain strings, indexed 0 to 5. It lives only in
        /// memory and is reached through ApplicationConfigUserPassword.
        /// </summary>
        public class PasswordList
        {
            /// <summary>
            /// Never null and always exactly MAX_NUMBER_OF_USERS long. Slots start as empty
            /// strings, but the setter can also store null.
            /// </summary>
            private string[] m_astrPassword;
            public PasswordList()
            {
                // Every slot is filled with an empty string, so reading a slot that was never set
                // gives "" rather than null.
                m_astrPassword = new string[MAX_NUMBER_OF_USERS];

                for (int j = 0; j < MAX_NUMBER_OF_USERS; j++)
                {
                    m_astrPassword[j] = "";
                }
            }

            /// <summary>
            /// Reads and writes are not symmetric. The getter indexes the array directly, so an
            /// index outside 0 to 5 throws IndexOutOfRangeException, while the setter silently
            /// ignores such an index.
            /// </summary>
            public string this[int index]
            {
                get
                {
                    return m_astrPassword[index];
                }

                set
                {
                    // Out-of-range writes are dropped without any signal to the caller; setting
                    // index 6 or -1 leaves all slots unchanged.
                    if (index >= 0 && index < MAX_NUMBER_OF_USERS)
                    {
                        // Nothing else happens on a write. Unlike the static setters of IniConfig,
                        // changing an entry here does not rewrite any file.
                        if (m_astrPassword[index] != value)
                        {
                            m_astrPassword[index] = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same six-slot layout as PasswordList, but holding "salt:hash" strings built by
        /// GenerateSecretPassword. The index setter also accepts such a string directly.
        /// </summary>
        public class SecretPasswordList
        {
            /// <summary>
            /// Holds the stored salt:hash entries. GenerateSecretPassword and CompareSecretPassword
            /// read and write this array on the shared static instance
            /// m_lApplicationConfig_User_SecretPassword, not on the instance they are called
            /// through.
            /// </summary>
            private string[] m_astrPassword;
            /// <summary>
            /// Scratch field holding the 20 derived key bytes from the most recent Generate or
            /// Compare call; every call overwrites it.
            /// </summary>
            private byte[] m_abytPassword;
            /// <summary>
            /// Scratch field holding the last salt:hash string built by Generate or Compare. In
            /// Compare it is the candidate string checked against the stored one.
            /// </summary>
            private string m_strPassword;
            public SecretPasswordList()
            {
                // Slots start as empty strings. CompareSecretPassword treats these as having no
                // password, because splitting "" on ':' yields one part, not two.
                m_astrPassword = new string[MAX_NUMBER_OF_USERS];

                for (int j = 0; j < MAX_NUMBER_OF_USERS; j++)
                {
                    m_astrPassword[j] = "";
                }
            }

            /// <summary>
            /// Same asymmetry as PasswordList: the getter throws IndexOutOfRangeException for an
            /// index outside 0 to 5, while the setter ignores it. CompareSecretPassword goes
            /// through this getter, so it throws for such an index too.
            /// </summary>
            public string this[int index]
            {
                get
                {
                    return m_astrPassword[index];
                }

                set
                {
                    // GenerateSecretPassword stores its result through this setter, so for an
                    // index outside 0 to 5 it derives a hash and then the value is dropped here
                    // without notice.
                    if (index >= 0 && index < MAX_NUMBER_OF_USERS)
                    {
                        if (m_astrPassword[index] != value)
                        {
                            m_astrPassword[index] = value;
                        }
                    }
                }
            }

            // 'hier wird das plain Password eingegeben, und wird in SecretPassword umgewandelt
            // The secret is "salt:hash": PBKDF2 with a random 16-byte salt per password.
            public void GenerateSecretPassword(string password, int index)
            {
                // This constructor overload, given an int salt size, draws 16 random bytes as salt
                // and runs 10000 iterations. CompareSecretPassword must use the same iteration
                // count and output length, or no stored entry will ever match. A null password
                // makes the constructor throw ArgumentNullException.
                Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, 16, 10000);
                // 20 bytes matches one block of HMAC-SHA1, the function this constructor overload
                // uses by default, so a single block is derived.
                m_abytPassword = pbkdf2.GetBytes(20);
                // Base64 uses only letters, digits, '+', '/' and '=', never ':', so the colon
                // splits the string unambiguously. Worked size: 16 salt bytes give 24 Base64
                // characters and 20 hash bytes give 28, so each entry is 24 + 1 + 28 = 53
                // characters.
                m_strPassword = Convert.ToBase64String(pbkdf2.Salt) + ":" + Convert.ToBase64String(m_abytPassword);
                // The result replaces any earlier entry for that index in the shared static list.
                // Each call draws a new random salt, so generating twice for the same password
                // yields two different strings, and both will still verify.
                m_lApplicationConfig_User_SecretPassword[index] = m_strPassword;
            }

            // 'hier wird das plain Password abgeglichen
            public bool CompareSecretPassword(string password, int index)
            {
                // An empty entry (no password set) never matches, as before.
                string[] teile = m_lApplicationConfig_User_SecretPassword[index].Split(':');
                // Any entry that is not exactly two colon-separated parts fails here before any
                // hashing is done. That includes an empty slot and a string set through the
                // indexer that has no colon.
                if (teile.Length != 2)
                    return false;
                // Re-derives the key from the candidate password using the salt stored in the
                // entry, with the same 10000 iterations and 20 output bytes as
                // GenerateSecretPassword. A salt part that is not valid Base64 makes
                // FromBase64String throw FormatException, which this method does not catch.
                m_abytPassword = new Rfc2898DeriveBytes(password, Convert.FromBase64String(teile[0]), 10000).GetBytes(20);
                // The stored salt text is reused as it stands rather than re-encoded, so the
                // rebuilt string equals the stored one exactly when the hash parts match.
                m_strPassword = teile[0] + ":" + Convert.ToBase64String(m_abytPassword);
                // Plain string equality on the whole salt:hash text. A wrong password gives
                // different hash bytes and so a different Base64 tail, making the result false.
                if (m_lApplicationConfig_User_SecretPassword[index] == m_strPassword)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Private so that no instance can be created; all access goes through the static members.
        /// </summary>
        private IniConfig()
        {
        }

        /// <summary>
        /// Runs once, on first access to any static member, after all static field initializers
        /// have set the defaults. ReadIniFile therefore only overwrites values the file supplies.
        /// Because ReadIniFile ends with WriteIniFile, merely touching this class creates or
        /// rewrites the settings file.
        /// </summary>
        static IniConfig()
        {
            ReadIniFile();
        }

        /// <summary>
        /// Size of both password tables; valid indexes run from 0 to MAX_NUMBER_OF_USERS - 1, that
        /// is 0 to 5.
        /// </summary>
        public const int MAX_NUMBER_OF_USERS = 6;
        /// <summary>
        /// Set by a static field initializer. C# runs these before the static constructor body,
        /// even though this line comes after the constructor in the source.
        /// </summary>
        private static PasswordList m_lApplicationConfig_User_Password = new PasswordList();
        /// <summary>
        /// The single shared instance that GenerateSecretPassword and CompareSecretPassword work
        /// on, whichever instance they are called through.
        /// </summary>
        private static SecretPasswordList m_lApplicationConfig_User_SecretPassword = new SecretPasswordList();

        #region SystemDat
        /// <summary>
        /// Defaults like this apply when the file is missing, fails to load, or has an empty
        /// element for the value. ReadIniFile skips empty text, so a language saved as "" is read
        /// back as "deutsch".
        /// </summary>
        private static string System_Sprache = "deutsch";
        public static string SystemSprache
        {
            get
            {
                return System_Sprache;
            }

            set
            {
                // Every setter in this class follows this pattern: compare, store, then rewrite
                // the whole file. Assigning the current value again does not touch the disk, but
                // each real change costs one full WriteIniFile, so setting ten different values in
                // a row writes the file ten times.
                if (System_Sprache != value)
                {
                    System_Sprache = value;
                    WriteIniFile();
                }
            }
        }
        
        /// <summary>
        /// Written to the file as element text and read back through UnEscapeXML. It is separate
        /// from the two per-user password tables, which are not saved.
        /// </summary>
        private static string System_Passwort = "Telveren";
        public static string SystemPasswort
        {
            get
            {
                return System_Passwort;
            }

            set
            {
                if (System_Passwort != value)
                {
                    System_Passwort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Read with Convert.ToUInt16, so non-numeric text or a value outside 0 to 65535 in the
        /// file throws during ReadIniFile.
        /// </summary>
        private static ushort System_Testintervall = 0;
        public static ushort SystemTestintervall
        {
            get
            {
                return System_Testintervall;
            }

            set
            {
                if (System_Testintervall != value)
                {
                    System_Testintervall = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Written with XmlConvert.ToString, giving "true" or "false". It is read with
        /// XmlConvert.ToBoolean, which also accepts "1" and "0".
        /// </summary>
        private static bool System_AlleAnzeigen = true;
        public static bool SystemAlleAnzeigen
        {
            get
            {
                return System_AlleAnzeigen;
            }

            set
            {
                if (System_AlleAnzeigen != value)
                {
                    System_AlleAnzeigen = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Defaults to the moment the class is initialized. The file keeps this value as UTC
        /// without a zone marker. WriteIniFile calls ToUniversalTime and formats with "s";
        /// ReadIniFile parses the text as an unspecified-kind value and calls ToLocalTime, which
        /// treats it as UTC. Example: 12:00 local in a UTC+2 zone is written as 10:00:00 and read
        /// back as 12:00.
        /// </summary>
        private static DateTime System_DateNextTest = System.DateTime.Now;
        public static DateTime SystemDateNextTest
        {
            get
            {
                return System_DateNextTest;
            }

            set
            {
                // DateTime inequality compares ticks only, not Kind, so a UTC value and a local
                // value with the same clock reading count as equal and do not trigger a write.
                if (System_DateNextTest != value)
                {
                    System_DateNextTest = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Written with ToString, so the file holds this number in decimal form. It is read back
        /// with Convert.ToUInt64, which expects a decimal integer.
        /// </summary>
        private static ulong System_Einstellung = 0x514f;
        public static ulong SystemEinstellung
        {
            get
            {
                return System_Einstellung;
            }

            set
            {
                if (System_Einstellung != value)
                {
                    System_Einstellung = value;
                    WriteIniFile();
                }
            }
        }
        #endregion SystemDat

        #region DatenbankDat

        #region Server
        /// <summary>
        /// Like the other DatenbankDat and PrueferDat strings, it is stored as element text and
        /// passed through UnEscapeXML when read.
        /// </summary>
        private static string DB_Path = "";
        public static string DatebbankPath
        {
            get
            {
                return DB_Path;
            }

            set
            {
                if (DB_Path != value)
                {
                    DB_Path = value;
                    WriteIniFile();
                }
            }
        }

        private static string DB_Name = "";
        public static string DatenbankName
        {
            get
            {
                return DB_Name;
            }

            set
            {
                if (DB_Name != value)
                {
                    DB_Name = value;
                    WriteIniFile();
                }
            }
        }

        private static string DB_KundenName = "";
        public static string DatenbankKundenName
        {
            get
            {
                return DB_KundenName;
            }

            set
            {
                if (DB_KundenName != value)
                {
                    DB_KundenName = value;
                    WriteIniFile();
                }
            }
        }

        private static string DB_Abteilung = "";
        public static string DatenbankAbteilung
        {
            get
            {
                return DB_Abteilung;
            }

            set
            {
                if (DB_Abteilung != value)
                {
                    DB_Abteilung = value;
                    WriteIniFile();
                }
            }
        }

        private static string DB_BenutzerName = "";
        public static string DatenbankBenutzerName
        {
            get
            {
                return DB_BenutzerName;
            }

            set
            {
                if (DB_BenutzerName != value)
                {
                    DB_BenutzerName = value;
                    WriteIniFile();
                }
            }
        }

        private static string DB_BenutzerPasswort = "";
        public static string DatenbankBenutzerPasswort
        {
            get
            {
                return DB_BenutzerPasswort;
            }

            set
            {
                if (DB_BenutzerPasswort != value)
                {
                    DB_BenutzerPasswort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Returns the shared table itself, so callers change entries through its indexer. Those
        /// changes stay in memory, because neither ReadIniFile nor WriteIniFile touches this table.
        /// </summary>
        public static PasswordList ApplicationConfigUserPassword
        {
            get
            {
                return m_lApplicationConfig_User_Password;
            }
        }

        /// <summary>
        /// Returns the shared instance that callers use to generate and check salt:hash entries.
        /// Like the plain table, these entries are not saved to the XML file by this class.
        /// </summary>
        public static SecretPasswordList ApplicationConfigUserSecretPassword
        {
            get
            {
                return m_lApplicationConfig_User_SecretPassword;
            }
        }

        /// <summary>
        /// Read with Convert.ToInt64, so the file value must fit a 64-bit signed integer or the
        /// read throws.
        /// </summary>
        private static long DB_BenutzerIndex = 0;
        public static long DatenbankBenutzerIndex
        {
            get
            {
                return DB_BenutzerIndex;
            }

            set
            {
                if (DB_BenutzerIndex != value)
                {
                    DB_BenutzerIndex = value;
                    WriteIniFile();
                }
            }
        }
        #endregion Server

        #region Client
        /// <summary>
        /// Kept as long like the user index and read with Convert.ToInt64.
        /// </summary>
        private static long DB_KundenIndex = 0;
        public static long DatenbankKundenIndex
        {
            get
            {
                return DB_KundenIndex;
            }

            set
            {
                if (DB_KundenIndex != value)
                {
                    DB_KundenIndex = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Read with Convert.ToInt32; a file value beyond the int range throws OverflowException
        /// during ReadIniFile.
        /// </summary>
        private static int DB_CountKundenRow = 0;
        public static int DatenbankCountKundenRow
        {
            get
            {
                return DB_CountKundenRow;
            }

            set
            {
                if (DB_CountKundenRow != value)
                {
                    DB_CountKundenRow = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// The default of 1, not 0, applies when the element is missing or empty in the file.
        /// </summary>
        private static int DB_BackUpCount = 1;
        public static int DatenbankBackUpCount
        {
            get
            {
                return DB_BackUpCount;
            }

            set
            {
                if (DB_BackUpCount != value)
                {
                    DB_BackUpCount = value;
                    WriteIniFile();
                }
            }
        }
        #endregion Client

        #region Geraetedaten
        /// <summary>
        /// The Geraetedaten strings have no group of their own in the file; they are written and
        /// read inside the DatenbankDat element.
        /// </summary>
        private static string DB_Bezeichnung = "";
        public static string DatenbankBezeichnung
        {
            get
            {
                return DB_Bezeichnung;
            }

            set
            {
                if (DB_Bezeichnung != value)
                {
                    DB_Bezeichnung = value;
                    WriteIniFile();
                }
            }
        }

        private static string DB_Hersteller = "";
        public static string DatenbankHersteller
        {
            get
            {
                return DB_Hersteller;
            }

            set
            {
                if (DB_Hersteller != value)
                {
                    DB_Hersteller = value;
                    WriteIniFile();
                }
            }
        }

        private static string DB_Pruefablauf = "";
        public static string DatenbankPruefablauf
        {
            get
            {
                return DB_Pruefablauf;
            }

            set
            {
                if (DB_Pruefablauf != value)
                {
                    DB_Pruefablauf = value;
                    WriteIniFile();
                }
            }
        }
        #endregion Geraetedaten
        #endregion DatenbankDat

        #region PrueferDat
        /// <summary>
        /// The four PrueferDat strings sit in the file under the element names Firma, PLZ_Ort,
        /// Auftrags_Nr and Pruefer, which differ from the property names.
        /// </summary>
        private static string Pruefer_Firma = "";
        public static string PrueferFirma
        {
            get
            {
                return Pruefer_Firma;
            }

            set
            {
                if (Pruefer_Firma != value)
                {
                    Pruefer_Firma = value;
                    WriteIniFile();
                }
            }
        }

        private static string Pruefer_PLZ_Ort = "";
        public static string PrueferPLZOrt
        {
            get
            {
                return Pruefer_PLZ_Ort;
            }

            set
            {
                if (Pruefer_PLZ_Ort != value)
                {
                    Pruefer_PLZ_Ort = value;
                    WriteIniFile();
                }
            }
        }

        private static string Pruefer_Auftrags_Nr = "";
        public static string PrueferAuftragsNr
        {
            get
            {
                return Pruefer_Auftrags_Nr;
            }

            set
            {
                if (Pruefer_Auftrags_Nr != value)
                {
                    Pruefer_Auftrags_Nr = value;
                    WriteIniFile();
                }
            }
        }

        private static string Pruefer_Pruefer = "";
        public static string PrueferPruefer
        {
            get
            {
                return Pruefer_Pruefer;
            }

            set
            {
                if (Pruefer_Pruefer != value)
                {
                    Pruefer_Pruefer = value;
                    WriteIniFile();
                }
            }
        }
        #endregion PrueferDat

        #region SerMessPort
        /// <summary>
        /// Each serial group follows one scheme: Baudrate and DatenBits as int, Parity and StopBits
        /// as System.IO.Ports enums stored by their names, and PortName as a plain string. This
        /// class only stores these values; it opens no port.
        /// </summary>
        private static int Baudrate_MessPort = 57600;
        public static int BaudrateMessPort
        {
            get
            {
                return Baudrate_MessPort;
            }

            set
            {
                if (Baudrate_MessPort != value)
                {
                    Baudrate_MessPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Written as the enum name, "Even" for this default, and parsed back by ParityAnalysis,
        /// which recognizes only None, Odd and Even.
        /// </summary>
        private static Parity Parity_MessPort = Parity.Even;
        public static Parity ParityMessPort
        {
            get
            {
                return Parity_MessPort;
            }

            set
            {
                if (Parity_MessPort != value)
                {
                    Parity_MessPort = value;
                    WriteIniFile();
                }
            }
        }


        private static int DatenBits_MessPort = 8;
        public static int DatenBitsMessPort
        {
            get
            {
                return DatenBits_MessPort;
            }

            set
            {
                if (DatenBits_MessPort != value)
                {
                    DatenBits_MessPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Written by name and read back by StopBitsAnalysis. A value of OnePointFive would be
        /// written by name but read back as None.
        /// </summary>
        private static StopBits StopBits_MessPort = StopBits.One;
        public static StopBits StopBitsMessPort
        {
            get
            {
                return StopBits_MessPort;
            }

            set
            {
                if (StopBits_MessPort != value)
                {
                    StopBits_MessPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// Port names are copied from the file without UnEscapeXML, unlike the database and tester
        /// strings.
        /// </summary>
        private static string PortName_MessPort = "COM4";
        public static string PortNameMessPort
        {
            get
            {
                return PortName_MessPort;
            }

            set
            {
                if (PortName_MessPort != value)
                {
                    PortName_MessPort = value;
                    WriteIniFile();
                }
            }
        }
        #endregion SerMessPort

        #region SerScanerPort
        /// <summary>
        /// Scanner defaults: 9600 baud, no parity, 8 data bits, one stop bit, on COM2. COM2 is also
        /// the default of PortName_PcPort.
        /// </summary>
        private static int Baudrate_ScanerPort = 9600;
        public static int BaudrateScanerPort
        {
            get
            {
                return Baudrate_ScanerPort;
            }

            set
            {
                if (Baudrate_ScanerPort != value)
                {
                    Baudrate_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static Parity Parity_ScanerPort = Parity.None;
        public static Parity ParityScanerPort
        {
            get
            {
                return Parity_ScanerPort;
            }

            set
            {
                if (Parity_ScanerPort != value)
                {
                    Parity_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }


        private static int DatenBits_ScanerPort = 8;
        public static int DatenBitsScanerPort
        {
            get
            {
                return DatenBits_ScanerPort;
            }

            set
            {
                if (DatenBits_ScanerPort != value)
                {
                    DatenBits_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static StopBits StopBits_ScanerPort = StopBits.One;
        public static StopBits StopBitsScanerPort
        {
            get
            {
                return StopBits_ScanerPort;
            }

            set
            {
                if (StopBits_ScanerPort != value)
                {
                    StopBits_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static string PortName_ScanerPort = "COM2";
        public static string PortNameScanerPort
        {
            get
            {
                return PortName_ScanerPort;
            }

            set
            {
                if (PortName_ScanerPort != value)
                {
                    PortName_ScanerPort = value;
                    WriteIniFile();
                }
            }
        }
        #endregion SerScanerPort

        #region SerDruckerPort
        private static int Baudrate_DruckerPort = 9600;
        public static int BaudrateDruckerPort
        {
            get
            {
                return Baudrate_DruckerPort;
            }

            set
            {
                if (Baudrate_DruckerPort != value)
                {
                    Baudrate_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static Parity Parity_DruckerPort = Parity.None;
        public static Parity ParityDruckerPort
        {
            get
            {
                return Parity_DruckerPort;
            }

            set
            {
                if (Parity_DruckerPort != value)
                {
                    Parity_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static int DatenBits_DruckerPort = 8;
        public static int DatenBitsDruckerPort
        {
            get
            {
                return DatenBits_DruckerPort;
            }

            set
            {
                if (DatenBits_DruckerPort != value)
                {
                    DatenBits_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static StopBits StopBits_DruckerPort = StopBits.One;
        public static StopBits StopBitsDruckerPort
        {
            get
            {
                return StopBits_DruckerPort;
            }

            set
            {
                if (StopBits_DruckerPort != value)
                {
                    StopBits_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static string PortName_DruckerPort = "COM7";
        public static string PortNameDruckerPort
        {
            get
            {
                return PortName_DruckerPort;
            }

            set
            {
                if (PortName_DruckerPort != value)
                {
                    PortName_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        /// <summary>
        /// The three Bluetooth entries are plain strings with empty defaults, kept in the
        /// SerDruckerPort group. Like the port names, they are read without UnEscapeXML.
        /// </summary>
        private static string BTDeviceName_DruckerPort = "";
        public static string BTDeviceNameDruckerPort
        {
            get
            {
                return BTDeviceName_DruckerPort;
            }

            set
            {
                if (BTDeviceName_DruckerPort != value)
                {
                    BTDeviceName_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static string BTDeviceAdresse_DruckerPort = "";
        public static string BTDeviceAdresseDruckerPort
        {
            get
            {
                return BTDeviceAdresse_DruckerPort;
            }

            set
            {
                if (BTDeviceAdresse_DruckerPort != value)
                {
                    BTDeviceAdresse_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }

        private static string BTDevicePinCode_DruckerPort = "";
        public static string BTDevicePinCodeDruckerPort
        {
            get
            {
                return BTDevicePinCode_DruckerPort;
            }

            set
            {
                if (BTDevicePinCode_DruckerPort != value)
                {
                    BTDevicePinCode_DruckerPort = value;
                    WriteIniFile();
                }
            }
        }
        #endregion SerDruckerPort

        #region SerRFIDPort
        private static int Baudrate_RFIDPort = 19200;
        public static int BaudrateRFIDPort
        {
            get
            {
                return Baudrate_RFIDPort;
            }

            set
            {
                if (Baudrate_RFIDPort != value)
                {
                    Baudrate_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }

        private static Parity Parity_RFIDPort = Parity.None;
        public static Parity ParityRFIDPort
        {
            get
            {
                return Parity_RFIDPort;
            }

            set
            {
                if (Parity_RFIDPort != value)
                {
                    Parity_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }

        private static int DatenBits_RFIDPort = 8;
        public static int DatenBitsRFIDPort
        {
            get
            {
                return DatenBits_RFIDPort;
            }

            set
            {
                if (DatenBits_RFIDPort != value)
                {
                    DatenBits_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }

        private static StopBits StopBits_RFIDPort = StopBits.One;
        public static StopBits StopBitsRFIDPort
        {
            get
            {
                return StopBits_RFIDPort;
            }

            set
            {
                if (StopBits_RFIDPort != value)
                {
                    StopBits_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }

        private static string PortName_RFIDPort = "COM8";
        public static string PortNameRFIDPort
        {
            get
            {
                return PortName_RFIDPort;
            }

            set
            {
                if (PortName_RFIDPort != value)
                {
                    PortName_RFIDPort = value;
                    WriteIniFile();
                }
            }
        }
        #endregion SerRFIDPort

        #region SerPcPort
        private static int Baudrate_PcPort = 9600;
        public static int BaudratePcPort
        {
            get
            {
                return Baudrate_PcPort;
            }

            set
            {
                if (Baudrate_PcPort != value)
                {
                    Baudrate_PcPort = value;
                    WriteIniFile();
                }
            }
        }

        private static Parity Parity_PcPort = Parity.None;
        public static Parity ParityPcPort
        {
            get
            {
                return Parity_PcPort;
            }

            set
            {
                if (Parity_PcPort != value)
                {
                    Parity_PcPort = value;
                    WriteIniFile();
                }
            }
        }

        private static int DatenBits_PcPort = 8;
        public static int DatenBitsPcPort
        {
            get
            {
                return DatenBits_PcPort;
            }

            set
            {
                if (DatenBits_PcPort != value)
                {
                    DatenBits_PcPort = value;
                    WriteIniFile();
                }
            }
        }

        private static StopBits StopBits_PcPort = StopBits.One;
        public static StopBits StopBitsPcPort
        {
            get
            {
                return StopBits_PcPort;
            }

            set
            {
                if (StopBits_PcPort != value)
                {
                    StopBits_PcPort = value;
                    WriteIniFile();
                }
            }
        }

        private static string PortName_PcPort = "COM2";
        public static string PortNamePcPort
        {
            get
            {
                return PortName_PcPort;
            }

            set
            {
                if (PortName_PcPort != value)
                {
                    PortName_PcPort = value;
                    WriteIniFile();
                }
            }
        }
        #endregion SerPcPort


        /// <summary>
        /// Loads the file at Konstanten.PathXMLIniConfig, validating it against
        /// Konstanten.PathXSDSchemaIniConfig. For each known element that exists and has text, it
        /// overwrites the matching field. Any exception, such as a missing file, a schema error or
        /// a bad number, is only written to Debug output. Fields already set keep their new values,
        /// the rest keep their defaults, and the final WriteIniFile saves that mix.
        /// </summary>
        public static void ReadIniFile()
        {
            XmlDocument xmldoc = new XmlDocument();

            try
            {
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                // Schema validation is on and no ValidationEventHandler is attached, so a
                // validation error makes Load throw XmlSchemaValidationException. That lands in
                // the outer catch before any field is assigned, so an invalid file contributes no
                // values at all.
                xmlReaderSettings.ValidationType = ValidationType.Schema;
                // A null target namespace tells the schema set to take the namespace from the
                // schema file itself.
                xmlReaderSettings.Schemas.Add(null, Konstanten.PathXSDSchemaIniConfig);
                // Throws if the file does not exist. The outer catch and the final WriteIniFile
                // then create the file from the defaults.
                XmlReader reader = XmlReader.Create(Konstanten.PathXMLIniConfig, xmlReaderSettings);

                try
                {
                    // The finally closes the reader even when Load throws, so the file is released
                    // before WriteIniFile opens the same path for writing.
                    xmldoc.Load(reader);
                }
                finally
                {
                    reader.Close();
                }

                XmlNamespaceManager nmsp = new XmlNamespaceManager(xmldoc.NameTable);
                // XPath needs its own prefix binding. The prefix in the queries only has to map to
                // the namespace URI the file uses; it need not match the prefix written in the
                // file.
                nmsp.AddNamespace(PREFIX, "Telveren_ST755");

                #region SystemDat
                XmlNode xmlNode;

                // Each path starts at the document root and names every level with the bound
                // prefix: root IniConfig, group SystemDat, value Sprache.
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Sprache", nmsp);
                // Every lookup uses this guard. A missing element returns null and an empty one
                // gives "", and in both cases the field keeps its current value, so elements may
                // be left out of the file without failing the read.
                if (xmlNode != null && xmlNode.InnerText != "")
                    System_Sprache = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Passwort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    System_Passwort = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Testintervall", nmsp);
                // Convert.ToUInt16 throws FormatException or OverflowException on bad text. That
                // ends the read at this point, so no later element in this method is applied,
                // including all the port and database groups below.
                if (xmlNode != null && xmlNode.InnerText != "")
                    System_Testintervall = Convert.ToUInt16(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:Einstellung", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    System_Einstellung = Convert.ToUInt64(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:DateNextTest", nmsp);
                // Reverses the UTC conversion done in WriteIniFile, turning the stored time back
                // into local time.
                if (xmlNode != null && xmlNode.InnerText != "")
                    System_DateNextTest = Convert.ToDateTime(xmlNode.InnerText).ToLocalTime();

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SystemDat/IniConfig:AlleAnzeigen", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    System_AlleAnzeigen = XmlConvert.ToBoolean(xmlNode.InnerText);
                #endregion SystemDat

                #region SerMessPort
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:BaudrateMessPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Baudrate_MessPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:ParityMessPort", nmsp);
                // Unrecognized parity text does not throw; ParityAnalysis maps it to None. A
                // misspelled value in the file therefore changes the parity instead of stopping
                // the read.
                if (xmlNode != null && xmlNode.InnerText != "")
                    Parity_MessPort = ParityAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:DatenBitsMessPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DatenBits_MessPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:StopBitsMessPort", nmsp);
                // An unrecognized stop-bits text likewise yields StopBits.None rather than an
                // exception.
                if (xmlNode != null && xmlNode.InnerText != "")
                    StopBits_MessPort = StopBitsAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerMessPort/IniConfig:PortNameMessPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    PortName_MessPort = xmlNode.InnerText;
                #endregion SerMessPort

                #region SerScanerPort
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:BaudrateScanerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Baudrate_ScanerPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:ParityScanerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Parity_ScanerPort = ParityAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:DatenBitsScanerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DatenBits_ScanerPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:StopBitsScanerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    StopBits_ScanerPort = StopBitsAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerScanerPort/IniConfig:PortNameScanerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    PortName_ScanerPort = xmlNode.InnerText;
                #endregion SerScanerPort
                
                #region DatenbankDat
                // InnerText has already resolved the real XML entities, so UnEscapeXML only
                // rewrites entity-shaped text still left in the value. For example, "&amp;amp;" in
                // the file arrives as "&amp;" and becomes "&".
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:DBPath", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_Path = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:DBName", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_Name = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:KundenName", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_KundenName = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:KundenIndex", nmsp);
                // The read order here differs from the property order in the class. XPath finds
                // each element by its full path, so the order inside DatenbankDat does not matter
                // for these lookups.
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_KundenIndex = Convert.ToInt64(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:CountKundenRow", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_CountKundenRow = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:BenutzerName", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_BenutzerName = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:BenutzerPasswort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_BenutzerPasswort = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:BenutzerIndex", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_BenutzerIndex = Convert.ToInt64(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:Abteilung", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_Abteilung = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:BackUpCount", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_BackUpCount = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:Bezeichnung", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_Bezeichnung = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:Hersteller", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_Hersteller = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:DatenbankDat/IniConfig:Pruefablauf", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DB_Pruefablauf = UnEscapeXML(xmlNode.InnerText);
                #endregion DatenbankDat

                #region PrueferDat
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:Firma", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Pruefer_Firma = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:PLZ_Ort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Pruefer_PLZ_Ort = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:Auftrags_Nr", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Pruefer_Auftrags_Nr = UnEscapeXML(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:PrueferDat/IniConfig:Pruefer", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Pruefer_Pruefer = UnEscapeXML(xmlNode.InnerText);
                #endregion PrueferDat

                #region SerDruckerPort
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BaudrateDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Baudrate_DruckerPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:ParityDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Parity_DruckerPort = ParityAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:DatenBitsDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DatenBits_DruckerPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:StopBitsDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    StopBits_DruckerPort = StopBitsAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:PortNameDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    PortName_DruckerPort = xmlNode.InnerText;

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BTDeviceNameDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    BTDeviceName_DruckerPort = xmlNode.InnerText;

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BTDeviceAdresseDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    BTDeviceAdresse_DruckerPort = xmlNode.InnerText;

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerDruckerPort/IniConfig:BTDevicePinCodeDruckerPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    BTDevicePinCode_DruckerPort = xmlNode.InnerText;
                #endregion SerDruckerPort

                #region SerRFIDPort
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:BaudrateRFIDPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Baudrate_RFIDPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:ParityRFIDPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Parity_RFIDPort = ParityAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:DatenBitsRFIDPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DatenBits_RFIDPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:StopBitsRFIDPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    StopBits_RFIDPort = StopBitsAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerRFIDPort/IniConfig:PortNameRFIDPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    PortName_RFIDPort = xmlNode.InnerText;
                #endregion SerRFIDPort

                #region SerPcPort
                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:BaudratePcPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Baudrate_PcPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:ParityPcPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    Parity_PcPort = ParityAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:DatenBitsPcPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    DatenBits_PcPort = Convert.ToInt32(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:StopBitsPcPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    StopBits_PcPort = StopBitsAnalysis(xmlNode.InnerText);

                xmlNode = xmldoc.SelectSingleNode("/IniConfig:IniConfig/IniConfig:SerPcPort/IniConfig:PortNamePcPort", nmsp);
                if (xmlNode != null && xmlNode.InnerText != "")
                    PortName_PcPort = xmlNode.InnerText;
                #endregion SerPcPort

                reader.Close();
            }
            catch (Exception exp)
            {
                // Debug.WriteLine is conditional on the DEBUG symbol, so release builds drop this
                // message, and callers get no signal that file values were ignored.
                Debug.WriteLine("\nFehler beim Einlesen der XML-Datei: " + exp.Message + "\n");
            }

            //schreiben wegen Default-Werten (die in der XML-Datei fehlen)
            WriteIniFile();
        }

        /// <summary>
        /// Builds a fresh document from the current field values and saves it over
        /// Konstanten.PathXMLIniConfig, so the file mirrors memory rather than what was on disk.
        /// Every public setter calls this, as does ReadIniFile at its end. Failures are only sent
        /// to Debug output; the in-memory value keeps the new setting either way.
        /// </summary>
        public static void WriteIniFile()
        {
            XmlDocument xmldoc = new XmlDocument();

            try
            {
                // The empty standalone argument means the declaration is written without a
                // standalone attribute.
                XmlDeclaration xmlDeclaration = xmldoc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
                xmldoc.AppendChild(xmlDeclaration);

                // The root is created in the namespace URI, and every child below is created in
                // the same namespace. The prefixed XPath queries in ReadIniFile rely on this to
                // find them.
                XmlElement elementRoot = xmldoc.CreateElement(PREFIX, PREFIX, "Telveren_ST755");
                xmldoc.AppendChild(elementRoot);

                #region SystemDat
                // Groups are written in this order: SystemDat, SerMessPort, SerScanerPort,
                // DatenbankDat, PrueferDat, SerDruckerPort, SerRFIDPort, SerPcPort. ReadIniFile
                // validates against the schema, so names, nesting and any order the schema
                // requires must stay in line with it, or the next read throws and all file values
                // are ignored.
                XmlElement elementLevel1 = xmldoc.CreateElement(PREFIX, "SystemDat", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                XmlElement elementLevel2 = xmldoc.CreateElement(PREFIX, "Sprache", "Telveren_ST755");
                // ToString on a string returns it unchanged. If a setter had stored null, this
                // call would throw NullReferenceException and abort the whole write, which the
                // catch below only logs.
                elementLevel2.InnerText = System_Sprache.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Passwort", "Telveren_ST755");
                elementLevel2.InnerText = System_Passwort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Testintervall", "Telveren_ST755");
                elementLevel2.InnerText = System_Testintervall.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Einstellung", "Telveren_ST755");
                elementLevel2.InnerText = System_Einstellung.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DateNextTest", "Telveren_ST755");
                // The "s" format gives a sortable date and time to the second with no zone suffix,
                // which Convert.ToDateTime in ReadIniFile parses back. Fractions of a second are
                // dropped.
                elementLevel2.InnerText = System_DateNextTest.ToUniversalTime().ToString("s");
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "AlleAnzeigen", "Telveren_ST755");
                elementLevel2.InnerText = XmlConvert.ToString(System_AlleAnzeigen);
                elementLevel1.AppendChild(elementLevel2);
                #endregion SystemDat

                #region SerMessPort
                elementLevel1 = xmldoc.CreateElement(PREFIX, "SerMessPort", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BaudrateMessPort", "Telveren_ST755");
                elementLevel2.InnerText = Baudrate_MessPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "ParityMessPort", "Telveren_ST755");
                // Enum ToString writes the member name, "Even" for the default, which is the exact
                // text ParityAnalysis compares against.
                elementLevel2.InnerText = Parity_MessPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DatenBitsMessPort", "Telveren_ST755");
                elementLevel2.InnerText = DatenBits_MessPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "StopBitsMessPort", "Telveren_ST755");
                elementLevel2.InnerText = StopBits_MessPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "PortNameMessPort", "Telveren_ST755");
                elementLevel2.InnerText = PortName_MessPort;
                elementLevel1.AppendChild(elementLevel2);
                #endregion SerMessPort

                #region SerScanerPort
                elementLevel1 = xmldoc.CreateElement(PREFIX, "SerScanerPort", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BaudrateScanerPort", "Telveren_ST755");
                elementLevel2.InnerText = Baudrate_ScanerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "ParityScanerPort", "Telveren_ST755");
                elementLevel2.InnerText = Parity_ScanerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DatenBitsScanerPort", "Telveren_ST755");
                elementLevel2.InnerText = DatenBits_ScanerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "StopBitsScanerPort", "Telveren_ST755");
                elementLevel2.InnerText = StopBits_ScanerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "PortNameScanerPort", "Telveren_ST755");
                elementLevel2.InnerText = PortName_ScanerPort;
                elementLevel1.AppendChild(elementLevel2);
                #endregion SerScanerPort
                
                #region DatenbankDat
                elementLevel1 = xmldoc.CreateElement(PREFIX, "DatenbankDat", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DBPath", "Telveren_ST755");
                // XmlDocument escapes characters such as & and < itself when saving. No value in
                // this method goes through EscapeXML.
                elementLevel2.InnerText = DB_Path.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DBName", "Telveren_ST755");
                elementLevel2.InnerText = DB_Name.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "KundenName", "Telveren_ST755");
                elementLevel2.InnerText = DB_KundenName.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "KundenIndex", "Telveren_ST755");
                elementLevel2.InnerText = DB_KundenIndex.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "CountKundenRow", "Telveren_ST755");
                elementLevel2.InnerText = DB_CountKundenRow.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BenutzerName", "Telveren_ST755");
                elementLevel2.InnerText = DB_BenutzerName.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BenutzerPasswort", "Telveren_ST755");
                elementLevel2.InnerText = DB_BenutzerPasswort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BenutzerIndex", "Telveren_ST755");
                elementLevel2.InnerText = DB_BenutzerIndex.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Abteilung", "Telveren_ST755");
                elementLevel2.InnerText = DB_Abteilung.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BackUpCount", "Telveren_ST755");
                elementLevel2.InnerText = DB_BackUpCount.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Bezeichnung", "Telveren_ST755");
                elementLevel2.InnerText = DB_Bezeichnung.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Hersteller", "Telveren_ST755");
                elementLevel2.InnerText = DB_Hersteller.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Pruefablauf", "Telveren_ST755");
                elementLevel2.InnerText = DB_Pruefablauf.ToString();
                elementLevel1.AppendChild(elementLevel2);
                #endregion DatenbankDat

                #region PrueferDat
                elementLevel1 = xmldoc.CreateElement(PREFIX, "PrueferDat", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Firma", "Telveren_ST755");
                elementLevel2.InnerText = Pruefer_Firma.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "PLZ_Ort", "Telveren_ST755");
                elementLevel2.InnerText = Pruefer_PLZ_Ort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Auftrags_Nr", "Telveren_ST755");
                elementLevel2.InnerText = Pruefer_Auftrags_Nr.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "Pruefer", "Telveren_ST755");
                elementLevel2.InnerText = Pruefer_Pruefer.ToString();
                elementLevel1.AppendChild(elementLevel2);
                #endregion PrueferDat

                #region SerDruckerPort
                elementLevel1 = xmldoc.CreateElement(PREFIX, "SerDruckerPort", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BaudrateDruckerPort", "Telveren_ST755");
                elementLevel2.InnerText = Baudrate_DruckerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "ParityDruckerPort", "Telveren_ST755");
                elementLevel2.InnerText = Parity_DruckerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DatenBitsDruckerPort", "Telveren_ST755");
                elementLevel2.InnerText = DatenBits_DruckerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "StopBitsDruckerPort", "Telveren_ST755");
                elementLevel2.InnerText = StopBits_DruckerPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "PortNameDruckerPort", "Telveren_ST755");
                elementLevel2.InnerText = PortName_DruckerPort;
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BTDeviceNameDruckerPort", "Telveren_ST755");
                // The Bluetooth values are nested under SerDruckerPort, the same group ReadIniFile
                // looks in for them.
                elementLevel2.InnerText = BTDeviceName_DruckerPort;
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BTDeviceAdresseDruckerPort", "Telveren_ST755");
                elementLevel2.InnerText = BTDeviceAdresse_DruckerPort;
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BTDevicePinCodeDruckerPort", "Telveren_ST755");
                elementLevel2.InnerText = BTDevicePinCode_DruckerPort;
                elementLevel1.AppendChild(elementLevel2);
                #endregion SerDruckerPort

                #region SerRFIDPort
                elementLevel1 = xmldoc.CreateElement(PREFIX, "SerRFIDPort", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BaudrateRFIDPort", "Telveren_ST755");
                elementLevel2.InnerText = Baudrate_RFIDPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "ParityRFIDPort", "Telveren_ST755");
                elementLevel2.InnerText = Parity_RFIDPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DatenBitsRFIDPort", "Telveren_ST755");
                elementLevel2.InnerText = DatenBits_RFIDPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "StopBitsRFIDPort", "Telveren_ST755");
                elementLevel2.InnerText = StopBits_RFIDPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "PortNameRFIDPort", "Telveren_ST755");
                elementLevel2.InnerText = PortName_RFIDPort;
                elementLevel1.AppendChild(elementLevel2);
                #endregion SerRFIDPort

                #region SerPcPort
                elementLevel1 = xmldoc.CreateElement(PREFIX, "SerPcPort", "Telveren_ST755");
                elementRoot.AppendChild(elementLevel1);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "BaudratePcPort", "Telveren_ST755");
                elementLevel2.InnerText = Baudrate_PcPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "ParityPcPort", "Telveren_ST755");
                elementLevel2.InnerText = Parity_PcPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "DatenBitsPcPort", "Telveren_ST755");
                elementLevel2.InnerText = DatenBits_PcPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "StopBitsPcPort", "Telveren_ST755");
                elementLevel2.InnerText = StopBits_PcPort.ToString();
                elementLevel1.AppendChild(elementLevel2);

                elementLevel2 = xmldoc.CreateElement(PREFIX, "PortNamePcPort", "Telveren_ST755");
                elementLevel2.InnerText = PortName_PcPort;
                elementLevel1.AppendChild(elementLevel2);
                #endregion SerPcPort

                // Save is the last step, so nothing is written if building the document threw. The
                // output is UTF-8, as declared above.
                xmldoc.Save(Konstanten.PathXMLIniConfig);
            }
            catch (Exception exp)
            {
                Debug.WriteLine("\nFehler beim schreiben der XML-Datei: " + exp.Message + "\n");
            }
        }


        /// <summary>
        /// Turns the text written by Parity.ToString back into the enum using exact, case-sensitive
        /// matches. A lower-case "odd", "Mark", "Space" or any other text all give Parity.None
        /// rather than an error.
        /// </summary>
        public static Parity ParityAnalysis(string analyze)
        {
            if (analyze == "None")
            {
                return Parity.None;
            }
            else if (analyze == "Odd")
            {
                return Parity.Odd;
            }
            else if (analyze == "Even")
            {
                return Parity.Even;
            }
            else
                return Parity.None;
        }
        /// <summary>
        /// Same scheme for stop bits: "None", "One" and "Two" map to their members. Anything else,
        /// including "OnePointFive" as written by StopBits.ToString, becomes StopBits.None, even
        /// though every port here defaults to One.
        /// </summary>
        public static StopBits StopBitsAnalysis(string analyze)
        {
            if (analyze == "None")
            {
                return StopBits.None;
            }
            else if (analyze == "One")
            {
                return StopBits.One;
            }
            else if (analyze == "Two")
            {
                return StopBits.Two;
            }
            else
                return StopBits.None;
        }

        /// <summary>
        /// Replaces the five XML special characters with entity-style text. '&amp;' must be
        /// replaced first; otherwise the "&amp;lt;" produced for "&lt;" would then become
        /// "&amp;amp;lt;". The double quote maps to the text "&amp;qout;", which UnEscapeXML maps
        /// back.
        /// </summary>
        public static string EscapeXML(string writestring)
        {
            writestring = writestring.Replace("&", "&amp;");
            writestring = writestring.Replace("<", "&lt;");
            writestring = writestring.Replace(">", "&gt;");
            writestring = writestring.Replace("\"", "&qout;");
            writestring = writestring.Replace("'", "&apos;");
            return writestring;
        }
        /// <summary>
        /// Reverses EscapeXML, replacing "&amp;amp;" last so its output is not decoded again. With
        /// this order, "&amp;amp;lt;" becomes "&amp;lt;". Doing "&amp;amp;" first would turn it
        /// into "&amp;lt;" and then into "&lt;".
        /// </summary>
        public static string UnEscapeXML(string readstring)
        {
            readstring = readstring.Replace("&lt;", "<");
            readstring = readstring.Replace("&gt;", ">");
            readstring = readstring.Replace("&qout;", "\"");
            readstring = readstring.Replace("&apos;", "'");
            readstring = readstring.Replace("&amp;", "&");
            return readstring;
        }
    }
}
