/*
 * Describes the Centrify credential type, a password manager that is excluded from the free
 * edition and found by the keywords Centrify and Confidence Platform. BrowseDynamicValue takes its
 * login from either the entry or the user's My Account settings. It authenticates against the
 * entry's tenant URL through CentrifyManager, fetches the account list, and returns the ID and
 * name picked in a selection dialog.
 */
using Core;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CentrifyCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public CentrifyCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_Centrify, CredentialResolverConnectionType.Centrify, SvgNames.Centrify)
        {
            IsExcludedFromFree = true;
        }

        public override CredentialCategory Category => CredentialCategory.PasswordManager;

        /// <summary>
        /// A new array is built on every read.
        /// </summary>
        public override string[] Keywords { get => new []{ "Centrify", "Confidence Platform" }; }

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            // Only a missing user name opens the My Account dialog; an empty stored password does
            // not.
            if (credentials.Credentials.CentrifyUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings && string.IsNullOrEmpty(DataSourceService.UserSettings.CentrifyUsername))
            {
                if (!UIService.ShowCentrifyMyAccountSettings())
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }
            }

            string username;
            string password;
            // When policy disables My Account settings, the entry's own user name and password are
            // used, even if the entry asks for My Account settings.
            if (!credentials.Credentials.CentrifyUseMyAccountSettings || PolicyManager.Policy.DisableMyAccountSettings)
            {
                username = credentials.Credentials.CentrifyUsername;
                password = credentials.Credentials.CentrifyPassword;
            }
            else
            {
                username = DataSourceService.UserSettings.CentrifyUsername;
                password = DataSourceService.UserSettings.CentrifyPassword;
            }

            try
            {
                if (!CentrifyManager.StartAuthentication(credentials.Credentials.CentrifyTenantURL, username, password))
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                var accounts = CentrifyManager.GetAccounts();
                // Item1 reports whether the fetch succeeded, and Item2 holds the accounts offered
                // in the dialog.
                if (!accounts.Item1)
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                var dialogResult = UIService.ShowSelectCentrifyPasswordEntry(accounts.Item2);
                if (dialogResult.Canceled)
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                return new CredentialDynamicParameterBrowseResult(true, dialogResult.CredentialID, dialogResult.CredentialName);
            }
            catch (Exception ex)
            {
                // A user cancellation ends quietly. Any other exception drops the failed Centrify
                // connection and is logged silently. Either way the browse reports failure instead
                // of throwing.
                if (!ErrorService.IsException<UserCancelConnectionException>(ex))
                {
                    CentrifyManager.RemoveFailedCentrifyConnection();
                    LogManager.LogSilentErrorWithoutErrorHandling(ex);
                }

                return new CredentialDynamicParameterBrowseResult(false);
            }
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialCentrifyResolver(credentialsConnection);
        }

        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            // True only for Centrify entries set to always prompt with a list.
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.Centrify)
            {
                return connection.Credentials.CentrifyAlwaysPromptWithList;
            }
            return false;
        }
    }
}
