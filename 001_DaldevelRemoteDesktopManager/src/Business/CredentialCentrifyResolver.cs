/*
 * Resolves the username, domain and password for a connection through Centrify. Execute first
 * picks the login: either the connection's own Centrify credentials or the user's personal
 * Centrify settings. It then authenticates with the tenant and reads the account either from an
 * entry the user picks in a list or from a fixed account ID. The results go into the inherited
 * UserName, Domain and Password. A user cancel propagates as UserCancelConnectionException. Any
 * other failure removes the failed Centrify connection, is logged and makes Execute return false.
 */
using System;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialCentrifyResolver : CredentialResolver
    {
        /// <summary>
        /// The resolver starts in Resolve mode, so Execute may open the personal settings dialog
        /// when no personal Centrify username is stored.
        /// </summary>
        public CredentialCentrifyResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            try
            {
                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                {
                    return false;
                }

                var centrifyCredentialsConnection = credConnection.Credentials;
                var useMyAccountSettings = centrifyCredentialsConnection.CentrifyUseMyAccountSettings;
                var username = "";
                string password;

                // The connection's own login is used when policy disables personal settings or the
                // connection opts out of them; otherwise the personal settings are used.
                if (PolicyManager.Policy.DisableMyAccountSettings || !useMyAccountSettings)
                {
                    username = centrifyCredentialsConnection.CentrifyUsername;
                    password = centrifyCredentialsConnection.CentrifyPassword;
                }
                else
                {
                    // With an empty personal username, any mode other than Resolve returns false
                    // without prompting. In Resolve mode the settings dialog is shown, and a false
                    // result from it counts as a cancel.
                    if (string.IsNullOrEmpty(DataSourceService.UserSettings.CentrifyUsername))
                    {
                        if(CredentialResolveMode != CredentialResolveMode.Resolve)
                        {
                            return false;
                        }
                        else if (!UIService.ShowCentrifyMyAccountSettings())
                        {
                            throw new UserCancelConnectionException();
                        }
                    }

                    // These are read after the dialog so that values entered there are used.
                    username = DataSourceService.UserSettings.CentrifyUsername;
                    password = DataSourceService.UserSettings.CentrifyPassword;
                }

                // A failed authentication is raised as a user cancel, so the catch rethrows it
                // instead of logging it and returning false.
                if (!CentrifyManager.StartAuthentication(centrifyCredentialsConnection.CentrifyTenantURL, username, password))
                {
                    throw new UserCancelConnectionException();
                }

                // In list mode the user picks from the accounts GetAccounts returns. The password
                // and account credentials are then fetched by the chosen ID, and any unsuccessful
                // call ends the connection as a cancel.
                if (centrifyCredentialsConnection.CentrifyAlwaysPromptWithList)
                {
                    var accountsTuple = CentrifyManager.GetAccounts();

                    if (!accountsTuple.Item1)
                    {
                        throw new UserCancelConnectionException();
                    }

                    var selectCredential = UIService.ShowSelectCentrifyPasswordEntry(accountsTuple.Item2);
                    
                    if (selectCredential.Canceled)
                    {
                        throw new UserCancelConnectionException();
                    }

                    var credential = selectCredential.CentrifyCredential;

                    var passwordTuple = CentrifyManager.GetPassword(credential.Id);

                    if (!passwordTuple.Item1)
                    {
                        throw new UserCancelConnectionException();
                    }

                    var accountCredentialsTuple = CentrifyManager.GetAccountCredentials(credential.Id);

                    if (!accountCredentialsTuple.Item1)
                    {
                        throw new UserCancelConnectionException();
                    }

                    UserName = accountCredentialsTuple.Item2;
                    Domain = accountCredentialsTuple.Item3;
                    Password = passwordTuple.Item2;
                }
                else
                {
                    // In fixed-account mode UserName and Domain are assigned before the password
                    // fetch, so they stay set even if that fetch then fails.
                    var accountCredentialsTuple = CentrifyManager.GetAccountCredentials(centrifyCredentialsConnection.CentrifyAccountID);

                    if (!accountCredentialsTuple.Item1)
                    {
                        throw new UserCancelConnectionException();
                    }

                    UserName = accountCredentialsTuple.Item2;
                    Domain = accountCredentialsTuple.Item3;

                    var passwordTuple = CentrifyManager.GetPassword(centrifyCredentialsConnection.CentrifyAccountID);
                    if (!passwordTuple.Item1)
                    {
                        throw new UserCancelConnectionException();
                    }

                    Password = passwordTuple.Item2;
                }

                return true;
            }
            catch (Exception ex)
            {
                if (ErrorService.IsException<UserCancelConnectionException>(ex))
                {
                    throw;
                }
                else
                {
                    CentrifyManager.RemoveFailedCentrifyConnection();

                    LogManager.LogSilentErrorWithoutErrorHandling(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// A nonempty dynamic value means the account is already chosen, so no prompt is needed.
        /// Otherwise the list flag of the constructor-supplied credentials decides.
        /// </summary>
        public override bool HasPromptForCredentials(Connection connection)
        {
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }

            return credentialsConnection.CentrifyAlwaysPromptWithList;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var credentialDynamicValue = CredentialResolver.GetCredentialDynamicValue(owner, destination);

            // The null and empty checks run after GetCredentialDynamicValue, so that call receives
            // owner even when it is null.
            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(credentialDynamicValue))
            {
                return;
            }

            // The dynamic value becomes the account ID and both prompts are turned off, which
            // sends Execute down the fixed-account branch.
            credentialConnection.CentrifyAccountID = credentialDynamicValue;
            credentialConnection.PromptForCredential = false;
            credentialConnection.CentrifyAlwaysPromptWithList = false;
        }
    }
}
