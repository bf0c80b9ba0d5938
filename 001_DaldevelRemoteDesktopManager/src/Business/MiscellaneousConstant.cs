using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The reserved values of an entry's credential link (CredentialConnectionID) under the names
    /// the credential resolvers read them by; each is the value that stands on Connection or Consts.
    /// </summary>
    public static class MiscellaneousConstant
    {
        /// <summary>The credentials are the entry's own, kept in the entry.</summary>
        public const string EmbeddedCredentials = Connection.EmbeddedCredentialConnectionID;

        /// <summary>The credentials are the personal entry the link points at (PersonalConnectionID).</summary>
        public const string MyCredentials = Connection.PersonalCredentialConnectionID;

        /// <summary>The credentials are searched by name in the user's vault.</summary>
        public const string NewEmbededCredentials = Connection.PrivateVaultSearchCredentialConnectionID;

        public const string MyPersonalCredentials = Connection.MyDefaultCredentialConnectionID;

        public const string MyPrivilegedAccount = Consts.IntegratedVaultToken;

        /// <summary>The entry comes with no credentials.</summary>
        public const string NewPreCredentials = Connection.NoneCredentialConnectionID;

        public const string PromptForCredentials = Connection.PromptCredentialConnectionID;

        /// <summary>The credentials are checked out of the privileged access manager.</summary>
        public const string NewPamCredentials = "6F1E2C3B-7D4A-4E59-8B20-5A9C0D3E1F47";
    }
}
