/*
 * Stores the data source permission model by sending it through PutRequest to the same path that
 * GetDataSourcePermissionsAsync reads from. The synchronous method waits through RunSynchronous.
 */
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public SaveInfoEntity SaveDataSourcePermissions(DataSourcePermissionModel permissions)
        {
            return RunSynchronous<SaveInfoEntity>(SaveDataSourcePermissionsAsync(permissions));
        }

        public async Task<SaveInfoEntity> SaveDataSourcePermissionsAsync(DataSourcePermissionModel permissions)
        {
            // The caller gets back a SaveInfoEntity, not the saved model.
            return await PutRequest<DataSourcePermissionModel>($"/data-source-settings/permissions", permissions).ConfigureAwait(false);
        }
    }
}
