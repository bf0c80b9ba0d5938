/*
 * Operation block of an account-list reply, shaped like the account-details operation except that
 * its Details holds a resource list-detail object.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourceAccountListOperation
    {
        [JsonProperty("Details")]
        public PMProResourceAccountListResponseDetail Details { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("result")]
        public PMProOperationResult Result { get; set; }
    }
}
