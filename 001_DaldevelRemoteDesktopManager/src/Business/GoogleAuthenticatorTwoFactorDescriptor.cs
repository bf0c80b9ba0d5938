/*
 * Implements Google Authenticator time-based one-time-password checks. Application mode validates
 * with the lock service's key and the static AccountName. DataSource mode uses the key and account
 * name stored in the TwoFactorInfo. Both go through validateOTP, which prompts for a code and
 * checks it against the key.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoogleAuthenticatorTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        #region constructors      
        public GoogleAuthenticatorTwoFactorDescriptor()
        {
            Name = BusinessResources.TwoFactorAuthenticationType_GoogleAuthenticator;
            AuthenticationType = TwoFactorAuthenticationType.GoogleAuthenticator;
        }
        #endregion

        #region properties

        /// <summary>
        /// A non-empty override option wins; otherwise every "github.com/" substring is removed
        /// from the application name.
        /// </summary>
        public static string AccountName
        {
            get
            {
                if (!string.IsNullOrEmpty(OptionService.GoogleAuthenticatorAccountNameOverride))
                {
                    return OptionService.GoogleAuthenticatorAccountNameOverride;
                }

                return ApplicationService.ApplicationName.Replace("github.com/", string.Empty);
            }
        }

        public override bool SupportDataSourceMode
        {
            get
            {
                return true;
            }
        }
        #endregion


        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            if (info == null)
            {
                return false;
            }

            return UIService.ConfigureGoogleAuthenticator(info, CanConfigureLater);
        }
        /// <summary>
        /// An existing account name is kept; only an empty one is filled with the upper-cased data
        /// source ID.
        /// </summary>
        public override void InitializeDataSourceMode(BaseConnectionDataSource dataSource, TwoFactorInfo info)
        {
            if (dataSource == null)
            {
                return;
            }

            info.AuthenticationType = TwoFactorAuthenticationType.GoogleAuthenticator;
            info.AccountName = string.IsNullOrEmpty(info.AccountName) ? dataSource.ID.ToString().ToUpperInvariant() : info.AccountName;
        }

        /// <summary>
        /// With an empty userInfoID, neither info nor CanConfigureLater is changed.
        /// </summary>
        public override void InitializeServerMode(string userInfoID, TwoFactorInfo info, ISecurityManager manager)
        {
            if (!string.IsNullOrEmpty(userInfoID))
            {
                CanConfigureLater = true;
                info.AuthenticationType = TwoFactorAuthenticationType.GoogleAuthenticator;
                info.AccountName = userInfoID.ToUpperInvariant();
            }
        }

        public override bool ValidateApplicationMode()
        {
            return validateOTP(LockService.GoogleAuthenticatorKey, AccountName);
        }

        public override bool ValidateDataSourceMode(TwoFactorInfo info, BaseConnectionDataSource dataSource)
        {
            return validateOTP(info.Key, info.AccountName);
        }

        private static bool validateOTP(string key, string account)
        {
            #region Function Main

            // An empty or null key skips the prompt, and validation returns true.
            if (!string.IsNullOrEmpty(key))
            {
                UIService.MessageShown = true;

                var result = UIService.ShowGoogleAuthenticatorLogin(account);

                // Canceling the prompt fails validation without showing an error message.
                if (result.Canceled)
                {
                    return false;
                }

                // The code the user typed, returned in result.Key, is checked against the stored
                // secret key. A mismatch shows an error before false is returned.
                bool isValid = GoogleAuthenticatorManager.IsValid(key, result.Key, 1);
                if (!isValid)
                {
                    UIService.ShowErrorMessage(MsgResources.UnableToValidateYourEmailAuthenticator, false);
                }

                return isValid;
            }
            #endregion

            return true;
        }
    }

}
