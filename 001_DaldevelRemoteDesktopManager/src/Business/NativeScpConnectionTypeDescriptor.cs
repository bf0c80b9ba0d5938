/*
 * Describes the Scp connection type. The constructor sets its capability flags, and the overrides
 * map the host, port, credential and private-key accessors onto the connection's Scp settings. The
 * Anonymous flag ties the credential pair together: the getters hide the user name and password
 * while it is set, and the setters clear it once a non-empty value is stored. PreparePrivateKey
 * follows the same lookup, copy and override steps as the port-forward descriptor, writing into
 * the Scp settings.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Common.Attributes.Descriptor;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Windows.Presentation.Data;
using Daldevel.Data.Business.DatabaseManagementService;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeScpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// Enables embedded sessions with manual log close, connection overrides, session recording
        /// and private keys, and disables external launch. Repository support is read from
        /// HostTypeManager when the descriptor is built.
        /// </summary>
        public NativeScpConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_Scp, ConnectionType.Scp, SvgNames.SCP) 
        {
            this.SupportExternal = false;
            this.ConnectionCategory = ConnectionCategory.RemoteConnection;
            this.ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
            this.SupportLogCloseEmbedded = ConnectionLogCloseMode.Manual;
            this.SupportEmbedded = true;
            this.SupportConnectionOverrides = true;
            this.SupportSessionRecording = true;
            this.SupportPrivateKey = true;
        }

        #region Hosts

        public override string GetHost(Connection connection)
        {
            // Expects a non-null connection, because Scp is read directly.
            return connection.Scp.Host;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // An anonymous connection reports no password. For example, with Anonymous set and
            // Password "x", the result is still null.
            if (connection == null || connection.Scp.Anonymous)
            {
                return null;
            }

            return connection.Scp.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            if (connection == null)
            {
                // -1 marks a missing connection. A real connection returns its stored port
                // unchanged.
                return -1;
            }

            return connection.Scp.Port;
        }

        public override string GetHostUserName(Connection connection)
        {
            // Mirrors GetHostPassword: the result is null for a null or anonymous connection.
            if (connection == null || connection.Scp.Anonymous)
            {
                return null;
            }

            return connection.Scp.UserName;
        }

        #endregion

        #region Private Key
        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // Reads the key only from Scp connections and returns null for a missing connection or
            // any other type.
            if (connection.ConnectionType != ConnectionType.Scp)
            {
                return null;
            }

            return connection.Scp.ToPrivateKey();
        }

        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            // Left null for key types other than Link, File and PrivateVault, which sends them
            // past both lookup branches to the MyDefault check.
            Connection copy = null;

            switch (connection.Scp.PrivateKeyType)
            {
                case PrivateKeyType.Link:
                case PrivateKeyType.File:
                    copy = Managers.EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID);
                    break;
                case PrivateKeyType.PrivateVault:
                    copy = PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString);
                    break;
            }

            // For an external credential entry, only the resolved user name and password are used,
            // each when non-empty. The Scp key fields are left as they are, and a null resolution
            // changes nothing.
            if (copy != null && PrivateKeyManager.IsExternalCredential(copy))
            {
                // The override runs on this copy, so the entry found by the lookup keeps its
                // values.
                copy = copy.Copy(null);

                // Apply override based on parameter memberGroup (managed or .net core application).
                RemoteDesktopManager.Kernel.ConnectionOverrideService.ApplyOverride(copy, OverrideMode.SearchMode, true);

                var privateKeyResolved = CredentialTypeManager.ResolveCredentials(copy, connection, CredentialRepositoryDestination.Terminal, CredentialResolveMode.Resolve, true);

                if (privateKeyResolved == null)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(privateKeyResolved.UserName))
                {
                    connection.HostUserName = privateKeyResolved.UserName;
                }
                if (!string.IsNullOrEmpty(privateKeyResolved.Password))
                {
                    connection.HostPassword = privateKeyResolved.Password;
                }

                return;
            }
            else if (copy != null)
            {
                copy = copy.Copy(null);

                // Apply override based on parameter memberGroup (managed or .net core application).
                RemoteDesktopManager.Kernel.ConnectionOverrideService.ApplyOverride(copy, OverrideMode.SearchMode, true);

                // Copy the previous credentials into the new connection
                connection.Scp.PrivateKeyFileName = copy.Credentials.PrivateKeyFileName;
                // The Scp key type now takes the source entry's type in place of the reference
                // type that chose the lookup.
                connection.Scp.PrivateKeyType = copy.Credentials.PrivateKeyType;
                connection.Scp.PrivateKeyData = copy.Credentials.PrivateKeyData;
                connection.Scp.PrivateKeyPassPhrase = copy.Credentials.PrivateKeyPassPhrase;
                connection.Scp.PrivateKeyPromptForPassPhrase = copy.Credentials.PrivateKeyPromptForPassPhrase;

                // Overrides the username only if a username is provided in the private key
                if (!string.IsNullOrEmpty(copy.Credentials.PrivateKeyOverrideUsername))
                {
                    connection.HostUserName = copy.Credentials.PrivateKeyOverrideUsername;

                }
                // Overrides the password only if a password is provided in the private key
                if (!string.IsNullOrEmpty(copy.Credentials.PrivateKeyOverridePassword))
                {
                    connection.HostPassword = copy.Credentials.PrivateKeyOverridePassword;
                }

                return;
            }

            // Reached only when no entry was found, which always holds for MyDefault because the
            // switch does no lookup for it. The personal default key's fields and any non-empty
            // override credentials are copied in.
            if (connection.Scp.PrivateKeyType == PrivateKeyType.MyDefault)
            {
                var temp = TemplateService.CreateMyPersonalPrivateKey(false);

                connection.Scp.PrivateKeyType = temp.Credentials.PrivateKeyType;
                connection.Scp.PrivateKeyData = temp.Credentials.PrivateKeyData;
                connection.Scp.PrivateKeyFileName = temp.Credentials.PrivateKeyFileName;
                connection.Scp.PrivateKeyPassPhrase = temp.Credentials.PrivateKeyPassPhrase;
                connection.Scp.PrivateKeyPromptForPassPhrase = temp.Credentials.PrivateKeyPromptForPassPhrase;

                //Overrides the username only if a username is provided in the private key
                if (!string.IsNullOrEmpty(temp.Credentials.PrivateKeyOverrideUsername))
                {
                    connection.HostUserName = temp.Credentials.PrivateKeyOverrideUsername;

                }
                //Overrides the password only if a password is provided in the private key
                if (!string.IsNullOrEmpty(temp.Credentials.PrivateKeyOverridePassword))
                {
                    connection.HostPassword = temp.Credentials.PrivateKeyOverridePassword;
                }
            }
        }

        #endregion

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }

            connection.Scp.Host = host;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }

            // The password is stored even when empty, but only a non-empty one clears Anonymous,
            // so an empty password leaves an anonymous connection anonymous. Returns false only
            // for a null connection.
            connection.Scp.Password = password;
            if (!string.IsNullOrEmpty(password))
            {
                connection.Scp.Anonymous = false;
            }

            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
            {
                return;
            }

            // Any value is stored, negative included, and GetHostPort returns it unchanged.
            connection.Scp.Port = port;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
            {
                return;
            }

            connection.Scp.UserName = userName;
            // A non-empty user name turns Anonymous off, so GetHostUserName will return it. A null
            // or empty name leaves the flag as it was.
            if (!string.IsNullOrEmpty(userName))
            {
                connection.Scp.Anonymous = false;
            }
        }

        #region Private Key
        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            // Writes only to Scp connections, and calls for other types are ignored.
            if (connection.ConnectionType != ConnectionType.Scp)
            {
                return;
            }

            connection.Scp.SetPrivateKey(dataPrivateKey);
        }

        #endregion
    }

}
