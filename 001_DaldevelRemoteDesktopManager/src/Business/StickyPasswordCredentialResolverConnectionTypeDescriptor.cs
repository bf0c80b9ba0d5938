/*
 * Describes the Sticky Password credential type: it creates its resolver and lets the user choose
 * an account entry as a dynamic value. Browsing expands variables in the credentials and takes the
 * stored password or one from a login prompt. It initializes the Sticky Password service with the
 * username and that password, then lists the service's accounts in a selection dialog. The chosen
 * account and credential username are joined into the value and description.
 */
using Core;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class StickyPasswordCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public StickyPasswordCredentialResolverConnectionTypeDescriptor() 
            : base(BusinessResources.CredentialResolverConnectionType_StickyPassword, CredentialResolverConnectionType.StickyPassword, SvgNames.StickyPassword)
        {
        }

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            // The credentials are serialized, have variables replaced and are reloaded; every
            // later read in this method uses that reloaded copy.
            credentials = SerializationManager.LoadObjectFromString<Connection>(VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(credentials), credentials, 0, true), true);

            string password = credentials.Credentials.StickyPasswordPassword;

            if (credentials.Credentials.StickyPasswordAlwaysPromptForPassword)
            {
                // A cancelled login ends browsing; otherwise the typed password replaces the
                // stored one for this browse only.
                IStickyPasswordLoginResult loginResult = Kernel.UIService.ShowStickyPasswordLogin();

                if (loginResult.Canceled)
                    return new CredentialDynamicParameterBrowseResult(false);

                password = loginResult.Password;
            }    

            // No message is shown when initialization fails; browsing simply ends with a negative
            // result.
            if (!Kernel.StickyPasswordService.Initialize(credentials.Credentials.StickyPasswordUsername, password))
            {
                return new CredentialDynamicParameterBrowseResult(false);
            }

            // GetAccounts is called only after Initialize succeeded, and the username is passed
            // both as the login and as the last argument.
            ISelectStickyPasswordEntryResult selectResult = Kernel.UIService.ShowSelectStickyPasswordEntry(credentials.Credentials.StickyPasswordUsername, password, Kernel.StickyPasswordService.GetAccounts(),credentials.Credentials.StickyPasswordUsername);

            if (selectResult.Canceled)
                return new CredentialDynamicParameterBrowseResult(false);

            // Value and description each join two parts with a pipe: the account ID or account
            // name, then the credential username. For example, ID 42, name Mail and user bob give
            // the value 42|bob and the description Mail|bob.
            return new CredentialDynamicParameterBrowseResult(true, $"{selectResult.AccountId}|{selectResult.CredentialUsername}", $"{selectResult.AccountName}|{selectResult.CredentialUsername}");           
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialStickyPasswordResolver(credentialsConnection);
        }

        /// <summary>
        /// Browsing is offered only for Sticky Password credentials that are set to always prompt
        /// with a list.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            return connection.Credentials.CredentialType == CredentialResolverConnectionType.StickyPassword && connection.Credentials.StickyPasswordAlwaysPromptWithList;
        }
    }
}
