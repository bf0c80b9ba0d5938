/*
 * Fetches user name, password, domain and an optional OTP from a Passwordstate server through a
 * PasswordstateReader built on the connection's CredentialsConnection. Execute first checks the
 * web URL, the API key and the API mode. Where the reader reports that a list or password must be
 * chosen, it shows a picker and stores the chosen id back into the same CredentialsConnection. It
 * then reads the password and disposes the reader in every case. InjectDynamicValue instead
 * presets the list and password ids from a pipe-separated dynamic value, so no prompt is needed.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.PasswordState;
using Daldevel.RemoteDesktopManager.Modules.PasswordStateReader;
using static Daldevel.RemoteDesktopManager.Kernel;
using System;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPasswordstateResolver : CredentialResolver
    {
        public CredentialPasswordstateResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // Any mode other than Resolve ends the method with false.
            if (CredentialResolveMode != CredentialResolveMode.Resolve)
            {
                return false;
            }

            // The base resolver's steps run before the Passwordstate lookup.
            base.Execute(credConnection, owner, destination);

            CredentialsConnection credential = credConnection.Credentials;

            // The reader is created before the try block, so the finally block disposes it on
            // every exit after this point.
            PasswordstateReader dbReader = new PasswordstateReader(credential);

            try
            {
                // All three settings are required, and only PasswordStateApiMode.API passes.
                // Otherwise the user sees an error and the method returns false.
                if (string.IsNullOrEmpty(credential.PasswordstateWebUrl) || string.IsNullOrEmpty(credential.PasswordstateAPIKey) || IsApiModeKey(credential.PasswordstateAPIMode) == false)
                {
                    UIService.ShowErrorMessage(MsgResources.UnableToConnectToPasswordstateServerPleaseVerifySettingsAndTryAgain);
                    return false;
                }

                if (dbReader.PromptForPasswordList)
                {
                    credential.PasswordstatePasswordListID = PromptForPasswordList(credential);

                    // The same property is read again after the selection is stored; if it still
                    // reports a prompt, the method returns false.
                    if (dbReader.PromptForPasswordList)
                    {
                        return false;
                    }
                    
                    // After a list is picked, the password id is set to -1, and the next block
                    // decides whether to ask for a password.
                    credential.PasswordstatePasswordID = -1;
                }

                if (dbReader.PromptForPassword)
                {
                    credential.PasswordstatePasswordID = PromptForPassword(credential);

                    if (dbReader.PromptForPassword)
                    {
                        return false;
                    }
                }


                // A null result returns false and leaves the resolver's credential fields
                // untouched.
                Password pwdstateResult = dbReader.GetPassword();

                if (pwdstateResult == null)
                {
                    return false;
                }

                this.Password = StringUtils.FromSecureString(pwdstateResult.SecurePassword);
                this.UserName = pwdstateResult.Username;
                // The domain is read from the entry's GenericField1.
                this.Domain = pwdstateResult.GenericField1;

                if (credential.AllowOTPRetrieval)
                {
                    OTPInfo otpInfo = new OTPInfo();
                    // If GetOTP returns null, OTPInfo is still replaced, but its Code is null.
                    otpInfo.Code = dbReader.GetOTP()?.OTP;
                    OTPInfo = otpInfo;
                }
            }
            finally
            {
                dbReader?.Dispose();
            }

            return true;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(credentialDynamicValue))
            {
                return;
            }

            // For example, "12|34|a|b" gives list id 12 and password id 34 and turns prompting
            // off. Only the first two parts are read, but exactly four parts are required.
            string[] ids = credentialDynamicValue.Split('|');

            if (ids.Length != 4)
            {
                return;
            }

            if (int.TryParse(ids[0], out var id) == false)
            {
                return;
            }

            credentialConnection.PasswordstatePasswordListID = id;

            // If the first part parses and the second does not, the list id is already stored
            // while the password id and PromptForCredential keep their old values.
            if (int.TryParse(ids[1], out id) == false)
            {
                return;
            }

            credentialConnection.PasswordstatePasswordID = id;
            credentialConnection.PromptForCredential = false;
        }

        public static int PromptForPassword(CredentialsConnection credential)
        {
            int selectedValue = UIService.ShowSelectPasswordstatePasswordEntry(credential, false);
            return selectedValue;
        }
        
        public static int PromptForPasswordList(CredentialsConnection credential)
        {
            int selectedValue = UIService.ShowSelectPasswordstatePasswordListEntry(credential, false);
            return selectedValue;
        }

        private bool IsApiModeKey(PasswordStateApiMode mode)
        {
            return mode == PasswordStateApiMode.API;
        }
    }
}
