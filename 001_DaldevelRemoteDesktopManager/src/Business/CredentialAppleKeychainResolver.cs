/*
 * Fills UserName and Password from a keychain entry. When the resolve mode is not NotResolve, it
 * runs the base resolver, then reads the entry named by the connection's CredentialManagerEntry
 * through the credential service.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialAppleKeychainResolver : CredentialResolver
    {
        public CredentialAppleKeychainResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            CredentialResolveMode currentMode = CredentialResolveMode;

            if (currentMode == CredentialResolveMode.NotResolve)
                return false;

            var isOk = base.Execute(credConnection, owner, destination);

            var connectionCreds = credConnection.Credentials;

            // A failed read leaves UserName and Password as they were, shows a warning and makes
            // Execute return false.
            if (Kernel.CredentialService.Read(connectionCreds.CredentialManagerEntry, out var userName, out var password))
            {
                UserName = userName;
                Password = password;
            }
            else
            {
                Kernel.UIService.ShowWarningMessage(Properties.MsgResources.UnableToFindTheEntryInAppleKeychain);
                return false;
            }

            return true;
        }
    }
}
