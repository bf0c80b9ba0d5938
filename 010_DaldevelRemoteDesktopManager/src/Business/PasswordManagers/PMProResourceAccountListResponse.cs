/*
 * Top-level account-list reply; Newtonsoft fills Operation from the "operation" key and leaves it
 * null if the key is absent.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourceAccountListResponse
    {
        [JsonProperty("operation")]
        public PMProResourceAccountListOperation Operation { get; set; }
    }
}
