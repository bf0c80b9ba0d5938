using Daldevel.Crypto;
using Daldevel.Images;
using Daldevel.Protocols;
using Daldevel.Protocols.Backend;
using Daldevel.Resources;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Server;
using Daldevel.Server.ApiWrapper.Exceptions;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.ApiWrapper.Paging;
using Daldevel.Server.EntryNextAction;
using Daldevel.Server.Pam.Dto.PamDashboard;
using RestSharp;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Web.Services;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        /// <summary>
        /// Fetches what the server expects next for a privileged account, without opening a
        /// connection to it.
        /// </summary>
        public EntryNextAction GetPamNextActionWithoutConnection(Guid privilegedAccountID)
		{
			// The stopwatch is disposed when the using block exits, so the timing covers the whole
			// blocking call, including the early return.
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::PamNextActionWithoutConnection", false, ProfilerLevel.GUI_LEVEL))
			{
			    // The async API call is wrapped in a lambda so ExecuteAction decides how it runs,
			    // and this method stays synchronous for its callers.
			    var response = ExecuteAction<InfoDataEntity<EntryNextAction>>(async () =>
			        await this.ApiClient.Pam.Accounts.CredentialNextActionAsync(privilegedAccountID));

			    // A null response yields null rather than an exception, so callers must treat null
			    // as "no next action available".
			    return response?.Data;
			}
		}

        /// <summary>
        /// Takes the credential ID as a string, unlike the Guid IDs used by the other calls.
        /// </summary>
        public SecureString GetPamPassword(string credentialPAMID)
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetPamPassword", false, ProfilerLevel.GUI_LEVEL))
            {
                var response = ExecuteAction<InfoDataEntity<SecureString>>(async () =>
                    await this.ApiClient.Legacy.Secret.GetPamPasswordAsync(credentialPAMID));

                // The password stays a SecureString end to end; a null response returns null, so
                // callers must check before reading it.
                return (response?.Data);
            }
        }

        /// <summary>
        /// Private attachments of the given type for one connection, returned as an array by the
        /// repository executor.
        /// </summary>
        public AttachmentItem[] GetPrivateAttachments(string connectionID, PrivateAttachmentType privateAttachmentType)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetPrivateAttachments", false, ProfilerLevel.GUI_LEVEL))
			{
                return this.ExecuteRepositoryActionWithArray<AttachmentItem>(async () =>
                    await this.ApiClient.Resource.Attachments.GetPrivateAttachmentsAsync(connectionID, privateAttachmentType));
            }
        }

        /// <summary>
        /// Page size and filters come from parameters; the paged result is passed through
        /// unchanged.
        /// </summary>
        public PagedResult<PamAccountViewModel> GetPrivilegedAccounts(PamAccountQueryParameters parameters)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetPrivilegedAccounts", false, ProfilerLevel.GUI_LEVEL))
			{
				return this.ExecuteRepositoryActionWithObject<PagedResult<PamAccountViewModel>>(async () =>
					await this.ApiClient.Pam.Accounts.GetPrivilegedAccountsAsync(parameters));
			}
		}

        public RepositoryEntity[] GetRepositories()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositories", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.ExecuteRepositoryActionWithArray<RepositoryEntity>(async () => 
                    await this.ApiClient.Administration.Repositories.GetRepositoriesAsync());
            }
        }

        public RepositoryEntity GetRepository(Guid repositoryID)
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepository", false, ProfilerLevel.GUI_LEVEL))
            {
                return this.ExecuteRepositoryActionWithObject<RepositoryEntity>(async () => 
                 await this.ApiClient.Administration.Repositories.GetRepositoryAsync(repositoryID));
            }
        }

        /// <summary>
        /// Returns the name alone, without loading the whole repository entity.
        /// </summary>
        public string GetRepositoryName(Guid repositoryID)
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositoryName", false, ProfilerLevel.GUI_LEVEL))
            {
                return this.ExecuteRepositoryActionWithObject<string>(async () => 
                    await this.ApiClient.Administration.Repositories.GetRepositoryNameAsync(repositoryID));
            }
        }

        /// <summary>
        /// Role assignments for one repository; GetRepositoryUsers below returns the same entity
        /// type for its users.
        /// </summary>
        public RepositoryAssignmentEntity[] GetRepositoryRoles(Guid repositoryId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositoryRoles", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.ExecuteRepositoryActionWithArray<RepositoryAssignmentEntity>(async () =>
			        await this.ApiClient.Administration.Repositories.ReadRepositoryRolesAsync(repositoryId));
            }
        }

        public RepositoryAssignmentEntity[] GetRepositoryUsers(Guid repositoryId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositoryUsers", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.ExecuteRepositoryActionWithArray<RepositoryAssignmentEntity>(async () =>
			        await this.ApiClient.Administration.Repositories.ReadRepositoryUsersAsync(repositoryId));
            }
        }

        public RoleAssignment[] GetRoleAssignments(Guid roleId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRoleAssignments", false, ProfilerLevel.GUI_LEVEL))
			{
                return this.ExecuteRepositoryActionWithArray<RoleAssignment>(async () =>
                 await this.ApiClient.Administration.Roles.ReadRoleAssignmentsAsync(roleId));
            }
        }

        public RoleEntity[] GetRoles()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRoles", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.ExecuteRepositoryActionWithArray<RoleEntity>(async () =>
			        await this.ApiClient.Administration.Roles.GetRolesAsync());
            }
        }

        /// <summary>
        /// Summary references to roles, lighter than the full entities from GetRoles.
        /// </summary>
        public RoleBaseReference[] GetRoleSummaries()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRoleSummaries", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.ExecuteRepositoryActionWithArray<RoleBaseReference>(async () =>
                    await this.ApiClient.Administration.Roles.ReadRoleSummariesAsync());
            }
        }

        public SecurityGroupAssignment[] GetSecurityGroupAssignments(Guid securityGroupId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetSecurityGroupAssignments", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.ExecuteRepositoryActionWithArray<SecurityGroupAssignment>(async () =>
                 await this.ApiClient.Administration.SecurityGroups.ReadSecurityGroupAssignmentsAsync(securityGroupId));
            }
        }

        /// <summary>
        /// Diagnostic data goes through the repository executor, while GetServerInformation uses
        /// its own executor.
        /// </summary>
        public ServerDiagnostic GetServerDiagnostic()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetServerDiagnostic", false, ProfilerLevel.GUI_LEVEL))
			{
                return this.ExecuteRepositoryActionWithObject<ServerDiagnostic>(async () => 
                 await this.ApiClient.Administration.Server.GetServerDiagnosticInformationAsync());
            }
        }

        public WebServerInfo GetServerInformation()
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetServerInformation", false, ProfilerLevel.GUI_LEVEL))
            {
                // Unlike the other calls, this goes through the server-information executor and
                // gets back the full info envelope, so its result code can be checked below.
                var response = this.ExecuteServerInformationActionWithInfo<InfoDataEntity<WebServerInfo>>(async () =>
                      await this.ApiClient.Legacy.System.GetServerInformationAsync());

                // Only a Success result yields the server info; any other result, or a null
                // response, returns null, so callers cannot tell a failed call from a missing
                // payload.
                if (response?.Result == ActionResult.Success)
                {
                    return response.Data;
                }

                return null;
            }
        }
    }
}
