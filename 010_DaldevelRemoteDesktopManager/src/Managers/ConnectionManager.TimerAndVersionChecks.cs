/*
 * Keeps a view refresh timer from overlapping itself, shows notices about temporary access grants,
 * and stops a connection when the running version is outside the range set in the data source
 * settings. The refresh timer handler turns the timer off while it works and turns it back on only
 * when no refresh was started. The two version checks follow the same steps: they pass on missing
 * or invalid limits, warn, open the installer path if one is set, then let administrators through
 * only as the data source allows. State such as the loaded data source ID, the loading flag and
 * the per-data-source load states is kept in static fields shared across the partial class.
 */
using System;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using AndroidX.Fragment.App;
using Android.Content;
using Android.OS;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using Timer = System.Timers.Timer;
using System.Reflection;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Timer tick handler that refreshes the view when the current data source asks for auto
        /// refresh.
        /// </summary>
        private static void RefreshTimer_Elapsed(object sender, EventArgs e)
        {
            // Returns before RefreshTimerRunning is set, so a disabled tick never shows as
            // running.
            if (DisableRefreshTimer)
                return;

            // Stays true for the whole body and is cleared in the outer finally, even if an
            // exception escapes.
            RefreshTimerRunning = true;

            try
            {
                var refreshed = false;
                // Turned off first so that no new tick starts while RefreshView is still running.
                refreshTimer.Enabled = false;
                try
                {
                    if (DataSource?.NeedsAutoRefresh == true)
                    {
                        refreshed = true;
                        Kernel.UIService.RefreshView(false);
                    }
                }
                catch (Exception ex)
                {
                    // Logged and not rethrown. If RefreshView throws after refreshed was set, the
                    // timer still stays off.
                    LogManager.LogSilentError(ex, true);
                }
                finally
                {
                    // After a refresh the timer is left disabled. Only a tick with no refresh
                    // turns it back on here.
                    if (!refreshed)
                        refreshTimer.Enabled = true;
                }
            }
            finally
            {
                RefreshTimerRunning = false;
            }
        }

        public static Guid LoadedDataSourceID
        {
            get { return loadedDataSourceID; }
            set { loadedDataSourceID = value; }
        }

        public static bool Loading
        {
            get { return loading; }
            private set { loading = value; }
        }

        private static void SetNeedWriteLockForLoad(BaseConnectionDataSource dataSource, bool needWriteLockForLoad)
        {
            // Adds or overwrites the entry for this data source, so each data source keeps one
            // flag, and the last call wins.
            dataSourceLoadedStates[dataSource] = needWriteLockForLoad;
        }
    
        private static void _ProceedTemporaryAccess(Business.Connection connection)
        {
            if (TemporaryAccessManager.IsSupported == false) return;

            // The third argument is true only when the manager is ready and not offline. Before it
            // is ready, it is always false.
            var accessRequests = TemporaryAccessManager.GetActiveAccessRequests(connection.ID, SecurityManager.UserInfoID, IsReady ? OfflineManager.IsOffline == false : false);

            if (!accessRequests.Any())
                return;

            var hideConnectionNotificationMessage = true;
            var authorizationMessage = string.Empty;
            var authorizedLoggedUserName = string.Empty;
            
            var displayMessageBuilder = new StringBuilder();

            // First pass: an unfinished request that was authorized for the current user.
            if (accessRequests.Any(ar => ar.AuthorizedLoggedUserId == SecurityManager.UserInfoID && ar.IsComplete == false))
            {
                var myAccessRequest = accessRequests.FirstOrDefault(ar => ar.AuthorizedLoggedUserId == SecurityManager.UserInfoID && ar.IsComplete == false);

                if (myAccessRequest != null)
                {
                    // A request with no expiration date adds nothing and does not make the dialog
                    // appear.
                    if (myAccessRequest.AuthorizationExpirationDate != null)
                    {
                        displayMessageBuilder.Append(string.Format(UIResources.lblYouHaveTheRightToUseThisEntryUntilX, myAccessRequest.AuthorizationExpirationDate.Value.ToLocalTime()));
                        authorizationMessage = myAccessRequest.AuthorizationMessage;
                        hideConnectionNotificationMessage = false;
                        authorizedLoggedUserName = myAccessRequest.AuthorizedLoggedUserName;
                    }
                }
            }

            // Second pass: an unfinished request authorized for another user. This runs even when
            // the first pass found one.
            if (accessRequests.Any(ar => ar.IsComplete == false))
            {
                // A newline separates this line from the first pass's line.
                if (displayMessageBuilder.Length > 0)
                    displayMessageBuilder.Append(System.Environment.NewLine);

                // If both passes match, this request's message and authorizer name overwrite the
                // user's own. The dialog then shows two date lines but only this request's message
                // and name.
                var requestStillActiveEntry = accessRequests.FirstOrDefault(ar => ar.AuthorizedLoggedUserId != SecurityManager.UserInfoID && ar.IsComplete == false);

                if (requestStillActiveEntry != null)
                {
                    if (requestStillActiveEntry.AuthorizationExpirationDate != null)
                    {
                        displayMessageBuilder.Append(string.Format(UIResources.lblYouHaveTheRightToExecuteThisEntryUntilX, requestStillActiveEntry.AuthorizationExpirationDate.Value.ToLocalTime()));
                        authorizationMessage = requestStillActiveEntry.AuthorizationMessage;
                        hideConnectionNotificationMessage = false;
                        authorizedLoggedUserName = requestStillActiveEntry.AuthorizedLoggedUserName;
                    }
                }
            }

            // Shown only if at least one chosen request had an expiration date.
            if (hideConnectionNotificationMessage == false)
            {
                // Layout: the authorized-by line, a blank line, the date lines, a blank line, then
                // the authorization message.
                Kernel.UIService.ShowOkMessageAsync(string.Format(UIResources.lblAuthorizedByX, authorizedLoggedUserName) + System.Environment.NewLine + System.Environment.NewLine +
                                                              displayMessageBuilder + System.Environment.NewLine + System.Environment.NewLine + authorizationMessage, UIResources.lblRemoteDesktopManager, null, false);

            }
        }

        /// <summary>
        /// Returns true when the connection may go on. A null engine, an empty limit or an invalid
        /// limit all pass.
        /// </summary>
        private static bool _ProceedVersionCheck(ConnectionEngine connectionEngine)
        {
            if (connectionEngine == null)
                return true;

            // backward compatibility, if no requirement return true. 
            if (string.IsNullOrEmpty(connectionEngine.DataSourceSettings.RDMMaximalVersion))
                return true;

            // validate received version value.
            if (Daldevel.Utils.VersionUtils.IsValid(connectionEngine.DataSourceSettings.RDMMaximalVersion) == false)
                return true;

            var versionCheckMessage = connectionEngine.DataSourceSettings.MaximalVersionMessage;

            // if application version is not greater than DataSourceSettings.RDMMaximalVersion return true.
            if (typeof(System.Windows.Forms.Application).Assembly.GetName().Version <= new Version(connectionEngine.DataSourceSettings.RDMMaximalVersion))
                return true;

            var rdmDownloadPath = connectionEngine.DataSourceSettings.RDMInstallerPath;

            if (string.IsNullOrEmpty(versionCheckMessage))
            {
                // With no custom message, the resource text is filled with the maximum version and
                // the current DataSource's name.
                Kernel.UIService.ShowWarningMessage(string.Format(MsgResources.DataSourceMaximalVersionCheckFailed, connectionEngine.DataSourceSettings.RDMMaximalVersion, DataSource.Name), false);
            }
            else
            {
                Kernel.UIService.ShowWarningMessage(versionCheckMessage + System.Environment.NewLine + MsgResources.PleaseContactYourRDMAdministrator, false);
            }

            if (string.IsNullOrEmpty(rdmDownloadPath) == false)
            {
                try
                {
                    // Opens the installer path. Any failure is ignored so that the check still
                    // returns a result.
                    System.Diagnostics.Process.Start(rdmDownloadPath);
                }
                catch { }
                
            }

            // Administrator can use a newer version of RDM
            if (SecurityManager.IsAdministrator == true)
                return connectionEngine.DataSource.AllowMaximalVersionForAdmin;

            // Non-administrators are always blocked at this point. Administrators get the data
            // source's AllowMaximalVersionForAdmin value.
            return false;
        }


        
        /// <summary>
        /// Mirror of the maximum check. A version equal to the minimum passes, and one below it is
        /// warned about and blocked.
        /// </summary>
        private static bool _ProceedMinimalVersionCheck(ConnectionEngine connectionEngine)
        {
            if (connectionEngine == null)
                return true;

            // backward compatibility, if no requirement return true. 
            if (string.IsNullOrEmpty(connectionEngine.DataSourceSettings.RDMMinimalVersion))
                return true;

            // validate received version value.
            if (Daldevel.Utils.VersionUtils.IsValid(connectionEngine.DataSourceSettings.RDMMinimalVersion) == false)
                return true;

            var versionCheckMessage = connectionEngine.DataSourceSettings.MinimalVersionMessage;

            // if application version is greater then DataSourceSettings.RDMMinimalVersion return true.
            if (typeof(System.Windows.Forms.Application).Assembly.GetName().Version >= new Version(connectionEngine.DataSourceSettings.RDMMinimalVersion))
                return true;

            var rdmDownloadPath = connectionEngine.DataSourceSettings.RDMInstallerPath;
            
            if (string.IsNullOrEmpty(versionCheckMessage))
            {
                // The resource text is filled with the minimum version and the current
                // DataSource's name.
                Kernel.UIService.ShowWarningMessage(string.Format(MsgResources.DataSourceVersionCheckFailled, connectionEngine.DataSourceSettings.RDMMinimalVersion, DataSource.Name),  false);
            }
            else
            {
                Kernel.UIService.ShowWarningMessage(versionCheckMessage + System.Environment.NewLine + MsgResources.PleaseContactYourRDMAdministrator, false);
            }

            if (string.IsNullOrEmpty(rdmDownloadPath) == false)
            {
                try
                {
                    // As in the maximum check, launch errors are ignored.
                    System.Diagnostics.Process.Start(rdmDownloadPath);
                }
                catch { }
                
            }

            // Administrator can use an older version of RDM
            if (SecurityManager.IsAdministrator == true && connectionEngine.DataSource.AllowMinimalVersionForAdmin == true)
                return true;

            // Administrators pass only when AllowMinimalVersionForAdmin is true. Everyone else is
            // blocked.
            return false;   
        }

        public static void ClearLoadedDataSource()
        {
            // Sets a new random Guid instead of clearing to empty, so the stored ID practically
            // never equals an existing data source's ID.
            LoadedDataSourceID = Guid.NewGuid();
        }

        public static void LoadDataSourceSettingsFromOffline(ConnectionEngine engine)
        {
            if (engine == null)
                return;

            // Replaces the engine's settings with the copy from the offline store. A null engine
            // is ignored.
            engine.DataSourceSettings = OfflineManager.GetDataSourceSettings(engine);
        }
    }
}
