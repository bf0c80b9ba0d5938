/*
 * Carries a token endpoint reply read from JSON, in which either the token fields or an error code
 * is filled. The setters are internal, so code outside the assembly can only read the values,
 * while the JsonProperty attributes still let Newtonsoft.Json set them.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication {
  public class DeviceTokenAuthenticationResult {
    private string accessToken;
    private string error;
    private int expiresIn;
    private string idToken;
    private string refreshToken;
    private string scope;
    private string tokenType;

    /// <summary>
    /// Success looks only at the error field. A reply with no error and no access token still
    /// counts as success, and an empty error string counts the same as a missing one.
    /// </summary>
    public bool Success {
      get {
        return string.IsNullOrEmpty(this.error);
      }
    }

    [JsonProperty("access_token")]
    public string AccessToken {
      get {
        return this.accessToken;
      }
      internal set {
        this.accessToken = value;
      }
    }

    [JsonProperty("error")]
    public string Error {
      get {
        return this.error;
      }
      internal set {
        this.error = value;
      }
    }

    /// <summary>
    /// Unlike DeviceAuthenticationResult, expires_in stays a plain number of seconds here and is
    /// not turned into a deadline.
    /// </summary>
    [JsonProperty("expires_in")]
    public int ExpiresIn {
      get {
        return this.expiresIn;
      }
      internal set {
        this.expiresIn = value;
      }
    }

    [JsonProperty("id_token")]
    public string IDToken {
      get {
        return this.idToken;
      }
      internal set {
        this.idToken = value;
      }
    }

    [JsonProperty("refresh_token")]
    public string RefreshToken {
      get {
        return this.refreshToken;
      }
      internal set {
        this.refreshToken = value;
      }
    }

    [JsonProperty("scope")]
    public string Scope {
      get {
        return this.scope;
      }
      internal set {
        this.scope = value;
      }
    }

    [JsonProperty("token_type")]
    public string TokenType {
      get {
        return this.tokenType;
      }
      internal set {
        this.tokenType = value;
      }
    }
  }
}
