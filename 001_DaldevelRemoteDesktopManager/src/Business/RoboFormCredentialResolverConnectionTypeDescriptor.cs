/*
 * Describes the RoboForm credential type: it creates RoboForm resolvers and lets the user browse
 * for an entry to store as a connection's dynamic value. Browsing expands variables in the
 * credentials and takes the RoboForm password from the stored value or from a prompt. It
 * initializes RoboFormManager with the email and that password, then shows a repository selection
 * dialog. The selected result becomes both the dynamic value and its description.
 */
using Core;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RoboFormCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public RoboFormCredentialResolverConnectionTypeDescriptor() 
            :
            base(BusinessResources.CredentialResolverConnectionType_RoboForm, CredentialResolverConnectionType.RoboForm, SvgNames.RoboForm)
        {
        }

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
        {
            // The credentials are serialized, have variables replaced in the text and are
            // reloaded; the parameter now refers to that reloaded copy, which every later read in
            // this method uses.
            credentials = SerializationManager.LoadObjectFromString<Connection>(VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(credentials), credentials, 0, true), true);

            string roboFormPassword = credentials.Credentials.RoboFormPassword;

            if (credentials.Credentials.RoboFormAlwaysPromptForPassword)
            {
                // A cancelled prompt ends browsing with a negative result; otherwise its result
                // replaces the stored password for this browse only.
                ISelectRoboFormPasswordEntryResult selectResult = Kernel.UIService.SelectRoboFormPassword();

                if (selectResult.Canceled)
                    return new CredentialDynamicParameterBrowseResult(false);

                roboFormPassword = selectResult.Result;
            }

            // When initialization fails, an error naming RoboForm is shown and browsing ends with
            // a negative result.
            if (!RoboFormManager.Initialize(credentials.Credentials.RoboFormEmail, roboFormPassword))
            {                
                Kernel.UIService.ShowErrorMessage(string.Format(MsgResources.UnableToRetrieveXCredentials, BusinessResources.CredentialResolverConnectionType_RoboForm));
                return new CredentialDynamicParameterBrowseResult(false);
            }                

            ISelectRoboFormRepositoryResult selectRepositoryResult = Kernel.UIService.ShowSelectRobotoRepository(credentials.Credentials.RoboFormEmail, roboFormPassword, credentials.Credentials.RoboFormUsernameKey);

            if (selectRepositoryResult.Canceled)                           
                return new CredentialDynamicParameterBrowseResult(false);           

            // The selected value is returned both as the stored dynamic value and as its shown
            // description.
            return new CredentialDynamicParameterBrowseResult(true, selectRepositoryResult.Result, selectRepositoryResult.Result);           
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialRoboFormResolver(credentialsConnection);
        }

        /// <summary>
        /// Browsing is offered only for RoboForm credentials that are set to always prompt with a
        /// list.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            return connection.Credentials.CredentialType == CredentialResolverConnectionType.RoboForm && connection.Credentials.RoboFormAlwaysPromptWithList;
        }
    }
}
