/*
 * Holds one domain name tied to a scan through ScanID; a new instance gets a fresh Guid and an
 * empty name, and ScanID stays Guid.Empty until assigned.
 */
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class InventoryADDomainEntity
    {
        /**
         * The ADDomain entity constructor with default values.
         */
        public InventoryADDomainEntity()
        {
            this.ID = System.Guid.NewGuid();
            this.Name = string.Empty;
        }
        
        public System.Guid ID { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public System.Guid ScanID { get; set; }
    }
}
