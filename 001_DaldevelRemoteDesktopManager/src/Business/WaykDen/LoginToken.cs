/*
 * Holds a login result as an IToken: the access token, the refresh token and the lifetime in
 * seconds, each set once.
 */
using Daldevel.WaykDen.Credentials;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    public class LoginToken : IToken
    {
        public LoginToken(string accessToken, string refreshToken, int expiresInSeconds)
        {
            this.AccessToken = accessToken;
            this.RefreshToken = refreshToken;
            this.ExpiresInSeconds = expiresInSeconds;
        }

        public string AccessToken { get; }

        /// <summary>
        /// This is a relative lifetime; no issue time is stored with it.
        /// </summary>
        public int ExpiresInSeconds { get; }

        public string RefreshToken { get; }
    }
}
