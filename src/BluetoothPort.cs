/*
 * Manages a Bluetooth serial link by registering a virtual COM port through native Bluetooth
 * calls, and keeps all connection state in static fields that every caller shares. Either the
 * constructor or SearchDevices fills the list of discovered devices. ConectDevices then picks a
 * device from that list by name or address and passes an address to CreateVitualPort, which sets
 * the PIN, registers the port and, on success, records the port, address and PIN. Address strings
 * are turned into six bytes by ConvertBtAdresse. Close deregisters the handle held in VirtualPort
 * and clears it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;


namespace NorvoRio
{
    class BluetoothPort
    {
        #region Bluetooth flags

        /// <summary>
        /// Parameter block passed by reference to RegisterBluetoothCOMPort. Because a C# struct
        /// defaults to sequential layout, its field order and types form the memory layout the
        /// native call reads, so fields must not be reordered or retyped. CreateVitualPort fills
        /// only device and channel and leaves every other field, including the port flags, at zero.
        /// </summary>
        internal struct PORTEMUPortParams
        {
            internal int channel;
            internal int flocal;
            internal Int64 device;
            internal int imtu;
            internal int iminmtu;
            internal int imaxmtu;
            internal int isendquota;
            internal int irecvquota;
            internal Guid uuidService;
            internal RFCOMM_PORT_FLAGS uiportflags;
        }

        internal enum RFCOMM_PORT_FLAGS
        {
            REMOTE_DCB = 1,     // if set, then PortEmulation will query the remote->local side for dcb connection setting (this is processed before connection)
            KEEP_DCD = 2,    // if set, then PortEmulation will not force DCD of local side to be on after a connection is made.
            AUTHENTICATE = 4, // if set, then PortEmulation will authenticate the connection
            ENCRYPT = 8    // if set, then PortEmulation will enable encryption if the connection supports it.

        }

        private const byte RFCOMM_CHANNEL_ALL = 0;
        private const byte RFCOMM_CHANNEL_MULTIPLE = 254;
        private const byte RFCOMM_CHANNEL_CLIENT_ONLY = 255;
        public const string PRINTER_PINCODE = "1234";
        public const string PRINTERNAME = "ASL";

        #endregion

        [DllImport("coredll.dll")]  // Errorcode abrufen wenn letzte Funktion fehlgeschlagen
        public static extern UInt32 GetLastError();

        [DllImport("coredll.dll", SetLastError = true)]
        private static extern IntPtr RegisterBluetoothCOMPort(string lpszType, int dwIndex, ref PORTEMUPortParams pep);

        [DllImport("coredll.dll", SetLastError = true)]
        static extern IntPtr DeregisterBluetoothCOMPort(IntPtr handle);

        //-------------Eigenschaften  von BluetoothPort------------------------------------
        private static BluetoothClient m_bthCl = new BluetoothClient();   // wichtignuss die Instance static sein
        private static BluetoothDeviceInfo[] m_devices;
        private static BluetoothDeviceInfo m_ConnectedDevice = null;
        private static BluetoothEndPoint m_connectedDeviceEndPoint;
        /// <summary>
        /// Handle returned by RegisterBluetoothCOMPort; IntPtr.Zero means no port is registered.
        /// The field is public and is also reached through VirtualPort, so both names read and
        /// write the same state.
        /// </summary>
        public static IntPtr m_bthVirtualPort;
        private static BluetoothAddress m_bthAddress;
        private static string m_bluetoothAddress;
        private static string m_BluetoothCOMPort;
        private static string m_pin_code;

        public static IntPtr VirtualPort
        {
            get { return m_bthVirtualPort; }
            set { m_bthVirtualPort = value; }
        }
        public static BluetoothClient BTClient
        {
            get { return m_bthCl; }
        }
        public static BluetoothDeviceInfo[] DeviceName
        {
            get { return m_devices; }
            set { m_devices = value; }
        }
        private static string BluetoothCOMPort
        {
            get { return m_BluetoothCOMPort; }
            set { m_BluetoothCOMPort = value; }
        }
        /// <summary>
        /// Setting the address text also parses it into m_bthAddress, so the text and the
        /// BluetoothAddress that SearchDevices compares against stay in step.
        /// </summary>
        private static string BluetoothAdresse
        {
            get { return m_bluetoothAddress; }
            set
            {
                m_bluetoothAddress = value;
                m_bthAddress = new BluetoothAddress(ConvertBtAdresse(value));
            }
        }
        public static string PinCode
        {
            get { return m_pin_code; }
            set { m_pin_code = value; }
        }

        // --------------------Konstruktor von BluetoothPort---------------------------------------
        public BluetoothPort()
        {
            // Creating an instance refreshes the static device list that ConectDevices searches
            // later.
            DeviceName = m_bthCl.DiscoverDevices();
        }

        //----- Bluetoothverbindung schliessen -----------------------------------------
        public static void Close()
        {
            // Deregisters whatever handle VirtualPort holds, then zeroes it so later code sees
            // that no port is registered. The stored port name, address and PIN are left as they
            // were.
            DeregisterBluetoothCOMPort(VirtualPort);
            VirtualPort = IntPtr.Zero;
        }

        //---------------------------------------------------------------------------------------
        //@@ Bluetooth-Adresse in ein Byte-Array umwandeln @@
        //---------------------------------------------------------------------------------------
        public static byte[] ConvertBtAdresse(string bt_adresse)
        {
            byte[] bt_adr = new byte[6];
            bt_adr[0] = 0x00;
            bt_adr[1] = 0x00;
            bt_adr[2] = 0x00;
            bt_adr[3] = 0x00;
            bt_adr[4] = 0x00;
            bt_adr[5] = 0x00;

            try
            {
                // Expects exactly twelve hex digits with no separators and reverses the pair
                // order, so the last pair lands in byte 0: "AABBCCDDEEFF" gives 0xFF, 0xEE, 0xDD,
                // 0xCC, 0xBB, 0xAA.
                if ((bt_adresse != null) && (bt_adresse != ""))
                {
                    bt_adr[0] = Convert.ToByte(bt_adresse.Substring(10, 2), 16);
                    bt_adr[1] = Convert.ToByte(bt_adresse.Substring(8, 2), 16);
                    bt_adr[2] = Convert.ToByte(bt_adresse.Substring(6, 2), 16);
                    bt_adr[3] = Convert.ToByte(bt_adresse.Substring(4, 2), 16);
                    bt_adr[4] = Convert.ToByte(bt_adresse.Substring(2, 2), 16);
                    bt_adr[5] = Convert.ToByte(bt_adresse.Substring(0, 2), 16);
                }
                return bt_adr;
            }
            catch (Exception)
            {
                // A string shorter than twelve characters fails on the first Substring and returns
                // the bytes as initialised. A bad hex pair fails partway through, leaving the
                // pairs converted before it filled and the rest as initialised.
                return bt_adr;
            }
        }

        //----- verfuegbare bluetoothdevices suchen ------------------------------------
        public static void SearchDevices()
        {
            try
            {
                // Matches by address only, so m_bthAddress must already be set by ConectDevices or
                // CreateVitualPort. Until then the Equals call throws, and the catch only writes a
                // debug line.
                DeviceName = m_bthCl.DiscoverDevices();                                 // Alle Bluetooth-Devices in DeviceName speichern 
                foreach (BluetoothDeviceInfo bluetooth_device in DeviceName)          // bekannte Bluetooth-Devices suchen 
                {
                    if (m_bthAddress.Equals(bluetooth_device.DeviceAddress))            // passende Adresse suchen 
                        m_ConnectedDevice = bluetooth_device;
                }
                // m_ConnectedDevice is not cleared before the loop, so a device found by an
                // earlier search still counts and suppresses the message.
                if (m_ConnectedDevice == null)
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_59"),
                                        Program.Texte.GetString("msg_str_caption_3"), 
                                        MessageBoxButtons.OK, MessageBoxIcon.Information, 
                                        MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim suchen nach BT-Device: " + ex.Message + "\n");
            }
        }

        //------------verfuegbare bluetoothdevices suchen und pin-code senden--------------
        public static void ConectDevices(string port_name, string device_name, string bt_adresse, string pin_code)
        {
            try
            {
                if (bt_adresse != "") m_bthAddress = new BluetoothAddress(ConvertBtAdresse(bt_adresse));

                // Searches the list already held in DeviceName from the constructor or
                // SearchDevices and does not run discovery again. With an empty address the old
                // m_bthAddress stays, but every test below that uses it also requires bt_adresse
                // to be non-empty.
                foreach (BluetoothDeviceInfo bluetooth_device in DeviceName)          // bekannte Bluetooth-Devices suchen 
                {
                    if ((device_name != "") && (bt_adresse != "") && (bluetooth_device.DeviceName == device_name) &&
                        m_bthAddress.Equals(bluetooth_device.DeviceAddress))            // passende Adresse suchen 
                        m_ConnectedDevice = bluetooth_device;
                    // Any device that passes the stricter name-and-address test also passes this
                    // either-or test. The loop therefore ends holding the last device in the list
                    // that matches by name or by address, and with both arguments empty nothing
                    // matches.
                    if (((device_name != "") && (bluetooth_device.DeviceName == device_name)) ||
                        ((bt_adresse != "") && m_bthAddress.Equals(bluetooth_device.DeviceAddress)))      // passender Name oder passende Adresse 
                        m_ConnectedDevice = bluetooth_device;
                }
                if (m_ConnectedDevice == null)
                {
                    MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_59"),
                                    Program.Texte.GetString("msg_str_caption_3"), 
                                    MessageBoxButtons.OK, MessageBoxIcon.Information, 
                                    MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The port is registered with bt_adresse; if no address was passed, the
                    // address of the matched device is used instead.
                    CreateVitualPort(port_name, (bt_adresse != "") ? bt_adresse : m_ConnectedDevice.DeviceAddress.ToString(), pin_code);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim suchen nach BT-Device: " + ex.Message + "\n");
            }
        }

        //----- virtuellen Com-Port am Pocket PC für den Bluetooth-Server anlegen-------
        //-------------------------------------------------------------------------------
        public static IntPtr CreateVitualPort(string port, string bluetoothAddress, string pin_code)
        {
            try
            {
                // Parses bluetoothAddress itself, so this public method also works when it is
                // called directly rather than through ConectDevices.
                m_bthAddress = new BluetoothAddress(ConvertBtAdresse(bluetoothAddress));
                m_connectedDeviceEndPoint = new BluetoothEndPoint(m_bthAddress, BluetoothService.SerialPort);
                // An empty PIN skips SetPin; otherwise the PIN is stored for that address before
                // the port is registered.
                if (pin_code != "")
                {
                    BluetoothSecurity.SetPin(m_bthAddress, pin_code);
                }
                PORTEMUPortParams myBtPortBt = new PORTEMUPortParams();
                myBtPortBt.device = m_connectedDeviceEndPoint.Address.ToInt64();
                myBtPortBt.channel = RFCOMM_CHANNEL_MULTIPLE;
                // Only the first three characters form the port type and only the fourth is read
                // as the index: "COM3" gives "COM" and 3, while "COM12" gives index 1. A name
                // shorter than four characters throws and ends in the catch.
                string portname = port.Substring(0, 3);      // extrahiere COM von COM3
                int index = int.Parse(port[3].ToString());   // extrahiere die Portnummer 
                VirtualPort = RegisterBluetoothCOMPort(portname, index, ref myBtPortBt);
                // Port, address and PIN are recorded only when registration returns a handle. A
                // zero handle is returned without changing the stored values.
                if (VirtualPort != IntPtr.Zero)
                {
                    BluetoothCOMPort = port;
                    BluetoothAdresse = bluetoothAddress;
                    PinCode = pin_code;
                }
                return (IntPtr)VirtualPort;
            }
            catch (Exception ex)
            {
                // Any exception deregisters the current handle, clears the stored port, address
                // and PIN, and returns IntPtr.Zero, so the caller sees the same result as a failed
                // registration.
                DeregisterBluetoothCOMPort(VirtualPort);
                System.Diagnostics.Debug.WriteLine("\nFehler beim anlegen des vituellen Com-Prts: " + ex.Message + "\n");
                BluetoothCOMPort = "";
                BluetoothAdresse = "";
                PinCode = "";
                VirtualPort = IntPtr.Zero;
                return (IntPtr)VirtualPort;
            }

        }

    }
}
