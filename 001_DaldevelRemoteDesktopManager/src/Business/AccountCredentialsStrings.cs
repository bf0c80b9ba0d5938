namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Texts the credential resolvers write to the log with the account they name.
    /// </summary>
    public static class AccountCredentialsStrings
    {
        public const string ZohoVaultEntryNotAccessibleMessage = "The Zoho Vault entry is not accessible: ";
    }
}
