/*
 * Resolves credentials stored in PassPortal. Execute chooses the PassPortal login, either the
 * entry's own or the user's account settings, prompting when those are empty. A PassPortalReader
 * then runs the request and the optional passphrase and password-list prompts, and yields either
 * custom credentials or its own user name and password. HasPromptForCredentials reports whether
 * resolving will prompt, and InjectDynamicValue presets the chosen password from a packed dynamic
 * value and turns the prompts off. A declined step throws UserCancelConnectionException.
 */
#region

using System;
using Daldevel.RemoteDesktopManager.Properties;

#endregion

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPassPortalResolver : CredentialResolver
    {
        public CredentialPassPortalResolver(CredentialsConnection credentialsConnection)
            : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                return false;

            base.Execute(credConnection, owner, destination);

            var credential = credConnection.Credentials;
            var passportalUsername = credential.PassPortalUsername;
            var passportalPassword = credential.PassPortalPassword;

            // If either stored account value is empty the settings dialog is shown, and a false
            // result cancels; the values are read from UserSettings only after that point and
            // replace the entry's own login.
            if (credential.PassPortalUseMyAccountSettings)
            {
                if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.PassPortalUsername) || string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.PassPortalPassword))
                {
                    if (!Kernel.UIService.ShowPassPortalMyAccountSettings())
                        throw new UserCancelConnectionException();
                }

                passportalUsername = Kernel.DataSourceService.UserSettings.PassPortalUsername;
                passportalPassword = Kernel.DataSourceService.UserSettings.PassPortalPassword;
            }

            // The reader is disposed at the end of this block, so every value it provides must be
            // read inside it.
            using (var passportal = new PassPortalReader(credential, passportalUsername, passportalPassword))
            {
                if (!passportal.CacheRequestUserResult())
                    throw new UserCancelConnectionException();
                // Each prompt runs only when the reader asks for it, in this order, and a false
                // result cancels the connection.
                if (passportal.PromptForOrganizationPassPhrase)
                {
                    if (!passportal.SetOrganizationPassphrase())
                        throw new UserCancelConnectionException();
                }

                if (passportal.PromptForPasswordList)
                {
                    if (passportal.SetPassword(owner != null) == false)
                        throw new UserCancelConnectionException();
                }

                // Only the custom branch sets Domain; otherwise Domain keeps whatever value it had
                // before this block.
                if (passportal.UseCustomCredentials)
                {
                    UserName = passportal.CustomUsername;
                    Password = passportal.CustomPassword;
                    Domain = passportal.CustomDomain;
                }
                else
                {
                    UserName = passportal.GetUserName();
                    Password = passportal.GetPassword();
                }
            }

            return true;
        }

        /// <summary>
        /// A non-empty dynamic value means a password was already chosen, so no prompt is reported.
        /// Otherwise a prompt is reported when the credential entry asks for a password, an
        /// organization passphrase or the password list.
        /// </summary>
        public override bool HasPromptForCredentials(Connection connection)
        {
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
                return false;

            if (credentialsConnection.PromptForPassword || credentialsConnection.PassPortalPromptForOrganizationPassphrase)
                return true;

            return credentialsConnection.PassPortalPromptWithPasswordList;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var dynamicValues = GetCredentialDynamicValue(owner, destination);
            // Returns with no change when there is no owner or the dynamic value is empty; the is
            // check on the parameter fails only when it is null.
            if (owner == null || !(credentialConnection is CredentialsConnection && !string.IsNullOrEmpty(dynamicValues)))
                return;

            // The value is split on a single separator character with empty fields kept, and it is
            // ignored unless it yields exactly 15 fields.
            var values = dynamicValues.Split('\u00FB', StringSplitOptions.None);

            if (values.Length != 15)
                return;

            // Only fields 0, 1, 4, 9, 10 and 14 are used. Fields 0 and 10 go through int.Parse
            // below, which throws on non-numeric text. Field 0 is parsed before any property is
            // set, but field 10 is parsed after the ID, user name and description are already
            // stored.
            string passwordID = values[0];
            string passPortalPasswordUserName = values[1];
            string description = values[4];
            string clientID = values[10];
            string clientName = values[9];
            string prompForCredentialName = values[14];

            // PassPortalPasswordID
            credentialConnection.PassPortalPasswordID = int.Parse(passwordID);
            // PassPortalPasswordUserName
            credentialConnection.PassPortalPasswordUserName = passPortalPasswordUserName;
            // PassPortalPasswordDescription
            credentialConnection.PassPortalPasswordDescription = description;
            // PassPortalPasswordClientID
            credentialConnection.PassPortalPasswordClientID = int.Parse(clientID);
            // PassPortalPasswordClientName
            credentialConnection.PassPortalPasswordClientName = clientName;

            credentialConnection.PassPortalPasswordCredentialName = prompForCredentialName;

            // With both flags cleared, HasPromptForCredentials no longer reports the password-list
            // prompt, since the chosen password is already stored on the entry.
            credentialConnection.PromptForCredential = false;

            credentialConnection.PassPortalPromptWithPasswordList = false;
        }
    }
}
