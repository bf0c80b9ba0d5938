using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication {
  /// <summary>
  /// Token endpoint reply for the device login. It carries either tokens or an "error" value.
  /// </summary>
  public class DeviceTokenAuthenticationResult {
    private string a;
    private string b;
    private int c;
    private string d;
    private string e;
    private string f;
    private string g;

    /// <summary>
    /// A reply without an "error" value counts as success, even when no access token came back.
    /// </summary>
    public bool Success {
      get {
        return string.IsNullOrEmpty(this.b);
      }
    }

    [JsonProperty("access_token")]
    public string AccessToken {
      get {
        return this.a;
      }
      // The setters are internal. Json.NET can still fill them because each property carries
      // JsonProperty.
      internal set {
        this.a = value;
      }
    }

    [JsonProperty("error")]
    public string Error {
      get {
        return this.b;
      }
      internal set {
        this.b = value;
      }
    }

    [JsonProperty("expires_in")]
    public int ExpiresIn {
      get {
        return this.c;
      }
      internal set {
        this.c = value;
      }
    }

    [JsonProperty("id_token")]
    public string IDToken {
      get {
        return this.d;
      }
      internal set {
        this.d = value;
      }
    }

    [JsonProperty("refresh_token")]
    public string RefreshToken {
      get {
        return this.e;
      }
      internal set {
        this.e = value;
      }
    }

    [JsonProperty("scope")]
    public string Scope {
      get {
        return this.f;
      }
      internal set {
        this.f = value;
      }
    }

    [JsonProperty("token_type")]
    public string TokenType {
      get {
        return this.g;
      }
      internal set {
        this.g = value;
      }
    }
  }
}
