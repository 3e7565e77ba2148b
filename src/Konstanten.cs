/*
 * Gathers the program's fixed settings in one place: compile-time constants for names, versions,
 * limits, screen layout, serial ports and test identifiers, plus static fields that build file
 * paths and button colors. The path fields start from the directory of the executing assembly.
 * They are computed once, in declaration order, when the class is first used, so later fields rely
 * on earlier ones. The WatchDog property forwards on and off changes to native timer calls on
 * MainForm.WatchDog. NLSTableEntry holds one language row and builds a Windows locale ID from it.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;


namespace NorvoRio
{
	/// <summary>
	/// Mainly a holder of constants and static fields; an instance carries only the disposed flag,
	/// and Dispose and the finalizer release nothing beyond setting it and skipping finalization.
	/// </summary>
	internal class Konstanten : System.IDisposable
	{
		#region Variable
		/// <summary>
		/// Guards Dispose so that the second and later calls do nothing.
		/// </summary>
		private bool disposed = false;
		#endregion

		#region Konstanten
        public const string DefaultNamespace = "Telveren_ST755";

		public const String Pruefgeraete_Name = "TELVEREN ST 755";
		public const short GUI_VERSION = 200;
		public const short SOFTWARE_VERSION = 200;
		public const String Pruefgeraete_Version = "Version 0.01";

		public const short DB_MINDESTVERSION_GERAET = 100;
		public const String DB_DATENBANKVERSION = "Datenbankversion";
		public const String DELIM_IDENT_NR = "<>?:*;,!#~&|@";
		public const String DELIM_TEXT_BOX = "";

        public const int ISDATENBANKVERSION = 5;

		public const ushort GerEinstellungen = 1;
		public const String GeheimPasswort	  = "<SECRET_PASSWORD>";
		public const String DefaultPasswort   = "<DEFAULT_PASSWORD>";

        public const int Watch_Dog_Wait = 30000;
        public const int Watch_Dog_Periode = 15000;

        public const ushort TestIntervall = 0;
		public const bool AlleAnzeigen = true;
		public const uint Einstellung = 20831;
		public const float P_NENN = 3.5F;
		public const float KAPPA = 56;
		public const float RSL_MAX_LAENGE = 50;
		public const float RSL_MAX_SONDE = 10;
		public const float RSL_RES_UEBERG = 0.2F;
		public const float GW_EING_RES = 100;
		public const float GW_SHORT = (float)0.01;
		public const float GW_BER_SPG = 50;
		public const float GW_SPG_PE_LN = 5;
		public const float KALIBR_KONST = (float)0.005;
		/// <summary>
		/// Tick counts in .NET's 100-nanosecond units: 10000 ticks make one millisecond, and
		/// Sek_Ticks, 10000000, makes one second.
		/// </summary>
		public const int m_Sek = 10000;
		public const int Sek_Ticks = 10000000;
		public const int TIME_WARNSCHWELLE1 = 120000;
		public const int TIME_WARNSCHWELLE2 = 10000;
		public const int SREEN_WIDTH = 640;
		public const int SREEN_HIGHT = 480;
		public const int FORM_TEXT_HIGHT = 24;
		public const int BUTTON_HIGHT = 72;
		public const int PANEL_HIGHT = 384;
		/// <summary>
		/// Aliases of the screen size, so both name pairs always give 640 by 480.
		/// </summary>
		public const int BildschirmBreite = SREEN_WIDTH;
		public const int BildschirmHoehe = SREEN_HIGHT;
		/// <summary>
		/// These four come from SetupForm's own constants at compile time; changing the height
		/// there also moves Bottom_Button_YPos, which subtracts it from the 480 pixel screen
		/// height.
		/// </summary>
		public const int SETUP_BUTTON_HIGHT = SetupForm.SETUP_BUTTON_HIGHT;
		public const int SETUP_BUTTON_WIGHT = SetupForm.SETUP_BUTTON_WIGHT;
		public const int SETUP_BUTTON_ABST_HORIZ = SetupForm.SETUP_BUTTON_ABST_HORIZ;
		public const int SETUP_BUTTON_ABST_VERT = SetupForm.SETUP_BUTTON_ABST_VERT;
		public const int Bottom_Button_YPos = BildschirmHoehe - SETUP_BUTTON_HIGHT;	// Oberkante der Tastenleiste: 408
		public const int TEXT_BOX_HIGHT = 35;

		/// <summary>
		/// Bits of sl_status. IO marks the automatic test sequence (SysConst.AUTO_TEST_ON), which
		/// AutoForm sets before each pass.
		/// </summary>
		public enum Statusmeldung
		{
			IO = SysConst.AUTO_TEST_ON,
		}

		/// <summary>
		/// Serial settings for one port: name, baud rate, eight data bits, parity and one stop bit.
		/// The PC and scanner ports both name COM2 with identical settings.
		/// </summary>
		public struct ConstPcPort
		{
			public const String PORT_NAME = "COM2";
			public const int BAUD_RATE = 9600;
			public const int DATA_BIT =	8;
			public const Parity PARITY_BIT = Parity.None;
			public const StopBits STOP_BIT = StopBits.One;
		}


		/// <summary>
		/// Besides the serial settings, holds three Bluetooth strings that are all empty.
		/// </summary>
		public struct ConstDruckerPort
		{
			public const String PORT_NAME = "COM7";
			public const int BAUD_RATE = 9600;
			public const int DATA_BIT =	8;
			public const Parity PARITY_BIT = Parity.None;
			public const StopBits STOP_BIT = StopBits.One;
			public const String BT_DEVICE_NAME = "";
			public const String BT_DEVICE_ADRESSE = "";
			public const String BT_DEVICE_PIN_CODE = "";
		}

		/// <summary>
		/// Unlike the other ports, this one runs at 57600 baud with even parity.
		/// </summary>
		public struct ConstMessPort
		{
			public const String PORT_NAME = "COM4";
			public const int BAUD_RATE = 57600;
			public const int DATA_BIT =	8;
			public const Parity PARITY_BIT = Parity.Even;
			public const StopBits STOP_BIT = StopBits.One;
		}
		
		public struct ConstRFIDPort
		{
			public const String PORT_NAME = "COM8";
			public const int BAUD_RATE = 19200;
			public const int DATA_BIT =	8;
			public const Parity PARITY_BIT = Parity.None;
			public const StopBits STOP_BIT = StopBits.One;
		}

		public struct ConstScanerPort
		{
			public const String PORT_NAME = "COM2";
			public const int BAUD_RATE = 9600;
			public const int DATA_BIT =	8;
			public const Parity PARITY_BIT = Parity.None;
			public const StopBits STOP_BIT = StopBits.One;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Only a change of value does anything: the new value is stored first, then the native
		/// start or stop routine is called with MainForm.WatchDog and 0. Assigning the current
		/// value again does not restart or stop the timer.
		/// </summary>
		public static bool WatchDog
		{
			get{ return bWatchDog; }
			set
			{
				if( value != bWatchDog )
				{
					bWatchDog = value;
                    // Any exception from the native call is swallowed, so bWatchDog keeps the new
                    // value even when the call threw, and the caller gets no signal.
                    try
                    {
                        if( value == true )
                        {
                            Win32ApiPInvoke.StartWatchDogTimer(MainForm.WatchDog, 0);
                        }
                        else
                        {
                            Win32ApiPInvoke.StopWatchDogTimer(MainForm.WatchDog, 0);
                        }
                    }
                    catch( System.Exception )
                    {

                    }

				}
			}
		}
		#endregion

		#region statische Variable
		/// <summary>
		/// Backing field of WatchDog, shared by the whole process; it starts false, so the first
		/// assignment of true starts the timer.
		/// </summary>
		private static bool bWatchDog = false;
		#endregion

		#region PWM LED Helligkeit
		/// <summary>
		/// Static rather than const, so these values can be reassigned at runtime.
		/// </summary>
		public static short DYSPL_BEL_100 = 10;
		public static short DYSPL_BEL_80  = 819;
		public static short DYSPL_BEL_50  = 2047;
		public static short DYSPL_BEL_25  = 3071;
		#endregion
	
		#region Datenbank
		public static DateTime MYNULLDATE       = new DateTime(1900,1,1);
		/// <summary>
		/// Directory of the executing assembly; every ApplicationPath-based field below is
		/// concatenated from it once, during type initialization.
		/// </summary>
		public static String ApplicationPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
		public static String LW_FFSDISK      = @"\FFSDISK";
		public static String LW_StorageCard  = @"\SDCard";
		/// <summary>
		/// Static fields initialize in textual order, so DB_LW gets the storage-card drive only
		/// because LW_StorageCard is declared above it; moving it below would leave DB_LW null.
		/// </summary>
		public static String DB_LW           = Konstanten.LW_StorageCard;
		public static String DB_Ext          = ".db3";
		public static String DB_FileName     = "Datenbank";
		public static String DB_PR_FestName  = "Pruefablauf_fest";
		public static String DB_PR_VarName   = "Pruefablauf_var";
		public static String DB_SichtpruefungenVar = "Sichtpruefungen_var";
		public static String DB_SichtpruefungenFest = "Sichtpruefungen_fest";
		public static String DB_Benutzer = "Benutzer";
		public static String DB_Benutzer_Leer = "Benutzer_leer";
		public static int DB_BACKUPCOUNT     = 5;
		public static String CodePathName_Telveren = "NorvoRio.Texte";
		public static String CodePathName_HT      = "NorvoRio.Texte_HT";
		public static String AppPathName = ApplicationPath + @"\";
		public static String PathProgrammName = ApplicationPath + @"\Programm.exe";
		public static String PathProgrammNameOld = ApplicationPath + @"\Programm_old.exe";
		public static String PathAutoStart = @"\efusA9x\Autostart.exe";
		public static String DB_LeerPathName = ApplicationPath + @"\";    
		/// <summary>
		/// Copied from DB_LW once at type initialization; reassigning DB_LW later does not change
		/// DB_PathName, which stays \SDCard\ unless set itself.
		/// </summary>
		public static String DB_PathName     = DB_LW + @"\";
		/// <summary>
		/// With ApplicationPath \App this gives \App\Sichtpruefungen_var.db3; the entries below
		/// follow the same directory, backslash, name and extension pattern.
		/// </summary>
		public static String DB_SichtpruefungenVar_Path  = ApplicationPath + @"\" + DB_SichtpruefungenVar  + DB_Ext;
		public static String DB_SichtpruefungenFest_Path = ApplicationPath + @"\" + DB_SichtpruefungenFest + DB_Ext;
		public static String DB_Benutzer_Path  = ApplicationPath + @"\" + DB_Benutzer + DB_Ext;
		public static String DB_Benutzer_Leer_Path = ApplicationPath + @"\" + DB_Benutzer_Leer + DB_Ext;
		
		public static String DB_PruefablaufFest = ApplicationPath + @"\" + DB_PR_FestName  + DB_Ext;
		public static String DB_PruefablaufVar  = ApplicationPath + @"\" + DB_PR_VarName   + DB_Ext;
		public static String Path_Hilfe_Image = ApplicationPath + @"\Images\Hilfe_Images\"; 
		public static String Path_Info_Image = ApplicationPath + @"\Images\Info_Images\"; 
		public static String Update_File_GUI = "update_gui.zip";  
		public static String Update_File_Firmware = "update_firmware.zip";  
		public static String Path_Update_GUI = Update_File_GUI;  
		public static String Path_Update_FIRMW = LW_FFSDISK + @"\" + Update_File_Firmware;    
		/// <summary>
		/// Set from LW_StorageCard like DB_LW, so hex files and database share the \SDCard drive by
		/// default.
		/// </summary>
		public static String HEX_LW         = Konstanten.LW_StorageCard;
		public static String HEX_Ext        = ".hex";
		public static String HEX_FileName_1 = "Telveren750";
		public static String HEX_FileName_TN_1 = "607636";
		public static String HEX_FileName_2 = "Telveren750_V200";
		public static String HEX_FileName_TN_2 = "10027932";
		public static String Log_FileName   = "Update";
		public static String Log_Ext = ".log";
		/// <summary>
		/// HEX_File_1 below thus reads \SDCard\Telveren750.hex, and HEX_File_TN_2 reads
		/// \SDCard\10027932.hex.
		/// </summary>
		public static String HEX_Path = Konstanten.HEX_LW + @"\";
		public static String HEX_File_1= HEX_Path + HEX_FileName_1 + HEX_Ext;
		public static String HEX_File_TN_1= HEX_Path + HEX_FileName_TN_1 + HEX_Ext;
		public static String HEX_File_2= HEX_Path + HEX_FileName_2 + HEX_Ext;
		public static String HEX_File_TN_2= HEX_Path + HEX_FileName_TN_2 + HEX_Ext;


		/// <summary>
		/// The "\\" literal is the same single backslash as the verbatim @"\" used above, so these
		/// paths follow the same pattern.
		/// </summary>
		public static String PathXSDSchemaIniST750 = ApplicationPath + "\\" + "IniST750.xsd";
		public static String PathXMLIniST750 = ApplicationPath + "\\" + "IniST750.xml";

		public static String PathXSDSchemaIniConfig = ApplicationPath + "\\" + "IniConfig.xsd";
		public static String PathXMLIniConfig = ApplicationPath + "\\" + "IniConfig.xml";

		/// <summary>
		/// These four are const strings, unlike the static path fields around them, so they are
		/// fixed at compile time and cannot be reassigned.
		/// </summary>
		public const String UPDATE_GUI_VERSIONSDATEI   = "http://updates.example/softwareupdates/ST750/Firmware/Gui/Test/UpdateJob.txt";
		public const String UPDATE_GUI_DATEI           = "http://updates.example/softwareupdates/ST750/Firmware/Gui/Test/Update_GUI_2.00_IMG.zip";
		public const String UPDATE_FIRMWARE_VERSIONSDATEI = "http://updates.example/softwareupdates/ST750/Firmware/GeraeteSoftware/UpdateJob.txt";
		public const String UPDATE_FIRMWARE_DATEI         = "http://updates.example/softwareupdates/ST750/Firmware/GeraeteSoftware/Update_Firmware_V2.13_IMG.zip";
		#endregion

		#region STD Button Color
		/// <summary>
		/// Each button kind has a start and an end color; the colored kinds pair a light tint built
		/// from 192 with the full color of the same hue, such as (192,255,192) with Green, and the
		/// neutral kinds further down pair White with DimGray.
		/// </summary>
		public static Color StartButtonStartColor = Color.FromArgb(192,255,192);
		public static Color StartButtonEndColor   = Color.Green;
		public static Color StopButtonStartColor  = Color.FromArgb(255,192,192);
		public static Color StopButtonEndColor    = Color.Red;
		public static Color DelButtonStartColor  = Color.FromArgb(255,192,192);
		public static Color DelButtonEndColor    = Color.Red;
		public static Color ErrorButtonStartColor = Color.FromArgb(255,192,192);
		public static Color ErrorButtonEndColor   = Color.Red;
		public static Color BackButtonStartColor  = Color.FromArgb(192,192,255);
		public static Color BackButtonEndColor    = Color.Blue;
		public static Color ResetButtonStartColor = Color.FromArgb(192,192,255);
		public static Color ResetButtonEndColor   = Color.Blue;
		public static Color AnmeldeButtonStartColor = Color.FromArgb(192,255,192);
		public static Color AnmeldeButtonEndColor   = Color.Green;
		public static Color AllAktivButtonStartColor = Color.FromArgb(192,255,192);
		public static Color AllAktivButtonEndColor   = Color.Green;
		public static Color AllNotAktivButtonStartColor = Color.FromArgb(255,192,192);
		public static Color AllNotAktivButtonEndColor   = Color.Red;
		public static Color AllOkButtonStartColor = Color.FromArgb(192,255,192);
		public static Color AllOkButtonEndColor   = Color.Green;
		public static Color AllNotOkButtonStartColor = Color.FromArgb(255,192,192);
		public static Color AllNotOkButtonEndColor   = Color.Red;
		public static Color GastButtonStartColor = Color.FromArgb(192,255,192);
		public static Color GastButtonEndColor   = Color.Green;
		
		public static Color SetupButtonStartColor   = Color.White;
		public static Color SetupButtonEndColor     = Color.DimGray;  
		public static Color SaveButtonStartColor    = Color.White;
		public static Color SaveButtonEndColor      = Color.DimGray;        
		public static Color EingabeButtonStartColor = Color.White;
		public static Color EingabeButtonEndColor   = Color.DimGray;      
		public static Color AutoButtonStartColor    = Color.White;
		public static Color AutoButtonEndColor      = Color.DimGray;
		public static Color ZusatzPrButtonStartColor = Color.FromArgb(192,255,192);
		public static Color ZusatzPrButtonEndColor   = Color.Green;
		public static Color GrenzWerteButtonStartColor =Color.White;
		public static Color GrenzWerteButtonEndColor   =Color.DimGray;
		public static Color PauseButtonStartColor    = Color.White;
		public static Color PauseButtonEndColor      = Color.DimGray;
		public static Color MesswerteButtonStartColor= Color.White;
		public static Color MesswerteButtonEndColor  = Color.DimGray;
		public static Color PolarityButtonStartColor = Color.White;
		public static Color PolarityButtonEndColor   = Color.DimGray;  
		public static Color InfoButtonStartColor     = Color.White;
		public static Color InfoButtonEndColor       = Color.DimGray;
		public static Color BildTextButtonStartColor = Color.White;
		public static Color BildTextButtonEndColor   = Color.DimGray;      
		public static Color LeftButtonStartColor     = Color.White;
		public static Color LeftButtonEndColor       = Color.DimGray;        
		public static Color RightButtonStartColor    = Color.White;
		public static Color RightButtonEndColor      = Color.DimGray;       
		public static Color OkButtonStartColor       = Color.White;
        public static Color OkButtonEndColor         = Color.DimGray;	
		public static Color NextButtonStartColor       = Color.FromArgb(192,255,192);
		public static Color NextButtonEndColor         = Color.Green;
		public static Color ShiftButtonStartColor      = Color.White;
		public static Color ShiftButtonEndColor        = Color.DimGray;  
		public static Color UmlauteButtonStartColor    = Color.White;
		public static Color UmlauteButtonEndColor      = Color.DimGray;
		public static Color SonderButtonStartColor     = Color.White;
		public static Color SonderButtonEndColor       = Color.DimGray;
		public static Color AlphaNumButtonStartColor   = Color.White;
		public static Color AlphaNumButtonEndColor     = Color.DimGray;
		#endregion

		#region Konstanten Testnamen
		/// <summary>
		/// Short test identifiers; all eighteen values differ from one another.
		/// </summary>
		public const String TEST_KENN_SICHTK   = "Sichtk";
		public const String TEST_KENN_RSL      = "RSL";
		public const String TEST_KENN_RISO     = "RIso";
		public const String TEST_KENN_IPE      = "IPE";
		public const String TEST_KENN_IABL     = "IABL";
		public const String TEST_KENN_PABL     = "PABL";
		public const String TEST_KENN_IBER     = "IBer";
	    
	    public const String TEST_KENN_IBER_AUSG     = "AusgIBer";
		public const String TEST_KENN_FUNKT    = "Funkt";
		public const String TEST_KENN_PELV     = "PELV";
		public const String TEST_KENN_KABEL    = "Kabel";
		public const String TEST_KENN_SCHW     = "Schweiss";
		public const String TEST_KENN_RCD      = "RCD";
		public const String TEST_KENN_LN_PE    = "LNPE";
		public const String TEST_KENN_ANSCHL_TEST  = "Durchg";
		public const String TEST_KENN_VERBR_SPG_LN = "VerbrSpg";
		public const String TEST_KENN_SPG_PE_NETZ  = "SpgPENetz";
		public const String TEST_KENN_AUTO     = "Auto";
		#endregion

		#region Einrichten/Freigabe
		/// <summary>
		/// wird beim Beenden des Prüfgerätes aufgerufen
		/// </summary>
		public void Dispose()
		{
			// Only the first call does anything: it marks the object and tells the garbage
			// collector to skip its finalizer.
			if(!disposed)
			{
				disposed = true;
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// Runs only if Dispose was never called, since Dispose suppresses finalization; it then
		/// just sets the flag.
		/// </summary>
		~Konstanten()
		{
			Dispose();
		}
		#endregion
	} // class Konstanten

    /// <summary>
    /// One row of a language table: locale number, language names and code, and whether the row is
    /// shown. Being a value type, each assignment copies all five fields.
    /// </summary>
    public struct NLSTableEntry
    {
        public int localeIdentifier;
        public String language;
		public String sublanguageLocale;
		public String languageCode;
		public bool visible;

        /// <summary>
        /// Assigns every field, as a struct constructor must before it returns.
        /// </summary>
        public NLSTableEntry
        (
            int localeIdentifier, 
            String language, 
            String sublanguageLocale, 
            String languageCode, 
            bool visible
        )
        {
            this.localeIdentifier = localeIdentifier;
            this.language = language;
			this.sublanguageLocale = sublanguageLocale;
            this.languageCode = languageCode;
            this.visible = visible;
        }

        /// <summary>
        /// Builds a Windows LCID with the sort ID shifted into bits 16 and up and ORed with the
        /// locale number. With sort ID 0 the result equals localeIdentifier, so 0x0407 returns
        /// 0x0407.
        /// </summary>
        public int GetLCID()
        {
            int SORT_DEFAULT = 0;
            return( ( SORT_DEFAULT << 16 ) | localeIdentifier );
        }
    }
}
