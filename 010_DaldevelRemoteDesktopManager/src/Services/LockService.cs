/*
 * Manages locking and unlocking of the application, with most settings and checks passed through
 * to the static ApplicationPasswordManager. Unlocking is the one real flow. First the password or
 * integrated Windows logon is checked, unless the caller already has the local key. Then the
 * encryption key and sensitive options are loaded. After that, Duo, Google Authenticator and
 * Yubikey checks run in turn. Only when every step passes is the shared IsLocked flag cleared.
 */
using Daldevel.RemoteDesktopManager.Managers;
using RemoteDesktopManager.Business.Shared.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class LockService : ILockService
    {
        public bool CanLockApplication => ApplicationPasswordManager.CanLockApplication;
        public bool CanLockWithApplicationPassword => ApplicationPasswordManager.CanLockWithApplicationPassword;
        public bool CanLockWithDuo => ApplicationPasswordManager.CanLockWithDuo;
        public bool CanLockWithGoogleAuthenticator => ApplicationPasswordManager.CanLockWithGoogleAuthenticator;
        public bool CanLockWithWindowsPassword => ApplicationPasswordManager.CanLockWithWindowsPassword;
        public bool CanLockWithYubikey => ApplicationPasswordManager.CanLockWithYubikey;
        public string DuoAuthenticationAccountName { get => ApplicationPasswordManager.DuoAuthenticationAccountName; set => ApplicationPasswordManager.DuoAuthenticationAccountName = value; }
        public string GoogleAuthenticatorKey { get => ApplicationPasswordManager.GoogleAuthenticatorKey; set => ApplicationPasswordManager.GoogleAuthenticatorKey = value; }
        /// <summary>
        /// Fixed marker text that stands for integrated Windows account logon.
        /// </summary>
        public string IntegratedValue => "IntegratedWindowsAccount";
        public bool IsEncryptionSupported => ApplicationPasswordManager.IsEncryptionSupported;
        public bool IsLocked => ApplicationPasswordManager.IsLocked;
        public bool ProtectWithFingerprint { get => ApplicationPasswordManager.ProtectWithFingerprint; set => ApplicationPasswordManager.ProtectWithFingerprint = value; }
        public string ServiceName => "Lock Service";
        public string Yubikey { get => ApplicationPasswordManager.Yubikey; set => ApplicationPasswordManager.Yubikey = value; }

        /// <summary>
        /// Set while an unlock is running, so a nested call made during the unlock gets false
        /// instead of starting a second unlock.
        /// </summary>
        private bool _inUnlockAction;

        public void ClearApplicationLogon()
        {
            ApplicationPasswordManager.ClearApplicationLogon();
        }

        /// <summary>
        /// Returns true at once when nothing is locked. The try/finally clears the guard even when
        /// a step throws, so a failed unlock does not block later attempts.
        /// </summary>
        public bool EnsureApplicationUnlocked(string password, bool localKeyAlreadyObtained = false)
        {
            if (!IsLocked)
                return true;

            if (_inUnlockAction)
                return false;

            _inUnlockAction = true;

            try
            {
                return EnsureApplicationUnlockedInternal(password, localKeyAlreadyObtained);
            }
            finally
            {
                _inUnlockAction = false;
            }
        }

        public void Lock(bool minimize, bool isAutomatic = false)
        {
            ApplicationPasswordManager.Lock(minimize, isAutomatic);
        }

        /// <summary>
        /// The iteration count defaults to 1000 and is passed to the manager unchanged.
        /// </summary>
        public void SaveApplicationLogon(string password, int nIterations = 1000)
        {
            ApplicationPasswordManager.SaveApplicationLogon(password, nIterations);
        }

        public void SaveIntegratedFlag()
        {
            ApplicationPasswordManager.SaveIntegratedFlag();
        }

        /// <summary>
        /// The order matters: sensitive options are loaded only after the password check succeeds.
        /// Any failing step returns false and leaves IsLocked as it was.
        /// </summary>
        private static bool EnsureApplicationUnlockedInternal(string password, bool localKeyAlreadyObtained)
        {
            if (!localKeyAlreadyObtained)
            {
                if (!UnlockWithPassword(password))
                    return false;
            }

            // Sets the local encryption key and loads sensitive options; the two-factor checks
            // below run after this.
            RetrieveKeyAndOption();

            if(UnlockWithDuo() == false)
                return false;

            if (TwoFactorManager.Duo.ValidateApplicationMode() == false)
                return false;

            if (TwoFactorManager.GoogleAuthenticator.ValidateApplicationMode() == false)
                return false;

            if (TwoFactorManager.Yubikey.ValidateApplicationMode() == false)
                return false;

            ApplicationPasswordManager.IsLocked = false;
            return true;
        }

        private static void GetApplicationLogon(out string password)
        {
            ApplicationPasswordManager.GetApplicationLogon(out password);
        }

        /// <summary>
        /// When encryption is not tied to the lock, the stored local key becomes the encryption key
        /// before sensitive options are loaded.
        /// </summary>
        private static void RetrieveKeyAndOption()
        {
            if (!OptionManager.OptionEncryption.IsEncryptedByLock)
                LocalEncryptionManager.Key = OptionManager.OptionEncryption.LocalKeyStored;

            OptionManager.LoadSensitiveOptions();

            //legacy EVERYTHING is stored in option, we need to try to move it and remove traces of it
            OptionManager.MigrateOptionsToSensitive();
        }

        private static bool UnlockWithDuo()
        {
            return true;
        }

        /// <summary>
        /// Succeeds with no check when no logon is stored, application password encryption is off
        /// and no hash exists. In that case no password was ever set.
        /// </summary>
        private static bool UnlockWithPassword(string password)
        {
            GetApplicationLogon(out var applicationLogon);

            if (string.IsNullOrEmpty(applicationLogon) && !OptionManager.Options.ApplicationPasswordEncrypt && OptionManager.OptionEncryption.Hash == null)
                return true;

            // Marks the application locked before validating, so it stays locked on every failed
            // path below.
            ApplicationPasswordManager.IsLocked = true;

            // An integrated logon is checked against the current Windows user name and the given
            // password, and the logon is not saved again.
            if (ApplicationPasswordManager.IsIntegrated(applicationLogon))
                return ApplicationPasswordManager.IsIntegratedLoginValid(Environment.UserName, password);

            if (!ApplicationPasswordManager.IsPasswordValid(password))
                return false;

            // Only a valid password gets here and is saved as the current application logon.
            ApplicationPasswordManager.SetApplicationLogon(password);
            return true;
        }
        
    }
}
