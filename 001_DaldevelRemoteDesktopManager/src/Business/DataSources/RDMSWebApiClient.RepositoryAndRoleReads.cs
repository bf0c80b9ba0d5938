/*
 * Reads PAM data, private attachments, repositories, roles, security group assignments and server
 * details through the web API client. Each method opens a GUI-level profiler stopwatch labelled
 * after itself, puts one client call in a lambda and passes it to a helper: Update when the caller
 * needs the raw response, UpdateInfoData for one object or string, and UpdateInfoMultipleData for
 * arrays. The using block disposes the stopwatch only after the helper returns, so the timing
 * covers the whole request. Apart from the client they all call, the methods keep no shared state.
 */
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
        public EntryNextAction GetPamNextActionWithoutConnection(Guid privilegedAccountID)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::PamNextActionWithoutConnection", false, ProfilerLevel.GUI_LEVEL))
			{
			    // The API call is wrapped in a lambda so Update decides how it runs,
			    // and this method stays synchronous for its callers.
			    var response = Update(() => WebClient.GetPamCredentialNextAction(privilegedAccountID));

			    // If Update gives back no response, the null-conditional access returns null to
			    // the caller rather than throwing a NullReferenceException.
			    return response?.Data;
			}
		}

        public SecureString GetPamPassword(string credentialPAMID)
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetPamPassword", false, ProfilerLevel.GUI_LEVEL))
            {
                // Guid.Parse runs inside the lambda, so a null or malformed ID throws only when
                // Update invokes it. For example, "abc" raises a FormatException from within that
                // call, not before it.
                var response = Update(() => WebClient.GetPamPassword(Guid.Parse(credentialPAMID)));

                return (response?.Data);
            }
        }

        /// <summary>
        /// Private attachments of the given type for one connection, returned as an array.
        /// </summary>
        public AttachmentItem[] GetPrivateAttachments(string connectionID, PrivateAttachmentType privateAttachmentType)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetPrivateAttachments", false, ProfilerLevel.GUI_LEVEL))
			{
                // The enum is turned into its string form inside the lambda, so the conversion
                // happens only when the helper runs the request.
                return this.UpdateInfoMultipleData(() => WebClient.GetPrivateAttachments(connectionID, AttachmentManager.ToPrivateAttachmentTypeString(privateAttachmentType)));
            }
        }

        public PagedResult<PamAccountViewModel> GetPrivilegedAccounts(PamAccountQueryParameters parameters)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetPrivilegedAccounts", false, ProfilerLevel.GUI_LEVEL))
			{
				// The query parameters go to the client unchanged. The result is one PagedResult
				// rather than an array, so the single-value helper is used here.
				return this.UpdateInfoData(() => WebClient.GetPrivilegedAccounts(parameters));
			}
		}

        public RepositoryEntity[] GetRepositories()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositories", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.UpdateInfoMultipleData(() => WebClient.GetRepositories());
            }
        }

        public RepositoryEntity GetRepository(Guid repositoryID)
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepository", false, ProfilerLevel.GUI_LEVEL))
            {
                return this.UpdateInfoData(() => WebClient.GetRepository(repositoryID));
            }
        }

        public string GetRepositoryName(Guid repositoryID)
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositoryName", false, ProfilerLevel.GUI_LEVEL))
            {
                // Asks the server for the name alone, instead of loading the whole
                // RepositoryEntity as GetRepository does.
                return this.UpdateInfoData(() => WebClient.GetRepositoryName(repositoryID));
            }
        }

        public RepositoryAssignmentEntity[] GetRepositoryRoles(Guid repositoryId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositoryRoles", false, ProfilerLevel.GUI_LEVEL))
			{
			    // Roles and users assigned to a repository come from two separate client calls,
			    // but both return RepositoryAssignmentEntity arrays.
			    return this.UpdateInfoMultipleData(() => WebClient.GetRepositoryRoles(repositoryId));
            }
        }

        public RepositoryAssignmentEntity[] GetRepositoryUsers(Guid repositoryId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRepositoryUsers", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.UpdateInfoMultipleData(() => WebClient.GetRepositoryUsers(repositoryId));
            }
        }

        public RoleAssignment[] GetRoleAssignments(Guid roleId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRoleAssignments", false, ProfilerLevel.GUI_LEVEL))
			{
                return this.UpdateInfoMultipleData(() => WebClient.GetRoleAssignments(roleId));
            }
        }

        public RoleEntity[] GetRoles()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRoles", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.UpdateInfoMultipleData(() => WebClient.GetRoles());
            }
        }

        public RoleBaseReference[] GetRoleSummaries()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetRoleSummaries", false, ProfilerLevel.GUI_LEVEL))
			{
			    // Calls the client's GetRolesBasic, which yields RoleBaseReference items instead
			    // of the full RoleEntity array that GetRoles returns.
			    return this.UpdateInfoMultipleData(() => WebClient.GetRolesBasic());
            }
        }

        public SecurityGroupAssignment[] GetSecurityGroupAssignments(Guid securityGroupId)
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetSecurityGroupAssignments", false, ProfilerLevel.GUI_LEVEL))
			{
			    return this.UpdateInfoMultipleData(() => WebClient.GetSecurityGroupAssignments(securityGroupId));
            }
        }

        public ServerDiagnostic GetServerDiagnostic()
		{
			using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetServerDiagnostic", false, ProfilerLevel.GUI_LEVEL))
			{
                return this.UpdateInfoData(() => WebClient.GetServerDiagnostic());
            }
        }

        public WebServerInfo GetServerInformation()
        {
            using (var profilerStopwatch = DebugStopwatchManager.Create("RDMSWebApiClient::GetServerInformation", false, ProfilerLevel.GUI_LEVEL))
            {
                // Unlike the other calls, this gets back the full info envelope, so its result code
                // can be checked below. It goes to the client as it is, without signing in first.
                var response = this.Update(() => webClient.GetServerInformation());

                // response?.Result is null when no response came back, and null never equals
                // SaveResult.Success. So a missing response and any non-success result both skip
                // this branch.
                if (response?.Result == SaveResult.Success)
                {
                    return response.Data;
                }

                // A failed call and an absent response both end here, so callers cannot tell the
                // two apart from the returned null.
                return null;
            }
        }
    }
}
