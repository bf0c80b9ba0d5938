/*
 * Builds the full verification URI for a device authorization by appending optional query
 * parameters to a base URI, and keeps it with the device code.
 */
using Microsoft.IdentityModel.Tokens;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class DeviceAuthorizationModel
    {
        public DeviceAuthorizationModel(string verificationUriComplete, string deviceCode, string clientId, string client, string platform, string loginHint, bool isWindowsAuth = false)
        {
            VerificationUriComplete = verificationUriComplete;
            // Each parameter starts with '&', so the base must already contain a query string.
            // Values go in exactly as passed, and null or empty ones are skipped.
            if (!clientId.IsNullOrEmpty())
            {
                VerificationUriComplete += "&client_id=" + clientId;
            }
            if (!client.IsNullOrEmpty())
            {
                VerificationUriComplete += "&client=" + client;
            }
            if (!platform.IsNullOrEmpty())
            {
                VerificationUriComplete += "&platform=" + platform;
            }
            if (!loginHint.IsNullOrEmpty())
            {
                VerificationUriComplete += "&login_hint=" + loginHint;
            }
            if (isWindowsAuth)
            {
                // bool.ToString() yields "True", so the flag is added only when set.
                VerificationUriComplete += $"&{DeviceAuthorizationQueryParameters.IsWindowsAuthorization}={isWindowsAuth.ToString()}";
            }
            DeviceCode = deviceCode;
        }

        public string DeviceCode { get; set; }
        public string VerificationUriComplete { get; set; }
    }
}
