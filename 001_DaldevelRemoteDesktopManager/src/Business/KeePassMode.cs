namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>Whether a KeePass database is read by the program itself or through the KeePass plugin.</summary>
    public enum KeePassMode
    {
        Internal,
        Plugin
    }
}
