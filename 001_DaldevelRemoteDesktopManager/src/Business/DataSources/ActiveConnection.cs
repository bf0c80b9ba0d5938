namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// An entry that is open, with the vault it belongs to, as the server data source's profiler
    /// counts them.
    /// </summary>
    public class ActiveConnection
    {
        public string RepositoryId { get; set; }

        public Connection Connection { get; set; }
    }
}
