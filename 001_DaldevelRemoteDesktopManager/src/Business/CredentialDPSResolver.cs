/*
 * Resolves a user name, password and domain from a password server for one connection. Execute
 * builds an RDMSConnectionDataSource from the credential's repository, server and user name. It
 * then gets an entry ID in one of three ways: through UIService.SelectDpsEntry, through the same
 * call after the filter is expanded, or from a stored credential ID. It then loads that entry's
 * details into the resolver's UserName, Password and Domain. Each failure shows a message and ends
 * as a UserCancelConnectionException. InjectDynamicValue stores a chosen ID and clears
 * DPSAlwaysPromptWithList, the flag that HasPromptForCredentials reads.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Android - Credential Resolver : DPS
    /// </summary>
    public class CredentialDPSResolver : CredentialResolver
    {
        public CredentialDPSResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve) { }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var hasResolvedCredential = false;

            // The loop runs only while the mode is Resolve. Every path in the body returns or
            // throws, so the body runs at most once, and the final false means the mode was not
            // Resolve on entry.
            while (CredentialResolveMode == CredentialResolveMode.Resolve)
            {
                base.Execute(credConnection, owner, destination);

                var cred = credConnection.Credentials;
                var dataSource = new RDMSConnectionDataSource ();
                dataSource.RepositoryID = cred.DPSRepositoryID;
                dataSource.Server = cred.DPSServer;
                // With my-account settings the user name comes from the saved user settings. If
                // none is saved, a silent resolve gives up with false; otherwise the settings
                // dialog is shown, and cancelling it aborts the connection.
                if (cred.DPSUseMyAccountSettings)
                {
                    if (!string.IsNullOrEmpty(DataSourceService.UserSettings.DPSUsername))
                    {
                        dataSource.UserName = DataSourceService.UserSettings.DPSUsername;
                    }
                    else
                    {
                        if (this.CredentialResolveMode == CredentialResolveMode.ResolveSilently)
                        {
                            return false;
                        }
                        else
                        {
                            if (!UIService.ShowDPSMyAccountSettings())
                            {
                                throw new UserCancelConnectionException();
                            }
                            // The user name is read again from the settings after the dialog
                            // closes.
                            dataSource.UserName = DataSourceService.UserSettings.DPSUsername;
                        }
                    }
                    dataSource.IsBRAROVANCredentialMode = true;
                }
                else
                {
                    dataSource.UserName = cred.DPSUsername;
                }

                try
                {
                    Guid entryId;
                    bool saveEntry = false;
                    var method = cred.DPSMethod;

                    if (this.CredentialResolveMode == CredentialResolveMode.ResolveSilently)
                    {
                        var entry = UIService.SelectDpsEntry(dataSource, Guid.Parse(cred.DPSRepositoryID), credConnection);

                        if (entry == null)
                        {
                            throw new UserCancelConnectionException();
                        }
                        entryId = entry.Id;
                    }
                    else if (method == DPSMethod.Filter)
                    {
                        // The result is written back into cred.DPSFilter, so the placeholder is
                        // gone for later calls. For example, if V is
                        // DataSourceService.UsernameVariableName and the user is jdoe, "owner=$V$"
                        // becomes "owner=jdoe" before the remaining variables are expanded.
                        cred.DPSFilter = cred.DPSFilter.Replace("$" + DataSourceService.UsernameVariableName + "$", dataSource.UserName);
                        cred.DPSFilter = Managers.VariableManager.ExpandVariables(cred.DPSFilter);

                        var entry = UIService.SelectDpsEntry(dataSource, Guid.Parse(cred.DPSRepositoryID), credConnection);
                        if (entry == null)
                        {
                            throw new UserCancelConnectionException();
                        }
                        entryId = entry.Id;
                    }
                    else
                    {
                        // Guid.Parse throws FormatException on a malformed ID. The catch below
                        // reports it as a server error and turns it into a cancellation.
                        if (!string.IsNullOrEmpty(cred.DPSCredentialId))
                        {
                            entryId = Guid.Parse(cred.DPSCredentialId);
                        }
                        else
                        {
                            entryId = Guid.Empty;
                        }
                    }

                    // Guid.Empty stands for the case where no credential ID is stored, so a
                    // missing ID gets the same message as an entry that can't be found.
                    if (entryId == Guid.Empty)
                    {
                        UIService.ShowErrorMessage(MsgResources.UnableToFindTheEntryInDPSPleaseMakeSureYourSettingsAreValid, false);
                        throw new UserCancelConnectionException();
                    }
                    // A lookup that returns null gets the same "unable to find" message and also
                    // cancels the connection.
                    var chosenEntry = dataSource.GetCredentialEntryDetails(entryId);

                    if (chosenEntry == null)
                    {
                        UIService.ShowErrorMessage(MsgResources.UnableToFindTheEntryInDPSPleaseMakeSureYourSettingsAreValid, false);
                        throw new UserCancelConnectionException();
                    }

                    // The resolved values are kept on the resolver's properties; the method itself
                    // only returns true.
                    UserName = chosenEntry.UserName;
                    Password = chosenEntry.Password;
                    Domain = chosenEntry.Domain;
                    hasResolvedCredential = true;
                    return hasResolvedCredential;
                }
                catch (Exception ex)
                {
                    // Cancellations pass through unchanged, including those thrown above after a
                    // message was already shown. Any other exception is logged, shown with its
                    // message, and replaced by a cancellation.
                    if (ErrorService.IsException<UserCancelConnectionException>(ex))
                        throw;

                    LogManager.LogDebug(ex);
                    UIService.ShowErrorMessage(MsgResources.UnableToConnectToDaldevelPasswordServer + "." + Environment.NewLine + ex.Message);
                    throw new UserCancelConnectionException();
                }
            }
            return false;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // Any non-empty dynamic value on the connection suppresses the prompt. Otherwise the
            // always-prompt-with-list setting decides.
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }
            return credentialsConnection.DPSAlwaysPromptWithList;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var dynamicValue = CredentialResolver.GetCredentialDynamicValue(owner, destination);
            var SelectedCredentialID = dynamicValue;

            // Missing input leaves the stored ID and the prompt flag as they were.
            if (owner is null || credentialConnection is null || string.IsNullOrEmpty(SelectedCredentialID))
                return;

            credentialConnection.DPSCredentialId = SelectedCredentialID;
            credentialConnection.DPSAlwaysPromptWithList = false;
        }
    }
}
