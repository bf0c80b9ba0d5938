using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Describes the Password Safe credential: the entry is read from the Password Safe file the credential names.
    /// </summary>
    public class PasswordSafeCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public PasswordSafeCredentialResolverConnectionTypeDescriptor()
            : base(BusinessResources.CredentialResolverConnectionType_PasswordSafe, CredentialResolverConnectionType.PasswordSafe, SvgNames.PasswordSafe)
        {
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialPasswordSafeResolver(credentialsConnection);
        }
    }
}
