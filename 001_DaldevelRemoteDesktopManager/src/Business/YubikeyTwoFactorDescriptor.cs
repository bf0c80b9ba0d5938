/*
 * Represents the YubiKey second factor for application, data source and server modes. Validation
 * in each mode passes through the private Validate, which prompts for the key and checks the entry
 * against the serial taken from a stored key value. Configuration is delegated to UIService.
 * Server-mode setup only sets the type and allows deferral.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Utils;
using Daldevel.RemoteDesktopManager.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class YubikeyTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        public YubikeyTwoFactorDescriptor()
            : base()
        {
            this.Name = BusinessResources.TwoFactorAuthenticationType_Yubikey  ;
            this.AuthenticationType = TwoFactorAuthenticationType.Yubikey;
        }

        public override bool SupportDataSourceMode
        {
            get { return true; }
        }


        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            if (info == null)
            {
                return false;
            }

            return UIService.ConfigureYubikey(info, this.CanConfigureLater);
        }

        public override void InitializeDataSourceMode(BaseConnectionDataSource dataSource, TwoFactorInfo info)
        {
            // With a null data source the info is left untouched; AuthenticationType is the only
            // field this method sets.
            if (dataSource != null)
            {
                info.AuthenticationType = TwoFactorAuthenticationType.Yubikey;
            }
        }

        /// <summary>
        /// An empty userInfoID changes nothing. Otherwise the type is set and configuration may be
        /// deferred, but no key is stored at this point.
        /// </summary>
        public override void InitializeServerMode(string userInfoID, TwoFactorInfo info, ISecurityManager manager)
        {
            if (string.IsNullOrEmpty(userInfoID))
            {
                return;
            }

            this.CanConfigureLater = true;
            info.AuthenticationType = TwoFactorAuthenticationType.Yubikey;
        }

        public override bool ValidateApplicationMode()
        {
            // Application mode checks against the key held by LockService, not against a
            // TwoFactorInfo; with no key set for the lock it passes without any prompt.
            return string.IsNullOrEmpty(LockService.Yubikey) || Validate(LockService.Yubikey);
        }

        /// <summary>
        /// Data source mode checks against the key stored in the TwoFactorInfo, unlike application
        /// mode, which uses LockService.
        /// </summary>
        public override bool ValidateDataSourceMode(TwoFactorInfo info, BaseConnectionDataSource dataSource)
        {
            return Validate(info.Key);
        }

        private static bool Validate(string key)
        {
            // A missing stored key fails at once, before any dialog appears.
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }

            UIService.MessageShown = true;

            // Cancelling the login dialog returns false silently; only a failed check shows an
            // error message.
            ISharePasswordResult result = UIService.ShowYubikeyLogin();

            if (result.Canceled)
            {
                return false;
            }

            {
                // The serial is extracted from the stored key and validated by YubikeyManager
                // against the key text entered in the dialog. On a mismatch the user sees an error
                // before false is returned.
                bool ok = YubikeyManager.Validate(YubikeyManager.ExtractSerial(key), result.Key);

                if (!ok)
                {
                    UIService.ShowErrorMessage(MsgResources.UnableToValidateYourYubikey, false);
                }

                return ok;
            }
        }
    }
}
