/*
 * Carries the outcome of a login: a result code, server and database versions and, on success, the
 * session key, user, token and server info. The fullest form adds two-factor data, repositories,
 * access rights and licence mode. One constructor covers a bare result with versions, one a basic
 * success, and one a success with the extra data, while the parameterless one sets nothing. Both
 * success constructors copy expiry and versions from serverInfo only when it is non-null.
 */
using System;
using Daldevel.RemoteDesktopManager.Entities;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class LoginEntity
    {
        public LoginEntity()
        {
        }

        /// <summary>
        /// Used when only versions and a result are known: session, user and token stay null or
        /// Guid.Empty, and ServerExpiration stays null.
        /// </summary>
        public LoginEntity(string serverVersion, int databaseVersion, ServerLoginResult result)
        {
            this.ServerVersion = serverVersion;
            this.DatabaseVersion = databaseVersion;
            this.Result = result;
        }

        public LoginEntity(string sessionKey, UserEntity userEntity, WebServerInfo serverInfo, Guid tokenId, string dbID)
        {
            this.SessionKey = sessionKey;
            this.UserEntity = userEntity;

            // Without serverInfo, ServerExpiration and ServerVersion stay null and DatabaseVersion
            // stays 0, yet Result is still set to Success below.
            if (serverInfo != null)
            {
                this.ServerExpiration = serverInfo.ExpirationDate;
                this.ServerVersion = serverInfo.Version;
                this.DatabaseVersion = serverInfo.DatabaseVersion;
            }

            this.TokenId = tokenId;
            this.ServerInfo = serverInfo;
            this.Result = ServerLoginResult.Success;
            this.DbID = dbID;
        }

        /// <summary>
        /// Repeats the basic success assignments and adds the rest. When callers omit them,
        /// repositoryId defaults to null and userLicenceType to ConnectionManagement.
        /// </summary>
        public LoginEntity(string sessionKey, UserEntity userEntity, WebServerInfo serverInfo, Guid tokenId, string dbID, TwoFactorEntity twoFactorEntity, RepositoryEntity[] repositories, LoginAccessEntity access, Guid needToChangePasswordID, string repositoryId = null, UserLicenceTypeMode userLicenceType = UserLicenceTypeMode.ConnectionManagement)
        {
            this.SessionKey = sessionKey;
            this.UserEntity = userEntity;

            if (serverInfo != null)
            {
                this.ServerExpiration = serverInfo.ExpirationDate;
                this.ServerVersion = serverInfo.Version;
                this.DatabaseVersion = serverInfo.DatabaseVersion;
            }

            this.TokenId = tokenId;
            this.ServerInfo = serverInfo;
            this.Result = ServerLoginResult.Success;
            this.DbID = dbID;
            this.TwoFactorEntity = twoFactorEntity;
            this.Repositories = repositories;
            this.SelectedRepositoryId = repositoryId;
            this.Access = access;
            this.NeedToChangePasswordID = needToChangePasswordID;
            this.UserLicenceType = userLicenceType;
        }

        public LoginAccessEntity Access { get; set; }

        /// <summary>
        /// Database version of the server.
        /// </summary>
        public int DatabaseVersion { get; set; }
        public string DbID { get; set; }
        /// <summary>
        /// No constructor sets DebugInfo, ProfilerLogs or ServerSerial, so they start null.
        /// </summary>
        public string DebugInfo { get; set; }
        public Guid NeedToChangePasswordID { get; set; }
        public string[] ProfilerLogs { get; set; }
        public RepositoryEntity[] Repositories { get; set; }

        public ServerLoginResult Result { get; set; }
        public string SelectedRepositoryId { get; set; }
        public DateTime? ServerExpiration { get; set; }
        public WebServerInfo ServerInfo { get; set; }
        public string ServerSerial { get; set; }
        public string ServerVersion { get; set; }

        /// <summary>
        /// the session key must be send to the server who call the status or heartbeat functions to ensure the user identity
        /// </summary>
        public string SessionKey { get; set; }
        public Guid TokenId { get; set; }
        public TwoFactorEntity TwoFactorEntity { get; set; }
        public UserEntity UserEntity { get; set; }
        public UserLicenceTypeMode UserLicenceType { get; set; }

        /// <summary>
        /// What the server says about a refused login; empty when it accepted it.
        /// </summary>
        public string Message { get; set; }
    }
}
