namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// What a macro/script tool prepares its credentials for (SessionToolManager.PrepareCredentials).
    /// </summary>
    public enum SessionToolsPrepareCredentialsContext
    {
        None
    }
}
