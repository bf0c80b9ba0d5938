#nullable enable
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using Newtonsoft.Json;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Utils;
using System;
using Daldevel.Server.ApiWrapper.OAuth;

namespace Daldevel.Server.ApiWrapper
{
    /// <summary>
    /// Get AccessToken information
    /// </summary>
    internal static class TokenUtils
    {
        /// <summary>
        /// Retrieves the access token session key of the current token.
        /// </summary>
        /// <param name="accessTokenString">The access token represented as a string used for authorization.</param>
        /// <returns>The session key of the token or null if not specified.</returns>
        public static byte[] GetSessionKey(string accessTokenString)
        {
            // The token is only parsed, not validated, so signature and expiry are not checked
            // here. A missing claim passes null to the decoder.
            return StringUtils.DecodeBase64(
                new JwtSecurityTokenHandler().ReadJwtToken(accessTokenString)
                    .Claims
                    .FirstOrDefault(c => c.Type.Equals("Daldevel.SessionKey"))?.Value);
        }

        /// <summary>
        /// Reads the standard WS-Federation name claim without validating the token; returns null
        /// when the claim is absent.
        /// </summary>
        public static string? GetUsernameFromToken(string accessToken)
        {
            return new JwtSecurityTokenHandler()
                .ReadJwtToken(accessToken)
                .Claims
                .FirstOrDefault(c => c.Type.Equals("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name"))?
                .Value;
        }
    }
}
