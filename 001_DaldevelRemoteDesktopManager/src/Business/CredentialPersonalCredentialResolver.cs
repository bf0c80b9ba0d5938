/*
 * Resolves a credential that refers to a personal credential entry. Execute chooses the personal
 * connection id that matches the destination and looks it up in the data source engine. It then
 * either resolves a data entry directly or hands the entry to
 * CredentialTypeManager.ResolveCredentials and copies that resolver's results.
 * HasPromptForCredentials instead looks the entry up in the private vault engine and asks whether
 * it prompts.
 */
using Daldevel.RemoteDesktopManager.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPersonalCredentialResolver : CredentialResolver
    {
        public CredentialPersonalCredentialResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            Connection personal = null;

            // Each destination reads its id from a different part of the owner, such as the
            // gateway id under RDP. Any destination not listed leaves personal null, so Execute
            // returns false.
            switch (destination)
            {
                case CredentialRepositoryDestination.All: 
                    personal = EngineCurrencyManager.DataSourceEngine.FindConnection(owner.PersonalConnectionID);
                    break; 
                case CredentialRepositoryDestination.Terminal:
                    personal = EngineCurrencyManager.DataSourceEngine.FindConnection(owner.DataEntry.PersonalConnectionID);
                    break;
                case CredentialRepositoryDestination.Web:
                    personal = EngineCurrencyManager.DataSourceEngine.FindConnection(owner.Tools.PersonalConnectionID);
                    break;
                case CredentialRepositoryDestination.Vpn:
                    personal = EngineCurrencyManager.DataSourceEngine.FindConnection(owner.VPN.PersonalConnectionID);
                    break;
                case CredentialRepositoryDestination.Gateway:
                    personal = EngineCurrencyManager.DataSourceEngine.FindConnection(owner.RDP.GatewayPersonalConnectionID);
                    break;
            }

            if (personal == null)
            {
                return false;
            }

            // Resolution continues on the result of Clone(true, true), not on the object that
            // FindConnection returned.
            personal = personal.Clone(true, true);

            if (personal.ConnectionType == ConnectionType.DataEntry)
            {
                // Data entries are resolved by ResolveDataEntry, and its result is returned
                // without using the type manager.
                return ResolveDataEntry(personal);
            }

            // Other connection types go through the general resolver, with the same owner,
            // destination and mode as this one.
            CredentialResolver resolver = CredentialTypeManager.ResolveCredentials(personal, owner, destination, CredentialResolveMode, true);

            if (resolver == null)
            {
                return false;
            }

            // Nine results are copied from the inner resolver into this one; only these reach the
            // caller.
            this.UserName = resolver.UserName;
            this.CanUseInsecure = resolver.CanUseInsecure;
            this.CanUsePassword = resolver.CanUsePassword;
            this.AssociatedEmail = resolver.AssociatedEmail;
            this.CanViewPassword = resolver.CanViewPassword;
            this.Password = resolver.Password;
            this.UPN = resolver.UPN;
            this.OTPInfo = resolver.OTPInfo;
            this.Domain = resolver.Domain;


            return true;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // Data entries read the id from DataEntry, as the Terminal destination does. Other
            // connections use the top-level id. In both cases a missing entry means no prompt.
            if (connection.ConnectionType == ConnectionType.DataEntry)
            {
                Connection personalCred = EngineCurrencyManager.PrivateVaultEngine.FindConnection(connection.DataEntry.PersonalConnectionID);
                return personalCred != null && personalCred.PromptForCredential();
            }
            else
            {
                Connection personalCred = EngineCurrencyManager.PrivateVaultEngine.FindConnection(connection.PersonalConnectionID);
                return personalCred != null && personalCred.PromptForCredential();
            }
        }
    }
}
