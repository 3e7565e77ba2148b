/*
 * A full-screen language and region picker that builds a fixed table of locale entries, copies
 * only those flagged visible into a three-column DataTable, and binds that table to a list box
 * that shows language and region text and carries the LCID as its value. The panel name given to
 * the constructor selects one of two modes, and both the Load handler and the save handler branch
 * on it. In system-setup mode the list starts on the user's current default LCID. Saving a
 * different one asks for confirmation, then sets the LCID, loads a keyboard layout, flushes the
 * registry and calls HardReset. In the other mode the list starts on the code stored in IniST750,
 * and a confirmed save copies the chosen row's text, code and LCID back into it before the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;




namespace NorvoRio
{
	/// <summary>
	/// Must be constructed with a panel name. The constructor fills the locale table before
	/// creating the controls and binds the list last, so the list is populated from a complete
	/// table.
	/// </summary>
	public class LanguageRegionForm : Form
	{
		/// <summary>
		/// Holds all 141 locale entries. Only the entries whose last constructor argument is true
		/// reach the list, and the list shows them in the same order as their indexes here.
		/// </summary>
		private NLSTableEntry[] m_aNLSTableEntries;
		/// <summary>
		/// Selects the form's mode. Load and button_save_Click compare it with
		/// "panel_system_setup1" and "panel_hersteller_dat". Any other value leaves the list
		/// unselected on Load, and Save then does nothing.
		/// </summary>
		public string local_panel_name;
		private Panel panelKeySetup;
		private ListBox listBox_language;
		private GradientFilledButton gradientFilledButton_back;
		private GradientFilledButton gradientFilledButton_save;
		private GradientFilledButton gradientFilledButton_info;
		/// <summary>
		/// Backing table for the list box. button_save_Click indexes its Rows with the list's
		/// SelectedIndex, so the rows must stay in the order in which the list shows them.
		/// </summary>
		public DataTable dtabLocales = new DataTable("Locales");
		private IContainer components = null;

		public LanguageRegionForm(String panel_name)
		{
			local_panel_name = panel_name;
			
			// Every index from 0 to 140 is assigned below. The filtering loop reads visible on
			// each slot, so an unassigned slot would throw a NullReferenceException there.
			m_aNLSTableEntries = new NLSTableEntry[141];
			m_aNLSTableEntries[0] = new NLSTableEntry(0x436, "Afrikaans", "South Africa", "AFK", false);
			m_aNLSTableEntries[1] = new NLSTableEntry(0x41C, "Albanian", "Albania", "SQI", false);
			m_aNLSTableEntries[2] = new NLSTableEntry(0x1401, "Arabic", "Algeria", "ARG", false);
			m_aNLSTableEntries[3] = new NLSTableEntry(0x3C01, "Arabic", "Bahrain", "ARH", false);
			m_aNLSTableEntries[4] = new NLSTableEntry(0xC01, "Arabic", "Egypt", "ARE", false);
			m_aNLSTableEntries[5] = new NLSTableEntry(0x801, "Arabic", "Iraq", "ARI", false);
			m_aNLSTableEntries[6] = new NLSTableEntry(0x2C01, "Arabic", "Jordan", "ARJ", false);
			m_aNLSTableEntries[7] = new NLSTableEntry(0x3401, "Arabic", "Kuwait", "ARK", false);
			m_aNLSTableEntries[8] = new NLSTableEntry(0x3001, "Arabic", "Lebanon", "ARB", false);
			m_aNLSTableEntries[9] = new NLSTableEntry(0x1001, "Arabic", "Libya", "ARL", false);
			m_aNLSTableEntries[10] = new NLSTableEntry(0x1801, "Arabic", "Morocco", "ARM", false);
			m_aNLSTableEntries[11] = new NLSTableEntry(0x2001, "Arabic", "Oman", "ARO", false);
			m_aNLSTableEntries[12] = new NLSTableEntry(0x4001, "Arabic", "Qatar", "ARQ", false);
			m_aNLSTableEntries[13] = new NLSTableEntry(0x401, "Arabic", "Saudi Arabia", "ARA", false);
			m_aNLSTableEntries[14] = new NLSTableEntry(0x2801, "Arabic", "Syria", "ARS", false);
			m_aNLSTableEntries[15] = new NLSTableEntry(0x1C01, "Arabic", "Tunisia", "ART", false);
			m_aNLSTableEntries[0x10] = new NLSTableEntry(0x3801, "Arabic", "U.A.E.", "ARU", false);
			m_aNLSTableEntries[0x11] = new NLSTableEntry(0x2401, "Arabic", "Yemen", "ARY", false);
			m_aNLSTableEntries[0x12] = new NLSTableEntry(0x42B, "Armenian", "Armenia", "HYE", false);
			m_aNLSTableEntries[0x13] = new NLSTableEntry(0x44D, "Assamese", "India", "ASM", false);
			m_aNLSTableEntries[20] = new NLSTableEntry(0x82C, "Azeri", "Azerbaijan (Cyrillic)", "AZE", false);
			m_aNLSTableEntries[0x15] = new NLSTableEntry(0x42C, "Azeri", "Azerbaijan (Latin)", "AZE ", false);
			m_aNLSTableEntries[0x16] = new NLSTableEntry(0x42D, "Basque", "Spain", "EUQ", false);
			m_aNLSTableEntries[0x17] = new NLSTableEntry(0x423, "Belarusian", "Belarus", "BEL", false);
			m_aNLSTableEntries[0x18] = new NLSTableEntry(0x445, "Bengali", "India", "BEN", false);
			m_aNLSTableEntries[0x19] = new NLSTableEntry(0x402, "Bulgarian", "Bulgaria", "BGR", false);
			m_aNLSTableEntries[0x1a] = new NLSTableEntry(0x403, "Catalan", "Spain", "CAT", false);
			m_aNLSTableEntries[0x1b] = new NLSTableEntry(0xc04, "Chinese", "Hong Kong SAR", "ZHH", false);
			m_aNLSTableEntries[0x1c] = new NLSTableEntry(0x1404, "Chinese", "Macao SAR", "ZHM", false);
			m_aNLSTableEntries[0x1d] = new NLSTableEntry(0x804, "Chinese", "PRC", "CHS", false);
			m_aNLSTableEntries[30] = new NLSTableEntry(0x1004, "Chinese", "Singapore", "ZHI", false);
			m_aNLSTableEntries[0x1f] = new NLSTableEntry(0x404, "Chinese", "Taiwan", "CHT", false);
			m_aNLSTableEntries[0x20] = new NLSTableEntry(0x827, "Classic Lithuanian", "Lithuania", "LTC", false);
			m_aNLSTableEntries[0x21] = new NLSTableEntry(0x41A, "Croatian", "Croatia", "HRV", false);
			m_aNLSTableEntries[0x22] = new NLSTableEntry(0x405, "Czech", "Czech Republic", "CSY", false);
			m_aNLSTableEntries[0x23] = new NLSTableEntry(0x406, "Danish", "Denmark", "DAN", false);
			m_aNLSTableEntries[0x24] = new NLSTableEntry(0x465, "Divehi", "Maldives", "DIV", false);
			m_aNLSTableEntries[0x25] = new NLSTableEntry(0x813, "Dutch", "Belgium", "NLB", false);
			m_aNLSTableEntries[0x26] = new NLSTableEntry(0x413, "Dutch", "Netherlands", "NLD", false);
			// Only eight entries pass true and so appear in the list: English for Australia, New
			// Zealand and the United Kingdom, and German for Austria, Germany, Liechtenstein,
			// Luxembourg and Switzerland.
			m_aNLSTableEntries[0x27] = new NLSTableEntry(0xc09, "English", "Australia", "ENA", true);
			m_aNLSTableEntries[40] = new NLSTableEntry(0x2809, "English", "Belize", "ENL", false);
			m_aNLSTableEntries[0x29] = new NLSTableEntry(0x1009, "English", "Canada", "ENC", false);
			m_aNLSTableEntries[0x2a] = new NLSTableEntry(0x2409, "English", "Caribbean", "ENB", false);
			m_aNLSTableEntries[0x2b] = new NLSTableEntry(0x1809, "English", "Ireland", "ENI", false);
			m_aNLSTableEntries[0x2c] = new NLSTableEntry(0x2009, "English", "Jamaica", "ENJ", false);
			m_aNLSTableEntries[0x2d] = new NLSTableEntry(0x1409, "English", "New Zealand", "ENZ", true);
			m_aNLSTableEntries[0x2e] = new NLSTableEntry(0x3409, "English", "Philippines", "ENP", false);
			m_aNLSTableEntries[0x2f] = new NLSTableEntry(0x1c09, "English", "South Africa", "ENS", false);
			m_aNLSTableEntries[0x30] = new NLSTableEntry(0x2c09, "English", "Trinidad", "ENT", false);
			m_aNLSTableEntries[0x31] = new NLSTableEntry(0x809, "English", "United Kingdom", "ENG", true);
			m_aNLSTableEntries[50] = new NLSTableEntry(0x409, "English", "United States", "USA", false);
			m_aNLSTableEntries[0x33] = new NLSTableEntry(0x3009, "English", "Zimbabwe", "ENW", false);
			m_aNLSTableEntries[0x34] = new NLSTableEntry(0x425, "Estonian", "Estonia", "ETI", false);
			m_aNLSTableEntries[0x35] = new NLSTableEntry(0x438, "Faeroese", "Faeroe Islands", "FOS", false);
			m_aNLSTableEntries[0x36] = new NLSTableEntry(0x429, "Farsi", "Iran", "FAR", false);
			m_aNLSTableEntries[0x37] = new NLSTableEntry(0x40b, "Finnish", "Finland", "FIN", false);
			m_aNLSTableEntries[0x38] = new NLSTableEntry(0x80c, "French", "Belgium", "FRB", false);
			m_aNLSTableEntries[0x39] = new NLSTableEntry(0xc0c, "French", "Canada", "FRC", false);
			m_aNLSTableEntries[0x3a] = new NLSTableEntry(0x40c, "French", "France", "FRA", false);
			m_aNLSTableEntries[0x3b] = new NLSTableEntry(0x140c, "French", "Luxembourg", "FRL", false);
			m_aNLSTableEntries[60] = new NLSTableEntry(0x180c, "French", "Monaco", "FRM", false);
			m_aNLSTableEntries[0x3d] = new NLSTableEntry(0x100c, "French", "Switzerland", "FRS", false);
			m_aNLSTableEntries[0x3e] = new NLSTableEntry(0x42f, "Macedonian (FYROM)", "Macedonian (FYROM)", "MKI", false);
			m_aNLSTableEntries[0x3f] = new NLSTableEntry(0x456, "Galician", "Spain", "GLC", false);
			m_aNLSTableEntries[0x40] = new NLSTableEntry(0x437, "Georgian", "Georgia", "KAT", false);
			m_aNLSTableEntries[0x41] = new NLSTableEntry(0xc07, "German", "Austria", "DEA", true);
			m_aNLSTableEntries[0x42] = new NLSTableEntry(0x407, "German", "Germany", "DEU", true);
			m_aNLSTableEntries[0x43] = new NLSTableEntry(0x1407, "German", "Liechtenstein", "DEC", true);
			m_aNLSTableEntries[0x44] = new NLSTableEntry(0x1007, "German", "Luxembourg", "DEL", true);
			m_aNLSTableEntries[0x45] = new NLSTableEntry(0x807, "German", "Switzerland", "DES", true);
			m_aNLSTableEntries[70] = new NLSTableEntry(0x408, "Greek", "Greece", "ELL", false);
			m_aNLSTableEntries[0x47] = new NLSTableEntry(0x447, "Gujarati", "India", "GUJ", false);
			m_aNLSTableEntries[0x48] = new NLSTableEntry(0x40d, "Hebrew", "Israel", "HEB", false);
			m_aNLSTableEntries[0x49] = new NLSTableEntry(0x439, "Hindi", "India", "HIN", false);
			m_aNLSTableEntries[0x4a] = new NLSTableEntry(0x40e, "Hungarian", "Hungary", "HUN", false);
			m_aNLSTableEntries[0x4b] = new NLSTableEntry(0x40f, "Icelandic", "Iceland", "ISL", false);
			m_aNLSTableEntries[0x4c] = new NLSTableEntry(0x421, "Indonesian", "Indonesia (Bahasa)", "IND", false);
			m_aNLSTableEntries[0x4d] = new NLSTableEntry(0x410, "Italian", "Italy", "ITA", false);
			m_aNLSTableEntries[0x4e] = new NLSTableEntry(0x810, "Italian", "Switzerland", "ITS", false);
			m_aNLSTableEntries[0x4f] = new NLSTableEntry(0x411, "Japanese", "Japan", "JPN", false);
			m_aNLSTableEntries[80] = new NLSTableEntry(0x44b, "Kannada", "India (Kannada script)", "KAN", false);
			m_aNLSTableEntries[0x51] = new NLSTableEntry(0x43f, "Kazakh", "Kazakstan", "KKZ", false);
			m_aNLSTableEntries[0x52] = new NLSTableEntry(0x457, "Konkani", "India", "KNK", false);
			m_aNLSTableEntries[0x53] = new NLSTableEntry(0x412, "Korean", "Korea", "KOR", false);
			m_aNLSTableEntries[0x54] = new NLSTableEntry(0x440, "Kyrgyz", "Kyrgyzstan", "KYR", false);
			m_aNLSTableEntries[0x55] = new NLSTableEntry(0x426, "Latvian", "Latvia", "LVI", false);
			m_aNLSTableEntries[0x56] = new NLSTableEntry(0x427, "Lithuanian", "Lithuania", "LTH", false);
			m_aNLSTableEntries[0x57] = new NLSTableEntry(0x83e, "Malay", "Brunei Darussalam", "MSB", false);
			m_aNLSTableEntries[0x58] = new NLSTableEntry(0x43e, "Malay", "Malaysia", "MSL", false);
			m_aNLSTableEntries[0x59] = new NLSTableEntry(0x44c, "Malayalam", "India", "MAL", false);
			m_aNLSTableEntries[90] = new NLSTableEntry(0x44e, "Marathi", "India", "MAR", false);
			m_aNLSTableEntries[0x5b] = new NLSTableEntry(0x450, "Mongolian (Cyrillic)", "Mongolia", "MON", false);
			m_aNLSTableEntries[0x5c] = new NLSTableEntry(0x414, "Norwegian", "Norway (Bokmål)", "NOR", false);
			m_aNLSTableEntries[0x5d] = new NLSTableEntry(0x814, "Norwegian", "Norway (Nynorsk)", "NON", false);
			m_aNLSTableEntries[0x5e] = new NLSTableEntry(0x448, "Oriya", "India", "ORI", false);
			m_aNLSTableEntries[0x5f] = new NLSTableEntry(0x415, "Polish", "Poland", "PLK", false);
			m_aNLSTableEntries[0x60] = new NLSTableEntry(0x416, "Portuguese", "Brazil", "PTB", false);
			m_aNLSTableEntries[0x61] = new NLSTableEntry(0x816, "Portuguese", "Portugal", "PTG", false);
			m_aNLSTableEntries[0x62] = new NLSTableEntry(0x446, "Punjabi", "India (Gurmukhi script)", "PAN", false);
			m_aNLSTableEntries[0x63] = new NLSTableEntry(0x418, "Romanian", "Romania", "ROM", false);
			m_aNLSTableEntries[100] = new NLSTableEntry(0x419, "Russian", "Russia", "RUS", false);
			m_aNLSTableEntries[0x65] = new NLSTableEntry(0x44f, "Sanskrit", "India", "SAN", false);
			m_aNLSTableEntries[0x66] = new NLSTableEntry(0xc1a, "Serbian", "Serbia (Cyrillic)", "SRB", false);
			m_aNLSTableEntries[0x67] = new NLSTableEntry(0x81a, "Serbian", "Serbia (Latin)", "SRL", false);
			m_aNLSTableEntries[0x68] = new NLSTableEntry(0x41b, "Slovak", "Slovakia", "SKY", false);
			m_aNLSTableEntries[0x69] = new NLSTableEntry(0x424, "Slovenian", "Slovenia", "SLV", false);
			m_aNLSTableEntries[0x6a] = new NLSTableEntry(0x2c0a, "Spanish", "Argentina", "ESS", false);
			m_aNLSTableEntries[0x6b] = new NLSTableEntry(0x400a, "Spanish", "Bolivia", "ESB", false);
			m_aNLSTableEntries[0x6c] = new NLSTableEntry(0x340a, "Spanish", "Chile", "ESL", false);
			m_aNLSTableEntries[0x6d] = new NLSTableEntry(0x240a, "Spanish", "Colombia", "ESO", false);
			m_aNLSTableEntries[110] = new NLSTableEntry(0x140a, "Spanish", "Costa Rica", "ESC", false);
			m_aNLSTableEntries[0x6f] = new NLSTableEntry(0x1c0a, "Spanish", "Dominican Republic", "ESD", false);
			m_aNLSTableEntries[0x70] = new NLSTableEntry(0x300a, "Spanish", "Ecuador", "ESF", false);
			m_aNLSTableEntries[0x71] = new NLSTableEntry(0x440a, "Spanish", "El Salvador", "ESE", false);
			m_aNLSTableEntries[0x72] = new NLSTableEntry(0x100a, "Spanish", "Guatemala", "ESG", false);
			m_aNLSTableEntries[0x73] = new NLSTableEntry(0x480a, "Spanish", "Honduras", "ESH", false);
			m_aNLSTableEntries[0x74] = new NLSTableEntry(0x80a, "Spanish", "Mexico", "ESM", false);
			m_aNLSTableEntries[0x75] = new NLSTableEntry(0x4c0a, "Spanish", "Nicaragua", "ESI", false);
			m_aNLSTableEntries[0x76] = new NLSTableEntry(0x180a, "Spanish", "Panama", "ESA", false);
			m_aNLSTableEntries[0x77] = new NLSTableEntry(0x3c0a, "Spanish", "Paraguay", "ESZ", false);
			m_aNLSTableEntries[120] = new NLSTableEntry(0x280a, "Spanish", "Peru", "ESR", false);
			m_aNLSTableEntries[0x79] = new NLSTableEntry(0x500a, "Spanish", "Puerto Rico", "ESU", false);
			m_aNLSTableEntries[0x7a] = new NLSTableEntry(0x40a, "Spanish", "Spain (Traditional sort)", "ESP", false);
			m_aNLSTableEntries[0x7b] = new NLSTableEntry(0xc0a, "Spanish", "Spain (International sort)", "ESN", false);
			m_aNLSTableEntries[0x7c] = new NLSTableEntry(0x380a, "Spanish", "Uruguay", "ESY", false);
			m_aNLSTableEntries[0x7d] = new NLSTableEntry(0x200a, "Spanish", "Venezuela", "ESV", false);
			m_aNLSTableEntries[0x7e] = new NLSTableEntry(0x441, "Swahili", "Kenya", "SWK", false);
			m_aNLSTableEntries[0x7f] = new NLSTableEntry(0x81d, "Swedish", "Finland", "SVF", false);
			m_aNLSTableEntries[0x80] = new NLSTableEntry(0x41d, "Swedish", "Sweden", "SVE", false);
			m_aNLSTableEntries[0x81] = new NLSTableEntry(0x45a, "Syriac", "Syria", "SYR", false);
			m_aNLSTableEntries[130] = new NLSTableEntry(0x449, "Tamil", "India", "TAM", false);
			m_aNLSTableEntries[0x83] = new NLSTableEntry(0x444, "Tatar", "Tatarstan", "TTT", false);
			m_aNLSTableEntries[0x84] = new NLSTableEntry(0x44a, "Telugu", "India (Telugu script)", "TEL", false);
			m_aNLSTableEntries[0x85] = new NLSTableEntry(0x41e, "Thai", "Thailand", "THA", false);
			m_aNLSTableEntries[0x86] = new NLSTableEntry(0x41f, "Turkish", "Turkey", "TRK", false);
			m_aNLSTableEntries[0x87] = new NLSTableEntry(0x422, "Ukrainian", "Ukraine", "UKR", false);
			m_aNLSTableEntries[0x88] = new NLSTableEntry(0x420, "Urdu", "Pakistan", "URP", false);
			m_aNLSTableEntries[0x89] = new NLSTableEntry(0x820, "Urdu", "India", "URI", false);
			m_aNLSTableEntries[0x8a] = new NLSTableEntry(0x843, "Uzbek", "Uzbekistan (Cyrillic)", "UZB", false);
			m_aNLSTableEntries[0x8b] = new NLSTableEntry(0x443, "Uzbek", "Uzbekistan (Latin)", "UZB", false);
			m_aNLSTableEntries[140] = new NLSTableEntry(0x42a, "Vietnamese", "Viet Nam", "VIT", false);
			DataColumn dcolLCID;
			DataColumn dcolLanguage;
			DataColumn dcolLandesKenner;
			// The LCID column is typed Int32. The save handler unboxes SelectedValue with an Int32
			// cast, and Load assigns Int32 values to SelectedValue, so both depend on this type.
			dcolLCID = new DataColumn("LCID");
			dcolLCID.DataType = System.Type.GetType("System.Int32");
			dcolLCID.ReadOnly = true;
			dtabLocales.Columns.Add(dcolLCID);
			dcolLanguage = new DataColumn("LanguageAndRegion");
			dcolLanguage.DataType = System.Type.GetType("System.String");
			dcolLanguage.ReadOnly = true;
			dtabLocales.Columns.Add(dcolLanguage);
			// The LandesKenner column holds the entry's three-letter code. In the hersteller mode
			// it is copied into IniST750.IniST750LandesKenner on save.
			dcolLandesKenner = new DataColumn("LandesKenner");
			dcolLandesKenner.DataType = System.Type.GetType("System.String");
			dcolLandesKenner.ReadOnly = true;
			dtabLocales.Columns.Add(dcolLandesKenner);            

			// Rows are added in array order. For example, index 0x27 becomes row 0 and index 0x42
			// becomes row 4, because the eight visible entries sit at 0x27, 0x2d, 0x31 and 0x41 to
			// 0x45.
			for (int i = 0; i < m_aNLSTableEntries.Length; i++)
			{
				if (m_aNLSTableEntries[i].visible)
				{
					DataRow drowLocale;
					drowLocale = dtabLocales.NewRow();
					drowLocale["LCID"] = m_aNLSTableEntries[i].GetLCID();
					// Display text joins the language and the region. For example, entry 0x42
					// becomes "German (Germany)".
					drowLocale["LanguageAndRegion"] = m_aNLSTableEntries[i].language + " (" + m_aNLSTableEntries[i].sublanguageLocale + ")";
					drowLocale["LandesKenner"] = m_aNLSTableEntries[i].languageCode;
					dtabLocales.Rows.Add(drowLocale);
				}
			}
			
			// InitializeComponent creates the controls, so every control access in this
			// constructor has to come after this call.
			InitializeComponent();
			// Sets a fixed 640 by 480 layout that replaces the designer sizes. The list takes the
			// top 384 pixels, and the button panel takes 72 pixels starting at y 408.
			this.Width = 640; 
			this.Height = 480;

			this.Text = Program.Texte.GetString("language_frm_language_str");

			panelKeySetup.Bounds = new Rectangle(0, 408, 640, 72);
			listBox_language.Bounds = new Rectangle(0, 0, 640, 384);			

			// Colors come from Konstanten and texts from Program.Texte. Both replace the fixed
			// colors and German texts assigned in InitializeComponent.
			gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
			gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
			gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

			gradientFilledButton_save.StartColor = Konstanten.SaveButtonStartColor;
			gradientFilledButton_save.EndColor = Konstanten.SaveButtonEndColor;
			gradientFilledButton_save.Text = Program.Texte.GetString("button_save_str");

			gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
			gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
			gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");
						
			// DisplayMember shows the joined text, and ValueMember makes SelectedValue the LCID.
			// For example, choosing "English (United Kingdom)" gives a SelectedValue of 0x809,
			// which is 2057.
			listBox_language.DataSource = dtabLocales;
			listBox_language.DisplayMember = "LanguageAndRegion";
			listBox_language.ValueMember = "LCID";
		}

		~LanguageRegionForm()
		{
			// The finalizer takes the non-disposing path, so child controls are not touched.
			Dispose(false);
		}

		
		/// <summary>
		/// Preselects a row according to the mode, then lays out the buttons. Because this runs on
		/// Load rather than in the constructor, the binding set up in the constructor is already in
		/// place.
		/// </summary>
		private void LanguageRegionForm_Load(object sender, EventArgs e)
		{
			if (local_panel_name == "panel_system_setup1")
			{
				Int32 CurrentDefaultUserLCID;
				Int32 UserLanguageLCID;
				// In system-setup mode the current user default LCID is preselected. This is the
				// same value the save handler later compares against.
				CurrentDefaultUserLCID = Win32ApiPInvoke.GetUserDefaultLCID();
				UserLanguageLCID = CurrentDefaultUserLCID;
				listBox_language.SelectedValue = UserLanguageLCID;
			}
			else if (local_panel_name == "panel_hersteller_dat")
			{
				// The stored code is cast to Int32 so that its type matches the values of the LCID
				// column.
				listBox_language.SelectedValue = (Int32)IniST750.IniST750LandesCode;
			}

			SetButtonBackSaveInfo();
						
		}


		private void LanguageRegionForm_Activated(object sender, EventArgs e)
		{
			
		}


		/// <summary>
		/// Places the three buttons side by side inside the panel at x 0, 213 and 427, each 213
		/// pixels wide, so together they span 640 pixels. Each Refresh repaints a button at its new
		/// bounds, and the buttons are then made enabled and visible.
		/// </summary>
		private void SetButtonBackSaveInfo()
		{
			gradientFilledButton_back.Bounds = new Rectangle(0, 0, 213, 72);
			gradientFilledButton_back.Refresh();

			gradientFilledButton_save.Bounds = new Rectangle(213, 0, 213, 72);
			gradientFilledButton_save.Refresh();

			gradientFilledButton_info.Bounds = new Rectangle(427, 0, 213, 72);
			gradientFilledButton_info.Refresh();

			gradientFilledButton_back.Enabled = true;
			gradientFilledButton_back.Visible = true;
			gradientFilledButton_save.Enabled = true;
			gradientFilledButton_save.Visible = true;
			gradientFilledButton_info.Enabled = true;
			gradientFilledButton_info.Visible = true;
		}

		
		/// <summary>
		/// Closes the form without writing anything, in both modes.
		/// </summary>
		private void button_back_Click(object sender, EventArgs e)
		{
			this.Close();	
		}
		
		
		/// <summary>
		/// Both modes require a selection and a Yes answer before anything is written. Any
		/// exception thrown inside the try block is caught and discarded, so the form stays open
		/// and no message appears.
		/// </summary>
		private void button_save_Click(object sender, EventArgs e)
		{
			try
			{
				// With no selection nothing happens and the form stays open.
				if (listBox_language.SelectedValue != null)
				{
					Int32 NewDefaultUserLCID;
					Int32 CurrentDefaultUserLCID;
					// This cast is valid because the list's value comes from the Int32 LCID
					// column.
					NewDefaultUserLCID = (Int32)listBox_language.SelectedValue;						
					CurrentDefaultUserLCID = Win32ApiPInvoke.GetUserDefaultLCID();
					if (local_panel_name == "panel_system_setup1")
					{
						// If the chosen LCID equals the current one, nothing runs, the form stays
						// open and no message is shown.
						if (NewDefaultUserLCID != CurrentDefaultUserLCID)
						{
							DialogResult DialogResultShutdown;
							// Button2 is the default button, so accepting the default answers No.
							DialogResultShutdown = MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_26"), Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
							if (DialogResultShutdown == System.Windows.Forms.DialogResult.Yes)
							{
								Win32ApiPInvoke.SetUserDefaultLCID(NewDefaultUserLCID);
								// Checks the low three bits of the LCID to choose the keyboard
								// layout. For example, 0x407 & 7 is 7, so the first layout string
								// is used, while 0x809 & 7 is 1, so the second is used. Among the
								// listed entries, the five German ones give 7 and the three
								// English ones give 1.
								if ((NewDefaultUserLCID & 7) == 7)
								{
									// The handle returned by LoadKeyboardLayout is cast through
									// Int32 to ushort, which keeps only its low 16 bits for
									// IniST750TastaturLayout.
									IniST750.IniST750TastaturLayout = (ushort)(Int32)Win32ApiPInvoke.LoadKeyboardLayout("00000407", 1);
								}
								else
								{
									IniST750.IniST750TastaturLayout = (ushort)(Int32)Win32ApiPInvoke.LoadKeyboardLayout("00000409", 1);
								}
								// Posts message 0x1A with an lParam of 1 to handle 0xFFFF. The two
								// registry roots are then flushed before HardReset, so the writes
								// made above reach storage first.
								Win32ApiPInvoke.PostMessage((IntPtr)0xFFFF, 0x1A, IntPtr.Zero, (IntPtr)0x00000001);
								Win32ApiPInvoke.RegFlushKey((IntPtr)unchecked((int)0x80000002));
								Win32ApiPInvoke.RegFlushKey((IntPtr)unchecked((int)0x80000001));
								Win32ApiPInvoke.HardReset();
							}
							else
							{
								// Answering No closes the form and leaves the LCID unchanged.
								this.Close();	
							}
						}
					}
					else if (local_panel_name == "panel_hersteller_dat")
					{
						// Unlike system-setup mode, this mode asks even when the selection has not
						// changed, and the form closes whatever the answer is.
						DialogResult DialogResultShutdown;
						DialogResultShutdown = MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_26"), Program.Texte.GetString("msg_str_caption_1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
						if (DialogResultShutdown == System.Windows.Forms.DialogResult.Yes)
						{
							
							DataRow drowLocale;
							// SelectedIndex can serve as a row index because the list is bound
							// directly to dtabLocales without sorting, so each list position
							// equals the row position.
							drowLocale = dtabLocales.Rows[listBox_language.SelectedIndex];
							IniST750.IniST750LandesName = System.Convert.ToString(drowLocale["LanguageAndRegion"]);
							IniST750.IniST750LandesKenner = System.Convert.ToString(drowLocale["LandesKenner"]);
							// Every listed LCID fits in UInt16; the largest is 0x1407, which is
							// 5127. A value above 65535 would throw an OverflowException, which
							// the catch below would swallow.
							IniST750.IniST750LandesCode = System.Convert.ToUInt16(drowLocale["LCID"]);

						}
						this.Close();	
					}
				}
			}
			catch (Exception)
			{
			}
		}


		/// <summary>
		/// Shows help text number 74 modally. Dispose is called afterwards because a form shown
		/// with ShowDialog is hidden rather than disposed when it closes.
		/// </summary>
		private void button_info_Click(object sender, EventArgs e)
		{
			Int32 infotext_nummer = 74;
			HilfeForm HilfeFormInstance = new HilfeForm(infotext_nummer);
			HilfeFormInstance.ShowDialog();
			HilfeFormInstance.Dispose();
		}


		/// <summary>
		/// The components container is disposed only on the disposing path. base.Dispose always
		/// runs, so the Form can release its own resources on either path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Creates the controls and wires the click, Load and Activated handlers. The sizes, colors
		/// and texts set here are placeholders that the constructor and SetButtonBackSaveInfo
		/// overwrite. The form is maximized with ControlBox turned off, which removes the title-bar
		/// buttons and leaves closing to Back and Save.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelKeySetup = new System.Windows.Forms.Panel();
			this.gradientFilledButton_info = new GradientFilledButton();
			this.gradientFilledButton_save = new GradientFilledButton();
			this.gradientFilledButton_back = new GradientFilledButton();
			this.listBox_language = new System.Windows.Forms.ListBox();
			this.panelKeySetup.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelKeySetup
			// 
			this.panelKeySetup.Controls.Add(this.gradientFilledButton_info);
			this.panelKeySetup.Controls.Add(this.gradientFilledButton_save);
			this.panelKeySetup.Controls.Add(this.gradientFilledButton_back);
			this.panelKeySetup.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelKeySetup.Location = new System.Drawing.Point(0, 101);
			this.panelKeySetup.Name = "panelKeySetup";
			this.panelKeySetup.Size = new System.Drawing.Size(182, 36);
			// 
			// gradientFilledButton_info
			// 
			this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
			this.gradientFilledButton_info.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.gradientFilledButton_info.Location = new System.Drawing.Point(213, 0);
			this.gradientFilledButton_info.Name = "gradientFilledButton_info";
			this.gradientFilledButton_info.Size = new System.Drawing.Size(106, 36);
			this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.gradientFilledButton_info.TabIndex = 47;
			this.gradientFilledButton_info.Text = "Info";
			this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
			// 
			// gradientFilledButton_save
			// 
			this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
			this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.gradientFilledButton_save.Location = new System.Drawing.Point(106, 0);
			this.gradientFilledButton_save.Name = "gradientFilledButton_save";
			this.gradientFilledButton_save.Size = new System.Drawing.Size(107, 36);
			this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gradientFilledButton_save.TabIndex = 29;
			this.gradientFilledButton_save.Text = "Speichern";
			this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
			// 
			// gradientFilledButton_back
			// 
			this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
			this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
			this.gradientFilledButton_back.Name = "gradientFilledButton_back";
			this.gradientFilledButton_back.Size = new System.Drawing.Size(106, 36);
			this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.gradientFilledButton_back.TabIndex = 28;
			this.gradientFilledButton_back.Text = "Zurück";
			this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
			// 
			// listBox_language
			// 
			this.listBox_language.BackColor = System.Drawing.Color.Khaki;
			this.listBox_language.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.listBox_language.Location = new System.Drawing.Point(3, 3);
			this.listBox_language.Name = "listBox_language";
			this.listBox_language.Size = new System.Drawing.Size(298, 252);
			this.listBox_language.TabIndex = 2;
			// 
			// LanguageRegionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(182, 137);
			this.ControlBox = false;
			this.Controls.Add(this.listBox_language);
			this.Controls.Add(this.panelKeySetup);
			this.Name = "LanguageRegionForm";
			this.Text = "Sprach- Regionseinstellung";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.LanguageRegionForm_Activated);
			this.Load += new System.EventHandler(this.LanguageRegionForm_Load);
			this.panelKeySetup.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
