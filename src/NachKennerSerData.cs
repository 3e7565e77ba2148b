/*
 * Fixes the serial settings for five ports (printer, measurement, PC, RFID and scanner), using the
 * Parity and StopBits types of System.IO.Ports, and declares buffer and flag state for three of
 * them. The PC and scanner settings are identical, both naming COM2.
 */
using System;
using System.IO.Ports;

//-------------------------
//--- Drucker-Schnittstelle
//-------------------------
public struct SerConstDruckerPort
{
    public const string PORT_NAME = "COM7";
    public const int BAUD_RATE = 115200;
    public const byte DATA_BIT = 8;
    public const Parity PARITY_BIT = Parity.None;
    public const StopBits STOP_BIT = StopBits.One;
    public const int TXD_TIMEOUT = 250;
    public const int RXD_TIMEOUT = 250;
    public const int WAIT_EMPF_TIME = 250;
    public const int T_BUF_LEN = 512;
    public const int R_BUF_LEN = 512;
}

/// <summary>
/// Has the same fields as SerDatRFIDPort, including the RFID-style uid and trp_type.
/// </summary>
public struct SerDatDruckerPort
{
    public bool r_ready;
    public bool r_timeout;
    public bool t_ready;
    public string uid;
    public byte trp_type;
    public int read_page;
    public int data_len;
    /// <summary>
    /// Array fields are references: assigning the struct to another variable copies the reference,
    /// so both copies work on one buffer, and in a default instance the arrays are null.
    /// </summary>
    public byte[] t_buf;
    public byte[] r_buf;
    public string send_message;
    public string empf_message;
}

//-------------------------
//--- Mess-Schnittstelle
//-------------------------
public struct SerConstMessPort
{
    public const string PORT_NAME = "COM4";
    public const int BAUD_RATE = 57600;
    public const byte DATA_BIT = 8;
    /// <summary>
    /// The only port here with even parity; every other port uses Parity.None.
    /// </summary>
    public const Parity PARITY_BIT = Parity.Even;
    public const StopBits STOP_BIT = StopBits.One;
    public const int RXD_TIMEOUT = 250;
    public const int ANZ_SVERS = 3;
    public const int SER_TIME_OUT = 1000;
    public const int T_BUF_LEN = 1024;
    public const int R_BUF_LEN = 1024;
    //--- Nachrichtenkopf ---
    public const byte DATKENN = 0;
    /// <summary>
    /// The message head is three bytes: the data identifier at offset 0 and the data length split
    /// into a high byte at 1 and a low byte at 2, so high 0x01 and low 0x02 give 258. ANF_NACHR and
    /// HC_LEN are both 3 because the data starts right after the head.
    /// </summary>
    public const byte DATA_LEN_HIGH = 1;
    public const byte DATA_LEN_LOW = 2;
    public const byte ANF_NACHR = 3;
    public const byte HC_LEN = 3;
    public const byte CHECK_SUM_LEN = 2;
}

/// <summary>
/// r_index and r_message_len are Int16, which reaches 32767 and so covers R_BUF_LEN of 1024;
/// flag_nach_ok has the UInt64 type of the NachKennerOkConst flags.
/// </summary>
public struct SerDatMessPort
{
    public bool t_ready;
    public bool r_ready;
    public bool r_start;
    public bool busy;
    public bool flash_flag;
    public bool r_timeout;
    public Int16 r_index;
    public Int16 r_message_len;
    public Int16 check_sum;
    public int anz_svers;
    public UInt64 flag_nach_ok;
    public byte[] t_buf;
    public byte[] r_buf;
}

//-------------------------
//--- PC-Schnittstelle
//-------------------------
public struct SerConstPcPort
{
    public const string PORT_NAME = "COM2";
    public const int BAUD_RATE = 9600;
    public const byte DATA_BIT = 8;
    public const Parity PARITY_BIT = Parity.None;
    public const StopBits STOP_BIT = StopBits.One;
    public const int TXD_TIMEOUT = 250;
    public const int RXD_TIMEOUT = 250;
}

//-------------------------
//--- RFID-Schnittstelle
//-------------------------
public struct SerConstRFIDPort
{
    public const string PORT_NAME = "COM8";
    public const int BAUD_RATE = 19200;
    public const byte DATA_BIT = 8;
    public const Parity PARITY_BIT = Parity.None;
    public const StopBits STOP_BIT = StopBits.One;
    public const int TXD_TIMEOUT = 250;
    /// <summary>
    /// The RFID port waits far longer than the other ports: 2000 ms for receive and 6000 ms before
    /// giving up on a reply, against 250 ms elsewhere.
    /// </summary>
    public const int RXD_TIMEOUT = 2000;
    public const int WAIT_EMPF_TIME = 6000;
    public const int T_BUF_LEN = 512;
    public const int R_BUF_LEN = 512;
}

public struct SerDatRFIDPort
{
    public bool r_ready;
    public bool r_timeout;
    public bool t_ready;
    public string uid;
    public byte trp_type;
    public int read_page;
    public int data_len;
    public byte[] t_buf;
    public byte[] r_buf;
    public string send_message;
    public string empf_message;
}

//-------------------------
//--- Scanner-Schnittstelle
//-------------------------
public struct SerConstScanerPort
{
    public const string PORT_NAME = "COM2";
    public const int BAUD_RATE = 9600;
    public const byte DATA_BIT = 8;
    public const Parity PARITY_BIT = Parity.None;
    public const StopBits STOP_BIT = StopBits.One;
    public const int TXD_TIMEOUT = 250;
    public const int RXD_TIMEOUT = 250;
}
