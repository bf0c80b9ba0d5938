using IdentityModel.Client;
using IdentityModel.Jwk;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication {
  /// <summary>
  /// Snapshot of the provider's discovery document, taken once at construction.
  /// </summary>
  public class Endpoints {
    private readonly string a;
    private readonly string b;
    private readonly JsonWebKeySet c;
    private readonly string d;
    private readonly string e;
    private readonly string f;

    /// <summary>
    /// Values are copied as they are, so any endpoint the document lacks stays null. A null
    /// discovery throws here.
    /// </summary>
    public Endpoints(DiscoveryDocumentResponse discovery) {
      this.c = discovery.KeySet;
      this.a = discovery.AuthorizeEndpoint;
      this.b = discovery.Issuer;
      this.d = discovery.TokenEndpoint;
      this.e = discovery.UserInfoEndpoint;
      this.f = discovery.DeviceAuthorizationEndpoint;
    }

    public string AuthorizeEndpoint {
      get {
        return this.a;
      }
    }

    public string Issuer {
      get {
        return this.b;
      }
    }

    public JsonWebKeySet KeySet {
      get {
        return this.c;
      }
    }

    public string TokenEndpoint {
      get {
        return this.d;
      }
    }

    public string UserInfoEndpoint {
      get {
        return this.e;
      }
    }

    public string DeviceAuthorizationEndpoint {
      get {
        return this.f;
      }
    }
  }
}
