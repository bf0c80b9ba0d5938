/*
 * Identifies a product by name, GUID and SKU; the constructor sets nothing, so ProductId starts as
 * Guid.Empty and the strings null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
	[AngularModelGenerator]
    public class CloudProductEntity
    {
        public CloudProductEntity()
        { }

        public string Name
        {
            get;
            set;
        }

        public Guid ProductId
        {
            get;
            set;
        }

        public string Sku
        {
            get;
            set;
        }
    }
}
