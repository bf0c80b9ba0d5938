/*
 * Resolves credentials from a Pleasant Password Server entry. A reader built from the credential
 * settings looks up the entry's password and then its username. The entry ID comes from the stored
 * settings, an injected dynamic value or a selection dialog, and the reader is disposed on every
 * exit from the lookup.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPleasantPasswordServerResolver : CredentialResolver
    {
        public CredentialPleasantPasswordServerResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        /// <summary>
        /// Shows the entry selection dialog and returns the chosen entry ID, or null when the user
        /// cancels.
        /// </summary>
        public static string PromptForCredential(CredentialsConnection credential)
        {
            string credentialId = null;
            var result = Kernel.UIService.ShowSelectPleasantPasswordServerEntry(credential);

            if (!result.Canceled)
            {
                credentialId = result.ID;
            }

            return credentialId;
        }

        /// <summary>
        /// Returns true only after both the password and the entry's username were read; a missing
        /// server address also shows an error message before failing.
        /// </summary>
        public override bool Execute(Connection credConnection, Connection owner,
            CredentialRepositoryDestination destination)
        {
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
            {
                return false;
            }

            base.Execute(credConnection, owner, destination);
            CredentialsConnection credential = credConnection.Credentials;

            PleasantPasswordServerReader pleasantPasswordServerReader = new PleasantPasswordServerReader(credential);

            try
            {
                if (pleasantPasswordServerReader.Uri == null)
                {
                    ShowErrorMessage(
                        Properties.MsgResources.UnableToConnectToPleasantPasswordServerPleaseVerifySettingsAndTryAgain);
                    return false;
                }

                // A prompt flag or an empty stored ID both require picking an entry, which only
                // Resolve mode allows; other modes fail here rather than show the dialog.
                if (credential.PromptForCredential ||
                    String.IsNullOrEmpty(credential.PleasantPasswordServerCredentialID))
                {
                    if (CredentialResolveMode != CredentialResolveMode.Resolve)
                    {
                        return false;
                    }

                    credential.PleasantPasswordServerCredentialID = PromptForCredential(credential);
                }

                // The password is fetched before the entry itself, so a null password fails
                // without the second lookup.
                string resolvedPassword =
                    pleasantPasswordServerReader.GetCredentialPassword(credential.PleasantPasswordServerCredentialID);

                if (resolvedPassword == null)
                {
                    return false;
                }

                var secret = pleasantPasswordServerReader.GetCredential(credential.PleasantPasswordServerCredentialID);

                if (secret == null)
                {
                    return false;
                }

                UserName = secret.Username;
                Password = resolvedPassword;
            }
            finally
            {
                // Runs on each return inside the try block as well as on exceptions, so the reader
                // is released whatever the outcome.
                pleasantPasswordServerReader?.Dispose();
            }

            return true;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner,
            CredentialRepositoryDestination destination)
        {
            string credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || String.IsNullOrEmpty(credentialDynamicValue))
            {
                return;
            }

            // The whole dynamic value is taken as the entry ID and prompting is switched off, so
            // Execute goes straight to the lookup.
            credentialConnection.PleasantPasswordServerCredentialID = credentialDynamicValue;
            credentialConnection.PromptForCredential = false;
        }
    }
}
