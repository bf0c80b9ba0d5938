/*
 * Maps an Azure service principal credential onto the generic user name, password and domain
 * fields after the base resolver runs. When the resolve mode is NotResolve it leaves them
 * untouched and returns false.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialAzureServicePrincipalResolver : CredentialResolver
    {
        public CredentialAzureServicePrincipalResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            CredentialResolveMode currentMode = CredentialResolveMode;

            if (currentMode == CredentialResolveMode.NotResolve)
                return false;

            base.Execute(credConnection, owner, destination);

            CredentialsConnection credential = credConnection.Credentials;
            // The generic fields are reused: the tenant ID goes in UserName, the client secret in
            // Password and the client ID in Domain.
            UserName = credential.TenantID;
            Password = credential.ClientSecret;
            Domain = credential.ClientID;

            return true;
        }
    }
}
