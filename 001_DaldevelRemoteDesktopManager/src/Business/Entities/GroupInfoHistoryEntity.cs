/*
 * Holds one recorded change to a group: the kind of change, who made it and when, and the group's
 * state as XML in Data. MetaData parses Data into a GroupInfoEntity on first read and caches it.
 * HistoryTypeDescription turns HistoryType into a localized label.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class GroupInfoHistoryEntity
    {
        #region Members

        /// <summary>
        /// Cache for MetaData. Once it is filled, later changes to Data are not reflected.
        /// </summary>
        private GroupInfoEntity metaData;

        #endregion Members

        #region Constructors

        public GroupInfoHistoryEntity()
        {
            this.Data = string.Empty;
            this.HistoryType = string.Empty;
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUserName = string.Empty;
        }

        #endregion Constructors

        #region Properties

        public string HistoryTypeDescription
        {
            get
            {
                // Matching ignores case because of ToLower. Any other value, including the empty
                // default, gives null.
                switch (this.HistoryType.ToLower())
                {
                    case "insert":
                        return Daldevel.RemoteDesktopManager.Properties.UIResources.lblInsert;
                    case "update":
                        return Daldevel.RemoteDesktopManager.Properties.UIResources.lblUpdate;
                    case "delete":
                        return Daldevel.RemoteDesktopManager.Properties.UIResources.lblDelete;
                    case "resurrect":
                        return Daldevel.RemoteDesktopManager.Properties.UIResources.lblResurrect;
                }
                return null;
            }
        }

        public GroupInfoEntity MetaData
        {
            get 
            {
                if (this.metaData != null)
                {
                    return this.metaData;
                }
                if (string.IsNullOrEmpty(this.Data))
                {
                    return null;
                }

                // FromXml is called with failOnBadXml false, so bad XML yields null. A null result
                // is not cached, so each read tries the parse again.
                this.metaData = GroupInfoEntity.FromXml(this.Data, false);
                return this.metaData;
            }
        }

        [DefaultValue("")]
        public string Data { get; set; }

        [DefaultValue(false)]
        public bool EventProcessed { get; set; }

        public Guid GroupInfoID { get; set; }

        [DefaultValue("")]
        public string HistoryType { get; set; }

        [DefaultValue(0)]
        public int ID { get; set; }

        public DateTime ModifiedDate { get; set; }

        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }

        [DefaultValue("")]
        public string ModifiedUserName { get; set; }

        #endregion Properties
    }
}
