/*
 * Converts connection open and close log entries into offline records, prepares a data source's
 * offline engine, and switches a data source between offline and online. GoOffline uses the shared
 * IsGoingOffline flag to block re-entry and checks AllowOffline. It then either undoes a go-online
 * that is still under way, or passes a series of gates (offline password, policies, offline
 * password validation, two-factor) before marking the data source offline. Once AllowOffline
 * passes, its inner finally sets ConnectionService ready and refreshes the connection list if
 * refresh is still true. GoOnline checks that the source is reachable, flips its state and then
 * syncs offline edits, while Save hands the offline save to the thread pool.
 */
using System;
using System.Security;
using System.Threading;
using Daldevel.HubPersonal.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class OfflineManager
    {
        /// <summary>
        /// Builds a Connection-type offline record from an open-log entry. A null entry yields null
        /// through DataFromLogEntry.
        /// </summary>
        private static OfflineData DataFromConnectionOpenLog(LogConnectionOpenedInfo entry)
        {
            OfflineData offlineData = DataFromLogEntry(entry, LogConnectionInfoType.Connection);
            if (offlineData == null)
            {
                return null;
            }

            offlineData.OpenConnectionMode = entry.OpenConnectionMode;
            offlineData.Prompt = entry.Prompt;
            // The nullable ResultID is stored as text: no value gives null, and a value gives
            // Value.ToString().
            offlineData.ResultID = entry.ResultID == null ? null : entry.ResultID.Value.ToString();
            offlineData.SupportClose = entry.SupportClose;
            offlineData.IsEmbedded = entry.IsEmbedded;

            return offlineData;
        }

        /// <summary>
        /// This is the Disconnection counterpart. It copies the close details and the start and end
        /// times in both local and UTC form. Here ResultID is assigned directly rather than
        /// converted to text.
        /// </summary>
        private static OfflineData DataFromConnectionCloseLog(LogConnectionClosedInfo entry)
        {
            OfflineData offlineData = DataFromLogEntry(entry, LogConnectionInfoType.Disconnection);
            if (offlineData == null)
            {
                return null;
            }

            offlineData.ActiveTime = entry.ActiveTime;
            offlineData.CloseMode = entry.CloseMode;
            offlineData.StartDateTime = entry.StartDateTime;
            offlineData.StartDateTimeUtc = entry.StartDateTimeUtc;
            offlineData.EndDateTime = entry.EndDateTime;
            offlineData.EndDateTimeUtc = entry.EndDateTimeUtc;
            offlineData.ResultID = entry.ResultID;
            offlineData.ClosePrompt = entry.ClosePrompt;

            return offlineData;
        }

        /// <summary>
        /// Base conversion shared by both log types. ConnectionID stays unset when the entry has no
        /// connection. Because ToOfflineData runs first, the four fields copied after it replace
        /// anything it wrote to them.
        /// </summary>
        private static OfflineData DataFromLogEntry(LogConnectionInfo entry, LogConnectionInfoType infoType)
        {
            if (entry == null)
            {
                return null;
            }

            OfflineData offlineData = new OfflineData(infoType);
            if (entry.Connection != null)
            {
                offlineData.ConnectionID = entry.Connection.ID.ToString();
            }

            ToOfflineData(entry, offlineData);

            offlineData.RepositoryID = entry.RepositoryID;
            offlineData.DataSourceID = entry.DataSourceID;
            offlineData.Message = entry.Message;
            offlineData.Comment = entry.Comment;

            return offlineData;
        }

        /// <summary>
        /// Prepares the offline engine in a fixed order: initialize, set the version and cache ID,
        /// then migrate dates. A null data source does nothing.
        /// </summary>
        private static void InitializeDataSource(BaseConnectionDataSource dataSource, string cacheID, byte[] version, DateTime migrationDate)
        {
            if (dataSource == null)
            {
                return;
            }

            BaseOfflineEngine engine = dataSource.OfflineEngine;

            engine.Initialize(false);

            engine.Version = version;

            // A null or empty cacheID becomes Guid.Empty. Any other value is parsed by the Guid
            // constructor, which throws FormatException on malformed text.
            if (String.IsNullOrEmpty(cacheID))
            {
                engine.CacheID = Guid.Empty;
            }
            else
            {
                engine.CacheID = new Guid(cacheID);
            }

            engine.MigrateDate(migrationDate);
        }

        public static void GoOffline(ConnectionEngine engine, bool refresh = true)
        {
            // With no engine or no data source, the method returns before any flag is touched.
            BaseConnectionDataSource candidateDS = (engine != null ? engine.DataSource : null);
            if (candidateDS == null)
            {
                return;
            }

            // Re-entry guard, so a call made while a switch is already running returns at once.
            if (IsGoingOffline)
            {
                return;
            }

            BaseConnectionDataSource dataSource = engine.DataSource;
            if (dataSource == null)
            {
                return;
            }

            // The flag is set before the try block, so the outer finally clears it on every exit,
            // including exceptions.
            IsGoingOffline = true;

            try
            {
                // If offline is refused, only the outer finally runs: no refresh happens and
                // ConnectionService.IsReady is not set.
                if (AllowOffline(engine, OfflineMode.Offline, true) == false)
                {
                    return;
                }

                try
                {
                    // While a go-online is in progress, this branch reverts it and forces a
                    // refresh. It skips every gate below but still reaches the auto-lock step.
                    if (dataSource.IsGoingOnline)
                    {
                        dataSource.IsOffline = true;
                        dataSource.IsGoingOnline = false;
                        dataSource.Offline.GoOffline();
                        refresh = true;
                        return;
                    }
                    else
                    {
                        LoadSecurity(dataSource);

                        if (OptionService.Options.OfflineSecurity == OfflineSecurity.Password)
                        {
                            if (OptionService.Options.PromptForOfflineAccess)
                            {
                                // Cancelling the prompt leaves at once. Mismatches 1 to 9 prompt
                                // again, and the tenth shows the error and leaves, so there are at
                                // most ten attempts.
                                int tries = 0;

                                while (true)
                                {
                                    SecureString offlinePwd;
                                    if (GetOfflinePassword(out offlinePwd) == false)
                                    {
                                        return;
                                    }
                                    if (CompareAndMigrateOfflinePassword(offlinePwd) == false)
                                    {
                                        tries += 1;
                                        if (tries < 10)
                                        {
                                            continue;
                                        }
                                        OnOfflinePasswordAttemptsExceeded();
                                        return;
                                    }
                                    break;
                                }
                            }
                        }

                        // Settings must be loaded here because ApplyPolicies and the checks below
                        // read DataSourceSettings.
                        ConnectionService.LoadDataSourceSettingsFromOfflineIfNotYetLoaded(dataSource);

                        // Each gate failure from here on is recorded as a user cancel and
                        // suppresses the refresh.
                        if (DataSourceService.ApplyPolicies(dataSource.Engine.DataSourceSettings) == false)
                        {
                            dataSource.UserCancelled = true;
                            refresh = false;
                            return;
                        }

                        if (dataSource.Security.IsOfflinePasswordValidationSupported)
                        {
                            if (dataSource.Security.ValidateOfflinePassword(GetSecurityInfo(dataSource)) == false)
                            {
                                dataSource.UserCancelled = true;
                                refresh = false;
                                return;
                            }
                        }

                        var ti = dataSource.GetResolvedTwoFactorInfo();
                        // A prompt is needed when the setting is true and the two-factor info is
                        // null or its type is not None. Null info cancels without prompting, and a
                        // type of None skips the prompt.
                        if (dataSource.Engine.DataSourceSettings.PromptForTwoFactorBeforeGoingOffline == true && (ti == null || ti.AuthenticationType != TwoFactorAuthenticationType.None))
                        {
                            if (ti == null || dataSource.PromptForTwoFactorBeforeGoingOffline() == false)
                            {
                                dataSource.UserCancelled = true;
                                refresh = false;
                                return;
                            }
                        }

                        // The data source is marked offline and ready only after every gate has
                        // passed.
                        dataSource.IsOffline = true;
                        dataSource.IsReady = true;

                        dataSource.Offline.GoOffline();

                        // This check runs after the switch to offline. A refusal sets
                        // UserCancelled but leaves refresh as it was and never starts the access
                        // timer.
                        if (SecurityManager.VerifyUserTimeBasedAccess(GetOfflineEngine(engine).User) == false)
                        {
                            UIService.ShowMessage(Properties.MsgResources.AccessToTheDataSourceRefusedPleaseContactYourAdministrator);
                            dataSource.UserCancelled = true;
                            return;
                        }

                        SecurityManager.TimeBasedAccessTimer.Start();
                    }

                    // Both branches log off the same way, and only when
                    // DataSourceService.DataSource is logged in. That is the global data source,
                    // not the local dataSource.
                    if (dataSource.Engine.DataSourceSettings.AutoLockGoOfflineIfAvailable == DefaultBoolean.True)
                    {
                        if (DataSourceService.DataSource.IsLogged == true)
                        {
                            ConnectionService.Logoff(true);
                        }
                    }
                    else if (dataSource.Engine.DataSourceSettings.AutoLockOnGoOffline == DefaultBoolean.True)
                    {
                        if (DataSourceService.DataSource.IsLogged == true)
                        {
                            ConnectionService.Logoff(true);
                        }
                    }
                }
                finally
                {
                    // Runs on every exit from the inner try, whether a gate failed, the revert
                    // branch ran or an exception was thrown.
                    ConnectionService.IsReady = true;

                    if (refresh)
                    {
                        ConnectionService.RefreshConnections((ConnectionEngine)null);
                        UIService.RefreshNavigationToolbar();
                    }
                }
            }
            finally
            {
                IsGoingOffline = false;
            }
        }

        /// <summary>
        /// After the tenth wrong offline password the user is told, and the switch to offline is
        /// abandoned.
        /// </summary>
        private static void OnOfflinePasswordAttemptsExceeded()
        {
            UIService.ShowErrorMessage(Properties.MsgResources.TheOfflinePasswordDoesNotMatch);
        }

        /// <summary>
        /// With no argument, the current DataSourceService data source is used. The method does
        /// nothing if there is none or it is not offline.
        /// </summary>
        public static void GoOnline(BaseConnectionDataSource dataSource = null)

        {
            if (dataSource == null)
            {
                dataSource = DataSourceService.DataSource;
            }

            if (dataSource == null)
            {
                return;
            }

            bool wasOffline = dataSource.IsOffline;

            if (wasOffline == false)
            {
                return;
            }

            bool isDataSourceOnline = DataSourceService.IsDataSourceOnline(dataSource);

            // If the source can't be reached, the user sees an error and the offline state stays
            // unchanged.
            if (isDataSourceOnline == false)
            {
                UIService.ShowErrorMessage(Properties.MsgResources.TheDataSourceIsOffline, false);
                return;
            }

            // Set before the switch, so a GoOffline call in this window takes the revert branch.
            // Nothing here clears the flag again.
            dataSource.IsGoingOnline = true;

            dataSource.UserCancelled = false;
            dataSource.IsOffline = false;

            dataSource.Offline.GoOnline();

            // Edits made while offline are synced only after the data source is marked online, and
            // then the pending offline data is processed.
            SyncOfflineChanges(GetOfflineEdits(dataSource.Engine), false);
            ProcessOfflineData();
        }

        public static void Save(BaseConnectionDataSource dataSource)
        {
            // The data source is passed as the work item's state. Save returns before the offline
            // save has run.
            ThreadPool.QueueUserWorkItem(state => OfflineManager_OfflineSave(state), dataSource);
        }
    }
}
