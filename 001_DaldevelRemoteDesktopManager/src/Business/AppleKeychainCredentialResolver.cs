/*
 * Registers Apple Keychain as a credential source and reads a user name and password for a
 * connection from it. The descriptor passes a localized display name, the AppleKeychain enum value
 * and three icon sizes to its base, and creates the resolver on request. The resolver looks up the
 * keychain entry that is stored on the credentials connection.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class AppleKeyChainCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public AppleKeyChainCredentialResolverConnectionTypeDescriptor()
            : base(RemoteDesktopManager.Properties.BusinessResources.CredentialResolverConnectionType_AppleKeychain, CredentialResolverConnectionType.AppleKeychain,
                Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.CredentialAppleKeychainSmall), Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.CredentialAppleKeychainLarge), Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.CredentialAppleKeychain64x64))
        {
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new AppleKeychainCredentialResolver(credentialsConnection);
        }
    }

    public class AppleKeychainCredentialResolver : CredentialResolver
    {
        public AppleKeychainCredentialResolver(CredentialsConnection credentialsConnection)
            : base(credentialsConnection, CredentialResolveMode.Resolve) {
        }

        /// <summary>
        /// Looks up the connection's CredentialManagerEntry through the credential service. On
        /// success it copies the user name and password and leaves Domain untouched. On failure it
        /// shows a warning and returns false, and both properties keep their previous values.
        /// </summary>
        public override bool Execute(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination) {
            string username;
            string password;

            if (Kernel.CredentialService.Read(credentialConnection.CredentialManagerEntry, out username, out password)) {
                this.UserName = username;
                this.Password = password;
            }
            else {
                Kernel.UIService.ShowWarningMessage(RemoteDesktopManager.Properties.MsgResources.UnableToFindTheEntryInAppleKeychain, false);
                return false;
            }
            return true;
        }
    }
}
