/*
 * Implements the saving, cache-reset and profiling side of a server-backed connection data source.
 * Most save operations convert local objects with RDMSBusinessHelper or a model type and pass them
 * to Client. Several methods first check ServerInfo.SupportsNewDataSourceSettingsAPI and fall back
 * to the base implementation when the server lacks it. The sub-data-source factories supply the
 * RDMS-specific parts of the data source. The profiling helpers create DebugStopwatch timers under
 * ProfilerLevel.SaveConnection and write debug log lines when debug logging is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Entities.Web;
using Daldevel.RemoteDesktopManager.Business.Interfaces;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business.Models.Web;
using Daldevel.Server.ApiWrapper.Common;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.Models;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;
using SecurityManager = Daldevel.RemoteDesktopManager.Managers.SecurityManager;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMSConnectionDataSource : BaseConnectionDataSource
    {
        public override void ResetCredentialCache(bool clearAuthContext = true)
        {
            var loggedUserName = LoggedUserName;
            LoggedUserName = null;
            // The cached password is cleared whether or not clearAuthContext is set; only the
            // refresh token and OAuthRefreshToken depend on the flag.
            cachePassword = null;

            if (clearAuthContext)
            {
                // The name last logged in is kept before LoggedUserName is nulled, so the refresh
                // token is cleared under that name, falling back to UserName when none was set.
                DaldevelServerManager.ClearRefreshToken(Server, string.IsNullOrEmpty(loggedUserName) ? UserName : loggedUserName);
                OAuthRefreshToken = string.Empty;
            }
        }

        public override void ResetServerInfoCache()
        {
            cachedServerInfo = null;

            // LoginInfo can be null before a login has happened, so its ServerInfo is cleared only
            // when it exists; cachedServerInfo is cleared either way.
            if (LoginInfo != null)
            {
                LoginInfo.ServerInfo = null;
            }
        }

        public override void ResetUserCache()
        {
            // The default argument clears the auth context too, so a user reset also drops the
            // stored refresh token before the base class resets its own user state.
            ResetCredentialCache();
            base.ResetUserCache();
        }

        public override bool? SaveConnection(Connection connection)
        {
            // Stays null when Client returns no result entity, so callers can tell "no answer"
            // apart from a true or false Exists.
            bool? res = null;

            // The stopwatch is disposed at the end of the using block, so the timing covers both
            // the entity conversion and the server call.
            using (var dSw = DebugStopwatchManager.Create("SaveConnection", true, ProfilerLevel.SaveConnection))
            {
                var resultEntity = Client.SaveConnection(RDMSBusinessHelper.ToConnectionInfoEntity(this, connection, Engine.SecurityProvider));

                if (resultEntity != null)
                {
                    if (resultEntity.Result != SaveResult.Success)
                    {
                        UIManager.ShowErrorMessage(resultEntity.ErrorMessage, resultEntity.Result.ToString());
                    }

                    // Exists is returned even after a failed save has shown its error, so a
                    // non-null result does not by itself mean the save succeeded.
                    res = resultEntity.Exists;
                }
            }

            return res;
        }

        public override void SaveConnectionOverrides(string content)
        {
            var info = new ConnectionOverrideInfoEntity
            {
                Data = content,
                ID = SecurityManager.UserInfoID.GetValueOrDefault()
            };

            Client.SaveConnectionOverride(info);
        }

        public override bool SaveConnections(Connection[] connections)
        {
            var resultEntity = Client.SaveConnections(RDMSBusinessHelper.ToConnectionInfos(this, connections, Engine.SecurityProvider));

            if (resultEntity.Result != SaveResult.Success)
            {
                UIManager.ShowErrorMessage(resultEntity.ErrorMessage, resultEntity.Result.ToString());
            }

            // Unlike SaveConnection, this returns a plain success flag: true only when Result is
            // Success.
            return resultEntity.Result == SaveResult.Success;
        }

        public override void SaveDataSourceSettings(DataSourceSettings dataSourceSettings)
        {
            Client.SaveDataSourceSettings(RDMSBusinessHelper.ToDataSourceSettingsEntity(dataSourceSettings));
        }

        public override string SavePasswordTemplate(PasswordConfiguration passwordConfiguration, bool add)
        {
            if (!ServerInfo.SupportsNewDataSourceSettingsAPI)
            {
                return base.SavePasswordTemplate(passwordConfiguration, add);
            }

            // On add the server assigns the ID and it is written back onto the configuration; on
            // update the existing ID is returned unchanged.
            if (add)
            {
                passwordConfiguration.ID = Client.CreatePasswordTemplate(passwordConfiguration);
            }
            else
            {
                Client.UpdatePasswordConfiguration(passwordConfiguration);
            }

            // Settings are reloaded after either path so the local copy reflects the saved
            // template.
            ConnectionManager.RefreshDataSourceSettings();
            return passwordConfiguration.ID;
        }

        public override void SavePermissions(IPermissionsProvider permissionsProvider)
        {
            if (!ServerInfo.SupportsNewDataSourceSettingsAPI)
            {
                base.SavePermissions(permissionsProvider);
                return;
            }

            // Permissions are copied from the provider into a server model through
            // FillFromPermissions before they are sent.
            var permisions = new DataSourcePermissionModel();
            permisions.FillFromPermissions(permissionsProvider.Permissions);

            Client.SavePermissions(permisions);
        }

        public override void SaveUserRoamingSettings(UserRoamingSettingType settingType, string cacheId, string data)
        {
            // While offline the setting is dropped and not queued, so it is not sent later by this
            // method.
            if (OfflineManager.IsOffline)
            {
                return;
            }

            var userRoamingSettings = new UserRoamingSettingModel
            {
                CacheID = cacheId,
                SettingType = settingType,
                Setting = data
            };

            Client.SaveUserRoamingSetting(userRoamingSettings);
        }

        public void SetCachePassword(string newPassword)
        {
            cachePassword = newPassword.ToSecureString();
        }

        /// <summary>
        /// The result has three outcomes: logged on gives true with a success message; a user
        /// cancel gives an empty message and a UserCancelConnectionException; any other failure
        /// gives the failure message. The catch order matters: RDMSLoginException must come before
        /// Exception so login errors get the generic failure text while other exceptions surface
        /// their own message.
        /// </summary>
        public bool TestConnection(out string message, out System.Exception ex)
        {
            bool result = false;

            using (new GoOfflineDisabler())
            {
                try
                {
                    // The test-login flag is set before TouchProxy so the proxy call runs in test
                    // mode; this method does not reset it afterwards.
                    TestLoginMode = true;
                    Client.TouchProxy();
                    if (LoggedOn)
                    {
                        message = MsgResources.ConnectionSuccessful;
                        ex = null;
                        result = true;
                    }
                    else if (Client.UserCanceled)
                    {
                        message = String.Empty;
                        ex = new UserCancelConnectionException();
                    }
                    else
                    {
                        message = MsgResources.ConnectionFailed;
                        ex = null;
                    }
                }
                catch (RDMSLoginException e)
                {
                    message = MsgResources.ConnectionFailed;
                    ex = e;
                }
                catch (Exception e)
                {
                    message = e.Message;
                    ex = e;
                }
            }
            return result;
        }

        public override void UnlockAccessRequest(Guid id)
        {
            Client.UnlockAccessRequest(id);
        }

        public override void UpdateAccessRequestStatus(Guid id, AccessRequestStatus status)
        {
            Client.UpdateAccessRequestStatus(id, status);
        }

        internal override ISecurityProvider CreateSecurityProvider(string clientKey)
        {
            // The clientKey argument is not used; the security provider for this source never
            // varies.
            return new NoSecurityProvider();
        }

        protected override AttachmentSubDataSource CreateAttachmentSubDataSource()
        {
            return new RDMSAttachmentSubDataSource();
        }

        protected override HandbookSubDataSource CreateHandbookSubDataSource()
        {
            return new RDMSHandbookSubDataSource();
        }

        protected override InformationSubDataSource CreateInformationSubDataSource()
        {
            return new RDMSInformationSubDataSource();
        }

        protected override LogSubDataSource CreateLogSubDataSource()
        {
            return new RDMSLogSubDataSource();
        }

        protected override SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new RDMSSecuritySubDataSource();
        }

        protected override StateSubDataSource CreateStateSubDataSource()
        {
            return new RDMSStateSubDataSource();
        }

        protected override TodoSubDataSource CreateTodoSubDataSource()
        {
            return new RDMSTodoSubDataSource();
        }

        protected override BaseResultEntity SaveLicense(DataSourceLicense[] licenses)
        {
            return Client.SaveLicenses(licenses);
        }

        #region Profiling

        private static DebugStopwatch Create(string name)
        {
            return DebugStopwatchManager.Create(name, true, ProfilerLevel.SaveConnection);
        }

        private static DebugStopwatch CreateAttachment(DebugStopwatch parent)
        {
            return CreateSub("Attachments", parent);
        }

        private static DebugStopwatch CreateHandbook(DebugStopwatch parent)
        {
            return CreateSub("Handbook", parent);
        }

        /// <summary>
        /// Looks up an ignored-message entry keyed by the secret name and the change time joined by
        /// a space, e.g. a secret named db yields "db " followed by lastChanged in DateTime's
        /// default string form. A match is returned as is. With checkOnly and no match it returns
        /// null without touching the list. Otherwise it creates a new entry, adds it to the option
        /// list and returns it.
        /// </summary>
        private static IgnoredSystemMessageInfo GetIgnoredSystemMessageInfo(string secretName, DateTime lastChanged, bool checkOnly)
        {
            var message = $"{secretName} {lastChanged}";
            var foundMessage = OptionManager.OptionExtension.IgnoredSystemMessageList.FirstOrDefault(x => x.Message == message);

            if (foundMessage != null)
            {
                return foundMessage;
            }

            if (checkOnly)
            {
                return null;
            }

            OptionManager.OptionExtension.IgnoredSystemMessageList.RemoveAll(x => x.Message == message);

            var ignoredMessage = new IgnoredSystemMessageInfo(message);
            OptionManager.OptionExtension.IgnoredSystemMessageList.Add(ignoredMessage);

            return ignoredMessage;
        }

        private static DebugStopwatch CreateInformation()
        {
            return DebugStopwatchManager.Create("Information", true, ProfilerLevel.SaveConnection);
        }


        private static DebugStopwatch CreateLog()
        {
            return DebugStopwatchManager.Create("Log", true, ProfilerLevel.SaveConnection);
        }

        /// <summary>
        /// The debug suffix is appended only while debug logging is on, so timer names differ
        /// between debug and normal runs.
        /// </summary>
        private static DebugStopwatch CreateSub(string name, DebugStopwatch parent)
        {
            return DebugStopwatchManager.Create(name + (IsDebugLogEnabled ? DebugNameSuffix : string.Empty), parent, false, false, ProfilerLevel.SaveConnection);
        }

        /// <summary>
        /// Walks the tree depth first and sets each child's Parent to the node above it. This
        /// rebuilds back-references that the Children lists alone do not carry.
        /// </summary>
        private static void FixParent(Business.Models.DPS.EntrySummary parent)
        {
            if (parent == null)
            {
                return;
            }

            foreach (var child in parent.Children)
            {
                child.Parent = parent;
                FixParent(child);
            }
        }

        private static string GeneratePathName()
        {
            return "path";
        }

        private static void LogDatabaseInformation(Guid databaseId, DatabaseConnectionInformation databaseInformation, DebugStopwatch dSw)
        {
            // The stopwatch runs only across this logging work and is paused again at the end, so
            // only the logging time is added to its total.
            dSw.Run(false);

            if (IsDebugLogEnabled && ApplicationSettings.Current.IsDebugLevel(DebugLevel.DebugConnectionPrepareObject))
            {
                Connection conn = databaseInformation.Connection;

                // Only entries whose Connection has not been built are logged; an entry with an
                // object already attached writes nothing.
                if (conn == null)
                {
                    string data = databaseInformation.Data;

                    // Uses Data, then Value, and finally the literal "null", so the log line never
                    // holds an empty payload.
                    if (string.IsNullOrEmpty(data))
                    {
                        data = databaseInformation.Value;

                        if (string.IsNullOrEmpty(data))
                        {
                            data = "null";
                        }
                    }

                    // For example, with MaxLogSize 1000, a 1500-character payload is cut to its
                    // first 1000 characters plus the truncation marker. A payload of exactly
                    // MaxLogSize also gets the marker although nothing was removed.
                    if (data.Length >= RDMSWebApiClient.MaxLogSize)
                    {
                        data = data.Substring(0, RDMSWebApiClient.MaxLogSize) + "\r\n[...] TRUNCATED";
                    }

                    LogManager.LogDebug(
                        $"ConnectionID: {databaseId}, isNew: {string.IsNullOrEmpty(databaseInformation.Data)}, Value: {data}",
                        DebugLevel.DebugConnectionPrepareObject,
                        false);
                }
            }

            dSw.Pause();
        }

        /// <summary>
        /// Logs two counts over the given list: non-group entries and groups. Each count enumerates
        /// the list once, and child entries inside groups are not visited.
        /// </summary>
        private static void RecursivelyLogConnection(List<Connection> cons)
        {
            var message = UIResources.lblEntries;
            LogManager.LogDebug(
                DebugStopwatchManager.IndentMessage(
                    $"{message}: {cons.Count(x => x.ConnectionType != ConnectionType.Group)}"),
                DebugLevel.DebugConnectionPrepareList,
                false);

            message = UIResources.lblGroups;
            LogManager.LogDebug(
                DebugStopwatchManager.IndentMessage($"{message}: {cons.Count(x => x.ConnectionType == ConnectionType.Group)}"),
                DebugLevel.DebugConnectionPrepareList,
                false);
        }

        private static DebugStopwatch CreateSub(DebugStopwatch parent)
        {
            // Concatenating a null name with a string gives just that string, so the timer is
            // named by the debug suffix alone, or by an empty string when debug logging is off.
            return CreateSub(null, parent);
        }

        #endregion Profiling

        /// <summary>
        /// Builds the per-entry information from the cached entity, keeping the wrapper in Object.
        /// The entity's data goes into Value, not Data. The entity's RepositoryID is used when
        /// present, otherwise the engine's.
        /// </summary>
        private static DatabaseConnectionInformation CreateDatabaseConnectionInformation(CachedConnectionData wrapper, ConnectionEngine engine)
        {
            return new DatabaseConnectionInformation
            {
                ConnectionID = wrapper.Entity.ID,
                RepositoryID = wrapper.Entity.RepositoryID?.ToString() ?? engine.RepositoryID,
                Value = wrapper.Entity.Data,
                Object = wrapper,
                SecurityGroup = wrapper.Entity.SecurityGroup,
                AttachmentCount = wrapper.Entity.AttachmentCount,
                AttachmentPrivateCount = wrapper.Entity.AttachmentPrivateCount,
                TodoOpenCount = wrapper.Entity.TodoOpenCount,
                HandbookCount = wrapper.Entity.HandbookCount,
                Engine = engine,
                IntelligentCacheAction = wrapper.Entity.IntelligentCacheAction
            };
        }
    }
}
