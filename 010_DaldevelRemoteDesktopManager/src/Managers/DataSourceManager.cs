/*
 * Serves as a static front for the open data source and for the list of configured data sources
 * stored in OptionManager.OptionSensitive. Lookups scan that list one item at a time by ID or
 * DBID. Most properties and the Resolve* methods forward to ConnectionManager.DataSource, or to
 * the private data source while the private vault is current. Two process-wide lists hold
 * PowerShell credentials and per-data-source session states until they are removed. Policies,
 * serials and system messages read from a data source's settings are written into the application
 * options and saved, and a call counter limits how often the open data source's own Tick runs.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Options;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers.CredentialManagement;
using Daldevel.RemoteDesktopManager.Managers.DataSources;
using Daldevel.RemoteDesktopManager.Managers.Migrate;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DataSourceManager
    {
        #region Variables

        /// <summary>
        /// Those lists need to be a temporary storage of powershell credentials/session states and needs to be flushed after such value is used.
        /// Credential/status of data sources is stored within the datasources itself and thus so data sources are required to be reloaded before being used on start-up. PowerShell scripts cannot follow-up on this.
        /// E.g. To avoid creating two separate session connections in session manager.
        /// </summary>
        private static readonly List<DataSourcePowerShellCredentials> s_cachedPowerShellDsCredentials = new List<DataSourcePowerShellCredentials>();
        /// <summary>
        /// Holds at most one state per DataSourceId, because AddSessionState maps a new state onto
        /// an existing entry instead of adding a second one.
        /// </summary>
        private static readonly List<DataSourceSessionState> s_cachedDataSourcesStates = new List<DataSourceSessionState>();

        #endregion

        #region Properties

        /// <summary>
        /// Every condition must hold, and they are checked in order, so Security is read only after
        /// DataSource is known to be non-null and the role check runs last.
        /// </summary>
        public static bool HasDataSourceAccess =>
            ConnectionManager.DataSource != null &&
            ConnectionManager.DataSource.Security != null &&
            ConnectionManager.DataSource.Security.IsSupported &&
            !OfflineManager.IsOffline &&
            ConnectionManager.DataSource.IsDataSourceSettingsSupported &&
            SecurityRoleManager.HasAccess(Daldevel.RemoteDesktopManager.SecurityRoleDataSourceRight.DataSourceSettings);

        #endregion

        #region Properties

        /// <summary>
        /// False when no data source is open.
        /// </summary>
        public static bool AllowDataSourceSettingsHistory => ConnectionManager.DataSource?.AllowDataSourceSettingsHistory ?? false;

        /// <summary>
        /// This getter never returns null: on the first read for the current data source it creates
        /// an empty state and caches it, so reading the property also adds to the cache.
        /// </summary>
        public static DataSourceSessionState CurrentSessionState
        {
            get
            {
                DataSourceSessionState state = GetSessionState(ConnectionManager.DataSourceID);
                if (state == null)
                {
                    state = new DataSourceSessionState(ConnectionManager.DataSourceID);
                    AddSessionState(state);
                }

                return state;
            }
        }

        /// <summary>
        /// This is the live array from the sensitive options; the lookups below read it again on
        /// every loop pass.
        /// </summary>
        public static BaseConnectionDataSource[] DataSources => OptionManager.OptionSensitive.DataSources;

        public static bool DataSourceSelectionPrompted
        {
            get => dataSourceSelectionPrompted;
            set => dataSourceSelectionPrompted = value;
        }

        /// <summary>
        /// Zero when there is no root connection.
        /// </summary>
        public static int DataVersion => RootConnectionManager.HasRootConnection ? RootConnectionManager.RootConnection.Root.DataVersion : 0;

        /// <summary>
        /// Falls back to the data source ID when it has no DBID, so callers always get a non-empty
        /// key while a data source is open.
        /// </summary>
        /// <summary>The group selected in the main view; null when the view holds no selection.</summary>
        public static string CurrentGroup => (UIService.FrmMain as IConnectionSource)?.CurrentGroup;

        /// <summary>
        /// Example: a data source with an empty DBID and ID {A1B2...} yields the lower-case
        /// hyphenated Guid text "a1b2...", which is the usual output of Guid.ToString().
        /// </summary>
        public static string DBID => ConnectionManager.DataSource == null ? null : (String.IsNullOrEmpty(ConnectionManager.DataSource.DBID) ? ConnectionManager.DataSource.ID.ToString() : ConnectionManager.DataSource.DBID);

        /// <summary>
        /// Nesting counter behind DisableDataSourceAndRepositoryChanging; changing stays disabled
        /// while it is above zero.
        /// </summary>
        private static int disableDataSourceAndRepositoryChanging;

        public static bool IsRefreshViewOnResume
        {
            get { return _isRefreshViewOnResume; }
            set { _isRefreshViewOnResume = value; }
        }

        private static bool _isRefreshViewOnResume = false;

        /// <summary>
        /// Acts as a counter, not a flag: each true adds one and each false removes one. Example:
        /// setting true twice and then false once leaves the counter at 1, so the getter still
        /// returns true.
        /// </summary>
        public static bool DisableDataSourceAndRepositoryChanging
        {
            get
            {
                return disableDataSourceAndRepositoryChanging > 0;
            }
            set
            {
                if (value)
                {
                    disableDataSourceAndRepositoryChanging = disableDataSourceAndRepositoryChanging + 1;
                }
                else
                {
                    disableDataSourceAndRepositoryChanging = disableDataSourceAndRepositoryChanging - 1;
                    // Clamps at zero, so an extra false cannot make a later true count for
                    // nothing.
                    if (disableDataSourceAndRepositoryChanging < 0)
                    {
                        disableDataSourceAndRepositoryChanging = 0;
                    }
                }
            }
        }

        public static bool DisableDataSourceChanged
        {
            get { return disableDataSourceChanged; }
            set { disableDataSourceChanged = value; }
        }

        public static bool IsAdvancedDataSource => ConnectionManager.DataSource == null ? false : ConnectionManager.DataSource.IsAdvancedDataSource;

        public static bool IsBrarovan => ConnectionManager.DataSource == null ? false : ConnectionManager.DataSource.DataSourceType == DataSourceType.RDMS;

        public static bool IsHub => ConnectionManager.DataSource == null ? false : DaldevelHubDataSourceManager.IsCurrentDataSource;

        public static bool IsHubPersonal => ConnectionManager.DataSource == null ? false : DaldevelHubPersonalDataSourceManager.IsCurrentDataSource;

        public static bool IsReadOnly => ConnectionManager.DataSource == null ? false : ConnectionManager.DataSource.IsReadOnly;

        public static bool IsReady => ConnectionManager.IsReady;

        /// <summary>
        /// True when the data source is ready, or when it is not ready but the application is in
        /// offline mode.
        /// </summary>
        public static bool IsReadyOrOffline => IsReady ? true : OfflineManager.IsOffline;

        public static bool IsWaykConnectionDataSource => ConnectionManager.DataSource is WaykConnectionDataSource;

        public static bool MergeCredentials
        {
            get
            {
                ConnectionEngine engine = EngineCurrencyManager.CurrentUIEngine;

                // Order of precedence: an enterprise data source whose settings ask for it and
                // whose security is supported wins first, then the local option, then the policy.
                // The property pattern returns false for a null DataSource, but engine itself is
                // read directly.
                if (engine.DataSource is { IsEnterpriseDataSource: true } && engine.DataSourceSettings.LoadCredentialsInSessions && engine.DataSource.Security.IsSupported)
                    return true;

                if (OptionManager.Options.LoadCredentialsInSessions)
                    return true;
                else
                    return PolicyManager.Policy.EnableMergeCredentialListWithSessions;
            }
        }

        public static bool MergeSessionTools
        {
            get
            {
                ConnectionEngine engine = EngineCurrencyManager.CurrentUIEngine;

                // Same order of precedence as MergeCredentials, except that the enterprise branch
                // does not require security support.
                if (engine.DataSource is { IsEnterpriseDataSource: true } && engine.DataSourceSettings.LoadSessionToolInSessions)
                    return true;

                if (OptionManager.Options.LoadSessionToolInSessions)
                    return true;
                else
                    return PolicyManager.Policy.EnableMergeSessionToolListWithSessions;
            }
        }

        private static bool disableDataSourceChanged;

        public static bool StayDisconnected
        {
            get => stayDisconnected;
            set => stayDisconnected = value;
        }

        public static DataSourceUserSettings UserSettings
        {
            get
            {
                // ConnectionManager.DataSource is read without a null check, so a data source must
                // be open. When security is supported and a custom security context exists, its
                // settings are used; otherwise the data source's own settings are.
                if (ConnectionManager.DataSource.Security.IsSupported)
                    if (SecurityManager.CustomSecurity != null)
                        return SecurityManager.CustomSecurity.UserSettings;

                return ConnectionManager.DataSource.UserSettings;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// Null is ignored. Duplicates for one data source are not checked, and
        /// FindPowerShellCredentials returns the first one that was added.
        /// </summary>
        public static void AddPowerShellCredentials(DataSourcePowerShellCredentials credentials)
        {
            if (credentials == null) return;
            s_cachedPowerShellDsCredentials.Add(credentials);
        }

        /// <summary>
        /// Copies the new values onto an existing entry with MapObjectUtils.Map, so code that
        /// already holds the cached object sees the update.
        /// </summary>
        public static void AddSessionState(DataSourceSessionState state)
        {
            if (state == null)
                return;

            DataSourceSessionState existingState = GetSessionState(state.DataSourceId);
            if (existingState != null)
                MapObjectUtils.Map(state, existingState);
            else
                s_cachedDataSourcesStates.Add(state);
        }

        public static bool CanSaveDataSourcePassword(BaseConnectionDataSource dataSource)
        {
            DataSourceSettings dataSourceSettings = dataSource?.Engine?.DataSourceSettings;
            // When the data source, its engine or its settings is missing, the answer is true, so
            // saving is allowed unless the settings explicitly disable it.
            return dataSourceSettings != null ? !dataSource.Engine.DataSourceSettings.DisableDataSourcePassword : true;
        }


        /// <summary>
        /// The returned settings come with a new upper-case Guid as DBID and the default security
        /// provider name.
        /// </summary>
        public static DataSourceSettings CreateNewDataSourceSettings()
        {
            DataSourceSettings dataSourceSettings = new DataSourceSettings();

            CreateDefaultDataSourceSettings(dataSourceSettings);

            return dataSourceSettings;
        }



        /// <summary>
        /// Compares ID.ToString() with id by exact, case-sensitive equality, so an upper-case Guid
        /// string does not match here; FindDataSourceByDataSourceID ignores case instead.
        /// </summary>
        public static BaseConnectionDataSource FindDataSource(string id)
        {
            if (DataSources.IsNullOrEmpty())
                return null;

            for (int i = 0; i < DataSources.Length; i++)
            {
                BaseConnectionDataSource dataSource = DataSources[i];
                if (dataSource.ID.ToString() == id)
                    return dataSource;
            }

            return null;
        }

        /// <summary>
        /// The open data source is checked first, so it is found even when it is absent from the
        /// options list; the list comes next, and then the DBID search if requested.
        /// </summary>
        public static BaseConnectionDataSource FindDataSource(Guid id, bool checkForDatabaseID = false)
        {
            if (ConnectionManager.DataSource != null)
            {
                if (ConnectionManager.DataSource.ID == id)
                    return ConnectionManager.DataSource;
            }

            if (DataSources.IsNullOrEmpty())
                return null;

            for (int i = 0; i < DataSources.Length; i++)
            {
                BaseConnectionDataSource dataSource = DataSources[i];
                if (dataSource.ID == id)
                    return dataSource;
            }

            // The DBID search also matches on each item's ID text, so this fallback repeats the ID
            // comparison but ignores case.
            if (checkForDatabaseID)
                return FindDataSourceByDBID(id.ToString());

            return null;
        }

        public static BaseConnectionDataSource FindDataSourceByDataSourceID(string dataSourceID)
        {
            if (string.IsNullOrEmpty(dataSourceID))
                return null;

            if (DataSources.IsNullOrEmpty())
                return null;

            for (int i = 0; i < DataSources.Length; i++)
            {
                BaseConnectionDataSource dataSource = DataSources[i];
                if (String.Equals(dataSource.ID.ToString(), dataSourceID, StringComparison.CurrentCultureIgnoreCase))
                    return dataSource;
            }

            return null;
        }

        /// <summary>
        /// Each item is tested on DBID first and then on its ID text, ignoring case, and the first
        /// item to match either wins.
        /// </summary>
        public static BaseConnectionDataSource FindDataSourceByDBID(string dbid)
        {
            if (string.IsNullOrEmpty(dbid))
                return null;

            if (DataSources.IsNullOrEmpty())
                return null;

            for (int i = 0; i < DataSources.Length; i++)
            {
                BaseConnectionDataSource dataSource = DataSources[i];
                if (String.Equals(dataSource.DBID, dbid, StringComparison.CurrentCultureIgnoreCase))
                    return dataSource;

                Guid id = dataSource.ID;
                if (String.Equals(id.ToString(), dbid, StringComparison.CurrentCultureIgnoreCase))
                    return dataSource;
            }

            return null;

        }

        public static string FindDataSourceIDByDBID(string dbid)
        {
            // Reads ConnectionManager.DataSource without a null check. When dbid equals the open
            // data source's DBID the open ID is returned; otherwise a matching configured data
            // source's ID is returned, or dbid itself if none matches.
            if (!String.Equals(ConnectionManager.DataSource.DBID, dbid, StringComparison.CurrentCultureIgnoreCase))
            {
                BaseConnectionDataSource found = FindDataSourceByDBID(dbid);

                if (found != null)
                    return found.ID.ToString();
                else
                    return dbid; // We do not have enough information to locate the datasource but we still add it to the list
            }

            return ConnectionManager.DataSourceID;
        }

        /// <summary>
        /// Returns null for a null or empty dbid but an empty array when nothing matches, so
        /// callers must handle both.
        /// </summary>
        public static BaseConnectionDataSource[] FindDataSourcesByDBID(string dbid)
        {
            if (string.IsNullOrEmpty(dbid))
                return null;

            List<BaseConnectionDataSource> matches = new List<BaseConnectionDataSource>();

            BaseConnectionDataSource[] datasources = DataSources;
            for (int i = 0; i < datasources.Length; i++)
            {
                BaseConnectionDataSource dataSource = datasources[i];
                if (String.Equals(dataSource.DBID, dbid, StringComparison.CurrentCultureIgnoreCase))
                {
                    matches.Add(dataSource);
                    // Skipping to the next item stops a data source whose DBID and ID both match
                    // from being added twice.
                    continue;
                }

                Guid id = dataSource.ID;
                if (String.Equals(id.ToString(), dbid, StringComparison.CurrentCultureIgnoreCase))
                {
                    matches.Add(dataSource);
                }
            }

            return matches.ToArray();
        }

        public static DataSourcePowerShellCredentials FindPowerShellCredentials(string dataSourceId)
        {
            // Exact ordinal match on DataSourceId; returns null when nothing is cached for that
            // ID.
            return s_cachedPowerShellDsCredentials.Find(p => p.DataSourceId == dataSourceId);
        }

        public static BaseConnectionDataSource GetConnectionDataSource(Guid connectionDataSourceID)
        {
            // Searches DataSourceList rather than the DataSources array used by the other lookups.
            return OptionManager.OptionSensitive.DataSourceList.FirstOrDefault(p => p.ID == connectionDataSourceID); ;
        }

        public static BaseConnectionDataSource GetConnectionDataSource(string connectionDataSourceID)
        {
            if (string.IsNullOrWhiteSpace(connectionDataSourceID))
                return null;

            // Blank input gives null, but non-blank text that is not a Guid makes the Guid
            // constructor throw a FormatException.
            return GetConnectionDataSource(new Guid(connectionDataSourceID));
        }

        /// <summary>
        /// Returns the list index the data source had before it was removed, or -1 when the ID is
        /// empty, unknown or not in the list.
        /// </summary>
        public static int DeleteConnectionDataSource(string connectionDataSourceId)
        {
            if (String.IsNullOrEmpty(connectionDataSourceId)) return -1;

            BaseConnectionDataSource connectionDataSource = GetConnectionDataSource(connectionDataSourceId);
            if (connectionDataSource == null) return -1;

            int index = OptionManager.OptionSensitive.DataSourceList.IndexOf(connectionDataSource);
            if (index < 0) return -1;

            string folderToBeDeleted = String.Empty;
            String offlineFileName = FileManager.GetOfflineFileName(connectionDataSource, null, false);
            if (!String.IsNullOrWhiteSpace(offlineFileName))
            {
                // The whole folder that holds the offline file is removed, not just the file.
                folderToBeDeleted = System.IO.Path.GetDirectoryName(offlineFileName);
            }

            if (!String.IsNullOrEmpty(folderToBeDeleted))
            {
                // The folder is deleted on a background task and any error is only logged, so the
                // list removal and option saves below do not wait for it or depend on it
                // succeeding.
                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        if (System.IO.Directory.Exists(folderToBeDeleted))
                        {
                            System.IO.Directory.Delete(folderToBeDeleted, true);
                        }
                    }
                    catch (Exception e)
                    {
                        LogManager.LogSilentError(e, true);
                    }
                });
            }

            OptionManager.OptionSensitive.DataSourceList.Remove(connectionDataSource);

            // Both the normal and the sensitive options are saved, because the data source list
            // lives in the sensitive store.
            OptionManager.SaveOptions(false);
            OptionManager.SaveOptionsSensitive();

            return index;
        }

        /// <summary>
        /// While the private vault is current, the private data source takes precedence over the
        /// open one; every Resolve* method goes through this choice.
        /// </summary>
        public static BaseConnectionDataSource GetCurrentDataSource()
        {
            if (PrivateConnectionManager.IsCurrent)
                return PrivateConnectionManager.PrivateDataSource;
            return ConnectionManager.DataSource;
        }

        /// <summary>
        /// Returns the first data source marked IsDefault; if none is marked, it returns the first
        /// one in the list.
        /// </summary>
        public static BaseConnectionDataSource GetDefaultDataSource()
        {
            if (DataSources.IsNullOrEmpty())
                return null;

            for (int i = 0; i < DataSources.Length; i++)
            {
                BaseConnectionDataSource dataSource = DataSources[i];
                if (dataSource.IsDefault)
                    return dataSource;
            }

            return DataSources[0];
        }

        public static bool IsDatabaseUpgradeRequired(BaseConnectionDataSource dataSource)
        {
            // False when the data source or its upgrader is null.
            return dataSource?.Upgrader?.IsUpgradeRequired ?? false;
        }

        public static bool IsDataSourceOnline(BaseConnectionDataSource dataSource)
        {
            // The stopwatch is disposed when the using block ends, so it times only the ping. Data
            // sources that do not support pinging count as online.
            using (DebugStopwatch _ = DebugStopwatchManager.Create("IsDataSourceOnline", true, ProfilerLevel.Other))
            {
                if (dataSource.SupportPingOnline)
                {
                    if (dataSource.PingOnline() == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public static bool IsWebUISupported(SecurityManagementOpenMode mode)
        {
            if (ConnectionManager.DataSource == null)
                return false;

            return ConnectionManager.DataSource.Security.IsWebUISupported(mode);
        }

        /// <summary>
        /// Duplicate IDs are fixed before the per-source migrations run, so every later step sees
        /// unique IDs.
        /// </summary>
        public static void MigrateDataSources(SortableBindingList<BaseConnectionDataSource> dataSources)
        {
            if (dataSources == null || dataSources.Count == 0)
                return;

            UpdateGuidFromSecurityRoleFolder(dataSources);

            foreach (BaseConnectionDataSource dataSource in dataSources)
            {
                if (!string.IsNullOrEmpty(dataSource.OnlineBackupDataSourceName))
                {
                    // A data source that has a backup name but no backup type is given the online
                    // backup descriptor's type.
                    if (dataSource.BackupConnectionType == BackupConnectionType.None)
                    {
                        dataSource.BackupConnectionType = BackupManager.OnlineBackupDescriptor.BackupConnectionType;
                    }
                }

                RDMOConnectionDataSource rdmosql = dataSource as RDMOConnectionDataSource;
                if (rdmosql != null)
                {
                    // For this data source type with the default private vault connection, an
                    // empty private vault file name takes the data source's own file name, with
                    // null turned into an empty string.
                    if (dataSource.PrivateVaultConnectionType == PrivateVaultConnectionType.Default)
                    {
                        if (string.IsNullOrEmpty(dataSource.PrivateVaultFileName))
                        {
                            dataSource.PrivateVaultFileName = rdmosql.FileName.NullToEmpty();
                        }
                    }
                }
                else if (!(dataSource is DaldevelOnlineDriveConnectionDataSource))
                {
                    // Every remaining type except the online drive is passed on, and
                    // MigrateWebDavDataSource does nothing for types other than WebDav.
                    MigrateWebDavDataSource(dataSource);
                }
            }
        }

        /// <summary>
        /// These policies only switch local options on; nothing here switches them back off. The
        /// options are saved once, and only when something changed.
        /// </summary>
        public static void ProcesDataSourceSettingsPolicies(ConnectionEngine engine)
        {
            bool save = false;

            if (engine.DataSourceSettings.DisableAutoUpdate)
            {
                if (OptionManager.Options.CheckForUpdateAtStartup)
                {
                    OptionManager.Options.CheckForUpdateAtStartup = false;
                    OptionManager.Options.DisableAutoUpdate = true;
                    save = true;
                }
            }

            if (engine.DataSourceSettings.DisableStackTrace)
            {
                if (!OptionManager.Options.DisableStackTrace)
                {
                    OptionManager.Options.DisableStackTrace = true;
                    save = true;
                }
            }

            if (save == true)
            {
                OptionManager.SaveOptions();
            }
        }

        /// <summary>
        /// Returns the serial only when a new license was stored. It returns null when there is no
        /// serial, when the serial has expired, or when the settings already list a license with
        /// that serial.
        /// </summary>
        public static string ProcessDataSourceSettingSerial()
        {
            DataSourceSettings dsSettings = EngineCurrencyManager.DataSourceEngine?.DataSourceSettings;

            if (dsSettings != null && !String.IsNullOrEmpty(dsSettings.Serial))
            {
                string serial = dsSettings.Serial;

                if (!String.IsNullOrEmpty(serial) && !RegistrationManager.IsExpired(serial))
                {
                    if (!dsSettings.Licenses.Any(p => p.Serial == serial))
                    {
                        var license = new DataSourceLicense(serial);
                        SecurityManager.SaveLicense(license);
                        LogManager.LogLicenseAdded(license);

                        return serial;
                    }
                }
            }
            return null;
        }

        public static void ProcessDataSourceSystemMessage(ConnectionEngine engine)
        {
            if (engine?.DataSourceSettings == null)
                return;

            DataSourceSettings dsSettings = engine?.DataSourceSettings;

            // An empty message clears the stored ignore record, so a later new message is shown
            // again even if an earlier one was dismissed.
            if (string.IsNullOrEmpty(engine.DataSourceSettings.SystemMessage))
            {
                RemoveIgnoredSystemMessageInfo(engine);
                return;
            }

            // A message identical to the one last recorded on this data source is not processed
            // again.
            if (dsSettings.SystemMessage == engine.DataSource.LastSystemMessage)
                return;

            // No prompt is shown in PowerShell or launcher mode.
            if (PowerShellManager.IsPowerShell || ApplicationManager.IsLauncher)
                return;

            // A hash of the message text is stored and compared, so dismissing one message does
            // not hide a different message later.
            string hash = UnsafeEncryptionUtils.CreateSHAHash(dsSettings.SystemMessage);

            IgnoredSystemMessageInfo ignoredSystemMessageInfo = GetIgnoreSystemMessageInfo(dsSettings, dsSettings.DBID, true);

            // The user has already chosen not to see this exact message again for this DBID.
            if (ignoredSystemMessageInfo != null && ignoredSystemMessageInfo.Message == hash)
                return;

            // The dialog runs through ThreadManager.Invoke. The ignore record is created only if
            // the user asks not to see the message again, and the extension options are saved
            // right after.
            ThreadManager.Invoke(() =>
            {
                if (ShowDataSourceSystemMessageQuestion(dsSettings.SystemMessage))
                {
                    ignoredSystemMessageInfo = GetIgnoreSystemMessageInfo(dsSettings, dsSettings.DBID, false);
                    ignoredSystemMessageInfo.Message = hash;
                    OptionManager.SaveOptionExtension();
                }
            });

            // LastSystemMessage is set after the Invoke call returns, whatever the user answered,
            // so the same text is skipped on the next check.
            engine.DataSource.LastSystemMessage = dsSettings?.SystemMessage is null ? string.Empty : dsSettings.SystemMessage;
        }

        public static void RemovePowerShellCredentials(string dataSourceId)
        {
            DataSourcePowerShellCredentials dsCredentialtoRemove = FindPowerShellCredentials(dataSourceId);
            if (dsCredentialtoRemove == null)
                return;

            s_cachedPowerShellDsCredentials.Remove(dsCredentialtoRemove);
        }

        public static void RemoveSessionState(string dataSourceId)
        {
            DataSourceSessionState state = GetSessionState(dataSourceId);
            if (state == null)
                return;

            s_cachedDataSourcesStates.Remove(state);
        }

        /// <summary>
        /// This and the Resolve* methods below forward to GetCurrentDataSource() without a null
        /// check, so a data source or private vault must be current.
        /// </summary>
        public static string ResolvePassword(string value)
        {
            return GetCurrentDataSource().ResolvePassword(value);
        }

        public static void ResolvePasswords(Connection connection)
        {
            GetCurrentDataSource().ResolvePasswords(connection);
        }

        public static void ResolvePasswords(Connection connection, AttachmentItem attachment)
        {
            GetCurrentDataSource().ResolvePasswords(connection, attachment);
        }

        public static string ResolveSensitive(string sensitiveValue)
        {
            return GetCurrentDataSource().ResolveSensitive(sensitiveValue);
        }

        public static string ResolveSensitiveOrPassword(Connection connection, PasswordHistory passwordHistory)
        {
            return GetCurrentDataSource().ResolveSensitiveOrPassword(connection, passwordHistory);
        }

        public static string ResolveSensitiveOrPassword(string value)
        {
            return GetCurrentDataSource().ResolveSensitiveOrPassword(value);
        }

        public static string ResolveSensitiveOrPassword(Connection connection, string value)
        {
            return GetCurrentDataSource().ResolveSensitiveOrPassword(connection, value);
        }

        public static void ResolveSensitives(Connection connection)
        {
            GetCurrentDataSource().ResolveSensitives(connection);
        }

        public static void SaveDataSourceSettings(BaseConnectionDataSource dataSource, DataSourceSettings newDataSourceSettings)
        {
            dataSource.SaveDataSourceSettings(newDataSourceSettings);
            // Settings are refreshed after the save so the connection manager picks up the new
            // values.
            ConnectionManager.RefreshDataSourceSettings();
        }

        /// <summary>
        /// <para>This method store security and options setting in the security provider if supported or in the file system otherwise.</para>
        /// </summary>
        public static void SaveUserSettings()
        {
            // With supported security and a custom security context, the user settings are
            // serialized to XML, saved through the security provider, copied to the offline store,
            // and the method returns early. Otherwise they fall through to the local option files.
            if (ConnectionManager.DataSource.Security.IsSupported)
            {
                CustomSecurity customSecurity = SecurityManager.CustomSecurity;

                if (customSecurity != null)
                {
                    SecurityManager.CustomSecurity.UserSettingsValue = SecurityManager.CustomSecurity.UserSettings.ToXml();
                    ConnectionManager.DataSource.Security.SaveUserSettings();
                    OfflineManager.Save(ConnectionManager.DataSource);
                    return;
                }
            }

            OptionManager.SaveOptions(true);
            OptionManager.SaveOptionsSensitive();
        }

        /// <summary>
        /// Return true if datasource was successfully upgraded or no upgrade were required, false if data source upgrade was cancel or could not complete
        /// </summary>
        public static bool UpgradeDatabase(BaseConnectionDataSource dataSource)
        {
            // A null argument means the open data source. Private vault mode and data sources with
            // no pending upgrade count as success without calling the upgrader.
            dataSource = dataSource ?? ConnectionManager.DataSource;

            if (dataSource.PrivateVaultMode)
                return true;

            if (IsDatabaseUpgradeRequired(dataSource) == false)
                return true;

            return dataSource.Upgrader.Upgrade();
        }

        /// <summary>
        /// Moves the legacy connection fields into WebDavConnection and then clears them, so the
        /// copy must happen before the clearing. Returns false only for types other than WebDav; an
        /// empty FileName means there is nothing to move and gives true.
        /// </summary>
        private static bool MigrateWebDavDataSource(BaseConnectionDataSource dataSource)
        {
            WebDavConnectionDataSource webDavDataSource = dataSource as WebDavConnectionDataSource;
            if (webDavDataSource == null)
                return false;

            if (string.IsNullOrEmpty(webDavDataSource.FileName))
                return true;

            // The combined directory and file path goes into Filename, a member separate from
            // FileName, which is cleared below.
            webDavDataSource.Filename = FileUtils.Combine(webDavDataSource.Directory, webDavDataSource.FileName);

            webDavDataSource.WebDavConnection.Host = webDavDataSource.Host;
            webDavDataSource.WebDavConnection.Port = webDavDataSource.Port;
            webDavDataSource.WebDavConnection.UseSsl = webDavDataSource.UseSsl;
            webDavDataSource.WebDavConnection.UserName = webDavDataSource.Username;
            webDavDataSource.WebDavConnection.Password = webDavDataSource.Password;
            webDavDataSource.WebDavConnection.AlwaysAskForPassword = dataSource.AlwaysAskForPassword;

            webDavDataSource.Directory = string.Empty;
            webDavDataSource.FileName = string.Empty;
            webDavDataSource.Host = string.Empty;
            // The legacy port is reset to 80 rather than to zero.
            webDavDataSource.Port = 80;
            webDavDataSource.UseSsl = false;
            webDavDataSource.Username = string.Empty;
            webDavDataSource.Password = string.Empty;
            // AlwaysAskForPassword is cleared on the data source after its value has been copied
            // into the WebDav connection.
            dataSource.AlwaysAskForPassword = false;

            return true;
        }

        /// <summary>
        /// Searches the ignored-message list in the extension options. With existingOnly it returns
        /// null when nothing matches; otherwise it creates and adds an entry but does not save,
        /// leaving the save to the caller.
        /// </summary>
        private static IgnoredSystemMessageInfo GetIgnoreSystemMessageInfo(DataSourceSettings dataSourceSettings, string dbid, bool existingOnly)
        {
            foreach (IgnoredSystemMessageInfo item in OptionManager.OptionExtension.IgnoredSystemMessageList)
            {
                if (item.DBID != dataSourceSettings.DBID)
                    continue;

                if (item.DBID == dbid)
                {
                    return item;
                }
            }

            if (existingOnly)
            {
                return null;
            }

            IgnoredSystemMessageInfo ignoredSystemMessageInfo = new IgnoredSystemMessageInfo(dbid);
            OptionManager.OptionExtension.IgnoredSystemMessageList.Add(ignoredSystemMessageInfo);

            return ignoredSystemMessageInfo;
        }

        private static DataSourceSessionState GetSessionState(string dataSourceId)
        {
            // The requested ID is upper-cased before an exact comparison, so only states whose
            // stored DataSourceId is upper case can be found.
            dataSourceId = dataSourceId.ToUpperInvariant();
            return s_cachedDataSourcesStates.Find(p => p.DataSourceId == dataSourceId);
        }

        /// <summary>
        /// If any two data sources share an ID, every data source in the list gets a new Guid, not
        /// only the duplicates. Example: IDs A, B, A all three become new Guids.
        /// </summary>
        private static void UpdateGuidFromSecurityRoleFolder(SortableBindingList<BaseConnectionDataSource> dataSources)
        {
            var newGuidChanges = new List<string>();
            bool hasDuplicate = false;

            foreach (BaseConnectionDataSource dataSource in dataSources)
            {
                if (newGuidChanges.Exists(p => p == dataSource.ID.ToString()))
                {
                    hasDuplicate = true;
                    // The first repeated ID is enough to decide, so the scan stops there.
                    break;
                }

                newGuidChanges.Add(dataSource.ID.ToString());
            }

            if (!hasDuplicate)
                return;

            LogManager.LogInfo(MsgResources.DataSourceEqual);

            foreach (BaseConnectionDataSource dataSource in dataSources)
                dataSource.ID = Guid.NewGuid();
        }

        private static void CreateDefaultDataSourceSettings(DataSourceSettings dataSourceSettings)
        {
            if (dataSourceSettings == null) return;

            string securityProvider = DefaultSecurityProvider.ProviderName;
            // The DBID is stored in upper case.
            dataSourceSettings.DBID = Guid.NewGuid().ToString().ToUpperInvariant();
            dataSourceSettings.SecurityProviderName = securityProvider;
        }

        /// <summary>
        /// Removes the record from the in-memory list only; it is saved later together with the
        /// other options.
        /// </summary>
        private static void RemoveIgnoredSystemMessageInfo(ConnectionEngine engine)
        {
            if (engine?.DataSourceSettings == null)
                return;

            IgnoredSystemMessageInfo ignoredSystemMessageInfo = GetIgnoreSystemMessageInfo(engine.DataSourceSettings, engine.DataSourceSettings.DBID, true);

            if (ignoredSystemMessageInfo == null)
                return;

            OptionManager.OptionExtension.IgnoredSystemMessageList.Remove(ignoredSystemMessageInfo);
        }

        private static bool ShowDataSourceSystemMessageQuestion(string message)
        {
            // True means the user ticked the option not to show the message again.
            return UIService.ShowSystemMessage(message).DontShowMessageAgain;
        }

        #endregion

        #region DataSource

        /// <summary>
        /// Unlike the aliases below, this one can also be set, and setting it assigns
        /// ConnectionManager.DataSource.
        /// </summary>
        [Obsolete("Use ConnectionManager.DataSource.")]
        public static BaseConnectionDataSource DataSource
        {
            get { return ConnectionManager.DataSource; }
            set { ConnectionManager.DataSource = value; }
        }

        /// <summary>
        /// The current data source, under the names some callers read it by.
        /// </summary>
        public static BaseConnectionDataSource Current => ConnectionManager.DataSource;

        public static BaseConnectionDataSource CurrentDataSource => ConnectionManager.DataSource;

        public static BaseConnectionDataSource GetCurrent() => ConnectionManager.DataSource;

        /// <summary>
        /// Returns true when there is nothing to apply or every check passes. It returns false when
        /// two-factor setup is missing or Google Authenticator setup is declined or fails. Options
        /// changed before a failure stay changed.
        /// </summary>
        public static bool ApplyPolicies(DataSourceSettings dataSourceSettings, bool isLoadDataSourceSettings = false)
        {
            bool result = false;
            bool isLogonScreenAlreadyCalled = false;
            try
            {
                if (dataSourceSettings == null || ConnectionManager.DataSource == null)
                {
                    result = true;
                    return result;
                }

                if (dataSourceSettings.InstalledAddOns != null)
                {
                    if (dataSourceSettings.InstalledAddOns.Any())
                    {
                        // Merged as a set union without duplicates. If the options hold no add-on
                        // array yet, the null-conditional leaves it null.
                        OptionManager.Options.InstalledAddOns = OptionManager.Options.InstalledAddOns?.Union(dataSourceSettings.InstalledAddOns).ToArray();
                    }
                }

                if (!String.IsNullOrEmpty(dataSourceSettings.DBID))
                {
                    ConnectionManager.DataSource.DBID = dataSourceSettings.DBID;
                }

                if (dataSourceSettings.DisableDataSourcePassword)
                {
                    ConnectionManager.DataSource.DisableDataSourcePassword();
                }

                if (dataSourceSettings.ForceApplicationPasswordWindows)
                {
                    // The application is locked only when policy does not already require a login.
                    if (!PolicyManager.IsLoginRequired)
                    {
                        AuthenticationManager.LockApplication(false, true);
                    }
                }

                if (dataSourceSettings.HideRegistration)
                {
                    OptionManager.Options.UseDefaultRegistration = false;
                }

                if (PolicyManager.Policy.DisableOpenWithParameters)
                {
                    OptionManager.Options.AllowSpecialOpenInDashboard = false;
                    OptionManager.Options.AllowSwitchDisplayOpenInDashboard = false;
                }

                // This check on the client runs only when the security provider cannot enforce
                // two-factor on the server.
                if (!ConnectionManager.DataSource.Security.IsTwoFactorServerSideSupported)
                {
                    if (dataSourceSettings.ForceDataSourceTwoFactor)
                    {
                        if (ConnectionManager.DataSource.HasTwoFactorConfigured == false)
                        {
                            UIService.ShowErrorMessage(MsgResources.NeedConfigureTwoFactorForDataSource);
                            // Returns without setting the logon flag, so the finally block does no
                            // cleanup for this failure.
                            return false;
                        }
                    }
                }

                if (dataSourceSettings.ForceApplicationGoogleAuthentification)
                {
                    if (!PolicyManager.Policy.ForceDataSourceGoogleAuthentificationIsConfigured)
                    {
                        // Cancel at this question, or a failed configuration below, marks the
                        // logon path so the finally block resets state and refreshes the main
                        // view.
                        if (UIService.ShowQuestionMessage(MsgResources.YouNeedToHaveAGoogleAuthenticatorAccountToLogonDoYouWantToConfigureIt, UIResources.butConfigure, UIResources.butCancel) == System.Windows.Forms.DialogResult.Cancel)
                        {
                            isLogonScreenAlreadyCalled = true;
                            return false;
                        }

                        TwoFactorInfo info = new TwoFactorInfo();

                        if (UIService.ConfigureGoogleAuthenticator(info))
                        {
                            // The key from a successful configuration is kept in the lock service.
                            Kernel.LockService.GoogleAuthenticatorKey = info.Key;
                        }
                        else
                        {
                            isLogonScreenAlreadyCalled = true;
                            return false;
                        }
                    }
                }
            }
            finally
            {
                // This block also runs on the early returns above, but acts only for the Google
                // Authenticator failures.
                if (isLogonScreenAlreadyCalled)
                {
                    if (ConnectionManager.DataSource.IsAdvancedDataSource)
                    {
                        if (ConnectionManager.DataSource.Offline.ClearOfflineOnLoad)
                        {
                            // It is required to call SecurityManager.ResetUserSecurityContextAndCaches() to force the
                            // logon window to show after datasource with PasswordManagement enabled has failed and a new datasource is selected.
                            SecurityManager.ResetUserSecurityContextAndCaches();
                            OfflineManager.Reset(ConnectionManager.DataSource);
                        }
                    }

                    if (UIService.FrmMain != null)
                    {
                        // The data source list is refreshed before the selected data source.
                        UIService.FrmMain.RefreshDataSources();
                        UIService.FrmMain.RefreshSelectedDataSource();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// <para>This method asks to connected users to select a new data source.</para>
        /// </summary>
        public static void SelectDataSource()
        {
            // A null result, such as a cancelled dialog, leaves the open data source unchanged.
            BaseConnectionDataSource connectionDataSource = UIService.SelectDataSource();
            if (connectionDataSource != null)
            {
                ConnectionManager.DataSource = connectionDataSource;

                UIService.FrmMain.RefreshDataSources();
            }
        }

        /// <summary>
        /// Unlike the parameterless overload, this does not refresh the main view. It records the
        /// Guid as the last data source in the options without saving them, and returns false when
        /// no ID matches.
        /// </summary>
        public static bool SelectDataSource(Guid dataSourceID)
        {
            foreach (BaseConnectionDataSource dataSource in OptionManager.OptionSensitive.DataSources)
            {
                if (dataSource.ID == dataSourceID)
                {
                    ConnectionManager.DataSource = dataSource;
                    OptionManager.Options.LastDataSourceGuid = dataSourceID;
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Thread

        /// <summary>
        /// Throttles calls to the data source's Tick: the counter rises on every call and only
        /// passes once it goes above 1627. Example: starting from 0, the 1628th call reaches 1628,
        /// resets the counter to 0 and forwards the tick.
        /// </summary>
        public static void Tick()
        {
            disableDataSourceChangedWatchDog = disableDataSourceChangedWatchDog + 1;
            if (disableDataSourceChangedWatchDog > 1627)
            {
                disableDataSourceChangedWatchDog = 0;
            }
            else
            {
                return;
            }

            BaseConnectionDataSource dataSource = ConnectionManager.DataSource;

            if (dataSource == null)
            {
                return;
            }

            dataSource.Tick();
        }

        #endregion

        /// <summary>
        /// True only for this server data source type when the server reports PAM enabled and the
        /// data source supports PAM.
        /// </summary>
        public static bool IsPamAvailable =>
            ConnectionManager.DataSource is RDMSConnectionDataSource rdmsDataSource
            && rdmsDataSource.ServerInfo.PamEnabled
            && ConnectionManager.DataSource.SupportPAM;

        #region Events

        /// <summary>Called when [data source changed].</summary>
        /// <param name="datasourceChanged">The datasource changed.</param>
        /// <param name="e">The event data.</param>
        public static void InvokeDataSourceChanged(BaseConnectionDataSource datasourceChanged, EventArgs e)
        {
            // Resetting the counter after the handlers run delays the next forwarded tick by a
            // full 1628 calls after a data source change.
            DataSourceChanged?.Invoke(datasourceChanged, e);

            disableDataSourceChangedWatchDog = 0;
        }

        public static event EventHandler DataSourceChanged;

        #endregion

        #region Private Variables

        /// <summary>
        /// Call counter used by Tick and reset by InvokeDataSourceChanged.
        /// </summary>
        private static int disableDataSourceChangedWatchDog = 0;
        private static bool dataSourceSelectionPrompted = false;
        private static bool stayDisconnected = false;
        #endregion
    }
}
