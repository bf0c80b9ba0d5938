namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The online drive data source as the security manager sees it: the user name it signs in with.
    /// </summary>
    public interface IDaldevelOnlineDriveConnectionDataSource
    {
        string UserName { get; }
    }
}
