/*
 * Keeps the application's settings in four objects, general options, extension, encryption and
 * sensitive, each saved to a current file plus a backup copy, and exposes them through lazily
 * created static properties. Startup calls PreLoadOptions or LoadOptions for the main file, and
 * LoadSensitiveOptions once LocalEncryptionManager can decrypt. Loading makes sure a current
 * options file exists by copying a local, roaming or root file, falling back to free-edition
 * standard options or a default configuration. Any failed read falls back to the backup file, then
 * to a fresh object. SaveObjectToFile backs up the previous file before every write and retries a
 * write that leaves no valid file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Options;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class OptionManager
    {
        public enum IsDevelopmentComputerOverrideValue
        {
            None = 0,
            True = 1,
            False = 2
        }

        private static OptionEncryption optionEncryption;
        private static OptionExtension optionExtension;
        private static OptionSensitive optionSensitive;

        private static Option option;
        private static bool optionsLoaded;
        /// <summary>
        /// Last write time (UTC) of the current options file, recorded by LoadCurrentOption just
        /// before it is read.
        /// </summary>
        private static DateTime optionsFileNameDateTime;

        private static readonly object ObjectFileLocker = new object();

        /// <summary>
        /// The Options getter creates a default Option when none exists, so this turns true as soon
        /// as anything reads Options, not only after a load.
        /// </summary>
        public static bool IsReady
        {
            get { return option != null; }
        }

        /// <summary>
        /// Returns null when the last data source is to be reopened; otherwise the first sensitive
        /// data source flagged IsDefault, or null if none is flagged.
        /// </summary>
        public static BaseConnectionDataSource GetDefaultDataSource()
        {
            if (Options.ReOpenLastDatasource)
                return null;

            foreach (var dataSource in OptionSensitive.DataSourceList)
            {
                if (dataSource.IsDefault)
                    return dataSource;
            }

            return null;
        }

        private static string EncryptionKey => "dyCzldqoJfBIMvQxesHQNIlDvyKiNyWPFRxEylKJ";

        private static Option ReadOptionsFromFile(string filename)
        {
            try
            {
                return (Option)SerializationManager.LoadObjectFromFile(filename, typeof(Option));
            }
            catch
            {
                string obfucatedString = File.ReadAllText(filename);
                string clearText = UnsafeEncryptionManager.Deobfuscate(obfucatedString, EncryptionKey);
                return SerializationManager.LoadObjectFromString<Option>(clearText, false);
            }
        }

        /// <summary>
        /// Scans the raw text of the current options file rather than deserializing it, so it does
        /// not depend on Options having been loaded. A missing file gives false.
        /// </summary>
        public static bool AllowMultiInstance
        {
            get
            {
                if (!File.Exists(FileManager.CurrentOptionFileName))
                    return false;
                
                string content = Daldevel.Utils.FileUtils.ReadAllText(FileManager.CurrentOptionFileName);
                return content.IndexOf("<AllowMultiInstance p1:nil=\"false\"") > 0;
            }
        }

        /// <summary>
        /// Reads the raw file text like AllowMultiInstance. A missing file or a missing tag gives
        /// true; the true tag is checked before the false tag.
        /// </summary>
        public static bool IsDpiAwareEnabled
        {
            get
            {
                if (!File.Exists(FileManager.CurrentOptionFileName))
                    return true;
                
                string content = File.ReadAllText(FileManager.CurrentOptionFileName);

                if (content.IndexOf("<IsDpiAwareEnabled>true</IsDpiAwareEnabled>") > 0)
                    return true;
                
                if (content.IndexOf("<IsDpiAwareEnabled>false</IsDpiAwareEnabled>") > 0)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// The four getters below never return null: each creates an empty object on first access.
        /// Loaders replace these objects through the private setters.
        /// </summary>
        public static OptionEncryption OptionEncryption
        {
            get
            {
                if (optionEncryption == null)
                    optionEncryption = new OptionEncryption();
                return optionEncryption;
            }
            private set { optionEncryption = value; }
        }

        public static OptionExtension OptionExtension
        {
            get
            {
                if (optionExtension == null)
                    optionExtension = new OptionExtension();
                return optionExtension;
            }
            private set { optionExtension = value; }
        }

        public static Option Options
        {
            get
            {
                if (option == null)
                    option = new Option();
                return option;
            }
            private set { option = value; }
        }

        public static OptionSensitive OptionSensitive
        {
            get
            {
                if (optionSensitive == null)
                    optionSensitive = new OptionSensitive();
                return optionSensitive;
            }
            private set { optionSensitive = value; }
        }

        public static bool OptionsLoaded
        {
            get { return optionsLoaded; }
            set { optionsLoaded = value; }
        }

        public static DateTime OriginalOptionsFileNameDateTime
        {
            get { return optionsFileNameDateTime; }
            set { optionsFileNameDateTime = value; }
        }

        /// <summary>
        /// Path under the user's Personal folder, built from the local application subdirectory
        /// plus the executable name with "RemoteDesktopManager" and ".cs" removed.
        /// LoadStandardOptions reads from it and LoadStandardOptionsIfNeeded tests for it.
        /// </summary>
        private static string androidConfigurationFileName
        {
            get
            {
                var suffix = FileManager.LocalApplicationSubDirectory;
                suffix = FileUtils.Combine(suffix, ApplicationManager.Descriptor.ExecutableName);
                suffix = suffix.Replace("RemoteDesktopManager", string.Empty).Replace(".cs", string.Empty);
                return FileUtils.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), suffix);
            }
        }
        
        /// <summary>
        /// Overwrites any earlier ".backup" copy; File.Copy throws if the current options file does
        /// not exist.
        /// </summary>
        public static void BackupCurrentOptionFileName()
        {
            File.Copy(FileManager.CurrentOptionFileName, FileManager.CurrentOptionFileName + ".backup", true);
        }

        /// <summary>
        /// The try wraps the whole loop, so an exception from one data source is logged and the
        /// data sources after it are not migrated in that call.
        /// </summary>
        public static void ExecuteLocalDatabaseMigration(Option importedOptions, string sourceFileName)
        {
            try
            {
                foreach (var dataSource in importedOptions.DataSourceList)
                {
                    var migrated = dataSource.GetMigrationInformation();
                    if (migrated != null)
                    {
                        migrated.Migrate();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
        }

        /// <summary>
        /// Only InvalidOperationException is caught here; other read failures propagate to the
        /// caller.
        /// </summary>
        public static void LoadDefaultOption()
        {
            if (!File.Exists(FileManager.DefaultConfigurationFileName))
                return;

            try
            {
                Options = ReadOptionsFromFile(FileManager.DefaultConfigurationFileName);
            }
            catch (InvalidOperationException ex)
            {
                LogManager.LogSilentError(ex);
            }
        }

        /// <summary>
        /// With no file name, the open panel's callback sets the captured fileName from the first
        /// selected file. If it is still empty afterward, null is returned. A read failure is
        /// logged, an error message is shown and null is returned.
        /// </summary>
        public static Option LoadImportOption(string fileName = "")
        {            
            if (string.IsNullOrEmpty(fileName))
                UIService.ShowOpenPanel(FilterConsts.CFG_FILTER, false, filenames => { if (!ArrayUtils.IsNullOrEmpty(filenames))  fileName = filenames[0]; },true, true);

            if (string.IsNullOrEmpty(fileName))
                return null;

            Option option = null;

            try
            {
                option = ReadOptionsFromFile(fileName);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                UIService.ShowErrorMessage(Properties.MsgResources.UnableToLoadOptionFile);
            }

            return option;
        }

        /// <summary>
        /// Loads the main, extension and encryption files in that order, then applies settings that
        /// other managers read globally: language, web proxy, connection constructor type and
        /// loader flag. Sensitive options are loaded separately by LoadSensitiveOptions.
        /// </summary>
        public static void LoadOptions()
        {
            LoadCurrentOption();
            LoadOptionExtension();
            LoadOptionEncryption();

            OptionsLoaded = true;

            LocalizationManager.CurrentLanguage = Options.CurrentLanguage;

            try
            {
                // Only the Default and Custom proxy types replace WebRequest.DefaultWebProxy; any
                // other type leaves it as it is. Proxy failures are logged at debug level and do
                // not stop loading.
                switch (Options.DefaultProxy.ProxySettingType)
                {
                    case ProxySettingType.Default:
                        System.Net.WebRequest.DefaultWebProxy = ProxyManager.GetDefaultWebProxy();
                        break;
                    case ProxySettingType.Custom:
                        System.Net.WebRequest.DefaultWebProxy = ProxyManager.GetCustomWebProxy();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }

            if (Options.ForceShowSessionListAtStartup)
                Options.ShowSessionSectionPane = true;

            Business.Connection.ConnectionConstructorType = Options.ConnectionConstructorType;
            SerializationManager.UseConnectionLoaderManager = Options.UseConnectionLoaderManager;
        }

        /// <summary>
        /// The fingerprint protection flag is taken from the first sensitive data source; with no
        /// data sources the flag is left unchanged.
        /// </summary>
        public static void LoadSensitiveOptions()
        {
            LoadOptionSensitive();

            if (OptionSensitive.DataSources.Length > 0)
                EncryptionManager.ProtectWithFingerprint = OptionSensitive.DataSources[0].ProtectWithFingerprint;
        }
        
        /// <summary>
        /// Replaces Options with the file at androidConfigurationFileName and stamps DefaultMD5Hash
        /// with the hash of the current options file. Any failure is logged and leaves Options as
        /// it was.
        /// </summary>
        public static void LoadStandardOptions()
        {
            if (!File.Exists(androidConfigurationFileName))
                return;

            try
            {
                Options = ReadOptionsFromFile(androidConfigurationFileName);
                Options.DefaultMD5Hash = FileManager.GetFileMD5Hash(FileManager.CurrentOptionFileName);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
        }

        /// <summary>
        /// Moves legacy data sources out of the main options into OptionSensitive. Nothing happens
        /// unless Options holds encrypted data sources. The fingerprint flag is read from the first
        /// legacy source before that check.
        /// </summary>
        public static void MigrateOptionsToSensitive()
        {
            var encryption = false;

            if (Options.DataSourcesLegacy.Length > 0)
                encryption = Options.DataSourcesLegacy[0].ProtectWithFingerprint;

            if (Options.EncryptedDataSources == null || Options.EncryptedDataSources.Length == 0)
                return;

            try
            {
                // Copy without overwrite throws when a ".beforeSensitiveMigration" file already
                // exists; the empty catch ignores that, so the earliest copy is kept.
                File.Copy(FileManager.CurrentOptionFileName, FileManager.CurrentOptionFileName + ".beforeSensitiveMigration");

            }
            catch (Exception)
            {
            }

            OptionSensitive.DataSources = Options.DataSourcesLegacy;

            Options.ExcludeDataSources();

            EncryptionManager.ProtectWithFingerprint = encryption;

            // The sensitive file is written before the options file that no longer contains the
            // data sources.
            SaveOptionsSensitive();
            SaveOptions(true);
        }

        /// <summary>
        /// Lighter than LoadOptions: only the main options file and the language are loaded.
        /// </summary>
        public static void PreLoadOptions()
        {
            LoadCurrentOption();

            LocalizationManager.CurrentLanguage = Options.CurrentLanguage;
        }
        
        /// <summary>
        /// Saves in this order: encryption, sensitive, main options, extension.
        /// </summary>
        public static void SaveAllOptions()
        {
            SaveOptionsEncryption();
            SaveOptionsSensitive();
            SaveOptions();
            SaveOptionExtension();
        }

        /// <summary>
        /// With CollapseOnClose set, the opened-node list is cleared before saving, so no expanded
        /// nodes are stored. overrideAndroid is true, so a failed save shows no message.
        /// </summary>
        public static void SaveOptionExtension()
        {
            if (Options.CollapseOnClose)
                OptionExtension.OpenedNodeListByDataSource.Clear();

            SaveObjectToFile(FileManager.CurrentOptionExtensionFileName, FileManager.BackupOptionExtensionFileName, OptionExtension, true);
        }

        public static void SaveOptions(bool forceSave = false)
        {
            SaveObjectToFile(FileManager.CurrentOptionFileName, FileManager.BackupOptionFileName, Options);
        }

        public static void SaveOptionsEncryption()
        {
            SaveObjectToFile(FileManager.CurrentOptionEncryptionFileName, FileManager.BackupOptionEncryptionFileName, OptionEncryption);
        }

        /// <summary>
        /// Saves only when encryption is ready and IsLoaded is true. Every path through
        /// LoadOptionSensitive and its backup loader sets IsLoaded.
        /// </summary>
        public static void SaveOptionsSensitive()
        {
            if (LocalEncryptionManager.IsReady && OptionSensitive.IsLoaded)
                SaveObjectToFile(FileManager.CurrentOptionSensitiveFileName, FileManager.BackupOptionSensitiveFileName, OptionSensitive, false, true);
        }

        /// <summary>
        /// Marks the source whose ID matches and clears the flag on all others; an ID that matches
        /// nothing leaves every source non-default.
        /// </summary>
        public static void SetDataSourceToDefault(Guid datasourceID)
        {
            foreach (var dataSource in OptionSensitive.DataSourceList)
            {
                if (dataSource.ID == datasourceID)
                    dataSource.IsDefault = true;
                else
                    dataSource.IsDefault = false;
            }
        }

        /// <summary>
        /// ManageCurrentOptionFileName runs first so a current file can be created from a raw,
        /// root, standard or default file before the existence check. A failed read or migration
        /// falls back to the backup file.
        /// </summary>
        private static void LoadCurrentOption()
        {
            ManageCurrentOptionFileName();

            if (File.Exists(FileManager.CurrentOptionFileName))
            {
                FileInfo fileInfo = new FileInfo(FileManager.CurrentOptionFileName);
                optionsFileNameDateTime = fileInfo.LastWriteTimeUtc;

                try
                {
                    Options = ReadOptionsFromFile(FileManager.CurrentOptionFileName);

                    // Checked before migration so a restored backup also passes through
                    // ManageDeleteWebSourceData, inside LoadBackupOption.
                    RestoreBackupOptionIfDataSourcesLost(Options);
                    ManageDeleteWebSourceData(Options);
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex);
                    LoadBackupOption();
                }
            }

            // LoadDefaultIfNeeded returns true only when the DeleteOnStartUp list was non-empty,
            // so the save persists its emptied or reduced list.
            if (LoadDefaultIfNeeded(Options))
                SaveOptions();
        }

        /// <summary>
        /// A missing or unreadable encryption file falls back to the backup, then to a new object.
        /// If no local key is stored, one is generated with SYMMETRIC_KEY_SIZE_128 and saved at
        /// once, so later loads reuse the same key.
        /// </summary>
        private static void LoadOptionEncryption()
        {
            if (File.Exists(FileManager.CurrentOptionEncryptionFileName))
            {
                try
                {
                    OptionEncryption = (OptionEncryption) SerializationManager.LoadObjectFromFile(FileManager.CurrentOptionEncryptionFileName, typeof (OptionEncryption));
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex);
                    LoadBackupOptionEncryption();
                }
            }
            else
                LoadBackupOptionEncryption();

            if (OptionEncryption.LocalKeyStored == null)
            {
                OptionEncryption.LocalKeyStored = Daldevel.Cryptography.Managed.GenerateKey(
                    Daldevel.Cryptography.Managed.SYMMETRIC_KEY_SIZE_128);
                SaveOptionsEncryption();
            }
        }

        /// <summary>
        /// A missing extension file keeps the current object, which is empty unless already loaded;
        /// only a failed read tries the backup. The stored connection overrides are always handed
        /// to ConnectionOverrideManager.
        /// </summary>
        private static void LoadOptionExtension()
        {
            if (File.Exists(FileManager.CurrentOptionExtensionFileName))
            {
                try
                {
                    OptionExtension = (OptionExtension) SerializationManager.LoadObjectFromFile(FileManager.CurrentOptionExtensionFileName, typeof (OptionExtension));
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex);
                    LoadBackupOptionExtension();
                }
            }

            ConnectionOverrideManager.ConnectionLocalOverridesSaverString = OptionExtension.ConnectionLocalOverrides;
        }

        /// <summary>
        /// The file is decrypted with LocalEncryptionManager before deserialization, so this needs
        /// the local encryption key to be ready. InitializeOptionsSensitive runs on every path,
        /// including the backup fallback.
        /// </summary>
        private static void LoadOptionSensitive()
        {
            if (File.Exists(FileManager.CurrentOptionSensitiveFileName))
            {
                try
                {
                    OptionSensitive = (OptionSensitive)SerializationManager.LoadObjectFromBytes(LocalEncryptionManager.Decrypt(FileUtils.ReadAllBytes(FileManager.CurrentOptionSensitiveFileName)), typeof(OptionSensitive));
                    OptionSensitive.IsLoaded = true;
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex);
                    LoadBackupOptionSensitive();
                }
            }
            else
                LoadBackupOptionSensitive();

            OptionSensitive.InitializeOptionsSensitive();
        }

        /// <summary>
        /// Copies an existing valid file to backupFileName, then writes the object, encrypted when
        /// sensitive is true. Only UnauthorizedAccessException and IOException are caught; other
        /// exceptions reach the caller. A null object writes nothing.
        /// </summary>
        private static void SaveObjectToFile(string fileName, string backupFileName, object objToSave, bool overrideAndroid = false, bool sensitive = false)
        {
            if (objToSave == null)
                return;

            try
            {
                if (FileUtils.FileIsValid(fileName))
                {
                    try
                    {
                        // Overwrites the previous backup, so the backup always holds the file as
                        // it was just before this save.
                        File.Copy(fileName, backupFileName, true);
                    }
                    catch (Exception ex)
                    {
                        LogManager.LogDebug(ex);
                    }

                }

                if (sensitive)
                {
                    var fileContent = LocalEncryptionManager.Encrypt(SerializationManager.SaveObjectToBytes(objToSave));
                    File.WriteAllBytes(fileName, fileContent);
                }
                else
                {
                    SerializationManager.SaveObjectToFile(fileName, objToSave);
                }

            }
            catch (UnauthorizedAccessException ex)
            {
                LogManager.LogDebug(ex);
            }
            catch (IOException ex)
            {
                LogManager.LogSilentError(ex);
            }

            // A valid file after the first attempt ends the save; otherwise the write is tried
            // once more.
            if (FileUtils.FileIsValid(fileName))
                return;

            try
            {
                if (!sensitive)
                {
                    SerializationManager.SaveObjectToFile(fileName, objToSave);
                }
                else
                {
                    var fileContent = LocalEncryptionManager.Encrypt(SerializationManager.SaveObjectToBytes(objToSave));
                    File.WriteAllBytes(fileName, fileContent);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                LogManager.LogDebug(ex);
            }
            catch (IOException ex)
            {
                LogManager.LogDebug(ex);
            }

            // Reached only when the first attempt left no valid file; the error message follows
            // the retry unless overrideAndroid is true.
            if (!overrideAndroid)
            {
                UIService.ShowValidationMessage(Properties.MsgResources.ErrorInSave);
            }

        }

        /// <summary>
        /// Loads the backup options when all of these hold: an encryption file (current or backup)
        /// exists, the loaded options have no encrypted data sources, both current and backup
        /// options files exist, and the backup is strictly larger. For example, a 2 KB current file
        /// with a 40 KB backup triggers the restore; equal sizes keep the current file.
        /// </summary>
        private static void RestoreBackupOptionIfDataSourcesLost(Option options)
        {
            try
            {
                if (!File.Exists(FileManager.CurrentOptionEncryptionFileName) && !File.Exists(FileManager.BackupOptionEncryptionFileName))
                    return;

                if (options.EncryptedDataSources != null && options.EncryptedDataSources.Length > 0)
                    return;

                if (!File.Exists(FileManager.CurrentOptionFileName) || !File.Exists(FileManager.BackupOptionFileName))
                    return;

                long currentFileSize = FileUtils.GetFileSize(FileManager.CurrentOptionFileName);

                if (FileUtils.GetFileSize(FileManager.BackupOptionFileName) > currentFileSize)
                    LoadBackupOption();
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
        }

        /// <summary>
        /// A valid backup is read and migrated. A missing or invalid backup, or any read failure,
        /// leaves a fresh Option, so Options is never left half-loaded.
        /// </summary>
        private static void LoadBackupOption()
        {
            try
            {
                if (FileUtils.FileIsValid(FileManager.BackupOptionFileName))
                {
                    Options = ReadOptionsFromFile(FileManager.BackupOptionFileName);
                    ManageDeleteWebSourceData(Options);
                }
                else
                {
                    Options = new Option();
                    LogManager.LogSilentError("Options load back has been used without exception");
                }
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                Options = new Option();
            }
        }

        /// <summary>
        /// Same fallback pattern as LoadBackupOption for the encryption settings; a fresh object
        /// has no stored key, which LoadOptionEncryption then generates.
        /// </summary>
        private static void LoadBackupOptionEncryption()
        {
            try
            {
                if (FileUtils.FileIsValid(FileManager.BackupOptionEncryptionFileName))
                    OptionEncryption = (OptionEncryption) SerializationManager.LoadObjectFromFile(FileManager.BackupOptionEncryptionFileName, typeof (OptionEncryption));
                else
                    OptionEncryption = new OptionEncryption();
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                OptionEncryption = new OptionEncryption();
            }
        }

        private static void LoadBackupOptionExtension()
        {
            try
            {
                if (FileUtils.FileIsValid(FileManager.BackupOptionExtensionFileName))
                    OptionExtension = (OptionExtension) SerializationManager.LoadObjectFromFile(FileManager.BackupOptionExtensionFileName, typeof (OptionExtension));
                else
                    OptionExtension = new OptionExtension();
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                OptionExtension = new OptionExtension();
            }
        }

        /// <summary>
        /// IsLoaded is set on every path, including the empty fallback, so SaveOptionsSensitive
        /// will write whatever this leaves.
        /// </summary>
        private static void LoadBackupOptionSensitive()
        {
            try
            {
                if (FileUtils.FileIsValid(FileManager.BackupOptionSensitiveFileName))
                {
                    OptionSensitive = (OptionSensitive)SerializationManager.LoadObjectFromBytes(LocalEncryptionManager.Decrypt(FileUtils.ReadAllBytes(FileManager.BackupOptionSensitiveFileName)), typeof(OptionSensitive));
                    OptionSensitive.IsLoaded = true;
                }
                else
                {
                    OptionSensitive = new OptionSensitive();
                    OptionSensitive.IsLoaded = true;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                OptionSensitive = new OptionSensitive();
                OptionSensitive.IsLoaded = true;
            }
        }

        private static OptionEncryption LoadXmlOptionEncryption(string fileName)
        {
            return (OptionEncryption) SerializationManager.LoadObjectFromFile(fileName, typeof (OptionEncryption));
        }

        private static OptionSensitive LoadXmlOptionSensitive(string fileName)
        {
            return (OptionSensitive)SerializationManager.LoadObjectFromFile(fileName, typeof(OptionSensitive));
        }

        /// <summary>
        /// Runs version-gated upgrades at most once per application version. If
        /// OptionMigrationVersion is at least the current version, for example "2.1" against "2.0",
        /// nothing changes. Otherwise the steps run and the current version is stamped, so the next
        /// load skips them. The registration checks use the static Options, which is the same
        /// object as options at both call sites.
        /// </summary>
        private static void ManageDeleteWebSourceData(Option options)
        {
            if (options == null)
                return;

            if (!string.IsNullOrEmpty(options.OptionMigrationVersion))
            {
                Version optionVersion = new Version(options.OptionMigrationVersion);
                if (optionVersion >= new Version(ApplicationManager.Version))
                {
                    return;
                }
            }

            // Every template is turned into a local, non-shared template.
            foreach (var connection in options.Templates)
            {
                connection.SharedTemplate = false;
                connection.LocalTemplate = true;
            }

            DataSourceManager.MigrateDataSources(options.DataSourceList);

            if (Options.RegistrationName == "Anonymous")
            {
                if (RegistrationManager.IsEnterpriseEdition)
                {
                    Options.RegistrationName = string.Empty;
                }
            }

            if (!string.IsNullOrEmpty(Options.RegistrationSerial))
            {
                if (License.IsInvalid(Options.RegistrationSerial))
                {
                    Options.RegistrationSerial = string.Empty;
                }
            }

            SerialToken serialToken = options.LocalLicenseToken;

            if (serialToken.Name == "Anonymous")
            {
                if (RegistrationManager.IsEnterpriseEdition)
                {
                    serialToken.Name = string.Empty;
                }
            }

            if (!string.IsNullOrEmpty(serialToken.Serial))
            {
                if (License.IsInvalid(serialToken.Serial))
                {
                    serialToken.Serial = string.Empty;
                }
            }

            options.LocalLicenseToken = serialToken;

            if (options.IncludeOnlyFavoriteOnlyInFilter)
                options.IncludeOnlyFavoriteOnlyInFilter = false;

            // A wait interval above 30000 (60 * 500) is reset to 1; 30000 itself is kept.
            if (options.BatchOpenWaitInterval > 60 * 500)
                options.BatchOpenWaitInterval = 1;

            options.DataSourceList.ForEach(dataSource => dataSource.Migrate());

            options.OptionMigrationVersion = ApplicationManager.Version;
        }

        /// <summary>
        /// Takes a snapshot of DeleteOnStartUp, clears the list and deletes each distinct path
        /// once. Paths whose deletion throws are added back for the next start. Returns true
        /// whenever the list was non-empty, even if every deletion failed.
        /// </summary>
        private static bool ManageExportOnCloseOption(Option options)
        {
            string[] files = options.DeleteOnStartUp.ToArray();


            if (files.Length > 0)
            {
                options.DeleteOnStartUp.Clear();

                foreach (var file in files.Distinct())
                {
                    string fileName = file;

                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception)
                    {
                        options.DeleteOnStartUp.Add(fileName);
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds the default application tools and initializes the sensitive options before the
        /// delete list is processed; only that last step decides the return value.
        /// </summary>
        private static bool LoadDefaultIfNeeded(Option options)
        {
            ApplicationToolManager.AddDefaultApplicationTools();
            OptionSensitive.InitializeOptionsSensitive();
            return ManageExportOnCloseOption(options);
        }

        /// <summary>
        /// Does nothing when a current options file exists. Otherwise it copies the raw local or
        /// roaming file, falling back to the root file; a Custom source copies nothing. The copies
        /// cannot collide because the target was just found missing.
        /// </summary>
        private static void ManageCurrentOptionFileName()
        {
            if (File.Exists(FileManager.CurrentOptionFileName))
            {
                return;
            }

            switch (FileManager.OptionSource)
            {
                case FileManager.OptionSourceEnum.Custom:
                    break;
                case FileManager.OptionSourceEnum.Local:
                    {
                        if (File.Exists(FileManager.LocalOptionFileNameRaw))
                        {
                            File.Copy(FileManager.LocalOptionFileNameRaw, FileManager.CurrentOptionFileName);
                        }
                        else if (File.Exists(FileManager.RootOptionFileName))
                        {
                            File.Copy(FileManager.RootOptionFileName, FileManager.CurrentOptionFileName);
                        }
                        break;
                    }
                case FileManager.OptionSourceEnum.LocalRoaming:
                    {
                        if (File.Exists(FileManager.LocalRoamingOptionFileNameRaw))
                        {
                            File.Copy(FileManager.LocalRoamingOptionFileNameRaw, FileManager.CurrentOptionFileName);
                        }
                        else if (File.Exists(FileManager.RootOptionFileName))
                        {
                            File.Copy(FileManager.RootOptionFileName, FileManager.CurrentOptionFileName);
                        }
                    }
                    break;
            }

            // A successful free-edition standard load already saved the options, so the default
            // configuration is not applied.
            if (LoadStandardOptionsIfNeeded())
                return;

            SetCurrentOptionFileName();
        }

        /// <summary>
        /// Seeds a missing current file from the default configuration, records that file's MD5
        /// hash and saves the result as the current options file.
        /// </summary>
        private static void SetCurrentOptionFileName()
        {
            if (!File.Exists(FileManager.CurrentOptionFileName))
            {
                if (File.Exists(FileManager.DefaultConfigurationFileName))
                {
                    LoadDefaultOption();
                    Options.DefaultMD5Hash = FileManager.GetFileMD5Hash(FileManager.DefaultConfigurationFileName);
                    SaveOptions(true);
                }
            }
        }

        /// <summary>
        /// Walks backward so removing an entry does not shift the entries still to visit. For [A
        /// (enterprise), B], index 1 migrates B, then index 0 removes A.
        /// </summary>
        private static void MigrateStandardDataSources()
        {
            for (int index = Options.DataSourceList.Count - 1; index >= 0; index--)
            {
                var dataSource = Options.DataSourceList[index];

                if (dataSource.IsEnterpriseDataSource)
                    Options.DataSourceList.Remove(dataSource);
                else
                    dataSource.MigrateStandardEdition();
            }
        }

        /// <summary>
        /// Applies only to the free edition, when the current options path lies inside the local
        /// application directory and the file at androidConfigurationFileName exists. Enterprise
        /// data sources are then dropped, the rest migrated and the result saved, and true tells
        /// the caller the options are settled.
        /// </summary>
        private static bool LoadStandardOptionsIfNeeded()
        {
            if (!RegistrationManager.IsFreeEdition)
                return false;

            if (!FileManager.CurrentOptionFileName.Contains(FileManager.LocalApplicationDirectory))
                return false;

            if (!File.Exists(androidConfigurationFileName))
                return false;

            LoadStandardOptions();
            MigrateStandardDataSources();
            SaveOptions();

            return true;
        }
    }
}
