// Stands in for the maker's remote-access server client (Daldevel.WaykDen): the error its API
// calls raise, the credential that signs in through a web sign-in provider and keeps the refresh
// token in a token store, and the server client and its live connection that the (removed)
// remote-access data source's manager keeps. The server itself is not available here; the client
// sends its entry calls (list, get, put, delete under db/connections) over HTTP to the server the
// credential signed in to, with the access token as bearer.
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Daldevel.WaykDen
{
    /// <summary>The client of a remote-access server, signed in with a credential.</summary>
    public class DenClient
    {
        public DenClient(Credentials.Credential credential)
        {
            Credential = credential;
        }

        public Credentials.Credential Credential { get; }

        private System.Net.Http.HttpClient http;

        private System.Net.Http.HttpClient Http
        {
            get
            {
                if (http == null)
                {
                    http = new System.Net.Http.HttpClient { BaseAddress = Credential?.Server };
                    if (!string.IsNullOrEmpty(Credential?.AccessToken))
                    {
                        http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Credential.AccessToken);
                    }
                }

                return http;
            }
        }

        public Task<DenResponse> GetConnections() => Send(HttpMethod.Get, "db/connections", null);

        public Task<DenResponse> GetConnection(Guid id) => Send(HttpMethod.Get, "db/connections/" + id, null);

        public Task<DenResponse> PutConnection(Guid id, string json) => Send(HttpMethod.Put, "db/connections/" + id, json);

        public Task<DenResponse> DeleteConnection(Guid id) => Send(HttpMethod.Delete, "db/connections/" + id, null);

        public void Dispose()
        {
            http?.Dispose();
            http = null;
        }

        private async Task<DenResponse> Send(HttpMethod method, string path, string json)
        {
            using var request = new HttpRequestMessage(method, path);
            if (json != null)
            {
                request.Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
            }

            try
            {
                using var response = await Http.SendAsync(request).ConfigureAwait(false);
                return new DenResponse(response.StatusCode, await response.Content.ReadAsStringAsync().ConfigureAwait(false), null);
            }
            catch (Exception e) when (e is HttpRequestException || e is InvalidOperationException || e is TaskCanceledException)
            {
                return new DenResponse(0, null, e);
            }
        }
    }

    /// <summary>The answer of the server to one API call.</summary>
    public class DenResponse
    {
        private readonly Exception error;

        public DenResponse(HttpStatusCode statusCode, string content, Exception error)
        {
            StatusCode = statusCode;
            Content = content;
            this.error = error;
        }

        public HttpStatusCode StatusCode { get; }

        public string Content { get; }

        public bool IsSuccessful => error == null && (int)StatusCode >= 200 && (int)StatusCode < 300;

        public void ThrowIfError()
        {
            if (!IsSuccessful)
            {
                throw new WaykDenException(error?.Message ?? $"{(int)StatusCode} {StatusCode}: {Content}", error);
            }
        }
    }

    /// <summary>The live connection to a remote-access server that a client keeps open.</summary>
    public class NowDen : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>An error answered by the remote-access server's API.</summary>
    public class WaykDenException : Exception
    {
        public WaykDenException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}

namespace Daldevel.WaykDen.Credentials
{
    /// <summary>
    /// Signs a user in to a server: a stored refresh token is used when there is one (unless a
    /// prompt is forced), else the provider signs the user in and the new refresh token is stored.
    /// </summary>
    public class Credential
    {
        private readonly IWebAuthenticationProvider provider;
        private readonly ITokenStore tokenStore;
        private IToken token;

        public Credential(IWebAuthenticationProvider provider, ITokenStore tokenStore)
        {
            this.provider = provider;
            this.tokenStore = tokenStore;
        }

        public bool ForcePrompt { get; set; }

        public bool IsAuthenticated => !string.IsNullOrEmpty(token?.AccessToken);

        public Uri Server { get; private set; }

        public string User { get; private set; }

        public string AccessToken => token?.AccessToken;

        public void Init(Uri server, string user)
        {
            Server = server;
            User = user;
            provider.Init(new LoginAuthenticationParameters { Authority = server?.ToString() });

            var refreshToken = ForcePrompt ? null : tokenStore.Get();
            if (string.IsNullOrEmpty(refreshToken))
            {
                var (signedInUser, newRefreshToken) = provider.Authenticate(user);
                refreshToken = newRefreshToken;
                if (!string.IsNullOrEmpty(signedInUser))
                {
                    User = signedInUser;
                }

                if (!string.IsNullOrEmpty(refreshToken))
                {
                    tokenStore.Store(refreshToken);
                }
            }

            token = string.IsNullOrEmpty(refreshToken) ? null : provider.GetAccessToken(refreshToken);
        }
    }
}
