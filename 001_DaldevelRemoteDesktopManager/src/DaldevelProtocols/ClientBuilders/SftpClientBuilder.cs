/*
 * Turns one saved FTP-family connection into a configured protocol client in two steps. The
 * constructor copies the connection's host, credentials, key, proxy and display settings into this
 * builder's properties, and ProtocolConnection then writes those properties onto an SftpClient.
 * The constructor must run first, because ProtocolConnection reads only the properties. Private
 * key material is resolved once, at construction.
 */
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.DaldevelProtocols.ClientBuilders
{
    public class SftpClientBuilder : BaseClientBuilder
    {
        public string Data { get; set; }

        public string FileName { get; set; }

        public FtpProxyType FtpProxyType { get; set; }

        public string Hostname { get; set; }

        public sealed override bool LogToFile { get; set; }

        public string Password { get; set; }

        public int Port { get; set; }

        public string PrivateKeyPassPhrase { get; set; }

        public PrivateKeyType PrivateKeyType { get; set; }

        public string ProxyHost { get; set; }

        public string ProxyPassword { get; set; }

        public int ProxyPort { get; set; }

        public string ProxyUser { get; set; }

        public string ServerCommand { get; set; }

        public ServerType ServerType { get; set; }

        public string SshKeyData { get; set; }

        public string StartingLocation { get; set; }

        public bool UseProxy { get; set; }

        public string Username { get; set; }

        public bool ShowHiddenFiles { get; set; }


        public short VerboseLevel { get; set; }


        public SftpClientBuilder(FtpConnection ftpConnection)
        {
            Hostname = ftpConnection.Host;
            Port = ftpConnection.Port;

            Username = ftpConnection.UserName;
            Password = ftpConnection.Password;
            // The protocol maps as SFtp to Sftp and Ftps to Ftps, and any other value falls
            // through to plain Ftp.
            ServerType = ftpConnection.Protocol == FtpProtocol.SFtp ? ServerType.Sftp : ftpConnection.Protocol == FtpProtocol.Ftps ? ServerType.Ftps : ServerType.Ftp;
            PrivateKeyType = ftpConnection.PrivateKeyType;
            Data = ftpConnection.PrivateKeyData;
            PrivateKeyPassPhrase = ftpConnection.PrivateKeyPassPhrase;
            // A zero key type skips key resolution, so SshKeyData stays null and only the password
            // can authenticate.
            if (ftpConnection != null && ftpConnection.PrivateKeyType > 0)
            {
                // The helper gets the key type, the inline data and the file name, so the key text
                // can come from whichever source the connection has filled in.
                var privateKey = PrivateKeyHelper.GetPrivateKeyData(ftpConnection.PrivateKeyType, ftpConnection.PrivateKeyData, ftpConnection.PrivateKeyFileName);
                if (!string.IsNullOrEmpty(privateKey))
                {
                    // When key data resolves, the type is switched to DaldevelSsh and the text
                    // goes into SshKeyData, which is the only key field ProtocolConnection passes
                    // on. If no key resolves, the original type is kept and SshKeyData stays null,
                    // so no key is sent.
                    PrivateKeyType = PrivateKeyType.DaldevelSsh;
                    SshKeyData = privateKey;
                }
                PrivateKeyPassPhrase = ftpConnection.PrivateKeyPassPhrase;
            }

            StartingLocation = ftpConnection.Directory;
            ShowHiddenFiles = ftpConnection.ShowHiddenFiles;

            LogToFile = ftpConnection.LogToFile;

            UseProxy = ftpConnection.UseProxy;
            FtpProxyType = ftpConnection.ProxyType;
            ProxyHost = ftpConnection.ProxyUrl;
            ProxyPort = ftpConnection.ProxyPort;
            ProxyUser = ftpConnection.ProxyUserName;
            ProxyPassword = ftpConnection.ProxyPassword;

            ServerCommand = ftpConnection.ServerCommand;
            // The level is narrowed to short to match the VerboseLevel property.
            VerboseLevel = (short)ftpConnection.VerboseLevel;
        }

        /// <summary>
        /// Builds straight from the connection's Ftp settings, so every mapping rule of the other
        /// constructor applies.
        /// </summary>
        public SftpClientBuilder(Connection connection) : this(connection.Ftp)
        {
        }

        /// <summary>
        /// Writes onto the given client and returns that same object. Fields skipped here stay as
        /// they were on a reused client: an empty password, key data or server command, and all
        /// proxy fields when UseProxy is false.
        /// </summary>
        public IDaldevelProtocolsClient ProtocolConnection(SftpClient sftpClient)
        {
            // The session passes its current client, which is null before its first connection.
            sftpClient ??= new SftpClient();
            sftpClient.Host = Hostname;
            sftpClient.Port = Port;
            sftpClient.User = Username;
            if (!string.IsNullOrEmpty(Password))
            {
                sftpClient.Password = Password.FromString();
            }

            // The passphrase is applied only alongside key data, because it has no use without a
            // key.
            if (!string.IsNullOrEmpty(SshKeyData))
            {
                sftpClient.SshKeyData = SshKeyData;

                if (!string.IsNullOrEmpty(PrivateKeyPassPhrase))
                {
                    sftpClient.SshKeyPassword = PrivateKeyPassPhrase.FromString();
                }
            }


            sftpClient.IsShowingHiddenFiles = ShowHiddenFiles;
            // The transfer buffer is fixed at 8192 whatever the connection says.
            sftpClient.TransferBufferSize = 8192;

            sftpClient.ServerType = ServerType;
            sftpClient.VerboseLevel = VerboseLevel;
            if (!string.IsNullOrEmpty(ServerCommand))
                sftpClient.ServerCommand = ServerCommand;

            if (UseProxy)
            {
                sftpClient.ProxyHost = ProxyHost;
                sftpClient.ProxyUser = ProxyUser;
                sftpClient.ProxyPort = ProxyPort;
                if (!string.IsNullOrEmpty(ProxyPassword))
                {
                    sftpClient.ProxyPassword = ProxyPassword.FromString();
                }

                // A proxy port of zero gets a default for its type: Http uses 8080 and the other
                // three use 1080. For example, Socks5 with port 0 becomes 1080, and Http with port
                // 3128 stays 3128. Any other proxy type leaves ProxyType as it was and keeps the
                // port as given.
                if (FtpProxyType == FtpProxyType.Http)
                {
                    sftpClient.ProxyType = ProxyType.Http;
                    sftpClient.ProxyPort = sftpClient.ProxyPort == 0 ? 8080 : sftpClient.ProxyPort;
                }
                else if (FtpProxyType == FtpProxyType.Custom)
                {
                    sftpClient.ProxyType = ProxyType.Custom;
                    sftpClient.ProxyPort = sftpClient.ProxyPort == 0 ? 1080 : sftpClient.ProxyPort;
                }
                else if (FtpProxyType == FtpProxyType.Socks4)
                {
                    sftpClient.ProxyType = ProxyType.Socks4;
                    sftpClient.ProxyPort = sftpClient.ProxyPort == 0 ? 1080 : sftpClient.ProxyPort;
                }
                else if (FtpProxyType == FtpProxyType.Socks5)
                {
                    sftpClient.ProxyType = ProxyType.Socks5;
                    sftpClient.ProxyPort = sftpClient.ProxyPort == 0 ? 1080 : sftpClient.ProxyPort;
                }
            }

            return sftpClient;
        }

        /// <summary>
        /// Always starts from a new client, so nothing set by an earlier session can carry over.
        /// </summary>
        public override IDaldevelProtocolsClient ProtocolConnection()
        {
            return ProtocolConnection(new SftpClient());
        }
    }
}
