/*
 * Wraps a pair of HttpClients for a JSON REST API and for an OpenID Connect login against the same
 * server. Each typed helper builds its message through CreateRequest, which resolves the URL
 * against the base address and adds the user agent and bearer header. The message then goes to
 * GetResponse, which sends it, retries once after a token refresh on a 401 or login redirect, and
 * turns failures into result codes on a BaseResultEntity. Login must start with InitLoginOauth,
 * because refresh, device polling and logout read the discovery document it stores. A successful
 * login fills OAuthTokens and SessionKey, which later requests use for the Authorization header
 * and for optional payload encryption.
 */
namespace Daldevel.Server.ApiWrapper;

using Consts;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Server.ApiWrapper.Exceptions;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Utils;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using global::IdentityModel;
using global::IdentityModel.Client;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

public class RestClient
{
    private const string Accept = "Accept-application/json";
    private const string Content = "application/json";
    private const string DELETE = "DELETE";
    private const string GET = "GET";
    private const string POST = "POST";
    private const string PUT = "PUT";
    private readonly string baseAddress;
    private readonly CookieContainer cookie;
    
    /// <summary>
    /// Created lazily by InitializeClients on first use of Client or NoTimeoutClient. Both share
    /// one handler, so certificate and cookie settings are fixed once the first request, discovery
    /// or login call has run.
    /// </summary>
    private HttpClient? client_private;
    private HttpClient? no_timeout_client_private;
    /// <summary>
    /// Per-request timeout in seconds for Client; the default of 100 becomes a 100-second TimeSpan.
    /// </summary>
    private int timeout;
    private string userAgentComment;
    private string userAgentProduct;
    private string userAgentVersion;
    /// <summary>
    /// Expected username, kept by LoginOAuth and checked then cleared by WaitForTokenResponse.
    /// </summary>
    private string? loginHint;
    
    /// <summary>
    /// Set by InitLoginOauth. Token refresh, device authorization, polling and logout dereference
    /// it, so they need that call first.
    /// </summary>
    private DiscoveryDocumentResponse? OAuthDiscovery;

    private HttpClient Client
    {
        get { InitializeClients(); return client_private; }
    }

    private HttpClient NoTimeoutClient
    {
        get { InitializeClients(); return no_timeout_client_private; }
    }

    /// <summary>
    /// Chains to the main constructor with Guid.Empty as the token id.
    /// </summary>
    public RestClient(string baseAddress, int timeout = 100, string product = "RDM", string version = "9.9", string platform = "Generic")
        : this(baseAddress, Guid.Empty, timeout, product, version, platform)
    {
    }
    
    public ClientCertificateOption ClientCertificateOption { get; set; } = ClientCertificateOption.Automatic;
    
    /// <summary>
    /// Holds the access, refresh and identity tokens. CreateRequest reads the access token and
    /// TokensChanged forwards this model's change event.
    /// </summary>
    private readonly OAuthTokensModel OAuthTokens = new (null, null, null);

    /// <summary>
    /// The base address loses trailing slashes so that FormatUrl can join it with a path that
    /// always starts with exactly one slash.
    /// </summary>
    public RestClient(string baseAddress, Guid tokenId, int timeout = 100, string product = "RDM", string version = "9.9", string platform = "Generic")
    {
        TokenId = tokenId;
        cookie = new CookieContainer();
        userAgentProduct = product;
        userAgentVersion = version;
        userAgentComment = platform;
        baseAddress = baseAddress.TrimEnd('/');
        this.baseAddress = baseAddress;
        this.timeout = timeout;
    }

    public X509Certificate2? ClientCertificate { get; set; }

    /// <summary>
    /// When set, this value is sent as the whole Authorization header without a scheme prefix, and
    /// it takes precedence over the OAuth access token.
    /// </summary>
    public string? BearerToken { get; set; }

    public bool UseWindowsAuthentication { get; set; }

    /// <summary>
    /// Derived from the access token at login and cleared on logout. While it is null or empty, the
    /// Session methods return data unchanged.
    /// </summary>
    internal byte[]? SessionKey { get; set; }

    internal Guid TokenId { get; set; }

    /// <summary>
    /// Builds new settings on each access. Names are camel-cased, and properties holding null or
    /// their type's default, such as 0 or false, are left out of the JSON.
    /// </summary>
    protected static JsonSerializerSettings JsonSerializerSettings => new()
    {
        ContractResolver = new CamelCasePropertyNamesContractResolver(), DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore
    };
    
    /// <summary>
    /// Without a session key the bytes pass through as they are, so callers work the same before
    /// and after a key exists.
    /// </summary>
    public byte[] SessionDecrypt(byte[] cipherData)
    {
        if (ArrayUtils.IsNullOrEmpty(SessionKey))
        {
            return cipherData;
        }
        return UnsafeEncryptionUtils.AesWithIVDecrypt(cipherData, SessionKey);
    }

    public byte[] SessionEncrypt(byte[] plainData)
    {
        if (ArrayUtils.IsNullOrEmpty(SessionKey))
        {
            return plainData;
        }
        return UnsafeEncryptionUtils.AesWithIVEncrypt(plainData, SessionKey);
    }

    protected async Task<DeleteInfoEntity> DeleteRequest(string apiUrl)
    {
        var request = CreateRequest(apiUrl, DELETE);
        return await GetJsonResponse<DeleteInfoEntity>(request).ConfigureAwait(false);
    }

    /// <summary>
    /// A null object serializes to nothing, so the DELETE is then sent without content.
    /// </summary>
    protected async Task<DeleteInfoEntity> DeleteRequest<T>(string apiUrl, T postObject)
        where T : class
    {
        var request = CreateRequest(apiUrl, DELETE);
        var body = PrepareBodyObject(postObject);
        if (!string.IsNullOrEmpty(body))
        {
            request.Content = new StringContent(body, Encoding.UTF8, Content);
        }
        return await GetJsonResponse<DeleteInfoEntity>(request).ConfigureAwait(false);
    }

    /// <summary>
    /// POSTs the object as JSON and reads a single result wrapped in InfoDataEntity. Passing a
    /// token switches the send to the client without a timeout.
    /// </summary>
    protected async Task<InfoDataEntity<K>> GetInfoDataFromBodyRequest<T, K>(string apiUrl, T postObject, CancellationToken? cancellationToken = default(CancellationToken?))
        where T : class
    {
        var request = this.CreateRequest(apiUrl, "POST");
        var body = PrepareBodyObject(postObject);
        if (!string.IsNullOrEmpty(body))
            request.Content = new StringContent(body, Encoding.UTF8, "application/json");
        return await this.GetJsonResponse<InfoDataEntity<K>>(request, cancellationToken).ConfigureAwait(false);
    }

    protected async Task<InfoDataEntity<T>> GetInfoDataRequest<T>(string apiUrl)
    {
        var request = this.CreateRequest(apiUrl, "GET");
        return await this.GetJsonResponse<InfoDataEntity<T>>(request).ConfigureAwait(false);
    }

    /// <summary>
    /// Lets the caller turn a successful response into the entity itself. Failures are still mapped
    /// by GetResponse before createResponse runs.
    /// </summary>
    protected async Task<InfoDataEntity<T>> GetInfoDataRequest<T>(string apiUrl, Func<HttpResponseMessage, Task<InfoDataEntity<T>>> createResponse, CancellationToken? cancellationToken = default)
    {
        var request = CreateRequest(apiUrl, "GET");
        return await GetResponse(request, createResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The response body is read as raw bytes and decrypted with the session key rather than parsed
    /// as JSON.
    /// </summary>
    protected async Task<InfoDataEntity<byte[]>> DownloadEncryptedBytes(string apiUrl, CancellationToken? cancellationToken = default)
    {
        try
        {
            return await GetInfoDataRequest(apiUrl, async responseMessage =>
            {
                var cipherData = await responseMessage.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                return new InfoDataEntity<byte[]>(SessionDecrypt(cipherData));
            }, cancellationToken).ConfigureAwait(false);
        }
        catch (WebException e)
        {
            // A 403 carried by a WebException becomes NotEnoughPermissions; any other WebException
            // propagates.
            var webResponse = e.Response as HttpWebResponse;
            if (webResponse?.StatusCode == HttpStatusCode.Forbidden)
            {
                return new InfoDataEntity<byte[]>(new SaveInfoEntity(SaveResult.NotEnoughPermissions));
            }
            throw;
        }
    }

    protected async Task<InfoMultipleDataEntity<T>> GetInfoMultipleDataRequest<T>(string apiUrl)
    {
        var request = this.CreateRequest(apiUrl, "GET");
        return await this.GetJsonResponse<InfoMultipleDataEntity<T>>(request).ConfigureAwait(false);
    }

    protected async Task<InfoMultipleDataEntity<K>> GetInfoMultipleFromBodyDataRequest<T, K>(string apiUrl, T postObject)
        where T : class
    {
        var request = this.CreateRequest(apiUrl, "POST");
        var body = PrepareBodyObject(postObject);
        if (!string.IsNullOrEmpty(body))
            request.Content = new StringContent(body, Encoding.UTF8, "application/json");
        return await this.GetJsonResponse<InfoMultipleDataEntity<K>>(request).ConfigureAwait(false);
    }

    /// <summary>
    /// obj, when given, is appended to the URL as query parameters by FormatUrl.
    /// </summary>
    protected async Task<InfoDataEntity<T>> GetPamDataRequest<T>(string apiUrl, object obj = null)
    {
        var request = CreateRequest(apiUrl, GET, obj);
        return await GetPamResponse<T>(request).ConfigureAwait(false);
    }
    
    protected async Task<InfoDataEntity<T>> PostPamRequest<T>(string apiUrl, T postObject) where T : class
    {
        var request = CreateRequest(apiUrl, POST);
        // As in the other senders, the body is set only when serialization gives a value, which is
        // not the case for a null postObject.
        var body = PrepareBodyObject(postObject);
        if (!string.IsNullOrEmpty(body))
        {
            request.Content = new StringContent(body, Encoding.UTF8, Content);
        }
        return await GetPamResponse<T>(request).ConfigureAwait(false);
    }

    /// <summary>
    /// Sends raw bytes instead of JSON. A null array is replaced by an empty one, so a body is
    /// always attached.
    /// </summary>
    protected async Task<T> PostRawData<T>(string apiUrl, byte[] content, string? fileName = null, CancellationToken? cancellationToken = default)
        where T : SaveInfoEntity, new()
    {
        if (content == null)
        {
            content = Array.Empty<byte>();
        }

        var request = CreateRequest(apiUrl, POST);
        request.Content = new ByteArrayContent(content);

        if (!string.IsNullOrEmpty(fileName))
        {
            // Added without validation, so the name goes in as written: report.pdf gives inline;
            // filename=report.pdf.
            request.Content.Headers.TryAddWithoutValidation("Content-Disposition", $"inline; filename={fileName}");
        }
        
        return await GetJsonResponse<T>(request, cancellationToken).ConfigureAwait(false);
    }

    protected async Task<SaveInfoEntity> PostRequest(string apiUrl)
    {
        // A null body object means the POST carries no content.
        return await PostRequest<object, SaveInfoEntity>(apiUrl, null).ConfigureAwait(false);
    }

    protected async Task<SaveInfoEntity> PostRequest<T>(string apiUrl, T postObject, CancellationToken? cancellationToken = default)
        where T : class
    {
        return await PostRequest<T, SaveInfoEntity>(apiUrl, postObject, cancellationToken).ConfigureAwait(false);
    }

    protected async Task<U> PostRequest<T, U>(string apiUrl, T postObject, CancellationToken? cancellationToken = default)
        where T : class
        where U : SaveInfoEntity, new()
    {
        var request = CreateRequest(apiUrl, POST);
        var body = PrepareBodyObject(postObject);
        if (!string.IsNullOrEmpty(body))
        {
            request.Content = new StringContent(body, Encoding.UTF8, Content);
        }
        return await GetJsonResponse<U>(request, cancellationToken).ConfigureAwait(false);
    }

    protected async Task<InfoMultipleDataEntity<K>> PutInfoMultipleFromBodyDataRequest<T, K>(string apiUrl, T postObject)
        where T : class
    {
        var request = CreateRequest(apiUrl, PUT);
        var body = PrepareBodyObject(postObject);
        if (!string.IsNullOrEmpty(body))
        {
            request.Content = new StringContent(body, Encoding.UTF8, Content);
        }
        return await GetJsonResponse<InfoMultipleDataEntity<K>>(request).ConfigureAwait(false);
    }

    protected async Task<InfoDataEntity<T>> PutPamRequest<T>(string apiUrl, T postObject) where T : class
    {
        var request = CreateRequest(apiUrl, PUT);
        var body = PrepareBodyObject(postObject);
        if (!string.IsNullOrEmpty(body))
        {
            request.Content = new StringContent(body, Encoding.UTF8, Content);
        }

        return await GetPamResponse<T>(request).ConfigureAwait(false);
    }

    protected async Task<SaveInfoEntity> PutRequest(string apiUrl)
    {
        return await PutRequest<object, SaveInfoEntity>(apiUrl, null).ConfigureAwait(false);
    }

    protected async Task<SaveInfoEntity> PutRequest<T>(string apiUrl, T putObject)
        where T : class
    {
        return await PutRequest<T, SaveInfoEntity>(apiUrl, putObject).ConfigureAwait(false);
    }

    protected async Task<U> PutRequest<T, U>(string apiUrl, T putObject)
        where T : class
        where U : SaveInfoEntity, new()
    {
        var request = CreateRequest(apiUrl, PUT);
        var body = PrepareBodyObject(putObject);
        if (!string.IsNullOrEmpty(body))
        {
            request.Content = new StringContent(body, Encoding.UTF8, Content);
        }
        return await GetJsonResponse<U>(request).ConfigureAwait(false);
    }

    /// <summary>
    /// Expects hex text, which is turned into bytes, decrypted and read as UTF-8. Null or empty
    /// input is returned unchanged.
    /// </summary>
    protected string SessionDecrypt(string cipherText)
    {
        if (string.IsNullOrEmpty(cipherText))
        {
            return cipherText;
        }
        var data = StringUtils.HexStringToByteArray(cipherText);
        var plainData = SessionDecrypt(data);
        return Encoding.UTF8.GetString(plainData);
    }

    /// <summary>
    /// Mirrors the string decrypt: UTF-8 bytes, encrypted, then hex. Only null short-circuits; an
    /// empty string still goes through the byte path.
    /// </summary>
    protected string? SessionEncrypt(string plainText)
    {
        if (plainText == null)
        {
            return null;
        }
        var data = Encoding.UTF8.GetBytes(plainText);
        return StringUtils.ByteArrayToHexString(SessionEncrypt(data));
    }

    /// <summary>
    /// Hook called at the end of CreateRequest, after the Authorization header is set, so overrides
    /// can add or replace headers on every request.
    /// </summary>
    protected virtual void SetRequestHeaders(HttpRequestMessage webRequest)
    {
    }

    /// <summary>
    /// Works like GetJsonResponse, except that the JSON is the bare T and is wrapped in
    /// InfoDataEntity here. WebExceptions carrying an HttpWebResponse are also mapped to result
    /// codes.
    /// </summary>
    private async Task<InfoDataEntity<T>> GetPamResponse<T>(HttpRequestMessage request)
    {
        try
        {
            return await GetResponse(request, async responseMessage =>
            {
                var content = await responseMessage.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A body containing the text Unexpected exception is treated as a server failure
                // and thrown, not parsed.
                if (content == null || content.Contains("Unexpected exception"))
                    throw new WebException("Unexpected exception");

                try
                {
                    return new InfoDataEntity<T>(JsonConvert.DeserializeObject<T>(content));
                }
                catch (JsonReaderException)
                {
                    return new InfoDataEntity<T>(SaveResult.InvalidServerAnswer);
                }
            }).ConfigureAwait(false);
        }
        catch (WebException e)
        {
            var webResponse = e.Response as HttpWebResponse;
            if (webResponse != null)
            {
                // 401 and 402 leave the switch and are rethrown. 204 and 404 both give NoData, 403
                // gives NotEnoughPermissions and 400 gives InvalidData. Any other status is
                // rethrown as well.
                switch (webResponse.StatusCode)
                {
                    case HttpStatusCode.Unauthorized or HttpStatusCode.PaymentRequired:
                        break;
                    case HttpStatusCode.NoContent:
                        return new InfoDataEntity<T>(SaveResult.NoData);

                    case HttpStatusCode.Forbidden:
                        return new InfoDataEntity<T>(SaveResult.NotEnoughPermissions);

                    case HttpStatusCode.NotFound:
                        return new InfoDataEntity<T>(SaveResult.NoData);

                    case HttpStatusCode.BadRequest:
                        return new InfoDataEntity<T>(SaveResult.InvalidData);
                }
            }
            throw;
        }
    }

    private void InitializeClients()
    {
        // The clients are built only when one is missing, so both are created once per instance.
        if (client_private is null || no_timeout_client_private is null)
        {
            // Redirects are not followed, so a 302 to a login page reaches
            // IsLoginRedirectOrUnauthorizedResponse, and logout and Windows sign-in can inspect
            // their redirects.
            var handler = new HttpClientHandler
            {
                AllowAutoRedirect = false,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                CookieContainer = cookie,
                UseDefaultCredentials = true
            };
            // A manual certificate is used only when the option is Manual and a certificate is
            // set. Otherwise the handler picks a certificate automatically.
            if (ClientCertificateOption == ClientCertificateOption.Manual && ClientCertificate != null)
            {
                handler.ClientCertificateOptions = ClientCertificateOption.Manual;
                handler.ClientCertificates.Add(ClientCertificate);
            }
            else
            {
                handler.ClientCertificateOptions = ClientCertificateOption.Automatic;
            }
            
            // Server certificate checks are delegated to the process-wide ServicePointManager
            // callback, with this RestClient passed as the sender.
            handler.ServerCertificateCustomValidationCallback += (_, certificate, chain, sslErrors) =>
            {
                return ServicePointManager.ServerCertificateValidationCallback?.Invoke(
                    this, certificate, chain, sslErrors) ?? false;
            };

            client_private = new HttpClient(handler)
            {
                Timeout = TimeSpan.FromSeconds(timeout)
            };
            // Shares the handler with the timed client. SendAsynchronously uses it whenever the
            // caller supplies a cancellation token.
            no_timeout_client_private = new HttpClient(handler)
            {
                Timeout = Timeout.InfiniteTimeSpan
            };
        }
    }

    public event EventHandler<OAuthTokensEventArgs> TokensChanged
    {
        add => OAuthTokens.TokensChanged += value;
        remove => OAuthTokens.TokensChanged -= value;
    }

    /// <summary>
    /// Sends once; on a 401 or login redirect it refreshes the tokens and resends a copy of the
    /// request with the new bearer token. The recursive call passes isRetry true, so TryRefresh
    /// returns false there and at most two sends happen.
    /// </summary>
    private async Task<HttpResponseMessage> GetResponseMessage(HttpRequestMessage request, CancellationToken? cancellationToken = default, bool isRetry = false)
    {
        async Task<bool> TryRefresh()
        {
            // No refresh happens on a retry or without a refresh token; the original response is
            // then returned as it came.
            if (isRetry || !OAuthTokens.HasRefreshToken)
            {
                return false;
            }

            // Uses the RDM client id and the token endpoint from discovery, so InitLoginOauth must
            // have run.
            var refreshTokenRequest = new RefreshTokenRequest
            {
                ClientId = OpenIdClientId.RDM.Name,
                RefreshToken = OAuthTokens.RefreshToken!,
                RequestUri = new Uri(OAuthDiscovery!.TokenEndpoint!, UriKind.Absolute)
            };
            var result = await Client.RequestRefreshTokenAsync(refreshTokenRequest, cancellationToken ?? default).ConfigureAwait(false);
            if (result.IsError)
            {
                return false;
            }
            // The identity token is passed as null here, and SessionKey is not recomputed on this
            // refresh path.
            OAuthTokens!.SetTokens(result.AccessToken, result.RefreshToken, null);
            return true;
        }

        var response = await SendAsynchronously(request, cancellationToken).ConfigureAwait(false);

        bool tryRefresh = IsLoginRedirectOrUnauthorizedResponse(response);

        if (tryRefresh)
        {
            tryRefresh = await TryRefresh().ConfigureAwait(false);
        }

        if (tryRefresh)
        {
            using HttpRequestMessage copyRequest = CloneRequest(request);
            SetRequestAuthorization(copyRequest, OAuthTokens.AccessToken);
            response = await GetResponseMessage(copyRequest, cancellationToken, true).ConfigureAwait(false);
        }

        return response;
    }

    /// <summary>
    /// Removes any existing Authorization header first, so the copy does not carry the old token
    /// next to the new one.
    /// </summary>
    internal static void SetRequestAuthorization(HttpRequestMessage request, string accessToken)
    {
        request.Headers.Remove("Authorization");
        request.Headers.Authorization = new AuthenticationHeaderValue("bearer", accessToken);
    }

    /// <summary>
    /// True for a 401, or for a 302 whose Location path contains /login? or ends with /login,
    /// compared case-insensitively.
    /// </summary>
    private static bool IsLoginRedirectOrUnauthorizedResponse(HttpResponseMessage response)
    {
        return response.StatusCode == HttpStatusCode.Redirect && (response.Headers.Location.AbsolutePath.IndexOf("/login?", StringComparison.OrdinalIgnoreCase) >= 0 || response.Headers.Location.AbsolutePath.EndsWith("/login", StringComparison.OrdinalIgnoreCase)) || response.StatusCode == HttpStatusCode.Unauthorized;
    }

    /// <summary>
    /// Checks the status again after the possible retry. Still unauthorized means
    /// InvalidServerAnswer, and any other non-2xx status means Unknown with the reason phrase. Only
    /// a success status reaches createResponse.
    /// </summary>
    private async Task<T> GetResponse<T>(HttpRequestMessage request, Func<HttpResponseMessage, Task<T>> createResponse, CancellationToken? cancellationToken = default)
        where T : BaseResultEntity, new()
    {
        var response = await GetResponseMessage(request, cancellationToken).ConfigureAwait(false);

        if (IsLoginRedirectOrUnauthorizedResponse(response))
        {
            var entity = new T();
            entity.Result = SaveResult.InvalidServerAnswer;
            return entity;
        }
        else if (!response.IsSuccessStatusCode)
        {
            var entity = new T();
            entity.Result = SaveResult.Unknown;
            entity.ErrorMessage = response.ReasonPhrase;
            return entity;
        }
        return await createResponse(response).ConfigureAwait(false);
    }

    /// <summary>
    /// Deserializes the body as T itself. Malformed JSON yields a new T with InvalidServerAnswer
    /// instead of an exception.
    /// </summary>
    private async Task<T> GetJsonResponse<T>(HttpRequestMessage request, CancellationToken? cancellationToken = default)
        where T : BaseResultEntity, new()
    {
        return await GetResponse(request, async response =>
        {
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (content == null || content.Contains("Unexpected exception"))
                throw new System.Net.WebException("Unexpected exception");

            try
            {
                return JsonConvert.DeserializeObject<T>(content);
            }
            catch (JsonReaderException)
            {
                var entity = new T();
                entity.Result = SaveResult.InvalidServerAnswer;
                return entity;
            }
        }, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Copies the method, URI, version, headers and properties. The content object itself is
    /// reused, not duplicated.
    /// </summary>
    private static HttpRequestMessage CloneRequest(HttpRequestMessage source)
    {
        var clone = new HttpRequestMessage
        {
            Content = source.Content,
            Method = source.Method,
            RequestUri = source.RequestUri,
            #pragma warning disable CS0618 // Type or member is obsolete
            Version = source.Version
            #pragma warning restore CS0618 // Type or member is obsolete
        };

        foreach (var (key, value) in source.Headers)
        {
            clone.Headers.Add(key, value);
        }

        foreach (var (key, value) in source.Properties)
        {
            clone.Properties.Add(key, value);
        }

        return clone;
    }

    /// <summary>
    /// Null means no body, and callers then skip setting request content.
    /// </summary>
    private static string? PrepareBodyObject<T>(T? bodyObject)
        where T : class
    {
        if (bodyObject == null)
        {
            return null;
        }
        return JsonConvert.SerializeObject(bodyObject, JsonSerializerSettings);
    }

    /// <summary>
    /// Reads in 16 KB chunks until Read returns 0 and returns all the bytes; a null stream gives
    /// null.
    /// </summary>
    private static byte[]? ReadCompleteStream(Stream input)
    {
        if (input == null)
        {
            return null;
        }
        byte[] buffer = new byte[16384];
        using (MemoryStream ms = new MemoryStream())
        {
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                ms.Write(buffer, 0, read);
            }
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Disposing the reader also disposes the stream it wraps.
    /// </summary>
    private static string ReadResponse(Stream stream)
    {
        using StreamReader reader = new StreamReader(stream);
        return reader.ReadToEnd();
    }
    
    /// <summary>
    /// A cancellation without an inner exception gets the not-responding message; otherwise the
    /// inner exception is wrapped.
    /// </summary>
    private static TryGoOfflineException ToTryGoOfflineException(TaskCanceledException exception)
    {
        if (exception.InnerException == null)
        {
            return new TryGoOfflineException(MsgResources.BRAROVANNotResponding);
        }
        return new TryGoOfflineException(exception.InnerException);
    }

    /// <summary>
    /// With the default constructor arguments, the User-Agent becomes RDM/9.9 (Generic).
    /// </summary>
    private HttpRequestMessage CreateRequest(string apiUrl, string verb, object? obj = null)
    {
        apiUrl = FormatUrl(apiUrl, obj);
        var request = new HttpRequestMessage(new HttpMethod(verb), apiUrl);
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(Content));
        var product = new ProductInfoHeaderValue(userAgentProduct,userAgentVersion!);
        var comment = new ProductInfoHeaderValue("(" + userAgentComment + ")");
        request.Headers.UserAgent.Add(product);
        request.Headers.UserAgent.Add(comment);
        // BearerToken is sent verbatim, while the OAuth token gets the bearer prefix added here.
        if (! string.IsNullOrWhiteSpace(BearerToken))
        {
           request.Headers.Add("Authorization", BearerToken);
        }
        else if (OAuthTokens.HasAccessToken)
        {
            request.Headers.Add("Authorization", "bearer " + OAuthTokens.AccessToken);
        }
        SetRequestHeaders(request);
        return request;
    }

    private string FormatUrl(string? url, object? obj)
    {
        if (string.IsNullOrEmpty(url))
        {
            return baseAddress;
        }
        url = url.TrimEnd('/');
        if (!url.StartsWith("/", StringComparison.OrdinalIgnoreCase))
        {
            url = "/" + url;
        }
        Uri uri = new Uri(baseAddress + url);
        if (obj != null)
        {
            uri = uri.AddQueryParams(obj);
        }
        return uri.ToString();
    }

    /// <summary>
    /// Without a token the timed Client is used. With one, the infinite-timeout client is used, so
    /// only the token ends the wait.
    /// </summary>
    private async Task<HttpResponseMessage> SendAsynchronously(HttpRequestMessage request, CancellationToken? cancellationToken = default)
    {
        try 
        {
            return cancellationToken is null ? await Client.SendAsync(request).ConfigureAwait(false) : await NoTimeoutClient.SendAsync(request, cancellationToken.Value).ConfigureAwait(false);
        }
        catch (TaskCanceledException exception)
        {
            throw ToTryGoOfflineException(exception);
        }
        catch (Exception exception) when (exception.InnerException is TaskCanceledException te)
        {
            throw ToTryGoOfflineException(te);
        }
    }
    
    /// <summary>
    /// Starts the device flow at the discovery document's device endpoint; offline_access asks for
    /// a refresh token. The returned model carries the verification URI and the device code that
    /// WaitForTokenResponse polls with.
    /// </summary>
    public async Task<DeviceAuthorizationModel> GetVerificationUri(CancellationToken cancel = default,
        OAuthTokensModel tokens = null, string? client = null, string? platform = null, string? loginHint = null,
        bool isWindowsAuth = false, string? clientId = null)
    {
        // An empty clientId falls back to the RDM client.
        clientId = string.IsNullOrEmpty(clientId) ? OpenIdClientId.RDM.Name : clientId;
        var response = await Client.RequestDeviceAuthorizationAsync(new DeviceAuthorizationRequest
        {
            Address = OAuthDiscovery!.DeviceAuthorizationEndpoint,
            Scope = "openid offline_access",
            ClientId = clientId
        }, cancel);

        if (response.IsError) throw new OAuthAuthenticationException(response.Error!);

        return new DeviceAuthorizationModel(response.VerificationUriComplete, response.DeviceCode, clientId, client,
            platform, loginHint, isWindowsAuth);
    }

    public async Task InitLoginOauth(CancellationToken cancel = default, string? address = null)
    {
        // The discovery policy does not require HTTPS. Without an explicit address, the base
        // address minus its last four characters is used, so a base shorter than four characters
        // throws.
        OAuthDiscovery = await Client.GetDiscoveryDocumentAsync(new DiscoveryDocumentRequest
        {
            Address = address ?? baseAddress[..^4],
            Policy =
            {
                RequireHttps = false
            }
        }, cancel);
        
        if (OAuthDiscovery.IsError) throw new OAuthAuthenticationException(OAuthDiscovery.Error!);
    }

    /// <summary>
    /// Runs discovery, then a silent refresh with the given tokens. Only if that yields nothing
    /// does it start a device flow, checked through Windows authentication or completed by the user
    /// in a browser, and then poll until tokens arrive.
    /// </summary>
    public async Task<OAuthTokensModel> LoginOAuth(CancellationToken cancel, int pollingDelay = 5,
        string? address = null,
        OAuthTokensModel tokens = null, string? client = null, string? platform = null, string? loginHint = null,
        bool isWindowsAuth = false)
    {
        await InitLoginOauth(cancel);

        // Only the exact string Launcher selects the Launcher client id; anything else, including
        // null, uses RDM.
        string clientId = client == "Launcher" ? OpenIdClientId.Launcher.Name : OpenIdClientId.RDM.Name;
        
        var silentReconnectResponse = await TrySilentReconnect(cancel, tokens, clientId);

        if (silentReconnectResponse != null)
        {
            return silentReconnectResponse;
        }

        var deviceResponse =
            await GetVerificationUri(cancel, tokens, client, platform, loginHint, isWindowsAuth, clientId);

        if (isWindowsAuth)
        {
            if (!await ValidateWindowsAuthentication(deviceResponse, cancel))
                throw new InvalidCredentialException(MsgResources.CouldNotConnectCurrentUserToBRAROVAN);
        }
        else
        {
            ShowLoginWindow(deviceResponse.VerificationUriComplete);
        }

        // The hint is stored only when present and is checked against the token's username once
        // polling ends.
        if (!string.IsNullOrEmpty(loginHint))
        {
            this.loginHint = loginHint;
        }

        return await WaitForTokenResponse(deviceResponse, cancel, pollingDelay, clientId);
    }

    /// <summary>
    /// With automatic redirects off, a successful Windows sign-in answers with a 302. A Location
    /// ending in login-success needs no user step; any other redirect is opened in the browser and
    /// polling decides the outcome. A non-302 answer returns false.
    /// </summary>
    private async Task<bool> ValidateWindowsAuthentication(DeviceAuthorizationModel deviceResponse, CancellationToken cancellationToken)
    {
        var response = await Client.GetAsync(deviceResponse.VerificationUriComplete, cancellationToken);
        if (response.StatusCode != HttpStatusCode.Redirect) return false;
        if (response.Headers.Location!.PathAndQuery.EndsWith("login-success"))
        {
            return true;
        }
        ShowLoginWindow(response.Headers.Location.AbsoluteUri);
        return true;
    }

    /// <summary>
    /// UseShellExecute lets the OS open the URL with its default handler instead of treating it as
    /// an executable.
    /// </summary>
    private static void ShowLoginWindow(string url)
    {
        Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
    }
    
    
    /// <summary>
    /// Calls the end-session endpoint with the identity token as hint and the issuer, with a
    /// trailing slash, as post-logout redirect. A 302 counts as success; any other status throws
    /// with the response body. Tokens and session key are cleared only after success.
    /// </summary>
    public async Task LogoutOAuth()
    {
        var authorizeRequest = new RequestUrl(OAuthDiscovery!.EndSessionEndpoint).CreateEndSessionUrl(OAuthTokens!.IdToken, OAuthDiscovery.Issuer.EnsureTraillingString("/"));
        try 
        {
            var result = await this.Client.GetAsync(authorizeRequest);
            if (result.StatusCode != HttpStatusCode.Redirect)
            {
                throw new OAuthAuthenticationException(await result.Content.ReadAsStringAsync());
            }
        }
        catch (AggregateException ex)
        {
            throw ex.GetBaseException();
        }
        
        OAuthTokens.Clear();
        SessionKey = null;
    }

    /// <summary>
    /// Returns null, not an exception, when no refresh token is given, the refresh fails or the
    /// access token is empty, so LoginOAuth can fall back to the device flow. On success it
    /// replaces the stored tokens and derives a new SessionKey.
    /// </summary>
    public async Task<OAuthTokensModel?> TrySilentReconnect(CancellationToken cancel = default,
        OAuthTokensModel tokens = null, string? clientId = null)
    {
        clientId = string.IsNullOrEmpty(clientId) ? OpenIdClientId.RDM.Name : clientId;

        if (string.IsNullOrEmpty(tokens?.RefreshToken))
        {
            return null;
        }

        var refreshTokenRequest = new RefreshTokenRequest
        {
            ClientId = clientId,
            RefreshToken = tokens.RefreshToken!,
            RequestUri = new Uri(OAuthDiscovery!.TokenEndpoint!, UriKind.Absolute)
        };
        var response = await Client.RequestRefreshTokenAsync(refreshTokenRequest, cancel);

        if (response.IsError || CollectionUtilities.IsNullOrEmpty(response.AccessToken))
        {
            return null;
        }

        OAuthTokens.SetTokens(response.AccessToken, response.RefreshToken, response.IdentityToken);
        SessionKey = TokenUtils.GetSessionKey(response.AccessToken);
        return OAuthTokens;
    }

    /// <summary>
    /// Polls the token endpoint until the answer is anything but authorization_pending. With the
    /// default pollingDelay of 5, the wait between polls is 5000 ms. A cancellation seen at the top
    /// of the loop returns null, while one during the delay makes Task.Delay throw.
    /// </summary>
    public async Task<OAuthTokensModel> WaitForTokenResponse(DeviceAuthorizationModel deviceResponse,
        CancellationToken cancel, int pollingDelay = 5, string? clientId = null)
    {
        clientId = string.IsNullOrEmpty(clientId) ? OpenIdClientId.RDM.Name : clientId;

        TokenResponse response;
        while (true)
        {
            if (cancel.IsCancellationRequested)
            {
                loginHint = null;
                return null;
            }
            response = await Client.RequestDeviceTokenAsync(new DeviceTokenRequest
            {
                Address = OAuthDiscovery!.TokenEndpoint!,
                ClientId = clientId,
                DeviceCode = deviceResponse.DeviceCode!
            }, cancel);

            if (response == null || !response.IsError ||
                response.Error != OidcConstants.TokenErrors.AuthorizationPending)
            {
                break;
            }

            await Task.Delay(pollingDelay * 1000, cancel);
        }

        // Any remaining error clears the hint and throws with the server's error code.
        if (response.IsError)
        {
            loginHint = null;
            throw new OAuthAuthenticationException(response.Error!);
        }

        // With a hint, the token's username must match it ignoring case. The hint is cleared
        // either way, so it applies to one login only.
        var usernameOk = true;
        if (!string.IsNullOrEmpty(loginHint))
        {
            usernameOk = loginHint.Equals(TokenUtils.GetUsernameFromToken(response.AccessToken!), StringComparison.OrdinalIgnoreCase);
            loginHint = null;
        }
        if (!usernameOk)
        {
            throw new OAuthAuthenticationException($"The provided username does not match the expected username.");
        }

        // Tokens are stored and the session key derived only after the username check passes.
        OAuthTokens.SetTokens(response.AccessToken, response.RefreshToken, response.IdentityToken);
        SessionKey = TokenUtils.GetSessionKey(response.AccessToken);
        return OAuthTokens;
    }
}
