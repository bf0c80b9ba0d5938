using System;
using System.Linq;
using System.Security.Principal;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Server.ApiWrapper.Models;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMSConnectionDataSource
    {
        /// <summary>
        /// The pages of the server's web interface that the data source opens.
        /// </summary>
        private enum WebRoutes
        {
            ServerConfigurations
        }

        private const string DebugNameSuffix = " (debug)";

        private static bool IsDebugLogEnabled => ApplicationManager.Options.DebugLevel != 0;

        /// <summary>
        /// The id the log lines of this data source's sessions carry.
        /// </summary>
        private string ConnectionID => ID.ToString();

        /// <summary>
        /// The key the stored password is obfuscated with.
        /// </summary>
        private static string GetObfuscationKey()
        {
            return nameof(RDMSConnectionDataSource);
        }

        private static int GetRepositoryEntryCount(ServerDiagnosticRepository repository) => repository.EntryCount;

        private static int GetRepositoryGroupCount(ServerDiagnosticRepository repository) => repository.GroupCount;

        /// <summary>
        /// One vault's line of the server diagnostic: its name, entries and folders.
        /// </summary>
        private static void AppendRepositoryDiagnostic(StringBuilder builder, ServerDiagnosticRepository repository)
        {
            builder.AppendLine(string.Format("{0}: {1} / {2}", repository.RepositoryName, repository.EntryCount, repository.GroupCount));
        }

        /// <summary>
        /// The keep-alive timer stops with the data source.
        /// </summary>
        private void ReleaseResources()
        {
            timerKeepAlive?.Stop();
            timerKeepAlive?.Dispose();
        }

        private DebugStopwatch StartDebugStopwatch() => DebugStopwatchManager.Create("GetConnections", true, ProfilerLevel.DataSource);

        private DebugStopwatch StartPushStopwatch() => DebugStopwatchManager.Create("PushDataSource", true, ProfilerLevel.DataSource);

        private DebugStopwatch StartMergeStopwatch() => DebugStopwatchManager.Create("MergePushedConnections", true, ProfilerLevel.DataSource);

        private DebugStopwatch StartCheckStopwatch(DebugStopwatch parent) => CreateSub("Check", parent);

        private DebugStopwatch StartUpdateStopwatch(DebugStopwatch parent) => CreateSub("Update", parent);

        private DebugStopwatch StartImportStopwatch(DebugStopwatch parent) => CreateSub("Import", parent);

        /// <summary>
        /// Windows sign-in is refused when the server does not take it.
        /// </summary>
        private bool IsWindowsAuthenticationAllowed()
        {
            return !UseWindowsAuthentication || ServerInfo.WindowsAuthenticationEnabled;
        }

        /// <summary>
        /// A new sign-in starts with no cancel left over from an earlier one.
        /// </summary>
        private void BeforeLogin()
        {
            UserCancelled = false;
        }

        /// <summary>
        /// What follows a sign-in: the server's settings are read and its version checked.
        /// </summary>
        private void ProcessPostLoginActions()
        {
            UpdateDataSourceSettings();
            CheckServerVersionYouAreGoingNowhere();
        }

        /// <summary>
        /// A refused sign-in closes the sessions opened from this data source when it is the
        /// current one.
        /// </summary>
        private void CloseTabsForDataSource(Exception exception)
        {
            LogManager.LogDebug(exception);

            if (ConnectionManager.DataSource != this)
            {
                return;
            }

            foreach (var connection in OpenedConnectionManager.OpenedConnections.ToArray())
            {
                OpenedConnectionManager.Close(connection.ID);
            }
        }

        /// <summary>
        /// Tells how many days are left before the server's licence expires; true when the user
        /// acknowledges it, so it is not shown again for that date.
        /// </summary>
        private bool IgnoreExpirationPopup(TimeSpan timeLeft)
        {
            return Kernel.UIService.ShowConfirmationMessage(string.Format(MsgResources.TrialExpireInXDaysTrayNotifier, timeLeft.Days));
        }

        private string GetUserNameDescription()
        {
            return UseWindowsAuthentication ? SecurityManager.CurrentWindowsUserName : UserName;
        }

        /// <summary>
        /// The Windows account's name, with its domain or without.
        /// </summary>
        private string GetWindowsUserName(WindowsIdentity windowsIdentity, bool preferWindowsName)
        {
            var name = windowsIdentity.Name;
            if (preferWindowsName || string.IsNullOrEmpty(name))
            {
                return name;
            }

            var index = name.IndexOf('\\');
            return index >= 0 ? name.Substring(index + 1) : name;
        }

        /// <summary>
        /// Notes in the log who the server signed in.
        /// </summary>
        private void XmlViewUser(string displayName, string domain, bool isAdministrator, bool isOffline)
        {
            LogManager.LogDebug($"{ConnectionID} signed in as {displayName}");
        }
        /// <summary>
        /// Wrappers the server sent without an entry are left out of the merge.
        /// </summary>
        private void PrepareCachedConnections(System.Collections.Generic.List<CachedConnectionData> dataSource)
        {
            dataSource.RemoveAll(x => x?.Entity == null);
        }

        /// <summary>
        /// An entry whose payload could not be read is left out; the others take the server's id.
        /// </summary>
        private bool CheckIfNeedToChangeConnectionId(CachedConnectionData cacheData, DebugStopwatch checkStopwatch, DebugStopwatch updateStopwatch, DebugStopwatch importStopwatch)
        {
            return cacheData.Connection != null;
        }

        /// <summary>
        /// Drops an entry from the entries kept from the last reply of the server.
        /// </summary>
        private void RemoveCachedConnection(Connection connection)
        {
            if (connection == null || connectionDataCache == null)
            {
                return;
            }

            connectionDataCache = connectionDataCache.Where(x => x.ID != connection.ID).ToArray();
        }

        /// <summary>
        /// A folder that stands twice at the same place of the same vault is deleted on the server,
        /// keeping the one with the lowest id.
        /// </summary>
        private void RemoveDuplicateFoldersFromConnection(Connection connection)
        {
            if (connection.ConnectionType != ConnectionType.Group)
            {
                return;
            }

            var duplicates = ConnectionManager.Connections.Where(c => c.ConnectionType == ConnectionType.Group
                && c.ID.CompareTo(connection.ID) > 0
                && string.Equals(c.Group, connection.Group, StringComparison.OrdinalIgnoreCase)
                && c.RepositoryID == connection.RepositoryID).ToArray();

            foreach (var duplicate in duplicates)
            {
                Client.DeleteConnection(duplicate);
            }
        }
    }
}
