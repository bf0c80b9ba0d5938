/*
 * Retrieves the stored data of one history record as a string result. The synchronous method
 * delegates to the async one through RunSynchronous.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public InfoDataEntity<string> GetDataSourceSettingHistoryData(int historyId)
        {
            return RunSynchronous<InfoDataEntity<string>>(GetDataSourceSettingHistoryDataAsync(historyId));
        }

        public async Task<InfoDataEntity<string>> GetDataSourceSettingHistoryDataAsync(int historyId)
        {
            // DeleteDataSourceSettingHistoryAsync removes the record at this same URL; here it is
            // read through GetInfoDataRequest.
            return await GetInfoDataRequest<string>($"/data-source-settings/history/{historyId}").ConfigureAwait(false);
        }
    }
}
