using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The data sources whose server sends this program notices of changes.
    /// </summary>
    internal static class DataHubManager
    {
        private static readonly HashSet<string> RegisteredDataSources = new HashSet<string>();

        /// <summary>
        /// The data source no longer receives the server's notices.
        /// </summary>
        public static void UnRegisterDataSource(string dataSourceId)
        {
            lock (RegisteredDataSources)
            {
                RegisteredDataSources.Remove(dataSourceId);
            }
        }
    }
}
