/*
 * Talks to a PassMan server: it signs in by posting the user name and password to a token
 * endpoint, then calls the REST API under the service endpoint plus "/api" for credentials,
 * credential groups, favourites, password changes and client configuration. Each API method opens
 * a PassManWebClient, adds the constructor's headers and the token as Authorization, and maps the
 * JSON reply to service models. The token lives in a static field shared by all clients until
 * ClearToken. Constructing a client replaces the process-wide certificate check. Failed requests
 * surface as WebExceptions carrying the server's message, with the original kept inside.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Security;
using Newtonsoft.Json;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Web;
using PassMan.Client.ServiceModels;
using Daldevel.Utils;

namespace PassMan.Client
{
    public class PassManClient : IDisposable
    {
        /// <summary>
        /// Asked when a server certificate fails chain verification; true stores the certificate
        /// and lets the connection continue, false ends it with an exception.
        /// </summary>
        public delegate bool UntrustedCertificateQuery();

        public class PassManClientTransportCertificateValidator
        {
            /// <summary>
            /// Static because the callback installed by EnableValidator reads it; the query from
            /// the most recently constructed client is the one used.
            /// </summary>
            static UntrustedCertificateQuery UntrustedCertificateValidator;

            public PassManClientTransportCertificateValidator()
            {
            }

            /// <summary>
            /// Replaces ServicePointManager.ServerCertificateValidationCallback, a process-wide
            /// setting that covers HttpWebRequest connections across the whole application, not
            /// only this client's, and each new PassManClient installs it again.
            /// </summary>
            public static void EnableValidator(UntrustedCertificateQuery validator)
            {
                UntrustedCertificateValidator = validator;

                ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback(
                        delegate
                        (
                            object sender,
                            X509Certificate certificate,
                            X509Chain chain,
                            SslPolicyErrors sslPolicyErrors
                        )
                        {
                            // A certificate with no policy errors is accepted without asking.
                            if (sslPolicyErrors == SslPolicyErrors.None)
                            {
                                return true;
                            }

                            // A host name mismatch or a missing certificate is refused outright;
                            // the user is never offered these.
                            if ((sslPolicyErrors & (SslPolicyErrors.RemoteCertificateNameMismatch | SslPolicyErrors.RemoteCertificateNotAvailable)) != 0)
                            {
                                return false;
                            }

                            // Only chain errors reach this point; if X509Certificate2.Verify still
                            // succeeds, the certificate is accepted without asking the user.
                            X509Certificate2 cert = new X509Certificate2(certificate);

                            if (!cert.Verify())
                            {
                                // Declining throws from inside the callback instead of returning
                                // false, so the request fails.
                                if (!UntrustedCertificateValidator())
                                {
                                    throw new Exception("Service certificate trust query failed or actively denied by user");
                                }

                                // An accepted certificate is written to the current user's
                                // TrustedPeople store, opened read-write just for the add, before
                                // the callback returns true.
                                X509Store certStore;
                                if (IsOperatingSystemWindowsXP)
                                {
                                    certStore = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                                }
                                else
                                {
                                    certStore = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
                                }

                                certStore.Open(OpenFlags.ReadWrite);
                                certStore.Add(cert);
                                certStore.Close();
                            }

                            return true;
                        }
                    );
            }

            /// <summary>
            /// True only for Windows NT version 5.1.
            /// </summary>
            static bool IsOperatingSystemWindowsXP
            {
                get
                {
                    OperatingSystem os = Environment.OSVersion;
                    if (os.Platform == PlatformID.Win32NT)
                    {
                        return ((os.Version.Major == 5) && (os.Version.Minor == 1));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        private readonly string _tokenEndpoint;
        /// <summary>
        /// Always ends in "/api"; each method appends a resource path such as "/credentials/" plus
        /// a Guid.
        /// </summary>
        private readonly string _apiEndpoint;
        /// <summary>
        /// Used only to sign in, and only when no token is cached yet.
        /// </summary>
        private readonly string _username;
        private readonly string _password;


        // Passman protocol expects various header to be set  
        private WebHeaderCollection _headers = new WebHeaderCollection();

        /// <summary>
        /// Installs the certificate callback first, so the sign-in request is already covered by
        /// it.
        /// </summary>
        public PassManClient(
            string tokenEndpoint, 
            string serviceEndpoint,
            string username,
            string password,
            UntrustedCertificateQuery validator
            )
        {
            PassManClientTransportCertificateValidator.EnableValidator(validator);
            _apiEndpoint = serviceEndpoint + (!serviceEndpoint.EndsWith("/api") ? "/api" : "");
            _tokenEndpoint = tokenEndpoint;
            // Accept and Content-Type both get the same fixed value for API requests; the sign-in
            // request sets its own form Content-Type instead.
            _headers[HttpRequestHeader.Accept] = "PassMan Client";
            _headers[HttpRequestHeader.ContentType] = "PassMan Client";
            _username = username;
            _password = password;
        }

        /// <summary>
        /// Converts the SecureString to an ordinary string through NetworkCredential; a null
        /// SecureString gives a null password.
        /// </summary>
        public PassManClient(string tokenEndpoint, string serviceEndpoint, string username, SecureString password, UntrustedCertificateQuery validator)
            : this(tokenEndpoint, serviceEndpoint, username, password == null ? null : new NetworkCredential(string.Empty, password).Password, validator)
        {
        }

        // The signed-in token is shared by every client until it is cleared (another server or
        // account).
        private static string _token;

        /// <summary>
        /// The next API call then signs in again, sending TwoFactorToken if one is set.
        /// </summary>
        public static void ClearToken()
        {
            _token = null;
        }

        // The code the user gave for the server's second factor, sent with the next sign-in.
        public string TwoFactorToken { get; set; }

        // The second factor the server asked for when it refused a sign-in without one.
        public string TwoFactorProvider { get; private set; }



        /// <summary>
        /// A cached token is returned without contacting the server; otherwise it posts a
        /// form-encoded sign-in to the token endpoint and caches the access_token from the JSON
        /// reply.
        /// </summary>
        string GetTokenFromServer()
        {
            if (!string.IsNullOrEmpty(_token))
                return _token;

            using(var client = new PassManWebClient())
            {
                // Uses a fresh header set rather than the shared API headers, because the body is
                // an HTML form.
                client.Headers[HttpRequestHeader.ContentType] = @"application/x-www-form-urlencoded";
                if (!string.IsNullOrEmpty(TwoFactorToken))
                    client.Headers["X-Pleasant-OTP"] = TwoFactorToken;

                // Encoding keeps '&' or '=' in a password from splitting the form: "a&b" is sent
                // as "a%26b".
                var query = string.Format(
                    "username={0}&password={1}",
                    HttpUtility.UrlEncode(_username),
                    HttpUtility.UrlEncode(_password)
                    );

                string resultData = null;
                try
                {
                    resultData = client.UploadString(_tokenEndpoint, "POST", query);
                }
                catch (WebException ex)
                {
                    // PassManWebClient wraps the original exception, so the server's response and
                    // its headers are on the inner WebException.
                    var response = (ex.InnerException as WebException)?.Response;
                    // An X-Pleasant-OTP header of "required", compared ignoring case, means the
                    // second factor is missing: the provider is kept so TwoFactorToken can be set
                    // before retrying. Any other failure, including one with no response, becomes
                    // PassManAuthException.
                    if (string.Equals(response?.Headers["X-Pleasant-OTP"], "required", StringComparison.OrdinalIgnoreCase))
                    {
                        TwoFactorProvider = response.Headers["X-Pleasant-OTP-Provider"];
                        throw new PassManTwoFactorException(ex.Message);
                    }
                    throw new PassManAuthException(ex.Message);
                }

                // The reply must be a JSON object of string values; a missing or empty
                // access_token counts as a failed sign-in and nothing is cached.
                var result = JsonConvert.DeserializeObject<Dictionary<string, string>>(resultData);
                if (!result.ContainsKey("access_token") || string.IsNullOrEmpty(result["access_token"]))
                {
                    throw new PassManAuthException("Server did not provide access token");
                }

                // Stored statically, so every PassManClient uses it from now on, whatever user
                // name it was built with.
                _token = result["access_token"];
                return _token;
            }
        }

        // Return password of credential entry
        public string GetCredentialPassword(Guid id)
        {
            // The password endpoint replies with a JSON string, so deserializing strips its quotes
            // and escapes: a body of "abc" in quotes yields abc.
            using (var client = new PassManWebClient())
            {
                // Every API method starts from the constructor's headers and adds the token;
                // request failures surface as the WebException built by PassManWebClient, carrying
                // the server's message.
                client.Headers = _headers;
                // The token is the whole Authorization value, with no scheme prefix; this call may
                // sign in first.
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                return JsonConvert.DeserializeObject<string>(client.DownloadString(
                    _apiEndpoint + "/credentials/" + id + "/password"
                    ));
            }

        }

        // Return credential entry
        public SCredential GetCredential(Guid id)
        {
            // The Guid goes into the path in its default hyphenated form.
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                return JsonConvert.DeserializeObject<SCredential>(client.DownloadString(
                    _apiEndpoint + "/credentials/" + id
                    ));
            }
        }

        // Create a new credential entry and return its id
        public Guid AddCredential(SCredential credential)
        {
            // The reply is parsed as the new entry's Guid; a reply that is not a JSON Guid throws
            // from the deserializer.
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                var data = JsonConvert.SerializeObject(credential);
                data = client.UploadString(_apiEndpoint + "/credentials/", "POST", data);

                return JsonConvert.DeserializeObject<Guid>(data);
            }
        }

        // Update an existing credential entry
        public void UpdateCredential(SCredential credential)
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                var data = JsonConvert.SerializeObject(credential);
                // Addressed by the entry's own Id field; the reply is read but not used.
                var blank = client.UploadString(_apiEndpoint + "/credentials/" + credential.Id, "PUT", data);
            }
        }

        // Delete a credential entry
        public void DeleteCredential(Guid id)
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                // DELETE goes through UploadString with an empty body; the reply is ignored.
                var result = client.UploadString(_apiEndpoint + "/credentials/" + id, "DELETE", "");
            }
        }

        // Return all credential entries indexed in a hierarchy
        public SCredentialGroup GetDatabaseHierarchy()
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                // One request returns the whole tree, nested through Children and Credentials.
                return JsonConvert.DeserializeObject<SCredentialGroup>(client.DownloadString(
                    _apiEndpoint + "/credentialgroups"
                    ));
            }

        }

        // Return the credential entries the user marked as favourites
        public IList<SCredential> GetUserFavourites()
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                // Read as a JSON array; a JSON null reply gives null rather than an empty list.
                return JsonConvert.DeserializeObject<List<SCredential>>(client.DownloadString(
                    _apiEndpoint + "/users/favourites"
                    ));
            }
        }

        // Return root credential entry group id
        public Guid GetRootCredentialGroupId()
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                // Only the root group's Guid comes back; GetCredentialGroup fetches its contents.
                return JsonConvert.DeserializeObject<Guid>(client.DownloadString(
                    _apiEndpoint + "/credentialgroups/root"
                    ));
            }

        }

        // Return credential entry group
        public SCredentialGroup GetCredentialGroup(Guid id)
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                return JsonConvert.DeserializeObject<SCredentialGroup>(client.DownloadString(
                    _apiEndpoint + "/credentialgroups/" + id
                    ));
            }
        }

        // Create a credential entry group and return its id
        public Guid AddCredentialGroup(SCredentialGroup credentialGroup)
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                var data = JsonConvert.SerializeObject(credentialGroup);
                data = client.UploadString(_apiEndpoint + "/credentialgroups/", "POST", data);

                return JsonConvert.DeserializeObject<Guid>(data);
            }

        }

        // Update an existing credential entry group
        public void UpdateCredentialGroup(SCredentialGroup credentialGroup)
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                var data = JsonConvert.SerializeObject(credentialGroup);
                var blank = client.UploadString(
                    _apiEndpoint + "/credentialgroups/" + credentialGroup.Id, 
                    "PUT", 
                    data
                    );
            }
        }

        // Delete a credential entry group
        public void DeleteCredentialGroup(Guid id)
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                var result = client.UploadString(_apiEndpoint + "/credentialgroups/" + id, "DELETE", "");
            }
        }

        // Change user password
        public void ChangeUserPassword(ChangePasswordArguments args)
        {
            using (var client = new PassManWebClient())
            {
                client.Headers = _headers;
                client.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                // OldPassword and NewPassword travel as a JSON body; a sign-in failure from the
                // line above is raised before the catch below and is not remapped.
                var data = JsonConvert.SerializeObject(args);
                try
                {
                    var result = client.UploadString(_apiEndpoint + "/users/password", "PUT", data);
                }
                catch (WebException ex)
                {
                    // An inner WebException with a response means the server answered with an
                    // error, reported as PassManAuthException; without one, for example when the
                    // server cannot be reached, the original WebException is rethrown.
                    var innerWeb = ex.InnerException as WebException;
                    if (innerWeb != null && innerWeb.Response != null)
                    {
                        throw new PassManAuthException(ex.Message);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        // Get client configuration
        public SClientConfig GetClientConfiguration(string client)
        {
            using (var pwClient = new PassManWebClient())
            {
                pwClient.Headers = _headers;
                pwClient.Headers[HttpRequestHeader.Authorization] = GetTokenFromServer();

                // The configuration name is appended to the path as given: "rdm" requests
                // "/clientconfigs/rdm".
                return JsonConvert.DeserializeObject<SClientConfig>(pwClient.DownloadString(
                    _apiEndpoint + "/clientconfigs/" + client
                    ));
            }

        }

        /// <summary>
        /// Only drops the header collection; the static token and the certificate callback stay in
        /// place, so ClearToken is a separate step.
        /// </summary>
        public void Dispose()
        {
            _headers = null;
        }

    }

    /// <summary>
    /// Serialized as the JSON body of ChangeUserPassword.
    /// </summary>
    public class ChangePasswordArguments
    {
        public ChangePasswordArguments()
        {
        }

        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }

    /// <summary>
    /// WebClient with UTF-8 string encoding, a long request timeout, and errors rewritten to carry
    /// the message from the server's JSON reply.
    /// </summary>
    public class PassManWebClient : WebClient
    {
        public PassManWebClient() : base()
        {
            Encoding = System.Text.Encoding.UTF8;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            // The timeout is in milliseconds: 15 * 60 * 1000 = 900000.
            var request = base.GetWebRequest(address);
            if (request == null)
                return null;

            // Timeout is 15 minutes
            request.Timeout = 15 * 60 * 1000;

            return request;
        }

        /// <summary>
        /// Declared with new, so it hides rather than overrides the WebClient method: the error
        /// mapping applies only when called through a PassManWebClient reference, as every caller
        /// here does.
        /// </summary>
        public new string DownloadString(string address)
        {
            try
            {
                return base.DownloadString(address);
            }
            catch (WebException ex)
            {
                // Reads an error body such as {"message": "..."}; a missing response, a non-JSON
                // body or no "message" key is swallowed by the inner catch, and the text falls
                // back to the HTTP status description, or to the original message when there was
                // no response.
                var resp = (HttpWebResponse)ex.Response;

                string msg = null;
                try
                {
                    using (var stream = resp.GetResponseStream())
                    {
                        using (var rdr = new StreamReader(stream))
                        {
                            var respText = rdr.ReadToEnd();
                            var result = JsonConvert.DeserializeObject<Dictionary<string, string>>(respText);
                            msg = result["message"];
                        }
                    }
                }
                catch (Exception)
                {
                }

                // The original exception is kept as InnerException; GetTokenFromServer and
                // ChangeUserPassword read its Response from there.
                throw new WebException(msg ?? (resp != null ? resp.StatusDescription : ex.Message), ex);
            }
        }

        /// <summary>
        /// Same error mapping as DownloadString, used here for POST, PUT and DELETE.
        /// </summary>
        public new string UploadString(string address, string method, string data)
        {
            try
            {
                return base.UploadString(address, method, data);
            }
            catch (WebException ex)
            {
                var resp = (HttpWebResponse)ex.Response;

                string msg = null;
                try
                {
                    using (var stream = resp.GetResponseStream())
                    {
                        using (var rdr = new StreamReader(stream))
                        {
                            var respText = rdr.ReadToEnd();
                            var result = JsonConvert.DeserializeObject<Dictionary<string, string>>(respText);
                            msg = result["message"];
                        }
                    }
                }
                catch (Exception)
                {
                }

                throw new WebException(msg ?? (resp != null ? resp.StatusDescription : ex.Message), ex);
            }
        }
    }
}
