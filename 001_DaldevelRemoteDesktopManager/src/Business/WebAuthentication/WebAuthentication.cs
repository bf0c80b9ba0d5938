/*
 * Signs users in against an OpenID Connect identity server and handles the token calls that
 * follow. Every operation first reads the discovery document at the context's Authority, raced
 * against a configurable timeout. It then builds an HttpClient that uses the context's proxy when
 * one is set. The device-flow sign-in posts a device authorization request, shows the verification
 * page and polls the token endpoint, recording the outcome in static flags and a static user that
 * Authenticate reads after the waiting dialog returns. Other methods run client-credentials,
 * password and refresh-token grants, upload a private key encrypted under a new device key, and
 * map usernames to user IDs through a static in-memory cache.
 */
using IdentityModel.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication
{
    /// <summary>
    /// Holds one authentication context per instance, but the sign-in flags, the last authenticated
    /// user and the username cache are static, so they are shared by every instance and overwritten
    /// by each call to Authenticate.
    /// </summary>
    public class WebAuthentication
    {
        /// <summary>
        /// Supplies the client ID, scopes, authority, optional proxy, prompt flag and extra
        /// client-credentials parameters used by the requests built here.
        /// </summary>
        private readonly DaldevelAuthenticationContext authenticationContext;

        //if the authentication process complete
        public static bool AuthenticationComplete { get; set; }

        /// <summary>
        /// Set by Authenticate whenever its polling loop exits and the sign-in page was not
        /// cancelled; cleared at the start of each Authenticate call.
        /// </summary>
        public static bool DeviceTimeoutHit { get; set; }

        //if the user closed the sign-in page without completing it
        private static bool AuthenticationCancelled { get; set; }

        /// <summary>
        /// Written by the polling callback inside the waiting dialog and read by Authenticate after
        /// the dialog returns; it stays null on cancellation, timeout or error.
        /// </summary>
        private static WebAuthenticationUser AuthenticatedUser { get; set; }

        /// <summary>
        /// Maps an email or username to the identity server's user ID (the sub claim). It lives
        /// only in memory, is filled by successful sign-ins and by GetUserIDFromUsername, and can
        /// hold null values, which the lookup treats as a miss.
        /// </summary>
        private static readonly Dictionary<string, string> _usernameUserIDMapping = new Dictionary<string, string>();

        public DaldevelAuthenticationContext AuthenticationContext
        {
            get { return authenticationContext; }
        }

        public WebAuthentication(DaldevelAuthenticationContext context)
        {
            this.authenticationContext = context;
        }

        /// <summary>
        /// Authenticate the user with the device authorization flow
        /// </summary>
        /// <param name="defaultUser">The login hint sent to the identity server</param>
        /// <param name="persistToken">Whether the refresh token is kept in the local settings</param>
        /// <param name="extraAuthenticationParameters">Extra parameters added to the authorization request</param>
        /// <returns>The authenticated user, or null</returns>
        public WebAuthenticationUser Authenticate(string defaultUser, bool persistToken = true, Dictionary<string, string> extraAuthenticationParameters = null)
        {
            // Remains null on cancellation, timeout or error; it is only assigned from
            // AuthenticatedUser after the waiting dialog returns OK.
            WebAuthenticationUser user = null;

            // Discovery, client creation and request building run outside the try block, so a
            // failed discovery throws to the caller instead of producing a null result.
            var deviceAuthorizationEndpoint = GetEndpoints();

            var httpClient = GetHttpClient();

            var request = CreateAuthenticationRequest(deviceAuthorizationEndpoint, defaultUser, extraAuthenticationParameters);

            var completedEvent = new ManualResetEvent(false);

            try
            {
                // Blocks on the device authorization response, whose JSON carries the device code,
                // the verification address shown to the user and the polling interval in seconds.
                var content = httpClient.SendAsync(request).Result.Content.ReadAsStringAsync().Result;

                var deviceAuthenticationResult = JsonConvert.DeserializeObject<DeviceAuthenticationResult>(content);

                // These flags are static and shared, so they are cleared before the callback
                // starts; otherwise a previous sign-in's outcome would carry into this one.
                AuthenticationComplete = false;
                AuthenticationCancelled = false;
                DeviceTimeoutHit = false;
                AuthenticatedUser = null;

                // The callback runs while the waiting dialog is shown, and its DialogResult
                // becomes waitingResult: Cancel when the sign-in page was closed or an exception
                // occurred, OK otherwise, including a timeout.
                var waitingResult = Kernel.UIService.ShowWaitingForLucid(() =>
                {
                    try
                    {
                        //for QR login to work, need to Launch webpage with device code before checking
                        //for token result
                        if (Kernel.UIService.ShowWebViewDialog(deviceAuthenticationResult.VerificationURI, true) != DialogResult.OK)
                        {
                            // Marking cancellation here skips the polling loop entirely, so the
                            // callback returns Cancel at once.
                            AuthenticationCancelled = true;
                        }

                        // The server's interval sets the pause between unsuccessful polls; for
                        // example, an interval of 5 seconds allows at most about 60 token requests
                        // before the five-minute deadline below ends the loop.
                        var interval = TimeSpan.FromSeconds(deviceAuthenticationResult.Interval);
                        // The deadline is a fixed five minutes from the start of polling, measured
                        // with the local clock.
                        var expiringAt = DateTime.Now.AddMinutes(5);

                        while (DateTime.Now < expiringAt && !AuthenticationCancelled)
                        {
                            // Each poll posts the device-code grant with the client ID and device
                            // code; a new request message is built every time because an
                            // HttpRequestMessage cannot be sent twice.
                            var tokenRequest = new HttpRequestMessage(HttpMethod.Post, deviceAuthorizationEndpoint.TokenEndpoint)
                            {
                                Content = new FormUrlEncodedContent(new Dictionary<string, string>
                                {
                                    { "grant_type", "urn:ietf:params:oauth:grant-type:device_code" },
                                    { "client_id", authenticationContext.ClientID },
                                    { "device_code", deviceAuthenticationResult.DeviceCode }
                                })
                            };

                            var tokenResponse = httpClient.SendAsync(tokenRequest).Result;
                            // The body is deserialized before the status is checked, so error
                            // bodies are parsed too, but the values are only used on a 200
                            // response.
                            var result = JsonConvert.DeserializeObject<DeviceTokenAuthenticationResult>(tokenResponse.Content.ReadAsStringAsync().Result);

                            // Any non-200 status, such as the device flow's pending-authorization
                            // error, counts as not finished yet; the loop waits one interval and
                            // polls again until the deadline.
                            if (tokenResponse.StatusCode != HttpStatusCode.OK)
                            {
                                //the user has not completed the authentication yet
                                Thread.Sleep(interval);
                                continue;
                            }

                            // Parses the ID token using the client ID and discovered endpoints;
                            // its claims supply the user's email, user ID, avatar address and
                            // private key.
                            var identityToken = IdentityToken.Parse(result.IDToken, authenticationContext.ClientID, deviceAuthorizationEndpoint);

                            if (persistToken)
                            {
                                // Removing first and then adding lets the new refresh token take
                                // the place of any earlier one stored for the same email.
                                ApplicationSettings.Instance.RemoveLucidRefreshToken(identityToken.Claim("email"));
                                ApplicationSettings.Instance.AddLucidRefreshToken(identityToken.Claim("email"), result.RefreshToken);
                            }

                            AuthenticatedUser = new WebAuthenticationUser
                            {
                                AuthenticationContext = authenticationContext,
                                BearerToken = result.AccessToken,
                                RefreshToken = result.RefreshToken,
                                Email = identityToken.Claim("email"),
                                GravatarImageUrl = identityToken.Claim("gravatarImageUrl"),
                                PrivateKeyBase64Url = identityToken.Claim("privateKey"),
                                UserId = identityToken.Claim("sub"),
                            };

                            // Success ends polling immediately; AuthenticationComplete stays false
                            // on every other path.
                            AuthenticationComplete = true;
                            break;
                        }

                        if (!AuthenticationCancelled)
                        {
                            DeviceTimeoutHit = true;
                        }

                        // Only cancellation maps to Cancel; a timeout still returns OK with
                        // AuthenticatedUser left null, which Authenticate turns into a null
                        // result.
                        return AuthenticationCancelled ? DialogResult.Cancel : DialogResult.OK;
                    }
                    catch (Exception err)
                    {
                        // The error is logged through ThreadManager.Invoke, unlike the outer catch
                        // which logs directly; the callback then reports Cancel, so Authenticate
                        // returns null.
                        ThreadManager.Invoke(() => LogManager.LogSilentError(err.Message, true), false);
                        return DialogResult.Cancel;
                    }
                    finally
                    {
                        // Signalled on every exit path of the callback, whether it succeeds, is
                        // cancelled or throws.
                        completedEvent.Set();
                    }
                });

                if (waitingResult == DialogResult.OK)
                {
                    // The mapping is only added when the email is not cached yet, so an existing
                    // entry for that email keeps its earlier user ID.
                    if (AuthenticatedUser != null)
                    {
                        //We cache the user only on the correct answer
                        if (!_usernameUserIDMapping.ContainsKey(AuthenticatedUser?.Email))
                        {
                            _usernameUserIDMapping.Add(AuthenticatedUser.Email, AuthenticatedUser.UserId);
                        }
                    }

                    // On a timeout this assigns null, since the dialog result is OK but no user
                    // was set.
                    user = AuthenticatedUser;
                }
            }
            catch (Exception err)
            {
                // Errors from the device authorization request or from showing the waiting dialog
                // are logged and become a null result.
                LogManager.LogSilentError(err.Message, true);
                return null;
            }

            return user;
        }

        /// <summary>
        /// Gets tokens with the client-credentials grant, sending the given secret with the
        /// context's client ID, space-joined scopes and extra parameters to the token endpoint
        /// found by discovery.
        /// </summary>
        public (string idToken, string accessToken) ClientFlowLogin(string tokenEndpoint, string clientSecret)
        {
            var endpoints = GetEndpoints();
            var httpClient = GetHttpClient();
            // Running the request inside Task.Run and blocking on Result keeps the library's
            // continuations off the caller's synchronization context, so blocking from a UI thread
            // does not deadlock on them. The extra parameters go through ToDictionary, which
            // throws if two entries share a key.
            var tokenResponse =
                Task.Run(() => httpClient
                .RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
                {
                    Address = endpoints.TokenEndpoint,
                    GrantType = "client_credentials",
                    ClientId = authenticationContext.ClientID,
                    ClientSecret = clientSecret,
                    Scope = string.Join(" ", authenticationContext.Scope),
                    Parameters = authenticationContext.extraParameters.ToDictionary(it => it.Item1, it => it.Item2),
                }))
                .Result;


            // A non-200 response is logged at debug level and yields two empty strings.
            if (tokenResponse.HttpStatusCode != HttpStatusCode.OK)
            {
                LogManager.LogDebug(tokenResponse.Error + " ," + tokenResponse.ErrorDescription, DebugLevel.Debug, false);
                return (string.Empty, string.Empty);
            }

            // On success either value can still be null when the JSON lacks that field.
            var idToken = tokenResponse.Json.GetValue("id_token")?.ToString();
            var accessToken = tokenResponse.Json.GetValue("access_token")?.ToString();
            return (idToken, accessToken);
        }

        /// <summary>
        /// Builds a new HttpClient on every call; it uses the context's WebProxy when one is set
        /// and otherwise returns a default client.
        /// </summary>
        private HttpClient GetHttpClient()
        {
            bool web_proxy_specified = false;

            var httpClientHandler = new HttpClientHandler();

            //force system proxy if custom RDM proxy settings is not used
            if (this.AuthenticationContext.WebProxy != null)
            {
                httpClientHandler.Proxy = this.AuthenticationContext.WebProxy;
                httpClientHandler.UseProxy = true;
                web_proxy_specified = true;
            }

            if (web_proxy_specified)
            {
                return new HttpClient(httpClientHandler);
            }

            return new HttpClient();
        }

        /// <summary>
        /// Reads the discovery document at the context's Authority, racing it against a timeout,
        /// and throws when no usable document was obtained.
        /// </summary>
        private Endpoints GetEndpoints()
        {
            DiscoveryDocumentResponse disco = null;
            var httpClient = GetHttpClient();
            
            //The http client shall always return a response...
            var discoveryDocumentTask = Task.Run(() =>
            {
                disco = httpClient.GetDiscoveryDocumentAsync(new DiscoveryDocumentRequest
                {
                    Address = authenticationContext.Authority,
                    Policy = new DiscoveryPolicy()
                }).Result;
            });

            // The default is 20000 ms (20 seconds); a setting of 1 or more is read as minutes, so
            // a setting of 3 gives 3 × 60 × 1000 = 180000 ms.
            var timeout = 20000;
            if (ApplicationSettings.Instance.DaldevelAccountConnectionTimeout >= 1)
            {
                timeout = ApplicationSettings.Instance.DaldevelAccountConnectionTimeout * 60 * 1000;
            }

            var timeoutTask = Task.Run(() => Thread.Sleep(timeout));
            var tasks = new[] { discoveryDocumentTask, timeoutTask };
            // WaitAny returns the index of the first task to finish, so 1 means the timer won; the
            // discovery task is not cancelled and the method goes on to check disco.
            if (Task.WaitAny(tasks) == 1)
            {                                
                LogManager.LogError("WebAuthentication.GetEndpoints() : got timeout in http client get discovery endpoint()");
            }

            // disco stays null when the timer wins before discovery finishes or when the discovery
            // task throws, and both cases end in this exception.
            if (disco == null)
            {
                throw new Exception("Could not retrieve discovery document.");
            }

            // A response that arrived but reports an error is logged and treated the same as no
            // response.
            if (disco.IsError)
            {
                LogManager.LogError(disco.Error);
                throw new Exception("Could not retrieve discovery document.");
            }

            // The wrapped discovery response supplies the token, device authorization, user-info
            // and issuer values used by the other methods here.
            return new Endpoints(disco);
        }

        /// <summary>
        /// Exchanges a refresh token at the token endpoint, sending the client ID in the request
        /// body and no secret; on success it returns the new refresh token, the access token and
        /// its lifetime in seconds.
        /// </summary>
        public (string refreshToken, string accessToken, int expiresIn) RefreshToken(string token)
        {
            var endpoints = GetEndpoints();
            var httpClient = GetHttpClient();

            try
            {
                var refreshResponse = Task.Run(() =>
                    httpClient
                        .RequestRefreshTokenAsync(new RefreshTokenRequest
                        {
                            Address = endpoints.TokenEndpoint,
                            ClientId = authenticationContext.ClientID,
                            ClientCredentialStyle = ClientCredentialStyle.PostBody,

                            RefreshToken = token,

                            Parameters = new Dictionary<string, string> { }
                        })
                ).Result;
                // An error response and an exception both return empty strings and 0, so callers
                // detect failure by the empty access token; discovery errors, raised before the
                // try block, still propagate.
                if (refreshResponse.IsError)
                {
                    return (String.Empty, String.Empty, 0);
                }

                return (refreshResponse.RefreshToken, refreshResponse.AccessToken, refreshResponse.ExpiresIn);
            }
            catch (Exception err)
            {
                LogManager.LogDebug(err, false, true);
                return (String.Empty, String.Empty, 0);
            }
        }

        /// <summary>
        /// Performs the same refresh-token exchange as RefreshToken, but logs the HTTP error reason
        /// on failure and does not return the token lifetime.
        /// </summary>
        public (string refreshToken, string accessToken) RefreshTokenWithoutAuthenticationContext(string token)
        {
            var endpoints = GetEndpoints();
            var httpClient = GetHttpClient();

            try
            {
                var refreshResponse = Task.Run(() =>
                    httpClient
                        .RequestRefreshTokenAsync(new RefreshTokenRequest
                        {
                            Address = endpoints.TokenEndpoint,
                            ClientId = authenticationContext.ClientID,
                            ClientCredentialStyle = ClientCredentialStyle.PostBody,

                            RefreshToken = token,

                            Parameters = new Dictionary<string, string> { }
                        })
                    ).Result;
                if (refreshResponse.IsError)
                {
                    LogManager.LogDebug(refreshResponse.HttpErrorReason, DebugLevel.Debug, false);
                    return (String.Empty, String.Empty);
                }

                return (refreshResponse.RefreshToken, refreshResponse.AccessToken);
            }
            catch (Exception err)
            {
                LogManager.LogDebug(err, false, true);
                return (String.Empty, String.Empty);
            }                        
        }

        /// <summary>
        /// Builds the form-encoded POST to the device authorization endpoint that starts the device
        /// flow.
        /// </summary>
        private HttpRequestMessage CreateAuthenticationRequest(Endpoints deviceAuthorizationEndpoint, string defaultUser, Dictionary<string, string> extraAuthenticationParameters)
        {
            var parameters = new Dictionary<string, string>()
            {
                { "client_id", authenticationContext.ClientID },
                { "scope", string.Join(" ", authenticationContext.Scope) },
                { "response_type", "code" },
            };

            // The login hint is only sent when a default user is given.
            if (!string.IsNullOrEmpty(defaultUser))
            {
                parameters.Add("login_hint", defaultUser);
            }

            // When ForcePrompt is set the request sends prompt=login, so the sign-in page is shown
            // even when a session could be reused.
            if (authenticationContext.ForcePrompt)
            {
                parameters.Add("prompt", "login");
            }

            try
            {
                // Reading Environment.MachineName can throw, so the lookup sits in an empty catch
                // and the parameter is simply left out on failure.
                var machineName = System.Environment.MachineName;
                if (!string.IsNullOrEmpty(machineName))
                {   // it can happen that machine name is empty due to other factors
                    parameters.Add("machine_name", machineName);
                }
            }
            catch
            {
            }

            if (extraAuthenticationParameters != null)
            {
                // Extra parameters never override keys already set above; for example, extras of
                // scope=a and acr_values=b add only acr_values=b while the context's scope is
                // kept.
                foreach (var param in extraAuthenticationParameters.Where(item => parameters.ContainsKey(item.Key) == false))
                {
                    parameters.Add(param.Key, param.Value);
                }
            }

            FormUrlEncodedContent content = new FormUrlEncodedContent(parameters);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
            return new HttpRequestMessage(HttpMethod.Post, deviceAuthorizationEndpoint.DeviceAuthorizationEndpoint)
            {
                Content = content
            };
        }

        //Generates a new device key and re-encrypts the user's private key with it
        public void ReEncryptWithDeviceKey(byte[] privateKey, string accessToken)
        {
            // Order matters here: the new device key is created and saved, the private key is
            // encrypted with it, and only then is the result uploaded with the caller's access
            // token.
            var identityEndpoint = GetEndpoints();
            var httpClient = GetHttpClient();
            //Generate the key associated to this new session
            var newDeviceKey = new LucidDeviceKey();
            // The new key is saved to the sensitive options before the upload, so it replaces the
            // previous local key even when the server call later fails.
            OptionManager.OptionSensitive.DeviceKey = newDeviceKey;
            OptionManager.SaveOptionsSensitive();
            // The device key is held base64url-encoded and is decoded to raw bytes for the cipher.
            var deviceKey = Daldevel.Cryptography.Utils.DecodeFromBase64Url(newDeviceKey.Key);

            var encryptedPrivateKey = Daldevel.Cryptography.Managed.Encrypt(privateKey, deviceKey, Daldevel.Cryptography.CipherTextVersion.Latest);
            // The JSON body carries the new device ID and the encrypted key in base64url, posted
            // to the issuer's re-encrypt path.
            var reEncryptPrivateKeyRequest = new HttpRequestMessage(HttpMethod.Post, $"{identityEndpoint.Issuer}/api/re-encrypt")
            {
                Content = new StringContent(JsonConvert.SerializeObject(new Dictionary<string, string> {
                        { "deviceId", newDeviceKey.Id },
                        { "privateKey", Daldevel.Cryptography.Utils.EncodeToBase64UrlString(encryptedPrivateKey)}
                    }))
            };

            reEncryptPrivateKeyRequest.SetBearerToken(accessToken);
            try
            {
                var response = httpClient.SendAsync(reEncryptPrivateKeyRequest).Result;
                // A non-success status is turned into an exception so it shares the catch below;
                // failures are only logged and the method returns normally, so the caller cannot
                // tell whether the upload succeeded.
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Error when trying to re-encrypt private key with new device key, error: " + response.Content.ReadAsStringAsync().Result);
                }
            }
            catch(Exception err)
            {
                LogManager.LogDebug(err, false, true);
            }
        }

        //Resource owner password token
        public string ApplicationPasswordToken(string username, string password)
        {
            // Runs the password grant and returns only the access token, or an empty string on an
            // error response or exception; discovery failures, outside the try, throw to the
            // caller.
            var discoveryEndpoint = GetEndpoints();
            var httpClient = GetHttpClient();

            try
            {
                var refreshResponse = Task.Run(() =>
                    httpClient
                        .RequestPasswordTokenAsync(new PasswordTokenRequest {
                            Address = discoveryEndpoint.TokenEndpoint,
                            ClientId = authenticationContext.ClientID,
                            ClientCredentialStyle = ClientCredentialStyle.PostBody,

                            UserName = username,
                            Password = password,
                            Parameters = new Dictionary<string, string>
                            {}
                        })
                ).Result;
                if (refreshResponse.IsError)
                {
                    return string.Empty;
                }

                return refreshResponse.AccessToken;
            }
            catch (Exception err)
            {
                LogManager.LogDebug(err, false, true);
                return string.Empty;
            }
        }

        /// <summary>
        /// Allows to get the UserID for the given username
        /// Please note that we keep a small cache in memory for the mapping. At application restart, we lost the cache.
        /// </summary>
        /// <param name="username">The login/username that we want to convert to UserID</param>
        /// <returns>The UserID to the given username</returns>
        public string GetUserIDFromUsername(string username)
        {
            //Let's first check in cache
            if (_usernameUserIDMapping.ContainsKey(username) == true && _usernameUserIDMapping[username] != null) 
            {
                // Only a non-null cached value counts as a hit; a null stored by an earlier lookup
                // causes a fresh lookup.
                return _usernameUserIDMapping[username];
            }

            // Else let's try to get it with the refresh token
            var refreshToken = ApplicationSettings.Instance.GetLucidRefreshToken(username);
            // Without a stored refresh token there is no way to call the user-info endpoint, so
            // the method returns null.
            if (refreshToken != null)
            {
                // RefreshToken calls GetEndpoints again, so this path reads the discovery document
                // twice.
                var endpoints = GetEndpoints();
                // If the refresh fails, the access token is empty and the user info call throws,
                // so nothing is cached or stored.
                var token = RefreshToken(refreshToken);

                //Let's do a call to the identity server to get the sub, or UserID
                var httpClient = new HttpClient();
                // This call uses an HttpClient built directly rather than through GetHttpClient,
                // so the context's proxy setting is not applied to it.
                var response = httpClient.GetUserInfoAsync(new UserInfoRequest
                {
                    Address = endpoints.UserInfoEndpoint,
                    Token = token.Item2
                }).Result;
                // The user ID is the sub claim from the user-info response, or null when the
                // response, its claims or that claim is absent.
                var userID = response?.Claims?.FirstOrDefault(c => c.Type == "sub")?.Value;

                //Let's store that value in cache
                _usernameUserIDMapping[username] = userID;
                // A rotated refresh token replaces the stored one; when the server sends none the
                // stored token is kept.
                if (!string.IsNullOrEmpty(token.Item1))
                {
                    ApplicationSettings.Instance.AddLucidRefreshToken(username, token.Item1);
                    OptionManager.SaveOptions(false);
                }
                // The resolved ID is returned after being cached, even when it is null.
                return userID;
            }
            return null;
        }
    }
}
