/*
 * Tracks whether certain devices are attached by reading Windows CE device notifications from a
 * native message queue and turning each one into a true/false state change.
 * DeviceNotificationsThread holds the queue, the registration handle and a worker thread, all in
 * static fields. Its static constructor creates the queue. StartThread registers for
 * notifications, drains what is already queued on the calling thread and then starts DoWork, which
 * waits on the queue and drains it again each time it is signalled. EnumerateDevices reads a
 * device name and an attach flag from each message and raises the static event mapped to that
 * name. DeviceNotifications subscribes to these events in its static constructor, keeps the last
 * state of each device in static flags, and reacts to some changes: it opens or closes the RFID
 * port, re-selects the database when the card changes, and shows or hides the cursor.
 */
using System;
using System.Diagnostics;


namespace NorvoRio
{
    #region DeviceNotifications

    /// <summary>
    /// Exposes the last reported attach state of each watched device through read-only properties.
    /// All state is static, so every instance reads the same flags, and the private handlers below
    /// are the only code that writes them.
    /// </summary>
    public class DeviceNotifications
    {
        #region Private Fields
        /// <summary>
        /// One attach flag per device; false means detached or not yet reported. Each flag is
        /// written only by its matching handler, and only when the reported value differs from the
        /// stored one.
        /// </summary>
        private static bool m_bCom7;
        private static bool m_bCom8;
        private static bool m_bBt;


        private static bool m_bMemStick1;
        private static bool m_bMemStick2;
        private static bool m_bSDCard;


        private static bool m_bKeyBoard;
        private static bool m_bMouse;
        #endregion

        #region Delegates
        /// <summary>
        /// A parameterless void delegate whose shape matches MainForm.ReadDatenbank, which
        /// SDCardStateChanged wraps in it.
        /// </summary>
        private delegate void ControlUpdaterDB();
        #endregion

        #region "Properties"
        /// <summary>
        /// These are instance properties over static flags, so any instance gives the same answer.
        /// After startup the values change on the worker thread, independent of the caller.
        /// </summary>
        public bool Com7
        {
            get { return m_bCom7; }
        }
        public bool Com8
        {
            get { return m_bCom8; }
        }
        public bool Bt
        {
            get { return m_bBt; }
        }

        public bool MemStick1
        {
            get { return m_bMemStick1; }
        }
        public bool MemStick2
        {
            get { return m_bMemStick2; }
        }
        public bool SDCard
        {
            get { return m_bSDCard; }
        }

        public bool KeyBoard
        {
            get { return m_bKeyBoard; }
        }
        public bool Mouse
        {
            get { return m_bMouse; }
        }

        #endregion

        #region Konstruktor
        /// <summary>
        /// Runs once, on first use of the class. It dereferences Program.frmSplash to advance the
        /// progress bar, so that field must be set before this class is first touched.
        /// </summary>
        static DeviceNotifications()
        {
            Program.frmSplash.IncProgressBar();

            // Every device starts as detached, so the first notification that reports a device as
            // attached counts as a change and runs its handler's attach branch.
            m_bCom7 = false;
            m_bCom8 = false;
            m_bBt = false;


            m_bMemStick1 = false;
            m_bMemStick2 = false;
            m_bSDCard = false;


            m_bKeyBoard = false;
            m_bMouse = false;

            // Handlers are subscribed before StartThread because StartThread drains already-queued
            // notifications synchronously on this thread, and EnumerateDevices drops events that
            // have no subscriber. Subscribing afterwards would lose the states of devices attached
            // at startup. The first touch of DeviceNotificationsThread here also runs its static
            // constructor, which creates the queue that StartThread registers.
            DeviceNotificationsThread.Com7StateChanged += new DeviceNotificationsThread.Com7StateChangeEventHandler(Com7StateChanged);
            DeviceNotificationsThread.Com8StateChanged += new DeviceNotificationsThread.Com8StateChangeEventHandler(Com8StateChanged);
            DeviceNotificationsThread.BTStateChanged += new DeviceNotificationsThread.BTStateChangeEventHandler(BTStateChanged);



            DeviceNotificationsThread.MemStick1StateChanged += new DeviceNotificationsThread.MemStick1StateChangeEventHandler(MemStick1StateChanged);
            DeviceNotificationsThread.MemStick2StateChanged += new DeviceNotificationsThread.MemStick2StateChangeEventHandler(MemStick2StateChanged);
            DeviceNotificationsThread.SDCardStateChanged += new DeviceNotificationsThread.SDCardStateChangeEventHandler(SDCardStateChanged);



            DeviceNotificationsThread.KeyBoardStatechanged += new DeviceNotificationsThread.KeyBoardStatechangeEventHandler(KeyBoardStatechanged);
            DeviceNotificationsThread.MouseStateChanged += new DeviceNotificationsThread.MouseStateChangeEventHandler(MouseStateChanged);

            //Abfragethread starten
            DeviceNotificationsThread.StartThread();


        }
        #endregion
        #region "Events"

        /// <summary>
        /// Only records the COM7 state. The other plain handlers below follow the same pattern:
        /// assign only when the value differs.
        /// </summary>
        private static void Com7StateChanged(bool state)
        {
            if (m_bCom7 != state)
            {
                m_bCom7 = state;
            }
        }
        /// <summary>
        /// Keeps the RFID port in step with COM8. On attach it opens the port only if it is not
        /// already open, and it initialises the reader only while the main form is active. On
        /// detach it stops the reader's supervision timeout first and then closes the port. After
        /// startup this handler runs on the worker thread.
        /// </summary>
        private static void Com8StateChanged(bool state)
        {
            if (m_bCom8 != state)
            {
                m_bCom8 = state;
                // The new value selects the branch. A repeated notification with an unchanged
                // state never gets here because of the check above, so the port is not opened or
                // closed twice in a row.
                if (m_bCom8)//connect
                {
                    if (!MainForm.myRFIDPort.IsOpen)
                    {
                        MainForm.myRFIDPort.InitRFIDPort();
                        if (MainForm.main_form_aktive) MainForm.myRfid.Init();
                        // Processes the pending window messages of the calling thread before the
                        // handler returns.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else //disconnect
                {
                    MainForm.myRfid.StopUeberwachungsTimeOut();
                    MainForm.myRFIDPort.CloseRFIDPort();
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Fed by "bthusb" notifications; it only records the state.
        /// </summary>
        private static void BTStateChanged(bool state)
        {
            if (m_bBt != state)
            {
                m_bBt = state;
            }
        }


        /// <summary>
        /// Fed by DSK1: notifications.
        /// </summary>
        private static void MemStick1StateChanged(bool state)
        {
            if (m_bMemStick1 != state)
            {
                m_bMemStick1 = state;
            }
        }
        /// <summary>
        /// Fed by DSK3: notifications. DSK2: goes to the SD card handler instead.
        /// </summary>
        private static void MemStick2StateChanged(bool state)
        {
            if (m_bMemStick2 != state)
            {
                m_bMemStick2 = state;
            }
        }
        /// <summary>
        /// Re-selects the active database when the card appears or disappears. Both DSK2: and
        /// SDCard notifications arrive here. Because of the equality check, a second notification
        /// with the same state does no work. All work happens only on a real change of state.
        /// </summary>
        private static void SDCardStateChanged(bool state)
        {
            ControlUpdaterDB myDel = new ControlUpdaterDB(MainForm.ReadDatenbank);
            if (m_bSDCard != state)
            {
                m_bSDCard = state;
                if (m_bSDCard)
                {
                    // The card counts as usable only if its storage directory exists. Otherwise
                    // the same flags are set as on removal.
                    if (System.IO.Directory.Exists(Konstanten.LW_StorageCard))
                    {
                        #region if (System.IO.Path.HasExtension(Konstanten.DB_PathName+Konstanten.DB_Ext))
                        // This checks the combined name string, not the file system.
                        if (System.IO.Path.HasExtension(Konstanten.DB_PathName + Konstanten.DB_Ext))
                        {
                            string[] Files = null;
                            // Lists the files in DB_PathName whose names end in DB_Ext. GetFiles
                            // throws if that directory does not exist.
                            Files = System.IO.Directory.GetFiles(Konstanten.DB_PathName, "*" + Konstanten.DB_Ext);

                            string db_name;
                            string path;

                            // Assigns each candidate name to MainForm.akt_db_name in turn and
                            // stops early on the configured name. The result is therefore the
                            // configured database if it is present, and otherwise the last
                            // candidate visited. Example: with candidates A, B and C and a
                            // configured name of B, the result is B. With a configured name of D,
                            // the result is whichever of A, B or C was visited last.
                            foreach (string pfad in Files)
                            {
                                path = pfad;

                                db_name = System.IO.Path.GetFileNameWithoutExtension(path);

                                // Skips the two fixed database names. CompareTo here is a
                                // culture-sensitive comparison, unlike the == test against the
                                // configured name.
                                if (db_name.CompareTo(Konstanten.DB_PR_FestName) == 0 || db_name.CompareTo(Konstanten.DB_PR_VarName) == 0) continue;
                                MainForm.akt_db_name = db_name;

                                if (MainForm.akt_db_name == IniConfig.DatenbankName)
                                {
                                    break;
                                }
                            }

                            // akt_db_name is null here only if no candidate was assigned and it
                            // was already null. A name left over from an earlier run survives when
                            // the card holds no candidate.
                            if (MainForm.akt_db_name != null)
                            {
                                //Neue Datenbank mit gleichen Namen gefunden
                                AutoForm.change_db_daten = true;
                                // Sets the change flag on all three forms. The not-mounted branch
                                // and the removed branch set the same three flags.
                                SetupForm.change_db_daten = true;
                                PrueflingsAuswahl.change_db_daten = true;

                            }
                            else //keine Einstellungen gefunden
                            {
                                //Datenbankpfad zuweisen
                                IniConfig.DatebbankPath = Konstanten.DB_PathName;
                                // When no database name is known, the path falls back to
                                // DB_PathName and the configured name is cleared.
                                IniConfig.DatenbankName = "";
                            }

                        }
                        #endregion
                        // Clears the card-out message flag only when the card directory was found,
                        // whether or not a database was selected.
                        MainForm.msg_sdcard_out = false;
                    }
                    else
                    {
                        //SDCard wurde nicht gemounted
                        //keine SDCard oder defekt
                        AutoForm.change_db_daten = true;
                        SetupForm.change_db_daten = true;
                        PrueflingsAuswahl.change_db_daten = true;
                        // A null name marks that no database is selected.
                        MainForm.akt_db_name = null;
                    }

                }
                else
                {
                    //SDCard wurde entfernt
                    AutoForm.change_db_daten = true;
                    SetupForm.change_db_daten = true;
                    PrueflingsAuswahl.change_db_daten = true;
                    // A null name marks that no database is selected after the card is removed.
                    MainForm.akt_db_name = null;
                }
                // Runs once per real change of state, after whichever branch was taken.
                System.Windows.Forms.Application.DoEvents();
            }


        }

        /// <summary>
        /// Fed by KBD1: notifications; it only records the state.
        /// </summary>
        private static void KeyBoardStatechanged(bool state)
        {
            if (m_bKeyBoard != state)
            {
                m_bKeyBoard = state;
            }
        }
        /// <summary>
        /// Fed by HID1: notifications. It shows the cursor when the device attaches and hides it
        /// when the device detaches.
        /// </summary>
        private static void MouseStateChanged(bool state)
        {
            if (m_bMouse != state)
            {
                m_bMouse = state;
                if (m_bMouse)
                {
                    MainForm.CursorOn();
                }
                else
                {
                    MainForm.CursorOff();
                }
            }
        }


        #endregion

    }

    #endregion

    #region DeviceNotificationsThread

    /// <summary>
    /// Holds the native queue, the notification registration and the worker thread in static
    /// fields, so there is one monitor per process however many instances exist.
    /// </summary>
    public class DeviceNotificationsThread
    {
        #region Constants
        /// <summary>
        /// The largest message the queue accepts, in bytes. EnumerateDevices reads into a 1000-byte
        /// buffer, which is larger than this.
        /// </summary>
        private const ushort MAX_MESSAGE_SIZE = 96;
        #endregion

        #region Constructors
        public DeviceNotificationsThread()
        {

        }

        /// <summary>
        /// Runs before any static member is first used, which includes the event subscriptions in
        /// DeviceNotifications. It creates an unnamed queue with read access. Any exception is only
        /// written to debug output, and the queue handle then stays IntPtr.Zero.
        /// </summary>
        static DeviceNotificationsThread()
        {
            try
            {
                m_thDeviceNotificationsThread = null;
                m_iptrDeviceNotificationsMessageQueue = IntPtr.Zero;
                m_iptrRequestDeviceNotificationsHandle = IntPtr.Zero;
                m_bDone = false;

                msgQOptions options = new msgQOptions();
                options.flags = 2; // MSGQUEUE_ALLOW_BROKEN
                options.maxMessages = 0;
                options.maxMessage = MAX_MESSAGE_SIZE;
                options.readAccess = true;
                // The size field must hold the marshalled size of the struct itself, computed with
                // Marshal.SizeOf.
                options.size = (uint)System.Runtime.InteropServices.Marshal.SizeOf(options);
                m_iptrDeviceNotificationsMessageQueue = CreateMsgQueue(null, ref options);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Thread: " + ex.Message + "\n");
            }
        }
        #endregion
        #region Desstructor

        /// <summary>
        /// Runs only for instances created with the public constructor. It stops the shared static
        /// thread, so finalising any instance ends monitoring for the whole process.
        /// </summary>
        ~DeviceNotificationsThread()
        {
            StopThread();
        }


        #endregion


        #region Delegates
        public delegate void BTStateChangeEventHandler(bool state);

        public delegate void Com7StateChangeEventHandler(bool state);
        public delegate void Com8StateChangeEventHandler(bool state);
        public delegate void Com9StateChangeEventHandler(bool state);

        public delegate void KeyBoardStatechangeEventHandler(bool state);


        public delegate void MemStick1StateChangeEventHandler(bool state);

        public delegate void MemStick2StateChangeEventHandler(bool state);

        public delegate void MouseStateChangeEventHandler(bool state);

        public delegate void SDCardStateChangeEventHandler(bool state);
        #endregion
        #region Structs

        /// <summary>
        /// The field order and types set the marshalled layout that CreateMsgQueue receives by
        /// reference. Reordering the fields or changing their types changes that layout.
        /// </summary>
        public struct msgQOptions
        {
            public uint size;
            public uint flags;
            public uint maxMessages;
            public uint maxMessage;
            public bool readAccess;
        }


        #endregion
        #region Private-Fields
        /// <summary>
        /// Backing delegates for the events below; each is null while nothing is subscribed.
        /// EnumerateDevices invokes them directly after a null check.
        /// </summary>
        private static Com7StateChangeEventHandler __Com7StateChangedEvent;
        private static Com8StateChangeEventHandler __Com8StateChangedEvent;
        private static Com9StateChangeEventHandler __Com9StateChangedEvent;

        private static BTStateChangeEventHandler __BTStateChangedEvent;

        private static MemStick1StateChangeEventHandler __MemStick1StateChangedEvent;
        private static MemStick2StateChangeEventHandler __MemStick2StateChangedEvent;
        private static SDCardStateChangeEventHandler __SDCardStateChangedEvent;

        private static KeyBoardStatechangeEventHandler __KeyBoardStatechangedEvent;
        private static MouseStateChangeEventHandler __MouseStateChangedEvent;


        /// <summary>
        /// The worker thread running DoWork. It is null until StartThread runs, and StopThread does
        /// nothing while it is null.
        /// </summary>
        private static System.Threading.Thread m_thDeviceNotificationsThread;
        /// <summary>
        /// The queue handle created in the static constructor. The worker waits on it and reads
        /// from it, and StopThread closes it.
        /// </summary>
        private static IntPtr m_iptrDeviceNotificationsMessageQueue;
        /// <summary>
        /// The handle returned by RequestDeviceNotifications. It is used only to stop the
        /// notifications.
        /// </summary>
        private static IntPtr m_iptrRequestDeviceNotificationsHandle;
        /// <summary>
        /// Set by StopThread to end the outer loop in DoWork. DoWork checks it only after a wait
        /// returns.
        /// </summary>
        private static bool m_bDone;

        #endregion


        [System.Runtime.InteropServices.DllImport("coredll.dll", SetLastError = true)]
        public static extern IntPtr RequestDeviceNotifications(byte[] devclass, IntPtr hMsgQ, bool fAll);


        [System.Runtime.InteropServices.DllImport("coredll.dll", SetLastError = true)]
        public static extern bool StopDeviceNotifications(IntPtr msgQ);


        /// <summary>
        /// Returns 0 when the handle is signalled within the timeout. DoWork loops on exactly that
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll.dll", SetLastError = true)]
        public static extern uint WaitForSingleObject(IntPtr handle, int wait);


        [System.Runtime.InteropServices.DllImport("coredll.dll", SetLastError = true)]
        public static extern IntPtr CreateMsgQueue(string name, ref msgQOptions options);


        [System.Runtime.InteropServices.DllImport("coredll.dll", SetLastError = true)]
        public static extern bool CloseMsgQueue(IntPtr handle);


        /// <summary>
        /// Copies one message into buffer and stores its length in numRead. It returns false when
        /// no message arrives within timeout milliseconds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll.dll", SetLastError = true)]
        public static extern bool ReadMsgQueue(IntPtr msgQ, byte[] buffer, uint bufSize, ref uint numRead, int timeout, ref uint flags);

        #region Events

        public static event Com7StateChangeEventHandler Com7StateChanged
        {
            // A lock-free subscribe. It builds the combined delegate from a snapshot and publishes
            // it only if the field still holds that snapshot. If another thread changed the field
            // in between, CompareExchange returns the newer value and the loop retries with it.
            // Every accessor below uses the same pattern.
            add
            {
                Com7StateChangeEventHandler oldHandler;
                Com7StateChangeEventHandler currentHandler = __Com7StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    Com7StateChangeEventHandler newHandler = (Com7StateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __Com7StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            // Delegate.Remove returns the source list unchanged when value is not in it, so
            // removing an absent handler leaves the event as it was.
            remove
            {
                Com7StateChangeEventHandler oldHandler;
                Com7StateChangeEventHandler currentHandler = __Com7StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    Com7StateChangeEventHandler newHandler = (Com7StateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __Com7StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }

        public static event Com8StateChangeEventHandler Com8StateChanged
        {
            add
            {
                Com8StateChangeEventHandler oldHandler;
                Com8StateChangeEventHandler currentHandler = __Com8StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    Com8StateChangeEventHandler newHandler = (Com8StateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __Com8StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                Com8StateChangeEventHandler oldHandler;
                Com8StateChangeEventHandler currentHandler = __Com8StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    Com8StateChangeEventHandler newHandler = (Com8StateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __Com8StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }

        /// <summary>
        /// Raised for COM9: notifications. DeviceNotifications does not subscribe to it, so it
        /// fires only when another handler has been added.
        /// </summary>
        public static event Com9StateChangeEventHandler Com9StateChanged
        {
            add
            {
                Com9StateChangeEventHandler oldHandler;
                Com9StateChangeEventHandler currentHandler = __Com9StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    Com9StateChangeEventHandler newHandler = (Com9StateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __Com9StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                Com9StateChangeEventHandler oldHandler;
                Com9StateChangeEventHandler currentHandler = __Com9StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    Com9StateChangeEventHandler newHandler = (Com9StateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __Com9StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }


        public static event BTStateChangeEventHandler BTStateChanged
        {
            add
            {
                BTStateChangeEventHandler oldHandler;
                BTStateChangeEventHandler currentHandler = __BTStateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    BTStateChangeEventHandler newHandler = (BTStateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __BTStateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                BTStateChangeEventHandler oldHandler;
                BTStateChangeEventHandler currentHandler = __BTStateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    BTStateChangeEventHandler newHandler = (BTStateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __BTStateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }


        public static event MemStick1StateChangeEventHandler MemStick1StateChanged
        {
            add
            {
                MemStick1StateChangeEventHandler oldHandler;
                MemStick1StateChangeEventHandler currentHandler = __MemStick1StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    MemStick1StateChangeEventHandler newHandler = (MemStick1StateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __MemStick1StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                MemStick1StateChangeEventHandler oldHandler;
                MemStick1StateChangeEventHandler currentHandler = __MemStick1StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    MemStick1StateChangeEventHandler newHandler = (MemStick1StateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __MemStick1StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }
        public static event MemStick2StateChangeEventHandler MemStick2StateChanged
        {
            add
            {
                MemStick2StateChangeEventHandler oldHandler;
                MemStick2StateChangeEventHandler currentHandler = __MemStick2StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    MemStick2StateChangeEventHandler newHandler = (MemStick2StateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __MemStick2StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                MemStick2StateChangeEventHandler oldHandler;
                MemStick2StateChangeEventHandler currentHandler = __MemStick2StateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    MemStick2StateChangeEventHandler newHandler = (MemStick2StateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __MemStick2StateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }
        public static event SDCardStateChangeEventHandler SDCardStateChanged
        {
            add
            {
                SDCardStateChangeEventHandler oldHandler;
                SDCardStateChangeEventHandler currentHandler = __SDCardStateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    SDCardStateChangeEventHandler newHandler = (SDCardStateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __SDCardStateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                SDCardStateChangeEventHandler oldHandler;
                SDCardStateChangeEventHandler currentHandler = __SDCardStateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    SDCardStateChangeEventHandler newHandler = (SDCardStateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __SDCardStateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }


        public static event KeyBoardStatechangeEventHandler KeyBoardStatechanged
        {
            add
            {
                KeyBoardStatechangeEventHandler oldHandler;
                KeyBoardStatechangeEventHandler currentHandler = __KeyBoardStatechangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    KeyBoardStatechangeEventHandler newHandler = (KeyBoardStatechangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __KeyBoardStatechangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                KeyBoardStatechangeEventHandler oldHandler;
                KeyBoardStatechangeEventHandler currentHandler = __KeyBoardStatechangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    KeyBoardStatechangeEventHandler newHandler = (KeyBoardStatechangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __KeyBoardStatechangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }
        public static event MouseStateChangeEventHandler MouseStateChanged
        {
            add
            {
                MouseStateChangeEventHandler oldHandler;
                MouseStateChangeEventHandler currentHandler = __MouseStateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    MouseStateChangeEventHandler newHandler = (MouseStateChangeEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __MouseStateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
            remove
            {
                MouseStateChangeEventHandler oldHandler;
                MouseStateChangeEventHandler currentHandler = __MouseStateChangedEvent;
                do
                {
                    oldHandler = currentHandler;
                    MouseStateChangeEventHandler newHandler = (MouseStateChangeEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref __MouseStateChangedEvent, newHandler, oldHandler);
                } while ((object)currentHandler != (object)oldHandler);
            }
        }

        #endregion


        #region "Public Methods"
        /// <summary>
        /// Registers the queue for notifications and drains whatever is already queued on the
        /// caller's thread, then starts the worker. Because of this first drain, the handlers for
        /// devices attached at startup run synchronously inside this call, before the worker
        /// exists. A second call registers again and starts another worker, overwriting both stored
        /// handles.
        /// </summary>
        public static void StartThread()
        {
            byte[] ipDeviceClassAll = new byte[16];

            m_iptrRequestDeviceNotificationsHandle = RequestDeviceNotifications(ipDeviceClassAll, m_iptrDeviceNotificationsMessageQueue, true);

            EnumerateDevices();
            m_thDeviceNotificationsThread = new System.Threading.Thread(new System.Threading.ThreadStart(DoWork));
            m_thDeviceNotificationsThread.Start();
        }



        /// <summary>
        /// The steps run in this order: m_bDone is set first so the outer loop in DoWork ends once
        /// a wait returns. Notifications are stopped before the queue they post to is closed. Join
        /// then waits for the aborted worker to finish before this method returns. Errors are only
        /// written to debug output.
        /// </summary>
        public static void StopThread()
        {
            try
            {
                if ((m_thDeviceNotificationsThread != null))
                {
                    m_bDone = true;
                    StopDeviceNotifications(m_iptrRequestDeviceNotificationsHandle);
                    CloseMsgQueue(m_iptrDeviceNotificationsMessageQueue);
                    m_thDeviceNotificationsThread.Abort();
                    m_thDeviceNotificationsThread.Join();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim stoppen des Thred: " + ex.Message + "\n");
            }
        }
        #endregion

        #region "Private Methods"

        /// <summary>
        /// Waits up to 60000 ms on the queue, and each signal drains all pending messages. A
        /// timeout gives a nonzero result, which ends the inner loop so the outer loop can check
        /// m_bDone again. Example: with no device activity, m_bDone is checked roughly once a
        /// minute. Any exception ends the thread after it is logged.
        /// </summary>
        private static void DoWork()
        {
            try
            {
                while (!m_bDone)
                {
                    while (WaitForSingleObject(m_iptrDeviceNotificationsMessageQueue, 60000) == 0)
                    {
                        EnumerateDevices();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Thread: " + ex.Message + "\n");
            }
        }
        /// <summary>
        /// Drains the queue with a 1 ms read timeout per message and returns once no message
        /// arrives within that time. Each message yields a device name and an attach flag. The
        /// event mapped to that name is raised synchronously on the current thread. COM1: to COM3:
        /// and any name that is not listed are ignored.
        /// </summary>
        private static void EnumerateDevices()
        {
            try
            {
                byte[] buffer = new byte[1000];
                uint numRead = 0;
                uint flags = 0;
                while (ReadMsgQueue(m_iptrDeviceNotificationsMessageQueue, buffer, (uint)(buffer.Length), ref numRead, 1, ref flags))
                {
                    string strDeviceName = "";
                    // The name is read from offset 28 onward, using every second byte, and it
                    // stops at a zero byte or at numRead. Example: the bytes
                    // 'D',0,'S',0,'K',0,'2',0,':',0,0 starting at offset 28 give "DSK2:". The
                    // odd-offset bytes in that range are never read.
                    for (int i = 28; i < numRead; i = i + 2)
                    {
                        if (buffer[i] == 0)
                        {
                            break;
                        }

                        strDeviceName = strDeviceName + (char)(buffer[i]);
                    }
                    switch (strDeviceName)
                    {
                        case "COM1:":
                            break;
                        case "COM2:":
                            break;
                        case "COM3:":
                            break;
                        case "COM7:":
                            // Byte 20 of the message sets the state: nonzero is passed as true and
                            // zero as false.
                            if (__Com7StateChangedEvent != null) __Com7StateChangedEvent.Invoke((buffer[20] != 0) ? true : false);
                            break;
                        case "COM8:":
                            if (__Com8StateChangedEvent != null) __Com8StateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        case "COM9:":
                            if (__Com9StateChangedEvent != null) __Com9StateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        case "bthusb":
                            if (__BTStateChangedEvent != null) __BTStateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        // DSK2: and "SDCard" both go to the SD card event, while DSK3: goes to the
                        // MemStick2 event.
                        case "DSK1:":
                            if (__MemStick1StateChangedEvent != null) __MemStick1StateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        case "DSK2:":
                            if (__SDCardStateChangedEvent != null) __SDCardStateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        case "DSK3:":
                            if (__MemStick2StateChangedEvent != null) __MemStick2StateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        case "SDCard":
                            if (__SDCardStateChangedEvent != null) __SDCardStateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        case "HID1:":
                            if (__MouseStateChangedEvent != null) __MouseStateChangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                        case "KBD1:":
                            if (__KeyBoardStatechangedEvent != null) __KeyBoardStatechangedEvent.Invoke(((buffer[20] != 0) ? true : false));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure ends the current drain. Messages still in the queue stay there for a
                // later call.
                System.Diagnostics.Debug.WriteLine("\nDB-Fehler beim Thread: " + ex.Message + "\n");
            }
        }

        #endregion

    }

    #endregion

}
