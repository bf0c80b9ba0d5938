/*
 * Detail object for one resource in an account-list reply, carrying the resource's descriptive
 * fields plus its accounts and custom fields as arrays. Keys are upper-case phrases containing
 * spaces, so each property needs an explicit JsonProperty name.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourceAccountListResponseDetail
    {
        /// <summary>
        /// Stays null, not an empty array, when the reply lacks this key.
        /// </summary>
        [JsonProperty("ACCOUNT LIST")]
        public PMProAccount[] Accounts { get; set; }

        /// <summary>
        /// The same null-when-missing rule applies to the custom-field array.
        /// </summary>
        [JsonProperty("CUSTOM FIELD")]
        public PMProCustomField[] CustomFields { get; set; }

        [JsonProperty("DNS NAME")]
        public string DSNName { get; set; }

        [JsonProperty("DEPARTMENT")]
        public string Department { get; set; }

        [JsonProperty("LOCATION")]
        public string Location { get; set; }

        [JsonProperty("PASSWORD POLICY")]
        public string PasswordPolicy { get; set; }

        [JsonProperty("RESOURCE DESCRIPTION")]
        public string ResourceDescription { get; set; }

        [JsonProperty("RESOURCE ID")]
        public string ResourceID { get; set; }

        [JsonProperty("RESOURCE NAME")]
        public string ResourceName { get; set; }

        [JsonProperty("RESOURCE OWNER")]
        public string ResourceOwner { get; set; }

        [JsonProperty("RESOURCE TYPE")]
        public string ResourceType { get; set; }

        [JsonProperty("RESOURCE URL")]
        public string ResourceURL { get; set; }
    }
}
