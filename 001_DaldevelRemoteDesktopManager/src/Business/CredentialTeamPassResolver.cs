/*
 * Resolves a username and password from a TeamPass server, either through a selection dialog or by
 * fetching a stored item id. In both paths the API key comes from user settings or from the
 * connection, depending on the personal-credential flag. InjectDynamicValue replaces the stored
 * item id with the owner's dynamic value and disables the dialog.
 */
using Core;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialTeamPassResolver : CredentialResolver
    {
        public CredentialTeamPassResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {

        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                return false;


            // The result of the base call is not used; this method's own return value decides the
            // outcome.
            base.Execute(credConnection, owner, destination);


            var creds = credConnection.Credentials;

            if (creds.TeamPassAlwaysPromptWithList)
            {
                if (CredentialResolveMode != CredentialResolveMode.Resolve)
                    return false;


                var apiKey = creds.TeamPassUsePersonalCredential ? DataSourceService.UserSettings.TeamPassApiKey : creds.TeamPassApiKey;

                var result = UIService.ShowTeamPassCredentialsSelection(creds.TeamPassHost, apiKey, creds.TeamPassUsername, creds.TeamPassUsePersonalCredential);

                // Cancelling the dialog still returns true, leaving UserName and Password as they
                // were before this call.
                if (result.Cancel)
                    return true;

                Password = result.Password;
                UserName = result.Login;
            }
            else
            {
                var apiKey = creds.TeamPassUsePersonalCredential ? DataSourceService.UserSettings.TeamPassApiKey : creds.TeamPassApiKey;
                var tpItem = TeamPassService.GetItem(creds.TeamPassHost, apiKey, creds.TeamPassAccountID);

                // The item is read as a two-dimensional result whose first row holds the login in
                // column 0 and the password in column 1.
                Password = tpItem[0, 1];
                UserName = tpItem[0, 0];
            }

            return true;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(credentialDynamicValue))
            {
                return;
            }

            //
            // Format: TeamPassAccountID
            //
            credentialConnection.TeamPassAccountID = credentialDynamicValue;
            // Turning off the list flag makes Execute fetch the injected id directly instead of
            // showing the selection dialog.
            credentialConnection.TeamPassAlwaysPromptWithList = false;
        }
    }
}
