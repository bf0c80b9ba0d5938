/*
 * Copies the endpoint addresses, the issuer and the signing key set from an IdentityModel
 * discovery document into read-only fields. Later code can then use them without keeping the
 * discovery response. The values are taken once, in the constructor, and never change afterwards.
 */
using IdentityModel.Client;
using IdentityModel.Jwk;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication {
  public class Endpoints {
    private readonly string authorizeEndpoint;
    private readonly string issuer;
    private readonly JsonWebKeySet keySet;
    private readonly string tokenEndpoint;
    private readonly string userInfoEndpoint;
    private readonly string deviceAuthorizationEndpoint;

    /// <summary>
    /// The discovery response must not be null. Its KeySet is kept by reference, not copied.
    /// OidcJwtValidator reads Issuer and KeySet from here to check tokens.
    /// </summary>
    public Endpoints(DiscoveryDocumentResponse discovery) {
      this.keySet = discovery.KeySet;
      this.authorizeEndpoint = discovery.AuthorizeEndpoint;
      this.issuer = discovery.Issuer;
      this.tokenEndpoint = discovery.TokenEndpoint;
      this.userInfoEndpoint = discovery.UserInfoEndpoint;
      this.deviceAuthorizationEndpoint = discovery.DeviceAuthorizationEndpoint;
    }

    public string AuthorizeEndpoint {
      get {
        return this.authorizeEndpoint;
      }
    }

    public string Issuer {
      get {
        return this.issuer;
      }
    }

    public JsonWebKeySet KeySet {
      get {
        return this.keySet;
      }
    }

    public string TokenEndpoint {
      get {
        return this.tokenEndpoint;
      }
    }

    public string UserInfoEndpoint {
      get {
        return this.userInfoEndpoint;
      }
    }

    public string DeviceAuthorizationEndpoint {
      get {
        return this.deviceAuthorizationEndpoint;
      }
    }
  }
}
