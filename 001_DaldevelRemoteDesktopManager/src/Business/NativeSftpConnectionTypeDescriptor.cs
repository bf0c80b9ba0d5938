/*
 * Describes the SFTP connection type and maps the generic host accessors onto the connection's Ftp
 * settings. The getters return a user name or password only when Anonymous is false. The setters
 * clear Anonymous when given a non-empty value. PreparePrivateKey fills the Ftp private key fields
 * from one of three sources: a linked connection, a user vault entry, or the personal default
 * template. NativeSftpConnectionConnectorDescriptor declares no members of its own.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using static System.String;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeSftpConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
    }

    public class NativeSftpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public NativeSftpConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Sftp, ConnectionType.Sftp, SvgNames.SFtp)
        {
            SupportExternal = false;
            SupportEmbedded = true;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            SupportPrivateKey = true;
            // The repository flag is copied from HostTypeManager when the descriptor is
            // constructed, so a later change there does not reach this instance.
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            SupportSessionRecording = true;
            SupportLogCloseEmbedded = ConnectionLogCloseMode.Automatic;
            SupportConnectionOverrides = true;
        }



        public override string GetHost(Connection connection)
        {
            return connection.Ftp.Host;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // For a null connection the null-conditional yields null, and null == false is false,
            // so the method returns null rather than throwing.
            return connection?.Ftp.Anonymous == false ? connection.Ftp.Password : null;
        }

        public override int GetHostPort(Connection connection)
        {
            // A null connection gives -1 instead of a port.
            return connection == null ? -1 : connection.Ftp.Port;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection?.Ftp.Anonymous == false ? connection.Ftp.UserName : null;
        }

        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
                return null;

            // A key is returned only for Sftp connections, and SetPrivateKey applies the same type
            // check.
            if (connection.ConnectionType == ConnectionType.Sftp)
                return connection.Ftp.ToPrivateKey();

            return null;
        }

        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
                return;

            // This stays null for private key types other than Link and PrivateVault, which sends
            // them to the default-template branch below.
            Connection remoteConnection = null;
            switch (connection.Ftp.PrivateKeyType)
            {
                // A linked key resolves by the linked connection ID.
                case PrivateKeyType.Link:
                    remoteConnection = Managers.EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID);
                    break;
                case PrivateKeyType.PrivateVault:
                    // The vault lookup matches on PrivateKeySearchString, not on an ID.
                    remoteConnection = PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString);
                    break;
            }

            if (remoteConnection == null)
            {
                // Without a source, only MyDefault is filled from the template; any other type
                // returns with its current key settings untouched.
                if (connection.Ftp.PrivateKeyType != PrivateKeyType.MyDefault)
                    return;
                var template = TemplateService.CreateMyPersonalPrivateKey(false);
                connection.Ftp.PrivateKeyType = template.Credentials.PrivateKeyType;
                connection.Ftp.PrivateKeyPromptForPassPhrase = template.Credentials.PrivateKeyPromptForPassPhrase;
                connection.Ftp.PrivateKeyFileName = template.Credentials.PrivateKeyFileName;
                connection.Ftp.PrivateKeyPassPhrase = template.Credentials.PrivateKeyPassPhrase;
                // The override user name and password replace the host values only when non-empty,
                // so blank template overrides keep the existing credentials.
                if (!string.IsNullOrEmpty(template.Credentials.PrivateKeyOverrideUsername))
                    connection.HostUserName = template.Credentials.PrivateKeyOverrideUsername;
                connection.Ftp.PrivateKeyData = template.Credentials.PrivateKeyData;
                if (!string.IsNullOrEmpty(template.Credentials.PrivateKeyOverridePassword))
                    connection.HostPassword = template.Credentials.PrivateKeyOverridePassword;
                return;
            }

            // For an external credential, only the resolved user name and password are applied;
            // the connection's Ftp key fields are left unchanged.
            if (PrivateKeyManager.IsExternalCredential(remoteConnection))
            {
                // The override is applied to a copy, so the found connection itself is not
                // modified.
                remoteConnection = remoteConnection.Copy();
                ConnectionOverrideService.ApplyOverride(remoteConnection, OverrideMode.SearchMode, true);
                var resolved =
                    CredentialTypeManager.ResolveCredentials(remoteConnection, connection,
                        CredentialRepositoryDestination.Terminal, CredentialResolveMode.Resolve, true);

                // Each resolved value is applied only if non-empty. For example, a resolved
                // password with an empty user name changes only HostPassword.
                if (resolved != null)
                {
                    if (!IsNullOrEmpty(resolved.UserName))
                        connection.HostUserName = resolved.UserName;

                    if (!IsNullOrEmpty(resolved.Password))
                        connection.HostPassword = resolved.Password;
                }

                return;
            }

            // The found entry is copied before overrides are applied, so those overrides reach
            // this connection without altering the stored entry.
            remoteConnection = remoteConnection.Copy();
            ConnectionOverrideService.ApplyOverride(remoteConnection, OverrideMode.SearchMode, true);

            connection.Ftp.PrivateKeyPassPhrase = remoteConnection.Credentials.PrivateKeyPassPhrase;
            connection.Ftp.PrivateKeyData = remoteConnection.Credentials.PrivateKeyData;
            connection.Ftp.PrivateKeyFileName = remoteConnection.Credentials.PrivateKeyFileName;
            connection.Ftp.PrivateKeyPromptForPassPhrase = remoteConnection.Credentials.PrivateKeyPromptForPassPhrase;
            // The key type is replaced by the source's type, so after a Link resolves, the Ftp
            // settings carry the linked entry's own key type.
            connection.Ftp.PrivateKeyType = remoteConnection.Credentials.PrivateKeyType;
            // As in the template branch, empty overrides leave the current host user name and
            // password in place.
            if (!IsNullOrEmpty(remoteConnection.Credentials.PrivateKeyOverrideUsername))
                connection.HostUserName = remoteConnection.Credentials.PrivateKeyOverrideUsername;

            if (!IsNullOrEmpty(remoteConnection.Credentials.PrivateKeyOverridePassword))
                connection.HostPassword = remoteConnection.Credentials.PrivateKeyOverridePassword;
        }

        public override void SetHost(Connection connection, string host)
        {
            // A null connection is ignored silently, which matches SetHostPort and
            // SetHostUserName.
            if (connection == null)
                return;

            connection.Ftp.Host = host;
        }

        /// <summary>
        /// Returns false only for a null connection. A null or empty password is still stored, but
        /// Anonymous is then left as it was.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            connection.Ftp.Password = password;
            if (!string.IsNullOrEmpty(password))
                connection.Ftp.Anonymous = false;

            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
                return;

            connection.Ftp.Port = port;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.Ftp.UserName = userName;
            // Only a non-empty name turns off Anonymous; clearing the name does not turn it back
            // on.
            if (!string.IsNullOrEmpty(userName))
                connection.Ftp.Anonymous = false;
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
                return;

            if (connection.ConnectionType != ConnectionType.Sftp)
                return;

            connection.Ftp.SetPrivateKey(dataPrivateKey);
        }
    }
}
