/*
 * Describes connection types for the remote desktop manager's business layer. The Telnet
 * descriptor reads and writes host, port and user name through the connection's Terminal settings
 * and gets its connector from the supplied factory. The password-box descriptor either hands
 * resolution to its base class for credential redirection or creates a
 * CredentialPasswordBoxResolver. That resolver initializes Kernel.PasswordBoxService, picks an
 * account by stored UUID or by asking the user, and copies the account's user name and password.
 * CountryInfo pairs a code with a display name, and CustomImageSet derives PNG file names from its
 * image name.
 */
using Core;
using Core.Graphics;
using Daldevel.PasswordBoxManagement;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public class TelnetTerminalConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const int TelnetDefaultPort = 23;

        /// <summary>
        /// The base receives the display name, the connection type, and small, large and 64x64
        /// icons, in that order.
        /// </summary>
        public TelnetTerminalConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_TelnetTerminal, ConnectionType.Telnet, Daldevel.RemoteDesktopManager.Properties.Resources.SessionTelnetTerminalSmall.ImageNamed(), Daldevel.RemoteDesktopManager.Properties.Resources.SessionTelnetTerminalLarge.ImageNamed(), Daldevel.RemoteDesktopManager.Properties.Resources.SessionTelnetTerminal64x64.ImageNamed())
        {
            // These capability flags enable embedded hosting, a pre-connect step, automatic close
            // logging and ping for Telnet sessions.
            SupportEmbedded = true;
            SupportPreConnect = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportPing = true;
        }

        public override string[] Keywords
        {
            get
            {
                // A new array is built on every read, so a caller that changes it affects no other
                // caller.
                return new string[]
                {
               "terminal",
               BusinessResources.GenericCredentials_Username
                };
            }
        }

        public override string GetHost(Connection connection)
        {
            return connection.Terminal.Host;
        }

        public override int GetHostPort(Connection connection)
        {
            return connection.Terminal.HostPort;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.Terminal.Username;
        }

        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // The connector is looked up by this descriptor alone, and the connection and open
            // mode are not passed on.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this, true, null);
        }

        public override void SetHost(Connection connection, string host)
        {
            // The setters silently ignore a null connection. The getters above do not check, so a
            // null connection makes them throw when they read Terminal.
            if (connection == null) return;

            connection.Terminal.Host = host;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null) return;
            // Only negative ports are rejected, which leaves the previous value in place. For
            // example, -1 changes nothing, while 0 or 70000 is stored as given.
            if (port < 0) return;

            connection.Terminal.HostPort = port;
        }

        public override void SetHostUserName(Connection connection, string username)
        {
            if (connection == null) return;

            connection.Terminal.Username = username;
        }

    }

    public class CountryInfo
    {
        public CountryInfo(string countryCode, string countryName)
        {
            CountryName = countryName;
            CountryCode = countryCode;
        }

        public string CountryCode { get; private set; }

        public string CountryName { get; private set; }

        public override string ToString()
        {
            // Returns only the name, so displaying the object shows the name rather than the code.
            return CountryName;
        }
    }

    public class PasswordBoxCredentialResolverConnectionTypeDescriptor : WebFormFillerCredentialResolverConnectionTypeDescriptor
    {
        /// <summary>
        /// The descriptor marks itself deprecated but stays fully functional.
        /// </summary>
        public PasswordBoxCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_PasswordBox, CredentialResolverConnectionType.PasswordBox, Properties.Resources.CredentialPasswordBoxSmall.ImageNamed(), Properties.Resources.CredentialPasswordBoxLarge.ImageNamed(), Properties.Resources.CredentialPasswordBox64x64.ImageNamed())
        { IsDeprecated = true; }

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            // The service is initialized from the credential entry's settings. If it still is not
            // ready, the browse reports failure instead of prompting.
            Kernel.PasswordBoxService.Init(credentials.Credentials);

            if (!Kernel.PasswordBoxService.IsInitialized)
                return new CredentialDynamicParameterBrowseResult(false);

            Account account = Kernel.PasswordBoxService.SelectPasswordBoxEntry(credentials.Credentials);

            // The account Id becomes the stored dynamic value and its Name becomes the
            // description.
            if (account != null)
                return new CredentialDynamicParameterBrowseResult(true, account.Id, account.Name);

            return new CredentialDynamicParameterBrowseResult(false);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            // Only CredentialRedirection mode falls back to the web form filler resolver. Every
            // other mode reads the password box directly.
            if (credentialsConnection.PasswordBoxMode == PasswordBoxModeType.CredentialRedirection)
            {
                return base.CreateResolver(credentialsConnection);
            }
            else
            {
                return new CredentialPasswordBoxResolver(credentialsConnection);
            }
        }

        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            // Dynamic values are offered only when the credential type is PasswordBox and the
            // entry is set to always prompt with the list.
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordBox)
                return connection.Credentials.PasswordBoxAlwaysPromptWithList;

            return false;
        }
    }

    public class CredentialPasswordBoxResolver : CredentialResolver
    {
        public CredentialPasswordBoxResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, Daldevel.RemoteDesktopManager.CredentialResolveMode.Resolve)
        {

        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            CredentialsConnection credentialConnection = credConnection.Credentials;
            try
            {
                Kernel.PasswordBoxService.Init(credentialConnection);

                IEnumerable<Account> accounts = null;

                if (Kernel.PasswordBoxService.IsInitialized)
                    accounts = Kernel.PasswordBoxService.AccountList();

                // The list is null either when initialization failed or when AccountList returned
                // nothing. Either way the error is logged without a dialog and resolution fails.
                if (accounts == null)
                {
                    Kernel.LogService.LogSilentError(BusinessResources.UnableToRetrieveThePasswordBoxAccountList_CheckYourServerUrlCredentialsAndMasterDeviceId);
                    return false;
                }

                string uuid;
                // In prompt mode the user picks from the list, which starts on the stored account
                // name. Cancelling aborts resolution with false.
                if (credentialConnection.PasswordBoxAlwaysPromptWithList)
                {
                    ISelectPasswordBoxEntryResult result = Kernel.UIService.ShowSelectPasswordBoxEntry(accounts, credentialConnection.PasswordBoxAccountName);

                    if (result.Canceled) return false;

                    uuid = result.UuId;
                }
                else
                {
                    uuid = credentialConnection.PasswordBoxUuid;
                }

                Account account;

                // A UUID that no longer matches an entry is logged with the stored name and
                // reported to the user.
                if (!Kernel.PasswordBoxService.TryGetItem(uuid, out account))
                {
                    Kernel.LogService.LogSilentError(BusinessResources.UnableToRetrieveThePasswordBoxEntry_UUIDSubscript + credentialConnection.PasswordBoxName);
                    Kernel.UIService.ShowMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.UnableToLoadPasswordBoxEntryHasItBeenDeleted);
                    return false;
                }

                // On success the account's user name and password are copied into the resolver's
                // own fields.
                UserName = account.Username;
                Password = account.Password;

                return true;
            }
            catch (Exception ex)
            {
                // Any exception shows a generic error, logs the details and returns false. The
                // results of both calls are ignored.
                bool userChoice = Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog, false);
                bool logResult = Kernel.LogService.LogSilentError(ex);

                return false;
            }
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // The UUID chosen earlier through BrowseDynamicValue is read before the null checks.
            // An empty value or a null owner or entry leaves the settings unchanged.
            string accountUuId = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || String.IsNullOrEmpty(accountUuId))
                return;

            credentialConnection.PasswordBoxUuid = accountUuId;
            // Prompting is switched off so that later calls to Execute take the stored-UUID
            // branch.
            credentialConnection.PasswordBoxAlwaysPromptWithList = false;
        }
    }

    public partial class CustomImageSet
    {
        private const string CSC_LargeFileNameSuffix = "_Large.png";
        private const string CSC_SmallFileNameSuffix = "_Small.png";

        public CustomImageSet() { }

        public string ImageMD5 { get; set; }

        public string ImageName { get; set; }

        public IImage LargeImage { get; set; }

        public string LargeImageFileName
        {
            get
            {
                // With ImageName "Server" this returns "Server_Large.png". A null or empty name
                // gives an empty string, not a bare suffix.
                if (String.IsNullOrEmpty(ImageName))
                    return String.Empty;
                else
                    return ImageName + CSC_LargeFileNameSuffix;
            }
        }

        public IImage SmallImage { get; set; }

        /// <summary>The resource path of the vector image the set is drawn from.</summary>
        public string SvgImagePath { get; set; }

        public string SmallImageFileName
        {
            get
            {
                // Follows the same rule with the small suffix, so "Server" gives
                // "Server_Small.png".
                if (String.IsNullOrEmpty(ImageName))
                    return String.Empty;
                else
                    return ImageName + CSC_SmallFileNameSuffix;
            }
        }
    }
}
