using System;
using System.Linq;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace RemoteDesktopManager.Business.Shared.Managers
{
    /// <summary>
    /// The application lock: the application password (kept in memory as the logon while the
    /// application is unlocked, and as a salted hash in the option encryption file), the
    /// integrated logon marker, and the second factors that the lock can ask for.
    /// </summary>
    public static class ApplicationPasswordManager
    {
        /// <summary>The logon that stands for the account of the user signed in to the system.</summary>
        private const string IntegratedValue = "IntegratedWindowsAccount";

        private const int SaltLength = 16;
        private const int KeyLength = 32;

        public static bool IsLocked { get; set; }

        public static bool CanLockWithApplicationPassword => OptionManager.OptionEncryption.Hash != null || OptionManager.Options.ApplicationPassword != null;

        public static bool CanLockWithWindowsPassword
        {
            get
            {
                GetApplicationLogon(out var applicationLogon);
                return IsIntegrated(applicationLogon);
            }
        }

        public static bool CanLockWithDuo => !string.IsNullOrEmpty(OptionManager.Options.TwoFactorDuo);

        public static bool CanLockWithGoogleAuthenticator => !string.IsNullOrEmpty(OptionManager.Options.TwoFactorGoogleAuthenticator);

        public static bool CanLockWithYubikey => !string.IsNullOrEmpty(OptionManager.Options.TwoFactorYubiKey);

        public static bool CanLockApplication => CanLockWithApplicationPassword || CanLockWithWindowsPassword || CanLockWithDuo || CanLockWithGoogleAuthenticator || CanLockWithYubikey;

        private static string duoAuthenticationAccountName;

        /// <summary>
        /// The account that the Duo prompt of the lock is sent to: until one is set, the system user
        /// when the lock has Duo, and none (no prompt) when it has not.
        /// </summary>
        public static string DuoAuthenticationAccountName
        {
            get => duoAuthenticationAccountName ?? (CanLockWithDuo ? Environment.UserName : null);
            set => duoAuthenticationAccountName = value;
        }

        public static string GoogleAuthenticatorKey
        {
            get => OptionManager.Options.TwoFactorGoogleAuthenticator;
            set => OptionManager.Options.TwoFactorGoogleAuthenticator = value;
        }

        public static string Yubikey
        {
            get => OptionManager.Options.TwoFactorYubiKey;
            set => OptionManager.Options.TwoFactorYubiKey = value;
        }

        /// <summary>The option files can be encrypted with the application password.</summary>
        public static bool IsEncryptionSupported => true;

        public static bool ProtectWithFingerprint
        {
            get => EncryptionManager.ProtectWithFingerprint;
            set => EncryptionManager.ProtectWithFingerprint = value;
        }

        public static void ClearApplicationLogon()
        {
            OptionManager.Options.ApplicationPassword = null;
        }

        public static void GetApplicationLogon(out string password)
        {
            password = OptionManager.Options.ApplicationPassword == null ? string.Empty : StringUtils.SecureStringToString(OptionManager.Options.ApplicationPassword);
        }

        public static void SetApplicationLogon(string password)
        {
            OptionManager.Options.ApplicationPassword = password.ToSecureString();
        }

        public static bool IsIntegrated(string applicationLogon)
        {
            return applicationLogon == IntegratedValue;
        }

        /// <summary>
        /// The integrated logon holds for the user signed in to the system only.
        /// </summary>
        public static bool IsIntegratedLoginValid(string userName, string password)
        {
            return string.Equals(userName, Environment.UserName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Checks the password against the stored hash (iteration count, salt and key of a
        /// PBKDF2-SHA256 derivation); with no hash stored, no password is valid.
        /// </summary>
        public static bool IsPasswordValid(string password)
        {
            var hash = OptionManager.OptionEncryption.Hash;
            if (hash == null || hash.Length != 4 + SaltLength + KeyLength || password == null)
                return false;

            int iterations = BitConverter.ToInt32(hash, 0);
            var salt = hash.Skip(4).Take(SaltLength).ToArray();
            var key = Rfc2898DeriveBytes.Pbkdf2(password, salt, iterations, HashAlgorithmName.SHA256, KeyLength);

            return CryptographicOperations.FixedTimeEquals(key, hash.AsSpan(4 + SaltLength));
        }

        /// <summary>
        /// Locks the application: the in-memory logon is dropped, so unlocking asks again.
        /// </summary>
        public static void Lock(bool minimize, bool isAutomatic = false)
        {
            if (!CanLockApplication)
                return;

            ClearApplicationLogon();
            IsLocked = true;
        }

        /// <summary>
        /// Stores the password as the application password: its hash in the option encryption
        /// file, and the logon in memory.
        /// </summary>
        public static void SaveApplicationLogon(string password, int nIterations = 1000)
        {
            var salt = RandomNumberGenerator.GetBytes(SaltLength);
            var key = Rfc2898DeriveBytes.Pbkdf2(password, salt, nIterations, HashAlgorithmName.SHA256, KeyLength);

            OptionManager.OptionEncryption.Hash = BitConverter.GetBytes(nIterations).Concat(salt).Concat(key).ToArray();
            OptionManager.SaveOptionsEncryption();
            SetApplicationLogon(password);
        }

        /// <summary>
        /// The lock takes the account signed in to the system instead of a password of its own.
        /// </summary>
        public static void SaveIntegratedFlag()
        {
            OptionManager.OptionEncryption.Hash = null;
            OptionManager.SaveOptionsEncryption();
            SetApplicationLogon(IntegratedValue);
        }
    }
}
