/*
 * Supplies the base data source's default behaviour for ending batches, tracking protected groups
 * and a long run of query methods that derived data sources can override; most defaults return
 * null, an empty array, an empty string or a fixed boolean. ExtractProtectedGroups fills the
 * shared protectedGroups field and InjectProtectedGroups later reads it, so extraction must run
 * first or injection adds nothing. Settings pass from GetDataSourceSettings through
 * GetEditDataSourceSettings to GetPermissionsProvider, so overriding the first also changes the
 * other two unless they are overridden as well. Connection-override checks rely on the Security
 * member, the current user and 32-bit string hashes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.Analytics.EventInfos.DataSource;
using Daldevel.Controls.Managers;
using Daldevel.Crypto.Managers;
using Daldevel.Hub.Interfaces.Exceptions;
using Daldevel.Interfaces.Enterprise.Exceptions;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Interfaces;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Interfaces.Exceptions;
using Daldevel.RemoteDesktopManager.Interfaces.Exceptions.API;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.UI;
using Daldevel.Server.ApiWrapper.Model;
using Daldevel.Utils;
using Newtonsoft.Json;
using Daldevel.Crypto.Models.SDK.V1;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class BaseConnectionDataSource : IConnectionDataSource, IImageItem, IDisposable
    {
        /// <summary>
        /// Closes one level of batching and then calls BackupManager.EndBatch on every call, even
        /// when the counter has not yet reached zero.
        /// </summary>
        public virtual void EndBatch()
        {
            isInBatchCount--;

            // Clamping keeps an extra, unmatched EndBatch from driving the counter negative, which
            // would throw off later Begin/End pairs.
            if (isInBatchCount < 0)
                isInBatchCount = 0;

            BackupManager.EndBatch();
        }

        /// <summary>
        /// Rebuilds protectedGroups from scratch on each call; a null source list is treated as
        /// empty, giving an empty result.
        /// </summary>
        public void ExtractProtectedGroups(Connection[] connectionsWithProtectedGroups, Connection[] connections)
        {
            protectedGroups = null;

            if (connectionsWithProtectedGroups == null)
                connectionsWithProtectedGroups = Array.Empty<Connection>();

            // With no connections to match against, every entry already flagged IsProtectedGroup
            // is kept.
            if (ArrayUtils.IsNullOrEmpty(connections))
            {
                protectedGroups = connectionsWithProtectedGroups.Where(x => x.IsProtectedGroup).ToArray();
                return;
            }
            else
            {
                // GroupJoin plus SelectMany keep a flagged entry once for each connection that
                // shares its ID, and the ParentID test drops entries whose parent ID equals that
                // same ID. For example, group A with parent P is kept once if one connection has
                // ID A, dropped if none has it, and kept twice if two do.
                protectedGroups = connectionsWithProtectedGroups.GroupJoin(connections, x => x.ID, x => x.ID, (first, rest) => new { first, rest })
                    .SelectMany(x => x.rest, (x, group) => new { x.first, group })
                    .Where(x => x.first.IsProtectedGroup && x.first.ParentID != x.group.ID)
                    .Select(x => x.first)
                    .ToArray();
            }

            protectedGroups.ForEach(x => x.IsProtectedGroup = true);
        }

        /// <summary>
        /// Fetch and cache badges (Hub password liaison, onetime password, favorites)
        /// </summary>
        public virtual void FetchBadges(Connection connection)
        {
        }

        public virtual AccessRequestEntity GetAccessRequest(Guid id)
        {
            return null;
        }

        /// <summary>
        /// A null exclusion list becomes empty, and names are excluded by exact Contains matching
        /// on UserSecurity.Name.
        /// </summary>
        public virtual string[] GetAccessRequestAuthorizers(string authorizerId, string[] usersToExclude = null)
        {
            usersToExclude ??= Array.Empty<string>();

            // Only the "All" key returns every enabled user; the administrators key and any
            // unknown ID both fall through to enabled administrators only.
            return authorizerId switch
            {
                @"List_Authorizers_Available_All" => SecurityManager.DefaultManager.GetAllUsers().Where(x => x.UserSecurity.IsEnabled && !usersToExclude.Contains(x.UserSecurity.Name)).Select(x => x.UserSecurity.Name).ToArray(),
                "List_Authorizers_Available_Administrators" => SecurityManager.DefaultManager.GetAllUsers().Where(x => x.UserSecurity.IsEnabled && !usersToExclude.Contains(x.UserSecurity.Name) && x.UserSecurity.IsAdministrator).Select(x => x.UserSecurity.Name).ToArray(),
                _ => SecurityManager.DefaultManager.GetAllUsers().Where(x => x.UserSecurity.IsEnabled && !usersToExclude.Contains(x.UserSecurity.Name) && x.UserSecurity.IsAdministrator).Select(x => x.UserSecurity.Name).ToArray(),
            };
        }

        public virtual AccessRequestEntity[] GetAccessRequests()
        {
            return null;
        }

        public virtual TwoFactorEntity GetBaseUserTwoFactorEntity(Guid userInfoId, TwoFactorAuthenticationType twoFactorAuthenticationType)
        {
            return null;
        }

        public virtual string GetClearTextPassword(Connection connection)
        {
            return string.Empty;
        }

        public virtual string GetConnectionCacheID()
        {
            return null;
        }

        /// <summary>
        /// The exception text is normalized first and, when requested, inserted into the generic
        /// "data source unavailable" resource message.
        /// </summary>
        public virtual string GetConnectionErrorMessage(Exception exception, bool includeGenericMessage = true)
        {
            var message = NormalizeErrorMessage(exception);
            return includeGenericMessage ? string.Format(MsgResources.TheCurrentDatasourceIsUnavailableX, message) : message;
        }

        public virtual Connection[] GetConnectionsWithMultiVaultFilter(Guid[] vaultIDs, MultiVaultSearchItemParameters parameters)
        {
            return Array.Empty<Connection>();
        }

        public virtual Connection[] GetConnectionsWithMultiVaultFilter(Repository[] repositories, MultiVaultSearchItemParameters parameters)
        {
            return Array.Empty<Connection>();
        }

        public virtual ConnectionType[] GetConnectionTypes(Guid[] vaultIDs)
        {
            return Array.Empty<ConnectionType>();
        }

        public virtual ConnectionType[] GetConnectionTypes(Repository[] repositories)
        {
            return Array.Empty<ConnectionType>();
        }

        public virtual BackupLogEntity[] GetDatabaseBackupLogs(BackupJobEntity backupJobEntity)
        {
            return null;
        }

        /// <summary>
        /// Gets data source filename (for file based data sources)
        /// </summary>
        public virtual string GetDataSourceFileName()
        {
            return null;
        }

        public virtual DataSourceSettingHistoryEntity[] GetDataSourceSettingHistories()
        {
            return null;
        }

        public virtual string GetDataSourceSettingHistoryData(int historyID)
        {
            return null;
        }

        /// <summary>
        /// By default a data source reports no security provider; derived sources override this to
        /// expose real settings.
        /// </summary>
        public virtual DataSourceSettings GetDataSourceSettings()
        {
            return new DataSourceSettings()
            {
                SecurityProviderName = NoSecurityProvider.ProviderName,
            };
        }

        public virtual DataTable GetDiagnosticDataRAW()
        {
            return null;
        }

        public virtual DataSourceSettings GetEditDataSourceSettings()
        {
            return GetDataSourceSettings();
        }

        /// <summary>
        /// Gets error message information
        /// </summary>
        public virtual string GetErrorMessageInformation()
        {
            return string.Empty;
        }

        public virtual DataSourceEventInfo GetEventInfo(int numberOfConnections)
        {
            return new DataSourceEventInfo(DataSourceType.ToString(), numberOfConnections);
        }

        public virtual EditionMigrationFileInformation GetMigrationInformation()
        {
            return null;
        }

        public virtual List<string> GetOfflineValues()
        {
            return null;
        }

        /// <summary>
        /// Returns a clone of the edit settings rather than the settings object itself.
        /// </summary>
        public virtual IPermissionsProvider GetPermissionsProvider()
        {
            return GetEditDataSourceSettings().Clone();
        }

        public virtual TwoFactorInfo GetResolvedTwoFactorInfo()
        {
            if (TwoFactorInfo == null)
                return null;

            // Serializes TwoFactorInfo to a string, replaces variables against a new, empty
            // Connection and deserializes the result, so the caller gets a fresh object and the
            // stored TwoFactorInfo is not modified.
            return SerializationManager.LoadObjectFromString<TwoFactorInfo>(VariableManager.ReplaceVariables(SerializationManager.SaveObjectToString(TwoFactorInfo), new Connection(), true));
        }

        public virtual byte[][] GetServerVersions()
        {
            return null;
        }

        /// <summary>
        /// Gets setting in JSON format.
        /// </summary>
        /// <returns>Returns null if none found</returns>
        public virtual string GetUserRoamingSettings(UserRoamingSettingType settingType, string cacheId)
        {
            return null;
        }

        public virtual bool HandleLoadError(Exception ex)
        {
            return ErrorManager.HandleError(ex);
        }

        /// <summary>
        /// Returns whether or not the connection overrides has changed since the user logged in.
        /// </summary>
        public virtual bool HasConnectionOverridesChanged()
        {
            // Data sources without security support never report changed overrides.
            if (!Security.IsSupported)
                return false;

            string sha = Security.GetConnectionOverridesHash();

            // A missing stored hash is replaced by the hash of an empty string, so a user whose
            // overrides are null or empty still compares equal instead of always reporting a
            // change.
            if (string.IsNullOrEmpty(sha))
            {
                LogManager.LogDebug("Security require session is false minimal comp", DebugLevel.Error);
                sha = StringUtils.GetHashCode32(string.Empty).ToString();
            }

            var user = Security.GetUser();

            // With no current user there is nothing to compare, so no change is reported.
            if (user == null)
                return false;
            string connectionOverrides = user.UserAccount.ConnectionOverrides;
            // Null overrides are hashed as an empty string to match the fallback hash above.
            if (connectionOverrides == null)
            {
               connectionOverrides = string.Empty;
            }
            // Both hashes are compared as decimal strings, ignoring case; any difference means the
            // overrides changed since login.
            return String.Compare(StringUtils.GetHashCode32(connectionOverrides).ToString(), sha, StringComparison.OrdinalIgnoreCase) != 0;
        }

        /// <summary>
        /// Returns whether or not credentials has changed since the user logged in.
        /// </summary>
        public virtual bool HasSecurityChanged()
        {
            // The base class has no way to detect changes, so it always reports that credentials
            // changed.
            return true;
        }

        public virtual bool HasSessionChanged()
        {
            return false;
        }

        public virtual bool IndexRebuild(int index)
        {
            return true;
        }

        public virtual bool Initialize()
        {
            return true;
        }

        /// <summary>
        /// Returns the input array itself when it or protectedGroups is empty; otherwise it builds
        /// a new array with the original connections first, followed by the missing groups.
        /// </summary>
        public Connection[] InjectProtectedGroups(Connection[] connections)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
                return connections;

            if (ArrayUtils.IsNullOrEmpty(protectedGroups))
                return connections;

            var processConnections = connections.ToList();

            foreach (var group in protectedGroups)
            {
                // The ID check skips groups already in the list, including those added earlier in
                // this loop, so two protected groups with ID A result in only one extra entry.
                if (!processConnections.Any(y => y.ID == group.ID))
                    processConnections.Add(group);
            }

            return processConnections.ToArray();
        }
    }
}
