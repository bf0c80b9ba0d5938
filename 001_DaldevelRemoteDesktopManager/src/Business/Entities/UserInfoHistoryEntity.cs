/*
 * Records one change to a user: its type, who made it, when, and the user's data as XML at that
 * point. HistoryTypeDescription maps the type to a localized label, and MetaData parses the XML
 * lazily.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class UserInfoHistoryEntity
    {
        private UserMetaData metaData;

        public UserInfoHistoryEntity()
        {
            this.Data = string.Empty;
            this.HistoryType = string.Empty;
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUserName = string.Empty;
        }


        /// <summary>
        /// Compares in lower case, so "Update" and "UPDATE" both map to the update label; any other
        /// type yields null.
        /// </summary>
        public string HistoryTypeDescription
        {
            get
            {
                switch (this.HistoryType.ToLower())
                {
                    case "update":
                        return UIResources.lblUpdate;
                    case "insert":
                        return UIResources.lblInsert;
                    case "delete":
                        return UIResources.lblDelete;
                    case "resurrect":
                        return UIResources.lblResurrect;
                    default:
                        break;
                }

                return null;
            }
        }

        /// <summary>
        /// Parses Data once and caches it. An empty Data returns null without caching, and edits to
        /// Data after the first parse are not seen.
        /// </summary>
        public UserMetaData MetaData
        {
            get
            {
                if (metaData != null)
                {
                    return metaData;
                }

                if (string.IsNullOrEmpty(Data))
                {
                    return null;
                }

                metaData = UserMetaData.FromXml(this.Data);

                return metaData;
            }
        }


        [DefaultValue("")]
        public string Data { get; set; }
        [DefaultValue(false)]
        public bool EventProcessed { get; set; }
        [DefaultValue("")]
        public string HistoryType { get; set; }
        /// <summary>
        /// Integer key, unlike the Guid IDs of the other entities, so the constructor does not
        /// assign it.
        /// </summary>
        [DefaultValue(0)]
        public int ID { get; set; }
        public DateTime ModifiedDate { get; set; }
        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }
        [DefaultValue("")]
        public string ModifiedUserName { get; set; }
        public Guid UserInfoID { get; set; }
    }
}
