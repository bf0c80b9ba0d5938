using System.Net;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The envelope of every answer of the two-factor service's REST API, with the HTTP status of
    /// the call (not part of the JSON).
    /// </summary>
    public class DuoApiResponse
    {
        [JsonIgnore]
        public HttpStatusCode HttpStatusCode { get; set; }
    }

    /// <summary>An envelope whose "response" member is read as TResponse.</summary>
    public class DuoApiResponse<TResponse> : DuoApiResponse
    {
        [JsonProperty("response")]
        public TResponse Response { get; set; }
    }

    public class DuoAuthenticationApiResponse : DuoApiResponse<DuoAuthenticationResponse> { }
    public class DuoAuthenticationStatusApiResponse : DuoApiResponse<DuoAuthenticationStatusResponse> { }
    public class DuoCheckApiResponse : DuoApiResponse<DuoCheckResponse> { }
    public class DuoEnrollApiResponse : DuoApiResponse<DuoEnrollResponse> { }
    public class DuoEnrollStatusApiResponse : DuoApiResponse<string> { }
    public class DuoPingApiResponse : DuoApiResponse<DuoPingResponse> { }
    public class PreauthApiResponse : DuoApiResponse<PreauthResponse> { }
}
