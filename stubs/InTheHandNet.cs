// Stand-in for 32feet.NET (InTheHand.Net, InTheHand.Net.Sockets, InTheHand.Net.Bluetooth and the
// namespace InTheHand.Windows.Forms that MessWertAnzeige.cs names): the members the program calls.
//
// There is no Bluetooth radio here. Device discovery lists the devices named in a text file:
// the path in the environment variable NORVORIO_BT_FILE, else bluetooth.txt in the working folder.
// One device a line, "Name;001122334455" (name, ';', the 12 hex digits of the address as
// BluetoothAddress.ToString() prints them); empty lines and lines starting with '#' are skipped.
// No file gives no devices; discovery never throws. PINs set with BluetoothSecurity.SetPin are
// kept in memory for the run.
using System;
using System.Collections.Generic;
using System.IO;

namespace InTheHand.Net
{
    /// <summary>
    /// A 48-bit Bluetooth device address; byte 0 of the array is the lowest byte of the number.
    /// </summary>
    public class BluetoothAddress
    {
        private readonly byte[] m_Daten = new byte[8];

        public BluetoothAddress(byte[] address)
        {
            if (address == null)
                throw new ArgumentNullException("address");
            if (address.Length != 6 && address.Length != 8)
                throw new ArgumentException("Address must be six bytes long.", "address");
            Buffer.BlockCopy(address, 0, m_Daten, 0, 6);
        }

        public long ToInt64()
        {
            return BitConverter.ToInt64(m_Daten, 0);
        }

        public override bool Equals(object obj)
        {
            BluetoothAddress andere = obj as BluetoothAddress;
            return andere != null && andere.ToInt64() == ToInt64();
        }

        public override int GetHashCode()
        {
            return ToInt64().GetHashCode();
        }

        /// <summary>
        /// Twelve hex digits, most significant first, no separators, e.g. "0012A1B2C3D4".
        /// </summary>
        public override string ToString()
        {
            return ToInt64().ToString("X12");
        }
    }

    public class BluetoothEndPoint
    {
        private readonly BluetoothAddress m_Address;
        private readonly Guid m_Service;

        public BluetoothEndPoint(BluetoothAddress address, Guid service)
        {
            if (address == null)
                throw new ArgumentNullException("address");
            m_Address = address;
            m_Service = service;
        }

        public BluetoothAddress Address
        {
            get { return m_Address; }
        }
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        private readonly string m_DeviceName;
        private readonly InTheHand.Net.BluetoothAddress m_DeviceAddress;

        internal BluetoothDeviceInfo(string deviceName, InTheHand.Net.BluetoothAddress deviceAddress)
        {
            m_DeviceName = deviceName;
            m_DeviceAddress = deviceAddress;
        }

        public string DeviceName
        {
            get { return m_DeviceName; }
        }

        public InTheHand.Net.BluetoothAddress DeviceAddress
        {
            get { return m_DeviceAddress; }
        }
    }

    public class BluetoothClient
    {
        /// <summary>
        /// The devices "in range": one per valid line of the device file.
        /// </summary>
        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            List<BluetoothDeviceInfo> geraete = new List<BluetoothDeviceInfo>();
            try
            {
                string datei = Environment.GetEnvironmentVariable("NORVORIO_BT_FILE");
                if (string.IsNullOrEmpty(datei))
                    datei = Path.Combine(Environment.CurrentDirectory, "bluetooth.txt");
                if (!File.Exists(datei))
                    return geraete.ToArray();

                foreach (string zeile in File.ReadAllLines(datei))
                {
                    string z = zeile.Trim();
                    int trenner = z.LastIndexOf(';');
                    if (z.Length == 0 || z.StartsWith("#") || trenner < 0)
                        continue;
                    string name = z.Substring(0, trenner).Trim();
                    string adresse = z.Substring(trenner + 1).Trim();
                    long wert;
                    if (adresse.Length != 12 || !long.TryParse(adresse, System.Globalization.NumberStyles.HexNumber, null, out wert))
                        continue;
                    byte[] bytes = new byte[6];
                    for (int i = 0; i < 6; i++)
                        bytes[i] = (byte)(wert >> (8 * i));
                    geraete.Add(new BluetoothDeviceInfo(name, new InTheHand.Net.BluetoothAddress(bytes)));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("BluetoothClient.DiscoverDevices: " + ex.Message);
            }
            return geraete.ToArray();
        }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        /// <summary>
        /// Serial Port Profile (RFCOMM) service class.
        /// </summary>
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public static class BluetoothSecurity
    {
        private static readonly Dictionary<InTheHand.Net.BluetoothAddress, string> pins = new Dictionary<InTheHand.Net.BluetoothAddress, string>();

        /// <summary>
        /// Keeps the PIN to use when pairing with the device.
        /// </summary>
        public static bool SetPin(InTheHand.Net.BluetoothAddress device, string pin)
        {
            if (device == null)
                throw new ArgumentNullException("device");
            if (pin == null)
                throw new ArgumentNullException("pin");
            lock (pins)
            {
                pins[device] = pin;
            }
            return true;
        }
    }
}

namespace InTheHand.Windows.Forms
{
}
