/*
 * Operation block of a resources-list reply, holding an array of resource rows along with the
 * operation name and result.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourcesOperation
    {
        [JsonProperty("Details")]
        public PMProResourcesDetail[] Details { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("result")]
        public PMProOperationResult Result { get; set; }

        /// <summary>
        /// Stays 0 if "totalRows" is absent.
        /// </summary>
        [JsonProperty("totalRows")]
        public int TotalRows { get; set; }
    }
}
