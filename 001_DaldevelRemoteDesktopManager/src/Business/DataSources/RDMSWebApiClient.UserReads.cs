/*
 * Wraps read-only server calls made through WebClient, each timed by a debug stopwatch created
 * with the class name and disposed when the method returns. Most methods pass a lambda to
 * UpdateInfoData for a single value or UpdateInfoMultipleData for an array, and return what it
 * yields. GetServerTime and GetServerVersions catch every exception and return null. GetTodoData
 * skips the server when DataSource is not logged in. GetTwoFactorEmailInterval falls back to a
 * fixed default.
 */
#region

using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Paging;
using Daldevel.Server.Pam.Dto.PamDashboard;
using Hub.Core.Resources.Resx;
using Daldevel.Server.Models;

#endregion

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// This class is a type safe wrapper for the RDMSWebClient
    /// </summary>
    public sealed partial class RDMSWebApiClient
    {
        #region

        public DateTime? GetServerTime()
        {
            // A fresh id is sent with the request and must come back as the first 16 bytes of the
            // reply. This ties the reply to this exact call, and the check further down rejects
            // any reply that does not carry it.
            var con = Guid.NewGuid();
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            try
            {
                // The decoded payload is a 16-byte connection id followed by the time bytes.
                // Invalid Base64 throws FormatException. A payload under 16 bytes gives a negative
                // length and throws OverflowException. Both are caught below and the method
                // returns null.
                var result = Convert.FromBase64String(UpdateInfoData(() => WebClient.GetServerTime(con)));

                var serverConnectionId = new byte[16];
                // Everything after the id goes to the time buffer, so a 24-byte payload yields 16
                // id bytes and 8 time bytes.
                var serverDateTimeB = new byte[result.Length - serverConnectionId.Length];
                Buffer.BlockCopy(result, 0, serverConnectionId, 0, serverConnectionId.Length);
                Buffer.BlockCopy(result, serverConnectionId.Length, serverDateTimeB, 0, serverDateTimeB.Length);
                // The Guid(byte[]) constructor needs exactly 16 bytes, which the fixed buffer size
                // guarantees.
                var serverConnectionGuid = new Guid(serverConnectionId);

                if (con != serverConnectionGuid)
                    return null;

                // BitConverter reads the first 8 time bytes in machine byte order as a tick count,
                // and the DateTime gets Kind Unspecified. Fewer than 8 bytes throws and the catch
                // returns null. Extra bytes are ignored.
                var serverDateTime = new DateTime(BitConverter.ToInt64(serverDateTimeB, 0));
                return serverDateTime;
            }
            catch
            {
                // Decode errors, short payloads and failed server calls all return the same null
                // as an id mismatch, so callers cannot tell the cases apart.
                return null;
            }
        }

        public byte[][] GetServerVersions()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            try
            {
                // The server returns the raw version data as byte arrays. Any failure turns into
                // null instead of an exception.
                return UpdateInfoMultipleData(() => WebClient.GetServerVersions());
            }
            catch
            {
                return null;
            }
        }

        public PagedResult<PamTeamFolderViewModel> GetTeamFolders(PamTeamFolderQueryParameters parameters)
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            // There is no catch here, unlike GetServerTime, so errors from the call reach the
            // caller.
            return UpdateInfoData(() => WebClient.GetTeamFolders(parameters));
        }

        public TodoEntity[] GetTodoData(RDMSTodoFilter todoFilter)
        {
            // A logged-out data source gets an empty array rather than null, and no request or
            // stopwatch is created.
            if (!DataSource.IsLogged)
                return Array.Empty<TodoEntity>();

            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetTodoData(todoFilter));
        }

        public int GetTwoFactorEmailInterval()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            // Update returns a wrapper with Result and Data, unlike the UpdateInfo helpers used
            // elsewhere, so the method can check the result code.
            var result = Update(() => WebClient.GetTwoFactorEmailInterval());
            // The server value is used only when the result code is Success. A null result or
            // any other code falls back to 60.
            return result?.Result == SaveResult.Success ? result.Data : 60;
        }

        public TwoFactorInfo GetTwoFactorInfo(string userSecurityEntityID)
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            // Guid.Parse throws on a null or malformed id before any request is made, and nothing
            // here catches it.
            return UpdateInfoData(() => WebClient.GetEncrypted2FAInfo(Guid.Parse(userSecurityEntityID)));
        }

        public TwoFactorAuthenticationType[] GetTwoFactorSupportedType()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetTwoFactorSupportedType());
        }

        public UserEntity GetUser(Guid userId)
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoData(() => WebClient.GetUser(userId));
        }

        public Guid[] GetUserGroupInfos(Guid userInfoId)
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUserGroupInfos(userInfoId));
        }

        public UserInfoHistoryEntity[] GetUserInfoHistories(Guid userInfoID)
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUserInfoHistories(userInfoID));
        }

        public string GetUserInfoHistoryData(int historyID)
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoData(() => WebClient.GetUserInfoHistoryData(historyID));
        }

        /// <summary>
        /// Get the User Names
        /// </summary>
        public string[] GetUserNames()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUserNames());
        }


        public UserRoamingSettingModel GetUserRoamingSettings(UserRoamingSettingType settingType, string cacheId)
        {
            // The stopwatch is held in a discard, but it is still disposed when the method
            // returns.
            using var _ = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoData(() => WebClient.GetUserRoamingSettings(settingType, cacheId));
        }

        /// <summary>
        /// Get the Users
        /// </summary>
        public UserEntity[] GetUsers()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUsers());
        }

        /// <summary>
        /// Get the User Info List (to perform User to User assignation)
        /// </summary>
        public UserListItem[] GetUsersList()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUsersList());
        }

        public string[] GetUsersLocked()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUsersLocked());
        }

        /// <summary>
        /// Retreive every user who have specific subscription or role assigned
        /// </summary>
        public Guid[] GetUsersWithSubscription()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUsersWithSubscription());
        }

        /// <summary>
        /// Get the User Info Templates
        /// </summary>
        public UserInfoTemplate[] GetUserTemplates()
        {
            using var debugInfo = DebugStopwatchManager.Create(nameof(RDMSWebApiClient));
            return UpdateInfoMultipleData(() => WebClient.GetUserTemplates());
        }

        /// <summary>
        /// Get the Web Client used to connect to the data source
        /// </summary>
        public RDMSWebClient GetWebClient()
        {
            // Returns the backing field directly, with no stopwatch and no server call.
            return webClient;
        }

        public bool IsBrarovanOAuthAuthentication()
        {
            // Reads the flag from the same field, without creating a stopwatch scope.
            return webClient.OAuthAuthentication;
        }

        #endregion
    }
}
