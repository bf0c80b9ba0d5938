/*
 * Holds the signed-in user's account as a serializable set of properties: contact and address
 * details, profile names, and two licences, each a flag paired with an optional expiry date. It
 * has no behaviour; callers fill it and read it as a whole.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>The account of the signed-in user as the online service returns it.</summary>
    [Serializable]
    public class AccountInfoEntity
    {
        public string Address { get; set; }

        public string CellPhone { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string City { get; set; }

        public string CompanyName { get; set; }

        public string CountryCode { get; set; }

        public string CountryName { get; set; }

        public DateTime CreationDate { get; set; }

        public string Fax { get; set; }

        public string FirstName { get; set; }

        public string GravatarEmail { get; set; }

        public string LastName { get; set; }

        public bool LicenseCustomInstaller { get; set; }

        /// <summary>
        /// Nullable, so an account with no expiry date can be told apart from one that has a date;
        /// read it together with LicenseCustomInstaller.
        /// </summary>
        public DateTime? LicenseCustomInstallerExpiration { get; set; }

        public bool LicenseOnlineBackup { get; set; }

        public DateTime? LicenseOnlineBackupExpiration { get; set; }

        public bool Newsletter { get; set; }

        public string State { get; set; }

        public string WorkPhone { get; set; }

        public string ZipCode { get; set; }

        public string Language { get; set; }
    }
}
