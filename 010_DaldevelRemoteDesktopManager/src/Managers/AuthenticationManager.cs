/*
 * Tracks whether the application needs a master password, checks a typed password against the
 * stored hash or encrypted data, and sets up or removes that password while rekeying data tied to
 * the local encryption key. Most state lives in OptionManager's option objects. The class itself
 * caches two nullable flags, isPasswordRequired and verificationResult, which
 * SetupApplicationPassword and ChangeApplicationPassword reset to null so the next read recomputes
 * them. The two-factor getters first call EnsureLatestMigration, which copies values from the
 * first legacy data source into the newer option fields once. Legacy mode compares MD5 strings
 * with a version stamp read by GetHash; encrypted mode (ApplicationPasswordEncrypt) hands the work
 * to UnsafeAdvancedEncryptionManager.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using RemoteDesktopManager.Business.Shared.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class AuthenticationManager
    {
        internal enum AuthenticationResult
        {
            FailAuthentication = 0,
            FailResult = 1,
            ReAuthenticate = 2,
            Success = 3
        }

        /// <summary>
        /// Numbers are explicit and skip 0, 1 and 6, so default(Status) is 0, which has no named
        /// member.
        /// </summary>
        internal enum Status
        {
            PushChangesRejected_Sync = 2,
            PushChangesRejected_ChangeMasterKey = 3,
            PushChangesRejected_Duplicate = 4,
            PushChangesSaving = 5,
            SynchronizeStarted = 7,
            SynchronizeState = 8,
            SynchronizeDone = 9
        };

        public const string IntegratedSecurityPlaceholder = "[INTEGRATED]";

        /// <summary>
        /// Null means not yet computed. IsPasswordRequiredImpl fills it, and the password setup and
        /// change methods clear it.
        /// </summary>
        private static bool? isPasswordRequired;
        /// <summary>
        /// Cache for IsTwoFactorEntered, with the same fill-and-clear cycle as isPasswordRequired.
        /// </summary>
        private static bool? verificationResult;
        private static string applicationPasswordMd5;

        /// <summary>
        /// Kept only in memory. The setter also pushes the value to every sensitive data source,
        /// but the getter never reads it back from them.
        /// </summary>
        private static bool useFingerprintForMasterPassword;
        /// <summary>
        /// Overwritten by GetHash and EnsureLatestMigration from the first legacy data source, and
        /// cleared by ChangeApplicationPassword.
        /// </summary>
        private static string versionStamp;

        #region Properties
        /// <summary>
        /// Returns the legacy version stamp found by GetHash, never null. It is empty when no
        /// legacy data source exists or its stamp is empty.
        /// </summary>
        public static string Password
        {
            get
            {
                string value;
                GetHash(out value);

                return string.IsNullOrEmpty(value) ? string.Empty : value;
            }
        }

        /// <summary>
        /// IsPasswordRequiredImpl is checked first. The two-factor getters that follow call
        /// EnsureLatestMigration, so the first read may save options. When none of them holds, the
        /// first data source's fingerprint flag decides.
        /// </summary>
        public static bool IsPasswordRequired
        {
            get
            {
                if (IsPasswordRequiredImpl || IsTwoFactorEntered || IsDuoPasswordProvided
                    || IsYubiKeyPasswordProvided || IsGoogleAuthenticatorPasswordProvided)
                    return true;

                return IsFingerprintProtectionEnabled;
            }
        }

        /// <summary>
        /// Computed once and cached. Encrypted mode gives true without reading any hash. Otherwise
        /// the result is true when a legacy stamp or a non-empty stored Hash exists. Example: no
        /// legacy data sources and a null Hash give false, which stays cached until setup or change
        /// resets it.
        /// </summary>
        public static bool IsPasswordRequiredImpl
        {
            get
            {
                if (isPasswordRequired != null)
                    return isPasswordRequired.GetValueOrDefault();

                if (OptionManager.Options.ApplicationPasswordEncrypt)
                {
                    isPasswordRequired = true;
                }
                else
                {
                    string tempValue;
                    GetHash(out tempValue);

                    isPasswordRequired =
                        (!string.IsNullOrEmpty(tempValue)
                        || !ArrayUtils.IsNullOrEmpty(OptionManager.OptionEncryption.Hash));
                }

                return isPasswordRequired.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Migration runs first so that options loaded in the older layout report the legacy value
        /// and not an empty field.
        /// </summary>
        public static bool IsDuoPasswordProvided
        {
            get
            {
                EnsureLatestMigration();
                return !string.IsNullOrEmpty(OptionManager.Options.TwoFactorDuo);
            }
        }

        /// <summary>
        /// Only the first sensitive data source is consulted. An empty array gives false.
        /// </summary>
        public static bool IsFingerprintProtectionEnabled
        {
            get
            {
                return OptionManager.OptionSensitive.DataSources.Length != 0 ? OptionManager.OptionSensitive.DataSources[0].ProtectWithFingerprint : false;
            }
        }

        public static bool IsGoogleAuthenticatorPasswordProvided
        {
            get
            {
                EnsureLatestMigration();
                return !string.IsNullOrEmpty(OptionManager.Options.TwoFactorGoogleAuthenticator);
            }
        }

        /// <summary>
        /// Gives false when no password is configured. Otherwise it compares the legacy stamp with
        /// the fixed MD5 through IsHashMatching and caches the result; that call may also write
        /// OptionEncryption.Hash.
        /// </summary>
        public static bool IsTwoFactorEntered
        {
            get
            {
                if (!IsPasswordRequiredImpl)
                    return false;

                if (verificationResult != null)
                    return verificationResult.GetValueOrDefault();

                string tempValue;
                GetHash(out tempValue);

                verificationResult = IsHashMatching(tempValue);

                return verificationResult.GetValueOrDefault();
            }
        }

        public static bool IsYubiKeyPasswordProvided
        {
            get
            {
                EnsureLatestMigration();
                return !string.IsNullOrEmpty(OptionManager.Options.TwoFactorYubiKey);
            }
        }

        /// <summary>
        /// The getter migrates first. The setter writes straight to Options without saving, so
        /// callers must save themselves.
        /// </summary>
        public static string TwoFactorDuo
        {
            get
            {
                EnsureLatestMigration();
                return OptionManager.Options.TwoFactorDuo;
            }
            set
            {
                OptionManager.Options.TwoFactorDuo = value;
            }
        }

        public static string TwoFactorFido2
        {
            get
            {
                EnsureLatestMigration();
                return OptionManager.Options.TwoFactorDuo;
            }
            set
            {
                OptionManager.Options.TwoFactorDuo = value;
            }
        }

        public static string TwoFactorGoogleAuthenticator
        {
            get
            {
                EnsureLatestMigration();
                return OptionManager.Options.TwoFactorGoogleAuthenticator;
            }
            set
            {
                OptionManager.Options.TwoFactorGoogleAuthenticator = value;
            }
        }

        /// <summary>
        /// The setter applies the value to each sensitive data source and saves sensitive options
        /// at once.
        /// </summary>
        public static bool UseFingerprintForMasterPassword
        {
            get
            {
                return useFingerprintForMasterPassword;
            }

            set
            {
                useFingerprintForMasterPassword = value;
                foreach (var dataSource in OptionManager.OptionSensitive.DataSources)
                {
                    dataSource.ProtectWithFingerprint = value;
                }
                OptionManager.SaveOptionsSensitive();
            }
        }

        public static string VersionStamp
        {
            get { return versionStamp; }
            set { versionStamp = value; }
        }

        public static string TwoFactorYubiKey
        {
            get
            {
                EnsureLatestMigration();
                return OptionManager.Options.TwoFactorYubiKey;
            }
            set
            {
                OptionManager.Options.TwoFactorYubiKey = value;
            }
        }

        /// <summary>
        /// MD5 of a fixed string constant, computed on first access and cached. IsHashMatching and
        /// MigrateNotEncryptedVersionToChangedVersion use its hex form converted to bytes.
        /// </summary>
        private static string ApplicationPasswordMd5
        {
            get
            {
                if (applicationPasswordMd5 == null)
                    applicationPasswordMd5 = UnsafeEncryptionManager.CalculateMD5("140B514D-0598-42E1-93CB-89A3164B67A1");
                return applicationPasswordMd5;
            }
        }

        #endregion

        /// <summary>
        /// One-shot migration guarded by NewTwoFactorUpgrade. The flag is set before copying, so it
        /// is marked done even when no legacy data source exists, and the options are then saved.
        /// </summary>
        public static void EnsureLatestMigration()
        {
            if (OptionManager.Options.NewTwoFactorUpgrade)
                return;

            OptionManager.Options.NewTwoFactorUpgrade = true;

            if (OptionManager.Options.DataSourcesLegacy.Length > 0)
            {
                VersionStamp = OptionManager.Options.DataSourcesLegacy[0].VersionStamp;
                OptionManager.Options.TwoFactorYubiKey = OptionManager.Options.DataSourcesLegacy[0].Yubikey;
                OptionManager.Options.TwoFactorGoogleAuthenticator = OptionManager.Options.DataSourcesLegacy[0].GoogleAuthenticator;
                OptionManager.Options.TwoFactorDuo = OptionManager.Options.DataSourcesLegacy[0].Duo;
            }

            OptionManager.SaveOptions(true);
        }

        /// <summary>
        /// Removes the master password. It clears the version stamps, cuts EncryptionInfo down to
        /// its first 8 bytes, clears the password and the encrypt flag, resets the caches and
        /// stores the plain local key. It then rekeys tokens and personal files from the current
        /// keys to null and saves.
        /// </summary>
        public static void ChangeApplicationPassword()
        {
            VersionStamp = string.Empty;
            foreach (var dataSource in DataSourceManager.DataSources)
            {
                dataSource.VersionStamp = string.Empty;
            }

            var _ = OptionManager.Options.ApplicationPasswordEncrypt;

            if (!string.IsNullOrEmpty(OptionManager.Options.EncryptionInfo))
            {
                var encryptionInfo = Convert.FromBase64String(OptionManager.Options.EncryptionInfo);
                // Buffer.BlockCopy throws if the decoded info is shorter than 8 bytes. Example: 24
                // decoded bytes keep the first 8, which re-encode as a 12-character Base64 string.
                var encryptionInfoNew = new byte[8];
                Buffer.BlockCopy(encryptionInfo, 0, encryptionInfoNew, 0, encryptionInfoNew.Length);
                OptionManager.Options.EncryptionInfo = Convert.ToBase64String(encryptionInfoNew);
            }

            // Cleanup Options
            OptionManager.Options.ApplicationPassword = null;
            OptionManager.Options.ApplicationPasswordEncrypt = false;

            // reset saved state
            isPasswordRequired = null;
            // Without this reset, IsPasswordRequiredImpl and IsTwoFactorEntered would keep
            // returning values computed before the password was removed.
            verificationResult = null;
            // The local key is stored unwrapped, since no master password remains to encrypt it.
            // IsEncryptedByLock is cleared to match.
            OptionManager.OptionEncryption.LocalKeyStored = LocalEncryptionManager.Key;
            OptionManager.OptionEncryption.Hash = null;
            OptionManager.OptionEncryption.IsEncryptedByLock = false;

            // Rekeying happens before both saves, so the saved options hold tokens under the new
            // key.
            OptionManager.Options.RekeyLucidRefreshTokens(LocalEncryptionManager.Key, null);

            OptionManager.SaveOptions(false);
            OptionManager.SaveOptionsEncryption();

            // Personal files are rekeyed while the master key still exists, because the rekey
            // needs it. The key bytes are zeroed only afterwards.
            if (UnsafeAdvancedEncryptionManager.Masterkey != null)
            {
                TemplateManager.RekeyMyPersonnalFiles(UnsafeAdvancedEncryptionManager.Masterkey, null);

                // Zeroing in place leaves no key bytes in the array once the reference is dropped.
                for (var i = 0; i < UnsafeAdvancedEncryptionManager.Masterkey.Length; i++)
                {
                    UnsafeAdvancedEncryptionManager.Masterkey[i] = 0;
                }

                UnsafeAdvancedEncryptionManager.Masterkey = null;
            }
        }

        /// <summary>
        /// Decrypt secrets and save them for runtime.
        /// </summary>
        /// <param name="masterPassword"></param>
        public static void SavePreCachedCredentialsYubiKeyDuoGoogleAuthentication(string masterPassword)
        {
            // Runs only in encrypted mode, and only while ApplicationPassword is unset, so repeat
            // calls do nothing. It keeps the password as a SecureString and copies each Plain
            // property into its encrypted counterpart. It then unwraps the stored local key, or on
            // the first pass wraps the plain stored key, marks it locked and saves encryption
            // options.
            EnsureLatestMigration();

            if (!OptionManager.Options.ApplicationPasswordEncrypt)
                return;

            if (OptionManager.Options.ApplicationPassword != null)
                return;

            OptionManager.Options.ApplicationPassword = StringUtils.ToSecureString(masterPassword);

            OptionManager.Options.EncryptedDataSources = OptionManager.Options.EncryptedDataSourcesPlain;
            OptionManager.Options.EncryptedTwoFactorDuo = OptionManager.Options.EncryptedTwoFactorDuoPlain;
            OptionManager.Options.EncryptedTwoFactorYubiKey = OptionManager.Options.EncryptedTwoFactorYubiKeyPlain;
            OptionManager.Options.EncryptedTwoFactorGoogleAuthenticator = OptionManager.Options.EncryptedTwoFactorGoogleAuthenticatorPlain;

            // the application is locked
            if (OptionManager.OptionEncryption.IsEncryptedByLock)
            {
                // When locked, LocalKeyStored holds the wrapped form and must be decrypted before
                // use.
                var password = UnsafeAdvancedEncryptionManager.ApplicationPasswordDecrypt(OptionManager.OptionEncryption.LocalKeyStored, null);
                LocalEncryptionManager.Key = password;
            }
            else
            {
                // When not locked, the stored key is still plain. It becomes the live key and is
                // replaced by its encrypted form, so later calls take the locked branch.
                LocalEncryptionManager.Key = OptionManager.OptionEncryption.LocalKeyStored;
                OptionManager.OptionEncryption.LocalKeyStored = UnsafeAdvancedEncryptionManager.ApplicationPasswordEncrypt(LocalEncryptionManager.Key, null);
                OptionManager.OptionEncryption.IsEncryptedByLock = true;
                OptionManager.SaveOptionsEncryption();
            }
        }

        /// <summary>
        /// Returns true without trying anything when the data source is not two-factor locked.
        /// Otherwise it returns the result of UnlockTwoFactor(false).
        /// </summary>
        public static bool CanUnlock(BaseConnectionDataSource ds)
        {
            if (!ds.IsTwoFactorLocked)
            {
                return true;
            }

            return ds.UnlockTwoFactor(false);
        }

        /// <summary>
        /// value starts empty and stays empty with no legacy data source. As a side effect,
        /// VersionStamp is overwritten from the first legacy source even when that stamp is empty.
        /// </summary>
        public static void GetHash(out string value)
        {
            value = string.Empty;

            if (OptionManager.Options.DataSourcesLegacy.Length == 0)
                return;

            VersionStamp = OptionManager.Options.DataSourcesLegacy[0].VersionStamp;

            if (!string.IsNullOrEmpty(VersionStamp))
            {
                value = VersionStamp;
            }
        }

        /// <summary>
        /// Gives false when the cached MD5 is empty. A password equal to the MD5 hex is accepted,
        /// and those bytes are written as Hash. Any other input is accepted only when the stored
        /// Hash already equals those bytes, so this method does not check the input's own content.
        /// </summary>
        public static bool IsHashMatching(string password)
        {
            if (string.IsNullOrEmpty(ApplicationPasswordMd5))
                return false;

            if (password == ApplicationPasswordMd5)
            {
                // legacy allowed null hash
                OptionManager.OptionEncryption.Hash = StringUtils.HexStringToByteArray(ApplicationPasswordMd5);
                return true;
            }
            else
            {
                return ArrayUtils.AreEqual(OptionManager.OptionEncryption.Hash, StringUtils.HexStringToByteArray(ApplicationPasswordMd5));
            }
        }

        /// <summary>
        /// Returns at once when already locked. Without a configured password it shows a message,
        /// unless silent, and leaves the state unchanged.
        /// </summary>
        public static void LockApplication(bool includeTemplaeMgr, bool silent = false)
        {
            if (IsApplicationLocked)
                return;

            if (!IsPasswordRequired)
            {
                if (!silent)
                    DialogManager.ShowMessage(MsgResources.TheApplicationLockMustBeConfigured);
                return;
            }

            IsApplicationLocked = true;
            UIService.LockUI();
        }

        /// <summary>
        /// In encrypted mode it keeps the password in memory and generates encryption info with
        /// nIterations. It also wraps the local key, marks it locked and rekeys tokens and personal
        /// files from null to the local key. Otherwise it stores only a hash of the password's
        /// UTF-8 bytes. Both paths save and then reset the caches.
        /// </summary>
        public static void SetupApplicationPassword(string newPassword, int nIterations = 1000)
        {
            if (OptionManager.Options.ApplicationPasswordEncrypt)
            {
                OptionManager.Options.ApplicationPassword = StringUtils.ToSecureString(newPassword);

                UnsafeAdvancedEncryptionManager.GenerateEncryptionInfo(newPassword, nIterations);

                OptionManager.OptionEncryption.LocalKeyStored = UnsafeAdvancedEncryptionManager.ApplicationPasswordEncrypt(LocalEncryptionManager.Key, null);
                OptionManager.OptionEncryption.IsEncryptedByLock = true;

                OptionManager.Options.RekeyLucidRefreshTokens(null, LocalEncryptionManager.Key);
                TemplateManager.RekeyMyPersonnalFiles(null, LocalEncryptionManager.Key);
            }
            else
            {
                var newPasswordBytes = Cryptography.Utils.StringToUtf8ByteArray(newPassword);

                OptionManager.OptionEncryption.Hash = Cryptography.Managed.HashPassword(newPasswordBytes, 1760);
            }

            OptionManager.SaveOptions(false);
            OptionManager.SaveOptionsEncryption();


            // reset saved state
            isPasswordRequired = null;
            verificationResult = null;

        }

        /// <summary>
        /// Writes the fixed MD5 bytes as Hash and saves, so IsHashMatching's comparison with the
        /// stored Hash succeeds afterwards.
        /// </summary>
        public static void MigrateNotEncryptedVersionToChangedVersion()
        {
            OptionManager.OptionEncryption.Hash = StringUtils.HexStringToByteArray(ApplicationPasswordMd5);
            OptionManager.SaveOptionsEncryption();
        }
        /// <summary>
        /// In encrypted mode the checks run in this order: stored encryption info, then the
        /// in-memory password, then a trial decryption. A successful trial generates encryption
        /// info and saves, so the next call takes the first branch.
        /// </summary>
        public static bool VerifyApplicationPassword(string password)
        {
            string VersionStampFile;

            if (OptionManager.Options.ApplicationPasswordEncrypt)
            {
                if (!string.IsNullOrEmpty(OptionManager.Options.EncryptionInfo))
                {
                    return UnsafeAdvancedEncryptionManager.VerifyApplicationPassword(password);
                }

                if (OptionManager.Options.ApplicationPassword != null)
                {
                    return password == StringUtils.FromSecureString(OptionManager.Options.ApplicationPassword);
                }

                var decryptedDataSources = UnsafeAdvancedEncryptionManager.LocalDecryptWithPassword(OptionManager.Options.EncryptedDataSourcesPlain[0], password);
                if (decryptedDataSources == null)
                {
                    return false;
                }

                UnsafeAdvancedEncryptionManager.GenerateEncryptionInfo(password, 1751);
                OptionManager.SaveOptions(true);
                return true;
            }

            // only used for migration
            var applicationPasswordHash = UnsafeEncryptionManager.CalculateMD5(password);
            var passwordBytes = Cryptography.Utils.StringToUtf8ByteArray(password);
            GetHash(out VersionStampFile);

            if (string.IsNullOrEmpty(VersionStampFile))
            {
                return Cryptography.Managed.VerifyPassword(passwordBytes, OptionManager.OptionEncryption.Hash, null);
            }

            if (StringUtils.NullToEmpty(applicationPasswordHash) != StringUtils.NullToEmpty(VersionStampFile))
            {
                return false;
            }

            OptionManager.OptionEncryption.Hash = Cryptography.Managed.HashPassword(passwordBytes, 1760);

            // we need to reset the VersionStamp since the connections do not have the same versionStamp thant the file 
            foreach (var ds in DataSourceManager.DataSources)
            {
                ds.VersionStamp = null;
            }

            return true;
        }

        /// <summary>
        /// Delegates to AuthenticationService without touching any state in this class.
        /// </summary>
        public static bool AuthenticateUser(string username, string password)
        {
            return AuthenticationService.AuthenticateUser(username, password);
        }

        public static bool IsApplicationLockAvailable
        {
            get
            {
                return true;
            }
        }

        public static bool IsApplicationLocked
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
    }
}
