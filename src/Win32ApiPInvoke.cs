/*
 * Wraps native Windows CE and desktop Windows calls for a device application: graphics regions and
 * blending, serial timeouts, CAN and digital I/O device handles, keyboard layouts, locale, clock,
 * watchdog timers, display contrast, backlight and power state changes. Functions that exist on
 * both platforms are declared twice, once against Coredll and once against a desktop library, and
 * the static constructor picks one of each pair before first use and stores it in a public
 * delegate field that callers invoke. The other imports bind only to Coredll or to a DLL under
 * Resources\Dlls. The helper methods build the byte buffers or structs those calls expect and pass
 * them to ExtEscape, KernelIoControl, KernelLibIoControl or SetSystemPowerState, returning or
 * discarding the raw native result.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace NorvoRio
{
	/// <summary>
	/// Sealed, and its only constructor is private, so it is never instantiated or derived from and
	/// every member is static. The delegate fields are null until the static constructor has run,
	/// which the runtime does before any static member is first accessed.
	/// </summary>
	public sealed class Win32ApiPInvoke
	{
		#region DeviceIoControl flags für softReset und Co
        /// <summary>
        /// Device type, transfer method and access values in the form CTL_CODE combines; a zero
        /// method or access value adds no bits to the resulting code.
        /// </summary>
        private const uint FILE_DEVICE_HAL              =  0x00000101;
        private const uint METHOD_BUFFERED              =	   0x00000000;
        private const uint FILE_ANY_ACCESS              =    0x00000000;

		/// <summary>
		/// WatchDog Default Actions
		/// </summary>
		public const uint WDOG_NO_DFLT_ACTION   = 0;    // No action upon timeout (just set event)
		public const uint WDOG_KILL_PROCESS     = 1;    // Kill process upon timeout
		public const uint WDOG_RESET_DEVICE     = 2;    // Reset device upon timeout

		/// <summary>
		/// WatchDog Control Flags
		/// </summary>
		public const uint WDAPI_CREATE      = 0; //Create watchdog timer.
		public const uint WDAPI_OPEN        = 1; //Get a handle to the existing watchdog timer.
		public const uint WDAPI_START       = 2; //Start watchdog timer.
		public const uint WDAPI_STOP        = 3; //Stop watchdog timer.
		public const uint WDAPI_REFRESH     = 4; //Refresh watchdog timer.

		/// <summary>
		/// Every watchdog method below passes this as dwIoControlCode to KernelLibIoControl, so the
		/// control code alone does not tell the operations apart. Start, Stop and Refresh pass
		/// their WDAPI_* value in the nOutBufSize argument, and Create passes 0 there, which equals
		/// WDAPI_CREATE.
		/// </summary>
		public const uint IOCTL_KLIB_WDOGAPI =	 19;

		// Parameters for WatchDogAPI
		public const int KMOD_CORE = 1;
		#endregion

        #region Contrast
        /// <summary>
        /// Escape number given to ExtEscape by SetContrast and GetContrast; the command byte at
        /// offset 0 of the input buffer chooses the contrast operation.
        /// </summary>
        private const int CONTRASTCOMMAND = 0x1805;
		
        /// <summary>
        /// Byte-backed so a value fits the single command slot at offset 0 of the 8-byte escape
        /// buffer.
        /// </summary>
        private enum ContrastCommand : byte
        {
            ContrastGet = 0,
            ContrastSet = 1,
            ContrastInc = 2,
            ContrastDec = 3,
            ContrastDefault = 4,
            ContrastMax = 5
        }
        #endregion

        #region Backlight
        /// <summary>
        /// Escape number used by backlight; the VideoPowerState value is written to offset 8 of the
        /// escape buffer.
        /// </summary>
        private const int SETPOWERMANAGEMENT = 0x1803;

        private enum VideoPowerState : byte
        {
            VideoPowerOn = 1,
            VideoPowerStandBy = 2,
            VideoPowerSuspend = 3,
            VideoPowerOff = 4
        }
        #endregion

        #region Datalogic-DLL-Import
	    /// <summary>
	    /// Bound to coredll only, with no desktop variant, unlike the paired imports below. With
	    /// CharSet.Auto the layout name passed to LoadKeyboardLayout is marshaled as a wide string.
	    /// </summary>
	    [DllImport("coredll", EntryPoint="GetKeyboardLayout", CharSet=CharSet.Auto, SetLastError=true)]
		public static extern IntPtr GetKeyboardLayout(int dwLayout);
		[DllImport("coredll", EntryPoint="LoadKeyboardLayout", CharSet=CharSet.Auto, SetLastError=true)]
		public static extern IntPtr LoadKeyboardLayout(string dwLayout, int uFlags);
		[DllImport("coredll", EntryPoint="ActivateKeyboardLayout", CharSet=CharSet.Auto, SetLastError=true)]
		public static extern IntPtr ActivateKeyboardLayout(IntPtr hkl, int uFlags);
		/// <summary>
		/// Returns the id of the thread that created the window and writes the owning process id
		/// into processId.
		/// </summary>
		[DllImport("coredll", EntryPoint="GetWindowThreadProcessId", CharSet=CharSet.Auto, SetLastError=true)]
		public static extern int GetWindowThreadProcessId(IntPtr hkl, out int processId);
		#endregion
		
		#region EDataCommon-DLL

		#region cebya0_coredll.dll
		/// <summary>
		/// Pattern repeated for each shared function below: a Coredll import for Windows CE, a
		/// desktop import of the same entry point under a second name, a delegate type with the
		/// identical signature, and a public static field the static constructor fills with one of
		/// the two. Callers invoke the field so the same code runs on both platforms.
		/// </summary>
		[DllImport("Coredll", EntryPoint="AddFontResource")] public static extern int AddFontResourceWinCE(string lpszFilename);
		[DllImport("Gdi32", EntryPoint="AddFontResource")] public static extern int AddFontResourceWin(string lpszFilename);
		public delegate int deleAddFontResource(string lpszFilename);
		public static deleAddFontResource AddFontResource;			
		#endregion
		
		#region sg765_coredll.dll

		/// <summary>
		/// Returns a region handle the caller owns; it must be released with DeleteObject unless
		/// ownership passes to the system through a successful SetWindowRgn.
		/// </summary>
		[DllImport("Coredll", EntryPoint="CreateRectRgn")] public static extern IntPtr CreateRectRgnWinCE(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);
		[DllImport("Gdi32", EntryPoint="CreateRectRgn")]  public static extern IntPtr CreateRectRgnWin(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);
		public delegate IntPtr deleCreateRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);
		public static deleCreateRectRgn CreateRectRgn;			
		
		/// <summary>
		/// The destination region must already exist, for example from CreateRectRgn; its previous
		/// contents are replaced by the combination of the two sources.
		/// </summary>
		[DllImport("Coredll", EntryPoint="CombineRgn")] public static extern ResultCombineRgn CombineRgnWinCE(IntPtr hrgnDest, IntPtr hrgnSrc1, IntPtr hrgnSrc2, CombineMode fnCombineMode);
		[DllImport("Gdi32", EntryPoint="CombineRgn")] public static extern ResultCombineRgn CombineRgnWin(IntPtr hrgnDest, IntPtr hrgnSrc1, IntPtr hrgnSrc2, CombineMode fnCombineMode);
		/// <summary>
		/// Values go to the native call unchanged, so they must keep the Win32 RGN_* numbering.
		/// </summary>
		public enum CombineMode
		{
			RGN_AND = 1,
			RGN_OR = 2,
			RGN_XOR = 3,
			RGN_DIFF = 4,
			RGN_COPY = 5
		}
		/// <summary>
		/// Mirrors the int CombineRgn returns; a failed call returns 0 and so maps to ERROR.
		/// </summary>
		public enum ResultCombineRgn
		{
			ERROR = 0,
			NULLREGION = 1,
			SIMPLEREGION = 2,
			COMPLEXREGION = 3
		}
		public delegate ResultCombineRgn deleCombineRgn(IntPtr hrgnDest, IntPtr hrgnSrc1, IntPtr hrgnSrc2, CombineMode fnCombineMode);
		public static deleCombineRgn CombineRgn;
		
		[DllImport("Coredll", EntryPoint="DeleteObject")] public static extern int DeleteObjectWinCE(IntPtr hObject);
		[DllImport("Gdi32", EntryPoint="DeleteObject")] public static extern int DeleteObjectWin(IntPtr hObject);
		public delegate int deleDeleteObject(IntPtr hObject);
		public static deleDeleteObject DeleteObject;

		/// <summary>
		/// bRedraw is an int used as a Win32 BOOL: nonzero repaints the window after the region
		/// changes.
		/// </summary>
		[DllImport("Coredll", EntryPoint = "SetWindowRgn")] public static extern int SetWindowRgnWinCE(IntPtr hWnd, IntPtr hRgn, int bRedraw);
		[DllImport("User32", EntryPoint = "SetWindowRgn")] public static extern int SetWindowRgnWin(IntPtr hWnd, IntPtr hRgn, int bRedraw);
		public delegate int deleSetWindowRgn(IntPtr hWnd, IntPtr hRgn, int bRedraw);
		public static deleSetWindowRgn SetWindowRgn;
		
		/// <summary>
		/// The previous viewport origin is written into the out POINT; a zero return means the call
		/// failed.
		/// </summary>
		[DllImport("Coredll", EntryPoint="SetViewportOrgEx")]
		public static extern int SetViewportOrgExWinCE(IntPtr hDC, int x, int y, out POINT lpPoint);
		[DllImport("Gdi32", EntryPoint="SetViewportOrgEx")]
		public static extern int SetViewportOrgExWin(IntPtr hDC, int x, int y, out POINT lpPoint);
		public delegate int deleSetViewportOrgEx(IntPtr hDC, int x, int y, out POINT lpPoint);
		public static deleSetViewportOrgEx SetViewportOrgEx;
		/// <summary>
		/// Two ints in declaration order, matching the native POINT that SetViewportOrgEx fills.
		/// </summary>
		public struct POINT
		{
			public int X;
			public int Y;
		}
		/// <summary>
		/// On the desktop this entry point comes from Msimg32 rather than Gdi32. The BLENDFUNCTION
		/// travels by value, not by reference.
		/// </summary>
		[DllImport("Coredll", EntryPoint="AlphaBlend")] public static extern int AlphaBlendWinCE( IntPtr hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest, int nHeightDest, IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightSrc, BLENDFUNCTION blendFunction );
		[DllImport("Msimg32", EntryPoint="AlphaBlend")] public static extern int AlphaBlendWin( IntPtr hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest, int nHeightDest, IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightSrc, BLENDFUNCTION blendFunction );
		/// <summary>
		/// Marshaled byte for byte, so the field order BlendOp, BlendFlags, SourceConstantAlpha,
		/// AlphaFormat must stay as is; SourceConstantAlpha runs from 0, fully transparent, to 255,
		/// opaque.
		/// </summary>
		public struct BLENDFUNCTION
		{
			public byte BlendOp;
			public byte BlendFlags;
			public byte SourceConstantAlpha;
			public byte AlphaFormat;
		}
		public delegate int deleAlphaBlend(IntPtr hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest, int nHeightDest, IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightSrc, BLENDFUNCTION blendFunction);
		public static deleAlphaBlend AlphaBlend;
		#endregion

		#region sg765_kernel.dll
		/// <summary>
		/// The value CreateFile returns on failure, for comparing with results of CANCreateFile and
		/// DigitalIOCreateFile. IntPtr has no constant form, so it is a static field.
		/// </summary>
		public static IntPtr INVALID_HANDLE_VALUE = (IntPtr)(-1);
		/// <summary>
		/// The value SetFilePointer returns on failure, for checking the result of
		/// DigitalIOSetFilePointer.
		/// </summary>
		public static int INVALID_SET_FILE_POINTER = -1;

		/// <summary>
		/// Fills the caller's COMMTIMEOUTS through ref; with SetLastError set,
		/// Marshal.GetLastWin32Error reports the cause when the call returns 0.
		/// </summary>
		[DllImport("Coredll", EntryPoint="GetCommTimeouts", SetLastError=true)] public static extern int GetCommTimeoutsWinCE(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts);
		[DllImport("Kernel32", EntryPoint="GetCommTimeouts", SetLastError=true)] public static extern int GetCommTimeoutsWin(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts);
		public delegate int deleGetCommTimeouts(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts); 
		public static deleGetCommTimeouts GetCommTimeouts;

		[DllImport("Coredll", EntryPoint="SetCommTimeouts", SetLastError=true)] public static extern int SetCommTimeoutsWinCE(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts);
		[DllImport("Kernel32", EntryPoint="SetCommTimeouts", SetLastError=true)] public static extern int SetCommTimeoutsWin(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts);
		public delegate int deleSetCommTimeouts(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts);
		public static deleSetCommTimeouts SetCommTimeouts;

		[DllImport("Coredll", EntryPoint="CloseHandle", SetLastError=true)] public static extern int CloseHandleWinCE(IntPtr hObject);
		[DllImport("Kernel32", EntryPoint="CloseHandle", SetLastError=true)] public static extern int CloseHandleWin(IntPtr hObject);
		public delegate int deleCloseHandle(IntPtr hObject);
		public static deleCloseHandle CloseHandle;

		/// <summary>
		/// Five ints in native order, marshaled by ref. Reading the current values with
		/// GetCommTimeouts, changing fields and then calling SetCommTimeouts leaves the fields not
		/// changed as they were.
		/// </summary>
		public struct COMMTIMEOUTS
		{
			public int ReadIntervalTimeout;
			public int ReadTotalTimeoutMultiplier;
			public int ReadTotalTimeoutConstant;
			public int WriteTotalTimeoutMultiplier;
			public int WriteTotalTimeoutConstant;
		}
		#endregion

		#region sg765_Coredll.dll

		/// <summary>
		/// Coredll only; queues the message and returns without waiting for it to be handled,
		/// nonzero on success.
		/// </summary>
		[DllImport("Coredll", EntryPoint="PostMessage", SetLastError=true)]
		public static extern int PostMessage(IntPtr hWnd, // handle to destination window
			int Msg, // message
			IntPtr wParam, // first message parameter
			IntPtr lParam // second message parameter
			);
						
		#endregion

		#region ceshell.dll
		/// <summary>
		/// Takes a raw key handle; a RegistryKeyHandles value cast to IntPtr serves for the
		/// predefined roots.
		/// </summary>
		[DllImport("Coredll", EntryPoint="RegFlushKey", SetLastError=true)]
		public static extern int RegFlushKey(IntPtr hKey);
			
		/// <summary>
		/// The predefined root handles exceed int.MaxValue, so unchecked casts store them as
		/// negative ints, e.g. 0x80000002 becomes -2147483646.
		/// </summary>
		public enum RegistryKeyHandles
		{
			HKEY_CLASSES_ROOT    = unchecked((int)0x80000000),
			HKEY_CURRENT_USER	 = unchecked((int)0x80000001),
			HKEY_LOCAL_MACHINE   = unchecked((int)0x80000002),
			HKEY_USERS           = unchecked((int)0x80000003),
		}
		#endregion

		#region sg765_displaydriver.dll
		/// <summary>
		/// IntPtr overload used by HardReset with empty buffers. The private byte[] overload
		/// further down shares the name, and C# picks between them by argument types.
		/// </summary>
		[DllImport("Coredll", EntryPoint="KernelIoControl", SetLastError=true)]
		public static extern int KernelIoControl(int dwIoControlCode, IntPtr lpInBuf, int nInBufSize, 
			IntPtr lpOutBuf, int nOutBufSize, ref int lpBytesReturned);
		
		#endregion

		#region sg765_displaydriver.dll, sg765_PowerUp.dll
		[DllImport("Coredll", EntryPoint="SetCleanRebootFlag", SetLastError=true)]
        public static extern void SetCleanRebootFlag();
		#endregion
		#endregion

		#region KernelIoControl
		[DllImport("coredll.dll", SetLastError=true)]
        private static extern bool KernelIoControl(int dwIoControlCode, byte[] inBuf, int inBufSize, 
            byte[] outBuf, int outBufSize, ref int bytesReturned);
		#endregion
		#region SetSystemPowerState -> Ausschalten
		/// <summary>
		/// psState names a power state or is null, in which case StateFlags selects the state; the
		/// POWER_* constants below supply StateFlags and Options.
		/// </summary>
		[DllImport("coredll.dll", SetLastError=true)]
        private static extern int SetSystemPowerState(string psState, int StateFlags, int Options);
		#endregion

		#region CAN - Bibliotheken-Import
		public enum CANDevice
		{
			CID1 = (int)1,
			CID2 = (int)2,
			CID3 = (int)3
		}
		/// <summary>
		/// Flags enum, so read and write access combine with OR; GENERIC_READ | GENERIC_WRITE gives
		/// unchecked 0xC0000000, cast to int for dwDesiredAccess.
		/// </summary>
		[Flags]
		public enum CANAccessMode
		{
			ZERO				= 0,
			GENERIC_WRITE       = 0x40000000,
			GENERIC_READ        = unchecked((int)0x80000000)
		}
		/// <summary>
		/// Returns INVALID_HANDLE_VALUE on failure; a valid handle is released through the
		/// CloseHandle delegate.
		/// </summary>
		[DllImport("Coredll", EntryPoint="CreateFile", SetLastError=true)]
		public static extern IntPtr CANCreateFile(
			[MarshalAs(UnmanagedType.LPTStr)] string lpFileName,
			int dwDesiredAccess,
			int dwShareMode,
			IntPtr lpSecurityAttributes,
			int dwCreationDispostion,
			int dwFlagsAndAttributes,
			IntPtr hTemplateFile);
		/// <summary>
		/// Buffers are sbyte arrays; the count actually read or written comes back through the ref
		/// int, which can be smaller than requested.
		/// </summary>
		[DllImport("Coredll", EntryPoint="ReadFile", SetLastError=true)]
		public static extern int CANReadFile(IntPtr hFile, sbyte[] lpBuffer, int nNumberOfBytesToRead, 
			ref int lpNumberOfBytesRead, IntPtr lpOverlapped);
		[DllImport("Coredll", EntryPoint="WriteFile", SetLastError=true)]
		public static extern int CANWriteFile(IntPtr hFile, sbyte[] lpBuffer, int nNumberOfBytesToWrite, 
			ref int lpNumberOfBytesWritten, IntPtr lpOverlapped);
		[DllImport("Coredll", EntryPoint="SetCommMask", SetLastError=true)]
		public static extern int CANSetCommMask(IntPtr hDevice, int dwEvtMask);
		[DllImport("Coredll", EntryPoint="GetCommMask", SetLastError=true)]
		public static extern int CANGetCommMask(IntPtr hDevice, ref int lpEvtMask);
		/// <summary>
		/// Blocks until an event in the mask set by CANSetCommMask occurs, then writes the events
		/// that fired into lpEvtMask.
		/// </summary>
		[DllImport("Coredll", EntryPoint="WaitCommEvent", SetLastError=true)]
		public static extern int CANWaitCommEvent(IntPtr hDevice, ref int lpEvtMask, IntPtr lpOverlapped);
		/// <summary>
		/// The same DeviceIoControl entry point is bound under several names, each typing the
		/// buffers differently so callers can pass raw pointers, an int or one of the structs below
		/// by ref. The size arguments must match what is passed, e.g. Marshal.SizeOf of the struct.
		/// </summary>
		[DllImport("Coredll", EntryPoint="DeviceIoControl", SetLastError=true)]
		public static extern int CANDeviceIOControl(IntPtr hDevice, int dwIoControlCode,
			IntPtr lpInBuffer, int nInBufferSize, IntPtr lpOutBuffer, int nOutBufferSize,
			ref int lpBytesReturned, IntPtr lpOverlapped);
		[DllImport("Coredll", EntryPoint="DeviceIoControl", SetLastError=true)]
		public static extern int CANDeviceIOControlInt(IntPtr hDevice, int dwIoControlCode,
			ref int lpInBuffer, int nInBufferSize, ref int lpOutBuffer, int nOutBufferSize,
			ref int lpBytesReturned, IntPtr lpOverlapped);
		[DllImport("Coredll", EntryPoint="DeviceIoControl", SetLastError=true)]
		public static extern int CANDeviceIOControlAcceptanceFilter(IntPtr hDevice, int dwIoControlCode,
			ref CAN_ACCEPTANCE_FILTER lpInBuffer, int nInBufferSize, ref CAN_ACCEPTANCE_FILTER lpOutBuffer, int nOutBufferSize,
			ref int lpBytesReturned, IntPtr lpOverlapped);
		[DllImport("Coredll", EntryPoint="DeviceIoControl", SetLastError=true)]
		public static extern int CANDeviceIOControlWriteTransmitData(IntPtr hDevice, int dwIoControlCode,
			ref CAN_TRANSMIT_DATA lpInBuffer, int nInBufferSize, IntPtr lpOutBuffer, int nOutBufferSize,
			ref int lpBytesReturned, IntPtr lpOverlapped);
		[DllImport("Coredll", EntryPoint="DeviceIoControl", SetLastError=true)]
		public static extern int CANDeviceIOControlReadEventData(IntPtr hDevice, int dwIoControlCode,
			IntPtr lpInBuffer, int nInBufferSize, ref CAN_EVENT lpOutBuffer, int nOutBufferSize,
			ref int lpBytesReturned, IntPtr lpOverlapped);
		/// <summary>
		/// Two ints, code then mask, sent and read by ref through
		/// CANDeviceIOControlAcceptanceFilter; Init zeroes both.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CAN_ACCEPTANCE_FILTER
		{
			public int code;
			public int mask;
			public void Init()
			{
				code = 0;
				mask = 0;
			}
		}
		public enum CANDefaultFrameFormat
		{
			DEPENDS_ON_MODE		= (int) 0,
			ALWAYS_11_BIT		= (int) 1,
			ALWAYS_29_BIT		= (int) 2
		}
		public enum CAN_TRANSMIT_FORMATS
		{
			CANBUS_TRANS_FMT_DEFAULT     = 0x00,
			CANBUS_TRANS_FMT_STD         = 0x01,
			CANBUS_TRANS_FMT_EXT         = 0x02
		}
		public enum CAN_RTR
		{
			MESSAGE_WITH_DATA                = 0x00,
			REQUEST_DATA_FROM_RECEIVER       = 0x01
		}
		/// <summary>
		/// Sequential layout of fmt, identifier, rtr, dlc and eight payload bytes. The msg property
		/// and the constructors add no fields, so they do not change what is marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CAN_TRANSMIT_DATA
		{
			public int fmt;
			public int identifier;
			public byte rtr;
			public byte dlc;
			public byte msg0;
			public byte msg1;
			public byte msg2;
			public byte msg3;
			public byte msg4;
			public byte msg5;
			public byte msg6;
			public byte msg7;
			/// <summary>
			/// Builds a new array on every read, so writing into it does not change msg0 to msg7.
			/// </summary>
			public byte[] msg
			{
				get
				{
					byte[] message;
					// A dlc of 0 does not yield an empty array: a single zero byte is returned
					// instead.
					if(this.dlc > 0)
					{
						message = new byte[this.dlc];
						// Copies the first dlc payload bytes in order, e.g. dlc 3 gives {msg0,
						// msg1, msg2}. With dlc above 8 the array is longer than the payload and
						// slots from index 8 on stay zero, since no case covers them.
						for (int i = 0;i < this.dlc;i++)
						{
							switch(i)
							{
								case 0:
									message[i] = this.msg0;
									break;
								case 1:
									message[i] = this.msg1;
									break;
								case 2:
									message[i] = this.msg2;
									break;
								case 3:
									message[i] = this.msg3;
									break;
								case 4:
									message[i] = this.msg4;
									break;
								case 5:
									message[i] = this.msg5;
									break;
								case 6:
									message[i] = this.msg6;
									break;
								case 7:
									message[i] = this.msg7;
									break;
							}
						}
					}
					else
					{
						message = new byte[1];
						message[0] = 0;
					}
					return message;
				}
			}
			/// <summary>
			/// Sets every field explicitly, as a struct constructor must; fmt is one of the
			/// CAN_TRANSMIT_FORMATS values and rtr one of CAN_RTR.
			/// </summary>
			public CAN_TRANSMIT_DATA(int fmt, byte rtr, int identifier, byte msg0, byte msg1, byte msg2, byte msg3, 
				byte msg4, byte msg5, byte msg6, byte msg7, byte dlc)
			{
				this.fmt = fmt;
				this.rtr = rtr;
				this.identifier = identifier;
				this.msg0 = msg0;
				this.msg1 = msg1;
				this.msg2 = msg2;
				this.msg3 = msg3;
				this.msg4 = msg4;
				this.msg5 = msg5;
				this.msg6 = msg6;
				this.msg7 = msg7;
				this.dlc = dlc;
			}
			/// <summary>
			/// Same as the full constructor but fixes fmt to the default format and rtr to 0, a
			/// data frame.
			/// </summary>
			public CAN_TRANSMIT_DATA(int identifier, byte msg0, byte msg1, byte msg2, byte msg3, 
				byte msg4, byte msg5, byte msg6, byte msg7, byte dlc)
			{
				this.fmt = (int)CAN_TRANSMIT_FORMATS.CANBUS_TRANS_FMT_DEFAULT;
				this.rtr = 0;
				this.identifier = identifier;
				this.msg0 = msg0;
				this.msg1 = msg1;
				this.msg2 = msg2;
				this.msg3 = msg3;
				this.msg4 = msg4;
				this.msg5 = msg5;
				this.msg6 = msg6;
				this.msg7 = msg7;
				this.dlc = dlc;
			}
			/// <summary>
			/// Builds a frame with no payload: all eight bytes and dlc are 0, so msg returns the
			/// single zero byte.
			/// </summary>
			public CAN_TRANSMIT_DATA(byte rtr, int identifier)
			{
				this.fmt = (int)CAN_TRANSMIT_FORMATS.CANBUS_TRANS_FMT_DEFAULT;
				this.rtr = rtr;
				this.identifier = identifier;
				this.msg0 = 0;
				this.msg1 = 0;
				this.msg2 = 0;
				this.msg3 = 0;
				this.msg4 = 0;
				this.msg5 = 0;
				this.msg6 = 0;
				this.msg7 = 0;
				this.dlc = 0;
			}
			/// <summary>
			/// Resets every field to zero in place; CAN_EVENT.Init relies on it for its nested
			/// data.
			/// </summary>
			public void Init()
			{
				this.fmt = (int)CAN_TRANSMIT_FORMATS.CANBUS_TRANS_FMT_DEFAULT;
				this.identifier = 0;
				this.rtr = 0;
				this.dlc = 0;
				this.msg0 = 0;
				this.msg1 = 0;
				this.msg2 = 0;
				this.msg3 = 0;
				this.msg4 = 0;
				this.msg5 = 0;
				this.msg6 = 0;
				this.msg7 = 0;
			}
		}
		/// <summary>
		/// A time value split into two ints, low first then high, in native order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CAN_TIME
		{
			public int low;
			public int high;
			public void Init()
			{
				low  = 0;
				high = 0;
			}
		}
		/// <summary>
		/// Filled by CANDeviceIOControlReadEventData; the nested CAN_TIME and CAN_TRANSMIT_DATA are
		/// laid out inline, so the output size passed must be Marshal.SizeOf of this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct CAN_EVENT
		{
			public int				can_event;
			public CAN_TIME			time;
			public int				lost;
			public CAN_TRANSMIT_DATA data;
			public int				arbitration;
			/// <summary>
			/// The nested structs are fields of this one, so their Init calls zero this instance in
			/// place.
			/// </summary>
			public void Init()
			{
				can_event	= 0;
				lost		= 0;
				arbitration	= 0;
				time.Init();
				data.Init();
			}
		}
		/// <summary>
		/// Flags enum: several events can be reported at once, so can_event is tested with bitwise
		/// AND rather than equality.
		/// </summary>
		[Flags]
		public enum CANEvent
		{
			CANBUS_EVENT_RECEIVED			= 0x0001,
			CANBUS_EVENT_TRANSMITTED		= 0x0002,
			CANBUS_EVENT_BUS_ERROR			= 0x0004,
			CANBUS_EVENT_WARNING			= 0x0008,
			CANBUS_EVENT_LEAVING_STANDBY	= 0x0010,
			CANBUS_EVENT_ARBITRATION_LOST	= 0x0020,
			CANBUS_EVENT_OVERRUN			= 0x0040,
			CANBUS_EVENT_PASSIVE			= 0x0080,
			CANBUS_EVENT_ENTERING_STANDBY	= 0x0100,
			CANBUS_EVENT_DEVICE_CHANGED		= 0x0200
		}
		public enum CANCommand
		{
			CANBUS_CMD_ENTER_STANDBY			= 0x01,
			CANBUS_CMD_ABORT_TRANSMISSION		= 0x02,
			CANBUS_CMD_CLEAR_OVERRUN			= 0x03,
			CANBUS_CMD_LEAVE_STANDBY			= 0x04,
			CANBUS_CMD_SELF_RECEPTION_REQUEST	= 0x05,
			CANBUS_CMD_LISTEN_ON				= 0x06,  
			CANBUS_CMD_LISTEN_OFF				= 0x07,  
			CANBUS_CMD_VIRTUALIZE_ON			= 0x08,  
			CANBUS_CMD_VIRTUALIZE_OFF			= 0x09,
			CANBUS_CMD_LAST_ENTRY				= 0x0A
		}
		public enum CANMode
		{
			BASIC_CAN_MODE	= (int) 0,
			PELICAN_MODE	= (int) 1
		}
		/// <summary>
		/// Codes are above int.MaxValue and need unchecked casts; each is passed as dwIoControlCode
		/// to one of the CANDeviceIOControl imports.
		/// </summary>
		public enum CANControlCode
		{
			IOCTL_CAN_WRITE_ACCEPTANCE_FILTER			= unchecked((int)0x8007A004),
			IOCTL_CAN_READ_ACCEPTANCE_FILTER			= unchecked((int)0x80076008),
			IOCTL_CAN_SET_BAUDRATE						= unchecked((int)0x8007200C),
			IOCTL_CAN_GET_BAUDRATE						= unchecked((int)0x80072010),
			IOCTL_CAN_INIT								= unchecked((int)0x80072014),
			IOCTL_CAN_SET_BAUDRATE_BY_CONSTANT			= unchecked((int)0x80072018),
			IOCTL_CAN_GET_BAUDRATE_BY_CONSTANT			= unchecked((int)0x8007201C),
			IOCTL_CAN_SET_CAN_MODE						= unchecked((int)0x80072020),
			IOCTL_CAN_SET_COMMAND						= unchecked((int)0x80072024),
			IOCTL_CAN_WRITE_TRANSMIT_DATA				= unchecked((int)0x8007A028),
			IOCTL_CAN_READ_EVENT_DATA					= unchecked((int)0x8007202C),
			IOCTL_CAN_READ_TIME							= unchecked((int)0x80076030),
			IOCTL_CAN_SET_DEFAULT_FRAME_FORMAT			= unchecked((int)0x80072034),
			IOCTL_CAN_TEST_DEVICE						= unchecked((int)0x80072038),
			IOCTL_CAN_READ_PROPERTIES					= unchecked((int)0x8007203C),
			IOCTL_CAN_READ_REGISTER						= unchecked((int)0x80072040),
			IOCTL_CAN_WRITE_REGISTER					= unchecked((int)0x80072044),
			IOCTL_CAN_READ_REGISTER_RM					= unchecked((int)0x80072048),
			IOCTL_CAN_WRITE_REGISTER_RM					= unchecked((int)0x8007204C)
		}
		#endregion
		
		#region DigitalIO - Bibliotheken-Import
		public enum DigitalIOPort
		{
			DIO1 = (int)1,
			DIO2 = (int)2,
			DIO3 = (int)3,
			DIO4 = (int)4,
			DIO5 = (int)5,
			DIO6 = (int)6,
			DIO7 = (int)7,
		}
		public enum DigitalIOPortA
		{
			PORTA0 = (int)0,
			PORTA1 = (int)1,
			PORTA2 = (int)2,
			PORTA3 = (int)3,
			PORTA4 = (int)4,
			PORTA5 = (int)5,
			PORTA6 = (int)6,
			PORTA7 = (int)7,
		}
		/// <summary>
		/// Same access bits as CANAccessMode, combined with OR for DigitalIOCreateFile.
		/// </summary>
		[Flags]
		public enum DigitalIOAccessMode
		{
			ZERO				= 0,
			GENERIC_WRITE       = 0x40000000,
			GENERIC_READ        = unchecked((int)0x80000000)
		}
		[DllImport("Coredll", EntryPoint="CreateFile", SetLastError=true)]
		public static extern IntPtr DigitalIOCreateFile(
			[MarshalAs(UnmanagedType.LPTStr)] string lpFileName,
			int dwDesiredAccess,
			int dwShareMode,
			IntPtr lpSecurityAttributes,
			int dwCreationDispostion,
			int dwFlagsAndAttributes,
			IntPtr hTemplateFile);
		[DllImport("Coredll", EntryPoint="WriteFile", SetLastError=true)]
		public static extern int DigitalIOWriteFile(IntPtr hFile, sbyte[] lpBuffer, int nNumberOfBytesToWrite, 
			ref int lpNumberOfBytesWritten, IntPtr lpOverlapped);
		[DllImport("Coredll", EntryPoint="ReadFile", SetLastError=true)]
		public static extern int DigitalIOReadFile(IntPtr hFile, sbyte[] lpBuffer, int nNumberOfBytesToRead, 
			ref int lpNumberOfBytesRead, IntPtr lpOverlapped);
		/// <summary>
		/// Passes the DigitalIOPortA value as the move distance, so the file position becomes the
		/// port number, with a null high part for a 32-bit move. Returns the new position or
		/// INVALID_SET_FILE_POINTER.
		/// </summary>
		[DllImport("Coredll", EntryPoint="SetFilePointer", SetLastError=true)]
		public static extern int DigitalIOSetFilePointer(IntPtr hFile, DigitalIOPortA portnr, 
			IntPtr lpDistanceToMoveHigh, int dwMoveMethod);
		#endregion

		#region sg765_EventGrabber.dll
		/// <summary>
		/// Loaded through a relative path; hwndControl identifies the grabber in each later call,
		/// so SetEventFlags, GetEventFlags and DisposeEventGrabber need the handle given to
		/// CreateEventGrabber.
		/// </summary>
		[DllImport(@"Resources\Dlls\EventGrabber", EntryPoint="CreateEventGrabber", SetLastError=true)]
		public static extern int CreateEventGrabber(IntPtr hwndControl, IntPtr hwndDispatch);
		[DllImport(@"Resources\Dlls\EventGrabber", EntryPoint="DisposeEventGrabber", SetLastError=true)]
		public static extern int DisposeEventGrabber(IntPtr hwndControl);
		[DllImport(@"Resources\Dlls\EventGrabber", EntryPoint="SetEventFlags", SetLastError=true)]
		public static extern int SetEventFlags(IntPtr hwndControl, int flags);
		[DllImport(@"Resources\Dlls\EventGrabber", EntryPoint="GetEventFlags", SetLastError=true)]
		public static extern int GetEventFlags(IntPtr hwndControl);
		#endregion

		#region NLS - Language
		/// <summary>
		/// Locale ids are plain ints; GetUserDefaultLCID returns the current setting.
		/// </summary>
		[DllImport("Coredll", EntryPoint="SetUserDefaultLCID", SetLastError=true)]
		public static extern int SetUserDefaultLCID(int locale);
		[DllImport("Coredll", EntryPoint="GetUserDefaultLCID", SetLastError=true)]
		public static extern int GetUserDefaultLCID();
		#endregion

		#region sg765_Coredll.dll SetLocalTime
		/// <summary>
		/// Not called directly by other code here; the static constructor binds one of the two
		/// imports to the SetLocalTime delegate.
		/// </summary>
		[DllImport("Coredll", EntryPoint="SetLocalTime", SetLastError=true)]
		public static extern int SetLocalTimeWinCE(ref SYSTEMTIME lpSystemTime);
		[DllImport("Kernel32", EntryPoint="SetLocalTime", SetLastError=true)]
		public static extern int SetLocalTimeWin(ref SYSTEMTIME lpSystemTime);
		/// <summary>
		/// Eight ushorts in Win32 SYSTEMTIME order, passed by ref to SetLocalTime.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct SYSTEMTIME
		{
			public ushort year;
			public ushort month;	//1 = January, 2 = February, and so on.
			public ushort dayOfWeek;//0 = Sunday, 1 = Monday, and so on.
			public ushort day;		//1 through 31.
			public ushort hour;		//0 through 23.
			public ushort minute;	//0 through 59.
			public ushort second;	//0 through 59.
			public ushort millisecond;	//0 through 999.
			
			/// <summary>
			/// DayOfWeek numbers Sunday as 0, matching the native field. The DateTime kind is
			/// ignored, so a UTC value would be written as if it were local time.
			/// </summary>
			public void FromDateTime(DateTime time)
			{
				year = (ushort) time.Year;
				month = (ushort) time.Month;
				dayOfWeek = (ushort) time.DayOfWeek;
				day = (ushort) time.Day;
				hour = (ushort) time.Hour;
				minute = (ushort) time.Minute;
				second = (ushort) time.Second;
				millisecond = (ushort) time.Millisecond;
			}

			/// <summary>
			/// dayOfWeek is not used. Invalid fields throw ArgumentOutOfRangeException, e.g. a
			/// default struct with year 0 and month 0.
			/// </summary>
			public DateTime ToDateTime()
			{
                return new DateTime(year, month, day, hour, minute, second, millisecond);
            }

			public static DateTime ToDateTime(SYSTEMTIME time)
			{
				return time.ToDateTime();
			}
		}
		public delegate int deleSetLocalTime(ref SYSTEMTIME lpSystemTime);
		public static deleSetLocalTime SetLocalTime;
		#endregion

		#region WatchDog

		/// <summary>
		/// Field order must match the native watchdog structure. The IntPtr makes the size depend
		/// on pointer width: 4 + 5 * 4 = 24 bytes in a 32-bit process, the figure Marshal.SizeOf
		/// yields for nInBufSize.
		/// </summary>
		public struct WDAPIStruct
		{
			public IntPtr			watchdog;
			public uint				dwPeriod;
			public uint				dwWait;
			public uint				dwDfltAction;
			public uint				dwParam;
			public uint				dwFlags;
		}

		[DllImport("coredll.dll", SetLastError=true)]
		public static extern IntPtr KernelLibIoControl(IntPtr hLib, uint dwIoControlCode, ref WDAPIStruct lpInBuf, uint nInBufSize, IntPtr lpOutBuf, uint nOutBufSize, IntPtr lpBytesReturned);

		// Prototypes
		[DllImport("coredll.dll")]
		private static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);

		[DllImport("coredll.dll")]
		private static extern bool DeleteDC(IntPtr hdc);

		/// <summary>
		/// GetDC(IntPtr.Zero) returns the screen DC; every call must be paired with ReleaseDC, as
		/// the contrast and backlight methods do.
		/// </summary>
		[DllImport("coredll.dll", SetLastError=true)]
		private static extern IntPtr GetDC(IntPtr hwnd);

		[DllImport("coredll.dll", SetLastError=true)]
		private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

		/// <summary>
		/// Per Win32 convention, a positive return is success, 0 means the escape is not
		/// implemented and a negative value is an error.
		/// </summary>
		[DllImport("coredll.dll", SetLastError=true)]
		private static extern int ExtEscape(IntPtr hdc, int nEscape, int cbInput, byte [] plszInData, int cbOutput, IntPtr lpszOutData);
		#endregion

		#region Methods

		/// <summary>
		/// Sets the clean reboot flag and resets the device via KernelIoControl
		/// </summary>
		public static void HardReset()
		{
			int WARMRESET      = 0x0101003C;
			int lpBytesReturned   = 0;

			// The flag is set before the reset call because the device may not return from it.
			SetCleanRebootFlag();
			KernelIoControl(WARMRESET, IntPtr.Zero, 0, IntPtr.Zero, 0, ref lpBytesReturned);
		}

		/// <summary>
		/// Calculates a device IO control code
		/// </summary>
		/// <param name="DeviceType"></param>
		/// <param name="Function"></param>
		/// <param name="Method"></param>
		/// <param name="Access"></param>
		/// <returns></returns>
		private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
		{
			// Packs the fields into one code: device type in bits 16 and up, access at 14,
			// function at 2, method in the low two bits. DeviceType 0x101, Function 1, Method 0,
			// Access 0 gives 0x01010000 | 0x4 = 0x01010004.
			return ((DeviceType << 16) | (Access << 14) | (Function << 2) | (Method));
		}

		private const int POWER_STATE_ON = 0x00010000  /* On */;
		private const int POWER_STATE_OFF = 0x00020000  /* No Power */;
		private const int POWER_STATE_SUSPEND = 0x00200000  /* Suspend */;
		private const int POWER_FORCE = 0x00001000  /* off or critical suspend */;
		private const int POWER_STATE_RESET = 0x00800000 /* reset */;

		/// <summary>
		/// Asks for the on state with POWER_FORCE and returns the native result.
		/// </summary>
		public static int ForcePower()
		{
			return SetSystemPowerState(null, POWER_STATE_ON, POWER_FORCE);
		}
		/// <summary>
		/// Selects the state by name with zero flags, discarding the result.
		/// </summary>
		public static void ColdReset()
		{
			SetSystemPowerState("ResetCold", 0, 0);
		}
		/// <summary>
		/// WarmReset and SoftReset request the same reset state; they differ only in POWER_FORCE in
		/// Options and in whether the result is returned.
		/// </summary>
		public static void WarmReset()
		{
			SetSystemPowerState(null, POWER_STATE_RESET, 0);
		}
		public static int SoftReset()
		{
			return SetSystemPowerState(null, POWER_STATE_RESET, POWER_FORCE);
		}

		///<summary>
		///    Creates a watchdog timer.
		///</summary>
		///<param name="pszWatchDogName">Friendly name to assign the watchdog.</param>
		///
		///<param name="dwPeriod">The time-out length, in seconds. A value of
		///zero means to use the default system-wide value. This value is
		///represented as a binary unsigned integer.</param>
		///
		///<param name="dwWait">The desired warning time, in seconds. A value
		///of zero means to use the default system-wide value. This value is
		///represented as a binary unsigned integer.</param>
		///
		///<param name="dwDfltAction">Action to take upon timeout. If the
		///dfltaction parameter is set to 0x00000000, indicating no action is
		///taken upon timeout, the watchdog event is set when the watchdog
		///timer times out after the time specified. An application thread
		///typically waits on this event, otherwise, the kernel may reset the
		///device as the result of no watchdog activity.</param>
		///
		///<param name="dwParam">Optional action parameter.</param>
		///
		///<param name="dwFlags">Control flags.</param>
		///
		///<returns>The result of the kernel library call.</returns>
		///
		public static IntPtr CreateWatchDogTimer(
			String pszWatchDogName,
			uint dwPeriod,
			uint dwWait,
			uint dwDfltAction,
			uint dwParam,
			uint dwFlags )
		{
			WDAPIStruct s = new WDAPIStruct();
			// The name is copied into a null-terminated char array and pinned so its address stays
			// fixed for the native call.
			s.watchdog = GCHandle.Alloc( (pszWatchDogName + "\0").ToCharArray(), GCHandleType.Pinned ).AddrOfPinnedObject();
			s.dwPeriod = dwPeriod;
			s.dwWait = dwWait;
			s.dwDfltAction = dwDfltAction;
			s.dwParam = dwParam;
			s.dwFlags = dwFlags;
			// nOutBufSize is 0 here; the returned IntPtr is the handle later passed to Start, Stop
			// and Refresh.
			return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref s, 
				(uint)Marshal.SizeOf(s), IntPtr.Zero, 0, IntPtr.Zero );
		}

		/// <summary>
		/// Only the handle and flags are filled in; the other fields are zero.
		/// </summary>
		public static IntPtr StartWatchDogTimer( IntPtr hWatchDog, uint dwFlags )
		{
			WDAPIStruct s = new WDAPIStruct();
			s.watchdog = hWatchDog;
			s.dwPeriod = 0;
			s.dwWait = 0;
			s.dwDfltAction = 0;
			s.dwParam = 0;
			s.dwFlags = dwFlags;
			return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref s, 
				(uint)Marshal.SizeOf(s), IntPtr.Zero, WDAPI_START, IntPtr.Zero );
		}

		/// <summary>
		/// Mirrors StartWatchDogTimer, with WDAPI_STOP in the nOutBufSize argument.
		/// </summary>
		public static IntPtr StopWatchDogTimer(IntPtr hWatchDog, uint dwFlags)
		{
			WDAPIStruct s = new WDAPIStruct();
			s.watchdog = hWatchDog;
			s.dwPeriod = 0;
			s.dwWait = 0;
			s.dwDfltAction = 0;
			s.dwParam = 0;
			s.dwFlags = dwFlags;
			return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref s, 
				(uint)Marshal.SizeOf(s), IntPtr.Zero, WDAPI_STOP, IntPtr.Zero );
		}

		/// <summary>
		/// Mirrors StartWatchDogTimer, with WDAPI_REFRESH in the nOutBufSize argument.
		/// </summary>
		public static IntPtr RefreshWatchDogTimer(IntPtr hWatchDog, uint dwFlags)
		{
			WDAPIStruct s = new WDAPIStruct();
			s.watchdog = hWatchDog;
			s.dwPeriod = 0;
			s.dwWait = 0;
			s.dwDfltAction = 0;
			s.dwParam = 0;
			s.dwFlags = dwFlags;
			return KernelLibIoControl((IntPtr)KMOD_CORE, IOCTL_KLIB_WDOGAPI, ref s, 
				(uint)Marshal.SizeOf(s), IntPtr.Zero, WDAPI_REFRESH, IntPtr.Zero );
		}
		#endregion

		#region Contrast Methods

        /// <summary>
        /// Set the Contrast value
        /// </summary>
        /// <param name="Value">Contrast value</param>
        public static void SetContrast(short Value)
        {
            // Screen DC obtained first; it is released at the end of the method.
            IntPtr hdcScreen = GetDC(IntPtr.Zero);
            // 8 Bytes: command and contrast value
            byte [] sShortBuff;
            sShortBuff = new byte[8];
            sShortBuff[0] = (byte)ContrastCommand.ContrastSet;
            // The short is stored little-endian at offsets 4 and 5, e.g. 0x0123 gives 0x23 then
            // 0x01, and -1 gives 0xFF, 0xFF. Offsets 1 to 3, 6 and 7 stay zero.
            sShortBuff[4] = (byte)(Value & 0x00FF);
            sShortBuff[5] = (byte)((Value >> 8) & 0x00FF);
            // The result is ignored, so a failed escape goes unnoticed.
            ExtEscape(hdcScreen, CONTRASTCOMMAND, 8, sShortBuff, 0, IntPtr.Zero);
            ReleaseDC(IntPtr.Zero, hdcScreen);
        }

        /// <summary>
        /// Get the Contrast
        /// </summary>
        /// <returns>Contrast value</returns>
        public static short GetContrast()
        {
            short BlightLevel = 0;
            IntPtr hdcScreen = GetDC(IntPtr.Zero);
            byte [] sShortBuff;
            sShortBuff = new byte[8];
            sShortBuff[0] = (byte) ContrastCommand.ContrastGet;
            int iReturnValue;
            // Two bytes of unmanaged memory receive the value; they are freed before return.
            IntPtr pOut = Marshal.AllocHGlobal(sizeof(short));
            iReturnValue = ExtEscape(hdcScreen, CONTRASTCOMMAND, 8, sShortBuff, sizeof(short), pOut);
            // Only a positive escape result counts as success; otherwise the method returns 0,
            // which a caller cannot tell apart from a real contrast of 0.
            if (iReturnValue > 0)
                BlightLevel = Marshal.ReadInt16(pOut);
            Marshal.FreeHGlobal(pOut);
            ReleaseDC(IntPtr.Zero, hdcScreen);
            return BlightLevel;
        }

		/// <summary>
		/// Set the backlight on or off
		/// </summary>
		/// <param name="backlight_on">True if you want backlight on, false if you want it off</param>
		public static void backlight(bool backlight_on)
		{
			IntPtr hdcScreen = GetDC(IntPtr.Zero);

			// Power management functions take 12 bytes
			byte [] buffDisable = new byte[13];
			// The array has 13 bytes but 12 are sent; offset 0 holds that length 12, offset 4
			// holds 1 and offset 8 the power state.
			buffDisable[0] = 12;
			buffDisable[4] = 1;

			if (backlight_on)
				buffDisable[8] = (byte) VideoPowerState.VideoPowerOn; 
			else
			{
				// Setting to video standby then back is a known hack to get the backlight 
				// to disable.  Unfortunately, we've discovered that this call hangs 
				// the IOCTL for 15 seconds, when the backlight has been disabled via 
				// hotkey (ctrl-alt-shft-home)
				buffDisable[8] = (byte) VideoPowerState.VideoPowerStandBy; 
				ExtEscape(hdcScreen, SETPOWERMANAGEMENT, 12, buffDisable, 0, IntPtr.Zero);
				buffDisable[8] = (byte) VideoPowerState.VideoPowerOff;
			}
			// For on this is the only escape; for off it is the second, after the standby escape.
			ExtEscape(hdcScreen, SETPOWERMANAGEMENT, 12, buffDisable, 0, IntPtr.Zero);
			ReleaseDC(IntPtr.Zero, hdcScreen);
		}

		#endregion

		#region EDataCommon
		#region Win32ApiPInvoke

		/// <summary>
		/// Konstruktor
		/// </summary>
		static Win32ApiPInvoke()
		{
			// Chooses between Coredll and desktop imports for every delegate field; both branches
			// must assign the same eleven fields, or a field left null throws
			// NullReferenceException when invoked.
			if(Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				AddFontResource		= new deleAddFontResource(AddFontResourceWinCE);
				CreateRectRgn		= new deleCreateRectRgn(CreateRectRgnWinCE);
				CombineRgn			= new deleCombineRgn(CombineRgnWinCE); 
				DeleteObject		= new deleDeleteObject(DeleteObjectWinCE);
				SetWindowRgn		= new deleSetWindowRgn(SetWindowRgnWinCE);
				SetViewportOrgEx	= new deleSetViewportOrgEx(SetViewportOrgExWinCE);
				AlphaBlend			= new deleAlphaBlend(AlphaBlendWinCE);
				GetCommTimeouts		= new deleGetCommTimeouts(GetCommTimeoutsWinCE);
				SetCommTimeouts		= new deleSetCommTimeouts(SetCommTimeoutsWinCE);
				CloseHandle			= new deleCloseHandle(CloseHandleWinCE); 
				SetLocalTime		= new deleSetLocalTime(SetLocalTimeWinCE); 
            }
			else
			{
				AddFontResource		= new deleAddFontResource(AddFontResourceWin);
				CreateRectRgn		= new deleCreateRectRgn(CreateRectRgnWin);
				CombineRgn			= new deleCombineRgn(CombineRgnWin); 
				DeleteObject		= new deleDeleteObject(DeleteObjectWin);
				SetWindowRgn		= new deleSetWindowRgn(SetWindowRgnWin);
				SetViewportOrgEx	= new deleSetViewportOrgEx(SetViewportOrgExWin);
				AlphaBlend			= new deleAlphaBlend(AlphaBlendWin);
				GetCommTimeouts		= new deleGetCommTimeouts(GetCommTimeoutsWin);
				SetCommTimeouts		= new deleSetCommTimeouts(SetCommTimeoutsWin);
				CloseHandle			= new deleCloseHandle(CloseHandleWin); 
				SetLocalTime		= new deleSetLocalTime(SetLocalTimeWin);
            }
		}

		private Win32ApiPInvoke()
		{
		}
		#endregion

		#endregion
	}
}
