using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Describes the Password Vault Manager credential; its program runs on desktops only, so the credential resolves to what it stores itself.
    /// </summary>
    public class PasswordVaultManagerCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public PasswordVaultManagerCredentialResolverConnectionTypeDescriptor()
            : base(BusinessResources.CredentialResolverConnectionType_PasswordVaultManager, CredentialResolverConnectionType.PasswordVaultManager, SvgNames.PasswordVaultManager)
        {
        }
    }
}
