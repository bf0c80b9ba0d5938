/*
 * Caches the check-out, edit-lock and running states that the data source reports for connections,
 * answers questions about them, and resolves the check-out, comment and offline policies through
 * the connection security settings. Assigning ConnectionStateInformations rebuilds the
 * per-connection lookup that the Find methods and the local checks read, while
 * IsCheckedOutByOtherUser(connection) asks the data source directly. RefreshConnectionStates is
 * the periodic path: it checks in expired entries, fetches every state, compares the result with
 * the cache, replaces the cache and refreshes the main form and tree on the UI thread when
 * something changed. The policy methods all resolve the same way: the connection's own value, the
 * root connection for Inherit, or a walk of the inherited groups for Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.ClientServices;
using Daldevel.RemoteDesktopManager.Business.Factories;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Business.GroupManager;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionStateManager
    {
        /// <summary>
        /// Lookup keyed by connection ID, each value holding every state record for that
        /// connection. Only the ConnectionStateInformations setter rebuilds it, and it stays null
        /// until that setter first runs, which is why every lookup below tests it for null.
        /// </summary>
        static Dictionary<Guid, ConnectionStateInformation[]> _connectionStates;
        /// <summary>
        /// Flat array as last assigned through the property; it may be null, and the lookup above
        /// is always derived from it.
        /// </summary>
        static ConnectionStateInformation[] _connectionStateInfomations;

        /// <summary>
        /// Counts the cached records in the CheckedOut state. For example, records with states
        /// CheckedOut, LockEdit and CheckedOut give 2. It returns 0 when check-outs are unsupported
        /// or the cache is null or empty.
        /// </summary>
        public static int CheckoutCount
        {
            get
            {
                ConnectionStateInformation[] tmp = null;

                if (IsCheckoutSupported && !ArrayUtils.IsNullOrEmpty(ConnectionStateInformations))
                {
                    // The loop reads the local reference, so a reassignment of the cache while
                    // counting doesn't switch arrays partway through.
                    tmp = ConnectionStateInformations;
                    int count = 0;
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        if (tmp[i].State == ConnectionStateType.CheckedOut)
                        {
                            count++;
                        }
                    }

                    return count;
                }

                return 0;
            }
        }

        public static ConnectionStateInformation[] ConnectionStateInformations
        {
            get { return _connectionStateInfomations; }
            // Every assignment rebuilds the lookup. Null yields an empty dictionary rather than
            // null, so after the first assignment the lookups no longer stop at their null test.
            set
            {
                _connectionStateInfomations = value;

                if (_connectionStateInfomations != null)
                {
                    // GroupBy keeps each connection's records in source order, so FirstOrDefault
                    // in the Find methods picks the earliest match, and repeated IDs merge into
                    // one array instead of colliding in ToDictionary. For example, (A,CheckedOut),
                    // (B,Running), (A,LockEdit) gives A→[CheckedOut, LockEdit] and B→[Running].
                    _connectionStates = _connectionStateInfomations.GroupBy(p => p.ConnectionID, p => p).ToDictionary(grp => grp.Key, grp => grp.ToArray());
                }
                else
                {
                    _connectionStates = new Dictionary<Guid, ConnectionStateInformation[]>();
                }
            }
        }

        public static bool IsCheckoutSupported
        {
            get { return IsSupported; }
        }

        public static bool IsSupported
        {
            get
            {
                // The conditions short-circuit left to right, so State is read only when a data
                // source exists. Even when the data source supports states and the settings allow
                // them, the answer is false while the private connection manager is current.
                if (ConnectionManager.DataSource != null && ConnectionManager.DataSource.State.IsSupported && ConnectionManager.DataSourceSettings.AllowConnectionStates)
                {
                    return PrivateConnectionManager.IsCurrent == false;
                }

                return false;
            }
        }

        /// <summary>
        /// A child is replaced by its Parent because states are looked up under the parent's ID.
        /// The result is the first CheckedOut record for that ID, or null when there is no
        /// connection, the lookup isn't built yet, or the ID has no entry.
        /// </summary>
        public static ConnectionStateInformation FindCheckOutState(Connection connection, DebugStopwatch stopwatch = null)
        {
            if (connection == null)
            {
                return null;
            }

            if (_connectionStates == null)
            {
                return null;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (!_connectionStates.ContainsKey(connection.ID))
            {
                return null;
            }

            ConnectionStateInformation[] items = _connectionStates[connection.ID];

            return items.FirstOrDefault(p => p.State == ConnectionStateType.CheckedOut);
        }

        /// <summary>
        /// Same resolution as FindCheckOutState, but it selects the first LockEdit record of the
        /// parent's entry.
        /// </summary>
        public static ConnectionStateInformation FindLockEditState(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            if (_connectionStates == null)
            {
                return null;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (_connectionStates.ContainsKey(connection.ID))
            {
                ConnectionStateInformation[] items = _connectionStates[connection.ID];

                return items.FirstOrDefault(p => p.State == ConnectionStateType.LockEdit);
            }

            return null;
        }

        /// <summary>
        /// Unlike the check-out and lock lookups, this uses connection.ID as given and doesn't map
        /// a child to its parent.
        /// </summary>
        public static ConnectionStateInformation FindRunningState(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            if (_connectionStates == null)
            {
                return null;
            }

            if (!_connectionStates.ContainsKey(connection.ID))
            {
                return null;
            }

            ConnectionStateInformation[] items = _connectionStates[connection.ID];

            return items.FirstOrDefault(p => p.State == ConnectionStateType.Running);
        }

        /// <summary>
        /// Formats the resource text with the owning user's name and the machine name from the
        /// cached check-out record. It returns an empty string when there is no connection or no
        /// record; the two tooltip methods below follow the same pattern.
        /// </summary>
        public static string GetCheckOutToolTip(Connection connection)
        {
            if (connection == null)
            {
                return string.Empty;
            }

            ConnectionStateInformation o = FindCheckOutState(connection);

            if (o != null)
            {
                // UserManager.GetUserName turns the stored UserID into the display name placed in
                // the first format slot, and MachineName fills the second.
                return string.Format(MsgResources.CheckOutByToolTip, UserManager.GetUserName(o.UserID), o.MachineName);
            }

            return string.Empty;
        }

        public static string GetLockEditToolTip(Connection connection)
        {
            if (connection == null)
            {
                return string.Empty;
            }

            ConnectionStateInformation o = FindLockEditState(connection);

            if (o != null)
            {
                return string.Format(MsgResources.LockEditByToolTip, UserManager.GetUserName(o.UserID), o.MachineName);
            }

            return string.Empty;
        }

        public static string GetRunningToolTip(Connection connection)
        {
            if (connection == null)
            {
                return string.Empty;
            }

            ConnectionStateInformation o = FindRunningState(connection);

            if (o != null)
            {
                // The running record comes from FindRunningState, so for a child connection the
                // tooltip reflects the child's own ID, not its parent's.
                return string.Format(MsgResources.RunningOnToolTip, UserManager.GetUserName(o.UserID), o.MachineName);
            }

            return string.Empty;
        }

        /// <summary>
        /// Scans the flat array rather than the lookup, so the answer covers every connection. It
        /// is true when at least one record of the given user is CheckedOut, and false when the
        /// cache is null.
        /// </summary>
        public static bool HasCheckedOutEntriesByUser(Guid? userId)
        {
            return ConnectionStateInformations != null &&
                   ConnectionStateInformations.Where(x => x.UserID == userId).Any(x => x.State == ConnectionStateType.CheckedOut);
        }

        /// <summary>
        /// Returns false without a connection or without a root connection. It reads the
        /// connection's own setting without mapping a child to its parent: Allow and Deny decide
        /// directly, Inherit is permissive unless the root says Deny, and Default walks the groups.
        /// </summary>
        public static bool IsAllowedOffline(Connection connection)
        {
            if (connection != null && RootConnectionManager.HasRootConnection)
            {
                AllowOffline value = connection.Security.AllowOffline;

                switch (value)
                {
                    case AllowOffline.Allow:
                        return true;

                    case AllowOffline.Deny:
                        return false;

                    case AllowOffline.Inherit:
                        // Inherit looks only at the root connection; any root value other than
                        // Deny, including Inherit or Default, allows offline use.
                        return RootConnectionManager.RootConnection.Security.AllowOffline != AllowOffline.Deny;

                    case AllowOffline.Default:

                        // Example walk: groups [G0 Allow, G1 Inherit] visit G1 first, which is not
                        // decisive, and then G0, which returns true. The nearest group with Allow
                        // or Deny wins.
                        var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                        // The walk visits inheritedGroups from the last index down to 0. An empty
                        // array skips the loop entirely.
                        for (int i = inheritedGroups.Length - 1; i >= 0; i--)
                        {
                            Connection cur = inheritedGroups[i];

                            if (cur != null)
                            {
                                AllowOffline allowOffline = cur.Security.AllowOffline;

                                // Group values other than Allow and Deny fall out of this switch,
                                // so the walk continues with the next group.
                                switch (allowOffline)
                                {
                                    case AllowOffline.Allow:
                                        return true;

                                    case AllowOffline.Deny:
                                        return false;
                                }
                            }
                        }

                        break;
                }

                // Reached by Default when no group decides, and by any outer value not listed
                // above, so the fallback answer is true.
                return true;
            }

            return false;
        }

        /// <summary>
        /// True only when the parent's resolved mode is Automatic. Manual, None, Forced and
        /// unlisted values on the connection itself fall through to false.
        /// </summary>
        public static bool IsAutomaticCheckOut(Connection connection)
        {
            if (connection != null && RootConnectionManager.HasRootConnection)
            {
                if (connection.IsChild)
                {
                    connection = connection.Parent;
                }

                CheckOutMode value = connection.Security.CheckOutMode;

                switch (value)
                {
                    case CheckOutMode.Automatic:
                        return true;

                    case CheckOutMode.Inherit:
                        // Inherit consults only the root connection and requires it to be exactly
                        // Automatic.
                        return RootConnectionManager.RootConnection.Security.CheckOutMode == CheckOutMode.Automatic;

                    case CheckOutMode.Default:

                        var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                        for (int i = inheritedGroups.Length - 1; i >= 0; i--)
                        {
                            Connection cur = inheritedGroups[i];

                            if (cur != null)
                            {
                                CheckOutMode cho = cur.Security.CheckOutMode;

                                // Within the walk only Inherit and Default defer to the next
                                // group; any other value ends the walk. For example, [G0
                                // Automatic, G1 Manual] visits G1 first, and Manual returns false
                                // before G0 is reached.
                                switch (cho)
                                {
                                    case CheckOutMode.Automatic:
                                        return true;

                                    case CheckOutMode.Inherit:
                                    case CheckOutMode.Default:
                                        break;

                                    default:
                                        return false;
                                }
                            }
                        }

                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// With checkExpired set, ReloadData runs first and may refresh the connections when the
        /// data source session changed. The answer then comes from the cache, where a check-out by
        /// any user counts.
        /// </summary>
        public static bool IsCheckedOut(Connection connection, bool checkExpired = true)
        {
            if (connection == null)
            {
                return false;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            // IsRequiredCheckOutFulfilled passes false here, so checking many connections doesn't
            // trigger a reload for each one.
            if (checkExpired)
            {
                ReloadData();
            }

            return FindCheckOutState(connection) != null;
        }

        /// <summary>
        /// checkLocally chooses between the cached lookup and a fresh data source query per call; a
        /// null connection gives false either way.
        /// </summary>
        public static bool IsCheckedOutByOtherUser(Connection connection, bool checkLocally)
        {
            if (connection == null)
            {
                return false;
            }

            if (checkLocally)
            {
                return IsCheckedOutByOtherUserLocal(connection);
            }

            return IsCheckedOutByOtherUser(connection);
        }

        /// <summary>
        /// Resolves the parent's comment mode. Required and NotRequired decide directly, Inherit
        /// requires a comment unless the root says NotRequired, and Default takes the nearest group
        /// with an explicit value.
        /// </summary>
        public static bool IsCheckOutCommentRequired(Connection connection)
        {
            if (connection != null && RootConnectionManager.HasRootConnection)
            {
                if (connection.IsChild)
                {
                    connection = connection.Parent;
                }

                CheckOutCommentMode value = connection.Security.CheckOutCommentMode;

                switch (value)
                {
                    case CheckOutCommentMode.Required:
                        return true;

                    case CheckOutCommentMode.NotRequired:
                        return false;

                    case CheckOutCommentMode.Inherit:
                        return RootConnectionManager.RootConnection.Security.CheckOutCommentMode != CheckOutCommentMode.NotRequired;

                    case CheckOutCommentMode.Default:

                        var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                        for (int i = inheritedGroups.Length - 1; i >= 0; i--)
                        {
                            Connection cur = inheritedGroups[i];

                            if (cur != null)
                            {
                                CheckOutCommentMode comment = cur.Security.CheckOutCommentMode;

                                switch (comment)
                                {
                                    case CheckOutCommentMode.Required:
                                        return true;

                                    case CheckOutCommentMode.NotRequired:
                                        return false;
                                }
                            }
                        }

                        break;
                }

                // Default with no decisive group, and any unlisted value, end here, so a comment
                // is required by default once a root connection exists.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the parent's entry in the cache for a CheckedOut record owned by
        /// SecurityManager.UserInfoID. Any matching record counts, not only the first, so one of
        /// several check-out records is enough.
        /// </summary>
        public static bool IsCheckOutFromCurrentUser(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (ConnectionStateInformations == null)
            {
                return false;
            }

            if (_connectionStates == null)
            {
                return false;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (_connectionStates.ContainsKey(connection.ID))
            {
                ConnectionStateInformation[] items = _connectionStates[connection.ID];

                return items.Any(p => p.State == ConnectionStateType.CheckedOut && p.UserID == SecurityManager.UserInfoID);
            }

            return false;
        }

        /// <summary>
        /// Any exception is logged at debug level and turned into false. None and Forced on the
        /// parent return false before resolution, and every other value goes to
        /// IsCheckOutModeRequired.
        /// </summary>
        public static bool IsCheckOutRequired(Connection connection)
        {
            try
            {
                if (connection == null)
                {
                    return false;
                }

                if (!RootConnectionManager.HasRootConnection)
                {
                    return false;
                }

                if (connection.IsChild)
                {
                    connection = connection.Parent;
                }

                // Tested again after the swap because a child's Parent, or the connection's
                // Security, can be null here.
                if (connection == null || connection.Security == null)
                {
                    return false;
                }

                if (connection.Security.CheckOutMode == CheckOutMode.None)
                {
                    return false;
                }

                if (connection.Security.CheckOutMode == CheckOutMode.Forced)
                {
                    return false;
                }

                return IsCheckOutModeRequired(connection);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false, true);
            }

            return false;
        }

        /// <summary>
        /// Sync-type connections and macro or script tools are never eligible; every other parent
        /// connection is.
        /// </summary>
        public static bool IsConnetionTypeAllowedForCheckOut(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (ConnectionDefinitionManager.IsSyncType(connection, true))
            {
                return false;
            }

            return SessionToolManager.IsMacroScriptTool(connection) == false;
        }

        public static bool IsLockEditElsewhere(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            // Reads only the cache through FindLockEditState, so it is true for any cached
            // LockEdit record on the parent, whichever user or machine holds it.
            return FindLockEditState(connection) != null;
        }

        /// <summary>
        /// True when the parent resolves to Manual or Forced. Inherit also accepts a root set to
        /// Inherit.
        /// </summary>
        public static bool IsManualCheckOut(Connection connection)
        {
            if (connection != null && RootConnectionManager.HasRootConnection)
            {
                if (connection.IsChild)
                {
                    connection = connection.Parent;
                }

                switch (connection.Security.CheckOutMode)
                {
                    case CheckOutMode.Manual:
                    case CheckOutMode.Forced:
                        return true;

                    case CheckOutMode.Inherit:
                        return RootConnectionManager.RootConnection.Security.CheckOutMode == CheckOutMode.Manual ||
                               RootConnectionManager.RootConnection.Security.CheckOutMode == CheckOutMode.Forced ||
                               RootConnectionManager.RootConnection.Security.CheckOutMode == CheckOutMode.Inherit;

                    case CheckOutMode.Default:

                        var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                        for (int i = inheritedGroups.Length - 1; i >= 0; i--)
                        {
                            Connection cur = inheritedGroups[i];

                            if (cur != null)
                            {
                                CheckOutMode cho = cur.Security.CheckOutMode;

                                // Manual and Forced end the walk with true, Inherit and Default
                                // defer to the next group, and any other value ends it with false.
                                switch (cho)
                                {
                                    case CheckOutMode.Manual:
                                    case CheckOutMode.Forced:
                                        return true;

                                    case CheckOutMode.Inherit:
                                    case CheckOutMode.Default:
                                        break;

                                    default:
                                        return false;
                                }
                            }
                        }

                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// True when the parent resolves to None: directly, through the root for Inherit, or
        /// through the nearest group that sets an explicit mode for Default.
        /// </summary>
        public static bool IsNotSupportedCheckOut(Connection connection)
        {
            if (connection != null && RootConnectionManager.HasRootConnection)
            {
                if (connection.IsChild)
                {
                    connection = connection.Parent;
                }

                CheckOutMode value = connection.Security.CheckOutMode;

                switch (value)
                {
                    case CheckOutMode.None:
                        return true;

                    case CheckOutMode.Inherit:
                        return RootConnectionManager.RootConnection.Security.CheckOutMode == CheckOutMode.None;

                    case CheckOutMode.Default:

                        var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                        for (int i = inheritedGroups.Length - 1; i >= 0; i--)
                        {
                            Connection cur = inheritedGroups[i];

                            if (cur != null)
                            {
                                CheckOutMode cho = cur.Security.CheckOutMode;

                                // For example, [G0 None, G1 Automatic] visits G1 first, so the
                                // default branch returns false and G0's None is never seen.
                                switch (cho)
                                {
                                    case CheckOutMode.None:
                                        return true;

                                    case CheckOutMode.Inherit:
                                    case CheckOutMode.Default:
                                        break;

                                    default:
                                        return false;
                                }
                            }
                        }

                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// The early exits apply in order: states unsupported, no list, or the focused connection
        /// set to no check-out. Each makes the whole set count as fulfilled.
        /// </summary>
        public static bool IsRequiredCheckOutFulfilled(Connection[] currentConnections, Connection currentConnection, bool isGroupSelected)
        {
            if (!IsSupported)
            {
                return true;
            }

            if (currentConnections == null)
            {
                return true;
            }

            if (IsNotSupportedCheckOut(currentConnection))
            {
                return true;
            }

            // With a group selected, a fulfilled group short-circuits the check of the listed
            // connections; otherwise every listed connection must pass, and an empty list passes.
            if (isGroupSelected)
            {
                if (IsRequiredCheckOutFulfilled(currentConnection))
                {
                    return true;
                }
            }

            for (int i = 0; i < currentConnections.Length; i++)
            {
                if (IsRequiredCheckOutFulfilled(currentConnections[i]) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A null connection passes. After mapping to the parent, groups, session groups and macro
        /// or script tools always pass.
        /// </summary>
        public static bool IsRequiredCheckOutFulfilled(Connection connection)
        {
            if (connection == null)
            {
                return true;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (connection.ConnectionType == ConnectionType.Group ||
                connection.ConnectionType == ConnectionType.SessionGroup ||
                SessionToolManager.IsMacroScriptTool(connection))
            {
                return true;
            }

            // When a check-out is required, automatic mode counts as fulfilled. Otherwise a cached
            // check-out must exist, and IsCheckedOut(connection, false) is used so no reload
            // occurs.
            if (IsCheckOutRequired(connection))
            {
                if (IsAutomaticCheckOut(connection))
                {
                    return true;
                }

                return IsCheckedOut(connection, false);
            }

            return true;
        }

        /// <summary>
        /// Through FindRunningState, a child is checked under its own ID rather than its parent's.
        /// </summary>
        public static bool IsRunningElsewhere(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            return FindRunningState(connection) != null;
        }

        /// <summary>
        /// Returns without doing anything when offline, when states are unsupported, for a private
        /// parent, or when the parent's ID is absent from ConnectionManager.Connections. Only after
        /// all these checks does it ask the data source to record the edit lock.
        /// </summary>
        public static void LockEdit(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            if (OfflineManager.IsOffline)
            {
                return;
            }

            if (!IsSupported)
            {
                return;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (connection.IsPrivate)
            {
                return;
            }

            if (ConnectionManager.Connections.All(p => p.ID != connection.ID))
            {
                return;
            }

            ConnectionManager.DataSource.State.LockEdit(connection);
        }

        public static void RefreshConnectionStates()
        {
            // The whole refresh runs inside a detail-level profiling scope; the nested scopes time
            // the fetch and the comparison separately.
            using (DebugStopwatch stopwatch = DebugStopwatchManager.Create("ConnectionStateManager.RefreshConnectionStates", true, ProfilerLevel.Detail))
            {
                // When any condition fails, the else branch replaces the cache with an empty
                // array, which also empties the lookup.
                if (IsSupported && DataSourceContext.IsConnected && ConnectionManager.DataSource.IsLogged)
                {
                    // Expired check-ins are sent before fetching, so the fetched list can already
                    // reflect them.
                    CheckExpiredConnectionStates();

                    TickManager.ResetTickCounter(typeof(ConnectionStateManager).Name);

                    ConnectionStateInformation[] infos;

                    using (DebugStopwatch ws = DebugStopwatchManager.Create("ConnectionStateManager.GetAllConnectionStates", true, ProfilerLevel.Detail))
                    {
                        infos = ConnectionManager.DataSource.State.GetAllConnectionStates();
                        // The fetch scope records how many records came back, with 0 for a null
                        // result.
                        ws.Count = infos != null ? infos.Length : 0;
                    }

                    bool hasChanged;

                    // hasChanged starts true only when exactly one of the cache and the fetched
                    // array is null. For example, a null cache and a fetched array of 4 records
                    // start it as true.
                    if ((ConnectionStateInformations != null && infos != null) || (ConnectionStateInformations == null && infos == null))
                    {
                        hasChanged = false;
                    }
                    else
                    {
                        hasChanged = true;
                    }

                    using (DebugStopwatch compareStp = DebugStopwatchManager.Create("ConnectionStateManager.RefreshConnectionStates.Compare", true, ProfilerLevel.Detail))
                    {
                        if (hasChanged == false)
                        {
                            if (ConnectionStateInformations != null && infos != null)
                            {
                                // Arrays of equal length are compared position by position on
                                // ConnectionID and State only. A reordering counts as a change,
                                // while a different user or machine at the same position does not.
                                if (!(ConnectionStateInformations.Length == infos.Length))
                                {
                                    hasChanged = true;
                                }
                                else
                                {
                                    for (int i = 0; i < ConnectionStateInformations.Length; i++)
                                    {
                                        // The loop stops at the top of the next pass once a
                                        // difference is found.
                                        if (hasChanged)
                                        {
                                            break;
                                        }

                                        if (infos[i].ConnectionID != ConnectionStateInformations[i].ConnectionID
                                            || infos[i].State != ConnectionStateInformations[i].State)
                                        {
                                            hasChanged = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The cache is replaced, and the lookup rebuilt, only when the comparison
                    // found a difference.
                    if (hasChanged)
                    {
                        ConnectionStateInformations = infos;
                    }

                    // ReloadData is the left operand, so it runs on every supported refresh even
                    // when hasChanged is already true. The UI update is marshalled through
                    // ThreadManager.Invoke and skipped when the main form or current tree view is
                    // absent.
                    if (ReloadData() || hasChanged)
                    {
                        ThreadManager.Invoke(delegate
                        {
                            var form = UIService.FrmMain;

                            if (form != null && UIService.CurrentTreeView != null)
                            {
                                UIService.FrmMain.SetControlStates();

                                UIService.CurrentTreeView.Refresh(true);
                            }
                        }, false);
                    }
                }
                else
                {
                    ConnectionStateInformations = new ConnectionStateInformation[0];
                }
            }
        }

        /// <summary>
        /// The periodic tick only delegates to the full refresh.
        /// </summary>
        public static void TickAutoRefresh()
        {
            RefreshConnectionStates();
        }

        /// <summary>
        /// First asks the data source directly whether another user holds the check-out;
        /// administrators skip that question. A non-Yes answer to either question returns false.
        /// </summary>
        public static bool VerifyCheckOutBeforeAction(Connection connection)
        {
            if (IsCheckedOutByOtherUser(connection, false))
            {
                if (!(SecurityManager.IsAdministrator))
                {
                    if (DialogManager.ShowQuestion(string.Format(MsgResources.TheSessionXIsCheckedOutByAnotherUseDoYouStillWantToProceed, VariableManager.ReplaceVariables(connection.Name, connection, 0, true))) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
            }

            // On Yes, ActionService.CheckOut runs and true is returned without rechecking the
            // result. A null connection skips both questions and returns true.
            if (IsRequiredCheckOutFulfilled(connection) == false)
            {
                if (DialogManager.ShowQuestion(string.Format(MsgResources.TheSessionXRequiresACheckOutDoYouWantToProceedByCheckingItOut, VariableManager.ReplaceVariables(connection.Name, connection, 0, true))) != DialogResult.Yes)
                {
                    return false;
                }

                ActionService.CheckOut(connection);
            }

            return true;
        }

        // Checks in the cached check-outs whose expiration date has passed.
        static void CheckExpiredConnectionStates()
        {
            var states = ConnectionStateInformations;

            if (states == null)
            {
                return;
            }

            // Records without an expiration date are never checked in here. Expiry is compared
            // with the local DateTime.Now, and each match is checked in through the data source by
            // its connection ID.
            foreach (var state in states.Where(p => p.State == ConnectionStateType.CheckOut && p.ExpirationDate.HasValue && p.ExpirationDate.Value < DateTime.Now))
            {
                ConnectionManager.DataSource.State.CheckIn(state.ConnectionID);
            }
        }

        // Reloads the entries when the data source reports that its session changed since they
        // were loaded; true when they were reloaded.
        static bool ReloadData()
        {
            var dataSource = ConnectionManager.DataSource;

            // RefreshConnections runs only when a data source exists and reports a changed
            // session; its return value becomes the result. The null argument is cast to
            // ConnectionEngine to pick that overload.
            return dataSource != null && dataSource.HasSessionChanged() && ConnectionService.RefreshConnections((ConnectionEngine)null);
        }

        /// <summary>
        /// Maps a child to its parent, asks the data source to check it in when states are
        /// supported, and logs the check-in only when the data source reports success.
        /// </summary>
        internal static void CheckInState(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (IsSupported == false)
            {
                return;
            }

            if (ConnectionManager.DataSource.State.CheckIn(connection.ID))
            {
                LogManager.LogConnectionCheckedIn(connection);
            }
        }

        static bool IsCheckedOutByOtherUser(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            // Queries the data source for the parent's check-out record using the ID in string
            // form, then applies the ownership test below to that fresh record.
            return IsCheckedOutByOtherUser((ConnectionStateInformation)ConnectionManager.DataSource.State.GetCheckOut(connection.ID.ToString(), true));
        }

        /// <summary>
        /// True for a CheckedOut record owned by another user than SecurityManager.UserInfoID; a
        /// null record gives false.
        /// </summary>
        public static bool IsCheckedOutByOtherUser(ConnectionStateInformation information)
        {
            return information != null && information.State == ConnectionStateType.CheckOut && information.UserID != SecurityManager.UserInfoID;
        }

        /// <summary>
        /// Cache-only counterpart of the query above. It applies the ownership test to the first
        /// CheckedOut record in the parent's entry and returns false when the lookup or the entry
        /// is missing.
        /// </summary>
        static bool IsCheckedOutByOtherUserLocal(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (_connectionStates == null)
            {
                return false;
            }

            if (connection.IsChild)
            {
                connection = connection.Parent;
            }

            if (!_connectionStates.ContainsKey(connection.ID))
            {
                return false;
            }

            var items = _connectionStates[connection.ID];

            return IsCheckedOutByOtherUser(items.FirstOrDefault(p => p.State == ConnectionStateType.CheckedOut));
        }

        /// <summary>
        /// Unlike the other resolvers, it keeps a child whose Parent is null instead of replacing
        /// it. Automatic and Manual require a check-out, while None, Forced and unlisted values
        /// fall through to false.
        /// </summary>
        static bool IsCheckOutModeRequired(Connection connection)
        {
            if (connection != null && RootConnectionManager.HasRootConnection)
            {
                if (connection.IsChild && connection.Parent != null)
                {
                    connection = connection.Parent;
                }

                switch (connection.Security.CheckOutMode)
                {
                    case CheckOutMode.Automatic:
                    case CheckOutMode.Manual:
                        return true;

                    case CheckOutMode.Inherit:
                        // Inherit consults the root only, and requires the root to be Automatic or
                        // Manual; a root set to Inherit or Default yields false.
                        return RootConnectionManager.RootConnection.Security.CheckOutMode == CheckOutMode.Automatic ||
                               RootConnectionManager.RootConnection.Security.CheckOutMode == CheckOutMode.Manual;

                    case CheckOutMode.Default:

                        var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                        for (int i = inheritedGroups.Length - 1; i >= 0; i--)
                        {
                            Connection cur = inheritedGroups[i];

                            if (cur != null)
                            {
                                CheckOutMode cho = cur.Security.CheckOutMode;

                                // For example, with the connection on Default and groups [G0
                                // Manual, G1 Default], G1 defers and G0 returns true. A Forced
                                // group returns false immediately.
                                switch (cho)
                                {
                                    case CheckOutMode.Automatic:
                                    case CheckOutMode.Manual:
                                        return true;

                                    case CheckOutMode.Inherit:
                                    case CheckOutMode.Default:
                                        break;

                                    default:
                                        return false;
                                }
                            }
                        }

                        break;
                }
            }

            return false;
        }
    }
}
