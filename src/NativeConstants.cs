namespace System.Windows_Touchscreen_Library
{
    /// <summary>
    /// Window message numbers of the combo box (winuser.h), sent with MessageWindow.SendMessage to
    /// ask whether the drop-down list is open and to open it.
    /// </summary>
    public static class NativeConstants
    {
        public const int CB_SHOWDROPDOWN = 0x014F;
        public const int CB_GETDROPPEDSTATE = 0x0157;
    }
}
