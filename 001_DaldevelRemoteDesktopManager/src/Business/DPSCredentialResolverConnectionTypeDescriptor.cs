/*
 * Describes the password server list credential type and lets the user browse that server for an
 * entry. Browse builds a data source from the entry's server, repository ID and username, or from
 * the saved account username when the entry is set to use account settings. It then opens an entry
 * picker and loads the chosen entry's details. It returns a connection string built from the
 * entry's ID as the value and one built from its name as the description.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

// ReSharper disable once CheckNamespace
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DPSCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public DPSCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_DPS, CredentialResolverConnectionType.DaldevelPasswordServerList, SvgNames.DPS)
        {
        }

        public override CredentialCategory Category => CredentialCategory.External;

        public override string[] Keywords =>
            new[]
            {
                BusinessResources.Keyword_Password,
                BusinessResources.Keyword_PasswordProvider,
                BusinessResources.Keyword_DaldevelPasswordServerList
            };
        
        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue,
            string credentialDynamicDescription)
        {
            var credentialsConnection = credentials.Credentials;

            // Unlike the PAM descriptor, this also sets RepositoryID on the data source.
            var ds = new RDMSConnectionDataSource { Server = credentialsConnection.DPSServer, RepositoryID = credentialsConnection.DPSRepositoryID };

            var username = credentialsConnection.DPSUsername;

            ds.IsBRAROVANCredentialMode = true;
            if (credentialsConnection.DPSUseMyAccountSettings)
            {
                // There is no policy check here, and a cancelled dialog throws outside the try
                // block below. The UserCancelConnectionException therefore reaches the caller
                // instead of the catch clause that handles it.
                if (string.IsNullOrEmpty(DataSourceService.UserSettings.DPSUsername))
                {
                    if (!UIService.ShowDPSMyAccountSettings())
                    {
                        throw new UserCancelConnectionException();
                    }
                }

                username = DataSourceService.UserSettings.DPSUsername;
            }

            ds.UserName = username;

            try
            {
                Guid? selectedVaultId = null;
                // An empty or non-GUID repository ID leaves selectedVaultId null, and that null is
                // what the picker receives.
                if (Guid.TryParse(credentialsConnection.DPSRepositoryID, out var value))
                {
                    selectedVaultId = value;
                }

                var summary = UIService.SelectDpsEntry(ds, selectedVaultId, connection);

                // A null summary means nothing was picked, so browse returns no value.
                if (summary is null)
                {
                    return new CredentialDynamicParameterBrowseResult(true);
                }

                // This call comes before the result is built, so an exception here goes to the
                // catch and no selection is returned.
                ds.GetCredentialEntryDetails(summary.Id);

                return new CredentialDynamicParameterBrowseResult(true, $"rdmconnectionstring://?id={summary.Id}{{&brarovanEntry|version=2}}", $"rdmconnectionstring://?id={summary.Name}{{&brarovanEntry|version=2}}");
            }
            catch (Exception ex)
            {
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
            return new CredentialDPSResolver(credentialsConnection);
        }

        /// <summary>
        /// Same rule as the PAM type, but driven by DPSAlwaysPromptWithList.
        /// </summary>
        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.DaldevelPasswordServerList)
            {
                return connection.Credentials.DPSAlwaysPromptWithList;
            }

            return false;
        }
    }
}
