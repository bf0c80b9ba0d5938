/*
 * Describes one license record: its serial, product, invoice and transaction item, creator and
 * creation date, plus blacklist and usage flags. Every property is a plain auto-property with no
 * checks, so the Guid fields stay Guid.Empty until they are set.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class CloudLicenseEntity
    {
        public CloudLicenseEntity()
        {
        }

        public Guid InvoiceID { get; set; }
        public string CreatedBy { get; set; }
        public string Serial { get; set; }
        public DateTime CreationDate { get; set; }
        public string Name { get; set; }
        public Guid LicenseID { get; set; }
        public Guid TransactionItemID { get; set; }
        public string InvoiceStatus { get; set; }
        public bool IsBlackListed { get; set; }
        public Guid ProductId { get; set; }
        public string DisplayProductName { get; set; }
        public bool IsUsed { get; set; }
    }
}
