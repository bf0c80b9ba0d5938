/*
 * Holds an access, refresh and ID token and raises TokensChanged after Clear or either SetTokens
 * overload, passing itself and a username read from the access token. The constructor sets the
 * tokens without raising the event.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class OAuthTokensEventArgs : EventArgs
    {
	    public OAuthTokensModel Tokens;
	    public string Username;
    }

    public class OAuthTokensModel
    {
		public event EventHandler<OAuthTokensEventArgs> TokensChanged;

		protected virtual void OnTokensChanged(OAuthTokensModel tokens)
		{
			// Username is left null when there is no access token, so Clear always reports a null
			// username.
			var eventArgs = new OAuthTokensEventArgs
			{
				Tokens = tokens,
				Username = !string.IsNullOrEmpty(tokens.AccessToken) ? TokenUtils.GetUsernameFromToken(tokens.AccessToken) : null
			};
			this.TokensChanged?.Invoke(this, eventArgs);
		}

	    public OAuthTokensModel(string accessToken = null, string refreshToken = null, string idToken = null)
	    {
		    this.AccessToken = accessToken;
		    this.RefreshToken = refreshToken;
		    this.IdToken = idToken;
	    }

		public string AccessToken { get; set; }
		public bool HasAccessToken => !string.IsNullOrWhiteSpace(this.AccessToken);

		public string RefreshToken { get; set; }
	    public bool HasRefreshToken => !string.IsNullOrWhiteSpace(this.RefreshToken);

		public string IdToken { get; set; }
	    public bool HasIdToken => !string.IsNullOrWhiteSpace(this.IdToken);

	    public void Clear()
		{
			this.AccessToken = null;
			this.RefreshToken = null;
			this.IdToken = null;

			this.OnTokensChanged(this);
		}

		public void SetTokens(string accessToken = null, string refreshToken = null, string idToken = null)
		{
			this.AccessToken = accessToken;
			this.RefreshToken = refreshToken;
			// A null idToken keeps the current ID token: with IdToken "a", SetTokens("x", "y")
			// leaves it "a", while the access and refresh tokens are overwritten even with null.
			this.IdToken = this.IdToken != null && idToken == null ? this.IdToken : idToken;

			this.OnTokensChanged(this);
		}

		public void SetTokens(OAuthTokensModel tokens)
		{
			// Unlike the string overload, this copies a null IdToken too, which clears it.
			this.AccessToken = tokens.AccessToken;
			this.RefreshToken = tokens.RefreshToken;
			this.IdToken = tokens.IdToken;

			this.OnTokensChanged(this);
		}
    }
}
