/*
 * Holds account profile values as settable properties: name, company, postal and contact details,
 * country, language, a Gravatar email and a newsletter choice. The empty constructor leaves every
 * string null and Newsletter false.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class SaveAccountInfoEntity
    {
        public SaveAccountInfoEntity() { }

        public string Address { get; set; }

        public string City { get; set; }

        public string CompanyName { get; set; }

        public string CountryCode { get; set; }

        public string CountryName { get; set; }

        public string Fax { get; set; }
        public string FirstName { get; set; }
        public string GravatarEmail { get; set; }
        public string Language { get; set; }

        public string LastName { get; set; }

        public bool Newsletter { get; set; }

        public string Phone { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

    }
}
