/*
 * Describes the port-forward connection type. The constructor sets its capability flags, and the
 * overrides map the generic host, credential and private-key accessors onto the connection's
 * Terminal settings. Getters and setters come in matching pairs. GetHostWithPort and
 * SetHostWithPort join or split host and port through GetHost/GetHostPort and SetHost/SetHostPort.
 * PreparePrivateKey reaches furthest: it resolves a referenced, vaulted or default private key and
 * writes its key material and override credentials back into the connection.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Connectors.Core;
using Daldevel.RemoteDesktopManager.Common.Attributes.Descriptor;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Windows.RemoteSsh;
using static Daldevel.RemoteDesktopManager.Kernel;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The only field is the constant below, so each method acts on the Connection it is given,
    /// together with the managers it calls.
    /// </summary>
    public class NativePortForwardConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// The standard SSH port, 22, offered as a public constant.
        /// </summary>
        public const int SSHDefaultPort = 22;

        /// <summary>
        /// Passes the display name, type id and icon to the base descriptor, then sets the features
        /// this type offers: embedded but not external sessions, no-credential logon, pre-connect
        /// and private keys. Repository support is read from HostTypeManager when the descriptor is
        /// built.
        /// </summary>
        public NativePortForwardConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_PortForward, ConnectionType.PortForward, SvgNames.PortForward) 
        {
            this.SupportEmbedded = true;
            this.IsGeneral = true;
            this.ConnectionCategory = ConnectionCategory.RemoteConnection;
            this.ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            this.SupportExternal = false;
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
            this.SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            this.SupportNoCredentialLogon = true;
            this.SupportPreConnect = true;
            this.SupportPrivateKey = true;
        }

        public override string[] Keywords
        {
            get
            {
                // A fresh array is built on each read, so a caller that edits the result does not
                // change what later callers get.
                return new[]
                {
                    BusinessResources.KeyWord_Local,
                    BusinessResources.KeyWord_Remote,
                    BusinessResources.KeyWord_PortForward
                };
            }
        }

        #region Hosts

        public override string GetHost(Connection connection)
        {
            // Expects a non-null connection, because Terminal is read directly.
            return connection.Terminal.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.Terminal.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // The resolving flag is not consulted, and the stored Terminal password is returned as
            // it is.
            return connection.Terminal.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            return connection.Terminal.HostPort;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.Terminal.Username;
        }

        public override string GetHostWithPort(Connection connection)
        {
            var port = GetHostPort(connection);
            // Example: host "srv" with port 2222 gives "srv:2222". A port of 0 or below gives just
            // "srv", so an unset port adds no suffix.
            string sPort = port > 0 ? ":" + port.ToString() : string.Empty;

            return GetHost(connection) + sPort;
        }

        public override string GetParameter(Connection connection)
        {
            // The parameter for this type is the host with its port, as built by GetHostWithPort.
            return GetHostWithPort(connection);
        }

        #endregion

        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // A connection of another type gets null, so its Terminal settings are never read as a
            // port-forward key.
            if (connection.ConnectionType != ConnectionType.PortForward)
            {
                return null;
            }

            return connection.Terminal.ToPrivateKey();
        }

        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            // Stays null for key types other than Link, File and PrivateVault, which sends them
            // past both lookup branches to the MyDefault check.
            Connection copy = null;

            // Link and File both name a stored entry through PrivateKeyConnectionID. PrivateVault
            // searches the user's vault by PrivateKeySearchString.
            switch (connection.Terminal.PrivateKeyType)
            {
                case PrivateKeyType.Link:
                case PrivateKeyType.File:
                    copy = Managers.EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID);
                    break;
                case PrivateKeyType.PrivateVault:
                    copy = PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString);
                    break;
            }

            // An external credential entry is resolved through CredentialTypeManager instead of
            // having its key fields copied. Only the resolved user name and password are applied,
            // each only when non-empty, and a null result leaves the connection unchanged.
            if (copy != null && PrivateKeyManager.IsExternalCredential(copy))
            {
                // The override below runs on this copy, so the entry returned by the lookup keeps
                // its own values.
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
                // The same copy-then-override step as the external branch, so the looked-up entry
                // is not changed.
                copy = copy.Copy(null);

                // Apply override based on parameter memberGroup (managed or .net core application).
                RemoteDesktopManager.Kernel.ConnectionOverrideService.ApplyOverride(copy, OverrideMode.SearchMode, true);

                // Copy the previous credentials into the new connection
                connection.Terminal.PrivateKeyFileName = copy.Credentials.PrivateKeyFileName;
                // Replaces the reference type (Link, File or PrivateVault) with the type stored on
                // the source entry, so a later call switches on the source's type instead.
                connection.Terminal.PrivateKeyType = copy.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = copy.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyPassPhrase = copy.Credentials.PrivateKeyPassPhrase;
                connection.Terminal.PrivateKeyPromptForPassPhrase = copy.Credentials.PrivateKeyPromptForPassPhrase;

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

            // Reached only when no entry was found. Every MyDefault key lands here, since the
            // switch above does no lookup for that type.
            if (connection.Terminal.PrivateKeyType == PrivateKeyType.MyDefault)
            {
                // Builds the user's personal default key. Its key fields and any non-empty
                // override user name or password are then copied onto the connection, as in the
                // linked-entry branch.
                var temp = TemplateService.CreateMyPersonalPrivateKey(false);

                connection.Terminal.PrivateKeyType = temp.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = temp.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyFileName = temp.Credentials.PrivateKeyFileName;
                connection.Terminal.PrivateKeyPassPhrase = temp.Credentials.PrivateKeyPassPhrase;
                connection.Terminal.PrivateKeyPromptForPassPhrase = temp.Credentials.PrivateKeyPromptForPassPhrase;

                // Overrides the username only if a username is provided in the private key
                if (!string.IsNullOrEmpty(temp.Credentials.PrivateKeyOverrideUsername))
                {
                    connection.HostUserName = temp.Credentials.PrivateKeyOverrideUsername;
                }

                // Overrides the password only if a password is provided in the private key
                if (!string.IsNullOrEmpty(temp.Credentials.PrivateKeyOverridePassword))
                {
                    connection.HostPassword = temp.Credentials.PrivateKeyOverridePassword;
                }
            }


        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }

            connection.Terminal.Host = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
            {
                return;
            }

            connection.Terminal.Domain = domain;
        }

        /// <summary>
        /// Returns false only for a null connection. Any other value, null or empty included, is
        /// stored and reported as success.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }

            connection.Terminal.Password = password;

            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
            {
                return;
            }

            // Negative ports are ignored and the stored port stays as it was. Zero is accepted,
            // and GetHostWithPort then shows no port.
            if (port < 0)
            {
                return;
            }

            connection.Terminal.HostPort = port;
        }

        public override void SetHostUserName(Connection connection, string username)
        {
            if (connection == null)
            {
                return;
            }

            connection.Terminal.Username = username;
        }

        public override void SetHostWithPort(Connection connection, string host)
        {
            // Splits a "host:port" string with the helper service. The port goes through
            // SetHostPort, so a negative extracted value keeps the previous port.
            SetHost(connection, Managers.BusinessManager.HelperService.TrimPort(host));
            SetHostPort(connection, Managers.BusinessManager.HelperService.ExtractPort(host));
        }

        #region Private Key
        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            // Like GetPrivateKey, this writes only to PortForward connections, and calls for other
            // types change nothing.
            if (connection.ConnectionType != ConnectionType.PortForward)
            {
                return;
            }

            connection.Terminal.SetPrivateKey(dataPrivateKey);
        }

        #endregion
    }
}
