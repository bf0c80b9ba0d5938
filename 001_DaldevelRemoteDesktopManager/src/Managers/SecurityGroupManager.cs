/*
 * Decides whether the current user may add, edit or delete connections, judging by the security
 * groups tied to each connection and to the groups it sits in. The *InGroup methods expand a group
 * path through GroupConnectionTypeManager.GetMultiGroups and split each name into group
 * connections. Each connection then goes to the matching *BySecurityGroupDetails method, which
 * collects denied security group IDs from the connection's own SecurityGroup and from the groups
 * it inherits. Answers are wrapped in CanSaveResult through Allowed and Denied. All of these read
 * shared static state: SecurityManager.IsAdministrator, the DenyAdd/DenyEdit/DenyDelete lists in
 * SecurityManager.CustomSecurity, RootConnectionManager.CanAddInRoot and the current engines.
 * Separate helpers set permission flags on group info entities and clear connection references to
 * security groups that no longer exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

using Exception = System.Exception;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SecurityGroupManager
    {
        #region Methods

        /// <summary>
        /// Changes the entities in place. An entity whose ID is not in userGroupInfos keeps
        /// whatever Add/Edit/View/Delete values it already had. For a listed ID, each flag combines
        /// the caller's general right with a per-ID deny check: canEdit true but IsDenied true for
        /// DenyEdit gives Edit false, while canEdit false gives Edit false without depending on the
        /// deny list.
        /// </summary>
        public static void FillGroupInfoAttributes(GroupInfoEntity[] groupInfos, bool isAdministrator, CustomSecurity customSecurityInfo, List<Guid> userGroupInfos, bool canAdd, bool canEdit, bool canDelete)
        {
            foreach (var groupInfo in groupInfos)
            {
                //If -1 we can't add/change groupinfo security because the user does not belongs to the groupinfo
                int indexSecurity = userGroupInfos.IndexOf(groupInfo.ID);

                if (indexSecurity > -1)
                {
                    groupInfo.Add = canAdd && !SecurityManager.IsDenied(groupInfo.ID, isAdministrator, customSecurityInfo.DenyAdd);
                    groupInfo.Edit = canEdit && !SecurityManager.IsDenied(groupInfo.ID, isAdministrator, customSecurityInfo.DenyEdit);
                    //if add/edit we need view, but the user can not have security on anything, but we still want to retrieve the entities
                    groupInfo.View = true;
                    groupInfo.Delete = canDelete && !SecurityManager.IsDenied(groupInfo.ID, isAdministrator, customSecurityInfo.DenyDelete);
                }
            }
        }

        /// <summary>
        /// Copies one DataRow into the entity as an extension method; a null row leaves the entity
        /// untouched.
        /// </summary>
        private static void Fill(this GroupInfoEntity groupInfoEntity, DataRow dataRow)
        {
            if (dataRow == null)
            {
                return;
            }

            string id = DataRowHelper.GetStringField(dataRow, "ID");
            // The Guid constructor throws if the ID column text is not in a GUID format, so a
            // malformed row stops the fill partway, after no other fields have been set.
            groupInfoEntity.ID = new Guid(id);

            groupInfoEntity.Name = DataRowHelper.GetStringField(dataRow, "Name");
            groupInfoEntity.Description = DataRowHelper.GetStringField(dataRow, "Description");

            DateTime? dt = DataRowHelper.GetNullableDateTimeField(dataRow, "CreationDate");
            // A null CreationDate keeps the entity's existing value instead of overwriting it;
            // ModifiedDate below is handled the same way.
            if (dt.HasValue)
            {
                groupInfoEntity.CreationDate = dt.Value;
            }

            groupInfoEntity.CreatedByUserName = DataRowHelper.GetNullableStringField(dataRow, "CreatedByUserName");
            groupInfoEntity.CreatedByLoggedUserName = DataRowHelper.GetNullableStringField(dataRow, "CreatedByLoggedUserName");

            dt = DataRowHelper.GetNullableDateTimeField(dataRow, "ModifiedDate");
            if (dt.HasValue)
            {
                groupInfoEntity.ModifiedDate = dt.Value;
            }

            groupInfoEntity.ModifiedUserName = DataRowHelper.GetNullableStringField(dataRow, "ModifiedUserName");
            groupInfoEntity.ModifiedLoggedUserName = DataRowHelper.GetNullableStringField(dataRow, "ModifiedLoggedUserName");
        }

        /// <summary>
        /// An empty securityGroupId always yields true, because CanDo skips the deny check for
        /// Guid.Empty.
        /// </summary>
        public static bool CanAdd(Guid securityGroupId)
        {
            return CanDo(securityGroupId, SecurityManager.CustomSecurity.DenyAdd);
        }

        /// <summary>
        /// Returns Allowed for a null connection. Otherwise it gathers every denied ID from all of
        /// the connection's groups and returns either Allowed or a single Security denial listing
        /// them, unless a group fails the root/multi-group rule, which returns IsMulti at once.
        /// </summary>
        public static CanSaveResult CanAddBySecurityGroupDetails(Connection connection)
        {
            if (connection == null)
            {
                return Allowed(SaveMode.Add);
            }

            // Once set to false this is never reset, but the check at 112 returns in the same
            // iteration that sets it.
            var isGroupAllowed = true;

            string[] currentGroups = connection.Groups;

            var deniedSecurityIds = new List<string>();

            foreach (var currentGroup in currentGroups)
            {
                // Reset for each group, so the Guid.Empty entry appended at 95 only affects the
                // checks for that one group.
                var deniedSecurityGroups = SecurityManager.CustomSecurity.DenyAdd;

                // A non-administrator who may not add in the root is stopped when the group is
                // empty or its first path segment is not a cached group.
                if (!RootConnectionManager.CanAddInRoot && !SecurityManager.IsAdministrator)
                {
                    if (string.IsNullOrEmpty(currentGroup) || !IsMultiGroup(currentGroup))
                    {
                        deniedSecurityGroups = deniedSecurityGroups.ToList().Concat(new[] { Guid.Empty.ToString() }).ToArray();
                        isGroupAllowed = false;
                    }
                }

                // The connection's own security group is checked once per group, but the Exists
                // test keeps it from being listed twice.
                if (connection.SecurityGroup != Guid.Empty)
                {
                    var secGroupId = connection.SecurityGroup.ToString();
                    if (SecurityManager.IsDenied(secGroupId, SecurityManager.IsAdministrator, deniedSecurityGroups) &&
                        !deniedSecurityIds.Exists(x => x == secGroupId))
                    {
                        deniedSecurityIds.Add(secGroupId);
                    }
                }

                var securityGroupIds = SecurityManager.GetInheritedSecurityGroups(connection, currentGroup);

                // Returning here throws away any IDs already collected in deniedSecurityIds, so
                // the caller sees only the IsMulti error.
                if (!isGroupAllowed)
                {
                    return Denied(SaveMode.Add, CanSaveResult.ValidationError.IsMulti);
                }

                foreach (var securityGroupId in securityGroupIds)
                {
                    string id = securityGroupId.ToString();
                    // Inherited IDs are deduplicated across groups: if two groups both inherit
                    // denied group X, X appears once in the result.
                    if (SecurityManager.IsDenied(id, SecurityManager.IsAdministrator, deniedSecurityGroups) &&
                        !deniedSecurityIds.Exists(x => x == id))
                    {
                        deniedSecurityIds.Add(id);
                    }
                }
            }

            if (deniedSecurityIds.Count == 0)
            {
                return Allowed(SaveMode.Add);
            }

            return Denied(SaveMode.Add, CanSaveResult.ValidationError.Security, deniedSecurityIds.ToArray());
        }

        /// <summary>
        /// Unlike CanDeleteInGroup, a denial that carries MissingSecurityGroups does not stop the
        /// scan. Its IDs are merged into res and checking continues, so the caller can receive
        /// every missing ID across all names. An AllowAdd or IsMulti failure, or a denial without
        /// IDs, is returned immediately.
        /// </summary>
        public static CanSaveResult CanAddInGroup(string group)
        {
            var res = Allowed(SaveMode.Add);
            var groups = GroupConnectionTypeManager.GetMultiGroups(group);
            var engine = EngineCurrencyManager.DataSourceEngine;
            foreach (var name in groups)
            {
                // FindConnectionGroup may return null for a name with no group connection, in
                // which case the AllowAddEntryInGroup test is skipped for that name.
                Connection connection = engine.FindConnectionGroup(name, true);

                if (connection != null && !connection.GroupDetails.AllowAddEntryInGroup && !SecurityManager.IsAdministrator)
                {
                    return Denied(SaveMode.Add, CanSaveResult.ValidationError.AllowAdd);
                }

                // An empty name stands for the root level here, matching the root rule applied in
                // CanAddBySecurityGroupDetails.
                if (string.IsNullOrEmpty(name) && !SecurityManager.IsAdministrator && !RootConnectionManager.CanAddInRoot)
                {
                    return Denied(SaveMode.Add, CanSaveResult.ValidationError.IsMulti);
                }

                var connections = GroupConnectionManager.SplitInGroupConnections(engine, name, false, false);

                foreach (var c in connections)
                {
                    if (c == null)
                    {
                        continue;
                    }
                    var cr = CanAddBySecurityGroupDetails(c);

                    // IsMulti is passed through unchanged, without DeniedGroupName being set.
                    if (cr.Error == CanSaveResult.ValidationError.IsMulti)
                    {
                        return cr;
                    }

                    if (cr.Result == false)
                    {
                        // The group name is written onto cr before branching, but it only reaches
                        // the caller on the path that returns cr itself.
                        cr.DeniedGroupName = name;
                        if (!ArrayUtils.IsNullOrEmpty(cr.MissingSecurityGroups))
                        {
                            res.AddMissingSecurityGroupIDs(cr.MissingSecurityGroups);
                        }
                        else
                        {
                            return cr;
                        }
                    }
                }
            }
            return res;
        }

        public static bool CanDelete(Guid securityGroupId)
        {
            return CanDo(securityGroupId, SecurityManager.CustomSecurity.DenyDelete);
        }

        /// <summary>
        /// Same collection as the add check, against DenyDelete, but with no root or multi-group
        /// rule, so the only failure it returns is Security.
        /// </summary>
        public static CanSaveResult CanDeleteBySecurityGroupDetails(Connection connection)
        {
            if (connection == null)
            {
                return Allowed(SaveMode.Delete);
            }

            List<string> deniedSecurityIds = new List<string>();

            string[] currentGroups = connection.Groups;
            foreach (var currentGroup in currentGroups)
            {
                if (connection.SecurityGroup != Guid.Empty)
                {
                    var secGroupId = connection.SecurityGroup.ToString();
                    if (SecurityManager.IsDenied(secGroupId, SecurityManager.IsAdministrator, SecurityManager.CustomSecurity.DenyDelete) && !deniedSecurityIds.Exists(x => x == secGroupId))
                    {
                        deniedSecurityIds.Add(secGroupId);
                    }
                }

                foreach (var securityGroupId in SecurityManager.GetInheritedSecurityGroups(connection, currentGroup))
                {
                    string id = securityGroupId.ToString();
                    if (SecurityManager.IsDenied(id, SecurityManager.IsAdministrator, SecurityManager.CustomSecurity.DenyDelete) && !deniedSecurityIds.Exists(x => x == id))
                    {
                        deniedSecurityIds.Add(id);
                    }
                }
            }

            if (deniedSecurityIds.Count == 0)
            {
                return Allowed(SaveMode.Delete);
            }

            return Denied(SaveMode.Delete, CanSaveResult.ValidationError.Security, deniedSecurityIds.ToArray());
        }

        /// <summary>
        /// Returns the first denial found, tagged with the group name, rather than merging IDs from
        /// several connections.
        /// </summary>
        public static CanSaveResult CanDeleteInGroup(string group)
        {
            var res = Allowed(SaveMode.Delete);
            var groups = GroupConnectionTypeManager.GetMultiGroups(group);
            var engine = EngineCurrencyManager.DataSourceEngine;
            foreach (var name in groups)
            {
                Connection[] connections = GroupConnectionManager.SplitInGroupConnections(engine, name, false, false);
                foreach (var c in connections)
                {
                    if (c == null)
                    {
                        continue;
                    }
                    var cr = CanDeleteBySecurityGroupDetails(c);
                    if (cr.Result == false)
                    {
                        cr.DeniedGroupName = name;
                        return cr;
                    }
                }
            }
            return res;
        }

        public static bool CanEdit(Guid securityGroupId)
        {
            return CanDo(securityGroupId, SecurityManager.CustomSecurity.DenyEdit);
        }

        /// <summary>
        /// Mirrors CanDeleteBySecurityGroupDetails, using DenyEdit and SaveMode.Update.
        /// </summary>
        public static CanSaveResult CanEditBySecurityGroupDetails(Connection connection)
        {
            if (connection == null)
            {
                return Allowed(SaveMode.Update);
            }

            List<string> deniedSecurityIds = new List<string>();

            string[] currentGroups = connection.Groups;
            foreach (var currentGroup in currentGroups)
            {
                if (connection.SecurityGroup != Guid.Empty)
                {
                    string secGroupId = connection.SecurityGroup.ToString();
                    if (SecurityManager.IsDenied(secGroupId, SecurityManager.IsAdministrator, SecurityManager.CustomSecurity.DenyEdit) && !deniedSecurityIds.Exists(x => x == secGroupId))
                    {
                        deniedSecurityIds.Add(secGroupId);
                    }
                }

                foreach (var securityGroupId in SecurityManager.GetInheritedSecurityGroups(connection, currentGroup))
                {
                    string id = securityGroupId.ToString();
                    if (SecurityManager.IsDenied(id, SecurityManager.IsAdministrator, SecurityManager.CustomSecurity.DenyEdit) && !deniedSecurityIds.Exists(x => x == id))
                    {
                        deniedSecurityIds.Add(id);
                    }
                }
            }

            if (deniedSecurityIds.Count == 0)
            {
                return Allowed(SaveMode.Update);
            }

            return Denied(SaveMode.Update, CanSaveResult.ValidationError.Security, deniedSecurityIds.ToArray());
        }

        /// <summary>
        /// Follows the same merge-or-return pattern as CanAddInGroup, but without the
        /// AllowAddEntryInGroup and root checks.
        /// </summary>
        public static CanSaveResult CanEditInGroup(string group)
        {
            var res = Allowed(SaveMode.Update);
            var groups = GroupConnectionTypeManager.GetMultiGroups(group);
            ConnectionEngine engine = EngineCurrencyManager.DataSourceEngine;
            foreach (var name in groups)
            {
                Connection[] connections = GroupConnectionManager.SplitInGroupConnections(engine, name, false, false);
                foreach (var c in connections)
                {
                    if (c == null)
                    {
                        continue;
                    }
                    var cr = CanEditBySecurityGroupDetails(c);

                    if (cr.Error == CanSaveResult.ValidationError.IsMulti)
                    {
                        return cr;
                    }

                    if (cr.Result == false)
                    {
                        cr.DeniedGroupName = name;
                        if (!ArrayUtils.IsNullOrEmpty(cr.MissingSecurityGroups))
                        {
                            res.AddMissingSecurityGroupIDs(cr.MissingSecurityGroups);
                        }
                        else
                        {
                            return cr;
                        }
                    }
                }
            }
            return res;
        }

        public static GroupInfoEntity[] GetAllSecurityGroups()
        {
            return GroupInfoManager.GetAllGroupInfos();
        }

        /// <summary>
        /// A null or empty securityGroups array leaves the connection unchanged, so an empty group
        /// list never clears references. Otherwise, a SecurityGroup that matches no entity ID is
        /// reset to Guid.Empty.
        /// </summary>
        public static void ValidateSecurityGroup(Connection connection, GroupInfoEntity[] securityGroups)
        {
            //must exists in security groups
            if (connection != null && connection.SecurityGroup != Guid.Empty && !ArrayUtils.IsNullOrEmpty(securityGroups))
            {
                if (!securityGroups.Any(sg => sg.ID == connection.SecurityGroup))
                {
                    connection.SecurityGroup = Guid.Empty;
                }
            }
        }

        public static void ValidateSecurityGroup(IEnumerable<Connection> connections)
        {
            if (connections != null)
            {
                // All groups are loaded once and the same array is shared by every connection's
                // check.
                var securityGroups = GetAllSecurityGroups();
                connections.ForEach(connection => ValidateSecurityGroup(connection, securityGroups));
            }
        }

        #endregion Methods

        #region Private Methods

        /// <summary>
        /// Guid.Empty means "no security group" and is always allowed. Any other ID is allowed
        /// unless IsDenied reports it in the given list.
        /// </summary>
        private static bool CanDo(Guid securityGroupId, IEnumerable<string> deniedSecurityGroups)
        {
            if (securityGroupId != Guid.Empty)
            {
                if (SecurityManager.IsDenied(securityGroupId.ToString(), SecurityManager.IsAdministrator, deniedSecurityGroups))
                {
                    return false;
                }
            }
            return true;
        }

        private static CanSaveResult Allowed(SaveMode saveMode)
        {
            return new CanSaveResult(saveMode);
        }

        /// <summary>
        /// securityIds defaults to null, so the AllowAdd and IsMulti denials carry no ID list.
        /// </summary>
        private static CanSaveResult Denied(SaveMode saveMode, CanSaveResult.ValidationError error, string[] securityIds = null)
        {
            return new CanSaveResult(saveMode, error, securityIds);
        }

        /// <summary>
        /// Looks only at the first non-empty segment of the path. For a path whose first segment is
        /// A, the result is whether A is a key in the UI engine's GroupsCached.
        /// </summary>
        private static bool IsMultiGroup(string group)
        {
            if (string.IsNullOrEmpty(group))
            {
                return false;
            }
            string firstGroup = group.Split(GroupConnectionTypeManager.MultiGroupingSeparator, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            // FirstOrDefault returns null when the path holds nothing but separators, and the
            // lookup then uses the empty string as its key.
            if (firstGroup == null)
            {
                firstGroup = string.Empty;
            }

            return EngineCurrencyManager.CurrentUIEngine.GroupsCached.ContainsKey(firstGroup);
        }
        #endregion Private Methods
    }
}
