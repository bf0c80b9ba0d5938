/*
 * Links an account id to affiliate data: an affiliate id, a level and a PayPal e-mail, all kept as
 * strings. The constructor sets nothing, so each starts null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
    [AngularModelGenerator]
    public class CloudAffiliateEntity
    {
        public CloudAffiliateEntity()
        {
        }
        
        public String AccountId
        {
            get;
            set;
        }

        public String AffiliateID
        {
            get;
            set;
        }

        public String AffiliateLevel
        {
            get;
            set;
        }

        public String AffiliatePayPalEmail
        {
            get;
            set;
        }
    }
}
