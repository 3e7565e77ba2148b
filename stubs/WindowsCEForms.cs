// Stand-in for Microsoft.WindowsCE.Forms (.NET Compact Framework): Message and
// MessageWindow.SendMessage. There is no window procedure to send to under Mono, so SendMessage
// carries out the two combo-box messages the program sends itself, on the WinForms ComboBox
// that owns the handle: CB_GETDROPPEDSTATE (0x157) and CB_SHOWDROPDOWN (0x14F). Any other
// message, or a handle that is no ComboBox, gives Result 0.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        internal IntPtr HWnd;
        internal int Msg;
        internal IntPtr WParam;
        internal IntPtr LParam;
        private IntPtr m_Result;

        public static Message Create(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            Message m = new Message();
            m.HWnd = hWnd;
            m.Msg = msg;
            m.WParam = wparam;
            m.LParam = lparam;
            m.m_Result = IntPtr.Zero;
            return m;
        }

        public IntPtr Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }

    public class MessageWindow
    {
        private const int CB_SHOWDROPDOWN = 0x014F;
        private const int CB_GETDROPPEDSTATE = 0x0157;

        public static void SendMessage(ref Message m)
        {
            ComboBox comboBox = Control.FromHandle(m.HWnd) as ComboBox;
            m.Result = IntPtr.Zero;
            if (comboBox == null)
                return;

            switch (m.Msg)
            {
                case CB_GETDROPPEDSTATE:
                    m.Result = comboBox.DroppedDown ? new IntPtr(1) : IntPtr.Zero;
                    break;

                case CB_SHOWDROPDOWN:
                    comboBox.DroppedDown = (m.WParam != IntPtr.Zero);
                    // CB_SHOWDROPDOWN always returns TRUE.
                    m.Result = new IntPtr(1);
                    break;
            }
        }
    }
}
