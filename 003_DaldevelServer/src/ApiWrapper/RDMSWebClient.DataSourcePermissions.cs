/*
 * Fetches the data source permission model from "/data-source-settings/permissions". The
 * synchronous method hands the async task to RunSynchronous and returns its result.
 */
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public InfoDataEntity<DataSourcePermissionModel> GetDataSourcePermissions()
        {
            return RunSynchronous<InfoDataEntity<DataSourcePermissionModel>>(GetDataSourcePermissionsAsync());
        }

        public async Task<InfoDataEntity<DataSourcePermissionModel>> GetDataSourcePermissionsAsync()
        {
            // ConfigureAwait(false) lets the continuation resume without the caller's
            // synchronization context.
            return await GetInfoDataRequest<DataSourcePermissionModel>($"/data-source-settings/permissions").ConfigureAwait(false);
        }
    }
}
