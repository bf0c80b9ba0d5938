/*
 * Exposes server operations as methods of the REST client: access requests, backups, cache
 * invalidation, gateways, handbook pages, licenses and PAM. Most operations come in pairs. The
 * async method builds a route, and sometimes a body, and awaits one of the inherited request
 * helpers; the blocking method passes that task to RunSynchronous and returns its result.
 * Depending on the endpoint, identifiers travel as route segments, query strings or request
 * bodies. Free text is URL-encoded before it is placed in a route. License data is serialized and
 * session-encrypted before it is sent.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using System.Security.Cryptography;
using System.Threading.Tasks;

using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business.VaultProviders;
using Daldevel.RemoteDesktopManager.Business.SerializableVaults;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Misc;
using Daldevel.RemoteDesktopManager.Business.Entities;
using System.Net.Http;
using System.Net;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.FTP;
using Daldevel.RemoteDesktopManager.Entities;
using Daldevel.LicenseGenerator;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.ApiWrapper.Models.Gateway;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.Server.ApiWrapper.Models.Pam;
using Daldevel.Server.ApiWrapper.Models.Pam.Entities;
using Daldevel.Server.ApiWrapper.Paging;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.Pam.Dto.PamDashboard;
using Daldevel.RemoteDesktopManager.Business.Entities.Interfaces;
using Daldevel.RemoteDesktopManager.Business.Entities.v1_5_1;

namespace Daldevel.Server.ApiWrapper
{
    public partial class RDMSWebClient : RestClient
    {

        #region Access Request
        
        /// <summary>
        /// Blocking form of GetAllAccessRequestsAsync. The other synchronous methods below follow
        /// the same shape: build the task with the async counterpart, hand it to RunSynchronous,
        /// and return whatever RunSynchronous yields.
        /// </summary>
        public InfoMultipleDataEntity<AccessRequestEntity> GetAllAccessRequests()
        {
            return RunSynchronous(GetAllAccessRequestsAsync());
        }

        public async Task<InfoMultipleDataEntity<AccessRequestEntity>> GetAllAccessRequestsAsync()
        {
            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context. The async methods keep it because their synchronous wrappers block on the
            // same task.
            return await GetInfoMultipleDataRequest<AccessRequestEntity>("/accessrequest/all").ConfigureAwait(false);
        }

        public InfoDataEntity<AccessRequestEntity> GetAccessRequest(string requestId)
        {
            return RunSynchronous(GetAccessRequestAsync(requestId));
        }

        public async Task<InfoDataEntity<AccessRequestEntity>> GetAccessRequestAsync(string requestId)
        {
            // The id is interpolated into the path as given, without encoding. It should therefore
            // be a plain identifier and not free text.
            return await GetInfoDataRequest<AccessRequestEntity>($"/accessrequest/{requestId}").ConfigureAwait(false);
        }

        public SaveInfoEntity SaveAccessRequest(AccessRequestEntity accessRequest)
        {
            return RunSynchronous(SaveAccessRequestAsync(accessRequest));
        }

        public async Task<SaveInfoEntity> SaveAccessRequestAsync(AccessRequestEntity accessRequest)
        {
            // Sends the whole entity as the body of a PUT, so the endpoint receives every property
            // the serializer writes for AccessRequestEntity.
            return await PutRequest("/accessrequest/save", accessRequest).ConfigureAwait(false);
        }

        public SaveInfoEntity ApproveAccessRequest(Guid requestId, string message, string authorizedUserName, DateTime? expirationDate)
        {
            return RunSynchronous(ApproveAccessRequestAsync(requestId, message, authorizedUserName, expirationDate));
        }

        public async Task<SaveInfoEntity> ApproveAccessRequestAsync(
            Guid requestId,
            string message,
            string authorizedUserName,
            DateTime? expirationDate)
        {
            // An anonymous object is the request body, and its property names are the field names
            // the serializer emits. Renaming ID, AuthorizationMessage, AuthorizationExpirationDate
            // or AuthorizedUserName changes what the endpoint receives. A null expirationDate is
            // still sent as a field with a null value.
            var authorizationRequest = new
            {
                ID = requestId,
                AuthorizationMessage = message,
                AuthorizationExpirationDate = expirationDate,
                AuthorizedUserName = authorizedUserName
            };

            return await PutRequest($"/accessrequest/approve", authorizationRequest).ConfigureAwait(false);
        }

        public SaveInfoEntity DenyAccessRequest(Guid requestId, string message, string authorizedUserName)
        {
            return RunSynchronous(DenyAccessRequestAsync(requestId, message, authorizedUserName));
        }

        public async Task<SaveInfoEntity> DenyAccessRequestAsync(Guid requestId, string message, string authorizedUserName)
        {
            // Same body shape as the approve call, but it carries no expiration date field because
            // a denial grants nothing to expire.
            var authorizationRequest = new
            {
                ID = requestId,
                AuthorizationMessage = message,
                AuthorizedUserName = authorizedUserName
            };

            return await PutRequest($"/accessrequest/deny", authorizationRequest).ConfigureAwait(false);
        }
        
        public SaveInfoEntity LockAccessRequest(Guid requestId)
        {
            return RunSynchronous(LockAccessRequestAsync(requestId));
        }

        public async Task<SaveInfoEntity> LockAccessRequestAsync(Guid requestId)
        {
            // No body is sent; the request id in the path is the only input the lock endpoint
            // gets.
            return await PutRequest($"/accessrequest/lock/{requestId}").ConfigureAwait(false);
        }
        
        public SaveInfoEntity UnlockAccessRequest(Guid requestId)
        {
            return RunSynchronous(UnlockAccessRequestAsync(requestId));
        }

        public async Task<SaveInfoEntity> UnlockAccessRequestAsync(Guid requestId)
        {
            // Mirror of the lock call against the unlock route. The pair is only meaningful if
            // used on the same request id.
            return await PutRequest($"/accessrequest/unlock/{requestId}").ConfigureAwait(false);
        }
        
        public SaveInfoEntity UpdateAccessRequestStatus(Guid requestId, AccessRequestStatus status)
        {
            return RunSynchronous(UpdateAccessRequestStatusAsync(requestId, status));
        }

        public async Task<SaveInfoEntity> UpdateAccessRequestStatusAsync(Guid requestId, AccessRequestStatus status)
        {
            // The enum is cast to its integer value for the path. For example, a status whose
            // underlying value is 2 produces "/accessrequest/status/{requestId}/2". Reordering or
            // renumbering AccessRequestStatus therefore changes what the server receives.
            return await PutRequest($"/accessrequest/status/{requestId}/{(int)status}").ConfigureAwait(false);
        }
        
        #endregion

        #region Backups

        public void BackupNow()
        {
            // Blocks until the PUT completes; the method returns nothing and ignores any result
            // the helper produces.
            RunSynchronous(BackupNowAsync());
        }

        public async Task BackupNowAsync()
        {
            // Body-less PUT whose awaited result is discarded, so callers get no save information
            // back from this operation.
            await PutRequest("/backup/backupnow").ConfigureAwait(false);
        }

        public InfoDataEntity<BackupJobEntity> GetBackupJob()
        {
            return RunSynchronous(GetBackupJobAsync());
        }

        public async Task<InfoDataEntity<BackupJobEntity>> GetBackupJobAsync()
        {
            return await GetInfoDataRequest<BackupJobEntity>("/backup/getbackupjob").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<BackupLogEntity> GetDatabaseBackupLogs(string backupJobId)
        {
            return RunSynchronous(GetDatabaseBackupLogsAsync(backupJobId));
        }

        public async Task<InfoMultipleDataEntity<BackupLogEntity>> GetDatabaseBackupLogsAsync(string backupJobId)
        {
            // The backup job id goes in the request body rather than the route. The string is
            // passed as the body payload to a helper that returns a list of log entries.
            return await GetInfoMultipleFromBodyDataRequest<string, BackupLogEntity>("/backup/getdatabasebackuplogs", backupJobId).ConfigureAwait(false);
        }

        public SaveInfoEntity SaveBackupJob(BackupJobEntity backupJob)
        {
            return RunSynchronous(SaveBackupJobAsync(backupJob));
        }

        public async Task<SaveInfoEntity> SaveBackupJobAsync(BackupJobEntity backupJob)
        {
            // The backup job is saved with a PUT carrying the full entity, matching how access
            // requests are saved.
            return await PutRequest("/backup/savebackupjob", backupJob).ConfigureAwait(false);
        }
        #endregion

        #region Cache

        public SaveInfoEntity InvalidateCacheElement(ServerCacheElement elements)
        {
            return RunSynchronous(InvalidateCacheElementAsync(elements));
        }

        /// <summary>
        /// Despite the plural parameter name, a single ServerCacheElement value is wrapped in an
        /// InvalidateServerCacheEntity before sending.
        /// </summary>
        public async Task<SaveInfoEntity> InvalidateCacheElementAsync(ServerCacheElement elements)
        {
            var content = new InvalidateServerCacheEntity
            {
                ElementToInvalidate = elements
            };
            // Unlike the other write operations in this file, which use PUT, cache invalidation is
            // sent as a POST.
            return await PostRequest<InvalidateServerCacheEntity>("/cache/invalidate-element", content).ConfigureAwait(false);
        }


        #endregion

        #region Daldevel Gateway

        public InfoDataEntity<GatewayHealth> CheckGatewayHealth(Guid id)
        {
            return RunSynchronous(CheckGatewayHealthAsync(id));
        }

        public async Task<InfoDataEntity<GatewayHealth>> CheckGatewayHealthAsync(Guid id)
        {
            // The gateway id forms part of the health-check path, so the check targets one gateway
            // at a time.
            return await GetInfoDataRequest<GatewayHealth>($"/gateway/{id}/healthz").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<Gateway> GetDaldevelGateways()
        {
            return RunSynchronous(GetDaldevelGatewaysAsync());
        }

        public async Task<InfoMultipleDataEntity<Gateway>> GetDaldevelGatewaysAsync()
        {
            return await GetInfoMultipleDataRequest<Gateway>("/gateway").ConfigureAwait(false);
        }

        public InfoDataEntity<TokenContainer> GenerateGatewayToken(Guid connectionId, string alternateHost)
        {
            return RunSynchronous(GenerateGatewayTokenAsync(connectionId, alternateHost));
        }

        public async Task<InfoDataEntity<TokenContainer>> GenerateGatewayTokenAsync(Guid connectionId, string alternateHost)
        {
            // A null or empty alternateHost yields the plain token route. Otherwise the host is
            // URL-encoded into the query string; for example, "my host" becomes
            // "alternateHost=my+host", because HttpUtility.UrlEncode writes spaces as plus signs.
            // Both branches return the same response type.
            return string.IsNullOrEmpty(alternateHost)
                ? await GetInfoDataRequest<TokenContainer>($"/connection/{connectionId}/gateway-token").ConfigureAwait(false)
                : await GetInfoDataRequest<TokenContainer>($"/connection/{connectionId}/gateway-token?alternateHost={System.Web.HttpUtility.UrlEncode(alternateHost)}").ConfigureAwait(false);
        }

        public InfoDataEntity<Gateway> GetGateway(Guid gatewayId)
        {
            return RunSynchronous(GetGatewayAsync(gatewayId));
        }

        public async Task<InfoDataEntity<Gateway>> GetGatewayAsync(Guid gatewayId)
        {
            return await GetInfoDataRequest<Gateway>($"/gateway/{gatewayId}").ConfigureAwait(false);
        }

        public InfoDataEntity<Gateway> GetConnectionGateway(Guid connectionId)
        {
            return RunSynchronous(GetConnectionGatewayAsync(connectionId));
        }

        public async Task<InfoDataEntity<Gateway>> GetConnectionGatewayAsync(Guid connectionId)
        {
            // Looks up the gateway through the connection route rather than the gateway route, so
            // the caller needs only the connection id.
            return await GetInfoDataRequest<Gateway>($"/connection/{connectionId}/gateway").ConfigureAwait(false);
        }

        #endregion

        #region Handbook

        public InfoDataEntity<ConnectionHandbookPage> CreateConnectionHandbookPage(ConnectionHandbookPage connectionHandbookPage)
        {
            return RunSynchronous(CreateConnectionHandbookPageAsync(connectionHandbookPage));
        }

        public async Task<InfoDataEntity<ConnectionHandbookPage>> CreateConnectionHandbookPageAsync(
            ConnectionHandbookPage connectionHandbookPage)
        {
            // Creation posts the page through a body-carrying request helper and reads back an
            // InfoDataEntity holding the page as the server stored it, not the object passed in.
            return await GetInfoDataFromBodyRequest<ConnectionHandbookPage, ConnectionHandbookPage>("/handbook/pages", connectionHandbookPage).ConfigureAwait(false);
        }

        public DeleteInfoEntity DeleteConnectionHandbookHistory(string historyID)
        {
            return RunSynchronous(DeleteConnectionHandbookHistoryAsync(historyID));
        }

        public async Task<DeleteInfoEntity> DeleteConnectionHandbookHistoryAsync(string historyID)
        {
            // History entries are addressed by a string id, while pages are addressed by a Guid in
            // the call below.
            return await DeleteRequest($"handbook/histories/{historyID}").ConfigureAwait(false);
        }

        public DeleteInfoEntity DeleteConnectionHandbookPage(Guid pageID)
        {
            return RunSynchronous(DeleteConnectionHandbookPageAsync(pageID));
        }

        public async Task<DeleteInfoEntity> DeleteConnectionHandbookPageAsync(Guid pageID)
        {
            return await DeleteRequest($"handbook/pages/{pageID}").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionHandbookPage> GetConnectionHandbookPages(Guid connectionID)
        {
            return RunSynchronous(GetConnectionHandbookPagesAsync(connectionID));
        }

        public async Task<InfoMultipleDataEntity<ConnectionHandbookPage>> GetConnectionHandbookPagesAsync(Guid connectionID)
        {
            // Returns the full handbook pages for one connection. The summary and history calls
            // below use separate routes under the same connection id.
            return await GetInfoMultipleDataRequest<ConnectionHandbookPage>($"handbook/{connectionID}").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionHandbookPageHistory> GetConnectionHandbookPagesHistory(Guid connectionID)
        {
            return RunSynchronous(GetConnectionHandbookPagesHistoryAsync(connectionID));
        }

        public async Task<InfoMultipleDataEntity<ConnectionHandbookPageHistory>> GetConnectionHandbookPagesHistoryAsync(Guid connectionID)
        {
            return await GetInfoMultipleDataRequest<ConnectionHandbookPageHistory>($"/handbook/{connectionID}/histories").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionHandbookPageSummary> GetConnectionHandbookPagesSummary(Guid connectionID)
        {
            return RunSynchronous(GetConnectionHandbookPagesSummaryAsync(connectionID));
        }

        public async Task<InfoMultipleDataEntity<ConnectionHandbookPageSummary>> GetConnectionHandbookPagesSummaryAsync(Guid connectionID)
        {
            return await GetInfoMultipleDataRequest<ConnectionHandbookPageSummary>($"/handbook/summary/{connectionID}").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionHandbookPage> GetHandbookPagesWithDataFilter(string filter)
        {
            return RunSynchronous(GetHandbookPagesWithDataFilterAsync(filter));
        }

        public async Task<InfoMultipleDataEntity<ConnectionHandbookPage>> GetHandbookPagesWithDataFilterAsync(string filter)
        {
            // The filter becomes a path segment, so it is encoded with WebUtility.UrlEncode. For
            // example, "a/b" becomes "a%2Fb", which keeps the slash from splitting the route into
            // extra segments.
            return await GetInfoMultipleDataRequest<ConnectionHandbookPage>($"handbook/pages/filter/{WebUtility.UrlEncode(filter)}").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionHandbookPage> SearchHandbookPages(string filter)
        {
            return RunSynchronous(SearchHandbookPagesAsync(filter));
        }

        public async Task<InfoMultipleDataEntity<ConnectionHandbookPage>> SearchHandbookPagesAsync(string filter)
        {
            // Without a usable filter, the request goes to the bare pages route with no query
            // string.
            string url = "handbook/pages";

            // Null, empty and whitespace-only filters all skip the query. For example, "   " sends
            // "handbook/pages", while "web&db" sends "handbook/pages?filter=web%26db", so the
            // ampersand does not start a new parameter.
            if (!string.IsNullOrWhiteSpace(filter))
            {
                url += "?filter=" + WebUtility.UrlEncode(filter);
            }

            return await GetInfoMultipleDataRequest<ConnectionHandbookPage>(url).ConfigureAwait(false);
        }

        public InfoDataEntity<ConnectionHandbookPage> UpdateConnectionHandbookPage(ConnectionHandbookPage connectionHandbookPage)
        {
            return RunSynchronous(UpdateConnectionHandbookPageAsync(connectionHandbookPage));
        }

        public async Task<InfoDataEntity<ConnectionHandbookPage>> UpdateConnectionHandbookPageAsync(ConnectionHandbookPage connectionHandbookPage)
        {
            // The update is a PUT typed to read back InfoDataEntity<ConnectionHandbookPage>,
            // giving the caller the page as returned by the server.
            return await PutRequest<ConnectionHandbookPage, InfoDataEntity<ConnectionHandbookPage>>("handbook/pages", connectionHandbookPage).ConfigureAwait(false);
        }

        public BaseResultEntity UpdateConnectionHandbookPageSummaries(ConnectionHandbookPageSummary[] summaries)
        {
            return RunSynchronous(UpdateConnectionHandbookPageSummariesAsync(summaries));
        }

        public async Task<BaseResultEntity> UpdateConnectionHandbookPageSummariesAsync(ConnectionHandbookPageSummary[] summaries)
        {
            // All summaries go in one PUT to the batch route. The typed response is returned to
            // the caller as a BaseResultEntity.
            return await PutRequest<ConnectionHandbookPageSummary[], InfoDataEntity<ConnectionHandbookPage>>("handbook/summary/batch", summaries).ConfigureAwait(false);
        }

        #endregion

        #region License Server

        public InfoDataEntity<SaveResult> SaveLicenses(DataSourceLicense[] licenses)
        {
            return RunSynchronous(SaveLicensesAsync(licenses));
        }

        public async Task<InfoDataEntity<SaveResult>> SaveLicensesAsync(DataSourceLicense[] licenses)
        {
            // License objects are first turned into a string by SerializationManager, because
            // SessionEncrypt works on a string.
            string serializedLicenses = SerializationManager.SaveObjectToString(licenses);

            // The encrypted string, not the license objects, is what leaves the client.
            string encryptedLicenses = this.SessionEncrypt(serializedLicenses);

            // The encrypted text is placed under the single key "SafeLicenses". The key is the
            // only field in the body, so the endpoint must read it by exactly this name.
            var data = new Newtonsoft.Json.Linq.JObject
            {
                { "SafeLicenses", encryptedLicenses }
            };

            return await PutRequest<Newtonsoft.Json.Linq.JObject, InfoDataEntity<SaveResult>>("/security/licenses", data).ConfigureAwait(false);
        }

        public InfoDataEntity<SaveResult> SaveLicenseUsers(LicenseAssignmentEntity[] licenseAssignment)
        {
            return RunSynchronous(SaveLicenseUsersAsync(licenseAssignment));
        }

        public async Task<InfoDataEntity<SaveResult>> SaveLicenseUsersAsync(LicenseAssignmentEntity[] licenseAssignment)
        {
            // License assignments go through the same serialize-then-encrypt steps as
            // SaveLicensesAsync.
            string serializedLicenseAssignments = SerializationManager.SaveObjectToString(licenseAssignment);

            string encryptedLicenses = this.SessionEncrypt(serializedLicenseAssignments);

            // The key is used verbatim as "SafeLicenseAssigment". Changing its spelling changes
            // the field name the endpoint receives.
            var data = new Newtonsoft.Json.Linq.JObject
            {
                { "SafeLicenseAssigment", encryptedLicenses }
            };

            return await PutRequest<Newtonsoft.Json.Linq.JObject, InfoDataEntity<SaveResult>>("/security/licenses/users", data).ConfigureAwait(false);
        }

        #endregion

        #region PAM

        #region Pam Credential

        /// <summary>
        /// Get PAM credentials based on the current user
        /// </summary>
        public InfoDataEntity<BrokeringTreeItem> GetPamBrokeringTree()
        {
            return RunSynchronous(GetPamBrokeringTreeAsync());
        }

        /// <summary>
        /// Get PAM credentials based on the current user
        /// </summary>
        public async Task<InfoDataEntity<BrokeringTreeItem>> GetPamBrokeringTreeAsync()
        {
            // This call uses GetPamDataRequest with a null second argument, rather than the
            // GetInfoDataRequest helper used elsewhere in this file.
            return await GetPamDataRequest<BrokeringTreeItem>($"/pam/credentials/brokering/tree", null).ConfigureAwait(false);
        }

        public InfoDataEntity<PamCredentialForBrokering> GetPamCredentialsForBrokeringById(Guid credentialId)
        {
            // Blocks on the async brokering lookup for a single credential id and returns its
            // result directly.
            return RunSynchronous(GetPamCredentialsForBrokeringByIdAsync(credentialId));
        }
         #endregion
        
        #region Pam Dashboard

        public InfoDataEntity<PagedResult<PamTeamFolderViewModel>> GetTeamFolders(PamTeamFolderQueryParameters filter)
        {
            // The filter object is passed through unchanged, and the paged result comes back
            // wrapped in an InfoDataEntity.
            return RunSynchronous(GetTeamFoldersAsync(filter));
        }
        #endregion
        
        #endregion
        #region Private Properties

        /// <summary>
        /// Instance field, so each client object keeps its own flag value.
        /// </summary>
        private bool hasRequestedServerinformation;
        /// <summary>
        /// Holds a PublicKey value per client instance; other parts of this partial class can share
        /// it through this field.
        /// </summary>
        private Daldevel.RemoteDesktopManager.Business.PublicKey serverPublicKey;
        /// <summary>
        /// Per-instance boolean that other members of the partial class can read and set.
        /// </summary>
        private bool oAuthAuthentication;

        #endregion
    }
}
