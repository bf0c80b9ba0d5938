/*
 * Decides whether the current user may view, add, edit, delete, move, run or inspect connection
 * entries, and whether data-source-wide rights apply, by resolving role overrides. The per-entry
 * path is HasAccess. Private entries and administrators pass at once. Otherwise the entry's own
 * override is read through GetPermissions, and an inheriting entry walks its folders and then the
 * vault-wide setting, falling back to GetDefaultValue. UserHasRole settles every Allow by matching
 * the user's name, ID or current roles against the stored list. FilterSecurity applies the View
 * right to a whole list, pruning denied folders with their contents before single entries, and the
 * Get...AccessInfo methods describe the same resolution for display instead of deciding it. Here
 * the class keeps no state beyond the fixed rights list; everything else is read from
 * ConnectionManager, SecurityManager and RootConnectionManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class SecurityRoleManager
    {
        #region Properties

        /// <summary>
        /// Marks a role-list entry as a user name rather than a role. FormatRoles and UserHasRole
        /// cut each entry at its first occurrence, so "alice|u" is shown and matched as "alice".
        /// </summary>
        public const string UserSuffix = "|u";

        /// <summary>
        /// With a root connection this is the View right resolved on the root; without one it is
        /// true. FilterSecurity passes it as the rootDefault of CanView.
        /// </summary>
        public static bool CanViewRootDefault
        {
            get
            {
                return RootConnectionManager.HasRootConnection ? CanView(RootConnectionManager.RootConnection, true) : true;
            }
        }

        /// <summary>
        /// Role checks apply when the data source supports roles, or, for a local standard data
        /// source only, when it supports users. With no data source they never apply. The guarded
        /// methods such as CanAdd then return true for any non-null entry, while the rest fall back
        /// to GetDefaultValue inside HasAccess.
        /// </summary>
        public static bool IsSupported
        {
            get
            {
                if (ConnectionManager.DataSource != null)
                {
                    if (ConnectionManager.DataSource.Security.IsRoleSupported)
                    {
                        return true;
                    }

                    if (ConnectionManager.DataSource.DataSourceType == DataSourceType.LocalStandard)
                    {
                        return ConnectionManager.DataSource.Security.IsUserSupported;
                    }

                    return false;
                }

                return false;
            }
        }

        private static readonly SecurityRoleRight[] rightsSupported = new SecurityRoleRight[]
        {
            SecurityRoleRight.Connection,
            SecurityRoleRight.ConnectionHistory,
            SecurityRoleRight.EditInformation,
            SecurityRoleRight.EditPasswordHistory,
            SecurityRoleRight.EditRoles,
            SecurityRoleRight.Remote,
            SecurityRoleRight.RemoteTools,
            SecurityRoleRight.Database,
            SecurityRoleRight.DatabaseSqlTool,
            SecurityRoleRight.DatabaseRecycleBin,
            SecurityRoleRight.Files,
            SecurityRoleRight.Documents,
            SecurityRoleRight.Macros,
            SecurityRoleRight.Powershell,
            SecurityRoleRight.Scripts,
            SecurityRoleRight.Terminal,
            SecurityRoleRight.CustomLink,
            SecurityRoleRight.CustomField,
            SecurityRoleRight.Credentials,
            SecurityRoleRight.Credential,
            SecurityRoleRight.Inventory,
            SecurityRoleRight.InventoryEdit,
        };

        /// <summary>
        /// Returns the static array instance itself rather than a copy, so every caller shares the
        /// same list.
        /// </summary>
        public static SecurityRoleRight[] RightsSupported
        {
            get
            {
                return SecurityRoleManager.rightsSupported;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// A null entry is refused. Without role support any entry is allowed; otherwise the Add
        /// right is resolved through HasAccess. CanDelete, CanEdit and CanExecute follow the same
        /// three-way pattern.
        /// </summary>
        public static bool CanAdd(Connection connection)
        {
            if (connection != null)
            {
                if (IsSupported)
                {
                    return HasAccess(connection, SecurityRoleRight.Add);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks up the folder by path. When FindConnectionGroup yields null, the answer is false
        /// through CanAdd's null check. The Delete and Edit variants below work the same way.
        /// </summary>
        public static bool CanAddInGroup(string group)
        {
            return CanAdd(EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(group, false));
        }

        public static bool CanDelete(Connection connection)
        {
            if (connection != null)
            {
                if (IsSupported)
                {
                    return HasAccess(connection, SecurityRoleRight.Delete);
                }

                return true;
            }

            return false;
        }

        public static bool CanDeleteInGroup(string group)
        {
            return CanDelete(EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(group, false));
        }

        public static bool CanEdit(Connection connection)
        {
            if (connection != null)
            {
                if (IsSupported)
                {
                    return HasAccess(connection, SecurityRoleRight.Edit);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// There is no null or support guard here because HasAccess handles both. A null entry gets
        /// true inside a private vault or for an administrator, and otherwise gets the
        /// EditInformation default, which is true.
        /// </summary>
        public static bool CanEditInformation(Connection connection)
        {
            return HasAccess(connection, SecurityRoleRight.EditInformation);
        }

        public static bool CanEditInGroup(string group)
        {
            return CanEdit(EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(group, false));
        }

        /// <summary>
        /// EditRoles defaults to false. Outside a private vault, a non-administrator needs an Allow
        /// naming them, or a Disallow override, somewhere up the chain.
        /// </summary>
        public static bool CanEditSecurity(Connection connection)
        {
            return HasAccess(connection, SecurityRoleRight.EditRoles);
        }

        /// <summary>
        /// Resolves the Remote right with the same null and support guards as CanAdd.
        /// </summary>
        public static bool CanExecute(Connection connection, bool askForTemporaryAccess = false)
        {
            if (connection != null)
            {
                if (IsSupported)
                {
                    return HasAccess(connection, SecurityRoleRight.Remote);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Every entry must pass. A null array is refused, but an empty one passes because All over
        /// no elements returns true.
        /// </summary>
        public static bool CanExecute(Connection[] connections, bool askForTemporaryAccess = false)
        {
            if (connections != null)
            {
                if (IsSupported)
                {
                    return connections.All(c => HasAccess(c, SecurityRoleRight.Remote));
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// InventoryReport defaults to true through GetDefaultValue. It is denied only by a Blocked
        /// override or by an Allow that does not name the user.
        /// </summary>
        public static bool CanExecuteInventoryReport(Connection connection)
        {
            return HasAccess(connection, SecurityRoleRight.InventoryReport);
        }

        public static bool CanExecuteRemoteTools(Connection connection)
        {
            return HasAccess(connection, SecurityRoleRight.RemoteTools);
        }

        /// <summary>
        /// The global move permission from SecurityManager is checked first and vetoes everything.
        /// Only then is the entry checked like CanAdd, with the Move right.
        /// </summary>
        public static bool CanMove(Connection connection)
        {
            if (SecurityManager.CanMove)
            {
                if (connection != null)
                {
                    if (IsSupported)
                    {
                        return HasAccess(connection, SecurityRoleRight.Move);
                    }

                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Here an empty array is refused as well as a null one, and every entry must hold the Move
        /// right.
        /// </summary>
        public static bool CanMove(Connection[] connections)
        {
            if (SecurityManager.CanMove)
            {
                if (!ArrayUtils.IsNullOrEmpty(connections))
                {
                    if (IsSupported)
                    {
                        return connections.All(c => HasAccess(c, SecurityRoleRight.Move));
                    }

                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Whether the user may see the entry; without an entry the root's default answers.
        /// </summary>
        public static bool CanView(Connection connection, bool rootDefault)
        {
            return connection == null ? rootDefault : HasAccess(connection, SecurityRoleRight.View);
        }

        /// <summary>
        /// ConnectionHistory defaults to false, so it needs an explicit grant unless the entry is
        /// private or the user is an administrator.
        /// </summary>
        public static bool CanViewConnectionHistory(Connection connection)
        {
            return HasAccess(connection, SecurityRoleRight.ConnectionHistory);
        }

        /// <summary>
        /// ShowCredential is also one of the rights that default to false.
        /// </summary>
        public static bool CanViewPassword(Connection connection)
        {
            return HasAccess(connection, SecurityRoleRight.ShowCredential);
        }

        /// <summary>
        /// A private entry always shows its password history. A null entry goes to HasAccess, which
        /// decides from the current vault and the user's administrator status.
        /// </summary>
        public static bool CanViewPasswordHistory(Connection connection)
        {
            if (connection != null && connection.IsPrivate)
            {
                return true;
            }

            return HasAccess(connection, SecurityRoleRight.EditPasswordHistory);
        }

        /// <summary>
        /// A null or empty input yields a new empty array. Administrators, and data sources without
        /// role support, skip the View checks and only have Grant cache entries removed.
        /// </summary>
        public static Connection[] FilterSecurity(Connection[] connectionList)
        {
            if (ArrayUtils.IsNullOrEmpty(connectionList))
            {
                return new Connection[] { };
            }

            // Request size, kept for the profiler message after connectionList is replaced.
            int count = connectionList.Length;

            if (!IsSupported || SecurityManager.IsAdministrator)
            {
                connectionList = PrepareForSecurityFiltering(connectionList);
            }
            else
            {
                List<Connection> newList = connectionList.ToList();

                // Computed once for the whole list. CanView uses it only when handed a null entry.
                bool hasSecurityRootForDataSource = SecurityRoleManager.CanViewRootDefault;

                // First pass, over the unmodified input. A non-template folder with its own View
                // setting that the user cannot view is removed together with everything filed
                // under its path. Folders that inherit View are left alone here, and the second
                // pass keeps them too.
                foreach (Connection connection in connectionList)
                {
                    if (connection.ConnectionType == ConnectionType.Group)
                    {
                        if (!connection.IsTemplate && connection.Security.ViewOverride != SecurityRoleOverride.Inherit)
                        {
                            if (!CanView(connection, hasSecurityRootForDataSource))
                            {
                                RemoveGroupFromList(connection, newList, false);
                            }
                        }
                    }
                }

                // The second pass walks backwards so RemoveAt never shifts entries not yet
                // visited. Folders and vaults are never removed in this pass; plain entries
                // failing View are dropped one by one.
                for (var i = newList.Count - 1; i > -1; i--)
                {
                    var item = newList[i];
                    if (item.ConnectionType == ConnectionType.Vault || item.ConnectionType == ConnectionType.Group)
                    {
                        continue;
                    }

                    if (!CanView(item, hasSecurityRootForDataSource))
                    {
                        newList.RemoveAt(i);
                    }
                }

                // Grant cache entries are removed last, from whatever survived the View checks.
                connectionList = PrepareForSecurityFiltering(newList.ToArray());
            }

            // Logged only at the Security profiler level. It is skipped when exactly one entry
            // went in and one came out, which keeps single-entry checks out of the log.
            if (Kernel.ProfileService.IsProfilerLevel(ProfilerLevel.Security))
            {
                if (count != 1 || connectionList.Length != 1)
                {
                    Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("[Security][FilterSecurity] Request: {0} item(s) Answer: {1} item(s)", count, connectionList.Length)), ProfilerLevel.Security);
                }
            }

            return connectionList;
        }

        /// <summary>
        /// Builds display text for a role list. With none selected, it returns a prompt whose
        /// wording depends on whether the data source supports roles.
        /// </summary>
        public static string FormatRoles(string[] roles)
        {
            if (ArrayUtils.IsNullOrEmpty(roles))
            {
                if (ConnectionManager.DataSource.Security.IsRoleSupported)
                {
                    return MsgResources.SelectRolesOrUsers;
                }

                return MsgResources.SelectUsers;
            }

            // Works on a copy so the caller's array keeps its suffixes. Each entry is then cut at
            // UserSuffix; for example, {"Admins", "bob|u"} is passed on as {"Admins", "bob"}.
            roles = roles.ToArray();
            for (int i = 0; i < roles.Length; i++)
            {
                roles[i] = roles[i].Split(new string[] { SecurityRoleManager.UserSuffix }, StringSplitOptions.None)[0];
            }

            return StringUtils.Concat(roles, ", ");
        }

        /// <summary>
        /// Describes, rather than decides, a data-source right for display. The settings' own
        /// Allow, Disallow or Blocked is reported under the data source label, and anything else
        /// shows the default as Allowed or Disallowed. Unlike HasAccess, it never consults the root
        /// connection, and without role support it returns InheritedRoleInfo.Empty.
        /// </summary>
        public static InheritedRoleInfo GetDataSourcePermissionAccessInfo(SecurityRoleDataSourceRight right)
        {
            if (IsSupported)
            {
                PermissionDataSourceSecurityRoleInfo info = GetPermissions(ConnectionManager.DataSourceSettings, right);

                switch (info.Override)
                {
                    case SecurityRoleOverride.Allow:
                        return new InheritedRoleInfo(FormatRoles(info.Roles), BusinessResources.SecurityRoleOverride_DataSource);

                    case SecurityRoleOverride.Disallow:
                        return new InheritedRoleInfo(SecurityRoleOverride.Disallow, BusinessResources.SecurityRoleOverride_DataSource);

                    case SecurityRoleOverride.Blocked:
                        return new InheritedRoleInfo(SecurityRoleOverride.Blocked, BusinessResources.SecurityRoleOverride_DataSource);

                    default:

                        if (GetDefaultValue(right))
                        {
                            return new InheritedRoleInfo(BusinessResources.SecurityRoleOverride_Allowed, BusinessResources.SecurityRoleOverride_DataSource);
                        }

                        return new InheritedRoleInfo(BusinessResources.SecurityRoleOverride_Disallowed, BusinessResources.SecurityRoleOverride_DataSource);
                }
            }

            return InheritedRoleInfo.Empty;
        }

        /// <summary>
        /// Six maintenance rights default to true. Export, Import and ViewGlobalLogs default to
        /// true only when the matching custom-security flag is set and the data source uses legacy
        /// security. Every other right defaults to false.
        /// </summary>
        public static bool GetDefaultValue(SecurityRoleDataSourceRight right)
        {
            switch (right)
            {
                case SecurityRoleDataSourceRight.Edit:
                case SecurityRoleDataSourceRight.ClearDatabasePublicAndPrivate:
                case SecurityRoleDataSourceRight.ClearCacheOthers:
                case SecurityRoleDataSourceRight.ClearCachePublicAndPrivate:
                case SecurityRoleDataSourceRight.ClearCacheOtherPrivate:
                case SecurityRoleDataSourceRight.EditPermissions:
                    return true;

                case SecurityRoleDataSourceRight.Export:
                    if (SecurityManager.CustomSecurity.CanExport)
                    {
                        return ConnectionManager.DataSourceSettings.UseLegacySecurity;
                    }
                    return false;

                case SecurityRoleDataSourceRight.Import:
                    if (SecurityManager.CustomSecurity.CanImport)
                    {
                        return ConnectionManager.DataSourceSettings.UseLegacySecurity;
                    }
                    return false;

                case SecurityRoleDataSourceRight.ViewGlobalLogs:
                    bool canViewGlobalLogs = SecurityManager.CustomSecurity.CanViewGlobalLogs;
                    if (canViewGlobalLogs)
                    {
                        return ConnectionManager.DataSourceSettings.UseLegacySecurity;
                    }
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Uses the opposite convention from the data-source overload. Only these four rights
        /// default to false; every other right, including View, Edit and Remote, defaults to true.
        /// </summary>
        public static bool GetDefaultValue(SecurityRoleRight right)
        {
            switch (right)
            {
                case SecurityRoleRight.ShowCredential:
                case SecurityRoleRight.EditRoles:
                case SecurityRoleRight.EditPasswordHistory:
                case SecurityRoleRight.ConnectionHistory:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// An Allow override means the entry keeps per-right role lists, so that right's own info
        /// is fetched. Any other override covers every right and is wrapped in a new info carrying
        /// only that override. A null entry yields null; HasAccess avoids this by returning
        /// earlier.
        /// </summary>
        public static PermissionSecurityRoleInfo GetPermissions(Connection connection, SecurityRoleRight right)
        {
            if (connection != null)
            {
                if (connection.Security.RoleOverride == SecurityRoleOverride.Allow)
                {
                    return connection.Security.GetPermissions(right);
                }

                return new PermissionSecurityRoleInfo(right)
                {
                    Override = connection.Security.RoleOverride
                };
            }

            return null;
        }

        /// <summary>
        /// Checks follow a fixed order. Export and Import are open in a private vault, and
        /// administrators pass everything. Otherwise roles are consulted only when supported and a
        /// root connection exists; in all other cases the GetDefaultValue result stands.
        /// </summary>
        public static bool HasAccess(SecurityRoleDataSourceRight right)
        {
            if (PrivateConnectionManager.IsCurrent)
            {
                switch (right)
                {
                    case SecurityRoleDataSourceRight.Export:
                    case SecurityRoleDataSourceRight.Import:
                        return true;
                }
            }

            if (SecurityManager.IsAdministrator)
            {
                return true;
            }

            bool zDefaultValue = GetDefaultValue(right);
            if (IsSupported)
            {
                if (RootConnectionManager.HasRootConnection)
                {
                    // The data source settings decide first. Only a Default there defers to the
                    // root connection's setting for the same right.
                    PermissionDataSourceSecurityRoleInfo permission = GetPermissions(ConnectionManager.DataSourceSettings, right);
                    if (permission.Override == SecurityRoleOverride.Default)
                    {
                        permission = GetPermissions(RootConnectionManager.RootConnection.Root, right);
                    }

                    // Allow needs the user to match a listed role, Disallow returns true and
                    // Blocked returns false. Default, or any other override, gives the default
                    // value.
                    switch (permission.Override)
                    {
                        case SecurityRoleOverride.Allow:
                            return UserHasRole(permission.Roles, SecurityManager.UserInfoIDValue, SecurityManager.CurrentLoggedUserName);

                        case SecurityRoleOverride.Disallow:
                            return true;

                        case SecurityRoleOverride.Blocked:
                            return false;

                        case SecurityRoleOverride.Default:
                            return zDefaultValue;
                    }
                }
            }

            return zDefaultValue;
        }

        /// <summary>
        /// Resolves one right on one entry. Private status comes from the entry, or from the
        /// current vault when the entry is null, and is checked before administrator status.
        /// Without role support or without an entry, the default decides.
        /// </summary>
        public static bool HasAccess(Connection connection, SecurityRoleRight right)
        {
            bool isPrivateConnection = connection == null ? PrivateConnectionManager.IsCurrent : connection.IsPrivate;

            if (isPrivateConnection)
            {
                return true;
            }

            if (SecurityManager.IsAdministrator)
            {
                return true;
            }

            bool zDefaultValue = GetDefaultValue(right);
            if (!IsSupported || connection == null)
            {
                return zDefaultValue;
            }

            // connection is non-null at this point, so GetPermissions cannot return null.
            PermissionSecurityRoleInfo permission = GetPermissions(connection, right);

            switch (permission.Override)
            {
                case SecurityRoleOverride.Allow:
                    return UserHasRole(permission.Roles, SecurityManager.UserInfoIDValue, SecurityManager.CurrentLoggedUserName);

                case SecurityRoleOverride.Disallow:
                    return true;

                case SecurityRoleOverride.Blocked:
                    return false;

                // An entry that inherits, or has no setting, defers to its folders. The array from
                // GetInheritedGroups is scanned from its last element back, and the first folder
                // with Allow, Disallow or Blocked decides. For example, with groups {vault, A, B},
                // B on Inherit and A Blocked, the result is false without the vault being reached.
                case SecurityRoleOverride.Inherit:
                case SecurityRoleOverride.Default:
                    Connection[] groups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

                    for (int i = groups.Length - 1; i > -1; i--)
                    {
                        var check = groups[i];
                        if (check == null)
                        {
                            continue;
                        }
                        var pInfo = GetPermissions(check, right);

                        switch (pInfo.Override)
                        {
                            case SecurityRoleOverride.Default:
                            case SecurityRoleOverride.Inherit:
                                // Folders without a setting are skipped. A vault without one hands
                                // the decision to the vault-wide permission, unless the data
                                // source reports no support for system settings permissions, in
                                // which case scanning continues.
                                if (check.ConnectionType != ConnectionType.Vault)
                                {
                                    continue;
                                }

                                var ds = ConnectionManager.DataSource;
                                if ((ds != null) && ds.IsSystemSettingsPermissionsSupported == false)
                                {
                                    continue;
                                }

                                return ConditionalGetDefaultValue(right, GetDefaultValue(right));

                            case SecurityRoleOverride.Allow:
                                return UserHasRole(pInfo.Roles, SecurityManager.UserInfoIDValue, SecurityManager.CurrentLoggedUserName);

                            case SecurityRoleOverride.Disallow:
                                return true;

                            case SecurityRoleOverride.Blocked:
                                return false;
                        }
                    }

                    // No folder decided, so the right's default is returned.
                    break;
            }

            return zDefaultValue;
        }

        /// <summary>
        /// An entry matches when, after UserSuffix is removed, it equals the user name ignoring
        /// case, or when the raw entry equals the user ID exactly or is one of the current roles.
        /// For example, {"Admins", "BOB|u"} matches user "bob" through its second entry. An empty
        /// list matches nobody.
        /// </summary>
        public static bool UserHasRole(string[] roles, string userInfoID, string userName)
        {
            for (int i = 0; i < roles.Length; i++)
            {
                string zRole = roles[i].Split(new string[] { SecurityRoleManager.UserSuffix }, StringSplitOptions.None)[0];

                if (string.Compare(zRole, userName, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    return true;
                }

                if ((roles[i] == userInfoID) || SecurityManager.CurrentRoles.Contains(roles[i]))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// These two overloads only forward to the settings or root object; HasAccess uses both for
        /// data-source rights.
        /// </summary>
        private static PermissionDataSourceSecurityRoleInfo GetPermissions(Business.DataSourceSettings dataSource, SecurityRoleDataSourceRight right)
        {
            return dataSource.GetPermissions(right);
        }

        private static PermissionDataSourceSecurityRoleInfo GetPermissions(Business.RootConnection rootConnection, SecurityRoleDataSourceRight right)
        {
            return rootConnection.GetPermissions(right);
        }

        /// <summary>
        /// Where an entry that inherits a right gets it from: the nearest folder up the tree that
        /// sets it (its roles, or Disallow or Blocked, under the folder's name), else the vault-wide
        /// setting.
        /// </summary>
        public static InheritedRoleInfo GetInheritedAccessInfo(Connection connection, SecurityRoleRight right, bool includeParent)
        {
            // Unlike HasAccess, a vault with no setting is passed over like any folder, and the
            // vault-wide setting is reported only after the loop finds nothing.
            Connection[] groups = GroupConnectionTypeManager.GetInheritedGroups(connection, includeParent);
            for (int i = groups.Length - 1; i > -1; i--)
            {
                var check = groups[i];
                if (check == null)
                {
                    continue;
                }

                var pInfo = GetPermissions(check, right);
                switch (pInfo.Override)
                {
                    case SecurityRoleOverride.Allow:
                        return new InheritedRoleInfo(FormatRoles(pInfo.Roles), check.Name);

                    case SecurityRoleOverride.Disallow:
                    case SecurityRoleOverride.Blocked:
                        return new InheritedRoleInfo(pInfo.Override, check.Name);
                }
            }

            return GetVaultAccessInfo(right);
        }

        /// <summary>
        /// Reports the vault-wide permission under the system settings label. Allow shows its roles
        /// and Disallow or Blocked shows the override itself; otherwise the right's default appears
        /// as Allowed or Disallowed text.
        /// </summary>
        private static InheritedRoleInfo GetVaultAccessInfo(SecurityRoleRight right)
        {
            PermissionSecurityRoleInfo vaultPermission = ConnectionManager.DataSourceSettings.GetVaultPermissions(right);

            switch (vaultPermission.Override)
            {
                case SecurityRoleOverride.Allow:
                    return new InheritedRoleInfo(SecurityRoleManager.FormatRoles(vaultPermission.Roles), Properties.UIResources.lblSystemSettings);

                case SecurityRoleOverride.Disallow:
                    return new InheritedRoleInfo(SecurityRoleOverride.Disallow, Properties.UIResources.lblSystemSettings);

                case SecurityRoleOverride.Blocked:
                    return new InheritedRoleInfo(SecurityRoleOverride.Blocked, Properties.UIResources.lblSystemSettings);
            }

            if (SecurityRoleManager.GetDefaultValue(right))
            {
                return new InheritedRoleInfo(BusinessResources.SecurityRoleOverride_Allowed, Properties.UIResources.lblSystemSettings);
            }

            return new InheritedRoleInfo(BusinessResources.SecurityRoleOverride_Disallowed, Properties.UIResources.lblSystemSettings);
        }

        /// <summary>
        /// Takes a folder and every entry under it out of the list; with onlyContent the folder
        /// itself stays.
        /// </summary>
        private static void RemoveGroupFromList(Connection group, List<Connection> list, bool onlyContent)
        {
            // A folder whose Group is null is treated as an empty path. Matching ignores case and
            // adds a backslash before the prefix test. So for path "Servers\Web", entries in
            // "Servers\Web\Prod" are removed but those in "Servers\WebApps" stay.
            string path = group.Group ?? string.Empty;
            list.RemoveAll(c => !(onlyContent && c == group)
                && (c == group
                    || string.Equals(c.Group, path, StringComparison.OrdinalIgnoreCase)
                    || (c.Group ?? string.Empty).StartsWith(path + "\\", StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Drops entries whose IntelligentCacheAction is Grant. Both branches build a new array, so
        /// callers never receive the input array itself.
        /// </summary>
        private static Connection[] PrepareForSecurityFiltering(Connection[] connections)

        {
            if (!connections.Any(c => c.IntelligentCacheAction == IntelligentCacheAction.Grant))
            {
                return connections.ToArray();
            }

            return connections.Where(c => c.IntelligentCacheAction != IntelligentCacheAction.Grant).ToArray();
        }

        /// <summary>
        /// Used when the inheritance scan reaches a vault without its own setting. The vault-wide
        /// permission decides with the same Allow, Disallow and Blocked rules, and only when it has
        /// none is the passed-in default returned.
        /// </summary>
        private static bool ConditionalGetDefaultValue(SecurityRoleRight right, bool defaultValue)
        {
            PermissionSecurityRoleInfo vaultPermission = ConnectionManager.DataSourceSettings.GetVaultPermissions(right);

            switch (vaultPermission.Override)
            {
                case SecurityRoleOverride.Allow:
                    return UserHasRole(vaultPermission.Roles, SecurityManager.UserInfoIDValue, SecurityManager.CurrentLoggedUserName);

                case SecurityRoleOverride.Disallow:
                    return true;

                case SecurityRoleOverride.Blocked:
                    return false;
            }

            return defaultValue;
        }
        #endregion
    }
}
