/*
 * Error code and message from a PSM connect, each mapped by Newtonsoft.Json to a JSON property of
 * the same name.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkPSMConnectResponse
    {
        [Newtonsoft.Json.JsonProperty("ErrorCode")]
        public string ErrorCode { get; set; }

        [Newtonsoft.Json.JsonProperty("ErrorMessage")]
        public string ErrorMessage { get; set; }

    }
}
