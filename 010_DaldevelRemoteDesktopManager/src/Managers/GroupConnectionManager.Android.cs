/*
 * Builds lists of group connections for display, either from a connection array passed in or from
 * an engine's connection cache. Public methods pick connections by type and by group path. Several
 * of them pass each qualifying path to MakeGroupList, which expands it into its ancestor groups
 * and looks each one up in the data-source engine. Two Hashtables shared across one call keep a
 * path from being expanded twice and a group from being added twice. Most group lists then go
 * through SortConnections. Beyond these tables the class keeps no state of its own, but it reads
 * the current engines and the sort option from other managers.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class GroupConnectionManager
    {
        /// <summary>
        /// Returns the group connections the caller may add to, as reported by
        /// SecurityManager.CanAdd (its Result is read synchronously for each group), plus
        /// includeConnection when no returned group already has its GroupMain.
        /// </summary>
        public static Connection[] GetAvailableGroups(Connection[] allConnections, Connection includeConnection)
        {
            // An empty or null array, or a null includeConnection, gives an empty result, so
            // includeConnection is not added on its own.
            if (!(ArrayUtils.IsNullOrEmpty(allConnections) || includeConnection == null))
            {
                var result = allConnections
                    .Where(a => a.ConnectionType == ConnectionType.Group && SecurityManager.CanAdd(a).Result)
                    .ToArray();

                // The match ignores case under the current culture, so with GroupMain "Servers"
                // already returned, an includeConnection with "servers" is not appended.
                if (result.All(a => String.Compare(a.GroupMain, includeConnection.GroupMain, StringComparison.CurrentCultureIgnoreCase) != 0))
                {
                    result = result.Union(new Connection[] { includeConnection }).ToArray();
                }

                return result;
            }

            return Array.Empty<Connection>();
        }

        /// <summary>
        /// Same group-and-permission filter as the overload above, with no extra connection to
        /// include.
        /// </summary>
        public static Connection[] GetAvailableGroups(Connection[] allConnections)
        {
            if (ArrayUtils.IsNullOrEmpty(allConnections))
            {
                return Array.Empty<Connection>();
            }
            
            return allConnections.Where(a => a.ConnectionType == ConnectionType.Group && SecurityManager.CanAdd(a).Result).ToArray();
        }

        /// <summary>
        /// Works in two passes: the first seeds the list with the group connections themselves, and
        /// the second adds the ancestor groups of every relevant connection's path through
        /// MakeGroupList, which skips names the first pass already recorded.
        /// </summary>
        public static List<Connection> GetConnectionGroupList(Connection[] connections, bool showCredentialGroupOnly = false, bool loadCredentialsInSessions = true)
        {
            List<Connection> connectionList = new List<Connection>();

            if (connections != null)
            {
                // Holds the names already in the list; it is shared with MakeGroupList so that a
                // group added here is not fetched and added again there.
                Hashtable nameMatch = new Hashtable();
                foreach (Connection con in connections)
                {
                    if (!String.IsNullOrEmpty(con.GroupMain))
                    {
                        // The trimmed name is the key, so "A\B\" and "A\B" count as one group and
                        // the first in array order wins.
                        string groupName = RemoveLastSlash(con.GroupMain);
                        if (con.IsGroup)
                        {
                            if (!nameMatch.ContainsKey(groupName))
                            {
                                connectionList.Add(con);
                                nameMatch.Add(groupName, con.GroupMain);
                            }
                        }
                    }
                }


                // Holds the full GroupMain values already expanded, so each distinct path goes
                // through MakeGroupList once; MakeGroupList adds to it and would throw on a
                // duplicate key without the ContainsKey check.
                Hashtable groupMatch = new Hashtable();
                int i = 0;
                while (i < connections.Length)
                {
                    Connection con = connections[i];

                    if (String.IsNullOrEmpty(con.GroupMain) || groupMatch.ContainsKey(con.GroupMain))
                    {
                        // Skip
                    }
                    else
                    {
                        // Session, group and data-entry connections always have their paths
                        // expanded.
                        if (ConnectionDefinitionManager.IsSessionType(con, true) || ConnectionDefinitionManager.IsGroupType(con, true) || ConnectionDefinitionManager.IsDataEntryType(con, true))
                        {
                            MakeGroupList(con.GroupMain, groupMatch, nameMatch, connectionList);
                        }
                        else if ((showCredentialGroupOnly || loadCredentialsInSessions) && ConnectionDefinitionManager.IsCredentialType(con, true))
                        {
                            // Credential connections are expanded only when either flag is set;
                            // both flags false leaves a path that holds only credentials out of
                            // the list.
                            MakeGroupList(con.GroupMain, groupMatch, nameMatch, connectionList);
                        }
                    }
                    i = i + 1;
                }

                Sort(connectionList);
            }

            return connectionList;
        }

        /// <summary>
        /// Returns the non-null connections whose GroupMain is currentGroup or any group below it
        /// at any depth and that pass the filter, drawn from either the private vault cache or the
        /// current UI engine's cache.
        /// </summary>
        public static Connection[] GetConnectionListInGroup(string currentGroup, bool excludeGroup, string filter = "", bool isPrivateVault = false)
        {
            List<Connection> connectionList = new List<Connection>();

            string tempfilter = StringUtils.NullToEmpty(FilterManager.ToCaseInsensitiveFilter(filter));
            // The appended separator makes the prefix test match only real subgroups, so a sibling
            // such as "Servers2" does not match "Servers".
            string currentGroupWithTrailingSlash = StringUtils.NullToEmpty(StringUtils.EnsureTraillingSlash(currentGroup));

            Connection[] connections;
            try
            {
                if (isPrivateVault)
                {
                    connections = PrivateConnectionManager.Engine.ConnectionsCache;
                }
                else
                {
                    connections = EngineCurrencyManager.CurrentUIEngine.ConnectionsCache;
                }

                for (int i = 0; i < connections.Length; i++)
                {
                    Connection connection = connections[i];
                    if (connection != null)
                    {
                        string parent = connection.GroupMain;
                        // Connections with no group or no formatted name are never listed, and
                        // groups themselves are dropped when excludeGroup is set.
                        if (String.IsNullOrEmpty(parent) || String.IsNullOrEmpty(connection.NameFormatted) || (excludeGroup && connection.IsGroup))
                        {
                            continue;
                        }

                        // The equality test catches items directly in the group, and the prefix
                        // test catches everything nested below it.
                        if (parent == currentGroup || parent.StartsWith(currentGroupWithTrailingSlash))
                        {
                            if (FilterManager.IncludeFilter(connection, tempfilter))
                            {
                                connectionList.Add(connection);
                            }
                        }
                    }
                }
                connections = connectionList.ToArray();
            }
            catch (NullReferenceException e)
            {
                // A null reference anywhere in the scan, such as a missing engine or cache, is
                // logged at debug level and gives an empty array rather than a partial list.
                LogManager.LogDebug(e);
                connections = Array.Empty<Connection>();
            }

            return connections;
        }

        /// <summary>
        /// Collects the ancestor groups of credential paths, via MakeGroupList, and returns them
        /// sorted.
        /// </summary>
        public static List<Connection> GetCredentialGroupList(Connection[] connections)
        {
            List<Connection> connectionList = new List<Connection>();

            if (connections != null)
            {
                Hashtable groupMatch = new Hashtable();
                Hashtable nameMatch = new Hashtable();
                int i = 0;
                while (i < connections.Length)
                {
                    Connection con = connections[i];

                    // Because && binds tighter than ||, a connection qualifies when it is a
                    // credential with a non-empty GroupMain or when its GroupDetails marks it
                    // credential-only, and in either case only if its path has not been expanded
                    // yet.
                    if ((!String.IsNullOrEmpty(con.GroupMain) && con.ConnectionType == ConnectionType.Credential || con.GroupDetails.IsCredendialOnly) && !groupMatch.ContainsKey(con.GroupMain))
                    {
                        MakeGroupList(con.GroupMain, groupMatch, nameMatch, connectionList);
                    }
                    i = i + 1;
                }

                Sort(connectionList);
            }

            return connectionList;
        }

        /// <summary>
        /// Returns only the group connections one level below currentGroup in the current UI
        /// engine's cache, found by counting '/' characters rather than by splitting the path.
        /// </summary>
        public static Connection[] GetGroupConnectionsInGroup(string currentGroup)
        {
            List<Connection> connectionList = new List<Connection>();

            string currentGroupWithTrailingSlash = StringUtils.EnsureTraillingSlash(currentGroup);
            int currentGroupSlashLevel = currentGroupWithTrailingSlash.Count(c => c == '/');
            Connection[] connections = EngineCurrencyManager.CurrentUIEngine.ConnectionsCache;

            for (int i = 0; i < connections.Length; i++)
            {
                Connection connection = connections[i];
                if (String.IsNullOrEmpty(connection.GroupMain) || connection.ConnectionType != ConnectionType.Group) continue;

                if (connection.GroupMain.StartsWith(currentGroupWithTrailingSlash))
                {
                    // With prefix "A/" (one '/'), a group "A/B" also has one '/' and is kept,
                    // while "A/B/C" has two and is skipped.
                    if (connection.GroupMain.Count(c => c == '/') - currentGroupSlashLevel != 0) continue;
                    {
                        connectionList.Add(connection);
                    }
                }
            }

            return connectionList.ToArray();
        }

        /// <summary>
        /// Same procedure as GetCredentialGroupList, keyed on SessionTool connections and the
        /// session-tool-only group flag.
        /// </summary>
        public static List<Connection> GetSessionToolGroupList(Connection[] connections)
        {
            List<Connection> connectionList = new List<Connection>();

            if (connections != null)
            {
                Hashtable groupMatch = new Hashtable();
                Hashtable nameMatch = new Hashtable();
                int i = 0;
                while (i < connections.Length)
                {
                    Connection con = connections[i];

                    if ((!String.IsNullOrEmpty(con.GroupMain) && con.ConnectionType == ConnectionType.SessionTool || con.GroupDetails.IsSessionToolOnly) && !groupMatch.ContainsKey(con.GroupMain))
                    {
                        MakeGroupList(con.GroupMain, groupMatch, nameMatch, connectionList);
                    }
                    i = i + 1;
                }

                Sort(connectionList);
            }

            return connectionList;
        }

        /// <summary>
        /// Maps each entry from Connection.SplitGroup to its group connection in the engine,
        /// keeping the output in the same order as the path entries and one element per entry.
        /// </summary>
        public static Connection[] SplitInGroupConnections(ConnectionEngine engine, string groupName, bool allowNull, bool isFolder = false)
        {
            if (engine == null)
            {
                return Array.Empty<Connection>();
            }

            string[] grps = Connection.SplitGroup(groupName);

            if (isFolder)
            {
                if (grps.Length > 0)
                {
                    // For a folder the last path entry is dropped, so only the groups above it are
                    // returned.
                    Array.Resize(ref grps, grps.Length - 1);
                }
            }

            List<Connection> ret = new List<Connection>();
            for (int i = 0; i < grps.Length; i++)
            {
                string grp = grps[i];
                Connection con = engine.FindConnectionGroup(grp, true);
                if (con == null)
                {
                    // When allowNull is true a missing group stays null in the result, which keeps
                    // positions aligned with the path; otherwise a virtual group stands in for it.
                    if (!allowNull)
                    {
                        con = ConnectionManager.CreateVirtualGroupConnection(grp);
                    }
                }

                ret.Add(con);
            }

            return ret.ToArray();
        }

        /// <summary>
        /// List-based variant: it looks groups up in the given list instead of an engine and has no
        /// allowNull option, so a miss always falls back to a virtual group.
        /// </summary>
        public static Connection[] SplitInGroupConnections(List<Connection> connections, string groupName, bool isFolder)
        {
            if (connections == null)
            {
                return Array.Empty<Connection>();
            }

            string[] grps = Connection.SplitGroup(groupName);

            if (isFolder)
            {
                if (grps.Length > 0)
                {
                    Array.Resize(ref grps, grps.Length - 1);
                }
            }

            List<Connection> ret = new List<Connection>();
            for (int i = 0; i < grps.Length; i++)
            {
                var groupToSearch = grps[i];
                // Takes the first connection whose Groups collection contains the entry, so list
                // order decides which one is used when several match.
                Connection con = connections.FirstOrDefault(a => a.Groups.Contains(groupToSearch));
                if (con == null)
                {
                    con = ConnectionManager.CreateVirtualGroupConnection(groupToSearch);
                }
                ret.Add(con);
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Any exception raised during sorting is swallowed, and the list keeps whatever order it
        /// had at that point.
        /// </summary>
        private static void Sort(List<Connection> connectionList)
        {
            try
            {
                connectionList.Sort(SortConnections);
            }
            catch { }
        }

        /// <summary>
        /// Orders null entries first and group connections before other connections. It then places
        /// a connection after the group that contains its parent, and otherwise compares parent
        /// paths. Connections with the same parent are ordered by SortPriority when both are
        /// groups, and finally by the full group path.
        /// </summary>
        private static int SortConnections(Connection x, Connection y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    // Always show the group first
                    if (x.ConnectionType == ConnectionType.Group && y.ConnectionType != ConnectionType.Group)
                    {
                        return -1;
                    }
                    if (x.ConnectionType != ConnectionType.Group && y.ConnectionType == ConnectionType.Group)
                    {
                        return 1;
                    }

                    // Compare the parent. If X's parent is a child of Y, it is 1. If Y's parent is a child of X, it is -1
                    string xParentGroup = x.ParentGroup;
                    string yParentGroup = y.ParentGroup;
                    if (xParentGroup != yParentGroup)
                    {
                        // For example, x with parent "A\B" and y with GroupMain "A" returns 1,
                        // placing x after y.
                        if (xParentGroup.StartsWith(StringUtils.NullToEmpty(y.GroupMain)))
                        {
                            return 1;
                        }
                        if (yParentGroup.StartsWith(StringUtils.NullToEmpty(x.GroupMain)))
                        {
                            return -1;
                        }
                        // Do a String compare with the full parent group which will sort sub-group in proper order
                        return SortHelper(xParentGroup, yParentGroup);
                    }

                    // Group sort order first (sorted from top to bottom)
                    if (x.ConnectionType == ConnectionType.Group && y.ConnectionType == ConnectionType.Group)
                    {
                        // A higher SortPriority sorts earlier: priorities 5 and 2 return -1, so x
                        // comes first; equal priorities fall through to the path compare.
                        int xSortIndex = x.SortPriority;
                        int ySortIndex = y.SortPriority;
                        if (xSortIndex > ySortIndex)
                        {
                            return -1;
                        }
                        else if (xSortIndex < ySortIndex)
                        {
                            return 1;
                        }
                    }

                    // Finally, do a String compare on the full group
                    return SortHelper(x.GroupMain, y.GroupMain);
                }
            }
        }

        /// <summary>
        /// Null or empty strings sort before any non-empty one; two non-empty strings are compared
        /// by the method chosen in the options.
        /// </summary>
        private static int SortHelper(string x, string y)
        {
            if (String.IsNullOrEmpty(x))
            {
                if (String.IsNullOrEmpty(y))
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (String.IsNullOrEmpty(y))
                {
                    return 1;
                }
                else
                {
                    // The ordinal compare goes by character codes, so "Server10" sorts before
                    // "Server2"; otherwise AlphaNumericComparator decides.
                    if (OptionManager.Options.UseDefaultSort)
                    {
                        return String.Compare(StringUtils.NullToEmpty(x), StringUtils.NullToEmpty(y), StringComparison.Ordinal);
                    }
                    else
                    {
                        return AlphaNumericComparator.Compare(StringUtils.NullToEmpty(x), StringUtils.NullToEmpty(y));
                    }
                }
            }
        }

        /// <summary>
        /// Records fullpath as expanded, then appends to list each group connection for the path
        /// entries that SplitGroup returns and nameMatch does not yet hold. Callers must check
        /// groupMatch first, because Hashtable.Add throws if fullpath is already there.
        /// </summary>
        private static void MakeGroupList(string fullpath, Hashtable groupMatch, Hashtable nameMatch, List<Connection> list)
        {
            Connection conn;
            string[] group = Connection.SplitGroup(fullpath);

            groupMatch.Add(fullpath, fullpath);

            for (int i = 0; i < group.Length; i++)
            {
                string path = group[i];

                if (!nameMatch.ContainsKey(path))
                {
                    // The lookup always goes to the data-source engine, whichever cache the caller
                    // read from, and its result is added to the list without a null check.
                    conn = EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(path, false);
                    list.Add(conn);
                    nameMatch.Add(path, path);
                }
            }
        }

        /// <summary>
        /// Trims only a single trailing group separator "\", so "A\B\" becomes "A\B" and "A\B" is
        /// unchanged.
        /// </summary>
        private static string RemoveLastSlash(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                if (value.EndsWith(@"\"))
                {
                    return value.Substring(0, value.Length - 1);
                }
            }

            return value;
        }
    }
}
