using System;
using RestSharp;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.ApiWrapper.Models.Gateway;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        public bool EntriesDeleteHistory(System.Guid? connectionID, int? historyID, DateTime? date)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                // A null connectionID formats as an empty path segment, and a null historyID or
                // date formats as empty text in the URL.
                var info = ExecuteWithRetry(() => this.DeleteAsAnonymousType<SaveInfoEntity>($"/api/private/entries/{connectionID.ToString()}/history/{historyID}?date={date}"));
                // Only a returned SaveInfoEntity whose Result equals SaveLoadResult.Success counts
                // as deleted; a null response after retries reads as failure.
                return info != null && info.Result == (int)SaveLoadResult.Success;
            }
        }
		
		public string[] GenerateAlternateBackupCodes()
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                var result = ExecuteWithRetry(() => this.PostAsAnonymousType<InfoDataEntity<string[]>>($"/api/private/users/me/mfa/alternativebackupcodes/generate", new { }));

                // A null response and a non-success result both give null, so callers cannot tell
                // a transport failure from a rejected request.
                if (result == null)
                {
                    return null;
                }

                if (result.Result != (int)SaveLoadResult.Success)
                {
                    return null;
                }

                return result.Data;
            }
        }
		
		public bool GenerateAndSendAlternateEmailValidationCode()
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                // Login preparation runs before the request so the call is made with a prepared
                // session; it is outside the retried lambda and runs once.
                PrepareLogin();
                
                // The InfoDataEntity<bool> response is returned directly as bool, so the outcome
                // depends on how that type converts to bool.
                return this.ExecuteWithRetry(() => this.PostAsAnonymousType<InfoDataEntity<bool>>($"/api/private/users/me/mfa/alternativeemail/generateandsend", new { }));
            }
        }
		
		public InfoDataEntity<TokenContainer> GenerateGatewayToken(Guid connectionId, string alternateHost)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                // The alternate host string is sent as the whole request body, not wrapped in an
                // object, unlike the empty-object bodies elsewhere.
                return ExecuteWithRetry(() => this.PostAsAnonymousType<InfoDataEntity<TokenContainer>>($"/api/private/gateway/{connectionId}/token", alternateHost));
            }
        }
		
		public AccessRequestEntity GetAccessRequest(Guid id)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                // The InfoDataEntity wrapper is returned as AccessRequestEntity through a
                // conversion on that type; the same applies to the other direct returns below.
                return ExecuteWithRetry(() => this.GetAsAnonymousType<InfoDataEntity<AccessRequestEntity>>($"/api/private/accessrequests/{id}"));
            }
        }
		
		public AccessRequestEntity[] GetAccessRequests()
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                return ExecuteWithRetry(() => this.GetAsAnonymousType<InfoMultipleDataEntity<AccessRequestEntity>>($"/api/private/accessrequests"));
            }
        }
		
		public AccountInfoEntity GetAccountInfo()
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
               AccountInfoEntity accountEntity = ExecuteWithRetry(() => this.GetAsAnonymousType<InfoDataEntity<AccountInfoEntity>>($"/api/private/session/accountinfo"));

                return accountEntity;
            }
        }
		
		/// <summary>
        /// Get a list of the active user pam checkouts
        /// </summary>
        public Server.Pam.Dto.PamCheckout[] GetActivePendingPamCheckouts()
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                // The checkouts are wrapped as one array in InfoDataEntity rather than
                // InfoMultipleDataEntity, so the array is read from Data.
                var res = ExecuteWithRetry(() => this.GetAsAnonymousType<InfoDataEntity<Server.Pam.Dto.PamCheckout[]>>($"/api/private/pam/checkouts"));
                // Null when no response arrives, not an empty array.
                return res?.Data;
            }
        }
		
		public ConnectionLogEntity[] GetAdministrationLogs(LogAdministrationFilter logFilter)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                // The filter object is passed with the GET call rather than built into the URL.
                var log = ExecuteWithRetry(() => this.GetAsAnonymousType<InfoMultipleDataEntity<ConnectionLogEntity>>($"/api/private/administration/logs", logFilter));
                // A missing response becomes an empty array, so callers never get null here,
                // unlike the other list calls.
                if (log == null)
                {
                    log = Array.Empty<ConnectionLogEntity>();
                }
                return log;
            }
        }
		
		public ConnectionStateInformation[] GetAllConnectionStates(System.Guid repositoryId)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                return ExecuteWithRetry(() => this.GetAsAnonymousType<InfoMultipleDataEntity<ConnectionStateInformation>>($"/api/private/sessions/repositories/{repositoryId}"));
            }
        }
		
		public AttachmentItem[] GetAttachments(string connectionID)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                return ExecuteWithRetry(() => this.GetAsAnonymousType<InfoMultipleDataEntity<AttachmentItem>>($"/api/private/entries/{connectionID}/attachment"));
            }
        }
		
		public TwoFactorEntity GetBaseUserTwoFactorEntity(Guid userInfoId, TwoFactorAuthenticationType twoFactorAuthenticationType)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                // This read uses POST with an empty body; the enum value is formatted by name in
                // the path.
                InfoDataEntity<TwoFactorEntity> res = ExecuteWithRetry(() => this.PostAsAnonymousType<InfoDataEntity<TwoFactorEntity>>($"/api/private/administration/users/{userInfoId}/twofactor/{twoFactorAuthenticationType}", new { }));

                return (res == null ? null : res.Data);
            }
        }
		
		public CacheValues GetCacheValues(string repositoryID)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                return ExecuteWithRetry(() => this.GetAsAnonymousType<InfoDataEntity<CacheValues>>($"/api/private/cachevalues/{repositoryID}"));
            }
        }
		
		public ConnectionStateInformationDetail GetCheckOut(Guid connectionID)
        {
            using (var stopWatch = DebugStopwatchManager.Create())
            {
                return ExecuteWithRetry(() => this.GetAsAnonymousType<InfoDataEntity<ConnectionStateInformationDetail>>($"/api/private/entries/{connectionID}/checkouts"));
            }
        }
    }
}
