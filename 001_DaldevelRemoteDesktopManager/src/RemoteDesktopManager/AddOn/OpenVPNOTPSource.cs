namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Where a VPN add-on takes the one-time password from.
    /// </summary>
    public enum OpenVPNOTPSource
    {
        Prompt,
        Manual,
        MemoryDevice
    }
}
