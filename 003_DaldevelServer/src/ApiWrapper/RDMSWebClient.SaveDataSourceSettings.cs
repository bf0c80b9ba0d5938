/*
 * Saves a data source settings entity through PutRequest to "/data-source-settings/entity", the
 * same path that GetDataAsync requests. The synchronous overload waits via RunSynchronous.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public SaveInfoEntity SaveDataSourceSettings(DataSourceSettingsEntity dataSourceSettings)
        {
            return RunSynchronous<SaveInfoEntity>(SaveDataSourceSettingsAsync(dataSourceSettings));
        }

        public async Task<SaveInfoEntity> SaveDataSourceSettingsAsync(DataSourceSettingsEntity dataSourceSettings)
        {
            return await PutRequest<DataSourceSettingsEntity>("/data-source-settings/entity", dataSourceSettings).ConfigureAwait(false);
        }
    }
}
