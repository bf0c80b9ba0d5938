/*
 * Describes the FTP connection type, which also covers SFTP and SCP, through four sub-modes: an
 * external application sub-mode and three native ones, whose indices match the tab names returned
 * by GetSubModes. The constructor sets the capability flags, and the host, port, user and password
 * accessors read and write the connection's Ftp settings, with the Anonymous flag hiding stored
 * credentials. PreparePrivateKey fills the connection's Ftp key fields and credentials from a
 * linked entry, a user vault entry or the personal default key. The port and credential targets
 * both depend on the current sub-mode. SubTemplateDescriptors provides five presets that each set
 * a sub-mode and an application.
 */
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Tools;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class FtpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public FtpConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Ftp, ConnectionType.Ftp, SvgNames.Ftp)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;

            
            // Application names are listed as FileZilla, WinSCP, then Explorer, using the
            // constants declared below.
            SupportedApplications = new[] { FILEZILLA_APPLICATION_NAME, WINSCP_APPLICATION_NAME, EXPLORER_APPLICATION_NAME };

            SupportEmbedded = true;
            SupportExternal = true;
            SupportFullscreen = true;
            SupportCredentials = true;
            SupportPAMCredential = true;
            SupportConnectionOverrides = true;

                SupportPrivateKey = true;

            SupportOpen = true;
            SupportPublish = true;
            SupportDuplicate = true;

            SupportPing = true;
            SupportAutoDownloadFile = true;
            
            SupportBuiltIn = true;

                // Repository support is read from HostTypeManager once, when the descriptor is
                // constructed.
                SupportHostRepository = HostTypeManager.IsRepositorySupported;
            
        }

        public const string FILEZILLA_APPLICATION_FILE_NAME = "filezilla.exe";
        public const string FILEZILLA_APPLICATION_NAME = "Filezilla";
        public const string FILEZILLA_PROCESS_NAME = "filezilla";

        public const string WINSCP_APPLICATION_FILE_NAME = "WinSCP.exe";
        public const string WINSCP_APPLICATION_NAME = "WinSCP";
        public const string WINSCP_PROCESS_NAME = "WinSCP";


        public const string EXPLORER_APPLICATION_FILE_NAME = "Explorer.exe";
        public const string EXPLORER_APPLICATION_NAME = null;

        /// <summary>
        /// These indices are positions in the GetSubModes array: 0 is "tabApplication", 1
        /// "tabFtpSubModeFTP", 2 "tabSFTP" and 3 "tabSubModeSCP", so the two must be changed
        /// together.
        /// </summary>
        public const int SubModeApplicationIndex = 0;
        public const int SubModeNativeFTPIndex = 1;
        public const int SubModeNativeSFTPIndex = 2;
        public const int SubModeNativeSCPIndex = 3;

        public override string[] GetSubModes()
        {
            return new[] {"tabApplication", "tabFtpSubModeFTP", "tabSFTP", "tabSubModeSCP"};
        }

        public override string GetHost(Connection connection)
        {
            return connection.Ftp.Host;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;
        
            connection.Ftp.Host = host;
        }

        /// <summary>
        /// Returns -1 for a null connection. Only the SCP sub-mode (3) reads ScpPort; for example,
        /// SubMode 2 (SFTP) reads Port.
        /// </summary>
        public override int GetHostPort(Connection connection)
        {
            if (connection == null)
                return -1;

            bool isScp = connection.SubMode == SubModeNativeSCPIndex;

            return isScp ? connection.Ftp.ScpPort : connection.Ftp.Port;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
                return;
        
            // SCP keeps its own port, so the SCP sub-mode writes ScpPort instead of Port.
            if (connection.SubMode == SubModeNativeSCPIndex)
                connection.Ftp.ScpPort = port;
            else
                connection.Ftp.Port = port;
        }

        /// <summary>
        /// Returns null for a null connection and also when Anonymous is true, so anonymous mode
        /// hides a stored user name without clearing it.
        /// </summary>
        public override string GetHostUserName(Connection connection)
        {
            if (connection != null)
            {
                if (connection.Ftp.Anonymous == false)
                    return connection.Ftp.UserName;
            }

            return null;
        }

        /// <summary>
        /// A non-empty user name turns Anonymous off; a null or empty one is stored but leaves the
        /// flag as it was.
        /// </summary>
        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;
        
            connection.Ftp.UserName = userName;

            if (!string.IsNullOrEmpty(userName))
                connection.Ftp.Anonymous = false;
        }

        /// <summary>
        /// The resolving argument is not used here; the password follows the same Anonymous rule as
        /// the user name.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {

            if (connection != null)
            {
                if (connection.Ftp.Anonymous == false)
                    return connection.Ftp.Password;
                
            }

            return null;
        }

        /// <summary>
        /// Returns false only for a null connection. A non-empty password turns Anonymous off, as
        /// SetHostUserName does.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;
        
        
            connection.Ftp.Password = password;
            
            if(!string.IsNullOrEmpty(password))
                connection.Ftp.Anonymous = false;

            return true;
        }

        /// <summary>
        /// Only connections whose ConnectionType is Ftp yield a key; any other type gets null, and
        /// SetPrivateKey ignores them in the same way.
        /// </summary>
        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if(connection != null)
            {
                if (connection.ConnectionType == ConnectionType.Ftp)
                    return connection.Ftp.ToPrivateKey();

            }

        return null;
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
                return;

            if (connection.ConnectionType != ConnectionType.Ftp)
                return;

            connection.Ftp.SetPrivateKey(dataPrivateKey);
        
        }

        /// <summary>
        /// Replaces a referenced or default private key with concrete key data and credentials. A
        /// linked or vault entry takes precedence; MyDefault is used only when no entry was found.
        /// </summary>
        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
                return;

            Connection credentialConnection = null;

            // Link looks the entry up by PrivateKeyConnectionID in the data source, PrivateVault
            // searches the user vault by PrivateKeySearchString, and any other key type leaves
            // credentialConnection null.
            switch (connection.Ftp.PrivateKeyType)
            {
                case PrivateKeyType.Link:
                    credentialConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID);
                    break;
                case PrivateKeyType.PrivateVault:
                    credentialConnection = PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString);
                    break;
            }


            if (credentialConnection != null)
            {
                ////////////////
                // External credential or pam provider or Private Key

                if (PrivateKeyManager.IsExternalCredential(credentialConnection)) //external
                {
                    // ApplyOverride runs on the result of Copy rather than on the entry that was
                    // found.
                    credentialConnection = credentialConnection.Copy(null);
                    Kernel.ConnectionOverrideService.ApplyOverride(credentialConnection, OverrideMode.SearchMode, true);

                    // If resolution returns null, nothing is written, but the method still returns
                    // below without touching the key fields.
                    var credentials = CredentialTypeManager.ResolveCredentials(credentialConnection, connection,
                        CredentialRepositoryDestination.Session, CredentialResolveMode.Resolve, true);

                    if (credentials != null)
                    {
                        // In the native FTP sub-mode (1), the resolved credentials go to
                        // FtpSshUserName and FtpSshPassword; every other sub-mode writes
                        // HostUserName and HostPassword. Empty values never overwrite existing
                        // ones.
                        bool isFtpSFtpMode = connection.SubMode == FtpConnectionTypeDescriptor.SubModeNativeFTPIndex;

                        if (!isFtpSFtpMode)
                        {
                            if (!string.IsNullOrEmpty(credentials.UserName))
                                connection.HostUserName = credentials.UserName;

                            if (!string.IsNullOrEmpty(credentials.Password))
                                connection.HostPassword = credentials.Password;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(credentials.UserName))
                                connection.Ftp.FtpSshUserName = credentials.UserName;

                            if (!string.IsNullOrEmpty(credentials.Password))
                                connection.Ftp.FtpSshPassword = credentials.Password;
                        }
                        
                    }

                
                    return; // no real private key with a credential reference
                }



                // For a private key entry, the key fields are copied into the Ftp settings.
                // PrivateKeyType is taken from the entry, so a Link or PrivateVault reference
                // becomes the entry's own key type.
                credentialConnection = credentialConnection.Copy(null);
                Kernel.ConnectionOverrideService.ApplyOverride(credentialConnection, OverrideMode.SearchMode, true);
                connection.Ftp.PrivateKeyType = credentialConnection.Credentials.PrivateKeyType;
                connection.Ftp.PrivateKeyData = credentialConnection.Credentials.PrivateKeyData;
                connection.Ftp.PrivateKeyFileName = credentialConnection.Credentials.PrivateKeyFileName;
                connection.Ftp.PrivateKeyPassPhrase = credentialConnection.Credentials.PrivateKeyPassPhrase;
                connection.Ftp.PrivateKeyPromptForPassPhrase = credentialConnection.Credentials.PrivateKeyPromptForPassPhrase;


                // The override user name and password follow the same sub-mode split as the
                // external credential branch.
                if (connection.SubMode != SubModeNativeFTPIndex)
                {
                    if (!string.IsNullOrEmpty(credentialConnection.Credentials.PrivateKeyOverrideUsername))
                        connection.HostUserName = credentialConnection.Credentials.PrivateKeyOverrideUsername;

                    if (!string.IsNullOrEmpty(credentialConnection.Credentials.PrivateKeyOverridePassword))
                        connection.HostPassword = credentialConnection.Credentials.PrivateKeyOverridePassword;
                }
                else
                {
                    if (!string.IsNullOrEmpty(credentialConnection.Credentials.PrivateKeyOverrideUsername))
                        connection.Ftp.FtpSshUserName = credentialConnection.Credentials.PrivateKeyOverrideUsername;

                    if (!string.IsNullOrEmpty(credentialConnection.Credentials.PrivateKeyOverridePassword))
                        connection.Ftp.FtpSshPassword = credentialConnection.Credentials.PrivateKeyOverridePassword;
                }

                return; // success

            }


            ////////////////
            // Current Private Key

            if (connection.Ftp.PrivateKeyType != PrivateKeyType.MyDefault)
                return;

            
            // The personal key's fields are copied in. Its override user name and password always
            // go to HostUserName and HostPassword, whatever the sub-mode.
            var p = TemplateService.CreateMyPersonalPrivateKey(false);


            connection.Ftp.PrivateKeyType = p.Credentials.PrivateKeyType;
            connection.Ftp.PrivateKeyData = p.Credentials.PrivateKeyData;
            connection.Ftp.PrivateKeyFileName = p.Credentials.PrivateKeyFileName;
            connection.Ftp.PrivateKeyPassPhrase = p.Credentials.PrivateKeyPassPhrase;
            connection.Ftp.PrivateKeyPromptForPassPhrase = p.Credentials.PrivateKeyPromptForPassPhrase;

            if (!string.IsNullOrEmpty(p.Credentials.PrivateKeyOverrideUsername))
                connection.HostUserName = p.Credentials.PrivateKeyOverrideUsername;

            if (!string.IsNullOrEmpty(p.Credentials.PrivateKeyOverridePassword))
                connection.HostPassword = p.Credentials.PrivateKeyOverridePassword;
        }

        /// <summary>
        /// For indices 0 to 3, each sub-mode supports exactly one display: the native sub-modes 1
        /// to 3 run embedded, and SupportExternalInSubMode allows only the application sub-mode 0
        /// externally.
        /// </summary>
        public override bool SupportEmbeddedInSubMode(int subMode)
        {
            return (subMode == SubModeNativeFTPIndex || subMode == SubModeNativeSFTPIndex || subMode == SubModeNativeSCPIndex);
        }

        public override bool SupportExternalInSubMode(int subMode)
        {
            return (subMode == SubModeApplicationIndex);
        }
        public override string[] Keywords
        {
            get
            {
                return new[]
                {
                    "protocol", "ssh", "FTP/SCP/SFTP", "FTP/SFTP", "scp", "sftp"
                };
            }
        }

        /// <summary>
        /// Only FileZilla and WinSCP processes are searched; Explorer has no process name here.
        /// </summary>
        public override OpenedConnection[] GetOpenedConnections()
        {
            return GetOpenedConnectionsFromProcess(new[] { FILEZILLA_PROCESS_NAME, WINSCP_PROCESS_NAME });
        }

        /// <summary>
        /// SessionName wins when it is non-empty; for example, an empty SessionName with Host
        /// "files.example" yields the host.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            if (!string.IsNullOrEmpty(connection.Ftp.SessionName))
            {
                return connection.Ftp.SessionName;
            }

            return connection.Ftp.Host;
        }

        /// <summary>
        /// Builds a new array of five presets on each access. The first two use the application
        /// sub-mode with FileZilla or WinSCP and are not key-based, while the three native presets
        /// use FtpApplication.Default and are key-based.
        /// </summary>
        public override ConnectionSubTemplateDescriptor[] SubTemplateDescriptors
        {
            get
            {
                return new[]
                {
                new FtpSubTemplateDescriptor(BusinessResources.ConnectionType_Ftp, FILEZILLA_APPLICATION_NAME,  FtpApplication.Filezilla, SubModeApplicationIndex, false),
                new FtpSubTemplateDescriptor(WINSCP_APPLICATION_NAME, WINSCP_APPLICATION_NAME, FtpApplication.WinSCP, SubModeApplicationIndex, false),
                new FtpSubTemplateDescriptor(BusinessResources.Ftp_NativeWithSFTP, FILEZILLA_APPLICATION_NAME, FtpApplication.Default, SubModeNativeFTPIndex, true),
                new FtpSubTemplateDescriptor(BusinessResources.SFTP_Native, FtpConnectionTypeDescriptor.WINSCP_APPLICATION_NAME, FtpApplication.Default, SubModeNativeSFTPIndex, true),
                new FtpSubTemplateDescriptor(BusinessResources.SCP_NAtive, WINSCP_APPLICATION_NAME, FtpApplication.Default, SubModeNativeSCPIndex, true)
            };
            }
        }

        private class FtpSubTemplateDescriptor : ConnectionSubTemplateDescriptor
        {
            public FtpSubTemplateDescriptor(string name, string defaultApp, FtpApplication app, int subMode, bool defaultKeyBased)
                : base(name, defaultApp, defaultKeyBased)
            {
                this.Application = app;
                this.SubMode = subMode;
            }

            private FtpApplication Application { get; set; }

            private int SubMode { get; set; }

            /// <summary>
            /// Sub-mode and application are assigned after base.Apply, so these are the values left
            /// on the connection.
            /// </summary>
            public override void Apply(Connection connection)
            {
                base.Apply(connection);

                connection.SubMode = this.SubMode;
                connection.Ftp.Application = this.Application;
            }
        }
    }
}
