/*
 * Carries the outcome of a save-permission check: whether saving is allowed, which validation
 * error stopped it, and the save mode. It also holds a set of missing security group ids. Success
 * and failure each have their own constructor. Adding any missing group id afterwards turns the
 * result into a failure, and the ids can be turned into display names on demand.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CanSaveResult
    {
        /// <summary>
        /// The alias members take the values of their targets, so InvalidUserPrivilege equals Right
        /// and AllowAdd equals GroupLocked. Because of this, a switch cannot list an alias and its
        /// target as separate cases.
        /// </summary>
        public enum ValidationError
        {
            Right,
            SecurityGroup,
            Role,
            ReadOnly,
            DepartmentDenied,
            DenyAddInRoot,
            GroupLocked,
            Repository,
            DisableRevealPassowrd,
            // Names the callers use for the members above, and the members they add.
            IsMulti,
            InvalidUserPrivilege = Right,
            InvalidRolePrivilege = Role,
            Security = SecurityGroup,
            AllowAdd = GroupLocked
        }

        #region Variables

        private ValidationError _error;

        private bool _isDeniedInGroup;

        private string _deniedGroupName;

        private SaveMode _mode;

        private bool _result;

        private readonly List<string> _missingSecurityGroups = new List<string>();

        #endregion

        #region Properties

        public ValidationError Error {
            get { return this._error; }
            private set { this._error = value; }
        }

        public bool IsDeniedInGroup {
            get { return this._isDeniedInGroup; }
            set { this._isDeniedInGroup = value; }
        }

        /// <summary>
        /// Computed again on every read. It fetches all group infos once, then converts each stored
        /// id with ToGuid and resolves it against that list, so the names come out in the same
        /// order as MissingSecurityGroups.
        /// </summary>
        public string[] MissingSecurityGroupNames {
            get {
                List<string> names = new List<string>();

                var allInfos = BusinessManager.SecurityService.GetAllGroupInfos();

                foreach (var missSecurityGroupGuid in this.MissingSecurityGroups)
                {
                    names.Add(BusinessManager.SecurityService.GetSecurityGroupName(missSecurityGroupGuid.ToGuid(), allInfos));
                }
                
                return names.ToArray();
            }
        }

        public string DeniedGroupName {
            get { return this._deniedGroupName; }
            set { this._deniedGroupName = value; }
        }

        /// <summary>
        /// Returns a copy of the list, so changing the array does not affect this object. New ids
        /// must go through AddMissingSecurityGroupID.
        /// </summary>
        public string[] MissingSecurityGroups {
            get { return this._missingSecurityGroups.ToArray(); }
        }

        public SaveMode Mode {
            get { return this._mode; }
            private set { this._mode = value; }
        }

        public bool Result {
            get { return this._result; }
            set { this._result = value; }
        }
        #endregion

        /// <summary>
        /// Success result. Error keeps its default, the first member Right, which has no meaning
        /// while Result is true.
        /// </summary>
        public CanSaveResult(SaveMode mode) {
            this.Result = true;
            this.Mode = mode;
        }

        /// <summary>
        /// Failure result. Result is false even when missingGroups is null or empty.
        /// </summary>
        public CanSaveResult(SaveMode mode, ValidationError error, string[] missingGroups = null) {
            this.Result = false;
            this.Error = error;
            this.Mode = mode;
            AddMissingSecurityGroupIDs(missingGroups);
        }

        /// <summary>
        /// Skips null or empty ids and exact duplicates (case-sensitive ==), so each id is stored
        /// once. Storing an id always sets Result to false, for example on a result that was built
        /// as a success.
        /// </summary>
        public void AddMissingSecurityGroupID(string id)
        {
            if (String.IsNullOrEmpty(id))
            {
                return;
            }

            if (this._missingSecurityGroups.Exists(e => e == id))
            {
                return;
            }

            this._missingSecurityGroups.Add(id);
            this.Result = false;
        }

        /// <summary>
        /// Does nothing for a null or empty array, and otherwise adds the ids one by one with the
        /// same filtering.
        /// </summary>
        public void AddMissingSecurityGroupIDs(string[] ids)
        {
            if (ids.IsNullOrEmpty())
            {
                return;
            }

            foreach (var id in ids)
            {
                AddMissingSecurityGroupID(id);
            }
        }
    }
}
