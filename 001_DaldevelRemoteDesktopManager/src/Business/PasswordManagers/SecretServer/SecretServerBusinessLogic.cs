/*
 * Turns Secret Server outcomes into results the application can act on. Web-service authentication
 * replies are copied into SecretServerAuthenticateResult. Error arrays are mapped to a
 * SecretServerResult code. Exceptions are logged and classified by their message text.
 * GetSecretServerExceptionMessage returns that text for the caller to show, while
 * HandleSecretServerException shows it itself and returns a code. GetSecurityCode asks the user
 * for a second-factor code through the authenticator login prompt.
 */
using System;
using System.Linq;
using RemoteDesktopManager.AddOn.SecretServerAddOn;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer
{
    #region SecretServerResult

    public class SecretServerAuthenticateResult
    {
        /// <summary>
        /// Starts from an empty token and an empty error array, so Token and Errors are not null
        /// after construction, even when authenticate is null or lacks either part.
        /// </summary>
        public SecretServerAuthenticateResult(SSWebService101.AuthenticateResult authenticate)
        {
            Token = string.Empty;
            Errors = new string[0];

            if (authenticate == null)
            {
                return;
            }

            if (authenticate.Errors != null)
            {
                // Cloning gives this result its own array, so later changes to the web-service
                // reply's array do not show through Errors.
                Errors = (string[])authenticate.Errors.Clone();
            }

            if (authenticate.Token != null)
            {
                Token = (string)authenticate.Token.Clone();
            }
        }

        private string[] m_errors;
        private string m_token;

        #region Accessors

        public string[] Errors
        {
            get { return m_errors; }
            set { m_errors = value; }
        }

        public string Token
        {
            get { return m_token; }
            set { m_token = value; }
        }

        #endregion
    }

    public static class SecretServerBusinessLogic
    {
        /// <summary>
        /// The exception must not be null, since its Message is read. "Invalid url" is tested
        /// before "Unauthorized", so a message containing both maps to the invalid-URL text. Both
        /// tests are case-sensitive substring checks.
        /// </summary>
        public static string GetSecretServerExceptionMessage(Exception exception)
        {
            LogManager.LogSilentError(exception);

            if (exception.Message.Contains("Invalid url"))
                return MsgResources.TheServiceUrlProvidedForYourSecretServerIsInvalid;

            if (exception.Message.Contains("Unauthorized"))
                return MsgResources.SecretServerUnauthorizedException;

            return MsgResources.SecretServerReturnedAnError + ": " + exception.Message;
        }

        /// <summary>
        /// Returns false with key set to an empty string when the prompt returns null, is canceled,
        /// or yields an empty passphrase. Otherwise key holds the entered passphrase and the result
        /// is true.
        /// </summary>
        public static bool GetSecurityCode(out string key)
        {
            var result = Daldevel.RemoteDesktopManager.Kernel.UIService.ShowGoogleAuthenticatorLogin(UIResources.lblSecretServer);

            if (result == null || result.Canceled || string.IsNullOrEmpty(result.Passphrase))
            {
                key = string.Empty;
                return false;
            }

            key = result.Passphrase;

            return true;
        }


        /// <summary>
        /// Uses the same message tests, in the same order, as GetSecretServerExceptionMessage, but
        /// shows the error dialog here and gives the caller a code instead of text.
        /// </summary>
        public static SecretServerResult HandleSecretServerException(Exception exception)
        {
            LogManager.LogSilentError(exception);

            if (exception.Message.Contains("Invalid url"))
            {
                Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(MsgResources.TheServiceUrlProvidedForYourSecretServerIsInvalid);
                return SecretServerResult.ServerNotFound;
            }

            if (exception.Message.Contains("Unauthorized"))
            {
                Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(MsgResources.SecretServerUnauthorizedException);
                return SecretServerResult.Unauthorized;
            }

            Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(MsgResources.SecretServerReturnedAnError, exception.Message);
            return SecretServerResult.Error;
        }

        /// <summary>
        /// A null array counts as Error and an empty array as Success, so no logging happens in
        /// either case.
        /// </summary>
        public static SecretServerResult ValidateResult(string[] errors, string logSource)
        {
            if (errors == null)
                return SecretServerResult.Error;

            if (errors.Length == 0)
                return SecretServerResult.Success;

            // Each error is logged with logSource when visited, and the first one matching a known
            // text decides the result. Matching is on the lower-cased text, so case does not
            // matter. Later errors are neither logged nor checked, and only the multi-factor
            // failure also shows a dialog. For example, {"timeout", "Unauthorized"} logs both and
            // returns Unauthorized, while {"timeout"} logs it and falls through to Error.
            foreach (var error in errors)
            {
                LogManager.LogInfo(string.Format("{0} - {1}", logSource, error));

                switch (error.ToLower())
                {
                    case "multi-factor authentication failed":
                        ShowError(MsgResources.LoginFailed, error);
                        return SecretServerResult.UnauthorizedMultiFactorLogin;
                    case "login failed because of required mfa.":
                        return SecretServerResult.RequiredMFA;
                    case "unauthorized":
                        return SecretServerResult.Unauthorized;
                }
            }
            return SecretServerResult.Error;
        }


        private static void ShowError(string title, string error)
        {
            Daldevel.RemoteDesktopManager.Kernel.UIService.ShowErrorMessage(title, error);
        }
    }

    #endregion
}
