/*
 * Keeps five device settings (a numeric settings value, a country name, a country tag, a country
 * code and a keyboard layout) in static fields and mirrors them to an XML file. The static
 * constructor sets defaults, then ReadIniFile replaces each one whose element in the file has
 * text, and always ends by writing the whole file back. Each property setter rewrites the entire
 * file, but only when the new value differs from the stored one. Reading and writing use the same
 * element path and namespace, and both file paths come from Konstanten.
 */
using System;
using System.Xml;
using System.Diagnostics;

namespace NorvoRio
{
    public sealed class IniST750
    {
        #region Einstellungen zum Einlesen und Schreiben der Xml-Inidatei
        // Initaliserung Ini-Datei
        public const string PREFIX = "IniSystemST750";

        /// <summary>
        /// Runs once, before the first member access. The defaults go straight into the fields
        /// rather than through the properties, so setting them does not write the file once per
        /// field.
        /// </summary>
        static IniST750()
        {
            GerEinstellungen = 1;
            LandesName = "German (Germany)";
            LandesKenner = "DEU";
            LandesCode = 1031;
            TastaturLayout = 1031;
            // Must follow the defaults. An empty element or a read error leaves the default in
            // place, and the write at the end of ReadIniFile then saves it.
            ReadIniFile();
        }

        /// <summary>
        /// Every member is static, so the private constructor stops instances from being created.
        /// </summary>
        private IniST750()
        {
        }
        #endregion

        #region private Variable
        /// <summary>
        /// The static constructor and ReadIniFile assign these backing fields directly. Everywhere
        /// else they change through the properties, so each change is written to the file.
        /// </summary>
        private static UInt64 GerEinstellungen;  // Optionale gerätespezifische Einstellungen
        private static string LandesName;
        private static string LandesKenner;
        private static UInt16 LandesCode;
        private static UInt16 TastaturLayout;
        #endregion

        #region öffentliche-Variable
        //======================================================================
        public static UInt64 IniST750Einstellungen
        {
            get
            {
                return GerEinstellungen;
            }
            set
            {
                // Comparing first skips the file write when the same value is set again; for
                // example, setting 1 while 1 is stored does nothing.
                if (GerEinstellungen != value)
                {
                    GerEinstellungen = value;
                    WriteIniFile();
                }
            }
        }
        //======================================================================
        //======================================================================
        public static string IniST750LandesName
        {
            get
            {
                return LandesName;
            }
            set
            {
                // For strings, != compares content, so assigning an equal string from another
                // source also skips the write.
                if (LandesName != value)
                {
                    LandesName = value;
                    WriteIniFile();
                }
            }
        }
        //======================================================================
        //======================================================================
        public static string IniST750LandesKenner
        {
            get
            {
                return LandesKenner;
            }
            set
            {
                if (LandesKenner != value)
                {
                    LandesKenner = value;
                    WriteIniFile();
                }
            }
        }
        //======================================================================
        //======================================================================
        public static UInt16 IniST750LandesCode
        {
            get
            {
                return LandesCode;
            }
            set
            {
                if (LandesCode != value)
                {
                    LandesCode = value;
                    WriteIniFile();
                }
            }
        }
        //======================================================================
        //======================================================================
        public static UInt16 IniST750TastaturLayout
        {
            get
            {
                return TastaturLayout;
            }
            set
            {
                if (TastaturLayout != value)
                {
                    TastaturLayout = value;
                    WriteIniFile();
                }
            }
        }
        //======================================================================
        #endregion

        #region Ausführender Code
        //======================================================================
        public static void ReadIniFile()
        {
            XmlDocument m_Doc = new XmlDocument();

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // With schema validation on, a file that breaks the XSD throws during Load. A
                // DOCTYPE also throws, because DTDs are prohibited. Either way every assignment
                // below is skipped.
                settings.ValidationType = ValidationType.Schema;
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.Schemas.Add(null, Konstanten.PathXSDSchemaIniST750);

                XmlReader m_Reader = XmlReader.Create(Konstanten.PathXMLIniST750, settings);
                m_Doc.Load(m_Reader);

                // Für Zugriff auf das Xmlnamespace muss ein NamespaceManager verwendet werden
                // sonst wird immer null referenceExeption ausgelößt
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(m_Doc.NameTable);
                // The XPath queries below use this prefix. It must map to the same namespace URI
                // that WriteIniFile writes, or the queries find no elements.
                nsmgr.AddNamespace(PREFIX, "Telveren_ST755");

                // The local XmlNode variables have the same names as the static fields and hide
                // them, which is why the assignments are qualified with the class name.
                // Convert.ToUInt64 throws on text such as "-1" or "abc". The catch then ends the
                // read: values already assigned stay, and later ones keep their defaults.
                XmlNode GerEinstellungen = m_Doc.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:GerEinstellungen", nsmgr);
                // Wert nur Umsetzen wenn der ausgelesene Wert auch verwertbar ist
                if (GerEinstellungen.InnerText != "") IniST750.GerEinstellungen = Convert.ToUInt64(GerEinstellungen.InnerText);

                // Text settings pass through UnEscapeXML, while numeric settings are parsed with
                // Convert.
                XmlNode LandesName = m_Doc.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:LandesName", nsmgr);
                // Wert nur Umsetzen wenn der ausgelesene Wert auch verwertbar ist
                if (LandesName.InnerText != "") IniST750.LandesName = UnEscapeXML(LandesName.InnerText);                // der zurückgelesene Wert wird aufgbereitet

                XmlNode LandesKenner = m_Doc.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:LandesKenner", nsmgr);
                // Wert nur Umsetzen wenn der ausgelesene Wert auch verwertbar ist
                if (LandesKenner.InnerText != "") IniST750.LandesKenner = UnEscapeXML(LandesKenner.InnerText);        // der zurückgelesene Wert wird aufgbereitet

                // ToUInt16 accepts 0 to 65535. A stored 70000 throws OverflowException, which
                // leaves this value and TastaturLayout unchanged.
                XmlNode LandesCode = m_Doc.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:LandesCode", nsmgr);
                // Wert nur Umsetzen wenn der ausgelesene Wert auch verwertbar ist
                if (LandesCode.InnerText != "") IniST750.LandesCode = Convert.ToUInt16(LandesCode.InnerText);

                XmlNode TastaturLayout = m_Doc.SelectSingleNode("/IniSystemST750:IniSystemST750/IniSystemST750:GeräteEinstellungen/IniSystemST750:TastaturLayout", nsmgr);
                // Wert nur Umsetzen wenn der ausgelesene Wert auch verwertbar ist
                if (TastaturLayout.InnerText != "") IniST750.TastaturLayout = Convert.ToUInt16(TastaturLayout.InnerText);

                // Closing the reader releases the file before WriteIniFile below opens it again to
                // save.
                m_Reader.Close();
            }
            catch (Exception e)
            {
                // Errors only go to debug output. The caller gets no exception and the class
                // carries on with the values it already has.
                Debug.WriteLine("\nFehler beim Einlesen der XML-Datei: " + e.Message + "\n");
            }
            // Runs after both success and failure, so a missing, empty or invalid file is replaced
            // by one that holds the current values.
            WriteIniFile();
        }
        //======================================================================
        //======================================================================
        public static void WriteIniFile()
        {
            // Ausgangsbasis zum erzeugen der Xml-Datei
            XmlDocument m_Doc = new XmlDocument();

            // Erzeugen der Root-Documenten
            XmlDeclaration VersionString = m_Doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            // The declaration is appended before the root element, so it becomes the first node of
            // the document.
            m_Doc.AppendChild(VersionString);

            // Erzeugen des Root-Nodes
            XmlElement IniSystemST750 = m_Doc.CreateElement(PREFIX, PREFIX, "Telveren_ST755");
            // The root element is named after PREFIX and uses PREFIX as its prefix, which gives
            // the first step of the paths ReadIniFile selects.
            m_Doc.AppendChild(IniSystemST750);

            // All five values sit under this single child of the root, matching the second step of
            // every read path.
            XmlElement GeräteEinstellungen = m_Doc.CreateElement(PREFIX, "GeräteEinstellungen", "Telveren_ST755");
            IniSystemST750.AppendChild(GeräteEinstellungen);
            // Erzeugen alle Sub-Nodes
            XmlElement GerEinstellungen = m_Doc.CreateElement(PREFIX, "GerEinstellungen", "Telveren_ST755");
            // Numbers are written as decimal text with ToString, the same form Convert.ToUInt64
            // and ToUInt16 parse when the file is read.
            GerEinstellungen.InnerText = IniST750Einstellungen.ToString();
            GeräteEinstellungen.AppendChild(GerEinstellungen);

            // Statt als string escape sequence werden alle "reservierten" xml-Zeichen escaped dargestellt
            XmlElement LandesName = m_Doc.CreateElement(PREFIX, "LandesName", "Telveren_ST755");
            // Setting InnerText stores the raw string, and XmlDocument itself escapes characters
            // such as & and < when it saves.
            LandesName.InnerText = IniST750LandesName.ToString();
            GeräteEinstellungen.AppendChild(LandesName);

            // Statt als string escape sequence werden alle "reservierten" xml-Zeichen escaped dargestellt
            XmlElement LandesKenner = m_Doc.CreateElement(PREFIX, "LandesKenner", "Telveren_ST755");
            LandesKenner.InnerText = IniST750LandesKenner.ToString();
            GeräteEinstellungen.AppendChild(LandesKenner);

            XmlElement LandesCode = m_Doc.CreateElement(PREFIX, "LandesCode", "Telveren_ST755");
            LandesCode.InnerText = IniST750LandesCode.ToString();
            GeräteEinstellungen.AppendChild(LandesCode);

            XmlElement TastaturLayout = m_Doc.CreateElement(PREFIX, "TastaturLayout", "Telveren_ST755");
            TastaturLayout.InnerText = IniST750TastaturLayout.ToString();
            GeräteEinstellungen.AppendChild(TastaturLayout);

            // Abspeichern des erzeugten Xml
            try
            {
                // Save replaces the whole file at the configured path each time.
                m_Doc.Save(Konstanten.PathXMLIniST750);
            }
            catch (Exception e)
            {
                // A failed save is only logged. A value changed through a property stays changed
                // in memory, so memory and file can differ until the next successful write.
                Debug.WriteLine("\nFehler beim schreiben der XML-Datei: " + e.Message + "\n");
            }
        }
        //======================================================================
        #endregion

        //======================================================================
        // zeichenumsetzung ersetzen der "reservierten" XML-Sonderzeichen
        public static String EscapeXML(String writestring)
        {
            // & is replaced first, so the ampersands of the entities added below are not escaped
            // again. For example, "a<b" becomes "a&lt;b" and not "a&amp;lt;b".
            writestring = writestring.Replace("&", "&amp;");
            writestring = writestring.Replace("<", "&lt;");
            writestring = writestring.Replace(">", "&gt;");
            // The quote entity text here must match the one UnEscapeXML looks for, or quotes would
            // not survive a round trip.
            writestring = writestring.Replace("\"", "&qout;");
            writestring = writestring.Replace("'", "&apos;");
            // For example, "Tom & Jerry's" returns "Tom &amp; Jerry&apos;s".
            return writestring;
        }
        //======================================================================
        //======================================================================
        // zeichenumsetzung ersetzen der escape sequenz in die XML reservierten Sonderzeichen
        public static String UnEscapeXML(String readstring)
        {
            // Reverses EscapeXML by turning each entity it produces back into its character; for
            // example, "a&lt;b" becomes "a<b".
            readstring = readstring.Replace("&lt;", "<");
            readstring = readstring.Replace("&gt;", ">");
            readstring = readstring.Replace("&qout;", "\"");
            readstring = readstring.Replace("&apos;", "'");
            // &amp; is resolved last, so a literal "&lt;" that was stored as "&amp;lt;" comes back
            // as "&lt;" and not as "<".
            readstring = readstring.Replace("&amp;", "&");
            return readstring;
        }
        //======================================================================
    }
}
