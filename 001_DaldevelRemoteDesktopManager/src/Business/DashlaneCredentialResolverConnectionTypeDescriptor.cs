using PasswordManagerAccess.Dashlane;
using System;
#if !CORE
using Daldevel.RemoteDesktopManager.Properties;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DashlaneCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public DashlaneCredentialResolverConnectionTypeDescriptor()
            : base(
#if !CORE
            BusinessResources.CredentialResolverConnectionType_Dashlane,
            CredentialResolverConnectionType.Dashlane,
            Managers.SvgNames.Dashlane)
        {
        }
#else
                  null,
                  CredentialResolverConnectionType.Dashlane)
        {
        }
#endif

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, String credentialDynamicValue, String credentialDynamicDescription)
        {
#if !CORE
            string login = null;
            string password = null;
            string uki = null;

            if (credentials.Credentials.DashlaneUseMyAccountSettings)
            {
                if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.DashlaneUsername) || string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.DashlanePassword) || string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.DashlaneUki))
                {
                    if (!Kernel.UIService.ShowDashlaneMyAccountSettings())
                    {
                        return new CredentialDynamicParameterBrowseResult(false, null, null);
                    }
                }

                login = Kernel.DataSourceService.UserSettings.DashlaneUsername;
                password = Kernel.DataSourceService.UserSettings.DashlanePassword;
                uki = Kernel.DataSourceService.UserSettings.DashlaneUki;
            }
            else
            {
                login = credentials.Credentials.DashlaneUsername;
                password = credentials.Credentials.DashlanePassword;
                uki = credentials.Credentials.DashlaneUKI;
            }

            if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(password))
            {
                Kernel.UIService.ShowErrorMessage(MsgResources.TheUsernameAndPasswordAreRequired, false);
                return new CredentialDynamicParameterBrowseResult(false, null, null);
            }

            try
            {
                var vault = Vault.Open(login, password, uki, new DashlaneUI());

                Account account = null;
                if (credentials.Credentials.DashlaneAlwaysPromptWithList)
                {
                    account = Kernel.UIService.SelectDashlaneEntry(vault);
                }
                else
                {
                    account = DashlaneHelper.GetAccount(vault, credentials.Credentials.DashlaneAccountID);
                }

                if (account == null)
                {
                    return new CredentialDynamicParameterBrowseResult(false, null, null);
                }

                string label = $"{account.Name}";
                string value = $"{account.Id}";

                return new CredentialDynamicParameterBrowseResult(true, value, label);
            }
            catch
            {
                return new CredentialDynamicParameterBrowseResult(false, null, null);
            }
#else
            return new CredentialDynamicParameterBrowseResult(false);
#endif
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
#if !CORE
            return new CredentialDashlaneResolver(credentialsConnection);
#else
            return null;
#endif
        }

        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.Dashlane)
            {
                return connection.Credentials.DashlaneAlwaysPromptWithList;
            }

            return false;
        }
    }
}
