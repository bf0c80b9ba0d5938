/*
 * Resolves a credential held in a CyberArk vault into a user name, password and domain. Execute
 * checks the license and resolve mode, then takes the CyberArk login from a linked AAM credential,
 * the user's My Account settings, or the credential's own fields, in that order of precedence. The
 * last two can add a code from a linked RSA SecurID credential. It then logs in, chooses an
 * account, optionally asks for a ticket or reason, fetches the account and password, and logs off.
 * InjectDynamicValue rewrites the credential from an owner's dynamic value before resolving.
 */
using System;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Credential resolver for CyberArk entries; results are published through the base UserName,
    /// Password and Domain properties.
    /// </summary>
    public class CredentialCyberArkResolver : CredentialResolver
    {
        
        /// <summary>
        /// Starts in Resolve mode, which is the only mode that lets Execute open the My Account
        /// settings dialog when no CyberArk user name is saved; CanUseInsecure is cleared for every
        /// instance.
        /// </summary>
        public CredentialCyberArkResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve) 
        {
            CanUseInsecure = false;
        }

        /// <summary>
        /// Returns true once the account values are set, and false on a missing license, NotResolve
        /// mode, a declined My Account prompt or any unexpected error (logged silently).
        /// UserCancelConnectionException is passed on to the caller.
        /// </summary>
        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            string reason = null;
            string ticketingSystem = null;
            int ticketNumber = 0;
            string userName = null;
            string password = null;

            // The cast yields null when the credentials are not a CredentialsConnection; the first
            // member access on it is inside the try, so that failure reaches the outer catch.
            var connection = credConnection.Credentials as CredentialsConnection;

            try
            {
                // The invalid license is logged against the owner's credential connection, looked
                // up again by its ID.
                if (!RegistrationManager.IsLicensed(ProductLicense.ProductTypes.Credentials_CyberArk, true))
                {
                    var ownerOriginal = EngineCurrencyManager.DataSourceEngine.FindConnection(owner.CredentialConnectionID);
                    LogManager.LogInvalidLicense(ownerOriginal, ProductLicense.ProductTypes.Credentials_CyberArk);
                    return false;
                }

                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                {
                    return false;
                }

                // The base result is ignored; this only runs after the license and mode checks
                // pass.
                base.Execute(credConnection, owner, destination);

                // A linked AAM credential wins over both My Account settings and the fields stored
                // on this credential.
                if (!string.IsNullOrEmpty(connection.CyberArkAAMConnectionID))
                {
                    var aam = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.CyberArkAAMConnectionID);

                    if (aam == null)
                    {
                        UIService.ShowErrorMessage(Properties.MsgResources.TheAAMCredentialIsRequired, null, null);
                        throw new UserCancelConnectionException();
                    }

                    CredentialResolver aamResolver = CredentialTypeManager.GetResolver(aam.Credentials);

                    if (aamResolver == null)
                    {
                        LogManager.LogDebug("Unable to get resolver", DebugLevel.High, false);
                        throw new UserCancelConnectionException();
                    }

                    // Every failure of the nested resolver becomes UserCancelConnectionException,
                    // so the outer catch rethrows it instead of returning false; only unexpected
                    // exceptions are logged.
                    try
                    {
                        // The nested resolver runs with no owner and no destination, only so its
                        // UserName and Password can be read.
                        if (!aamResolver.Execute(aam, null, CredentialRepositoryDestination.None))
                        {
                            throw new UserCancelConnectionException();
                        }

                        userName = aamResolver.UserName;
                        password = aamResolver.Password;
                    }
                    catch (Exception ex)
                    {
                        if (!(ex is UserCancelConnectionException))
                        {
                            LogManager.LogDebug(ex, false, true);
                        }

                        throw new UserCancelConnectionException();
                    }
                }
                else if (connection.CyberArkUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings)
                {                    
                    // My Account settings are used only when the policy allows them; an empty
                    // saved user name triggers the settings dialog, and the values are read again
                    // after the dialog succeeds.
                    bool askUsername = string.IsNullOrEmpty(DataSourceService.UserSettings.CyberArkUsername);

                    if (askUsername)
                    {
                        // Outside Resolve mode no dialog may be shown, so resolution just fails.
                        if (CredentialResolveMode != CredentialResolveMode.Resolve)
                        {
                            return false;
                        }

                        if (!UIService.ShowCyberArkMyAccountSettings())
                        {
                            return false;
                        }
                    }

                    userName = DataSourceService.UserSettings.CyberArkUsername;
                    password = DataSourceService.UserSettings.CyberArkPassword;
                    
                    // The RSA code is appended straight onto the password: a password "secret"
                    // with code "123456" is sent as "secret123456".
                    if (DataSourceService.UserSettings.CyberArkAppendRSASecurIDCodeToPassword && !string.IsNullOrEmpty(DataSourceService.UserSettings.CyberArkRSASecurIDConnectionID))
                    {
                        var rsa = EngineCurrencyManager.DataSourceEngine.FindConnection(DataSourceService.UserSettings.CyberArkRSASecurIDConnectionID);

                        if (rsa == null)
                        {
                            UIService.ShowErrorMessage(Properties.MsgResources.TheRSASecurIDCredentialIsRequired, null, null);
                            throw new UserCancelConnectionException();
                        }

                        CredentialResolver resolver = CredentialTypeManager.GetResolver(rsa.Credentials);

                        if (resolver == null)
                        {
                            LogManager.LogDebug("Unable to get resolver", DebugLevel.High, false);
                            throw new UserCancelConnectionException();
                        }

                        try
                        {
                            if (!resolver.Execute(rsa, null, CredentialRepositoryDestination.None))
                            {
                                throw new UserCancelConnectionException();
                            }

                            password += resolver.Password;
                        }
                        catch (Exception ex)
                        {
                            if (!(ex is UserCancelConnectionException))
                            {
                                LogManager.LogDebug(ex, false, true);
                            }

                            throw new UserCancelConnectionException();
                        }
                    }                    
                }
                else
                {
                    // Fallback: the user name and password stored on this credential, with the
                    // same optional RSA append.
                    userName = connection.CyberArkUsername;
                    password = connection.CyberArkPassword;

                    if (connection.CyberArkAppendRSASecurIDCodeToPassword && !string.IsNullOrEmpty(connection.CyberArkRSASecurIDConnectionID))
                    {
                        var rsa = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.CyberArkRSASecurIDConnectionID);

                        if (rsa == null)
                        {
                            UIService.ShowErrorMessage(Properties.MsgResources.TheRSASecurIDCredentialIsRequired, null, null);
                            throw new UserCancelConnectionException();
                        }

                        CredentialResolver resolver = CredentialTypeManager.GetResolver(rsa.Credentials);

                        if (resolver == null)
                        {
                            LogManager.LogDebug("Unable to get resolver", DebugLevel.High, false);
                            throw new UserCancelConnectionException();
                        }

                        try
                        {
                            if (!resolver.Execute(rsa, null, CredentialRepositoryDestination.None))
                            {
                                throw new UserCancelConnectionException();
                            }

                            password += resolver.Password;
                        }
                        catch (Exception ex)
                        {
                            if (!(ex is UserCancelConnectionException))
                            {
                                LogManager.LogDebug(ex, false, true);
                            }

                            throw new UserCancelConnectionException();
                        }
                    }
                }

                // An empty virtual directory name falls back to the default web service path.
                string virtualDirectory = string.IsNullOrEmpty(connection.CyberArkVirtualDirectoryName) ? "AIMWebService" : connection.CyberArkVirtualDirectoryName;
                string session = null;

                try
                {
                    // A null session means the login failed; the user is told and the connection
                    // is cancelled.
                    session = CyberArkManager.Login(connection.CyberArkUrl, virtualDirectory, CyberArkManager.GetAPIVersion(connection), connection.CyberArkAuthenticationMode, userName, password);

                    if (session == null)
                    {
                        UIService.ShowMessage(Properties.MsgResources.CyberArkUnableToConnectToServer);
                        throw new UserCancelConnectionException();
                    }

                    string accountId = connection.CyberArkAccountID;

                    // With this flag set, the account the user picks from the safes replaces the
                    // stored CyberArkAccountID; at least one safe must be returned.
                    if (connection.CyberArkAlwaysPromptWithList)
                    {
                        CyberArkSafe[] safes = CyberArkManager.GetAllSafes(connection.CyberArkUrl, virtualDirectory, session);

                        if (safes == null || safes.Length < 1)
                        {
                            UIService.ShowErrorMessage(Properties.MsgResources.CyberArkNoSafeCouldBeFound, false);
                            throw new UserCancelConnectionException();
                        }

                        CyberArkAccountV10 selectedAccount = UIService.ShowSelectCyberArkAccount(safes, connection.CyberArkUrl, virtualDirectory, session);

                        if (selectedAccount == null)
                        {
                            throw new UserCancelConnectionException();
                        }

                        accountId = selectedAccount.ID;
                    }

                    if (!string.IsNullOrEmpty(accountId))
                    {
                        // These are reset so the password request gets empty values rather than
                        // nulls when no ticket or reason is asked for.
                        reason = string.Empty;
                        ticketNumber = 0;
                        ticketingSystem = string.Empty;

                        if (connection.CyberArkAskForTicket || connection.CyberArkAskForReason)
                        {
                            // A cancelled dialog aborts the whole connection rather than fetching
                            // the password without a reason.
                            var res = UIService.ShowCyberArkAskOptions(connection.CyberArkAskForTicket, connection.CyberArkTicketingSystem, connection.CyberArkAskForReason);

                            if (res.Canceled)
                            {
                                throw new UserCancelConnectionException();
                            }

                            reason = res.Reason;
                            ticketingSystem = res.TicketingSystem;
                            ticketNumber = res.TicketNumber;
                        }

                        // The account lookup supplies the user name and domain (using the
                        // configured domain search method and fields); the password comes from a
                        // separate request that carries the reason and ticket.
                        CyberArkAccountV10 account = CyberArkManager.GetAccount(connection.CyberArkUrl, virtualDirectory, session, accountId, connection.CyberArkDomainSearchMethod, connection.CyberArkDomainField, connection.CyberArkDomainCustomField);

                        UserName = account.Username;
                        Password = CyberArkManager.GetAccountPassword(connection.CyberArkUrl, virtualDirectory, session, accountId, reason, ticketingSystem, ticketNumber, string.Empty);
                        
                        Domain = account.Domain;
                        return true;
                    } 
                    else
                    {
                        // Reached when neither the stored ID nor the list produced an account ID;
                        // UserName, Password and Domain are not set on this path.
                        UIService.ShowErrorMessage(Properties.MsgResources.CyberArkNoAccountsCouldBeFound, false);
                    } 

                    return true;
                }
                finally
                {
                    // Runs on every exit once a session exists, including cancellations and the
                    // successful returns, so the session is always logged off.
                    if (session != null)
                    {
                        CyberArkManager.Logoff(connection.CyberArkUrl, virtualDirectory, CyberArkManager.GetAPIVersion(connection), session);
                    }
                }
            }
            catch (Exception ex)
            {
                // Cancellations must reach the caller so it can stop the connection; anything else
                // is swallowed and reported as false.
                if (ErrorService.IsException<UserCancelConnectionException>(ex))
                {
                    throw;
                }

                LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return false;
            }
        }

        /// <summary>
        /// An owner that carries a dynamic value never prompts; otherwise the prompt depends on the
        /// list flag of the credential passed to the constructor, not on the connection argument.
        /// </summary>
        public override bool HasPromptForCredentials(Connection connection)
        {
            return string.IsNullOrEmpty(connection.CredentialDynamicValue) ? credentialsConnection.CyberArkAlwaysPromptWithList : false;
        }

        /// <summary>
        /// Applies the owner's dynamic value to the credential and disables the account list
        /// prompt, so Execute then does not show the list.
        /// </summary>
        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // The value is fetched before owner and credential are checked for null.
            string val = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(val))
            {
                return;
            }

            // Whitespace-only values are ignored as well as empty ones.
            if (string.IsNullOrWhiteSpace(val))
            {
                return;
            }

            // Splitting on single spaces with empty entries removed: "Safe1  srv01 a b" gives four
            // tokens, so the safe name becomes "Safe1" and the keywords "srv01".
            string[] infos = val.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

            if (infos.Length == 4)
            {
                credentialConnection.CyberArkSafeName = infos[0];
                credentialConnection.CyberArkKeywords = infos[1];
            }
            else
            {
                // Any other token count stores the whole unsplit value as the account ID, e.g.
                // "1_23" or "a b".
                credentialConnection.CyberArkAccountID = val;
            }

            credentialConnection.CyberArkAlwaysPromptWithList = false;
        }
    }
}
