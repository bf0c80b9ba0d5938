/*
 * Lets the user pick an entry from Kaspersky Password Manager as a dynamic credential value.
 * Browse first expands variables in a copy of the credentials. It then takes the email, password
 * and master password from the entry, or from the user's account settings, and prompts for any
 * that are missing or always prompted. Only after KasperskyManager.Initialize succeeds with those
 * values is the entry picker shown. Unlike the other two descriptors, every cancel or failure here
 * returns false, and success returns an "accountId#credentialsId" value with a
 * folder/account/credential path as the description.
 */
using PasswordManagerAccess.Kaspersky;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

// ReSharper disable once CheckNamespace
namespace Daldevel.RemoteDesktopManager.Business
{
    public class KasperskyCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public KasperskyCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_KasperskyPasswordManager, CredentialResolverConnectionType.KasperskyPasswordManager, SvgNames.Kaspersky)
        {
        }

        public override CredentialCategory Category => CredentialCategory.External;

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue,
            string credentialDynamicDescription)
        {
            // Serializes the credentials, substitutes variables in the text and deserializes the
            // result. From here on, the local credentials refers to that new copy, not to the
            // caller's object.
            credentials = SerializationManager.LoadObjectFromString<Connection>(VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(credentials), credentials, 0, true), true);

            var email = credentials.Credentials.KasperskyEmail;
            var masterPassword = credentials.Credentials.KasperskyMasterPassword;
            var password = credentials.Credentials.KasperskyPassword;

            if (credentials.Credentials.KasperskyUseMyAccountSettings)
            {
                // Only the saved email is checked for emptiness. After that, all three values come
                // from account settings, even ones that are empty.
                if (!PolicyManager.Policy.DisableMyAccountSettings && string.IsNullOrEmpty(DataSourceService.UserSettings.KasperskyEmail))
                {
                    if (!UIService.ShowKasperskyMyAccountSettings())
                    {
                        return new CredentialDynamicParameterBrowseResult(false);
                    }
                }

                email = DataSourceService.UserSettings.KasperskyEmail;
                password = DataSourceService.UserSettings.KasperskyPassword;
                masterPassword = DataSourceService.UserSettings.KasperskyMasterPassword;
            }

            // A prompt is shown when the entry always asks or when no password is known. An empty
            // reply aborts with false.
            if (credentials.Credentials.KasperskyAlwaysPromptForPassword || string.IsNullOrEmpty(password))
            {
                password = UIService.ShowLoginPassword(BusinessResources.CredentialResolverConnectionType_KasperskyPasswordManager, ImageResources.CredentialKasperskyLarge);

                if (string.IsNullOrEmpty(password))
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }
            }
            // Same rule for the master password, using a prompt labelled as the master password.
            if (credentials.Credentials.KasperskyAlwaysPromptForMasterPassword || string.IsNullOrEmpty(masterPassword))
            {
                masterPassword = UIService.ShowLoginPassword(BusinessResources.CredentialResolverConnectionType_KasperskyPasswordManager, ImageResources.CredentialKasperskyLarge, UIResources.lblMasterPassword);

                if (string.IsNullOrEmpty(masterPassword))
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }
            }

            // Initialize must succeed before the picker is shown. On failure the user sees the
            // unable-to-retrieve message and browse returns false.
            if (!KasperskyManager.Initialize(email, password, masterPassword))
            {
                UIService.ShowErrorMessage(string.Format(MsgResources.UnableToRetrieveXCredentials, BusinessResources.CredentialResolverConnectionType_KasperskyPasswordManager));

                return new CredentialDynamicParameterBrowseResult(false);
            }

            var result = UIService.ShowSelectKasperskyPasswordManagerEntry();

            // Both an explicit cancel and a dialog closed with no account lead to the false
            // result.
            if (result.Canceled || result.SelectedAccount is null)
            {
                return new CredentialDynamicParameterBrowseResult(false);
            }

            var selectedAccount = result.SelectedAccount;
            var selectedCredentials = result.SelectedCredentials;

            // The credential's Name is used when set, otherwise its Username. For example, account
            // "Mail", empty name, username "user1" and folder "Work" give "Work/Mail/user1".
            var name = $"{selectedAccount.Name}/{(!string.IsNullOrEmpty(selectedCredentials.Name) ? selectedCredentials.Name : selectedCredentials.Username)}";

            if (!string.IsNullOrEmpty(selectedAccount.Folder))
            {
                name = $"{selectedAccount.Folder}/{name}";
            }

            // The value joins the two IDs with '#'. For example, account 12 and credentials 34
            // give "12#34".
            return new CredentialDynamicParameterBrowseResult(true, $"{selectedAccount.Id}#{selectedCredentials.Id}", name);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialKasperskyResolver(credentialsConnection);
        }

        /// <summary>
        /// Browse is offered only for Kaspersky entries with KasperskyAlwaysPromptWithList set; all
        /// other types get false.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.KasperskyPasswordManager)
            {
                return connection.Credentials.KasperskyAlwaysPromptWithList;
            }

            return false;
        }
    }
}
