namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The sections of an entry's settings.
    /// </summary>
    public enum ConnectionSettingsCategory
    {
        Default,
        LogonInformation,
        Repository,
        LocalManagement,
        RemoteManagement,
        DomainManagement,
        Dns,
        Terminal
    }
}
