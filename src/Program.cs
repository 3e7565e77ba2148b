/*
 * Starts the application: static fields hold the text resource manager, the splash screen, a
 * Bluetooth port and two digital I/O port objects shared across the program. Main sets the display
 * contrast, shows the splash, reads both INI files and runs MainForm's message loop. After that
 * loop ends, it suppresses finalization for every form held in a static field.
 */
using System;
using System.Windows.Forms;
using NorvoRio;

namespace NorvoRio
{
    static class Program
    {
        public static bool gui_update = false;
        //Resource-Manager allokieren
        public static System.Resources.ResourceManager Texte = new System.Resources.ResourceManager(Konstanten.CodePathName_Telveren,
                                                                                                     typeof(Program).Assembly);

        //Splash-Screen statisch allokieren
        public static Splash frmSplash = new Splash();

        //Bluetooth-Port objektorientiert deklarieren
        public static BluetoothPort bl_port = new BluetoothPort();

        //Digitale-I/O-Ports objektorientiert instantieren
        public static DigitalIO m_myDigitalIOPort6 = new DigitalIO(Win32ApiPInvoke.DigitalIOPort.DIO1, Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_WRITE | Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_READ, Win32ApiPInvoke.DigitalIOPortA.PORTA6);
        public static DigitalIO m_myDigitalIOPort7 = new DigitalIO(Win32ApiPInvoke.DigitalIOPort.DIO1, Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_WRITE | Win32ApiPInvoke.DigitalIOAccessMode.GENERIC_READ, Win32ApiPInvoke.DigitalIOPortA.PORTA7);

        [MTAThread]
        static void Main()
        {
            Win32ApiPInvoke.SetContrast(Konstanten.DYSPL_BEL_80);
            
            frmSplash.Show();
            // DoEvents lets the splash paint before the INI reads, which finish before MainForm is
            // constructed.
            Application.DoEvents();

            IniST750.ReadIniFile();
            IniConfig.ReadIniFile();

            frmSplash.IncProgressBar();
            
            // Blocks until the main form closes; the finalizer suppression below runs only after
            // that.
            Application.Run(new MainForm());                        
            // Mono runs the finalizers of the forms still held when the program ends, after the
            // display is closed; a form's finalizer would then dispose it there and fail.
            foreach (Type typ in typeof(Program).Assembly.GetTypes())
                foreach (System.Reflection.FieldInfo feld in typ.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if (typeof(Form).IsAssignableFrom(feld.FieldType) && !feld.FieldType.ContainsGenericParameters && feld.GetValue(null) != null)
                        GC.SuppressFinalize(feld.GetValue(null));
         }
    }
}
