/*
 * Defines the cloud data source's configuration, its web client and the conversions between local
 * objects and service entities. Settings such as Server, UserName, DataSourceID and
 * SafeApplicationPassword are serialized. The live Client, LoginInfo and the decoded
 * ApplicationPassword are marked XmlIgnore and last only for the session. The static helpers
 * encrypt connections for saving and pack data source settings for the service, and the login and
 * loading methods build on them and on the fields declared here.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using Daldevel.Cloud.ApiWrapper;
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.WebAuthentication;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Utils;
using RemoteDesktopManager.Business.DataSources;
using RemoteDesktopManager.Business.Shared.Managers;
using RemoteDesktopManager.Managers.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public partial class RDMOConnectionDataSource : BaseConnectionDataSource, ICloudDataSource
    {
        /// <summary>
        /// Server falls back to this whenever its backing field is null or empty, so DoLogin always
        /// has a base address to append API_ROUTE to.
        /// </summary>
        public const string DEFAULT_SERVER = "https://cloud.vendor.example";
        private const string API_ROUTE = "/api/";
        /// <summary>
        /// Names written by GetOfflineValues and matched by SetOfflineValues; renaming one means
        /// lists produced earlier no longer match.
        /// </summary>
        private const string DATASOURCE_ALLOW_ATTACHMENTS = "DataSourceAllowAttachments";
        private const string DATASOURCE_ALLOW_LOGS = "DataSourceAllowConnectionLogs";
        private const string DATASOURCE_ALLOW_SHARING = "DataSourceAllowSharing";

        /// <summary>
        /// Newest version seen from the server: written by HasSecurityChanged and
        /// HasSessionChanged, and fetched again when it is null or all zeros.
        /// </summary>
        private byte[] currentMaxVersion;
        
        /// <summary>
        /// Connections delivered together with the settings by GetDataSourceSettings;
        /// GetConnections reads them once and then sets this back to null.
        /// </summary>
        private RDMOConnectionInfo[] dataSourceSettingsConnectionData = null;
        private string server;

        /// <summary>
        /// Web client whose requests get SetLauncherVersion applied after the base headers are set.
        /// </summary>
        public class CloudClient : CloudWebClient
        {
            public CloudClient(string baseAddress, DaldevelAuthenticationContext authenticationContext) : base(baseAddress, authenticationContext)
            {
            }
            
            protected override void SetRequestHeaders(HttpWebRequest webRequest)
            {
                base.SetRequestHeaders(webRequest);

                webRequest.SetLauncherVersion();
            }

        }

        #region Properties

        public override Daldevel.Drawing.Image DashboardImageLarge
        {
            get { return ImageResources.DashboardRDMOLarge; }
        }

        public override Daldevel.Drawing.Image ImageLarge
        {
            get { return ImageResources.DataSourceRDMOLarge; }
        }

        public override Daldevel.Drawing.Image ImageSmall
        {
            get { return ImageResources.DataSourceRDMOSmall; }
        }

        /// <summary>
        /// Plain-text view of SafeApplicationPassword, never serialized itself. When the
        /// application password encryption option is on and encryption info exists, the stored text
        /// is locally encrypted base64. Otherwise it is the base64 of the UTF-8 bytes, so pw is
        /// stored as cHc=. The form is chosen from the current options on every read and write.
        /// </summary>
        [XmlIgnore]
        public string ApplicationPassword
        {
            get
            {
                if (string.IsNullOrEmpty(SafeApplicationPassword))
                {
                    return string.Empty;
                }
                else
                {
                    string ret = string.Empty;

                    if (BusinessManager.OptionService.ApplicationPasswordEncrypt && BusinessManager.OptionService.EncryptionInfo != null)
                    {
                        try
                        {
                            ret = LocalEncryptionManager.DecryptBase64StringAsUtf8String(SafeApplicationPassword);
                        }
                        catch (Exception exception)
                        {
                            // A decryption failure is logged and reads as an empty password.
                            LogManager.LogDebug(exception);
                        }
                    }
                    else
                    {
                        ret = System.Text.Encoding.UTF8.GetString(SafeApplicationPassword.DecodeBase64());
                    }

                    return ret;
                }
            }
            set
            {

                if (string.IsNullOrEmpty(value))
                {
                    SafeApplicationPassword = string.Empty;
                    return;
                }

                if (BusinessManager.OptionService.ApplicationPasswordEncrypt && BusinessManager.OptionService.EncryptionInfo != null)
                {
                    try
                    {
                        SafeApplicationPassword = LocalEncryptionManager.EncryptUtf8StringAsBase64String(value);

                    }
                    catch (Exception exception)
                    {
                        // If encryption fails, the stored value is left as it was.
                        LogManager.LogDebug(exception);
                    }
                }
                else
                {

                    SafeApplicationPassword = StringUtils.EncodeBase64(System.Text.Encoding.UTF8.GetBytes(value));
                }

            }
        }

        /// <summary>
        /// Created by DoLogin, and set to null by Logoff and by HandleWebException on HTTP 403,
        /// which makes the next DoLogin build a new client.
        /// </summary>
        [XmlIgnore]
        public CloudClient Client { get; private set; }

        [System.ComponentModel.DefaultValue(RDMOConnectionMode.Company)]
        public RDMOConnectionMode ConnectionMode { get; set; }

        public override DataSourceCategory DataSourceCategory
        {
            get { return DataSourceCategory.Cloud; }
        }

        public string DataSourceID { get; set; }

        public DataSourceInfoEntity DataSourceInfo { get; set; }

        public string DataSourceName { get; set; }

        public override DataSourceType DataSourceType
        {
            get { return DataSourceType.RDMO; }
        }

        public override DataSourceUsage DataSourceUsage
        {
            get { return DataSourceUsage.Full; }
        }

        public override string DBID
        {
            get { return this.DataSourceID; }
        }

        public override string Description
        {
            get
            {
                return string.Format(MsgResources.TeamConnectionDataSourceDescriptionFormat, base.Description, UserName, AlwaysAskForPassword ? UIResources.lblPromptForPassword : string.Empty);
            }
        }

        public string FileName { get; set; }

        public override bool IsAdvancedDataSource
        {
            get { return true; }
        }

        public override bool IsDeprecated
        {
            get { return true; }
        }

        /// <summary>
        /// The last login answer; DoLogin returns it without contacting the service while IsLogged
        /// is set.
        /// </summary>
        [XmlIgnore]
        public RDMOLoginEntity LoginInfo { get; set; }

        /// <summary>
        /// These casts hold because CreateAttachmentSubDataSource, CreateLogSubDataSource and
        /// CreateSecuritySubDataSource return the RDMO types.
        /// </summary>
        public RDMOAttachmentSubDataSource RDMOAttachment
        {
            get { return (RDMOAttachmentSubDataSource)this.Attachment; }
        }

        public RDMOLogSubDataSource RDMOLog
        {
            get { return (RDMOLogSubDataSource)this.Log; }
        }

        public RDMOSecuritySubDataSource RDMOSecurity
        {
            get { return (RDMOSecuritySubDataSource)this.Security; }
        }

        public bool RequiresCloudAuthentication
        {
            get { return true; }
        }

        public string SafeApplicationPassword { get; set; }

        public string Server
        {
            get { return string.IsNullOrEmpty(this.server) ? DEFAULT_SERVER : this.server; }
            set { this.server = value; }
        }

        public RDMOSubscriptionType SubscriptionType { get; set; }

        public override bool SupportDataSourceInfoHtml
        {
            get { return true; }
        }
        public override bool SupportIntelligentCaching
        {
            get { return true; }
        }

        public override bool SupportLogOff
        {
            get { return true; }
        }
        public override bool SupportOfflineMode
        {
            get { return true; }
        }

        public override bool SupportPingOnline
        {
            get { return true; }
        }

        public override string SvgName
        {
            get { return SvgNames.Cloud; }
        }

        public override string TypeName
        {
            get { return BusinessResources.DataSourceType_DODB; }
        }

        public string UserName { get; set; }

        #endregion Properties



        #region Methods



        /// <summary>
        /// Builds the entity sent to the service for one connection. The security provider's
        /// encrypted payload goes in Data, while the metadata and security group stay readable
        /// beside it. A null connection gives null. loadConnections relies on this split, building
        /// a stub from MetaData when Data comes back empty.
        /// </summary>
        public static ConnectionInfoEntity ToConnectionInfoEntity(BaseConnectionDataSource dataSource, Connection connection, ISecurityProvider securityProvider)
        {
            if (connection == null)
            {
                return null;
            }

            ConnectionInfoEntity ret = new ConnectionInfoEntity
            {
                ID = connection.ID
            };

            string securedData = securityProvider.Encrypt(dataSource, connection);
            ret.Data = securedData;
            ret.MetaData = connection.ToMetaData().ToConnectionMetaDataEntity();
            ret.SecurityGroup = connection.SecurityGroup;

            return ret;
        }

        /// <summary>
        /// Converts each connection in order; a null element yields a null entry, and a null array
        /// makes Select throw ArgumentNullException.
        /// </summary>
        public static ConnectionInfoEntity[] ToConnectionInfos(BaseConnectionDataSource dataSource, Connection[] connections, ISecurityProvider securityProvider)
        {
            return connections.Select(fn => ToConnectionInfoEntity(dataSource, fn, securityProvider)).ToArray();
        }



        /// <summary>
        /// Copies the offline-mode fields the service reads directly, and stores the whole object
        /// serialized in Settings. ToDataSourceSettings prefers that string when reading back, so
        /// fields not copied here travel inside it. A null input gives an empty settings object.
        /// </summary>
        public static RDMODataSourceSettings ToRDMODataSourceSettings(DataSourceSettings dataSourceSettings)
        {
            var ret = new RDMODataSourceSettings();
            if (dataSourceSettings != null)
            {
                ret.AllowOfflineMode = dataSourceSettings.AllowOfflineMode;
                ret.OfflineModeExpirationNotification = dataSourceSettings.OfflineModeExpirationNotification;
                ret.OfflineModeExpiration = dataSourceSettings.OfflineModeExpiration;
                ret.Settings = SerializationManager.SaveObjectToString(dataSourceSettings);
                ret.OfflineModeDocumentSyncMaximumFileSize = dataSourceSettings.OfflineModeDocumentSyncMaximumFileSize;
            }

            return ret;
        }

        #endregion Methods
    }
}
