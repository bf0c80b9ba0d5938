/*
 * Obtains Azure AD tokens through MSAL for a named user and keeps all its state in static fields
 * that every caller shares. Initialize must run first: it checks that the server info carries all
 * four Azure AD settings, sets Valid, and builds the public client application when the tenant,
 * redirect URI or resource id change. Authenticate then tries a silent token and falls back to an
 * interactive login. It records the result and its time and returns the signed-in username, and
 * LogOut removes every cached account from the client.
 */
using AndroidX.Fragment.App;

using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils.Android;

using Microsoft.Identity.Client;

using System;
using System.Linq;
using System.Threading.Tasks;

namespace Daldevel.RemoteDesktopManager.Business.AzureAD
{
    public static class AzureAuthManager
    {
        const string Authority = "https://login.microsoftonline.com/{0}";

        /// <summary>
        /// MinValue means there is no recent login to reuse. Otherwise it holds the moment the last
        /// token was obtained, which Authenticate checks against a 29-second window.
        /// </summary>
        static DateTime AuthValidityTime = DateTime.MinValue;
        static Uri AzureRedirectUri;
        static string AzureResourceId;
        static string AzureTenantId;
        /// <summary>
        /// Starts as the sentinel below, so the very first Authenticate forces a token refresh. It
        /// is cleared to null when an attempt starts and set to the signed-in username on success.
        /// </summary>
        static string LastUser = LoginFirstTimeAlwaysUser;
        
        const string LoginFirstTimeAlwaysUser = "@FirstTime@";
        
        public static IPublicClientApplication AuthContext { get; set; }
        public static AuthenticationResult AuthResult { get; set; }
        /// <summary>
        /// Stays set for the whole of an authentication attempt, so a second call that arrives
        /// meanwhile is rejected as a user cancellation.
        /// </summary>
        static bool Azure365LoginInProgress;
        public static bool IsAzure365Login
        {
            get
            {
                return Azure365LoginInProgress;
            }
            private set
            {
                Azure365LoginInProgress = value;
            }
        }

        /// <summary>
        /// Written only by CheckValidity; when it is false, Authenticate returns null and
        /// Initialize skips building the client.
        /// </summary>
        static bool valid;

        public static bool Valid
        {
            get
            {
                return valid;
            }
            private set
            {
                valid = value;
            }
        }

        /// <summary>
        /// Runs on the thread pool and returns the username to use. That is the account actually
        /// signed in, which may differ from the one requested.
        /// </summary>
        public async static Task<string> Authenticate(string username)
        {
            return await Task.Run<string>(
                async () =>
                {
                    if (!Valid)
                    {
                        return null;
                    }
                    if (IsAzure365Login)
                    {
                        LocalLogService.InsertLog(LocalLogType.Info, "Login sequence cancelled by user");
                        throw new UserCancelConnectionException("Login sequence cancelled by user");
                    }
                    // Example: a login for the same user at 10:00:00 lets a call at 10:00:20
                    // return at once (20 < 29 seconds), without contacting MSAL.
                    if (AuthValidityTime != DateTime.MinValue && LastUser == username && (DateTime.Now - AuthValidityTime).TotalSeconds < 29)
                    {
                        return username;
                    }
                    
                    try
                    {
                        IsAzure365Login = true;

                        // True only while LastUser is still the first-time sentinel. Resetting the
                        // time and user before trying means a failed attempt leaves no window for
                        // reuse.
                        bool forceRefresh = LastUser == LoginFirstTimeAlwaysUser;
                        AuthValidityTime = DateTime.MinValue;
                        LastUser = null;
                        var activity = ApplicationUtils.GetCurrentActivityDelayed();

                        if (ApplicationService.IsInternetConnected == false)
                        {
                            string BusinessLogMessage = System.String.Format(MsgResources.FailedToGetOffice365TokenForUserX, username);
                            Managers.BusinessManager.LogService.LogError(BusinessLogMessage, MsgResources.NetworkIsUnreachable, LogMessageCategory.Login);
                            throw new TryGoOfflineException(MsgResources.NetworkIsUnreachable);
                        }

                        var accounts = await AuthContext.GetAccountsAsync();
                        var account = accounts.FirstOrDefault(a => a.Username == username);
                        // Requests the resource's default scope, which is the resource id followed
                        // by /.default.
                        var scopes = new string[] { AzureResourceId + "/.default" };
                        
                        AuthenticationResult result;
                        try
                        {
                            result = await AuthContext.AcquireTokenSilent(scopes, account).WithForceRefresh(forceRefresh).ExecuteAsync();
                        }
                        catch (MsalUiRequiredException)
                        {
                            // Silent acquisition needs user interaction, so the interactive login
                            // is shown on the current activity.
                            result = UIService.LoginAzureMSAL(activity, AzureRedirectUri.ToString(), scopes, AuthContext, username);
                        }
                            
                        AuthResult = result;
                        
                        AuthValidityTime = DateTime.Now;

                        LastUser = AuthResult.Account.Username;
                        username = AuthResult.Account.Username;
                    }
                    catch (Exception ex)
                    {
                        if (ex is AdalUserMismatchConnectionException ||
                            ex.InnerException is AdalUserMismatchConnectionException)
                        {
                            UIService.ShowErrorMessage(string.Format(MsgResources.UnexpectedIssueOffice365ToAutomaticallyOpenUserX, username), false);
                        }
                        string errorLogMessage = string.Format(MsgResources.FailedToGetOffice365TokenForUserX, username);
                        Managers.BusinessManager.LogService.LogError(errorLogMessage, ex.Message, LogMessageCategory.Login);
                        // Every exception above, including the offline one, is logged and rethrown
                        // wrapped in TryGoOfflineException.
                        throw new TryGoOfflineException(ex.Message, ex);
                    }
                    finally
                    {
                        IsAzure365Login = false;
                    }
                    
                    return username;
                });
        }

        public static void Initialize(WebServerInfo wsi, string cachePath, bool alwaysPrompt, AzureInteractiveMode azureInteractiveMode)
        {
            CheckValidity(wsi);
            
            if (!Valid)
            {
                return;
            }

            // The client is rebuilt only when the tenant, redirect URI or resource id differs from
            // the last call, so repeated calls with the same settings keep the existing
            // AuthContext.
            if (AzureTenantId != wsi.AzureADTenantID || AzureRedirectUri != new Uri(wsi.AzureADRedirectUri) || AzureResourceId != wsi.AzureADResourceId)
            {
                AzureTenantId = wsi.AzureADTenantID;
                AzureRedirectUri = new Uri(wsi.AzureADRedirectUri);
                AzureResourceId = wsi.AzureADResourceId;
                
                var pca = PublicClientApplicationBuilder.Create(wsi.AzureADClientID);
                AuthContext = pca.WithAuthority(string.Format(Authority, AzureTenantId), true)
                    .WithRedirectUri(wsi.AzureADRedirectUri).Build();
            }
        }
        public static void LogOut()
        {

            if (AuthContext != null)
            {
                // Blocks the caller until the account list and each removal complete. Does nothing
                // if Initialize never built a client.
                foreach (var acct in AuthContext.GetAccountsAsync().Result)
                {
                    AuthContext.RemoveAsync(acct).Wait();
                    
                }
            }
        }

        /// <summary>
        /// Valid becomes false if any of the four Azure AD settings is null or empty.
        /// </summary>
        static void CheckValidity(WebServerInfo serverInfo)
        {
            bool isValid = true;
            
            if (string.IsNullOrEmpty(serverInfo.AzureADTenantID) || string.IsNullOrEmpty(serverInfo.AzureADClientID) || string.IsNullOrEmpty(serverInfo.AzureADResourceId) || string.IsNullOrEmpty(serverInfo.AzureADRedirectUri))
            {
                isValid = false;
            }
            Valid = isValid;

        }
    }
}
