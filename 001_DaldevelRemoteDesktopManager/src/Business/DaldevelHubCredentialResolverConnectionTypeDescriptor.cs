#if !CORE
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using System;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
    #region

    public class DaldevelHubCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public DaldevelHubCredentialResolverConnectionTypeDescriptor()
            : base(
#if !CORE
            BusinessResources.CredentialResolverConnectionType_HubServer,
            CredentialResolverConnectionType.Hub,
            SvgNames.Hub)
        {
        }

#else
                  null,
                  CredentialResolverConnectionType.Hub)
        {
        }
#endif

        public override CredentialCategory Category => CredentialCategory.External;

        public override string[] Keywords => new[] { "vault" };

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            string label;
            string value;
            string login;
#if !CORE
            if (credentials.Credentials.DaldevelHubUseMyAccountSettings)
            {
                if (!PolicyManager.Policy.DisableMyAccountSettings)
                {
                    if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.HubUsername))
                    {
                        if (!Kernel.UIService.ShowHubCredentialsMyAccountSettings())
                        {
                            throw new UserCancelConnectionException();
                        }
                    }

                    login = Kernel.DataSourceService.UserSettings.HubUsername;
                }
                else
                {
                    login = credentials.Credentials.DaldevelHubUsername;
                }
            }
            else
            {
                login = credentials.Credentials.DaldevelHubUsername;
            }

            try
            {
                var webAuth = new DataSources.HubCredentialWebAuthentication(credentials.Credentials.DaldevelHubServer, login);
                webAuth.Login();

                if (!webAuth.IsLogged)
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                var vault = DaldevelHubCredentialManager.GetVault(credentials.Credentials.DaldevelHubServer, login, credentials.Credentials.DaldevelHubVaultID.ToGuid());

                if (vault == null)
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.UnableToFindRepositoryPleaseVerifyYourSettings);
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                var selectEntryService = Kernel.UIService.ShowSelectDaldevelHubEntry(credentials.Credentials.DaldevelHubServer, login, vault);

                if (selectEntryService.Canceled || selectEntryService.SelectedEntry == null)
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                var entryConnection = selectEntryService.SelectedEntry;

                label = $"{entryConnection.Name}";
                value = $"{entryConnection.ID}";
                return new CredentialDynamicParameterBrowseResult(true, value, label);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return new CredentialDynamicParameterBrowseResult(false);
            }
#else
            label = null;
            value = null;
            login = null;
            return new CredentialDynamicParameterBrowseResult(false);
#endif
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
#if !CORE
            return new CredentialDaldevelHubResolver(credentialsConnection);
#else
            return null;
#endif
        }

        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.Hub)
                return connection.Credentials.DaldevelHubAlwaysPromptWithList;

            return false;
        }
    }

    #endregion
}
