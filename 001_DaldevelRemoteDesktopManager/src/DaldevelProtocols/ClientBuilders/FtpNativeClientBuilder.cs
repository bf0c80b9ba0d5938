#if DaldevelProtocols
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.DaldevelProtocols.ClientBuilders
{
    public class FtpNativeClientBuilder : BaseClientBuilder
    {
        public bool ClearCommandChannel { get; set; }
        public bool CommandReplyLogEnabled { get; set; }
        public string Data { get; set; }
        public bool DoPrompt { get; set; }
        public string FileName { get; set; }
        public FtpProxyType FtpProxyType { get; set; }
        public string Hostname { get; set; }
        public bool IsTransferAscii { get; set; }
        public sealed override bool LogToFile { get; set; }
        public bool PassiveMode { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public string PrivateKeyPassPhrase { get; set; }
        public PrivateKeyType PrivateKeyType { get; set; }
        public bool PromptForPassword { get; set; }
        public string ProxyHost { get; set; }
        public string ProxyPassword { get; set; }
        public int ProxyPort { get; set; }
        public string ProxyUser { get; set; }
        public bool SecureTransfers { get; set; }
        public FtpSecurityType SecurityType { get; set; }
        public string SshHostname { get; set; }
        public string SshKeyData { get; set; }
        public string SshKeyPassPhrase { get; set; }
        public string SshPassword { get; set; }
        public int SshPort { get; set; }
        public string SshUsername { get; set; }
        public bool SSL { get; set; }
        public string StartingLocation { get; set; }
        public bool TLS { get; set; }
        public bool UseFtpOverSsh { get; set; }
        public bool UseProxy { get; set; }
        public string Username { get; set; }
        public short VerboseLevel { get; set; }

        public FtpNativeClientBuilder(FtpConnection ftpconnection)
        {
            Hostname = ftpconnection.Host;
            SSL = ftpconnection.SSL;
            SecureTransfers = ftpconnection.SecureTransfers;
            Port = ftpconnection.Port;
            PassiveMode = ftpconnection.PassiveMode;
            IsTransferAscii = ftpconnection.TransferType == FtpTransferType.Ascii;
            Username = ftpconnection.UserName;
            Password = ftpconnection.Password;
            PromptForPassword = ftpconnection.AlwaysAskForPassword;

            ClearCommandChannel = ftpconnection.ClearCommandChannel;
            PrivateKeyPassPhrase = ftpconnection.PrivateKeyPassPhrase;
            StartingLocation = ftpconnection.Directory;
            SshHostname = ftpconnection.FtpSshHost;
            SshPort = ftpconnection.FtpSshPort;
            SshPassword = ftpconnection.FtpSshPassword;
            PrivateKeyType = ftpconnection.PrivateKeyType;
            SshUsername = ftpconnection.FtpSshUserName;
            SshKeyPassPhrase = ftpconnection.PrivateKeyPassPhrase;
            Data = ftpconnection.PrivateKeyData;
            if (ftpconnection.PrivateKeyType != PrivateKeyType.None)
            {
                var pkData = PrivateKeyHelper.GetPrivateKeyData(ftpconnection.PrivateKeyType, ftpconnection.PrivateKeyData, ftpconnection.PrivateKeyFileName);
                if (!string.IsNullOrEmpty(pkData))
                {
                    PrivateKeyType = PrivateKeyType.Text;
                    SshKeyData = pkData;
                }

                PrivateKeyPassPhrase = ftpconnection.PrivateKeyPassPhrase;
            }
            VerboseLevel = (short)ftpconnection.VerboseLevel;
            UseFtpOverSsh = ftpconnection.UseFtpOverSsh;
            SecurityType = ftpconnection.SecurityType;
            CommandReplyLogEnabled = ftpconnection.CommandReplyLogEnabled;
            TLS = ftpconnection.TLS;
            UseProxy = ftpconnection.UseProxy;
            FtpProxyType = ftpconnection.ProxyType;
            ProxyHost = ftpconnection.ProxyUrl;
            ProxyPort = ftpconnection.ProxyPort;
            ProxyUser = ftpconnection.ProxyUserName;
            ProxyPassword = ftpconnection.ProxyPassword;

            LogToFile = ftpconnection.LogToFile;
        }

        public override IDaldevelProtocolsClient ProtocolConnection()
        {
            FtpClient client = new FtpClient();
            return ProtocolConnection(client);
        }

        public IDaldevelProtocolsClient ProtocolConnection(FtpClient ftpClient)
        {
            // The session passes its current client, which is null before its first connection.
            ftpClient ??= new FtpClient();
            ftpClient.TransferBufferSize = 8192;
            ftpClient.Host = Hostname;
            ftpClient.User = Username;
            if (!string.IsNullOrEmpty(Password))
            {
                ftpClient.Password = SecretStringUtils.FromString(Password);
            }
            ftpClient.Port = Port;
            if (Port == 0)
            {
                ftpClient.Port = 21;
            }
            
            ftpClient.IsPassive = PassiveMode;
            
            ftpClient.VerboseLevel = VerboseLevel;
            ftpClient.IsCommandReplyLogEnabled = CommandReplyLogEnabled;
            if (UseFtpOverSsh)
            {
                ftpClient.IsPassive = true;
                ftpClient.ProxyType = ProxyType.Socks5;
                ftpClient.ProxyHost = SshHostname;
                ftpClient.ProxyPort = SshPort;
                if (SshPort == 0)
                {
                    ftpClient.ProxyPort = 22;
                }
                ftpClient.ProxyUser = SshUsername;
                if (!string.IsNullOrEmpty(SshPassword))
                {
                    ftpClient.ProxyPassword = SecretStringUtils.FromString(SshPassword);
                }
                ftpClient.SshKeyData = SshKeyData;
                if (!string.IsNullOrEmpty(SshKeyPassPhrase))
                {
                    ftpClient.SshKeyPassword = SecretStringUtils.FromString(SshKeyPassPhrase);
                }
            }
            else if (UseProxy)
            {
                ftpClient.ProxyHost = ProxyHost;
                ftpClient.ProxyPort = ProxyPort;
                ftpClient.ProxyUser = ProxyUser;
                if (!string.IsNullOrEmpty(ProxyPassword))
                {
                    ftpClient.ProxyPassword = SecretStringUtils.FromString(ProxyPassword);
                }

                if (FtpProxyType == FtpProxyType.Socks4)
                {
                    ftpClient.ProxyType = ProxyType.Socks4;
                    ftpClient.ProxyPort = ftpClient.ProxyPort == 0 ? 1080 : ftpClient.ProxyPort;
                }
                else if (FtpProxyType == FtpProxyType.Socks4a)
                {
                    ftpClient.ProxyType = ProxyType.Socks4aLocalDns;
                    ftpClient.ProxyPort = ftpClient.ProxyPort == 0 ? 1080 : ftpClient.ProxyPort;
                }
                else if (FtpProxyType == FtpProxyType.Socks5)
                {
                    ftpClient.ProxyType = ProxyType.Socks5;
                    ftpClient.ProxyPort = ftpClient.ProxyPort == 0 ? 1080 : ftpClient.ProxyPort;
                }
                else if (FtpProxyType == FtpProxyType.Ftp)
                {
                    ftpClient.ProxyType = ProxyType.HttpConnect;
                    ftpClient.ProxyPort = ftpClient.ProxyPort == 0 ? 21 : ftpClient.ProxyPort;
                }
            }

            if (SecurityType != FtpSecurityType.None)
            {
                ftpClient.IsSslEnabled = SSL;
                
                switch (SecurityType)
                {
                    case FtpSecurityType.None:
                        break;
                    case FtpSecurityType.Implicit:
                        ftpClient.Security = FtpClient.SecurityType.Implicit;
                        break;
                    case FtpSecurityType.Explicit:
                        ftpClient.Security = FtpClient.SecurityType.Explicit;
                        break;
                }
                
                ftpClient.IsDataChannelSecure = SecureTransfers;
                ftpClient.IsTlsEnabled = TLS;
                ftpClient.IsControlChannelClear = ClearCommandChannel;
            }

            return ftpClient;
        }
    }
}
#endif
