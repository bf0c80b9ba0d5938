/*
 * Registers RSA SecurID as a general credential type by giving its display name, type value and
 * icon to the base descriptor, and creates a CredentialRSASecurIDResolver bound to the given
 * credentials whenever a resolver is requested.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business 
{
    public class RSASecurIDCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public override CredentialCategory Category => CredentialCategory.General;

        public RSASecurIDCredentialResolverConnectionTypeDescriptor()
            : base(BusinessResources.CredentialResolverConnectionType_RSASecurID, CredentialResolverConnectionType.RSASecurID, SvgNames.RSASecurID)
        {
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialRSASecurIDResolver(credentialsConnection);
        }
    }
}
