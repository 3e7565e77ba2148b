// Stand-in for FS.NetDCU.NI2CFile (the board maker's .NET wrapper of the NI2C driver): an I2C
// bus on which sits the STC3105 battery gas gauge that src/STC3105.cs talks to (8-bit address
// 0xE0 write / 0xE1 read). Another address gets no acknowledge: Schedule throws IOException.
//
// The gauge: registers 0x00..0x18 as src/STC3105.cs names them. A write message sends the
// register pointer, then values (the pointer advances); a read message reads from the pointer on
// (it advances). MODE (0x00), CTRL (0x01), SOC base (0x0A/0x0B), the alarm registers
// (0x0C..0x0F) and the relax count (0x10) are writable; the rest is read-only. Writing CTRL with
// GG_RST (0x02) loads the charge register from the SOC base and clears the conversion counter;
// the bit clears itself. REG_ID (0x18) reads 0x12.
//
// Voltage, current and charge come from a text file that may be changed while the program runs:
// the path in the environment variable NORVORIO_AKKU_FILE (no default path), e.g.
//     spannung_mV=3950
//     strom_mA=-120
//     ladung_mAh=1400
// (one "key=value" per line, or separated by ',' or ';'; a key may be left out). Whenever the
// file's content changes, its values are put into the registers, scaled as STC3105.cs reads them
// back: voltage 2.44 mV, current 0.5885 mA, charge 0.3350 mAh per count. Until the file first
// gives values the gauge holds spannung_mV=4000, strom_mA=0, ladung_mAh=0.
using System;
using System.Globalization;
using System.IO;

namespace FS.NetDCU
{
    public class NI2CFile
    {
        public enum NI2CAccess : uint
        {
            GENERIC_WRITE = 0x40000000,
            GENERIC_READ = 0x80000000
        }

        /// <summary>
        /// One message of a transfer: 8-bit address (bit 0 set = read), flags, byte count. The
        /// bytes of all messages follow one another in the data array.
        /// </summary>
        public struct NI2C_MSG_HEADER
        {
            public byte addr;
            public byte flags;
            public ushort len;

            public NI2C_MSG_HEADER(byte addr, byte flags, ushort len)
            {
                this.addr = addr;
                this.flags = flags;
                this.len = len;
            }
        }

        private readonly string m_Name;
        private readonly NI2CAccess m_Access;
        private byte[] m_Ergebnis;

        public NI2CFile(string name, NI2CAccess access)
        {
            m_Name = name;
            m_Access = access;
        }

        /// <summary>
        /// Carries out the transfer; GetResult then hands out the bytes read.
        /// </summary>
        public void Schedule(NI2C_MSG_HEADER[] seq, byte[] data)
        {
            if (seq == null)
                throw new ArgumentNullException("seq");
            if (data == null)
                throw new ArgumentNullException("data");

            byte[] ergebnis = (byte[])data.Clone();
            int pos = 0;
            lock (STC3105Baustein.Lock)
            {
                foreach (NI2C_MSG_HEADER msg in seq)
                {
                    if (pos + msg.len > ergebnis.Length)
                        throw new ArgumentException("Data buffer too short for the message sequence.");
                    if ((msg.addr & 0xFE) != STC3105Baustein.ADRESSE)
                        throw new IOException(m_Name + " no acknowledge from address 0x" + msg.addr.ToString("X2"));

                    if ((msg.addr & 0x01) == 0)
                    {
                        if ((m_Access & NI2CAccess.GENERIC_WRITE) == 0)
                            throw new UnauthorizedAccessException(m_Name + " not opened for writing");
                        STC3105Baustein.Schreiben(ergebnis, pos, msg.len);
                    }
                    else
                    {
                        if ((m_Access & NI2CAccess.GENERIC_READ) == 0)
                            throw new UnauthorizedAccessException(m_Name + " not opened for reading");
                        STC3105Baustein.Lesen(ergebnis, pos, msg.len);
                    }
                    pos += msg.len;
                }
            }
            m_Ergebnis = ergebnis;
        }

        /// <summary>
        /// Copies the result of the last Schedule into data.
        /// </summary>
        public void GetResult(NI2C_MSG_HEADER[] seq, byte[] data)
        {
            if (m_Ergebnis == null)
                throw new InvalidOperationException("No transfer scheduled.");
            Buffer.BlockCopy(m_Ergebnis, 0, data, 0, Math.Min(m_Ergebnis.Length, data.Length));
            m_Ergebnis = null;
        }
    }

    /// <summary>
    /// The STC3105 gauge on the bus.
    /// </summary>
    internal static class STC3105Baustein
    {
        internal const byte ADRESSE = 0xE0;
        internal static readonly object Lock = new object();

        private const int REG_MODE = 0x00;
        private const int REG_CTRL = 0x01;
        private const int REG_CHARGE = 0x02;
        private const int REG_COUNTER = 0x04;
        private const int REG_CURRENT = 0x06;
        private const int REG_VOLTAGE = 0x08;
        private const int REG_SOC_BASE = 0x0A;
        private const int REG_RELAX_COUNT = 0x10;
        private const int REG_ID = 0x18;
        private const byte GG_RST = 0x02;

        private const double VOLTAGE_UNIT_MV = 2.44;
        private const double CURRENT_UNIT_MA = 0.5885;
        private const double CHARGE_UNIT_MAH = 0.3350;

        private static readonly byte[] register = new byte[0x20];
        private static int zeiger;
        private static string letzterInhalt;

        static STC3105Baustein()
        {
            register[REG_ID] = 0x12;
            SetzeWort(REG_VOLTAGE, Skaliere(4000, VOLTAGE_UNIT_MV));
        }

        internal static void Schreiben(byte[] data, int pos, int len)
        {
            if (len == 0)
                return;
            zeiger = data[pos] % register.Length;
            for (int i = 1; i < len; i++)
            {
                byte wert = data[pos + i];
                if (zeiger == REG_CTRL && (wert & GG_RST) != 0)
                {
                    register[REG_CHARGE] = register[REG_SOC_BASE];
                    register[REG_CHARGE + 1] = register[REG_SOC_BASE + 1];
                    register[REG_COUNTER] = 0;
                    register[REG_COUNTER + 1] = 0;
                    register[REG_CTRL] = (byte)(wert & ~GG_RST);
                }
                else if (zeiger == REG_MODE || zeiger == REG_CTRL || (zeiger >= REG_SOC_BASE && zeiger <= REG_RELAX_COUNT))
                {
                    register[zeiger] = wert;
                }
                zeiger = (zeiger + 1) % register.Length;
            }
        }

        internal static void Lesen(byte[] data, int pos, int len)
        {
            WerteAusDatei();
            for (int i = 0; i < len; i++)
            {
                data[pos + i] = register[zeiger];
                zeiger = (zeiger + 1) % register.Length;
            }
        }

        /// <summary>
        /// Puts the values of NORVORIO_AKKU_FILE into the registers when its content has changed.
        /// </summary>
        private static void WerteAusDatei()
        {
            string datei = Environment.GetEnvironmentVariable("NORVORIO_AKKU_FILE");
            if (string.IsNullOrEmpty(datei))
                return;
            string inhalt;
            try
            {
                if (!File.Exists(datei))
                    return;
                inhalt = File.ReadAllText(datei);
            }
            catch (IOException)
            {
                return;
            }
            if (inhalt == letzterInhalt)
                return;
            letzterInhalt = inhalt;

            foreach (string eintrag in inhalt.Split(new char[] { '\n', '\r', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int gleich = eintrag.IndexOf('=');
                if (gleich < 0)
                    continue;
                string name = eintrag.Substring(0, gleich).Trim().ToLowerInvariant();
                double wert;
                if (!double.TryParse(eintrag.Substring(gleich + 1).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out wert))
                    continue;
                switch (name)
                {
                    case "spannung_mv":
                        SetzeWort(REG_VOLTAGE, Skaliere(wert, VOLTAGE_UNIT_MV));
                        break;
                    case "strom_ma":
                        SetzeWort(REG_CURRENT, Skaliere(wert, CURRENT_UNIT_MA));
                        break;
                    case "ladung_mah":
                        SetzeWort(REG_CHARGE, Skaliere(wert, CHARGE_UNIT_MAH));
                        break;
                }
            }
        }

        private static int Skaliere(double wert, double einheit)
        {
            return (int)Math.Round(wert / einheit);
        }

        private static void SetzeWort(int adresse, int wert)
        {
            register[adresse] = (byte)(wert & 0xFF);
            register[adresse + 1] = (byte)((wert >> 8) & 0xFF);
        }
    }
}
