using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The data source in use, as the reports, the access requests and the data source itself
    /// reach it.
    /// </summary>
    public static class DataSourceContext
    {
        public static BaseConnectionDataSource Current => ConnectionManager.DataSource;

        /// <summary>The data source that keeps the access requests.</summary>
        public static BaseConnectionDataSource SqlServerEngine => ConnectionManager.DataSource;

        public static bool IsConnected => Current?.IsReady ?? false;
    }
}
