/*
 * Top-level resources-list reply; its "operation" key holds the resources operation.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourcesResponse
    {
        [JsonProperty("operation")]
        public PMProResourcesOperation Operation { get; set; }
    }
}
