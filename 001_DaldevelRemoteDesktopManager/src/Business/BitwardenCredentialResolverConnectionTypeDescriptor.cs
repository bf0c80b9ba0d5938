/*
 * Describes the Bitwarden credential type as a password manager whose vault entries can be picked
 * from a list. BrowseDynamicValue first expands the variables in a credential entry. It then
 * settles whether the entry or the user's My Account settings supply the login, and signs in
 * through BitwardenManager by browser login or API key. Finally the user picks a vault entry,
 * whose ID and name become the dynamic value. SupportCredentialDynamicValue allows this browsing
 * only when the entry's always-prompt-with-list option is set.
 */
using Core;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using PasswordManagerAccess.Bitwarden;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BitwardenCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public BitwardenCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_Bitwarden, CredentialResolverConnectionType.Bitwarden, SvgNames.Bitwarden)
        {
        }

        public override CredentialCategory Category => CredentialCategory.PasswordManager;

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            // Round-trips the entry through its serialized text so that variables are replaced in
            // one pass. After this, credentials refers to the deserialized result, and every read
            // below sees substituted values.
            credentials = SerializationManager.LoadObjectFromString<Connection>(
                VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(credentials), credentials, 0, true), true);

            string username;
            string bitwardenClientID;
            string bitwardenClientSecret;
            // Starts empty because the My Account branch below never sets it, so sign-in from that
            // branch receives an empty password.
            string password = string.Empty;

            // First, retrieve credentials for credentials connection.

            var authenticationMode = credentials.Credentials.BitwardenAuthenticationMode;

            // && binds tighter than ||, so the dialog opens only when My Account settings are in
            // effect and lack the field the mode needs. Master or OTP needs a user name, and API
            // key needs a client ID. Cancelling the dialog ends the browse unsuccessfully.
            if (credentials.Credentials.BitwardenUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings &&
                ((MyAccountSettingsManager.Settings.BitwardenAuthenticationMode == BitwardenAuthenticationMode.Master || MyAccountSettingsManager.Settings.BitwardenAuthenticationMode == BitwardenAuthenticationMode.OTP) && string.IsNullOrEmpty(MyAccountSettingsManager.Settings.BitwardenUsername) ||
                 MyAccountSettingsManager.Settings.BitwardenAuthenticationMode == BitwardenAuthenticationMode.APIKey && string.IsNullOrEmpty(MyAccountSettingsManager.Settings.BitwardenClientID)))
            {
                // If credentials are empty when using Use My Account Settings, retrieve credentials through the dialog.
                if (!UIService.ShowBitwardenMyAccountSettings())
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }
            }

            // If still not using My Account settings, retrieve the credentials from the credential entry.
            if (!credentials.Credentials.BitwardenUseMyAccountSettings || PolicyManager.Policy.DisableMyAccountSettings)
            {
                authenticationMode = credentials.Credentials.BitwardenAuthenticationMode;
                username = credentials.Credentials.BitwardenEmail;
                bitwardenClientID = credentials.Credentials.BitwardenClientID;
                bitwardenClientSecret = credentials.Credentials.BitwardenClientSecret;
                password = credentials.Credentials.BitwardenPassword;

                // An empty answer aborts with a null ID and description instead of signing in
                // without a password.
                if (credentials.Credentials.BitwardenAlwaysPromptForPassword)
                {
                    password = UIService.ShowLoginPassword(UIResources.gbBitwardenPassword, ImageResources.CredentialBitwardenLarge);
                    if (string.IsNullOrEmpty(password))
                    {
                        return new CredentialDynamicParameterBrowseResult(false, null, null);
                    }
                }
            }
            else
            {
                authenticationMode = MyAccountSettingsManager.Settings.BitwardenAuthenticationMode;
                username = MyAccountSettingsManager.Settings.BitwardenUsername;
                bitwardenClientID = MyAccountSettingsManager.Settings.BitwardenClientID;
                bitwardenClientSecret = MyAccountSettingsManager.Settings.BitwardenClientSecret;
            }

            // Then, connect to server.
            if (authenticationMode == BitwardenAuthenticationMode.Master || authenticationMode == BitwardenAuthenticationMode.OTP)
            {
                if (!BitwardenManager.InitializeBrowser(username, password, credentials.Credentials.BitwardenHostMode == BitwardenHostMode.Custom ? credentials.Credentials.BitwardenCustomUrl : string.Empty))
                {
                    UIService.ShowErrorMessage(string.Format(MsgResources.UnableToRetrieveXCredentials, BusinessResources.CredentialResolverConnectionType_Bitwarden));
                    return new CredentialDynamicParameterBrowseResult(false);
                }
            }
            else
            {
                if (!BitwardenManager.InitializeAPIKey(bitwardenClientID, bitwardenClientSecret, password, credentials.Credentials.BitwardenHostMode == BitwardenHostMode.Custom ? credentials.Credentials.BitwardenCustomUrl : string.Empty))
                {
                    UIService.ShowErrorMessage(string.Format(MsgResources.UnableToRetrieveXCredentials, BusinessResources.CredentialResolverConnectionType_Bitwarden));
                    return new CredentialDynamicParameterBrowseResult(false);
                }
            }

            // Then, retrieve bitwarden entries for selection.

            ISelectBitwardenPasswordEntryResult entry = UIService.ShowSelectBitwardenEntry();
            // A cancelled dialog and a dialog closed with no account selected both count as
            // failure.
            if (entry.Canceled || entry.SelectedAccount == null)
            {
                return new CredentialDynamicParameterBrowseResult(false);
            }


            var account = entry.SelectedAccount;
            return new CredentialDynamicParameterBrowseResult(true, account.Id, account.Name);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialBitwardenResolver(credentialsConnection);
        }

        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            // True only for Bitwarden entries that opt into picking from a list; every other
            // credential type returns false.
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.Bitwarden)
            {
                return connection.Credentials.BitwardenAlwaysPromptWithList;
            }
            return false;
        }
    }
}
