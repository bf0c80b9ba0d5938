/*
 * Holds one user-to-group assignment, with add, edit and delete permission flags and a settings
 * string; either side of the link may be unset. The constructor assigns a new random ID and empty
 * Settings.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class UserGroupInfoEntity
    {
        public UserGroupInfoEntity()
        {
            this.ID = Guid.NewGuid();
            this.Settings = string.Empty;
        }


        [DefaultValue(false)]
        public bool CanAdd { get; set; }
        [DefaultValue(false)]
        public bool CanDelete { get; set; }
        [DefaultValue(false)]
        public bool CanEdit { get; set; }
        public DateTime CreationDate { get; set; }
        public Guid? GroupInfoID { get; set; }
        public Guid ID { get; set; }
        [DefaultValue("")]
        public string Settings { get; set; }
        public Guid? UserInfoID { get; set; }
    }

}
