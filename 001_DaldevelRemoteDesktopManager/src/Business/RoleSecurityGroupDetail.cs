/*
 * Holds add, delete, edit and view flags for one ID; all flags start false and the only
 * constructor requires the ID.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]

    public class RoleSecurityGroupDetail
    {
        public RoleSecurityGroupDetail(string id)
        {
            this.ID = id;
        }



        public bool CanAdd { get; set; }



        public bool CanDelete { get; set; }



        public bool CanEdit { get; set; }



        public bool CanView { get; set; }



        public string ID { get; set; }

    }


}
