/*
 * One license record: GUIDs for the license and the transaction item, a name, a serial, its
 * creator and creation date, and flags for black-listing, upgrade and trial. The empty constructor
 * leaves the GUIDs as Guid.Empty, the strings null, the date as DateTime.MinValue and every flag
 * false.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
    public class CloudCrmLicense
    {
        public CloudCrmLicense()
        {
        }

        public Guid LicenseID
        {
            get;
            set;
        }

        public Guid TransactionItemID
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }

        public String Serial
        {
            get;
            set;
        }

        public Boolean IsBlackListed
        {
            get;
            set;
        }

        public String CreatedBy
        {
            get;
            set;
        }

        public DateTime CreationDate
        {
            get;
            set;
        }

        public Boolean IsUpgrade
        {
            get;
            set;
        }

        public Boolean IsTrial
        {
            get;
            set;
        }
    }
}
