/*
 * Holds one user account's directory details tied to a scan through ScanID: names, description,
 * email, last logon and the disabled, locked and must-change-password flags. The constructor gives
 * a fresh Guid and sets every string to empty, while the three flags start false and ScanID stays
 * Guid.Empty.
 */
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class InventoryADUserEntity
    {
        /**
         * The ADUser entity constructor with default values.
         */
        public InventoryADUserEntity()
        {
            this.AccountName = string.Empty;
            this.CommonName = string.Empty;
            this.Description = string.Empty;
            this.DisplayName = string.Empty;
            this.DistinguishedName = string.Empty;
            this.Email = string.Empty;
            this.ID = System.Guid.NewGuid();
            this.LastLogon = string.Empty;
        }

        [DefaultValue("")]
        public string AccountName { get; set; }

        [DefaultValue("")]
        public string CommonName { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue(false)]
        public bool Disabled { get; set; }

        [DefaultValue("")]
        public string DisplayName { get; set; }

        [DefaultValue("")]
        public string DistinguishedName { get; set; }

        [DefaultValue("")]
        public string Email { get; set; }

        public System.Guid ID { get; set; }

        [DefaultValue(false)]
        public bool IsLocked { get; set; }

        /// <summary>
        /// LastLogon is a string, not a DateTime, so it starts empty rather than at
        /// DateTime.MinValue and this type does no date parsing.
        /// </summary>
        [DefaultValue("")]
        public string LastLogon { get; set; }

        [DefaultValue(false)]
        public bool MustChangePasswordAtNextLogon { get; set; }

        public System.Guid ScanID { get; set; }
    }
}
