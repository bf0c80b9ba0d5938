/*
 * Credential resolver type for the TrueKey credential kind. CreateResolver supplies a
 * CredentialTrueKeyResolver. When the credentials are set to always prompt with a list,
 * BrowseDynamicValue lets the user pick an account, and that account's id and name become the
 * dynamic value.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    public class TrueKeyCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public TrueKeyCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_TrueKey, CredentialResolverConnectionType.TrueKey, SvgNames.TrueKey)
        {
        }

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection,
                                                                                  Connection credentials,
                                                                                  string credentialDynamicValue,
                                                                                  string credentialDynamicDescription)
        {
            // Serializes the credentials, replaces variables in that text, and loads a Connection
            // back from it. From here on the local parameter refers to that loaded result, so the
            // picker sees substituted values.
            var copyCredentials = SerializationManager.LoadObjectFromString<Connection>(
                VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(credentials), credentials));
            credentials = copyCredentials;

            var login = Kernel.UIService.ShowSelectTrueKeyEntry(credentials.Credentials);
            // Cancelling and returning no selected account both give an unsuccessful result. Only
            // a selected account gives success, with its Id converted to a string and its Name.
            if (login.Canceled)
            {
                return new CredentialDynamicParameterBrowseResult(false);
            }

            if (login.SelectedAccount != null)
            {
                return new CredentialDynamicParameterBrowseResult(true, login.SelectedAccount.Id.ToString(),
                                                                  login.SelectedAccount.Name);
            }

            return new CredentialDynamicParameterBrowseResult(false);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialTrueKeyResolver(credentialsConnection);
        }

        /// <summary>
        /// Returns true only when the credential type is TrueKey and TrueKeyAlwaysPromptWithList is
        /// set. Any other credential type returns false.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.TrueKey)
            {
                return connection.Credentials.TrueKeyAlwaysPromptWithList;
            }

            return false;
        }
    }
}
