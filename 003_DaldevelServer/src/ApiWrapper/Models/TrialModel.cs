/*
 * Trial sign-up form data: contact and company details, team size, trial type, language and
 * newsletter opt-in, all as entered.
 */
namespace Daldevel.Server.ApiWrapper.Models {
    public class TrialModel {
        public string CompanyName { get; set; }

        public string CountryCode { get; set; }

        public string Country { get; set; }
        
        public string Email { get; set; }
        
        public string Extension { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string JobTitle { get; set; }

        public bool Newsletter { get; set; }

        public string Phone { get; set; }

        public string TeamSize { get; set; }

        public string TrialType { get; set; }

        /// <summary>
        /// Kept apart from Phone, Extension and CountryCode; nothing here builds it from them or
        /// checks it against them.
        /// </summary>
        public string WholePhoneNumber { get; set; }

        public string Language { get; set; }
	}
}
