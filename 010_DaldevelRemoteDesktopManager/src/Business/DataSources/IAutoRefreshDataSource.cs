using System.Security.Cryptography.X509Certificates;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Allow to link a DataSource to a EntryList refresh
    /// </summary>
    public interface IAutoRefreshDataSource
    {
        /// <summary>
        /// Pause this data source's refresh while the entry list is not being refreshed.
        /// </summary>
        void StopDataSourceAutoRefresh();
        /// <summary>
        /// Resume refreshing that is tied to the entry list refresh.
        /// </summary>
        void StartDataSourceAutoRefresh();
    }
}
