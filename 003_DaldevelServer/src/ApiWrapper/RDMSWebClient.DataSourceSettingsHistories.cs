/*
 * Lists the data source setting history records from "/data-source-settings/history" as a
 * multiple-data result. The synchronous method wraps the async one through RunSynchronous.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public InfoMultipleDataEntity<DataSourceSettingHistoryEntity> GetDataSourceSettingHistories()
        {
            return RunSynchronous<InfoMultipleDataEntity<DataSourceSettingHistoryEntity>>(GetDataSourceSettingHistoriesAsync());
        }

        public async Task<InfoMultipleDataEntity<DataSourceSettingHistoryEntity>> GetDataSourceSettingHistoriesAsync()
        {
            // No id is appended here; the routes for a single record add "/{historyId}" to this
            // path.
            return await GetInfoMultipleDataRequest<DataSourceSettingHistoryEntity>("/data-source-settings/history").ConfigureAwait(false);
        }
    }
}
