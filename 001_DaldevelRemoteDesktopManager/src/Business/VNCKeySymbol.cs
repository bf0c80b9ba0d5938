namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The key a VNC session sends for a modifier of this machine; each value is the X11 key
    /// symbol that the VNC protocol carries.
    /// </summary>
    public enum VNCKeySymbol
    {
        ShiftKey = 0xFFE1,
        ControlKey = 0xFFE3,
        MetaKey = 0xFFE7,
        Alt = 0xFFE9,
        LWin = 0xFFEB
    }
}
