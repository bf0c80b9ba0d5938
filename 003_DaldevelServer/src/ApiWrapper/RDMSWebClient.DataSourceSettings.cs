/*
 * Requests the data source settings entity, sending the given options in the request body rather
 * than in the URL. The synchronous method blocks through RunSynchronous on the async one.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public InfoDataEntity<DataSourceSettingsEntity> GetData(DataOptionsEntity options)
        {
            return RunSynchronous<InfoDataEntity<DataSourceSettingsEntity>>(GetDataAsync(options));
        }

        public async Task<InfoDataEntity<DataSourceSettingsEntity>> GetDataAsync(DataOptionsEntity options)
        {
            // This is the same path that SaveDataSourceSettingsAsync writes to.
            return await GetInfoDataFromBodyRequest<DataOptionsEntity, DataSourceSettingsEntity>("/data-source-settings/entity", options).ConfigureAwait(false);
        }
    }
}
