/*
 * Turns an API-key credential into a user name and password: unless the resolve mode is
 * NotResolve, it runs the base resolver, then copies the stored API ID into UserName and the API
 * key into Password, and returns true.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialApiKeyResolver : CredentialResolver
    {
        public CredentialApiKeyResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            CredentialResolveMode currentMode = CredentialResolveMode;

            if (currentMode == CredentialResolveMode.NotResolve)
                return false;

            base.Execute(credConnection, owner, destination);

            CredentialsConnection credential = credConnection.Credentials;
            UserName = credential.APIID;
            Password = credential.APIKey;

            return true;
        }
    }
}
