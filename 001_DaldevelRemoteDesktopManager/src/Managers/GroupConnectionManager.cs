/*
 * Builds lists of group (folder) connections, either from connection arrays passed in or from an
 * engine's connection cache, for use in group pickers and tree views. Group paths are strings in
 * GroupMain, and Connection.SplitGroup turns each path into one entry per level.
 * AddConnectionGroupList resolves each level to a group through the data source engine, and
 * hashtables track the paths and levels already handled so that no group is added twice. The list
 * builders then order their result with SortFolder, while GetConnectionListInGroup and
 * GetGroupConnectionsInGroup read the current UI engine's cache, so that engine must be loaded
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class GroupConnectionManager
    {
        /// <summary>
        /// Returns the groups the user may add to; .Result blocks on each asynchronous permission
        /// check. If no returned group has the same GroupMain as includeConnection (ordinal
        /// compare), includeConnection is appended even without permission.
        /// </summary>
        public static Connection[] GetAvailableGroups(Connection[] allConnections, Connection includeConnection)
        {
            if (ArrayUtils.IsNullOrEmpty(allConnections) || includeConnection == null)
            {
                return new Connection[] { };
            }

            Connection[] groups = allConnections.Where(connection => connection.ConnectionType == ConnectionType.Group &&          //groups only
                                                              SecurityManager.CanAdd(connection).Result)                      //with valid permission
                                                   .ToArray();

            // On an empty groups array All returns true, so the result is just includeConnection.
            if (groups.All(p => string.Compare(p.GroupMain, includeConnection.GroupMain, StringComparison.Ordinal) != 0))
            {
                groups = groups.Union(new[] { includeConnection }).ToArray();
            }

            return groups;
        }

        /// <summary>
        /// Same filter as the overload above, without forcing any connection into the result.
        /// </summary>
        public static Connection[] GetAvailableGroups(Connection[] allConnections)
        {
            if (ArrayUtils.IsNullOrEmpty(allConnections))
            {
                return new Connection[] { };
            }

            return allConnections.Where(connection => connection.ConnectionType == ConnectionType.Group &&     //groups only
                                              SecurityManager.CanAdd(connection).Result)                 //with valid permission
                                 .ToArray();
        }

        /// <summary>
        /// Works in two passes. The first keeps one group connection per GroupMain, with one
        /// trailing backslash ignored, so "A\B" and "A\B\" count once. The second adds the group
        /// levels used by every session, group, data entry or credential connection through
        /// AddConnectionGroupList. Credentials count only when either flag is true.
        /// </summary>
        public static List<Connection> GetConnectionGroupList(Connection[] connections, bool showCredentialGroupOnly = false, bool loadCredentialsInSessions = true)
        {
            List<Connection> result = new List<Connection>();

            if (connections == null)
            {
                return result;
            }

            // Maps the cleaned path to the original GroupMain and is passed on as the set of
            // levels already added.
            Hashtable groupMain = new Hashtable();

            foreach (Connection tmp in connections)
            {
                if (!string.IsNullOrEmpty(tmp.GroupMain))
                {
                    string key = CleanGroupMainKey(tmp.GroupMain);

                    if (tmp.ConnectionType == ConnectionType.Group)
                    {
                        if (!groupMain.ContainsKey(key))
                        {
                            result.Add(tmp);
                            groupMain.Add(key, tmp.GroupMain);
                        }
                    }
                }
            }

            // Holds each full GroupMain already expanded, so each distinct path is split and
            // looked up only once.
            Hashtable groupParentGroup = new Hashtable();

            foreach (Connection tmp in connections)
            {
                // No group or already handled
                if (string.IsNullOrEmpty(tmp.GroupMain) ||
                    groupParentGroup.ContainsKey(tmp.GroupMain))
                {
                    continue;
                }

                // Not a special connection type and not visible as a credential
                if (!(ConnectionDefinitionManager.IsSessionType(tmp, true) ||
                      ConnectionDefinitionManager.IsGroupType(tmp, true) ||
                      ConnectionDefinitionManager.IsDataEntryType(tmp, true)) &&
                    !((showCredentialGroupOnly || loadCredentialsInSessions) &&
                      ConnectionDefinitionManager.IsCredentialType(tmp, true)))
                {
                    continue;
                }

                AddConnectionGroupList(tmp.GroupMain, groupParentGroup, groupMain, result);
            }

            // If sorting throws, the list keeps the order in which the groups were added.
            Sort(result);

            return result;
        }

        /// <summary>
        /// Returns the named connections in currentGroup and in all of its subgroups that pass the
        /// filter. The cache comes from the private vault engine or from the current UI engine. A
        /// NullReferenceException, for example from an engine that is not loaded, is logged and
        /// gives an empty array.
        /// </summary>
        public static Connection[] GetConnectionListInGroup(string currentGroup, bool excludeGroup, string filter = "", bool isPrivateVault = false)
        {
            List<Connection> someconnections = new List<Connection>();
            // A null filter becomes an empty string, so IncludeFilter always receives a string.
            string filterLower = StringUtils.NullToEmpty(FilterManager.ToCaseInsensitiveFilter(filter));

            var strCurrentGroup = StringUtils.NullToEmpty(StringUtils.EnsureTraillingSlash(currentGroup));

            Connection[] connections;
            try
            {
                connections = isPrivateVault ? PrivateConnectionManager.Engine.ConnectionsCache : EngineCurrencyManager.CurrentUIEngine.ConnectionsCache;

                for (int i = 0; i < connections.Length; i++)
                {
                    Connection conn = connections[i];

                    // Only named connections in a group
                    if (conn == null || string.IsNullOrEmpty(conn.GroupMain) || string.IsNullOrEmpty(conn.NameFormatted)
                        || (excludeGroup && conn.ConnectionType == ConnectionType.Group))
                    {
                        continue;
                    }

                    // The exact match is needed because a GroupMain equal to currentGroup has no
                    // trailing separator and would fail the prefix test below. For example, with
                    // currentGroup "A" and prefix "A\", "A" and "A\B" are kept but "AB" is not.
                    if (!string.Equals(conn.GroupMain, currentGroup)) // root
                    {
                        if (!conn.GroupMain.StartsWith(strCurrentGroup))
                        {
                            continue;
                        }
                    }

                    if (FilterManager.IncludeFilter(conn, filterLower))
                    {
                        someconnections.Add(conn);
                    }
                }

                connections = someconnections.ToArray();
            }
            catch (NullReferenceException e)
            {
                LogManager.LogDebug(e, false, true);
                connections = new Connection[] { };
            }

            return connections;
        }

        /// <summary>
        /// A connection contributes its group path when it is a credential entry with a group, or
        /// when its group details mark it as credential only. connections must not be null, since
        /// foreach would throw.
        /// </summary>
        public static List<Connection> GetCredentialGroupList(Connection[] connections)
        {
            List<Connection> result = new List<Connection>();

            Hashtable groupParentGroup = new Hashtable();
            Hashtable addedGroup = new Hashtable();

            foreach (Connection tmp in connections)
            {

                // No group & is an special connection type or the connection type is not visible as a credential
                if (((string.IsNullOrEmpty(tmp.GroupMain) || tmp.ConnectionType != ConnectionType.CredentialEntry) && !tmp.GroupDetails.IsCredendialOnly) ||
                    groupParentGroup.ContainsKey(tmp.GroupMain))
                    continue;

                AddConnectionGroupList(tmp.GroupMain, groupParentGroup, addedGroup, result);
            }

            Sort(result);

            return result;
        }

        /// <summary>
        /// Returns only the direct child groups of currentGroup. currentGroup itself and deeper
        /// descendants are left out.
        /// </summary>
        public static Connection[] GetGroupConnectionsInGroup(string currentGroup)
        {
            var connections = new List<Connection>();

            string strCurrentGroup = StringUtils.EnsureTraillingSlash(currentGroup);

            foreach (var conn in EngineCurrencyManager.CurrentUIEngine.ConnectionsCache)
            {
                if (string.IsNullOrEmpty(conn.GroupMain) || conn.ConnectionType != ConnectionType.Group)
                {
                    continue;
                }

                if (!conn.GroupMain.StartsWith(strCurrentGroup))
                {
                    continue;
                }

                //ignore children group
                if (conn.GroupMain.Count(ch => ch == '\\') - strCurrentGroup.Count(ch => ch == '\\') != 0)
                {
                    continue;
                }

                connections.Add(conn);
            }

            return connections.ToArray();
        }

        /// <summary>
        /// Same expansion as GetCredentialGroupList, but only tool session connections contribute
        /// their group path.
        /// </summary>
        public static List<Connection> GetSessionToolGroupList(Connection[] connections)
        {
            List<Connection> result = new List<Connection>();

            Hashtable groupParentGroup = new Hashtable();
            Hashtable addedGroup = new Hashtable();

            foreach (Connection tmp in connections)
            {
                // No group or not a session tool
                if (string.IsNullOrEmpty(tmp.GroupMain) || tmp.ConnectionType != ConnectionType.ToolSession ||
                    groupParentGroup.ContainsKey(tmp.GroupMain))
                {
                    continue;
                }

                AddConnectionGroupList(tmp.GroupMain, groupParentGroup, addedGroup, result);
            }

            Sort(result);

            return result;
        }

        /// <summary>
        /// Returns one group connection per level of groupName, in SplitGroup order, looked up in
        /// the given engine. A level that is not found becomes null when allowNull is set.
        /// Otherwise it becomes a newly created group connection, which is not added to the engine
        /// here. A null engine gives an empty array.
        /// </summary>
        public static Connection[] SplitInGroupConnections(ConnectionEngine engine, string groupName, bool allowNull, bool isFolder = false)
        {
            if (engine == null)
            {
                return Array.Empty<Connection>();
            }

            var splittedGroup = Connection.SplitGroup(groupName);

            // Folder end with a slash, which would create an extra empty group node.
            if (isFolder)
            {
                if (splittedGroup.Length != 0)
                {
                    // Dropping the last element removes the empty level produced by the trailing
                    // slash.
                    Array.Resize(ref splittedGroup, splittedGroup.Length - 1);
                }
            }

            var connections = new List<Connection>();

            for (int i = 0; i < splittedGroup.Length; i++)
            {
                var currentGroupName = splittedGroup[i];
                var conn = engine.FindConnectionGroup(currentGroupName, true);

                if (conn == null)
                {
                    if (allowNull)
                    {
                        conn = null;
                    }
                    else
                    {
                        conn = Connection.CreateNewConnection(ConnectionType.Group, currentGroupName);
                    }
                }

                connections.Add(conn);
            }

            return connections.ToArray();
        }

        /// <summary>
        /// Matches each level against the first connection in the list whose Groups contains that
        /// level name. Levels with no match are replaced by a new group connection, so the result
        /// never holds null.
        /// </summary>
        public static Connection[] SplitInGroupConnections(List<Connection> connections, string groupName, bool isFolder)
        {
            if (connections == null)
            {
                return Array.Empty<Connection>();
            }

            var splittedGroup = Connection.SplitGroup(groupName);

            // Folder end with a slash, which would create an extra empty group node.
            if (isFolder)
            {
                if (splittedGroup.Length != 0)
                {
                    Array.Resize(ref splittedGroup, splittedGroup.Length - 1);
                }
            }

            var conns = new List<Connection>();

            for (int i = 0; i < splittedGroup.Length; i++)
            {
                var currentGroupName = splittedGroup[i];
                var conn = connections.FirstOrDefault(connection => connection.Groups.Contains(currentGroupName));

                if (conn == default)
                {
                    conn = Connection.CreateNewConnection(ConnectionType.Group, currentGroupName);
                }

                conns.Add(conn);
            }

            return conns.ToArray();
        }

        /// <summary>
        /// List.Sort throws if the comparer throws, and that exception is swallowed here, so
        /// callers get a list that may be only partly sorted rather than an exception.
        /// </summary>
        private static void Sort(List<Connection> connsTmp)
        {
            try
            {
                connsTmp.Sort(SortFolder);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Ordering rules: null first, then groups before other types. Within the same parent,
        /// groups with a higher SortPriority come first, then ties are ordered by GroupMain. An
        /// ancestor comes before its descendant. Otherwise the parent names decide the order. For
        /// example, X "A\B" with parent "A" against Y "A": X's parent starts with "A", so +1 and Y
        /// comes first.
        /// </summary>
        private static int SortFolder(Connection groupX, Connection groupY)
        {
            if (null == groupX)
            {
                // We can't assume their relation so do a reference equals.
                return ReferenceEquals(null, groupY) ? 0 : -1;
            }
            else if (null == groupY)
            {
                return +1;
            }

            if (groupX.ConnectionType == ConnectionType.Group && groupY.ConnectionType != ConnectionType.Group)
            {
                return -1;
            }
            else if (groupY.ConnectionType == ConnectionType.Group && groupX.ConnectionType != ConnectionType.Group)
            {
                return +1;
            }

            var strParentNameX = groupX.ParentGroupName;
            var strParentNameY = groupY.ParentGroupName;

            // In the same parent group
            if (strParentNameX == strParentNameY)
            {
                if (groupX.ConnectionType == ConnectionType.Group && groupY.ConnectionType == ConnectionType.Group)
                {
                    var priorityX = groupX.SortPriority;
                    var priorityY = groupY.SortPriority;

                    if (priorityX > priorityY)
                    {
                        return -1;
                    }
                    else if (priorityX < priorityY)
                    {
                        return +1;
                    }
                }

                // Non-group pairs, and groups of equal priority, fall through to the name
                // comparison.
                return SortHelper(groupX.GroupMain, groupY.GroupMain);
            }

            // Is Y a parent group of X
            if (strParentNameX.StartsWith(StringUtils.NullToEmpty(groupY.GroupMain)))
            {
                return +1;
            }

            // Is X a parent group of Y
            if (strParentNameY.StartsWith(StringUtils.NullToEmpty(groupX.GroupMain)))
            {
                return -1;
            }

            // Totaly not the same parent groups
            return SortHelper(strParentNameX, strParentNameY);
        }

        /// <summary>
        /// Empty or null names come before non-empty ones. Other names are compared ordinally when
        /// the UseDefaultSort setting is on, otherwise with AlphaNumericComparator.
        /// </summary>
        private static int SortHelper(string groupX, string groupY)
        {
            if (string.IsNullOrEmpty(groupX) && string.IsNullOrEmpty(groupY))
            {
                return 0;
            }
            else if (string.IsNullOrEmpty(groupX))
            {
                return -1;
            }
            else if (string.IsNullOrEmpty(groupY))
            {
                return +1;
            }

            if (Hub.Core.CoreSessionInfo.Settings.UseDefaultSort)
            {
                return System.String.Compare(StringUtils.NullToEmpty(groupX), StringUtils.NullToEmpty(groupY), StringComparison.Ordinal);
            }

            return AlphaNumericComparator.Compare(StringUtils.NullToEmpty(groupX), StringUtils.NullToEmpty(groupY), null);
        }

        /// <summary>
        /// Records g as handled. Hashtable.Add throws on a duplicate key, so callers check
        /// groupParentGroup first. Then, for each level of g not yet in groupAdded, it looks the
        /// group up in the data source engine and appends whatever the lookup returns.
        /// </summary>
        private static void AddConnectionGroupList(string g, Hashtable groupParentGroup, Hashtable groupAdded, List<Connection> result)
        {
            string[] groupSplitted = Connection.SplitGroup(g);
            groupParentGroup.Add(g, g);

            for (int i = 0; i < groupSplitted.Length; i++)
            {
                string key = groupSplitted[i];

                if (groupAdded.ContainsKey(key))
                    continue;

                Connection group = EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(key, false);
                groupAdded.Add(key, key);
                result.Add(group);
            }
        }

        /// <summary>
        /// Removes one trailing backslash only: "A\B\" becomes "A\B". Null or empty input is
        /// returned as is.
        /// </summary>
        private static string CleanGroupMainKey(string group)
        {
            if (string.IsNullOrEmpty(group))
            {
                return group;
            }

            if (group.EndsWith(@"\"))
            {
                return group.Substring(0, group.Length - 1);
            }

            return group;
        }
    }
}
