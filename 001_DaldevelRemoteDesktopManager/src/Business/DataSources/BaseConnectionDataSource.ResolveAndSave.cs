/*
 * Supplies the default behavior of a connection data source for logging on and off, offline-cache
 * tracking, two-factor unlocking, password and sensitive-value resolution, saving connections and
 * settings, serialization decisions and creating sub data sources. Most members are virtual hooks
 * that return pass-through or neutral values, so a derived source overrides only what it supports.
 * Saving password templates and saving permissions follow the same path: fetch the editable
 * settings, change them, persist them through SaveDataSourceSettings, then reset the
 * ConnectionManager cache for this source. Logoff and ResetConnectionCache share the cache ID,
 * cache version and protected-group state that IsProtectedGroup and VersionEqual read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.Interfaces;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class BaseConnectionDataSource : IConnectionDataSource, IImageItem, IDisposable
    {
        /// <summary>
        /// Returns true when any cached protected-group entry has a Group equal (by ==) to the
        /// connection's Group. Returns false for a null connection or when the cache is null or
        /// empty, which is the state right after ResetConnectionCache.
        /// </summary>
        public bool IsProtectedGroup(Connection connection)
        {
            if ((connection != null) && !ArrayUtils.IsNullOrEmpty(this.protectedGroups))
            {
                // The loop runs over a local reference, so nulling the field during the loop does
                // not affect the array being scanned.
                Connection[] protectedGroups = this.protectedGroups;
                for (int i = 0; i < protectedGroups.Length; i++)
                {
                    if (protectedGroups[i].Group == connection.Group)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Accepts every descriptor except DaldevelGatewayVPNTypeDescriptor and its subclasses; a
        /// null descriptor fails the type test and is accepted.
        /// </summary>
        public virtual bool IsVPNTypeSupported(VPNTypeDescriptor descriptor)
        {
            return !(descriptor is DaldevelGatewayVPNTypeDescriptor);
        }

        /// <summary>
        /// Null means this source has no custom offline file to read.
        /// </summary>
        public virtual IEnumerable<Connection> LoadConnectionsFromCustomOfflineFile()
        {
            return null;
        }

        /// <summary>
        /// Does nothing unless OfflineManager holds an engine for this source. Settings, then
        /// security, then the connection cache are restored, all while the disabler is active; the
        /// using block disposes it even if a step throws.
        /// </summary>
        public virtual void LoadEngineData()
        {
            if (OfflineManager.HasEngine(this))
            {
                using (AllowOfflineCheckDisabler allowOfflineCheckDisabler = new AllowOfflineCheckDisabler())
                {
                    ConnectionManager.LoadDataSourceSettingsFromOffline(this.Engine);
                    OfflineManager.LoadSecurity(this);
                    this.LoadConnectionCache();
                }
            }
        }

        public virtual void LockAccessRequest(Guid id)
        {
        }

        /// <summary>
        /// By default the error is logged inside a GoOfflineDisabler scope; pass false to log
        /// without it. Either way the result of LogManager.LogError is returned.
        /// </summary>
        public virtual bool LogError(Exception e, bool goOfflineDisabler = true)
        {
            if (!goOfflineDisabler)
            {
                return LogManager.LogError(e);
            }
            using (GoOfflineDisabler offlineDisabler = new GoOfflineDisabler())
            {
                return LogManager.LogError(e);
            }
        }

        public virtual void Login()
        {
            this.IsLogged = true;
        }

        /// <summary>
        /// The connection cache is cleared first, then the BeforeLogoff hook runs.
        /// IsTwoFactorChecked is cleared so the next UnlockTwoFactor must validate again. The
        /// engine is logged off last, after IsLogged is false.
        /// </summary>
        public virtual void Logoff(bool resetCredentials = true, bool clearAuthContext = true)
        {
            this.ResetConnectionCache();
            this.BeforeLogoff();
            this.IsTwoFactorChecked = false;
            DataSourceAuthenticationManager.Logoff(this);
            this.IsLogged = false;
            this.Engine.Logoff();
        }

        public virtual void Migrate()
        {
        }

        public virtual bool MigrateStandardEdition()
        {
            return false;
        }

        /// <summary>
        /// Once the flag is set, later calls leave it set. Otherwise it is set and then cleared
        /// again if AlwaysAskForPassword, OfflineMode and SessionCachingType match the original and
        /// RepositoryID is unchanged. OriginalCompare returns true on a difference, so a null
        /// original ID against an empty current ID counts as unchanged and the flag ends up false.
        /// </summary>
        public virtual void OfflineCacheDirty(BaseConnectionDataSource original)
        {
            if (!this.IsOfflineCacheDirty)
            {
                this.IsOfflineCacheDirty = true;
                if (((original.AlwaysAskForPassword == this.AlwaysAskForPassword) && (original.OfflineMode == this.OfflineMode)) && ((original.SessionCachingType == this.SessionCachingType) && !OriginalCompare(original.RepositoryID, this.RepositoryID)))
                {
                    this.IsOfflineCacheDirty = false;
                }
            }
        }

        public virtual bool PingOnline()
        {
            return true;
        }

        public virtual void PrepareGetUserEditable()
        {
        }

        public virtual string[] PrepareIndexRebuild()
        {
            return null;
        }

        /// <summary>
        /// Passes true so that a stale successful check does not count: going offline requires
        /// validation to succeed now.
        /// </summary>
        public virtual bool PromptForTwoFactorBeforeGoingOffline()
        {
            return this.UnlockTwoFactor(true);
        }

        public virtual void RemoveDuplicateFolders()
        {
        }

        /// <summary>
        /// The settings argument is ignored here and the save is forwarded to SaveConnections.
        /// </summary>
        public virtual bool ReSaveConnections(Connection[] connections, DataSourceSettings dataSourceSettings)
        {
            return this.SaveConnections(connections);
        }

        /// <summary>
        /// After this, VersionEqual matches only MinVersion and IsProtectedGroup returns false
        /// until the cache is loaded again.
        /// </summary>
        public virtual void ResetConnectionCache()
        {
            this.ConnectionCacheID = string.Empty;
            this.ConnectionCacheVersion = MinVersion;
            this.protectedGroups = null;
        }

        public virtual void ResetCredentialCache(bool clearAuthContext = true)
        {
        }

        /// <summary>
        /// Clears the cached password held for the offline connection.
        /// </summary>
        public void ResetOfflinePassword()
        {
            this.connectionPassword = null;
        }

        public virtual void ResetServerInfoCache()
        {
        }

        public virtual void ResetUserCache()
        {
            if (this.Security != null)
            {
                this.Security.ResetUserCache();
            }
        }

        public virtual string ResolvePassword(string password)
        {
            return password;
        }

        public virtual void ResolvePasswords(Connection connection)
        {
        }

        public virtual void ResolvePasswords(Connection connection, AttachmentItem attachmentItem)
        {
        }

        public virtual string ResolveSensitive(string sensitiveValue)
        {
            return sensitiveValue;
        }

        public virtual string ResolveSensitiveOrPassword(string value)
        {
            return value;
        }

        public virtual string ResolveSensitiveOrPassword(Connection connection, string value)
        {
            return value;
        }

        /// <summary>
        /// Returns the stored history password as is; derived sources may resolve it.
        /// </summary>
        public virtual string ResolveSensitiveOrPassword(Connection connection, PasswordHistory passwordHistory)
        {
            return passwordHistory.Password;
        }

        public virtual void ResolveSensitives(Connection connection)
        {
        }

        /// <summary>
        /// Nullable result; the default reports false.
        /// </summary>
        public virtual bool? RestoreConnections(Connection[] connections)
        {
            return false;
        }

        public virtual void SaveConnectionOverrides(string content)
        {
        }

        /// <summary>
        /// Stops at the first connection whose SaveConnection returns null, so earlier connections
        /// stay saved. A null array returns false, and an empty array returns true.
        /// </summary>
        public virtual bool SaveConnections(Connection[] connections)
        {
            if (connections == null)
            {
                return false;
            }
            foreach (Connection connection in connections)
            {
                if (!this.SaveConnection(connection).HasValue)
                {
                    return false;
                }
            }
            return true;
        }

        public virtual void SaveDataSourceSettings(DataSourceSettings dataSourceSettings)
        {
        }

        /// <summary>
        /// An existing template with the same ID is removed (only the first match found by
        /// FindIndex) and the new one is appended, so an updated template moves to the end of the
        /// list. The edited settings are then persisted and the connection cache is reset. The
        /// template's ID is returned.
        /// </summary>
        public virtual string SavePasswordTemplate(PasswordConfiguration passwordConfiguration, bool add)
        {
            DataSourceSettings editDataSourceSettings = this.GetEditDataSourceSettings();
            int index = editDataSourceSettings.PasswordConfigurationTemplates.FindIndex(x => x.ID == passwordConfiguration.ID);
            if (index >= 0)
            {
                editDataSourceSettings.PasswordConfigurationTemplates.RemoveAt(index);
            }
            editDataSourceSettings.PasswordConfigurationTemplates.Add(passwordConfiguration);
            this.SaveDataSourceSettings(editDataSourceSettings);
            ConnectionManager.ResetCache(this);
            return passwordConfiguration.ID;
        }

        /// <summary>
        /// The new permissions are applied to the live security provider before being persisted, so
        /// the running session reflects them without reloading.
        /// </summary>
        public virtual void SavePermissions(IPermissionsProvider permissionsProvider)
        {
            DataSourceSettings dataSourceSettings = this.GetEditDataSourceSettings();
            dataSourceSettings.Permissions = permissionsProvider.Permissions;
            if (this.Security != null)
            {
                this.Security.ApplyPermissions(dataSourceSettings.Permissions, null);
            }
            this.SaveDataSourceSettings(dataSourceSettings);
            ConnectionManager.ResetCache(this);
        }

        public virtual void SaveUserRoamingSettings(UserRoamingSettingType settingType, string cacheId, string data)
        {
        }

        public virtual void SaveUserSettings()
        {
        }

        public virtual void SetDefaultSettings()
        {
        }

        public virtual void SetOfflineValues(List<string> values)
        {
        }

        /// <summary>
        /// A given userId becomes the repository ID as a lower-case GUID string. A parent lends its
        /// ID and Name, so the private vault shows as the parent source. With no parent, the parent
        /// reference is set to null. From here on ShouldSerializeRepositoryID returns false.
        /// </summary>
        public void SetPrivateVaultMode(BaseConnectionDataSource parent = null, Guid? userId = new Guid?())
        {
            if (userId != null)
            {
                this.repositoryId = userId.ToString().ToLower();
            }
            if (parent != null)
            {
                this.ID = parent.ID;
                this.Name = parent.Name;
            }
            this.PrivateVaultParentDataSource = parent;
            this.PrivateVaultMode = true;
        }

        /// <summary>
        /// The ShouldSerializeX methods follow the naming pattern that XmlSerializer and the
        /// component model use to decide whether property X is written. These three return false,
        /// so those offline flags are not written.
        /// </summary>
        public bool ShouldSerializeAllowOfflineCaching()
        {
            return false;
        }

        public bool ShouldSerializeAllowOfflineEdit()
        {
            return false;
        }

        public bool ShouldSerializeAllowOfflineMode()
        {
            return false;
        }

        /// <summary>
        /// An interval of 0 is not written.
        /// </summary>
        public virtual bool ShouldSerializeAutoRefreshInterval()
        {
            return this.AutoRefreshInterval != 0;
        }

        public bool ShouldSerializeFilters()
        {
            if (this.Filters != null)
            {
                return this.Filters.HasDepartments || this.Filters.HasFilters;
            }
            return false;
        }

        /// <summary>
        /// The default Never value is not written.
        /// </summary>
        public virtual bool ShouldSerializeOfflineMode()
        {
            return (this.OfflineMode != OfflineMode.Never);
        }

        public bool ShouldSerializePrivateVaultDataSource()
        {
            return (this.PrivateVaultConnectionType == PrivateVaultConnectionType.File);
        }

        /// <summary>
        /// In private vault mode the repository ID comes from the user ID set in
        /// SetPrivateVaultMode and is not written; an empty ID is not written either.
        /// </summary>
        public bool ShouldSerializeRepositoryID()
        {
            if (this.PrivateVaultMode)
            {
                return false;
            }
            return !string.IsNullOrEmpty(this.repositoryId);
        }

        public virtual bool ShouldSerializeTwoFactorInfo()
        {
            if (this.TwoFactorInfo == null)
            {
                return false;
            }
            // The two-factor data is serialized to text and skipped when that text contains an
            // EnableError element opening with attributes ("<EnableError ").
            return !SerializationUtils.SaveObjectToString(this.TwoFactorInfo).Contains($"<{"EnableError"} ");
        }

        public bool ShouldSerializeUserSettings()
        {
            if (this.UserSettings == null)
            {
                return false;
            }
            return !this.UserSettings.IsEmpty;
        }

        /// <summary>
        /// VPN settings are written only in Import mode.
        /// </summary>
        public bool ShouldSerializeVPN()
        {
            return (this.VPN.Mode == VPNMode.Import);
        }

        public virtual void Tick()
        {
        }

        /// <summary>
        /// A null Name becomes empty. For example, Name "Prod" in private vault mode while offline
        /// gives "Prod (Private Vault)" followed by the lblOffline resource text in parentheses.
        /// </summary>
        public override string ToString()
        {
            string displayName = StringUtils.NullToEmpty(this.Name);
            if (this.PrivateVaultMode)
            {
                displayName = displayName + $" {"(Private Vault)"}";
            }
            if (this.IsOffline)
            {
                return (displayName + $" ({UIResources.lblOffline})");
            }
            return displayName;
        }

        public virtual void UnlockAccessRequest(Guid id)
        {
        }

        /// <summary>
        /// A successful validation sets IsTwoFactorChecked and returns true. On failure,
        /// ignoreTwoFactorChecked forces false; otherwise the existing flag is returned, so an
        /// earlier success still unlocks. In this code the flag is cleared only by Logoff.
        /// </summary>
        public virtual bool UnlockTwoFactor(bool ignoreTwoFactorChecked = false)
        {
            if (PolyTwoFactorAuthentication.ValidateTwoFactorInfo(this.GetResolvedTwoFactorInfo(), this))
            {
                this.IsTwoFactorChecked = true;
            }
            else if (ignoreTwoFactorChecked)
            {
                return false;
            }
            return this.IsTwoFactorChecked;
        }

        public virtual void UpdateAccessRequestStatus(Guid id, AccessRequestStatus status)
        {
        }

        public virtual bool ValidateToken()
        {
            return true;
        }

        /// <summary>
        /// Compares the cached version with the given one byte by byte; LINQ SequenceEqual throws
        /// ArgumentNullException if either sequence is null.
        /// </summary>
        public virtual bool VersionEqual(byte[] version)
        {
            return this.ConnectionCacheVersion.SequenceEqual<byte>(version);
        }

        internal virtual ISecurityProvider CreateSecurityProvider(string providerKey)
        {
            return null;
        }

        /// <summary>
        /// True only when the source file exists, its path starts with the local application data
        /// folder (with environment variables expanded) and the destination does not exist yet, so
        /// a migration never overwrites an existing file.
        /// </summary>
        protected static bool CanMigrateStandardFile(string source, string destination)
        {
            if (File.Exists(source))
            {
                string localApplicationFolder = VariableManager.ExpandEnvironmentVariables(Path.Combine(EnvironmentUtils.GetFolderPath(EnvironmentUtils.SpecialFolder.LocalApplicationData), FileManager.LocalApplicationSubDirectory.Replace("UNREADABLE_STRING", string.Empty)));
                if (source.StartsWith(localApplicationFolder) && !File.Exists(destination))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A null list or null connection is ignored; duplicates are not checked.
        /// </summary>
        protected static void DoAdd(List<Connection> list, Connection connection)
        {
            if (list != null)
            {
                if (connection != null)
                {
                    list.Add(connection);
                }
            }
        }

        /// <summary>
        /// Removes every entry with the connection's ID and reports whether any was removed; a null
        /// list or null connection yields false.
        /// </summary>
        protected static bool DoRemove(List<Connection> list, Connection connection)
        {
            return ((list == null) ? false : (list.RemoveAll(delegate (Connection x) {
                return (connection == null) ? false : (x.ID == connection.ID);
            }) > 0));
        }

        /// <summary>
        /// Returns true when the values differ, treating null and empty as equal: (null, "") gives
        /// false and ("a", "b") gives true.
        /// </summary>
        protected static bool OriginalCompare(string original, string saved)
        {
            string originalText = original;
            if (original == null)
            {
                originalText = string.Empty;
            }
            string savedText = saved;
            if (saved == null)
            {
                savedText = string.Empty;
            }
            return (originalText != savedText);
        }

        /// <summary>
        /// Both SecureStrings are converted to plain strings and compared by the string overload.
        /// </summary>
        protected static bool OriginalCompare(SecureString original, SecureString saved)
        {
            return OriginalCompare(StringUtils.FromSecureString(original), StringUtils.FromSecureString(saved));
        }

        protected virtual void BeforeLogoff()
        {
        }

        /// <summary>
        /// Builds a new instance of the runtime type through its parameterless constructor;
        /// Activator throws MissingMethodException if that type has no such constructor.
        /// </summary>
        protected virtual BaseConnectionDataSource Create()
        {
            return (Activator.CreateInstance(base.GetType()) as BaseConnectionDataSource);
        }

        /// <summary>
        /// These factory hooks create the default sub data sources; a derived source overrides one
        /// to supply a specialized version.
        /// </summary>
        protected virtual AttachmentSubDataSource CreateAttachmentSubDataSource()
        {
            return new AttachmentSubDataSource();
        }

        protected virtual ConnectionOverrideSubDataSource CreateConnectionOverrideSubDataSource()
        {
            return new ConnectionOverrideSubDataSource();
        }

        /// <summary>
        /// Null means this source has no database updater.
        /// </summary>
        protected virtual DatabaseUpdater CreateDatabaseUpdater()
        {
            return null;
        }

        protected virtual DynamicSubDataSource CreateDynamicSubDataSource()
        {
            return new DynamicSubDataSource();
        }

        protected virtual HandbookSubDataSource CreateHandbookSubDataSource()
        {
            return new HandbookSubDataSource();
        }

        protected virtual InformationSubDataSource CreateInformationSubDataSource()
        {
            return new InformationSubDataSource();
        }

        protected virtual LogSubDataSource CreateLogSubDataSource()
        {
            return new LogSubDataSource();
        }

        protected virtual MRUSubDataSource CreateMRUSubDataSource()
        {
            return new MRUSubDataSource();
        }

        protected virtual OfflineSubDataSource CreateOfflineSubDataSource()
        {
            return new OfflineSubDataSource();
        }

        protected virtual PasswordHistorySubDataSource CreatePasswordHistorySubDataSource()
        {
            return new PasswordHistorySubDataSource();
        }

        protected virtual SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new SecuritySubDataSource();
        }
    }
}
