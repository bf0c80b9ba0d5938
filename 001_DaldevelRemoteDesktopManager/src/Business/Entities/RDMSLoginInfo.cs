/*
 * Login response carrying session key, user, database version and server details. The full
 * constructor copies expiration, version and info from a non-null WebServerInfo and sets Success
 * only when a session key is present, so otherwise Result keeps its enum default.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class RDMSLoginInfo
    {
        public RDMSLoginInfo()
        {
            
        }

        /// <summary>
        /// Sets only Result, leaving session key, user and server fields null.
        /// </summary>
        public RDMSLoginInfo(ServerLoginResult result)
        {
            Result = result;
            
        }

        public RDMSLoginInfo(string sessionKey, UserEntity userEntity, WebServerInfo serverInfo, int databaseVersion)
        {
            SessionKey = sessionKey;
            User = userEntity;
            DatabaseVersion = databaseVersion;

            // A null serverInfo leaves ServerExpiration, ServerVersion and ServerInfo unset
            // instead of throwing.
            if (serverInfo != null)
            {
                ServerExpiration = serverInfo.ExpirationDate;
                ServerVersion = serverInfo.Version;
                ServerInfo = serverInfo;
            }

            // A null or empty key leaves Result at its default; for example, sessionKey "" with a
            // valid user does not produce Success.
            if (!string.IsNullOrEmpty(sessionKey))
            {
                Result = ServerLoginResult.Success;
            }
        }

        public int DatabaseVersion { get; set; }

        public string DebugInfo { get; set; }

        /// <summary>
        /// XmlIgnore keeps this text out of the serialized XML, so it is lost after a round trip.
        /// </summary>
        [XmlIgnore]
        public string ErrorMessage { get; set; }

        public Guid NeedToChangePasswordID { get; set; }

        public string[] ProfilerLogs { get; set; }

        public ServerLoginResult Result { get; set; }

        public DateTime? ServerExpiration { get; set; }

        public WebServerInfo ServerInfo { get; set; }

        public string ServerVersion { get; set; }

        public string SessionKey { get; set; }

        public TwoFactorEntity TwoFactorEntity { get; set; }

        public UserEntity User { get; set; }

        public UserLicenceTypeMode UserLicenseType { get; set; }
    }
}
