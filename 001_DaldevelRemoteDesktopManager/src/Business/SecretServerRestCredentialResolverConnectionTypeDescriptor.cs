using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Attributes;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Daldevel.Utils;
using System;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Describes the Secret Server REST credential type and lets the user pick a secret to store
    /// with a connection.
    /// </summary>
    public class SecretServerRestCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public static readonly string ApplicationName = "Secret Server";

        public override CredentialCategory Category => CredentialCategory.External;

        /// <summary>
        /// Extra search terms so the type can be found by the vendor name as well as the product
        /// name.
        /// </summary>
        public override string[] Keywords => new string[] { "Thycotic", ApplicationName };     

        public SecretServerRestCredentialResolverConnectionTypeDescriptor() 
            : base(BusinessResources.CredentialResolverConnectionType_SecretServerRest, CredentialResolverConnectionType.SecretServerRest, SvgNames.SecretServer)
        {
        }

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            // The URL is used as stored, while username and domain have variables expanded; the
            // password is also taken as stored.
            string secretServerUrl   = credentials.Credentials.SecretServerWebUrl;
            string secretUsername    = VariableManager.ExpandVariables(credentials.Credentials.SecretServerUsername);
            string secretDomain      = VariableManager.ExpandVariables(credentials.Credentials.SecretServerDomain);
                    
            string secretPassword    = credentials.Credentials.SecretServerPassword;

            // Missing credentials. Allow the user to change it's credentials
            if (credentials.Credentials.SecretServerUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings)
            {
                // If the personal settings lack a username or password, the user is asked to fill
                // them in; closing that dialog cancels the browse.
                if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.SecretServerUsername) || string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.SecretServerPassword))
                {
                    if (!Kernel.UIService.ShowSecretServerMyAccountSettings())
                        return new CredentialDynamicParameterBrowseResult(false);
                }

                // When personal settings apply, they replace all three connection values,
                // including the domain.
                secretUsername = Kernel.DataSourceService.UserSettings.SecretServerUsername;
                secretDomain   = Kernel.DataSourceService.UserSettings.SecretServerDomain;
                secretPassword = Kernel.DataSourceService.UserSettings.SecretServerPassword;
            }

            ISecretServerReader reader = SecretServerManager.InitializeReader(new SecretServerConfiguration(secretServerUrl, secretUsername, secretDomain, StringUtils.ToSecureString(secretPassword),
                credentials.Credentials.SecretServerTwoFactorMode, credentials.Credentials.SecretServerAlwaysAskPassword, credentials.Credentials.SecretServerUseWindowsAuthentication));

            // Authentication happens before the picker so login problems appear as one error
            // message; a user cancellation closes silently.
            try
            {
                reader.Authenticate();
            }
            catch (UserCancelConnectionException)
            {
                return new CredentialDynamicParameterBrowseResult(false);
            }
            catch(Exception exc)
            {
                DialogManager.ShowErrorMessage(exc.Message);
                return new CredentialDynamicParameterBrowseResult(false);
            }

            ISelectSecretServerRestEntryResult entry = Kernel.UIService.ShowSelectSecretServerRestEntry(reader, null);
            if (entry.Canceled)
                return new CredentialDynamicParameterBrowseResult(false);

            // The secret ID is stored as the value and the secret name as its description.
            return new CredentialDynamicParameterBrowseResult(true, entry.ID.ToString(), entry.Name);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialSecretServerRestResolver(credentialsConnection);
        }

        /// <summary>
        /// Browsing is allowed in ID mode. Otherwise it is allowed only when neither a fixed secret
        /// ID nor a filter already identifies the secret.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.SecretServerRest)
            {
                if (connection.Credentials.SecretServerCredentialMethod == SecretServerCredentialMethod.Default)
                    return true;

                if (!string.IsNullOrEmpty(connection.Credentials.SecretServerSecretId))
                    return false;

                return string.IsNullOrEmpty(connection.Credentials.SecretServerFilter);
            }

            return false;
        }
    }
}
