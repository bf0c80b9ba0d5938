/*
 * Describes a PAM password-provider credential type: its display name, type and icon, its category
 * and search keywords, how its resolver is created, and an interactive browse for a dynamic value.
 * Browse starts from the server and username stored on the credentials entry and builds a data
 * source in credential mode. When the entry is set to use the user's own account settings, that
 * saved username replaces the entry's own. Browse is offered only to connections of this type that
 * have their always-prompt-with-list flag set.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

// ReSharper disable once CheckNamespace
namespace Daldevel.RemoteDesktopManager.Business
{
    public class BRAROVANPamCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        /// <summary>
        /// Hands the base class the PAM display name, the BrarovanPamServerList type and the PAM
        /// icon.
        /// </summary>
        public BRAROVANPamCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_DpsPam, CredentialResolverConnectionType.BrarovanPamServerList, SvgNames.PAM)
        {
        }

        /// <summary>
        /// Files this type under password providers, whereas the password server list type in the
        /// next file uses External.
        /// </summary>
        public override CredentialCategory Category => CredentialCategory.PasswordProviders;

        public override string[] Keywords =>
            new[]
            {
                BusinessResources.Keyword_Password,
                BusinessResources.Keyword_PasswordProvider,
                BusinessResources.Keyword_DaldevelPasswordServerList,
                BusinessResources.Keyword_DaldevelPam
            };
        
        /// <summary>
        /// Every return here passes true as the first argument, including cancellation and error
        /// paths, which return no value or description.
        /// </summary>
        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue,
            string credentialDynamicDescription)
        {
            var credentialsConnection = credentials.Credentials;

            var ds = new RDMSConnectionDataSource { Server = credentialsConnection.DPSServer };

            var username = credentialsConnection.DPSUsername;

            ds.IsBRAROVANCredentialMode = true;
            if (credentialsConnection.DPSPamUseMyAccountSettings)
            {
                // The account-settings dialog opens only when policy allows account settings and
                // no PAM username is saved yet. If the user cancels it, browse ends without a
                // selection.
                if (!PolicyManager.Policy.DisableMyAccountSettings && string.IsNullOrEmpty(DataSourceService.UserSettings.DPSPamUsername))
                {
                    if (!UIService.ShowBRAROVANPamMyAccountSettings())
                    {
                        return new CredentialDynamicParameterBrowseResult(true);
                    }
                }

                // Reached even when policy disables account settings, so in this mode the saved
                // username is used even if it is empty, and the entry's DPSUsername is ignored.
                username = DataSourceService.UserSettings.DPSPamUsername;
            }

            ds.UserName = username;

            try
            {
                var chosenId = ("", "");
                if (string.IsNullOrEmpty(chosenId.Item1))
                {
                    return new CredentialDynamicParameterBrowseResult(true);
                }

                // Item2 goes into the description and Item1 into the value, with a brarovanPamEntry
                // marker instead of the versioned brarovanEntry one.
                var description = $"rdmconnectionstring://?id={chosenId.Item2}&brarovanPamEntry";

                var value = $"rdmconnectionstring://?id={chosenId.Item1}&brarovanPamEntry";

                return new CredentialDynamicParameterBrowseResult(true, value, description);
            }
            catch (Exception ex)
            {
                // A user cancellation ends quietly. Any other exception is logged, shown to the
                // user with the server-unreachable message, and then falls through to the empty
                // result below.
                if (ErrorService.IsException<UserCancelConnectionException>(ex))
                {
                    return new CredentialDynamicParameterBrowseResult(true);
                }

                LogManager.LogDebug(ex);

                UIService.ShowErrorMessage(MsgResources.UnableToConnectToDaldevelPasswordServer + Environment.NewLine + ex.Message);
            }

            return new CredentialDynamicParameterBrowseResult(true);
        }

        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
            return new CredentialBRAROVANPamResolver(credentialsConnection);
        }

        /// <summary>
        /// Returns false for any other credential type, so this descriptor never opens a list for
        /// entries it does not own.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.BrarovanPamServerList)
            {
                return connection.Credentials.DPSPamAlwaysPromptWithList;
            }

            return false;
        }
    }
}
