/*
 * Deserialization target for one operation in an account-details reply, pairing the operation's
 * name and result with a single detail object.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public class PMProResourceAccountDetailsOperation
    {
        [JsonProperty("Details")]
        public PMProResourceAccountDetail Details { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("result")]
        public PMProOperationResult Result { get; set; }
    }
}
