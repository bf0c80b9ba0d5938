/*
 * Resolves a connection's credentials through the PMPro service. A token comes either from the
 * token stored on the credential or from the tokens in the user's account settings. The resource
 * and account may then be chosen in a dialog, and the account name and password are fetched and
 * exposed through UserName, Domain and Password. A dynamic value injected beforehand fixes the
 * resource and account IDs and turns prompting off, which HasPromptForCredentials reflects.
 */
using System;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPMProResolver : CredentialResolver
    {
        public CredentialPMProResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        /// <summary>
        /// Returns true only when a token, an account name and a password were all obtained; every
        /// early exit returns false before this method assigns UserName, Domain or Password.
        /// Dialogs are shown only in Resolve mode, so any other mode besides NotResolve fails at
        /// the first point that needs the user.
        /// </summary>
        public override bool Execute(Connection credConnection, Connection owner,
            CredentialRepositoryDestination destination)
        {
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
            {
                return false;
            }

            base.Execute(credConnection, owner, destination);
            var credentialsConnection = credConnection.Credentials;

            string credentialToken;

            // Unless the host source is the user's account settings, the token stored on the
            // credential is passed through ResolveLocalToken; a null result ends resolution below.
            if (credentialsConnection.HostCredentialSource != CredentialHostResolvingSource.MyAccountSettings)
            {
                credentialToken = Kernel.PMProService.ResolveLocalToken(credentialsConnection.PMProAuthToken);
            }
            else
            {
                var tokens = Kernel.DataSourceService.UserSettings.PMProTokenArray;
                // With exactly one account token it is used without asking; with several the user
                // must pick one, which needs Resolve mode; with none there is nothing to
                // authenticate with.
                if (tokens.Length == 1)
                {
                    credentialToken = tokens[0].Token;
                }
                else if (tokens.Length > 1)
                {
                    if (CredentialResolveMode != CredentialResolveMode.Resolve)
                    {
                        return false;
                    }

                    var selection = Kernel.UIService.ShowSelectPMProAccount();
                    if (selection == null)
                    {
                        return false;
                    }

                    credentialToken = selection.Token.Token;
                }
                else
                {
                    return false;
                }
            }

            if (credentialToken == null)
            {
                return false;
            }

            // The chosen token is written back onto the credential object, which the PMProService
            // calls below receive as a whole.
            credentialsConnection.PMProAuthToken = credentialToken;

            // Choosing an entry overwrites the resource and account names and IDs; without a
            // prompt the stored or injected IDs are used as they are.
            if (credentialsConnection.PromptForCredential)
            {
                if (CredentialResolveMode != CredentialResolveMode.Resolve)
                {
                    return false;
                }

                var selection = Kernel.UIService.ShowSelectPMProEntry(credentialsConnection);

                if (selection.Canceled)
                {
                    return false;
                }

                credentialsConnection.PMProResourceName = selection.ResourceName;
                credentialsConnection.PMProResourceID = selection.ResourceID;
                credentialsConnection.PMProAccountName = selection.AccountName;
                credentialsConnection.PMProAccountID = selection.AccountID;
            }

            var accountName = Kernel.PMProService.GetAccountName(credentialsConnection);

            if (String.IsNullOrEmpty(accountName))
            {
                return false;
            }

            string password = Kernel.PMProService.GetPassword(credentialsConnection);
            if (String.IsNullOrEmpty(password))
            {
                return false;
            }

            UserName = accountName;
            Domain = String.Empty;
            Password = password;

            return true;
        }

        /// <summary>
        /// A non-empty dynamic value means InjectDynamicValue supplies the entry, so no prompt is
        /// reported even if the flag is set.
        /// </summary>
        public override bool HasPromptForCredentials(Connection connection)
        {
            if (!String.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }

            return credentialsConnection.PromptForCredential;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner,
            CredentialRepositoryDestination destination)
        {
            string credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || String.IsNullOrEmpty(credentialDynamicValue))
            {
                return;
            }

            // The value must split on '|' into exactly four parts, and only the first two are
            // used. For "r1|a1|x|y", ResourceID becomes "r1" and AccountID becomes "a1". "r1|a1"
            // has two parts, so it is ignored and the credential is left unchanged.
            if (credentialDynamicValue.Split('|').Length != 4)
            {
                return;
            }

            credentialConnection.PMProResourceID = credentialDynamicValue.Split('|')[0];
            credentialConnection.PMProAccountID = credentialDynamicValue.Split('|')[1];
            credentialConnection.PromptForCredential = false;
        }
    }
}
