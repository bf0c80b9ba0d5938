/*
 * Describes one user license: its product name and version, serial, license name, description,
 * type and optional expiration.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class RDMOUserLicense
    {
        public RDMOUserLicense()
        {
            // Each new instance gets a fresh random ID and a creation date in local time, taken
            // from DateTime.Now rather than UTC.
            ID = Guid.NewGuid();
            CreationDate = DateTime.Now;
        }

        public DateTime CreationDate { get; set; }


        public string Description { get; set; }


        public Guid ID { get; set; }


        public DateTime? LicenseExpiration { get; set; }


        public string LicenseName { get; set; }


        public string LicenseSerial { get; set; }


        /// <summary>
        /// DefaultValue does not assign Other; the property starts at the enum's zero value until
        /// it is set.
        /// </summary>
        [DefaultValue(UserLicenseType.Other)]
        public UserLicenseType LicenseType { get; set; }


        public string ProductName { get; set; }


        public string ProductVersion { get; set; }
    }
}
