/*
 * Serializable set of account and contact details with only auto-properties and no checks. Each
 * string field accepts null or any text, and nothing links CountryCode to CountryName.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class RDMOSaveAccountInfo
    {
        /// <summary>
        /// Leaves every string null and Newsletter false, and XmlSerializer uses it when reading.
        /// </summary>
        public RDMOSaveAccountInfo()
        {
            
        }

        public string Address { get; set; }

        public string Cellphone { get; set; }

        public string City { get; set; }

        public string CompanyName { get; set; }

        public string CountryCode { get; set; }

        public string CountryName { get; set; }

        public string Fax { get; set; }

        public string FirstName { get; set; }

        public string GravatarEmail { get; set; }

        public string Language { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// Newsletter is the only non-string field and cannot be null, so it stays false when the
        /// XML omits it.
        /// </summary>
        public bool Newsletter { get; set; }

        public string Phone { get; set; }

        public string State { get; set; }

        public string Workphone { get; set; }

        public string ZipCode { get; set; }

    }
}
