using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication
{
    /// <summary>
    /// The identity token (a JWT) the identity server gives with the access token: the claims it
    /// holds about the signed-in user.
    /// </summary>
    public class IdentityToken
    {
        private readonly JwtSecurityToken token;

        private IdentityToken(JwtSecurityToken token)
        {
            this.token = token;
        }

        /// <summary>
        /// Reads the token; it must have been issued by the endpoints' issuer for the given client.
        /// </summary>
        public static IdentityToken Parse(string idToken, string clientId, Endpoints endpoints)
        {
            var token = new JwtSecurityTokenHandler().ReadJwtToken(idToken);

            if (!string.IsNullOrEmpty(endpoints?.Issuer) && !string.Equals(token.Issuer?.TrimEnd('/'), endpoints.Issuer.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("The identity token was issued by another server.");

            if (!string.IsNullOrEmpty(clientId) && !token.Audiences.Contains(clientId))
                throw new InvalidOperationException("The identity token was issued for another client.");

            return new IdentityToken(token);
        }

        /// <summary>The value of the named claim; null when the token has none.</summary>
        public string Claim(string name)
        {
            return token.Claims.FirstOrDefault(c => c.Type == name)?.Value;
        }
    }
}
