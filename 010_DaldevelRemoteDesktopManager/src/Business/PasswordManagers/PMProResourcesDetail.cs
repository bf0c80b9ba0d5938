/*
 * One resource row in a resources-list reply, holding only summary fields; the account count
 * arrives as a string under "NOOFACCOUNTS".
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourcesDetail
    {
        /// <summary>
        /// This is a string, so parse it before any numeric use.
        /// </summary>
        [JsonProperty("NOOFACCOUNTS")]
        public string NoOfAccounts { get; set; }

        [JsonProperty("RESOURCE DESCRIPTION")]
        public string ResourceDescription { get; set; }

        [JsonProperty("RESOURCE ID")]
        public string ResourceID { get; set; }

        [JsonProperty("RESOURCE NAME")]
        public string ResourceName { get; set; }

        [JsonProperty("RESOURCE TYPE")]
        public string ResourceType { get; set; }
    }
}
