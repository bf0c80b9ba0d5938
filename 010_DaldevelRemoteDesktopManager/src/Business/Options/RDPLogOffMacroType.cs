namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The macro sent to log off a remote desktop session.
    /// </summary>
    public enum RDPLogOffMacroType
    {
        Default
    }
}
