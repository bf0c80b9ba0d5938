using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// An entry as the server sent it, with the connection built from it while the server data
    /// source merges what it received.
    /// </summary>
    public class CachedConnectionData
    {
        public ConnectionInfoEntity Entity { get; set; }

        public Connection Connection { get; set; }
    }
}
