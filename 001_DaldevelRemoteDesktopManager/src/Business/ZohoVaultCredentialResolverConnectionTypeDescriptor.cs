/*
 * Credential resolver type for the ZohoPassword credential kind. BrowseDynamicValue works on a
 * variable-substituted copy of the credentials and takes either the stored or a freshly prompted
 * password. It then initializes the vault service with username, password and passphrase and shows
 * an entry picker. The chosen account's Id and Name become the dynamic value.
 * SupportCredentialDynamicValue limits this to credentials with ZohoVaultAlwaysPromptWithList set.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;
    using Daldevel.RemoteDesktopManager.Services;

    public class ZohoVaultCredentialResolverConnectionTypeDescriptor : WebFormFillerCredentialResolverConnectionTypeDescriptor
    {
        public ZohoVaultCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_ZohoPassword, CredentialResolverConnectionType.ZohoPassword, SvgNames.ZohoVault)
        {
        }

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection,
                                                                                  Connection credentials,
                                                                                  string credentialDynamicValue,
                                                                                  string credentialDynamicDescription)
        {
            // Serializes the credentials, substitutes variables in the text, and loads a
            // Connection from it. Every value used below therefore has its variables already
            // replaced.
            var copyCredentials = SerializationManager.LoadObjectFromString<Connection>(
                VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(credentials), credentials));
            credentials = copyCredentials;

            var GetPassword = credentials.Credentials.ZohoVaultPassword;
            var AlwaysPromptForPassword = credentials.Credentials.ZohoVaultAlwaysPromptForPassword;
            // When always-prompt is set, the stored password is replaced by the one typed into the
            // login dialog. Cancelling that dialog ends the browse unsuccessfully before the vault
            // is touched.
            if (AlwaysPromptForPassword)
            {
                var login = Kernel.UIService.ShowZohoLogin();
                if (login.Cancel)
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                GetPassword = login.Password;
            }

            // Initialization must succeed before the picker opens. A false result returns an
            // unsuccessful browse without showing it. The picker then gets the same username,
            // password and passphrase.
            if (!Kernel.ZohoVaultService.InitializeVault(credentials.Credentials.ZohoVaultUsername,
                                                         GetPassword, credentials.Credentials.ZohoVaultPassphrase))
            {
                return new CredentialDynamicParameterBrowseResult(false);
            }

            var entry = Kernel.UIService.ShowSelectZohoVaulEntry(credentials.Credentials.ZohoVaultUsername,
                                                                 GetPassword,
                                                                 credentials.Credentials.ZohoVaultPassphrase);
            // Cancelling the picker and returning a null account both give an unsuccessful result.
            // Only a chosen account yields success with its Id and Name.
            if (entry.Canceled)
            {
                return new CredentialDynamicParameterBrowseResult(false);
            }

            var account = entry.Account;
            if (account != null)
            {
                return new CredentialDynamicParameterBrowseResult(true, account.Id, account.Name);
            }

            return new CredentialDynamicParameterBrowseResult(false);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialZohoVaultResolver(credentialsConnection);
        }

        /// <summary>
        /// Returns true only for the ZohoPassword credential type with
        /// ZohoVaultAlwaysPromptWithList set. Every other credential type returns false.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.ZohoPassword)
            {
                return connection.Credentials.ZohoVaultAlwaysPromptWithList;
            }

            return false;
        }
    }
}
