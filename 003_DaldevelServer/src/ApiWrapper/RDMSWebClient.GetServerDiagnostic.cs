/*
 * Fetches the server diagnostic model from "/support/diagnostic". The synchronous wrapper runs the
 * async request through RunSynchronous.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;
    using Daldevel.Server.ApiWrapper.Models;

    public partial class RDMSWebClient
    {
        public InfoDataEntity<ServerDiagnostic> GetServerDiagnostic()
        {
            return RunSynchronous<InfoDataEntity<ServerDiagnostic>>(GetServerDiagnosticAsync());
        }

        public async Task<InfoDataEntity<ServerDiagnostic>> GetServerDiagnosticAsync()
        {
            // The interpolated string has no placeholders, so the path is fixed.
            return await GetInfoDataRequest<ServerDiagnostic>($"/support/diagnostic").ConfigureAwait(false);
        }
    }
}
