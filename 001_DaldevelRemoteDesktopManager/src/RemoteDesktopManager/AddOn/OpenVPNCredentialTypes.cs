namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The kind of credentials handed to a VPN add-on.
    /// </summary>
    public enum OpenVPNCredentialTypes
    {
    }
}
