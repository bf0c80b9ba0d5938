/*
 * Describes the TeamPass credential type: it creates its resolver and lets the user pick an
 * account as a dynamic value when the credentials are set to always prompt with a list. Browsing
 * passes the host, an API key, the username and the personal-credential flag to a selection
 * dialog, and the chosen account's ID and name become the value and description.
 */
using Core;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TeamPassCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public TeamPassCredentialResolverConnectionTypeDescriptor() 
            :
            base(BusinessResources.CredentialResolverConnectionType_TeamPass, CredentialResolverConnectionType.TeamPass, SvgNames.Teampass)
        {
        }

        #region Methods

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            // With personal credentials the API key comes from the user's settings, otherwise from
            // the stored credentials; the same flag is also passed to the dialog.
            string apiKey = credentials.Credentials.TeamPassUsePersonalCredential ? Kernel.DataSourceService.UserSettings.TeamPassApiKey : credentials.Credentials.TeamPassApiKey;

            ITeamPassCredentialSelectionResult res = Kernel.UIService.ShowTeamPassCredentialsSelection(credentials.Credentials.TeamPassHost, apiKey, credentials.Credentials.TeamPassUsername, credentials.Credentials.TeamPassUsePersonalCredential);

            // A cancelled dialog gives a negative result, otherwise the account ID is the stored
            // value and the account name its description.
            return res.Cancel ? new CredentialDynamicParameterBrowseResult(false) : new CredentialDynamicParameterBrowseResult(true, res.AccountID, res.AccountName);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialTeamPassResolver(credentialsConnection);
        }

        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            return connection.Credentials.CredentialType == CredentialResolverConnectionType.TeamPass && connection.Credentials.TeamPassAlwaysPromptWithList;
        }

        #endregion
    }
}
