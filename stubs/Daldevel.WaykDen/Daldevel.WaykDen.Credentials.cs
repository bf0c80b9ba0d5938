// Stands in for the credential interfaces of the maker's remote-access server client
// (Daldevel.WaykDen.Credentials), which is not available here. They are the contracts that the
// program's own token, token store and web sign-in classes fulfil; nothing is implemented here.
using System.Collections.Generic;

namespace Daldevel.WaykDen.Credentials
{
    /// <summary>An access token with the refresh token that renews it and its lifetime in seconds.</summary>
    public interface IToken
    {
        string AccessToken { get; }
        int ExpiresInSeconds { get; }
        string RefreshToken { get; }
    }

    /// <summary>Where a refresh token is kept between sessions.</summary>
    public interface ITokenStore
    {
        string Get();
        void Remove();
        void Store(string token);
    }

    /// <summary>What a web sign-in needs: the identity server, the client and the scopes asked for.</summary>
    public class LoginAuthenticationParameters
    {
        public string Authority { get; set; }
        public string ClientId { get; set; }
        public string RedirectUri { get; set; }
        public IEnumerable<string> Scope { get; set; }
    }

    /// <summary>Signs a user in through a web page and turns refresh tokens into access tokens.</summary>
    public interface IWebAuthenticationProvider
    {
        (string User, string RefreshToken) Authenticate(string defaultUser);
        IToken GetAccessToken(string refreshToken);
        void Init(LoginAuthenticationParameters parameters);
    }
}
