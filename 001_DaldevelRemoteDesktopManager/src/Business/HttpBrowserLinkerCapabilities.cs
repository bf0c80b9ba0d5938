/*
 * Describes capabilities for JSON, and the Include setting makes PrivateVaultSupported appear in
 * the output even when it is false.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HttpBrowserLinkerCapabilities
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool PrivateVaultSupported { get; set; }
    }
}
