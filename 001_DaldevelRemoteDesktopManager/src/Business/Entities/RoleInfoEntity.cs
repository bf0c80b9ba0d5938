/*
 * Extends UserInfoEntity for roles. It adds a description and an Active Directory flag, labels its
 * metadata as type Role, and can parse the inherited CustomSecurity string into a cached object.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class RoleInfoEntity : UserInfoEntity
    {
        private CustomSecurity customSecurityValue;
        public RoleInfoEntity()
        {
            this.Description = string.Empty;
            this.Name = string.Empty;
            IsEnabled = true;
            this.ID = Guid.NewGuid();
        }

        public string Description { get; set; }

        public bool IsFromActiveDirectory { get; set; }

        public override UserMetaData GetMetaData()
        {
            UserMetaData metaData = base.GetMetaData();
            metaData.Description = Description;
            metaData.UserType = "Role";
            return metaData;
        }

        /// <summary>
        /// Parses only on the first call, and later calls reuse the cached object even if the
        /// CustomSecurity string has changed since. For administrators, drag-and-drop, export,
        /// import and viewing informations are switched on after parsing, whatever the string held.
        /// </summary>
        public void LoadCustomSecurity()
        {
            if (customSecurityValue == null)
            {
                customSecurityValue = SerializationManager.LoadObjectFromString<CustomSecurity>(this.CustomSecurity, true);
                if (IsAdministrator)
                {
					customSecurityValue.AllowDragAndDrop = true;
                    customSecurityValue.CanExport = true;
                    customSecurityValue.CanImport = true;
                    customSecurityValue.CanViewInformations = true;
                }
            }
        }
    }
}
