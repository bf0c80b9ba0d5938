/*
 * Stores one roaming setting for a user: the setting text and its int type, a cache ID, the
 * creation and modification dates, and the names of who created and last modified it.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class UserRoamingSettingsEntity
    {
        
        /// <summary>
        /// Initializes a new instance of the UserRoamingSettingsEntity class
        /// </summary>
        public UserRoamingSettingsEntity()
        {
            // Every string starts empty, which matches its DefaultValue("") attribute, so a new
            // instance has no null text fields.
            CacheID = string.Empty;
            CreatedByLoggedUserName = string.Empty;
            CreatedByUserName = string.Empty;
            // Only ID gets a fresh random Guid here. CreationDate stays DateTime.MinValue and
            // UserID stays Guid.Empty until they are assigned.
            ID = Guid.NewGuid();
            ModifiedLoggedUserName = string.Empty;
            ModifiedUserName = string.Empty;
            Setting = string.Empty;
        }

        [DefaultValue("")]
        public string CacheID { get; set; }

        [DefaultValue("")]
        public string CreatedByLoggedUserName { get; set; }

        [DefaultValue("")]
        public string CreatedByUserName { get; set; }

        public DateTime CreationDate { get; set; } 

        public Guid ID { get; set; } 

        /// <summary>
        /// Null means that no modification date has been recorded.
        /// </summary>
        public DateTime? ModifiedDate { get; set; } 

        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }

        [DefaultValue("")]
        public string ModifiedUserName { get; set; }
        
        
        [DefaultValue("")]
        public string Setting { get; set; }

        [DefaultValue(0)]
        public int SettingType { get; set; }
        
        
        public Guid UserID { get; set; }
    }
}
