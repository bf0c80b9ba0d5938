/*
 * Builds a single HTML report on the current data source: connection and offline details, the
 * signed-in user's general and session rights, security groups, roles with per-group rights, and
 * application version details. GetHtml resolves the user and the combined offline mode, then calls
 * the Add* methods in a fixed order. Each of them appends one or more tables to the same
 * StringBuilder through DataSourceInformationManager, so the call order is the order of sections
 * on the page. Subclasses can override the virtual properties to change labels and values or to
 * hide whole sections without touching the builders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class InformationSubDataSource : SubDataSource
    {
        /// <summary>
        /// The default is an empty database name, so the base class shows the database row with
        /// only its version; a subclass overrides this to supply a name.
        /// </summary>
        protected virtual string Database
        {
            get { return string.Empty; }
        }

        protected virtual string DatabaseLabel
        {
            get { return UIResources.lblDatabase; }
        }

        /// <summary>
        /// Like Database, this defaults to no value and is meant to be overridden to fill the
        /// server row.
        /// </summary>
        protected virtual string Server
        {
            get { return string.Empty; }
        }

        protected virtual string ServerLabel
        {
            get { return UIResources.lblServer; }
        }

        protected virtual bool ShowGeneral
        {
            get { return true; }
        }

        protected virtual bool ShowSessions
        {
            get { return true; }
        }

        /// <summary>
        /// When false, AddRolesTab adds an extra table after the roles that lists the user's
        /// normalized role names.
        /// </summary>
        protected virtual bool SupportCustomRoles
        {
            get { return true; }
        }

        protected virtual string Version
        {
            // Formatting with the invariant culture keeps the version text the same whatever the
            // user's regional settings are.
            get { return Parent.DatabaseVersion.ToString(CultureInfo.InvariantCulture); }
        }

        public virtual string GetHtml()
        {
            // Offline, the security back end is not queried at all. A null result from either path
            // becomes an empty UserEntity.Create(), so the tab builders can dereference user
            // without null checks.
            var user = (OfflineManager.IsOffline ? null : Parent.Security.GetUser()) ?? UserEntity.Create();

            // This is a bitwise AND of the four settings, so the result keeps only the bits set in
            // every one of them. Any single source (group policy, data source, engine settings or
            // user) can narrow the effective offline mode.
            var offlineMode = PolicyManager.Policy.OfflineMode &
                              Parent.OfflineMode &
                              Parent.Engine.DataSourceSettings.OfflineMode &
                              SecurityManager.CustomSecurity.OfflineMode;

            var offlineFilePath = OfflineManager.OfflineFileName(Parent);

            var sb = new StringBuilder();

            sb.AppendLine("<!DOCTYPE html>");

            string department = null;

            // Without departments, department stays null and AddDetails leaves out the root filter
            // row.
            if (DataSourceManager.DataSource.Filters.HasDepartments)
            {
                var departments = DataSourceManager.DataSource.Filters.Departments.ToList();
                // Departments given on the command line are tagged before merging, so the reader
                // can tell them apart from configured ones.
                departments.AddRange(DataSourceManager.DataSource.Filters.DepartmentCommandLine.Select(s => s + " (See command line options)"));

                // The names are sorted and joined with commas. For example, configured "Sales"
                // plus command-line "IT" gives "IT (See command line options), Sales".
                department = departments.OrderBy(d => d).Aggregate((d, s) => d + ", " + s);
            }


            // The details table comes first, and the system information always comes last. The
            // other sections may each be left out by their own checks.
            AddDetails(sb, offlineMode, offlineFilePath, department);

            AddGeneralTab(user, sb);
            AddSessionsTab(sb);
            AddGroupsTab(sb, user);
            AddRolesTab(sb, user);
            AddSystemInformationTab(sb, user);

            sb.AppendLine("</html>");

            return sb.ToString();
        }

        /// <summary>
        /// These values come from the global DataSourceManager.DataSource, while the offline inputs
        /// and file size come from Parent. Both are assumed to describe the same data source.
        /// </summary>
        protected virtual void AddDetails(StringBuilder sb, OfflineMode offlineMode, string offlineFilePath, string department)
        {
            var source = DataSourceManager.DataSource;

            var security = source.Security;

            DataSourceInformationManager.AddHeader(sb, UIResources.mnuMyDataSourceInfo, "Connection and Database");
            DataSourceInformationManager.BeginTable(sb, null, "Property", "Value");

            DataSourceInformationManager.AddRow(sb, ServerLabel, Server);
            DataSourceInformationManager.AddRow(sb, UIResources.gbDataSourceType, source.DataSourceType.TranslatedEnum());
            DataSourceInformationManager.AddRow(sb, DatabaseLabel, Database, "Version " + Version);

            // A secured connection shows the protocol followed by the secured label in
            // parentheses. Otherwise the raw protocol is shown.
            DataSourceInformationManager.AddRow(sb, UIResources.lblConnectionProtocol, security.IsConnectionSecured ? string.Format("{0} ({1})", security.ConnectionProtocol, UIResources.lblSecured) : security.ConnectionProtocol);
            DataSourceInformationManager.AddRow(sb);
            DataSourceInformationManager.AddRow(sb, UIResources.lblIsDBOwner, security.IsSystemAdministrator);
            DataSourceInformationManager.AddRow(sb, UIResources.lblIsSysDBA, security.IsDatabaseAdministrator);
            DataSourceInformationManager.AddRow(sb, UIResources.lblDataSourceID, source.ID.ToString().ToUpperInvariant());
            DataSourceInformationManager.AddRow(sb, UIResources.lblDatabaseID, source.DBID.ToUpperInvariant());
            // This row holds the combined mode computed in GetHtml, with the offline file size as
            // its extra column.
            DataSourceInformationManager.AddRow(sb, UIResources.lblOfflineMode, offlineMode.TranslatedEnum(), OfflineManager.OfflineFileSize(Parent).FormatFileSize());

            // The indented rows below list the individual inputs that were ANDed into the offline
            // mode above, so the reader can see which one restricts it.
            var indent = "&nbsp;&nbsp;&nbsp;&nbsp;";
            DataSourceInformationManager.AddRow(sb, indent + UIResources.lblGroupPolicySettings, indent + PolicyManager.Policy.OfflineMode.TranslatedEnum());
            DataSourceInformationManager.AddRow(sb, indent + UIResources.lblDataSourceSettings, indent + Parent.Engine.DataSourceSettings.OfflineMode.TranslatedEnum());
            DataSourceInformationManager.AddRow(sb, indent + UIResources.lblUserSettings, indent + SecurityManager.CustomSecurity.OfflineMode.TranslatedEnum());

            // For Enable or Disabled, the config row shows the session caching type. Any other
            // offline mode value is shown as itself.
            if (Parent.OfflineMode == OfflineMode.Enable || Parent.OfflineMode == OfflineMode.Disabled)
            {
                DataSourceInformationManager.AddRow(sb, indent + UIResources.lblDataSourceConfig, indent + Parent.SessionCachingType.TranslatedEnum());
            }
            else
            {
                DataSourceInformationManager.AddRow(sb, indent + UIResources.lblDataSourceConfig, indent + Parent.OfflineMode.TranslatedEnum());
            }

            var repository = DataSourceManager.DataSource.Repository;
            // Offline use counts as allowed when there is no repository, or when the repository
            // allows it. Only a repository that forbids it shows the disabled text.
            var offline = repository == null || repository.IsAllowedOffline ? UIResources.lblAllowOffline : Daldevel.RemoteDesktopManager.Properties.BusinessResources.OfflineMode_Disabled;
            DataSourceInformationManager.AddRow(sb, indent + UIResources.lblVault, indent + offline);

            if (!string.IsNullOrEmpty(department))
            {
                DataSourceInformationManager.AddRow(sb, UIResources.lblRootFilter, department, null, UIResources.lblDepartmentValue_Hint);
            }

            // This second vault row, outside the indented block, gives the repository name rather
            // than its offline state.
            DataSourceInformationManager.AddRow(sb, UIResources.lblVault, RepositoryManager.RepositoryName);
            DataSourceInformationManager.EndTable(sb);
        }

        /// <summary>
        /// The whole table is skipped when ShowGeneral is false. Otherwise it mixes user flags from
        /// SecurityManager with data source settings.
        /// </summary>
        protected virtual void AddGeneralTab(UserEntity user, StringBuilder sb)
        {
            if (!ShowGeneral)
            {
                return;
            }

            DataSourceInformationManager.BeginTable(sb, UIResources.gbGeneral, "Property", "Value");

            DataSourceInformationManager.AddRow(sb, UIResources.lblUserName, SecurityManager.CurrentLoggedUserName);
            DataSourceInformationManager.AddRow(sb, UIResources.lblDescription, user.UserAccount.FullName);
            DataSourceInformationManager.AddRow(sb);
            DataSourceInformationManager.AddRow(sb, UIResources.lblIsAdministrator, SecurityManager.IsAdministrator);
            DataSourceInformationManager.AddRow(sb, UIResources.lblAllowOfflineMode, SecurityManager.AllowOfflineMode);
            DataSourceInformationManager.AddRow(sb, UIResources.lblAllowDragAndDrop, SecurityManager.AllowDragAndDrop);
            DataSourceInformationManager.AddRow(sb, UIResources.lblBackupConfigured, DataSourceManager.DataSource.BackupConfirmed);
            DataSourceInformationManager.AddRow(sb, UIResources.lblCachingMode, DataSourceManager.DataSource.SessionCachingType.TranslatedEnum());
            // A master key is reported as present whenever BackupMasterkey is neither null nor
            // empty.
            DataSourceInformationManager.AddRow(sb, UIResources.lblHasMasterKey, string.IsNullOrEmpty(DataSourceManager.DataSource.BackupMasterkey) == false);
            DataSourceInformationManager.AddRow(sb, UIResources.lblIsAutoRefresh, DataSourceManager.DataSource.IsAutoRefreshSupported);
            DataSourceInformationManager.AddRow(sb, UIResources.lblIsTwoFactorConfiguration, DataSourceManager.DataSource.HasTwoFactorConfigured);

            // The private vault row appears only when its connection type is something other than
            // Disabled.
            if (DataSourceManager.DataSource.PrivateVaultConnectionType != PrivateVaultConnectionType.Disabled)
            {
                DataSourceInformationManager.AddRow(sb, UIResources.gbPrivateVault, DataSourceManager.DataSource.PrivateVaultConnectionType.TranslatedEnum());
            }

            DataSourceInformationManager.EndTable(sb);
        }

        /// <summary>
        /// No table is written when the data source has no security group support, or when the user
        /// belongs to no groups.
        /// </summary>
        protected virtual void AddGroupsTab(StringBuilder sb, UserEntity user)
        {
            if (!Parent.Security.IsSecurityGroupSupported)
            {
                return;
            }

            var groups = GroupInfoManager.GetGroupInfos(user.UserSecurity.ID, true);

            if (ArrayUtils.IsNullOrEmpty(groups))
            {
                return;
            }

            DataSourceInformationManager.BeginTable(sb, UIResources.lblSecurityGroups, "Property", "Value");

            DataSourceInformationManager.AddHeaderRow(sb, new[] { UIResources.gbSecurityGroup, UIResources.gbRights }, "32,*");

            foreach (var item in groups)
            {
                // The rights text always starts with View and appends each granted permission in
                // Add, Edit, Delete order. For example, add and delete rights without edit give
                // "View, Add, Delete".
                var rights = UIResources.gbView;
                if (SecurityGroupManager.CanAdd(item.ID))
                {
                    rights += ", " + UIResources.gbAdd;
                }

                if (SecurityGroupManager.CanEdit(item.ID))
                {
                    rights += ", " + UIResources.gbEdit;
                }

                if (SecurityGroupManager.CanDelete(item.ID))
                {
                    rights += ", " + UIResources.gbDelete;
                }

                DataSourceInformationManager.AddRow(sb, new[] { item.Name, rights }, "*", "*");
            }

            DataSourceInformationManager.EndTable(sb);
        }

        /// <summary>
        /// Administrators see every role, while other users see only the roles named in their
        /// custom security. The names are then normalized (domain trimmed, upper-cased) and sorted,
        /// so the ContainsRoleName matches below compare like with like.
        /// </summary>
        protected virtual void AddRolesTab(StringBuilder sb, UserEntity user)
        {
            if (user == null)
            {
                return;
            }

            if (!Parent.Security.IsRoleSupported)
            {
                return;
            }

            var isAdministrator = user.UserSecurity.IsAdministrator;

            var roleNames = isAdministrator ? RoleManager.GetAllRoleNames() : RoleManager.GetRoleNames(SecurityManager.CustomSecurity.CustomRoles);
            if (ArrayUtils.IsNullOrEmpty(roleNames))
            {
                return;
            }

            roleNames = roleNames.Select(roleName => DomainManager.TrimDomain(roleName).ToUpperInvariant()).ToArray();

            roleNames = ArrayUtils.SortStringArray(roleNames);

            // All groups are loaded once, before the loop, and reused for every role.
            var groups = GroupInfoManager.GetAllGroupInfos();

            var roles = Parent.Security.GetRoles();

            // This delegate is used only for the extra role-name table when SupportCustomRoles is
            // false.
            Action<string> addSecurityGroup = roleName =>
                {
                    DataSourceInformationManager.AddRow(sb, new[] {roleName}, "*", "*");
                };

            DataSourceInformationManager.BeginTable(sb, UIResources.lblRoles, "Property", "Value");

            DataSourceInformationManager.AddHeaderRow(sb, new[] { UIResources.lblRoleName, UIResources.gbRights }, "32,*");

            // Every role returned by GetRoles must be a UserEntity. Any other type makes the casts
            // below throw InvalidCastException.
            foreach (var role in roles.OrderBy(roleEntity => ((UserEntity)roleEntity).UserSecurity.Name))
            {
                var userName = ((UserEntity)role).UserSecurity.Name;

                // Roles that the user does not hold are left out of the table.
                if (!ContainsRoleName(roleNames, userName))
                {
                    continue;
                }

                var rights = UIResources.gbView;

                // An administrator role shows only the administrator label instead of a list of
                // individual rights.
                if (((UserEntity)role).UserSecurity.IsAdministrator)
                {
                    rights = UIResources.gbAdministrator;
                }
                else
                {
                    if (((UserEntity)role).UserSecurity.CanAdd)
                    {
                        rights += ", " + UIResources.gbAdd;
                    }

                    if (((UserEntity)role).UserSecurity.CanEdit)
                    {
                        rights += ", " + UIResources.gbEdit;
                    }

                    if (((UserEntity)role).UserSecurity.CanDelete)
                    {
                        rights += ", " + UIResources.gbDelete;
                    }
                }

                if (string.IsNullOrEmpty(rights))
                {
                    continue;
                }

                DataSourceInformationManager.AddRow(sb, new[] { userName, rights }, "*", "*");

                // These are the IDs of the groups this role belongs to. They decide which group
                // rows get a rights value.
                var groupsIds = Parent.Security.GetUserGroupInfos(((UserEntity)role).UserSecurity.ID);

                groups = groups.OrderBy(info => info.Name).ToArray();

                // Groups are sorted by name, so lastGroup is the alphabetically last one. That row
                // gets gbAll in its third column, and every earlier row gets gbCompatible.
                var lastGroup = groups.LastOrDefault();
                var loginColumn = UIResources.gbCompatible;

                for (var j = 0; j < groups.Length; j++)
                {
                    var group = groups[j];

                    // ReferenceEquals matches the exact instance taken from the array, not a group
                    // with the same name or ID.
                    if (ReferenceEquals(group, lastGroup))
                    {
                        loginColumn = UIResources.gbAll;
                    }

                    if (group != null)
                    {
                        var groupIsIncluded = ContainsId(groupsIds, group.ID);

                        // Rights are reset for each group, so a group that the role is not in, or
                        // whose role has no custom security object, is listed with an empty rights
                        // cell.
                        rights = string.Empty;
                        if (groupIsIncluded)
                        {
                            var customSecurity = ((UserEntity)role).UserSecurity.GetCustomSecurityObject();
                            if (customSecurity != null)
                            {
                                var roleIsAdministrator = ((UserEntity)role).UserSecurity.IsAdministrator;
                                rights = UIResources.gbView;
                                // Each right is checked against the role's matching deny list for
                                // this group ID. A right is shown only when
                                // SecurityManager.IsDenied returns false.
                                if (!SecurityManager.IsDenied(group.ID, roleIsAdministrator, ((BaseCustomSecurity)customSecurity).DenyAdd))
                                {
                                    rights += ", " + UIResources.gbAdd;
                                }

                                if (!SecurityManager.IsDenied(group.ID, roleIsAdministrator, ((BaseCustomSecurity)customSecurity).DenyEdit))
                                {
                                    rights += ", " + UIResources.gbEdit;
                                }

                                if (!SecurityManager.IsDenied(group.ID, roleIsAdministrator, ((BaseCustomSecurity)customSecurity).DenyDelete))
                                {
                                    rights += ", " + UIResources.gbDelete;
                                }
                            }
                        }

                        DataSourceInformationManager.AddRow(sb, new[] { group.Name, rights }, loginColumn, "*");
                    }
                }
            }

            DataSourceInformationManager.EndTable(sb);

            // This runs after the roles table is closed. It lists each normalized role name on its
            // own row.
            if (!SupportCustomRoles)
            {
                DataSourceInformationManager.BeginTable(sb, UIResources.lblActiveDirectoryGroups, "Property", "Value");
                roleNames.ForEach(addSecurityGroup);
                DataSourceInformationManager.EndTable(sb);
            }
        }

        /// <summary>
        /// The sessions table is skipped when ShowSessions is false. Otherwise it shows the session
        /// permission flags from SecurityManager.
        /// </summary>
        protected virtual void AddSessionsTab(StringBuilder sb)
        {
            if (!ShowSessions)
            {
                return;
            }

            DataSourceInformationManager.BeginTable(sb, UIResources.lblSessions, "Property", "Value");

            DataSourceInformationManager.AddRow(sb, UIResources.lblCanAddSessions, SecurityManager.AllowAdd);
            DataSourceInformationManager.AddRow(sb, UIResources.lblCanEditSessions, SecurityManager.AllowEdit);
            DataSourceInformationManager.AddRow(sb, UIResources.lblCanDeleteSessions, SecurityManager.AllowDelete);
            DataSourceInformationManager.AddRow(sb);
            DataSourceInformationManager.AddRow(sb, UIResources.lblCanViewInformation, SecurityManager.CanViewInformations);
            DataSourceInformationManager.AddRow(sb);
            DataSourceInformationManager.AddRow(sb, UIResources.lblImportSessions, SecurityManager.CanImport);
            DataSourceInformationManager.AddRow(sb, UIResources.lblExportSessions, SecurityManager.CanExport);
            DataSourceInformationManager.AddRow(sb);
            DataSourceInformationManager.AddRow(sb, UIResources.lblAllowAddEntryInRootFolder, RootConnectionManager.CanAddInRoot);
            DataSourceInformationManager.EndTable(sb);
        }

        protected virtual void AddSystemInformationTab(StringBuilder sb, UserEntity userEntity)
        {
            string version = SystemInformationManager.ApplicationVersion;
            string versionDetails = SystemInformationManager.VersionDetails;

            // When version details exist, they are merged with the application version through the
            // localized format string. Otherwise the plain version is shown.
            if (!string.IsNullOrEmpty(versionDetails))
            {
                version = string.Format(UIResources.lblDatabaseInfo_DataSourceVersionWithDatabase, version, versionDetails);
            }

            DataSourceInformationManager.BeginTable(sb, UIResources.lblSystemInformation, "Property", "Value");

            DataSourceInformationManager.AddRow(sb, UIResources.lblVersion, version);
            AddCustomSystemInformation(sb);
            DataSourceInformationManager.AddRow(sb, UIResources.lblDotNetFrameworkVersion, SystemInformationManager.FrameworkVersion);
            DataSourceInformationManager.AddRow(sb, UIResources.lblCurrentUser, SecurityManager.CurrentWindowsUserName);
            DataSourceInformationManager.EndTable(sb);
        }

        /// <summary>
        /// A null list means no match. The user name is normalized the same way as the role list in
        /// AddRolesTab (domain trimmed, upper-cased), then compared with exact, case-sensitive
        /// equality.
        /// </summary>
        private static bool ContainsRoleName(IEnumerable<string> roleNames, string userName)
        {
            if (roleNames == null)
            {
                return false;
            }

            userName = DomainManager.TrimDomain(userName).ToUpperInvariant();

            return roleNames.Any(roleName => roleName == userName);
        }

        /// <summary>
        /// This is a linear scan of ids. LINQ's Any throws ArgumentNullException when ids is null,
        /// so GetUserGroupInfos must return a collection.
        /// </summary>
        private bool ContainsId(IEnumerable<Guid> ids, Guid id)
        {
            return ids.Any((Guid current) => current == id);
        }

        private static void AddCustomSystemInformation(StringBuilder sb)
        {
        }
    }
}
