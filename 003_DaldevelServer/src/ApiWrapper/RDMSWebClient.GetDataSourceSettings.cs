/*
 * Reads the data source settings and can ask the server for the complete set through a query flag.
 * The synchronous overload blocks on the async one.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public InfoDataEntity<DataSourceSettings> GetDataSourceSettings(bool completeInfo)
        {
            return RunSynchronous<InfoDataEntity<DataSourceSettings>>(GetDataSourceSettingsAsync(completeInfo));
        }

        public async Task<InfoDataEntity<DataSourceSettings>> GetDataSourceSettingsAsync(bool completeInfo)
        {
            // With completeInfo true the path is "/data-source-settings?completeInfo=true"; with
            // false no query string is added.
            return await GetInfoDataRequest<DataSourceSettings>($"/data-source-settings{(completeInfo ? "?completeInfo=true" : string.Empty)}").ConfigureAwait(false);
        }
    }
}
