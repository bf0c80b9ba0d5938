/*
 * Describes the native FTP connection type and maps the generic host, credential and private-key
 * accessors onto the connection's Ftp settings. The constructor fixes the capability flags. The
 * getters hide the user name and password while Anonymous is set, and the setters clear Anonymous
 * whenever a non-empty user name or password is stored. PreparePrivateKey must run before the key
 * is used: it copies key material from a linked entry, a private-vault entry or the personal
 * default key into the Ftp fields, replacing the reference with concrete data. GetPrivateKey and
 * SetPrivateKey act only on connections whose type is FtpNative.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeFtpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// Passes the display name, type and icon to the base class, then sets the flags: ping,
        /// connection overrides, private keys and external launch are on; embedded, built-in and
        /// session recording are off. Host-repository support is copied from HostTypeManager once,
        /// when the descriptor is built.
        /// </summary>
        public NativeFtpConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_FtpNative, ConnectionType.FtpNative, SvgNames.Ftp)
        {
            SupportEmbedded = false;
            SupportPing = true;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportBuiltIn = false;
            SupportEmbedded = false;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            SupportConnectionOverrides = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            SupportLogCloseEmbedded = ConnectionLogCloseMode.Automatic;
            // We need to change this once we support session recording
            SupportSessionRecording = false;

            SupportLogCloseEmbedded = ConnectionLogCloseMode.Automatic;
            SupportPrivateKey = true;
            SupportExternal = true;
        }

        /// <summary>
        /// A new one-element array is built on every read, so a caller changing it affects no other
        /// caller.
        /// </summary>
        public override string[] Keywords
        {
            get
            {
                return new[]
                {
                    "ftp"
                };
            }
        }

        public override string GetHost(Connection connection)
        {
            return connection.Ftp.Host;
        }

        public override string GetHostPassword(Connection connection,
            bool resolving = true)
        {
            // Both a null connection and an anonymous one give null, so callers cannot tell the
            // two apart from the result.
            return connection == null || connection.Ftp.Anonymous ? null : connection.Ftp.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            // -1 stands for "no connection" because a null connection has no port to report.
            return connection == null ? -1 : connection.Ftp.Port;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection == null || connection.Ftp.Anonymous ? null : connection.Ftp.UserName;
        }

        public override string GetParameter(Connection connection)
        {
            // The session name wins when it is set. For example, SessionName "" with Host
            // "files01" returns "files01", while SessionName "Backup" returns "Backup" whatever
            // the host is.
            return string.IsNullOrEmpty(connection.Ftp.SessionName) ? connection.Ftp.Host : connection.Ftp.SessionName;
        }

        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection != null)
            {
                // Other connection types sharing this descriptor get null rather than whatever
                // their Ftp block holds.
                if (connection.ConnectionType == ConnectionType.FtpNative)
                {
                    return connection.Ftp.ToPrivateKey();
                }
            }

            return null;
        }

        /// <summary>
        /// Resolves a key reference into concrete fields on the connection itself. Link looks the
        /// entry up by ID and PrivateVault searches the user vault. External-credential entries
        /// fill in user name and password instead. MyDefault builds the personal key from a
        /// template, and any other key type leaves the connection untouched.
        /// </summary>
        public override void PreparePrivateKey(Connection connection)
        {
            CredentialResolver resolvedCredentials = null;

            if (connection != null)
            {
                Connection credentialConnection = null; // if we need a different connection for a credential

                // Only Link and PrivateVault are looked up here; every other type leaves
                // credentialConnection null and falls through to the MyDefault check below.
                switch (connection.Ftp.PrivateKeyType)
                {
                    case PrivateKeyType.Link:
                        credentialConnection =
                            EngineCurrencyManager.DataSourceEngine.FindConnection(
                                connection.PrivateKeyConnectionID);
                        break;
                    case PrivateKeyType.PrivateVault:
                        credentialConnection =
                            PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString);
                        break;
                }

                Connection credentialSource = credentialConnection;
                if (credentialSource != null)
                {
                    // External entries supply user name and password through the resolver
                    // instead of key fields, then return early.
                    if (PrivateKeyManager.IsExternalCredential(credentialConnection))
                    {
                        // The override is applied to a copy, so the entry returned by the lookup
                        // is not the object passed to ApplyOverride.
                        credentialSource = credentialConnection.Copy();
                        Kernel.ConnectionOverrideService.ApplyOverride(credentialSource, OverrideMode.All);
                        resolvedCredentials = CredentialTypeManager.ResolveCredentials(credentialSource, connection, CredentialRepositoryDestination.Terminal, CredentialResolveMode.Resolve, true);
                        // Only non-empty resolved values overwrite, so a resolver that returns a
                        // user name but an empty password keeps the connection's existing
                        // password.
                        if (resolvedCredentials != null)
                        {
                            if (!string.IsNullOrEmpty(resolvedCredentials.UserName))
                            {
                                connection.HostUserName = resolvedCredentials.UserName;
                            }

                            if (!string.IsNullOrEmpty(resolvedCredentials.Password))
                            {
                                connection.HostPassword = resolvedCredentials.Password;
                            }
                        } 

                        // Returning here skips the key-field copy below, because an external
                        // credential carries no key fields to copy.
                        return;
                    }

                    // Private key entries
                    credentialSource = credentialSource.Copy();
                    // Key fields are copied before the overrides are applied, so they come from
                    // the entry as stored. Only the override user name and password are read
                    // afterwards. Because PrivateKeyType is replaced, for example Link becomes the
                    // linked entry's own type, a second call no longer follows the link.
                    connection.Ftp.PrivateKeyType = credentialSource.Credentials.PrivateKeyType;
                    connection.Ftp.PrivateKeyPassPhrase = credentialSource.Credentials.PrivateKeyPassPhrase;
                    connection.Ftp.PrivateKeyPromptForPassPhrase =
                        credentialSource.Credentials.PrivateKeyPromptForPassPhrase;
                    connection.Ftp.PrivateKeyFileName = credentialSource.Credentials.PrivateKeyFileName;
                    connection.Ftp.PrivateKeyData = credentialSource.Credentials.PrivateKeyData;
                    Kernel.ConnectionOverrideService.ApplyOverride(credentialSource, OverrideMode.All);
                    // With the null-conditional, a null string compares as false, so null and
                    // empty overrides both leave FtpSshUserName as it was.
                    if (credentialSource.Credentials.PrivateKeyOverrideUsername?.Length > 0)
                    {
                        connection.Ftp.FtpSshUserName = credentialSource.Credentials.PrivateKeyOverrideUsername;
                    }

                    if (credentialSource.Credentials.PrivateKeyOverridePassword?.Length > 0)
                    {
                        connection.Ftp.FtpSshPassword = credentialSource.Credentials.PrivateKeyOverridePassword;
                    }
                } else if (connection.Ftp.PrivateKeyType == PrivateKeyType.MyDefault)
                {
                    // Unlike the linked branch, this template key is used without applying
                    // connection overrides before its fields are copied.
                    Connection myPersonalPrivateKeyConnection =
                        TemplateService.CreateMyPersonalPrivateKey();
                    // As with linked key entries, the copied key type replaces
                    // MyPersonalPrivateKey on the connection.
                    connection.Ftp.PrivateKeyType = myPersonalPrivateKeyConnection.Credentials.PrivateKeyType;
                    connection.Ftp.PrivateKeyPassPhrase = myPersonalPrivateKeyConnection.Credentials.PrivateKeyPassPhrase;
                    connection.Ftp.PrivateKeyPromptForPassPhrase =
                        myPersonalPrivateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
                    connection.Ftp.PrivateKeyFileName = myPersonalPrivateKeyConnection.Credentials.PrivateKeyFileName;
                    connection.Ftp.PrivateKeyData = myPersonalPrivateKeyConnection.Credentials.PrivateKeyData;
                    if (!string.IsNullOrEmpty(myPersonalPrivateKeyConnection.Credentials.PrivateKeyOverrideUsername))
                    {
                        connection.Ftp.FtpSshUserName = myPersonalPrivateKeyConnection.Credentials.PrivateKeyOverrideUsername;
                    }

                    if (!string.IsNullOrEmpty(myPersonalPrivateKeyConnection.Credentials.PrivateKeyOverridePassword))
                    {
                        connection.Ftp.FtpSshPassword = myPersonalPrivateKeyConnection.Credentials.PrivateKeyOverridePassword;
                    }
                }
            }
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }
            connection.Ftp.Host = host;
        }

        /// <summary>
        /// Returns false only for a null connection. Storing "secret" clears Anonymous, while
        /// storing "" or null leaves the flag as it was.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }

            connection.Ftp.Password = password;
            if (!string.IsNullOrEmpty(password))
            {
                connection.Ftp.Anonymous = false;
            }

            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
            {
                return;
            }
            connection.Ftp.Port = port;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
            {
                return;
            }

            connection.Ftp.UserName = userName;
            // As with the password, an empty user name does not switch an anonymous connection
            // back to named login.
            if (!string.IsNullOrEmpty(userName))
            {
                connection.Ftp.Anonymous = false;
            }
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            // Keys given to other connection types are dropped silently, matching GetPrivateKey's
            // type check.
            if (connection.ConnectionType == ConnectionType.FtpNative)
            {
                connection.Ftp.SetPrivateKey(dataPrivateKey);
            }
        }
    }
}
