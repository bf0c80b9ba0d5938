/*
 * Builds a per-group table of add, edit and delete permissions from a user's groups and
 * custom-security deny lists, and lets later role grants be merged into it. The constructor and
 * Merge both turn deny lists into RoleSecurityGroupDetail entries through GetSecurityGroupDetail.
 * Merge folds each new entry into an existing one with the same ID. The Deny properties read the
 * table back as arrays of group IDs whose permission is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RoleSecurityGroupDetails
    {
        private readonly List<RoleSecurityGroupDetail> details = new List<RoleSecurityGroupDetail>();

        private readonly List<String> roleGroups = new List<String>();

        /// <summary>
        /// If the user has no groups, the instance stays empty, so the Groups property and every
        /// Deny property return empty arrays. Duplicate group names are kept as separate entries in
        /// both lists.
        /// </summary>
        public RoleSecurityGroupDetails(UserEntity user)
        {
            if (user.GetGroups() == null)
                return;

            var customSecurity = user.UserSecurity.GetCustomSecurityObject();

            foreach (var group in user.GetGroups())
            {
                roleGroups.Add(group);
                details.Add(GetSecurityGroupDetail(group,
                                                   customSecurity.DenyAdd,
                                                   customSecurity.DenyEdit,
                                                   customSecurity.DenyDelete));
            }
        }

        /// <summary>
        /// IDs come out in the order their entries were added. DenyDelete and DenyEdit follow the
        /// same pattern for their own flags.
        /// </summary>
        public String[] DenyAdd
        {
            get
            {
                var retVal = new List<string>();
                foreach (var detail in details)
                {
                    if (!detail.CanAdd)
                        retVal.Add(detail.ID);
                }

                return retVal.ToArray();
            }
        }

        public String[] DenyDelete
        {
            get
            {
                var retVal = new List<string>();
                foreach (var detail in details)
                {
                    if (!detail.CanDelete)
                        retVal.Add(detail.ID);
                }

                return retVal.ToArray();
            }
        }

        public String[] DenyEdit
        {
            get
            {
                var retVal = new List<string>();
                foreach (var detail in details)
                {
                    if (!detail.CanEdit)
                        retVal.Add(detail.ID);
                }

                return retVal.ToArray();
            }
        }

        public String[] Groups
        {
            get { return roleGroups.ToArray(); }
        }

        /// <summary>
        /// Matching ignores case, so a deny entry "sales" also blocks group "Sales".
        /// </summary>
        private static bool IsPresent(String group, IEnumerable<String> list)
        {
            foreach (var item in list)
            {
                if (StringUtils.AreCaseInsensitiveEquals(group, item))
                    return true;
            }

            return false;
        }

        public void Merge(String group, String[] denyAdd, String[] denyEdit, String[] denyDelete)
        {
            // This check, like the ID lookup in MergeSecurityDetailGroup, compares
            // case-sensitively, unlike IsPresent.
            if (!roleGroups.Contains(group))
                roleGroups.Add(group);

            var detail = GetSecurityGroupDetail(group, denyAdd, denyEdit, denyDelete);
            MergeSecurityDetailGroup(detail);
        }

        private RoleSecurityGroupDetail GetSecurityGroupDetail(String group,
                                                               IEnumerable<String> denyAdd,
                                                               IEnumerable<String> denyEdit,
                                                               IEnumerable<String> denyDelete)
        {
            var detail = new RoleSecurityGroupDetail(group)
                         {
                             CanAdd = !IsPresent(group, denyAdd),
                             CanEdit = !IsPresent(group, denyEdit),
                             CanDelete = !IsPresent(group, denyDelete)
                         };

            return detail;
        }

        private void MergeSecurityDetailGroup(RoleSecurityGroupDetail newDetail)
        {
            var currentDetail = details.Find(x => (x.ID == newDetail.ID));

            if (currentDetail == null)
            {
                details.Add(newDetail);
            }
            else
            {
                // A merge grants a permission if either side grants it. For example, a group
                // denied edit, merged with a role whose denyEdit lacks that group, ends with
                // CanEdit true and drops out of DenyEdit. This line computes the same OR as the
                // two lines below it.
                currentDetail.CanAdd = (currentDetail.CanAdd ? currentDetail.CanAdd : newDetail.CanAdd);
                currentDetail.CanEdit = currentDetail.CanEdit || newDetail.CanEdit;
                currentDetail.CanDelete = currentDetail.CanDelete || newDetail.CanDelete;

                // Only an existing entry is marked viewable here. A newly added detail keeps the
                // CanView value it was constructed with.
                currentDetail.CanView = true;
            }
        }
    }
}
