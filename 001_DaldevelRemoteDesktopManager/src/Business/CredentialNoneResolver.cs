/*
 * Handles entries that use no credentials. Execute succeeds without setting any values, and no
 * prompt is ever reported.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialNoneResolver : CredentialResolver
    {
        public CredentialNoneResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            return true;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            return false;
        }
    }
}
