/*
 * Top-level shape of the account-details reply: its only key, "operation", holds the operation
 * object.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourceAccountDetailsResponse
    {
        [JsonProperty("operation")]
        public PMProResourceAccountDetailsOperation Operation { get; set; }
    }
}
