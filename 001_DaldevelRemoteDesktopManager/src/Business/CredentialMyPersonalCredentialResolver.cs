/*
 * Resolves credentials from the user's personal credential template. It either runs that
 * template's own resolver and copies its results, or reads values kept in memory when the
 * template's keep-in-memory flag is set.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Security;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialMyPersonalCredentialResolver : CredentialResolver
    {
        public CredentialMyPersonalCredentialResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // A missing template counts as success, with no properties set.
            var myCredentials = TemplateService.CreateMyPersonalCredentials(true);

            if (myCredentials == null)
            {
                return true;
            }

            // Data entry templates are resolved by the base helper instead of a nested resolver.
            if (myCredentials.ConnectionType == ConnectionType.DataEntry)
            {
                return ResolveDataEntry(myCredentials);
            }

            // This runs with the current mode before the in-memory check, so on the in-memory path
            // its result is only passed on to SetupInMemoryFields.
            var resolver = CredentialTypeManager.ResolveCredentials(myCredentials, owner, destination, CredentialResolveMode, true);

            if (myCredentials.Credentials.KeepMyPersonalCredentialInMemory)
            {
                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                {
                    return false;
                }

                // A failure to set up the in-memory fields cancels the connection instead of
                // returning false.
                if (!InMemoryFieldManager.SetupInMemoryFields(credConnection, resolver))
                {
                    throw new UserCancelConnectionException();
                }

                UserName = InMemoryFieldManager.GetInMemoryFieldValue("");
                Domain = InMemoryFieldManager.GetInMemoryFieldValue("");
                Password = InMemoryFieldManager.GetInMemoryFieldValue("");

                return true;
            }

            // Without in-memory storage, a null resolver means the template could not be resolved.
            if (resolver == null)
            {
                return false;
            }

            // Copies every credential property, including the permission flags, so callers see the
            // template's resolver results as this resolver's own.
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
            var myCredentials = TemplateService.CreateMyPersonalCredentials(true);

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
