/*
 * Holds the outcome of a login: the result code and the server and database versions. On success
 * it also holds the session key, user data, token ID and server expiration.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class RDMOLoginEntity
    {
        public RDMOLoginEntity() { }

        /// <summary>
        /// Use this constructor when only the versions and a result are known. The session key and
        /// user fields stay null, and TokenId stays Guid.Empty.
        /// </summary>
        public RDMOLoginEntity(string serverVersion, int databaseVersion, RDMOLoginResult result)
        {
            ServerVersion = serverVersion;
            DatabaseVersion = databaseVersion;
            Result = result;
        }

        /// <summary>
        /// Success path: fills in the session, user, expiration and token data and always sets
        /// Result to Success. Messages, DebugInfo and ServerSerial are left unset.
        /// </summary>
        public RDMOLoginEntity(string sessionKey, UserInfoEntity userInfo, UserEntity userEntity, DateTime? serverExpiration, string serverVersion, int databaseVersion, Guid tokenId)
        {
            SessionKey = sessionKey;
            UserInfo = userInfo;
            UserEntity = userEntity;
            ServerExpiration = serverExpiration;
            ServerVersion = serverVersion;
            DatabaseVersion = databaseVersion;
            TokenId = tokenId;
            Result = RDMOLoginResult.Success;
        }


        public int DatabaseVersion { get; set; }
        public string DebugInfo { get; set; }

        public RDMOMessage[] Messages { get; set; }

        public RDMOLoginResult Result { get; set; }

        public DateTime? ServerExpiration { get; set; }

        public string ServerSerial { get; set; }

        public string ServerVersion { get; set; }

        public string SessionKey { get; set; }

        public Guid TokenId { get; set; }

        public UserEntity UserEntity { get; set; }

        public UserInfoEntity UserInfo { get; set; }
    }
}
