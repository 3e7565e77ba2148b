/*
 * Reads and writes registers of an STC3105 device over the I2C2 bus, using one shared NI2CFile
 * handle. Each accessor builds a message sequence and a byte buffer whose first byte is the
 * register address. It passes both to Schedule and then GetResult, and takes the received bytes
 * from the same buffer after index 0. Two-byte registers are joined low byte first; charge,
 * current, voltage and SOC base readings are then multiplied by a unit constant to give a float.
 * Every method catches any exception and prints it to the console, so a bus failure reaches the
 * caller as a value built from the zero-initialised buffer, not as an error.
 */
using System;
using FS.NetDCU;
using static FS.NetDCU.NI2CFile;

namespace NorvoRio
{
    public class STC3105
    {
        /// <summary>
        /// 8-bit bus addresses: the write and read forms differ only in the lowest bit, as in
        /// standard I2C addressing.
        /// </summary>
        public const Byte STC_3105_ADDRESS_WR      = 0xE0;
        public const Byte STC_3105_ADDRESS_RD      = 0xE1;

        /// <summary>
        /// Register addresses. Each two-byte quantity has its L byte at the lower address and its H
        /// byte directly after, which is why the readers start at the L address and take two bytes.
        /// </summary>
        public const Byte STC_3105_MODE_address    = 0x00;
        public const Byte STC_3105_CTRL_address    = 0x01;
        public const Byte STC_3105_Charge_L_address = 0x02;
        public const Byte STC_3105_Charge_H_address = 0x03;
        public const Byte STC_3105_Counter_L_address = 0x04;
        public const Byte STC_3105_Counter_H_address = 0x05;
        public const Byte STC_3105_Current_L_address = 0x06;
        public const Byte STC_3105_Current_H_address = 0x07;
        public const Byte STC_3105_Voltage_L_address = 0x08;
        public const Byte STC_3105_Voltage_H_address = 0x09;
        public const Byte STC_3105_SOC_Base_L_address = 0x0A;
        public const Byte STC_3105_SOC_Base_H_address = 0x0B;
        public const Byte STC_3105_Alarm_SOC_L_address = 0x0C;
        public const Byte STC_3105_Alarm_SOC_H_address = 0x0D;
        public const Byte STC_3105_Alarm_Volt_address = 0x0E;
        public const Byte STC_3105_Current_Thres_address = 0x0F;
        public const Byte STC_3105_Relax_count_address  = 0x10;
        public const Byte STC_3105_REG_ID_address   = 0x18;

        public const Byte STC_3105_ID               = 0x12;

        /// <summary>
        /// Single-bit masks: combine them with | to build a register value, and test a value read
        /// back with &amp;.
        /// </summary>
        public const Byte STC_3105_PWR_SAVE         = 0x04;
        public const Byte STC_3105_ALM_ENA          = 0x08;
        public const Byte STC_3105_GG_RUN           = 0x10;

        public const Byte STC_3105_PWR_IO0DATA      = 0x01;
        public const Byte STC_3105_GG_RST           = 0x02;
        public const Byte STC_3105_GG_EOC           = 0x04;
        public const Byte STC_3105_VM_EOC           = 0x08;
        public const Byte STC_3105_PORDET           = 0x10;
        public const Byte STC_3105_ALM_SOC          = 0x20;
        public const Byte STC_3105_ALM_VOLT         = 0x40;

        public const float NENN_KAPA                = 2250F;
        public const float U_AKKU_VOLL              = 4.17F;
        public const float I_AKKU_LEER              = 50F;
        public const int   DELAY_AKKU_LEER          = 30;
        public const float SHUNT_WERT               = 0.02F;

        /// <summary>
        /// Scale factors that turn raw register counts into the float results of the voltage,
        /// current, charge and SOC base getters.
        /// </summary>
        public const float VOLTAGE_UNIT = 0.00244F;
        public const float CURRENT_UNIT = 0.5885F;
        public const float CHARGE_UNIT  = 0.3350F;

        /// <summary>
        /// Opened once when the class is first used and shared by every method here; all transfers
        /// go through this single handle.
        /// </summary>
        public static NI2CFile ni2c2 = new NI2CFile("I2C2:", NI2CAccess.GENERIC_READ | NI2CAccess.GENERIC_WRITE);



        public static byte GetIdRegSTC3105()
        {
            byte Id = 0;
            // Two messages: a one-byte write that carries the register address from data[0], then
            // a one-byte read that fills data[1]. The header lengths must match this buffer
            // layout.
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 1)
            };
            byte[] data;

            try
            {
                data = new byte[] { STC_3105_REG_ID_address, 0 };
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
                Id = data[1];
            }
            catch (Exception e)
            {
                // On failure Id stays 0, so the caller sees 0 rather than an exception.
                Console.WriteLine("{0} Exception caught.", e);
            }
            return Id;
        }


        public static byte GetModeRegSTC3105()
        {
            byte Wert = 0;
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 1)
            };
            byte[] data;

            try
            {
                // Index 0 is the register address, here 0x00, the MODE register.
                data = new byte[] { 0, 0 };
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
                Wert = data[1];
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            return Wert;
        }


        public static void SetModeRegSTC3105(byte value)
        {

            // A single write of two bytes, the register address and then the value, with no read
            // phase.
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[1]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 2)
            };
            byte[] data;

            try
            {
                data = new byte[] { 0, value };
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
        }


        public static byte GetCtrlRegSTC3105()
        {
            byte Wert = 0;
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 1)
            };
            byte[] data;

            try
            {
                data = new byte[] { STC_3105_CTRL_address, 0 };
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
                Wert = data[1];
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            return Wert;
        }


        public static void SetCtrlRegSTC3105(byte value)
        {
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[1]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 2)
            };
            byte[] data;

            try
            {
                // Same layout as the MODE write, but index 0 selects the CTRL register at 0x01.
                data = new byte[] { STC_3105_CTRL_address, value };
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
        }


        public static float GetCocBaseRegSTC3105()
        {
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 2)
            };
            // The buffer is created before the try so the return line can use it even if the
            // transfer throws; in that case it usually still holds zeros and the result is 0.
            byte[] data = new byte[] { STC_3105_SOC_Base_L_address, 0, 0 };
            try
            {
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            // Read as unsigned, unlike charge: raw 1000 gives 1000 * 0.3350 = 335. BitConverter
            // follows host byte order, so data[1] is treated as the low byte only on a
            // little-endian host.
            return BitConverter.ToUInt16(data, 1) * CHARGE_UNIT;
        }


        public static void SetCocBaseRegSTC3105(ushort value)
        {
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[1]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 3)
            };
           
            // The ushort is split low byte first to match the L/H layout: 1000 = 0x03E8 sends 0xE8
            // and then 0x03, in one three-byte write after the address.
            byte[] data = new byte[] { STC_3105_SOC_Base_L_address, (byte)(value & 0xFF), (byte)(value >> 8) };
            try
            { 
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
        }


        public static int GetCountRegSTC3105()
        {
            int Wert= 0;
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 2)
            };
            byte[] data;

            try
            {
                data = new byte[] { STC_3105_Counter_L_address, 0, 0 };
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
                // Joined by hand, so the byte order does not depend on the host: data[1]=0x34 and
                // data[2]=0x12 give 0x1234 = 4660.
                Wert = data[1] + (data[2] << 8);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            return Wert;

        }

        public static float GetChargeRegSTC3105()
        {
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 2)
            };
            byte[] data = new byte[] { STC_3105_Charge_L_address, 0, 0 };
            try
            {
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            // Signed read: the bytes 0xFF,0xFF give -1, so the result is -0.335. Negative values
            // are kept, not wrapped to large positives.
            return BitConverter.ToInt16(data, 1) * CHARGE_UNIT;
        }


        public static float GetCurrentRegSTC3105()
        {
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 2)
            };
            byte[] data = new byte[] { STC_3105_Current_L_address, 0, 0 };
            try
            {
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            // Signed like charge, so the sign of the raw reading carries into the result: raw -100
            // gives -58.85.
            return BitConverter.ToInt16(data, 1) * CURRENT_UNIT;
        }


        public static float GetVoltageRegSTC3105()
        {
            int Wert = 0;
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 2)
            };
            byte[] data = new byte[] { STC_3105_Voltage_L_address, 0, 0 };
            try
            {
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
                // Unsigned join of low and high byte: raw 1700 gives 1700 * 0.00244 = 4.148 as the
                // returned float.
                Wert = data[1] + (data[2] << 8);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            return Wert * VOLTAGE_UNIT;
        }


        public static int GetDataRegSTC3105()
        {
            int Wert = 0;
            NI2C_MSG_HEADER[] seq = new NI2C_MSG_HEADER[2]
            {
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_WR, 0, 1),
                new NI2C_MSG_HEADER(STC_3105_ADDRESS_RD, 0, 8)
            };
            byte[] data;

            try
            {
                // One transfer: the Charge_L address byte is written, then eight bytes are read
                // into data[1] through data[8]. The read header length of 8 matches the eight
                // trailing buffer slots.
                data = new byte[] { STC_3105_Charge_L_address, 0, 0, 0, 0, 0, 0, 0, 0 };
                ni2c2.Schedule(seq, data);
                ni2c2.GetResult(seq, data);
                // Only the first two received bytes are used, joined unsigned and not scaled; the
                // other six are read but not returned.
                Wert = data[1] + (data[2] << 8);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
            }
            return Wert;
        }


    }
}
