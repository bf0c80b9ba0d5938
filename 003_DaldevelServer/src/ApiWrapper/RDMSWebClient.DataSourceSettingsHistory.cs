/*
 * Deletes one data source setting history record by id. The synchronous method blocks on the async
 * one via RunSynchronous.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public DeleteInfoEntity DeleteDataSourceSettingHistory(int historyId)
        {
            return RunSynchronous<DeleteInfoEntity>(DeleteDataSourceSettingHistoryAsync(historyId));
        }

        public async Task<DeleteInfoEntity> DeleteDataSourceSettingHistoryAsync(int historyId)
        {
            // Shares its path with GetDataSourceSettingHistoryDataAsync, and only the request
            // helper differs; for example, id 42 targets "/data-source-settings/history/42".
            return await DeleteRequest($"/data-source-settings/history/{historyId}").ConfigureAwait(false);
        }
    }
}
