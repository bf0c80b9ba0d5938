/*
 * Keeps the fixed registry of group connection type descriptors, along with static helpers that
 * read and rewrite the folder paths stored in Connection.Group. A path can hold nested folders and
 * several group entries, all joined by GroupConnection.GroupSeparator. GetMultiGroups and
 * SanitizeGroup split such a path, while MergeMultiGroups, DeleteMultiGroups, SetMultiGroups and
 * NormalizeGroup rebuild it. Several listing helpers filter the connections of either the private
 * vault or the data source by a prefix match on GroupMain. The selection helpers, ending in
 * TrimGroupsFromSelection, rewrite Group values in place relative to selected folders. Find and
 * IsSupported look up a descriptor by type and sub type in Descriptors, which the static
 * constructor fills on first use of the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

    namespace Daldevel.RemoteDesktopManager.Managers
{

    /// <summary>
    /// Stateless apart from the two descriptor properties, which are assigned only by the static
    /// constructor; every other member works on the Connection objects and strings it is given or
    /// on the engines reached through EngineCurrencyManager and PrivateConnectionManager.
    /// </summary>
    public static class GroupConnectionTypeManager
    {
        /// <summary>The separators a folder path is split on into its folders.</summary>
        public static readonly string[] MultiGroupingSeparator = { GroupConnection.GroupSeparator };

        // ///////////////////////////////////////////////////////////////////////
        // /////   CONSTRUCTORS
        // ///////////////////////////////////////////////////////////////////////

    

        static GroupConnectionTypeManager()
        {
            // Default has to be assigned first, because the array built on the next statement
            // reads it as its first element; reversing the two statements would put null in that
            // slot.
            GroupConnectionTypeManager.Default = new GroupFolderConnectionTypeDescriptor();

            // Twelve descriptors, scanned in this order by Find. Find returns the first one whose
            // type and sub type match, so the folder descriptor is tried before the others.
            GroupConnectionTypeManager.Descriptors = new GroupConnectionTypeDescriptor[] {
                GroupConnectionTypeManager.Default,
                new GroupWorkstationConnectionTypeDescriptor(),
                new GroupServerConnectionTypeDescriptor(),
                new GroupSiteConnectionTypeDescriptor(),
                new GroupDeviceConnectionTypeDescriptor(),
                new GroupPrinterConnectionTypeDescriptor(),
                new GroupCustomerConnectionTypeDescriptor(),
                new GroupCompanyConnectionTypeDescriptor(),
                new GroupDatabaseConnectionTypeDescriptor(),
                new GroupIdentityConnectionTypeDescriptor(),
                new GroupDomainConnectionTypeDescriptor(),
                new GroupSoftwareConnectionTypeDescriptor()};       
        }
        ///////////////////////////////////////////////////////////////////////
        ///////   PUBLIC PROPERTIES
        ///////////////////////////////////////////////////////////////////////



        public static GroupFolderConnectionTypeDescriptor Default
        {
            get;
            private set;
        }

        /// <summary>
        /// Registry behind Find and, through Find, both IsSupported overloads.
        /// </summary>
        public static GroupConnectionTypeDescriptor[] Descriptors
        {
            get;
            private set;
        }



        ///////////////////////////////////////////////////////////////////////
        ///////   PUBLIC METHODS 
        ///////////////////////////////////////////////////////////////////////


        public static void DeleteMultiGroups(Connection connection, string currentGroup)
        {
            // GetMultiGroups returns the sanitized, de-duplicated entries. For a null or empty
            // Group it returns a single entry holding that value, not an empty array.
            var groups = GetMultiGroups(connection.Group);
            var multipleGroups = new List<string>();


            if (!ArrayUtils.IsNullOrEmpty(groups))
            {
                multipleGroups.AddRange(groups);
            }

            // The match is exact and case-sensitive, and only one entry is removed. SanitizeGroup
            // has already removed repeats, so at most one entry can match. For example, with
            // entries A, B and C, removing B leaves A and C joined by the separator.
            if (multipleGroups.IndexOf(currentGroup) > -1)
            {
                multipleGroups.Remove(currentGroup);
            }


            connection.Group = StringUtils.Concat(multipleGroups.ToArray(), GroupConnection.GroupSeparator);
        }

        /// <summary>
        /// Makes a virtual group connection concrete and then walks up its chain of virtual parent
        /// groups, renaming each level, until it reaches a parent that is missing or not virtual.
        /// </summary>
        public static void EnsureNonVirtualGroup(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            // Only group connections whose details are marked virtual go on; every other
            // connection, and null, is left untouched.
            if (connection.ConnectionType != ConnectionType.Group || !connection.GroupDetails.IsVirtual)
            {
                return;
            }

            // A null current group becomes an empty string inside MergeMultiGroups. That empty
            // string is appended when it is not already an entry, which is why NormalizeGroup runs
            // right after it.
            GroupConnectionTypeManager.MergeMultiGroups(connection, null); // Try to merge in case of multigroup
            GroupConnectionTypeManager.NormalizeGroup(connection); // Make sure we dont have leading or trailing comma in case of multigroup

            // while current group is group type => at least root group
            Connection current = connection;

            while (current != null)
            {
                // Calls RenameGroupConnections with the current level's GroupMain and its
                // ParentGroup, writing to the data source destination.
                EngineCurrencyManager.DataSourceEngine.RenameGroupConnections(current.GroupMain, current.ParentGroup, ConnectionDataSourceDestination.DataSource);


                // The parent group connection is looked up by the current level's ParentGroup path
                // in the data source engine.
                var parentConnection = EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(current.ParentGroup, true);

                // No parent connection means the root has been reached, so the walk ends.
                if (parentConnection == null)
                {
                    current = null;
                }
                else
                {
                    // A non-virtual parent already exists as a real group, so the walk stops
                    // there. A virtual parent becomes the next level to rename.
                    if (parentConnection.GroupDetails.IsVirtual == false)
                    {
                        current = null;
                    }
                    else
                    {
                        current = parentConnection;
                    }
                }
            }

            // The UI is refreshed once after the whole chain is processed, not once per level.
            EngineCurrencyManager.DataSourceEngine.RefreshUI();
        }

        public static GroupConnectionTypeDescriptor Find(GroupConnectionType connectionType, string connectionSubType)
        {
            // Null and empty sub types are treated the same, and the comparison ignores case
            // through ToUpper. For example, Find(type, null) matches a descriptor whose SubType is
            // null or empty.
            string connectionSubTypeUpper = StringUtils.NullToEmpty(connectionSubType).ToUpper();

            foreach (GroupConnectionTypeDescriptor descriptor in GroupConnectionTypeManager.Descriptors)
            {
                // Null slots are skipped. If nothing matches, the method returns null rather than
                // Default.
                if (descriptor != null
                    && descriptor.ConnectionType == connectionType
                    && StringUtils.NullToEmpty(descriptor.SubType).ToUpper() == connectionSubTypeUpper)
                {
                    return descriptor;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null for a null connection or for any connection that is not a group. Otherwise
        /// it returns the connection string built from the group details.
        /// </summary>
        public static DataConnectionString GetConnectionString(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            if (connection.ConnectionType != ConnectionType.Group)
            {
                return null;
            }

            return connection.GroupDetails.ToDataConnectionString();
        }

        /// <summary>
        /// Returns the given connections plus the group connections of every folder they sit in,
        /// sorted by ToString. The connections array must not be null, because List.AddRange throws
        /// on null.
        /// </summary>
        public static Connection[] GetConnectionsWithGroups(Connection[] connections)
        {
            List<Connection> result = new List<Connection>();
            result.AddRange(connections);

            // Maps the key from GetMapKey to a folder path for every folder that already has a
            // group connection in the input, so AddGroup never adds a second copy of those
            // folders.
            Hashtable uniqueGroups = new Hashtable();

            Connection[] cons = (Connection[])connections;

            for (int i = 0; i < cons.Length; i++)
            {
                Connection con = cons[i];

                if (!String.IsNullOrEmpty(con.GroupMain))
                {
                    if (con.ConnectionType == ConnectionType.Group)
                    {
                        if (!uniqueGroups.ContainsKey(GroupConnectionTypeManager.GetMapKey(con.GroupMain)))
                        {
                            uniqueGroups.Add(GroupConnectionTypeManager.GetMapKey(con.GroupMain), con.GroupMain);
                        }
                    }
                }
            }

            // Records each full GroupMain already expanded, so connections that share a folder
            // trigger only one AddGroup call for it.
            Hashtable tempGroupsMap = new Hashtable();

            for (int a = 0; a < cons.Length; a++)
            {
                Connection currentConnection = cons[a];

                if (!String.IsNullOrEmpty(currentConnection.GroupMain) && !tempGroupsMap.ContainsKey(currentConnection.GroupMain))
                {
                    // Only session, group, data entry and credential connections cause their
                    // folders to be added.
                    if (currentConnection.IsSessionType(true) || currentConnection.IsGroupType(true) || currentConnection.IsDataEntryType(true) || currentConnection.IsCredentialType(true))
                    {
                        GroupConnectionTypeManager.AddGroup(currentConnection.GroupMain, tempGroupsMap, uniqueGroups, result);
                    }
                }
            }


            // Sorting uses each connection's ToString, so the order follows whatever text that
            // produces.
            return result.OrderBy(o => o.ToString()).ToArray();
        }


        /// <summary>
        /// Lists the non-group connections in groupName and its subfolders. With an empty groupName
        /// it lists only the connections that are not in any folder.
        /// </summary>
        public static Connection[] GetCurrentConnections(string groupName, bool isPrivateVault)
        {
            Connection[] connections = GetConnections(isPrivateVault);
            List<Connection> currentConnections = new List<Connection>();

            // Appending the separator makes the prefix test match subfolders only. For example,
            // with groupName A, the connections in A and in A<separator>B are kept, but a
            // connection in AB is not.
            string parentGroupFind = groupName + GroupConnection.GroupSeparator;

            foreach (Connection connection in connections)
            {
                if (connection.ConnectionType != ConnectionType.Group)
                {
                    if (!String.IsNullOrEmpty(groupName))
                    {
                        if (connection.GroupMain == groupName)
                        {
                            currentConnections.Add(connection);
                        }
                        else if (connection.GroupMain.StartsWith(parentGroupFind))
                        {
                            currentConnections.Add(connection);
                        }
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(connection.GroupMain))
                        {
                            currentConnections.Add(connection);
                        }
                    }
                }
            }

            return currentConnections.ToArray();
        }

        /// <summary>
        /// Same filter as GetCurrentConnections, except that group connections are included when
        /// groupName is given. For the root, an empty groupName, group connections are still
        /// excluded.
        /// </summary>
        public static Connection[] GetCurrentConnectionsWithGroups(string groupName, bool isPrivateVault)
        {
            Connection[] connections = GetConnections(isPrivateVault);
            List<Connection> currentConnections = new List<Connection>();

            string parentGroupFind = groupName + GroupConnection.GroupSeparator;

            foreach (Connection connection in connections)
            {
                if (!String.IsNullOrEmpty(groupName))
                {
                    if (connection.GroupMain == groupName)
                    {
                        currentConnections.Add(connection);
                    }
                    else if (connection.GroupMain.StartsWith(parentGroupFind))
                    {
                        currentConnections.Add(connection);
                    }
                }
                else
                {
                    if (String.IsNullOrEmpty(connection.GroupMain) && connection.ConnectionType != ConnectionType.Group)
                    {
                        currentConnections.Add(connection);
                    }
                }
            }

            return currentConnections.ToArray();
        }

        /// <summary>
        /// Converts the group's entry action into the mode used to open it. A null connection maps
        /// to DoNothing.
        /// </summary>
        public static OpenConnectionMode GetDefaultAction(Connection connection)
        {
            if (connection == null)
            {
                return OpenConnectionMode.DoNothing;
            }

            // group may defined from another source default GroupOpenMode not saved in file
            var defaultAction = connection.GroupDetails.DefaultAction;

            // DefaultValue means the group defers to the application option
            // DefaultGroupEntryAction.
            if (defaultAction == GroupEntryAction.DefaultValue)
            {
                defaultAction = OptionService.Options.DefaultGroupEntryAction;
            }


            // If the option also holds DefaultValue, the group opens like OpenChildren. Any value
            // not listed falls to DoNothing.
            switch (defaultAction)
            {
                case GroupEntryAction.DefaultValue:
                    return OpenConnectionMode.OpenGroup;

                case GroupEntryAction.OpenChildren:
                    return OpenConnectionMode.OpenGroup;

                case GroupEntryAction.OpenConnectionOnTaskbar:
                    return OpenConnectionMode.TaskBarOrCurrentTab;

                case GroupEntryAction.DoNothing:
                    return OpenConnectionMode.DoNothing;

                case GroupEntryAction.OpenConnectionInCurrentTab:
                    return OpenConnectionMode.CurrentTab;
                default:
                    return OpenConnectionMode.DoNothing;

            }
        }

        /// <summary>
        /// The connection must not be null. A non-group connection is returned alone in a
        /// one-element array; a group returns every connection in its folder and all subfolders.
        /// </summary>
        public static Connection[] GetFolderConnections(Connection connection)
        {
            switch (connection.ConnectionType)
            {
                case ConnectionType.Group:
                    break;

                default:
                    Connection[] currentConnection = { connection };
                    return currentConnection;
            }

            string currentGroup = connection.GroupMain;

            List<Connection> newConnections = new List<Connection>();

            // Reads the full Connections list of the private vault engine or the data source
            // engine, depending on the connection's IsPrivate flag, rather than the caches used by
            // GetConnections.
            Connection[] connections = connection.IsPrivate ? EngineCurrencyManager.PrivateVaultEngine.Connections : EngineCurrencyManager.DataSourceEngine.Connections;

            foreach (Connection currentConnection in connections)
            {
                if (!string.IsNullOrEmpty(currentConnection.GroupMain))
                {
                    // An exact GroupMain match includes connections directly in the folder,
                    // including the group connection whose GroupMain equals the folder path.
                    if (currentConnection.GroupMain == currentGroup)
                    {
                        newConnections.Add(currentConnection);
                        continue;
                    }
                    // The separator after the folder name keeps sibling folders that share a name
                    // prefix out of the result.
                    if (currentConnection.GroupMain.StartsWith(currentGroup + GroupConnection.GroupSeparator, StringComparison.InvariantCulture))
                    {
                        newConnections.Add(currentConnection);
                    }
                }
            }

            return newConnections.ToArray();
        }


        /// <summary>
        /// Returns the host for the specified group connection.
        /// </summary>
        public static string GetHost(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            return connection.GroupDetails.Host;
        }

        /// <summary>
        /// Returns the host domain for the specified group connection.
        /// </summary>
        public static string GetHostDomain(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            return connection.GroupDetails.Domain;
        }

        /// <summary>
        /// Returns the host password for the specified group connection.
        /// </summary>
        public static string GetHostPassword(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // For domain controller groups, the Active Directory console password takes priority.
            // If that password is null or empty, the method falls back to the group's own
            // password.
            var hasLocalHost = string.Empty;
            if (connection.GroupDetails.GroupType == GroupConnectionType.DomainController)
            {
                hasLocalHost = connection.ActiveDirectoryConsole.Password;
            }

            if (string.IsNullOrEmpty(hasLocalHost))
            {
                return connection.GroupDetails.Password;
            }
            return hasLocalHost;
        }

        /// <summary>
        /// Returns the user name using the host in the specified group connection.
        /// </summary>
        public static string GetHostUserName(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }


            // For domain controller groups, the Active Directory console user name takes priority.
            // If it is null or empty, the method falls back to the group's own user name.
            var hasLocalHost = string.Empty;
            if (connection.GroupDetails.GroupType == GroupConnectionType.DomainController)
            {
                hasLocalHost = connection.ActiveDirectoryConsole.UserName;
            }

            if (string.IsNullOrEmpty(hasLocalHost))
            {
                return connection.GroupDetails.UserName;
            }
            return hasLocalHost;
        }

        /// <summary>
        /// Returns the host including the port for the specified group connection.
        /// </summary>
        public static string GetHostWithPort(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            // Returns GroupDetails.Host as stored, the same value GetHost returns.
            return connection.GroupDetails.Host;
        }

        /// <summary>
        /// Delegates to the engine matching the connection's vault. A null connection yields an
        /// empty array instead of null.
        /// </summary>
        public static Connection[] GetInheritedGroups(Connection connection, bool includeParent = true)
        {
            if (connection == null)
            {
                return Array.Empty<Connection>();
            }
            if (connection.IsPrivate)
            {
                return EngineCurrencyManager.PrivateVaultEngine.GetInheritedGroups(connection, includeParent);
            }
            return EngineCurrencyManager.DataSourceEngine.GetInheritedGroups(connection, includeParent);
        }

        public static string[] GetMultiGroups(string group)
        {
            // Returns a single-element array holding the null or empty value, so callers always
            // get at least one entry.
            if (string.IsNullOrEmpty(group))
            {
                return new string[] { group };
            }
            // A value without the separator is returned as one entry, untrimmed. Only multi-entry
            // values go through SanitizeGroup before being split on the separator's first
            // character.
            if (group.Contains(GroupConnection.GroupSeparator))
            {
                return SanitizeGroup(group).Split(GroupConnection.GroupSeparator[0]);
            }
            else
            {
                return new string[] { group };
            }
        }

        /// <summary>
        /// Returns the path without its last folder. For example,
        /// A&lt;separator&gt;B&lt;separator&gt;C gives A&lt;separator&gt;B, and a single-folder
        /// path A gives an empty string.
        /// </summary>
        public static string GetParentGroup(string group)
        {
            if (string.IsNullOrEmpty(group))
            {
                return string.Empty;
            }

            // A trailing slash and quotes are removed before the separator is searched for.
            group = StringUtils.RemoveTraillingSlash(group);
            group = StringUtils.RemoveQuotes(group);

            // A path that still ends with the separator is returned as is, without going up a
            // level.
            if (string.IsNullOrEmpty(group) || group.EndsWith(GroupConnection.GroupSeparator))
            {
                return group;
            }

            // An ordinal search for the last separator, so everything before it is treated as the
            // parent.
            int index = group.LastIndexOf(GroupConnection.GroupSeparator, StringComparison.Ordinal);

            if (index < 0)
            {
                return string.Empty;
            }
            else
            {
                return StringUtils.NullToEmpty(group.Substring(0, index));
            }
        }

        /// <summary>
        /// Lists the connections of the chosen vault cache that sit in no folder, leaving out group
        /// and Undefined connections.
        /// </summary>
        public static Connection[] GetRootConnections(bool isPrivateVault)
        {
            // Prevent Failed NullReferenceException
            try
            {
                var connections = GetConnections(isPrivateVault);
                var connectionResult = new List<Connection>();

                foreach (var connection in connections)
                {
                    // Null entries in the cache are skipped.
                    if (connection == null)
                    {
                        continue;
                    }

                    if (!string.IsNullOrEmpty(connection.GroupMain))
                    {
                        continue;
                    }

                    switch (connection.ConnectionType)
                    {
                        case ConnectionType.Group:
                        case ConnectionType.Undefined:
                            break;

                        default:
                            connectionResult.Add(connection);
                            break;
                    }
                }

                return connectionResult.ToArray();
            }
            catch (NullReferenceException)
            {
                return new Connection[] { };
            }
        }

        /// <summary>
        /// Get selected connections as connection parent and individual connection (Nested in current connection sessions)
        /// With this selection you can copy and paste multiple sessions by selecting group
        /// </summary>
        public static Connection[] GetTopMostFoldersAndIndividualConnectionsFromSelection(Connection[] currentConnections)
        {
            var connectionResult = new List<Connection>();

            // Group connections are handled before all other connections, with each set ordered by
            // its Group string.
            foreach (var connection in currentConnections.OrderBy(o => o.ConnectionType == ConnectionType.Group ? 0 : 1).ThenBy(o => o.Group))
            {
                // Items with no Group are at the root, and each one is kept.
                if (string.IsNullOrEmpty(connection.Group))
                {
                    connectionResult.Add(connection);
                    continue;
                }

                bool add = true;
                bool replaced = false;

                // The loop runs backwards over the results kept so far because an item may be
                // removed while the loop runs.
                for (int i = connectionResult.Count - 1; i >= 0; i--)
                {

                    var con = connectionResult[i];

                    if (string.IsNullOrEmpty(con.Group))
                    {
                        continue;
                    }

                    if (connection.ConnectionType == ConnectionType.Group)
                    {
                        // When the current item is a group whose path is a prefix of a kept item's
                        // Group, that kept item is swapped for the enclosing group.
                        if (con.Group.StartsWith(connection.Group))
                        {
                            replaced = true;
                            connectionResult.Remove(con);
                            connectionResult.Add(connection);
                        }
                    }

                    if (con.ConnectionType == ConnectionType.Group)
                    {
                        // An item whose Group starts with a kept group's path lies inside that
                        // group and is not added on its own. For example, selecting group A and a
                        // session in A<separator>B returns only group A.
                        if (connection.Group.StartsWith(con.Group))
                        {
                            add = false;
                        }
                    }
                }

                // A replaced item was already added inside the loop, so it is not added a second
                // time here.
                if (replaced)
                {
                    continue;
                }

                if (add)
                {
                    connectionResult.Add(connection);
                }
            }

            return connectionResult.ToArray();
        }

        /// <summary>
        /// Builds the identifier from TypeIDGroupPrefix and the enum name, with the sub type
        /// appended directly and no separator. For example, DomainController with sub type X gives
        /// the prefix followed by DomainControllerX.
        /// </summary>
        public static string GetTypeID(GroupConnectionType connectionType, string connectionSubType)
        {
            if (string.IsNullOrEmpty(connectionSubType))
            {
                return Connection.TypeIDGroupPrefix + connectionType.ToString();
            }

            return Connection.TypeIDGroupPrefix + connectionType.ToString() + connectionSubType;
        }


        /// <summary>
        /// Check to know if the group name has department
        /// </summary>
        public static bool IsCrossDepartment(string groupName)
        {
            // Returns false for an empty name and whenever the data source filters define no
            // departments.
            if (string.IsNullOrEmpty(groupName))
            {
                return false;
            }
            if (!ConnectionService.DataSource.Filters.HasDepartments)
            {
                return false;
            }
            var multiGroups = GetMultiGroups(groupName);
            var departments = ConnectionService.DataSource.Filters.Departments;
            // Returns true when at least one entry of the name equals no department and starts
            // with no department path followed by the separator. For example, with department D,
            // the entries D and E give true because E is outside D.
            return multiGroups.Any(g => departments.Any(d => g == d || g.StartsWith(d + GroupConnection.GroupSeparator)) == false);
        }

        /// <summary>
        /// Returns true when a non-template group connection clashes with another group of the same
        /// path in the current vault, or when the data source marks it as protected.
        /// </summary>
        public static bool IsDuplicate(Connection connection, bool isTemplate, bool silent = true)
        {
            if (isTemplate)
            {
                return false;
            }

            if (!connection.IsGroupType(false))
            {
                return false;
            }


            ConnectionEngine engine;
            // The engine is chosen by whether the private vault is current, not by the
            // connection's own IsPrivate flag.
            var isPrivateVault = PrivateConnectionManager.IsCurrent;
            if (isPrivateVault)
            {
                engine = EngineCurrencyManager.PrivateVaultEngine;
            }
            else
            {
                engine = EngineCurrencyManager.DataSourceEngine;
            }

            var duplicates = engine.FindConnectionGroups(connection.Group);

            if (duplicates != null)
            {
                foreach (var con in duplicates)
                {
                    // The connection itself is skipped by ID, so saving an existing group does not
                    // count as a duplicate of itself. Any other match returns true at once.
                    if (con.ID == connection.ID)
                    {
                        continue;
                    }

                    if (!silent)
                    {
                        UIService.ShowWarningMessage(MsgResources.CantDuplicateGroupWithTheSameName, false);
                    }
                    return true;
                }
            }

            // The protected-group check runs only when no duplicate was found, and it shows its
            // warning even when silent is true.
            if (engine.DataSource.IsProtectedGroup(connection))
            {
                UIService.ShowWarningMessage(MsgResources.YouDontHaveTheRightToAddAGroupWithThisName, false);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds currentGroup to the connection's group entries unless it is already there. A null
        /// currentGroup becomes an empty string, and a null connection is ignored.
        /// </summary>
        public static void MergeMultiGroups(Connection currentConnection, string currentGroup)
        {
            if (currentConnection == null)
            {
                return;
            }

            currentGroup = StringUtils.NullToEmpty(currentGroup);

            var groups = GetMultiGroups(currentConnection.Group);
            var multipleGroups = new List<string>();

            if (!ArrayUtils.IsNullOrEmpty(groups))
            {
                multipleGroups.AddRange(groups);
            }

            // Existing entries are not added again. For example, merging B into A gives
            // A<separator>B, and merging A again leaves it unchanged.
            if (multipleGroups.IndexOf(currentGroup) < 0)
            {
                multipleGroups.Add(currentGroup);
            }


            currentConnection.Group = StringUtils.Concat(multipleGroups.ToArray(), GroupConnection.GroupSeparator);
        }

        /// <summary>
        /// Rejoins Group from its non-empty comma-separated pieces. Null connections and empty
        /// groups are left alone.
        /// </summary>
        public static void NormalizeGroup(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(connection.Group))
            {
                return;
            }

            // A value with no separator and no comma at either end is already normal, so it is
            // left as is.
            if (!connection.Group.Contains(GroupConnection.GroupSeparator)
                && connection.Group[connection.Group.Length - 1] != ','
                && connection.Group[0] != ',')
            {
                return;
            }

            // Splitting on commas with RemoveEmptyEntries drops empty pieces. For example, ,A,B,
            // becomes A and B joined by the separator.
            connection.Group = string.Join(GroupConnection.GroupSeparator, connection.Group.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public static string SanitizeGroup(string group)
        {
            if (string.IsNullOrEmpty(group))
            {
                return group;
            }
            // Empty pieces are kept here, so a leading or doubled separator survives into the
            // result.
            var stringArray = group.Split(GroupConnection.GroupSeparator[0], StringSplitOptions.None); // no remove empty
            // Each non-empty piece loses trailing spaces and commas. Distinct then removes
            // repeats, and Aggregate rejoins the pieces. For example, the pieces "A ", "B" and "A"
            // become A<separator>B.
            return stringArray.Select(s => string.IsNullOrEmpty(s) ? s : s.TrimEnd(' ', ',')).Distinct().Aggregate((current, next) => current + GroupConnection.GroupSeparator + next);

        }

        /// <summary>
        /// Does nothing for a null connection or a connection that is not a group.
        /// </summary>
        public static void SetConnectionString(Connection connection, DataConnectionString connectionString)
        {
            if (connection == null)
            {
                return;
            }

            if (connection.ConnectionType != ConnectionType.Group)
            {
                return;
            }

            connection.GroupDetails.SetConnectionString(connectionString);
        }

        public static void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }

            connection.GroupDetails.Host = host;
        }

        public static void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
            {
                return;
            }

            connection.GroupDetails.Domain = domain;
        }

        /// <summary>
        /// Returns false only for a null connection. Otherwise it stores the password and returns
        /// true.
        /// </summary>
        public static bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }

            connection.GroupDetails.Password = password;

            return true;
        }

        /// <summary>
        /// Returns false only for a null connection. Otherwise it stores the user name and returns
        /// true.
        /// </summary>
        public static bool SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
            {
                return false;
            }

            connection.GroupDetails.UserName = userName;

            return true;
        }

        public static void SetHostWithPort(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }

            // Writes Host exactly as given, just as SetHost does.
            connection.GroupDetails.Host = host;
        }

        public static void SetMultiGroups(Connection currentConnection, string[] groupList)
        {
            if (ArrayUtils.IsNullOrEmpty(groupList))
            {
                currentConnection.Group = string.Empty;
            }

            // Group ends up holding the entries joined by the separator. The connection must not
            // be null.
            currentConnection.Group = StringUtils.Concat(groupList, GroupConnection.GroupSeparator);
        }

        /// <summary>
        /// Rewrites the Group of each connection in place so that paths become relative to the
        /// selected folders. This is done by the entry filter below and then by one Trim pass per
        /// selected folder.
        /// </summary>
        public static void TrimGroupsFromSelection(Connection[] connections, Connection[] currentSelection)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
            {
                return;
            }

            var tempList = currentSelection;
            var currentSelectionIsIncomplete = false;

            // The flag is set when any of the connections is a group. It then selects the reduced
            // folder list from RemoveDuplicates and is passed to Trim to keep each folder's last
            // segment.
            foreach (var con in connections)
            {
                if (!con.IsGroupType(false))
                {
                    continue;
                }
                currentSelectionIsIncomplete = true;
                break;
            }
            if (currentSelectionIsIncomplete)
            {
                tempList = GroupConnectionTypeManager.RemoveDuplicates(currentSelection);
            }


            // Non-group connections keep only the group entries that start with a selected
            // folder's GroupMain. If no entry matches, Group is cleared.
            foreach (var con in connections)
            {
                if (con.IsGroupType(false))
                {
                    continue;
                }

                var groupConnections = new List<string>();
                foreach (var conWithGroup in tempList)
                {
                    var grpMain = conWithGroup.GroupMain;
                    if (!string.IsNullOrEmpty(grpMain))
                    {
                        var groups = con.Groups;

                        foreach (var group in groups)
                        {
                            if (!string.IsNullOrEmpty(grpMain))
                            {
                                // A group that matches several selected folders is added only once.
                                if (group.StartsWith(grpMain) && !groupConnections.Contains(group))
                                {
                                    groupConnections.Add(group);
                                }
                            }
                        }
                    }
                }

                if (groupConnections.Count > 0)
                {
                    var newGroup = string.Empty;
                    foreach (var groupConnection in groupConnections)
                    {
                        if (string.IsNullOrEmpty(newGroup))
                        {
                            newGroup += groupConnection;
                        }
                        else
                        {
                            newGroup += GroupConnection.GroupSeparator + groupConnection;
                        }
                    }

                    con.Group = newGroup;
                }
                else
                {
                    con.Group = string.Empty;
                }
            }

            var currentGroup = string.Empty;


            // Trim runs once for each remaining selected folder, over all the connections, so its
            // rewrites add up in selection order.
            foreach (var conWithGroup in tempList)
            {
                currentGroup = conWithGroup.GroupMain;

                Trim(connections, currentGroup, currentSelectionIsIncomplete);
            }
        }

        /// <summary>
        /// Replaces entireGroup inside each connection's GroupMain, then appends that connection's
        /// other group entries again.
        /// </summary>
        private static void Trim(IEnumerable<Connection> connections, string entireGroup, bool hasLeadingGroupComma)
        {
            if (entireGroup == null)
            {
                entireGroup = string.Empty;
            }

            // For example, with entireGroup A<separator>B<separator>C, rootSegment is A and strip
            // is C.
            var groupParts = entireGroup.Split(GroupConnection.GroupSeparator[0]);

            var strip = groupParts[groupParts.Length - 1];
            var rootSegment = groupParts[0];

            // Without the flag the whole folder path is removed. With it, the selected folder's
            // own name is kept as the new top level.
            if (!hasLeadingGroupComma)
            {
                strip = string.Empty;
            }

            foreach (var con in connections)
            {
                // A connection with an empty Group is only reset when strip is empty. Otherwise it
                // goes on to the root test below.
                if (string.IsNullOrEmpty(con.Group))
                {
                    if (string.IsNullOrEmpty(strip))
                    {
                        con.Group = string.Empty;
                        continue;
                    }
                }

                // Only connections whose GroupMain starts with the same first segment as the
                // selected folder are rewritten.
                if (con.GroupMain.Split(GroupConnection.GroupSeparator[0])[0] != rootSegment)
                {
                    continue;
                }


                // The entries are captured before Group is reassigned, so the loop below appends
                // the original entries after the first.
                var groups = con.Groups;

                if (!string.IsNullOrEmpty(entireGroup))
                {
                    // With the flag, for example, a GroupMain of
                    // A<separator>B<separator>C<separator>D becomes C<separator>D.
                    con.Group = con.GroupMain.Replace(entireGroup, strip);
                }

                for (var i = 1; i < groups.Length; i++)
                {
                    con.Group = con.Group + GroupConnection.GroupSeparator + groups[i];
                }
            }
        }

        /// <summary>
        /// Reads cached connection lists: the private vault engine's cache, or the cache of the
        /// engine currently shown in the UI.
        /// </summary>
        private static Connection[] GetConnections(bool isPrivateVault)
        {
            return isPrivateVault ? PrivateConnectionManager.Engine.ConnectionsCache : EngineCurrencyManager.CurrentUIEngine.ConnectionsCache;
        }

        /// <summary>
        /// Keeps only group connections and, among paths where one is a prefix of another, keeps
        /// the shorter one. For example, A and A&lt;separator&gt;B reduce to A. Paths of equal
        /// length are both kept.
        /// </summary>
        private static Connection[] RemoveDuplicates(Connection[] connections)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
            {
                return new Connection[] { };
            }

            // Removals apply to this copy while the loops read the original array, so indexing
            // stays stable.
            var remaining = connections.ToList();

            for (var i = 0; i < connections.Length - 1; i++)
            {
                var con = connections[i];

                if (con.ConnectionType != ConnectionType.Group)
                {
                    remaining.Remove(con);
                    continue;
                }

                for (var j = 1; j < connections.Length; j++)
                {
                    var connection = connections[j];

                    if (connection.ConnectionType != ConnectionType.Group)
                    {
                        remaining.Remove(connection);
                        continue;
                    }

                    if (!connection.GroupMain.StartsWith(con.GroupMain) && !con.GroupMain.StartsWith(connection.GroupMain))
                    {
                        continue;
                    }

                    if (con.GroupMain.Length > connection.GroupMain.Length)
                    {
                        remaining.Remove(con);
                    }
                    else if (connection.GroupMain.Length > con.GroupMain.Length)
                    {
                        remaining.Remove(connection);
                    }
                }
            }

            return remaining.ToArray();
        }

        /// <summary>
        /// Marks groupFull as processed, then adds the group connection for each of its folders
        /// that is not yet in uniqueGroups.
        /// </summary>
        private static void AddGroup(string groupFull, Hashtable tempGroupsMap, Hashtable uniqueGroups, List<Connection> result)
        {

            // Hashtable.Add throws on a duplicate key, so the caller checks tempGroupsMap before
            // calling.
            tempGroupsMap.Add(groupFull, groupFull);

            var splitGroups = Connection.SplitGroup(groupFull);
            foreach (var group in splitGroups)
            {
                if (!uniqueGroups.ContainsKey(GetMapKey(group)))
                {
                    // The lookup always goes to the data source engine. The key is recorded even
                    // when no connection is found, so that folder is not looked up again.
                    var connection = EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(group, false);
                    if (connection != null)
                    {
                        result.Add(connection);
                    }

                    uniqueGroups.Add(GetMapKey(group), group);
                }
            }
        }

        /// <summary>
        /// Drops the last character when the path ends with the separator, so A and
        /// A&lt;separator&gt; share one key. Null and empty values are returned unchanged.
        /// </summary>
        private static object GetMapKey(string g)
        {
            if (string.IsNullOrEmpty(g))
            {
                return g;
            }
            if (g.EndsWith(GroupConnection.GroupSeparator))
            {
                return g.Substring(0, g.Length - 1);
            }
            return g;
        }

        /// <summary>
        /// Resolves the descriptor from the connection's group type and sub type. If none is found,
        /// the result is false without asking SupportService.
        /// </summary>
        public static bool IsSupported(GroupConnection connection)
        {
            var descriptor = GroupConnectionTypeManager.Find(connection.GroupType, connection.ConnectionSubType);

            if (descriptor != null)
            {
                return SupportService.IsSupported(descriptor);
            }

            return false;
        }

        /// <summary>
        /// Same check as the overload above, but it takes the type and sub type directly.
        /// </summary>
        public static bool IsSupported(GroupConnectionType type, string subType)
        {
            var descriptor = GroupConnectionTypeManager.Find(type, subType);

            if (descriptor != null)
            {
                return SupportService.IsSupported(descriptor);
            }

            return false;
        }
    }
}
