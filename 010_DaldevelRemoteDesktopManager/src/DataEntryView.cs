namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The views that a credential reference of the form "/V:name" points to instead of an entry.
    /// </summary>
    public enum DataEntryView
    {
        None,
        CredentialOverride
    }
}
