/*
 * Resolves credentials from the user's privileged account template. It either copies the results
 * of that template's resolver or uses a credential kept in memory, which is created on first use.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Security;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialMyPrivilegedAccountResolver : CredentialResolver
    {
        public CredentialMyPrivilegedAccountResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // A missing template counts as success, with no properties set.
            var myCredentials = TemplateService.CreateMyPrivilegedAccount(true);

            if (myCredentials == null)
            {
                return true;
            }

            if (myCredentials.ConnectionType == ConnectionType.DataEntry)
            {
                return ResolveDataEntry(myCredentials);
            }

            // This runs with the current mode even on the in-memory path, where its username and
            // domain only seed a new in-memory credential.
            var resolver = CredentialTypeManager.ResolveCredentials(myCredentials, owner, destination, CredentialResolveMode, true);

            // The same keep-in-memory flag used for personal credentials controls this path.
            if (myCredentials.Credentials.KeepMyPersonalCredentialInMemory)
            {
                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                {
                    return false;
                }

                // An existing in-memory credential is reused, so the setup step runs only while
                // none is stored.
                var inMemoryCredential = InMemoryPasswordManager.GetInMemoryCredential("");

                if (inMemoryCredential == null)
                {
                    // Username and domain come from the resolver when there is one; otherwise null
                    // is passed for each.
                    inMemoryCredential = InMemoryPasswordManager.SetupInMemoryCredential(resolver != null ? resolver.UserName : null, resolver != null ? resolver.Domain : null, "");

                    // Unlike a setup failure in the personal credential resolver, a null result
                    // here returns false rather than throwing a cancel exception.
                    if (inMemoryCredential == null)
                    {
                        return false;
                    }
                }

                UserName = inMemoryCredential.InMemoryUsername;
                Domain = inMemoryCredential.InMemoryDomain;
                // The stored password is a SecureString and is converted to a plain string for the
                // Password property.
                Password = StringUtils.FromSecureString(inMemoryCredential.InMemoryPassword);

                return true;
            }

            if (resolver == null)
            {
                return false;
            }

            // Copies all properties, including the permission flags, from the nested resolver.
            UserName = resolver.UserName;
            Domain = resolver.Domain;
            Password = resolver.Password;
            AssociatedEmail = resolver.AssociatedEmail;
            UPN = resolver.UPN;
            OTPInfo = resolver.OTPInfo;
            CanUseInsecure = resolver.CanUseInsecure;
            CanViewPassword = resolver.CanViewPassword;
            CanUsePassword = resolver.CanUsePassword;

            return true;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            var myCredentials = TemplateService.CreateMyPrivilegedAccount(true);

            // With no template a prompt is reported; otherwise the template's connection type
            // decides.
            if (myCredentials == null)
            {
                return true;
            }

            return ConnectionTypeService.GetHostHasPromptForCredentials(myCredentials);
        }
    }
}
