/*
 * Wraps web client calls for history deletion, backup and validation codes, gateway tokens, access
 * requests, account data, logs, attachments, two-factor entities, cache values and check-outs.
 * Every method times its work inside a DebugStopwatchManager scope that is disposed on return.
 * Each one passes its WebClient call as a lambda to Update, UpdateInfoData or
 * UpdateInfoMultipleData. Callers of Update unwrap the returned envelope themselves; the other two
 * hand back the entity or array directly.
 */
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
        /// <summary>
        /// The three nullable filters go unchanged to the server call, so a null argument is sent
        /// as null rather than replaced with a default.
        /// </summary>
        public bool EntriesDeleteHistory(System.Guid? connectionID, int? historyID, DateTime? date)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                var info = this.Update(() => WebClient.EntriesDeleteHistory(connectionID, historyID, date));
                // Only a returned SaveInfoEntity whose Result equals SaveResult.Success counts
                // as deleted; a null response after retries reads as failure.
                return info != null && info.Result == SaveResult.Success;
            }
        }
		
		/// <summary>
		/// Returns null both when no envelope comes back and when its Result is not
		/// SaveResult.Success, so callers cannot tell those cases apart. Otherwise it returns Data,
		/// which the code does not check for null.
		/// </summary>
		public string[] GenerateAlternateBackupCodes()
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                var result = this.Update(() => WebClient.GenerateAlternateBackupCodes());

                if (result == null)
                {
                    return null;
                }

                if (result.Result != SaveResult.Success)
                {
                    return null;
                }

                return result.Data;
            }
        }
		
		public bool GenerateAndSendAlternateEmailValidationCode()
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                // PrepareLogin runs before the validation-code request; it is the only method in
                // this group that calls it.
                PrepareLogin();
                
                return this.UpdateInfoData(() => WebClient.GenerateSendAlternateEmailValidationCode());
            }
        }
		
		/// <summary>
		/// Returns the whole InfoDataEntity from Update without checking Result, so the caller must
		/// check both Result and Data.
		/// </summary>
		public InfoDataEntity<TokenContainer> GenerateGatewayToken(Guid connectionId, string alternateHost)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                return this.Update(() => WebClient.GenerateGatewayToken(connectionId, alternateHost));
            }
        }
		
		public AccessRequestEntity GetAccessRequest(Guid id)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                // The Guid is passed to the server in its string form.
                return this.UpdateInfoData(() => WebClient.GetAccessRequest(id.ToString()));
            }
        }
		
		public AccessRequestEntity[] GetAccessRequests()
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetAllAccessRequests());
            }
        }
		
		public AccountInfoEntity GetAccountInfo()
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
               AccountInfoEntity accountEntity = this.UpdateInfoData(() => WebClient.GetAccountInfo());

                return accountEntity;
            }
        }
		
		/// <summary>
        /// Get a list of the active user pam checkouts
        /// </summary>
        public Server.Pam.Dto.PamCheckout[] GetActivePendingPamCheckouts()
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                // The envelope's Result is not checked here, unlike GenerateAlternateBackupCodes,
                // so Data is returned whatever the save result.
                var res = this.Update(() => WebClient.GetActivePendingPamCheckouts());
                // The null-conditional gives null when Update returns no envelope.
                return res?.Data;
            }
        }
		
		public ConnectionLogEntity[] GetAdministrationLogs(LogAdministrationFilter logFilter)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                var log = this.UpdateInfoMultipleData(() => WebClient.GetAdministrationLogs(logFilter));
                // A null result becomes an empty array, so callers can iterate the logs without a
                // null check. The other array getters here return null unchanged.
                if (log == null)
                {
                    log = Array.Empty<ConnectionLogEntity>();
                }
                return log;
            }
        }
		
		public ConnectionStateInformation[] GetAllConnectionStates(System.Guid repositoryId)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetAllConnectionStates(repositoryId));
            }
        }
		
		public AttachmentItem[] GetAttachments(string connectionID)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                return this.UpdateInfoMultipleData(() => WebClient.GetAttachments(connectionID));
            }
        }
		
		public TwoFactorEntity GetBaseUserTwoFactorEntity(Guid userInfoId, TwoFactorAuthenticationType twoFactorAuthenticationType)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                // Same unwrap as GetActivePendingPamCheckouts: a null envelope gives null, and
                // Result is not inspected.
                InfoDataEntity<TwoFactorEntity> res = this.Update(() => WebClient.GetBaseUserTwoFactorEntity(userInfoId, twoFactorAuthenticationType));

                return (res == null ? null : res.Data);
            }
        }
		
		public CacheValues GetCacheValues(string repositoryID)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                return this.UpdateInfoData(() => WebClient.GetCacheValues(repositoryID));
            }
        }
		
		public ConnectionStateInformationDetail GetCheckOut(Guid connectionID)
        {
            using (var stopWatch = DebugStopwatchManager.Create(nameof(RDMSWebApiClient)))
            {
                // Returns the check-out detail for the single connection whose Guid is passed,
                // typed as ConnectionStateInformationDetail.
                return this.UpdateInfoData(() => WebClient.GetCheckOut(connectionID));
            }
        }
    }
}
