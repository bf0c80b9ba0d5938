using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The reserved values that an entry's credential reference holds in place of another
    /// entry's id, under the names the credential code uses; the ones that stand on Connection
    /// keep its values.
    /// </summary>
    public static class Consts
    {
        /// <summary>The credentials are inherited from the folders above.</summary>
        public const string InternalConnection = Connection.InheritedCredentialConnectionID;

        /// <summary>The credentials are searched in the private vault.</summary>
        public const string SecureVault = Connection.PrivateVaultSearchCredentialConnectionID;

        /// <summary>The credentials are the linked personal entry.</summary>
        public const string URI = Connection.PersonalCredentialConnectionID;

        public const string MyPersonalCredentials = Connection.MyDefaultCredentialConnectionID;

        /// <summary>The credentials are the user's privileged account.</summary>
        public const string IntegratedVaultToken = "5C8AC1D9-3F7A-4B8E-9E45-0C2B6E1A7D3F";

        /// <summary>No credentials come with the entry.</summary>
        public const string NonDatasourceConnection = Connection.NoneCredentialConnectionID;

        /// <summary>The credentials are asked of the user when the entry opens.</summary>
        public const string CurrentUser = Connection.PromptCredentialConnectionID;

        /// <summary>The entry whose values are copied in rather than linked.</summary>
        public const string ConnectionStringCredentialId = "00000000-0000-0000-0000-000000000002";

        /// <summary>Prefix of the type id of a credential type that no descriptor knows.</summary>
        public const string UnknownConnectionType = "Unknown";
    }
}
