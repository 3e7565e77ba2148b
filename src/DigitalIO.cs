/*
 * Treats one digital I/O device, reached through Win32 P/Invoke calls, as a single byte holding
 * eight lines. The constructor opens a handle by device name and moves its file pointer to the
 * chosen port. After that, each read of DigitalIOLines or of a line property reads one byte from
 * the handle, and each change writes one byte back. The single-line properties read the byte,
 * change one bit and write it back. Dispose or the finalizer closes the handle and sets the field
 * back to zero.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace NorvoRio
{
	public class DigitalIO : IDisposable
	{
		private IntPtr m_iptrDigitalIOFileHandle;
		public IntPtr DigitalIOFileHandle
		{
			get
			{
				return m_iptrDigitalIOFileHandle;
			}
		}

		public byte DigitalIOLines
		{
			get
			{
				return Read();
			}
			set
			{
				// Writes only when the value differs from a fresh read, so assigning an unchanged
				// byte costs one read and no write.
				if (DigitalIOLines != value)
				{
					Write(value);
				}
			}
		}

		public bool DigitalIOLine0
		{
			get
			{
				return !((DigitalIOLines & 0x01) == 0);
			}
			set
			{
				if (DigitalIOLine0 != value)
				{
					if (value)
					{
						// Example: the lines read 0x05 and DigitalIOLine1 is set true. The compare
						// above reads once, the OR reads again to get 0x05 | 0x02 = 0x07, and the
						// DigitalIOLines setter reads a third time before writing 0x07.
						DigitalIOLines |= 0x01;
					}
					else
					{
						// The mask clears only bit 0. For example, 0x07 & 0xFE gives 0x06, and the
						// other seven lines keep the state just read.
						DigitalIOLines &= 0xFE;
					}
				}
			}
		}

		public bool DigitalIOLine1
		{
			get
			{
				return !((DigitalIOLines & 0x02) == 0);
			}
			set
			{
				if (DigitalIOLine1 != value)
				{
					if (value)
					{
						DigitalIOLines |= 0x02;
					}
					else
					{
						DigitalIOLines &= 0xFD;
					}
				}
			}
		}

		public bool DigitalIOLine2
		{
			get
			{
				return !((DigitalIOLines & 0x04) == 0);
			}
			set
			{
				if (DigitalIOLine2 != value)
				{
					if (value)
					{
						DigitalIOLines |= 0x04;
					}
					else
					{
						DigitalIOLines &= 0xFB;
					}
				}
			}
		}

		public bool DigitalIOLine3
		{
			get
			{
				return !((DigitalIOLines & 0x08) == 0);
			}
			set
			{
				if (DigitalIOLine3 != value)
				{
					if (value)
					{
						DigitalIOLines |= 0x08;
					}
					else
					{
						DigitalIOLines &= 0xF7;
					}
				}
			}
		}

		public bool DigitalIOLine4
		{
			get
			{
				return !((DigitalIOLines & 0x10) == 0);
			}
			set
			{
				if (DigitalIOLine4 != value)
				{
					if (value)
					{
						DigitalIOLines |= 0x10;
					}
					else
					{
						DigitalIOLines &= 0xEF;
					}
				}
			}
		}

		public bool DigitalIOLine5
		{
			get
			{
				return !((DigitalIOLines & 0x20) == 0);
			}
			set
			{
				if (DigitalIOLine5 != value)
				{
					if (value)
					{
						DigitalIOLines |= 0x20;
					}
					else
					{
						DigitalIOLines &= 0xDF;
					}
				}
			}
		}

		public bool DigitalIOLine6
		{
			get
			{
				return !((DigitalIOLines & 0x40) == 0);
			}
			set
			{
				if (DigitalIOLine6 != value)
				{
					if (value)
					{
						DigitalIOLines |= 0x40;
					}
					else
					{
						DigitalIOLines &= 0xBF;
					}
				}
			}
		}

		public bool DigitalIOLine7
		{
			get
			{
				return !((DigitalIOLines & 0x80) == 0);
			}
			set
			{
				if (DigitalIOLine7 != value)
				{
					if (value)
					{
						DigitalIOLines |= 0x80;
					}
					else
					{
						DigitalIOLines &= 0x7F;
					}
				}
			}
		}

		public DigitalIO(Win32ApiPInvoke.DigitalIOPort deviceName, Win32ApiPInvoke.DigitalIOAccessMode desiredAccess, Win32ApiPInvoke.DigitalIOPortA portnr)
		{
			// Zeroed first so CreateFile sees no open handle and does not try to close one.
			m_iptrDigitalIOFileHandle = IntPtr.Zero;
			CreateFile(deviceName, desiredAccess, portnr);
		}

		~DigitalIO()
		{
			// CloseFile runs whatever the disposing flag is, so the finalizer path also releases
			// the native handle.
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected void Dispose(bool disposing)
		{
			if(disposing)
			{
			}

			// A second call does nothing, because CloseFile skips a handle that is already zero.
			CloseFile();
		}

		protected void Write(byte digitalIOLines)
		{	
			int iResult;
			int iBytesProcessed = 0;
			sbyte[] abyteBuffer = new sbyte[1];
			
			// The cast keeps the bit pattern. For example, 0x80 becomes -128 in the sbyte buffer.
			abyteBuffer[0] = (sbyte) digitalIOLines;

			iResult = Win32ApiPInvoke.DigitalIOWriteFile(DigitalIOFileHandle, abyteBuffer, 1, ref iBytesProcessed, IntPtr.Zero);
			if (iResult == 0)
			{							
				// The Win32Exception is caught at once, so a failed write returns normally to the
				// property setter.
				try
				{
					int iLastError = Marshal.GetLastWin32Error();				
					throw new Win32Exception(iLastError);
				}
				catch
				{
				}
			}
		}

		protected byte Read()
		{
			int iResult;
			int iBytesProcessed = 0;
			sbyte[] abyteBuffer = new sbyte[1];
	
			// Preset to 0, so a failed read, whose exception is caught below, reports all lines as
			// 0 if the buffer was not filled.
			abyteBuffer[0] = 0;

			iResult = Win32ApiPInvoke.DigitalIOReadFile(DigitalIOFileHandle, abyteBuffer, 1, ref iBytesProcessed, IntPtr.Zero);
			if (iResult == 0)
			{							
				try
				{
					int iLastError = Marshal.GetLastWin32Error();				
					throw new Win32Exception(iLastError);
				}
				catch
				{
				}
			}

			// The cast back to byte restores the bit pattern. For example, -128 becomes 0x80.
			return (byte)abyteBuffer[0] ;
		}

		private void CreateFile(Win32ApiPInvoke.DigitalIOPort deviceName, Win32ApiPInvoke.DigitalIOAccessMode desiredAccess, Win32ApiPInvoke.DigitalIOPortA portnr)
		{
			// If a DigitalIO handle currently exists, close it
			if (DigitalIOFileHandle != IntPtr.Zero)
			{
				CloseFile();
			}

			// Open a file handle to the DigitalIO
			string sDigitalIOName;
			
			// Any port value other than DIO1 or DIO2 opens "DIO3:".
			if (deviceName == Win32ApiPInvoke.DigitalIOPort.DIO1)
		    {
		      sDigitalIOName = "DIO1:";
		    }
		    else if (deviceName == Win32ApiPInvoke.DigitalIOPort.DIO2)
		    {
		      sDigitalIOName = "DIO2:";
		    }
		    else
		    {
		      sDigitalIOName = "DIO3:";
		    }
		    	// Arguments follow Win32 CreateFile order: share mode 0 gives exclusive access,
		    	// then no security attributes, OPEN_EXISTING (3), FILE_ATTRIBUTE_NORMAL (128) and
		    	// no template.
		    	m_iptrDigitalIOFileHandle = Win32ApiPInvoke.DigitalIOCreateFile(
				sDigitalIOName,
				(int) desiredAccess,
				0, 
				IntPtr.Zero, 
				3, 
				128, 
				IntPtr.Zero);


            // Dateizeiger auf den gewählten Port setzen
            Win32ApiPInvoke.DigitalIOSetFilePointer(m_iptrDigitalIOFileHandle, portnr, IntPtr.Zero, 0);

            // If an invalid file handle was returned, throw an exception determining the
			// last Win32 error to describe the exception.
			if (DigitalIOFileHandle == Win32ApiPInvoke.INVALID_HANDLE_VALUE)
			{
				try
				{		
					// Zeroing the field below makes CloseFile skip this handle later. Read and
					// Write would then pass a zero handle.
					int iLastError = Marshal.GetLastWin32Error();

					// Invalidate the file handle, so that the CloseFile function
					// does not work on an INVALID_HANDLE_VALUE file handle.
					m_iptrDigitalIOFileHandle = IntPtr.Zero;
				
					throw new Win32Exception(iLastError);
				}
				catch
				{
				}
			}
		}

		private void CloseFile()
		{
			// Close the DigitalIO
			if (DigitalIOFileHandle != IntPtr.Zero)
			{
				int iResult = Win32ApiPInvoke.CloseHandle(DigitalIOFileHandle);
				if (iResult == 0)
				{
					int iLastError = Marshal.GetLastWin32Error();				

					// Unlike Read and Write, this failure reaches the caller. The field keeps the
					// old handle, because the reset below is skipped.
					throw new Win32Exception(iLastError);
				}

				m_iptrDigitalIOFileHandle = IntPtr.Zero;
			}
		}
	}
}
