/*
 * Describes the CyberArk AIM credential type as a password manager and creates its resolver for
 * each credential entry. Its constructor also turns off credential copying and excludes the type
 * from the free edition.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkAimCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public CyberArkAimCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_CyberArkAim, CredentialResolverConnectionType.CyberArkAim, SvgNames.CyberArkAim)
        {
            SupportCopyCredentials = false;
            IsExcludedFromFree = true;
        }

        public override CredentialCategory Category => CredentialCategory.PasswordManager;

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialCyberArkAimResolver(credentialsConnection);
        }
    }
}
