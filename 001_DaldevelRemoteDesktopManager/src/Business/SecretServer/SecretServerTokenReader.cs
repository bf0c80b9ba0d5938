/*
 * Reads vault data from a server's REST v1 API using RestSharp and Json.NET: it obtains an OAuth2
 * bearer token with a password grant, optionally adding a one-time code, and then fetches folders,
 * secret lists, single secrets and field attachments, or files access-approval requests. The
 * Authenticator property is the shared state: Authenticate fills it, sometimes from a cache held
 * by SecretServerManager, and each request method copies it onto a freshly built RestClient. A 403
 * whose error text mentions "restricted" makes a method fetch a new token with Authenticate(true)
 * and send the request again. List endpoints are paged 200 records at a time until the reported
 * total is reached. A secret response that carries a code from
 * SecretServerManager.RestrictedSecretCodes is routed to PromptForRestrictedParameters, which asks
 * the user and then either calls GetRestrictedSecret or RequestApproval.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Authenticators;

namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    /// <summary>
    /// The instance itself is what SecretServerManager's authenticator cache is queried with and
    /// filled from, through AuthenticatorExists(this), GetAuthenticator(this) and
    /// AddAuthenticator(this).
    /// </summary>
    public class SecretServerTokenReader : ISecretServerReader
    {
        #region Fields

        private const string TokenUrl = @"/oauth2/token";
        private const string ApiUrl = @"/api/v1";
        /// <summary>
        /// Holds the OAuth2 header authenticator attached to every outgoing request; it stays null
        /// until Authenticate succeeds or a caller assigns it.
        /// </summary>
        private IAuthenticator _authenticator;

        /// <summary>
        /// Supplies the host, credentials, domain, two-factor mode and the always-ask-password flag
        /// that Authenticate and every URL builder read.
        /// </summary>
        private SecretServerConfiguration _configuration;

        #endregion

        /// <summary>
        /// Only stores the configuration and makes no request, so Authenticator is still null at
        /// this point and requests would go out without a token until Authenticate runs.
        /// </summary>
        public SecretServerTokenReader(SecretServerConfiguration configuration)
        {
            Configuration = configuration;
        }

        #region Properties

        /// <summary>
        /// Public so that SecretServerManager can read a reader's token for caching and hand a
        /// cached one back.
        /// </summary>
        public IAuthenticator Authenticator
        {
            get => _authenticator;
            set => _authenticator = value;
        }

        public SecretServerConfiguration Configuration
        {
            get => _configuration;
            set => _configuration = value;
        }

        #endregion

        /// <summary>
        /// Produces a bearer-token authenticator. With refreshToken false it first tries to reuse a
        /// cached one; otherwise it collects credentials, posts a password grant and caches the
        /// result. Each request method calls this with true when the server reports a restricted
        /// 403, which forces a new token even if one is cached. Failures surface as exceptions:
        /// UserCancelConnectionException when the user backs out of a prompt, and a plain Exception
        /// carrying a readable message for HTTP or parse errors.
        /// </summary>
        public void Authenticate(bool refreshToken = false)
        {
            // The cache is skipped for a forced refresh and always skipped in Email two-factor
            // mode, so that mode goes through a new login and a new emailed code on every call.
            if (!refreshToken && Configuration.TwoFactorMode != SecretServerTwoFactorMode.Email && SecretServerManager.AuthenticatorExists(this))
            {
                Authenticator = SecretServerManager.GetAuthenticator(this);
                return;
            }

            Uri serverUri;
            // The token endpoint is Host followed by "/api/v1/oauth2/token". Because
            // UriKind.Absolute is required, a Host without a scheme or an empty Host fails here
            // and throws before any prompt is shown.
            if (!Uri.TryCreate(string.Format("{0}{1}/oauth2/token", Configuration.Host, "/api/v1"), UriKind.Absolute, out serverUri)) throw new Exception(MsgResources.TheUrlIsNotValid);

            var username = Configuration.Username;
            string domain = Configuration.Domain;
            // The stored SecureString becomes a plain string because it has to be placed in the
            // form body of the token request.
            string password = StringUtils.FromSecureString(Configuration.Password);

            // The dialog is pre-filled with the stored username, domain and password. It appears
            // either when the configuration demands a prompt on every connection or when no
            // username has been saved yet.
            if (Configuration.AlwaysAskPassword || string.IsNullOrEmpty(Configuration.Username))
            {
                IUserLoginResult userLoginResult = UIService.ShowSecretServerLogin(username, domain, password);
                if (!userLoginResult.Cancel)
                {
                    username = userLoginResult.UserName;
                    domain = userLoginResult.Domain;
                    password = userLoginResult.Password;
                }
                else
                {
                    throw new UserCancelConnectionException();
                }
            }

            // Because this POST has no explicit body, RestSharp sends the AddParameter values as
            // form fields. A form-encoded body is the shape an OAuth2 password grant expects.
            RestClient restclient = new RestClient(serverUri);
            RestRequest restrequest = new RestRequest(Method.POST);
            restrequest.AddHeader("Accept", "application/json");
            string twoFactorData = null;
            // Email and QRCode modes share one prompt, and the code the user enters travels in the
            // "otp" header. An empty or null entry counts as a cancel. Any other mode adds no
            // header.
            switch (Configuration.TwoFactorMode)
            {
                case SecretServerTwoFactorMode.Email:
                case SecretServerTwoFactorMode.QRCode:
                    twoFactorData = UIService.ShowSecretServerTwoFactorLogin();
                    if (string.IsNullOrEmpty(twoFactorData))
                    {
                        throw new UserCancelConnectionException();
                    }
                    restrequest.AddHeader("otp", twoFactorData);
                    break;
            }

            if (string.IsNullOrEmpty(domain))
            {
                restrequest.AddParameter("username", username);
            }
            else
            {
                restrequest.AddParameter("username", domain + @"\" + username);
            }

            restrequest.AddParameter("password", password);
            restrequest.AddParameter("grant_type", "password");

            // RestSharp reports transport failures through the response rather than by throwing. A
            // host that cannot be reached therefore gives status 0 with ErrorMessage set, which
            // falls through to the final throw below.
            IRestResponse restResponse = restclient.Execute(restrequest);
            HttpStatusCode statusCode = restResponse.StatusCode;

            if (statusCode == HttpStatusCode.OK)
            {
                // Missing access_token or token_type values become empty strings. Once the body
                // parses, an authenticator is always built and cached, even if those values are
                // absent.
                JObject jObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.Token);
                if (jObject != null)
                {
                    JToken accessTokenToken = jObject["access_token"];
                    string accessToken = (accessTokenToken != null) ? accessTokenToken.ToString() : null;
                    if (accessToken == null)
                    {
                        accessToken = string.Empty;
                    }
                    JToken tokenTypeToken = jObject["token_type"];
                    string tokenType = (tokenTypeToken != null) ? tokenTypeToken.ToString() : null;
                    if (tokenType == null)
                    {
                        tokenType = string.Empty;
                    }
                    Authenticator = new OAuth2AuthorizationRequestHeaderAuthenticator(accessToken, tokenType);
                    // Registers the new token so that a later non-refresh Authenticate call on
                    // this reader can take the shortcut at the top.
                    SecretServerManager.AddAuthenticator(this);
                    return;
                }
                else
                {
                    throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
                }

            }
            else
            if (statusCode == HttpStatusCode.Moved)
            {
                // A 301 answer is reported as a bad URL rather than followed.
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }
            else
            if (statusCode == HttpStatusCode.NotFound)
            {
                // For a 404 the detailed server text goes only to the silent log. The user sees a
                // generic internal-error message instead.
                LogManager.LogSilentError(GetErrorMessage(restResponse, SecretServerAPIContext.Token), true);
                throw new Exception(MsgResources.ThereWasAnInternalErrorInYourSecretServerApplication);
            }

            // Every other status, including 0 from a transport failure, raises whatever
            // GetErrorMessage extracts from the response.
            throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.Token));
        }

        /// <summary>
        /// Returns the raw body of one secret field, or null. Unlike the other fetch methods it
        /// reports HTTP problems by logging and returning null, although the Authenticate call
        /// inside can still throw. A secretID that is not an integer, such as "12a", or an empty
        /// fieldName returns null before any request is made.
        /// </summary>
        public string GetAttachment(string secretID, string fieldName)
        {
            if (!int.TryParse(secretID, out int secretIDInt)) return null;


            if (string.IsNullOrEmpty(fieldName))
            {
                return null;
            }

            Uri serverUri;
            // The path is /api/v1/secrets/{id}/fields/{fieldName}, with fieldName inserted exactly
            // as given.
            if (!Uri.TryCreate(string.Format("{0}{1}/secrets/{2}/fields/{3}", Configuration.Host, "/api/v1", secretIDInt, fieldName), UriKind.Absolute, out serverUri))
            {
                string message = MsgResources.TheUrlIsNotValid;
                LogManager.LogSilentError(message, true);
                return null;
            }

            RestClient restclient = new RestClient(serverUri);
            restclient.Authenticator = Authenticator;
            RestRequest restrequest = new RestRequest(Method.GET);
            restrequest.AddHeader("Accept", "application/json");
            IRestResponse restResponse = restclient.Execute(restrequest);
            switch ((int)restResponse.StatusCode)
            {
                case 200:
                    // The content is returned unparsed, unlike every other endpoint in this class,
                    // which parses it as JSON.
                    return restResponse.Content;

                case 403:
                    // A restricted 403 refreshes the token and calls this method again with the
                    // original string arguments. Each further restricted 403 repeats the refresh
                    // and the call.
                    if (CheckRestrictedSecret(restResponse, SecretServerAPIContext.GetAttachment))
                    {
                        Authenticate(true);
                        return GetAttachment(secretID, fieldName);
                    }
                    else
                    {
                        LogManager.LogSilentError(GetErrorMessage(restResponse, SecretServerAPIContext.GetAttachment), true);
                        return null;
                    }


                case 301:
                    LogManager.LogSilentError(MsgResources.TheUrlIsNotValid, true);
                    return null;
            }

            LogManager.LogSilentError(GetErrorMessage(restResponse, SecretServerAPIContext.GetAttachment), true);
            return null;
        }

        /// <summary>
        /// Builds the message shown to the user, in this order. A null response gives a generic
        /// message. An empty body gives the transport ErrorMessage, or else the HTTP status
        /// description. An HTML body gives the text of its heading. Any other body is read as JSON
        /// and gives "error", then "error_description", then null. For example,
        /// {"error":"","error_description":"Login failed"} yields "Login failed".
        /// </summary>
        public string GetErrorMessage(IRestResponse response, SecretServerAPIContext context)
        {
            if (response != null)
            {
                if (string.IsNullOrEmpty(response.Content))
                {
                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        return response.ErrorMessage;
                    }
                    else
                    {
                        return response.StatusDescription;
                    }
                }
                else
                {
                    // HTML bodies usually come from a web server error page rather than from the
                    // API, so the heading is the only useful text in them.
                    if (response.ContentType.StartsWith("text/html"))
                    {
                        HtmlAgilityPack.HtmlDocument htmlDocument = new HtmlAgilityPack.HtmlDocument();
                        htmlDocument.LoadHtml(response.Content);
                        HtmlAgilityPack.HtmlNode htmlNode = htmlDocument.DocumentNode;
                        if (htmlNode != null)
                        {
                            // The XPath matches the first h1 found at any depth inside a div
                            // inside the body. A page without such a heading yields null.
                            HtmlAgilityPack.HtmlNode selectSingleNode = htmlNode.SelectSingleNode("//body//div//h1");
                            if (selectSingleNode == null)
                            {
                                return null;
                            }
                            else
                            {
                                return selectSingleNode.InnerText;
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        string result;
                        // The same parser as the success path is used, with the caller's context
                        // passed along. A body that cannot be parsed yields the parse-error
                        // message rather than null.
                        JObject jobject = SecretServerManager.TryParseContent(response, context);
                        if (jobject == null)
                        {
                            return MsgResources.ThereWasAnErrorParsingTheResponse;
                        }

                        JToken jtokenError = jobject["error"];
                        if ((jtokenError == null))
                        {
                            result = null;
                        }
                        else
                        {
                            result = Newtonsoft.Json.Linq.Extensions.Value<string>(jtokenError);
                        }

                        // An "error" key that is present but empty still lets "error_description"
                        // supply the text.
                        if (string.IsNullOrEmpty(result))
                        {
                            JToken jtokenErrorDescription = jobject["error_description"];
                            if (jtokenErrorDescription == null)
                            {
                                result = null;
                                return result;
                            }
                            else
                            {
                                result = Newtonsoft.Json.Linq.Extensions.Value<string>(jtokenErrorDescription);
                                return result;
                            }
                        }
                        else
                        {
                            return result;
                        }
                    }
                }
            }
            else
            {
                return MsgResources.AnUnexpectedErrorOccured;
            }
        }

        /// <summary>
        /// Returns every folder visible to the token. The first request asks for 200 records, and
        /// further pages are fetched with skip equal to the number collected so far. With a Total
        /// of 450, the pages hold 200, then 200 at skip 200, then 50 at skip 400, and the loop
        /// stops at 450. A null or empty page ends the loop early, so a server that reports more
        /// records than it delivers cannot keep the loop running.
        /// </summary>
        public FolderSummary[] GetFolders()
        {
            Uri serverUri;
            if (!Uri.TryCreate(string.Format("{0}{1}/folders", Configuration.Host, "/api/v1"), UriKind.Absolute, out serverUri))
            {
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }

            // Assure authentication
            while (true)
            {
                // The list is created inside the retry loop, so a retry after a token refresh
                // starts from an empty result.
                List<FolderSummary> foldersSummaries = new List<FolderSummary>();
                RestClient restclient = new RestClient(serverUri);
                restclient.Authenticator = Authenticator;
                RestRequest restrequest = new RestRequest(Method.GET);
                restrequest.AddHeader("Accept", "application/json");
                restrequest.AddParameter("take", 200);
                IRestResponse restResponse = restclient.Execute(restrequest);
                // Parse content via JSON.NET
                JObject currentJObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.GetFolders);
                // The body is parsed before the status is examined, so any non-JSON answer,
                // whatever its status, ends in the parse-error exception.
                if (currentJObject == null)
                {
                    throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
                }

                // Validate API response
                switch ((int)restResponse.StatusCode)
                {
                    // Authenticate and restart request
                    case 403:
                        // After the refresh, break only leaves the switch. The enclosing while
                        // loop then sends the first-page request again with the new token.
                        if (CheckRestrictedSecret(restResponse, SecretServerAPIContext.GetFolders))
                        {
                            Authenticate(true);
                        }
                        else
                            throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetFolders));
                        break;

                    case 200:
                        var currentResult = SecretServerManager.ToPagingOfFolderSummary(currentJObject);

                        foldersSummaries.AddRange(currentResult.Records);

                        while (foldersSummaries.Count < currentResult.Total)
                        {
                            FolderSummary[] nextPage = GetNextPageFolders(serverUri, foldersSummaries.Count);
                            if (nextPage == null || nextPage.Length == 0)
                            {
                                break;
                            }
                            foldersSummaries.AddRange(nextPage);
                        }
                        return foldersSummaries.ToArray();

                    case 500:
                        throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetFolders));

                    case 404:
                        throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetFolders));

                    case 301:
                        throw new Exception(MsgResources.TheUrlIsNotValid);

                    default:
                        throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetFolders));
                }
            }
        }

        /// <summary>
        /// Fetches one page of folders starting at skip. It has no refresh-and-retry path, so a 403
        /// here goes to the default branch and throws. It returns null when the paging mapper
        /// returns null.
        /// </summary>
        public FolderSummary[] GetNextPageFolders(Uri uri, int skip)
        {
            RestClient restclient = new RestClient(uri);
            restclient.Authenticator = Authenticator;
            RestRequest restrequest = new RestRequest(Method.GET);
            restrequest.AddHeader("Accept", "application/json");
            restrequest.AddParameter("take", 200);
            restrequest.AddParameter("skip", skip);
            IRestResponse restResponse = restclient.Execute(restrequest);
            // Parse content via JSON.NET
            JObject currentJObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.GetFolders);
            if (currentJObject == null)
            {
                throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
            }
            switch ((int)restResponse.StatusCode)
            {
                case 301:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case 200:
                    var folderSummaries = SecretServerManager.ToPagingOfFolderSummary(currentJObject);
                    return folderSummaries == null ? null : folderSummaries.Records;

                default:
                    throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetFolders));
            }
        }

        /// <summary>
        /// Fetches one page of secret summaries starting at skip, repeating the filters of the
        /// first request so that later pages match it. hideDecryptedData is always sent as true. As
        /// with folders, a 403 is not retried here.
        /// </summary>
        public SecretSummary[] GetNextPageSecrets(Uri uri, int skip, SecretRequestParameters parameters = null)
        {
            RestClient restclient = new RestClient(uri);
            restclient.Authenticator = Authenticator;
            RestRequest restrequest = new RestRequest(Method.GET);
            restrequest.AddHeader("Accept", "application/json");
            restrequest.AddParameter("take", 200);
            restrequest.AddParameter("skip", skip);
            restrequest.AddParameter("hideDecryptedData", true);

            #region Parameters

            if (parameters != null)
            {
                // folderId is sent only when a folder is set, so a null FolderID leaves the search
                // unscoped.
                if (parameters.FolderID != null)
                {
                    restrequest.AddParameter("folderId", parameters.FolderID);
                }
                if (!string.IsNullOrEmpty(parameters.SearchText))
                {
                    restrequest.AddParameter("searchText", parameters.SearchText);
                    // filterOnFieldName carries IsExactMatch and is sent only together with
                    // non-empty search text.
                    restrequest.AddParameter("filterOnFieldName", parameters.IsExactMatch);
                }
                // includeSubFolders is sent whenever parameters exist, including when its value is
                // false.
                restrequest.AddParameter("includeSubFolders", parameters.IncludeSubFolders);
            }
            #endregion

            IRestResponse restResponse = restclient.Execute(restrequest);
            // Parse content via JSON.NET
            JObject currentJObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.GetSecrets);
            if (currentJObject == null)
            {
                throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
            }
            switch ((int)restResponse.StatusCode)
            {
                case 301:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case 200:
                    var secretsResult = SecretServerManager.ToPagingOfSecretSummary(currentJObject);
                    return secretsResult == null ? null : secretsResult.Records;
                default:
                    throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetSecrets));
            }

        }

        /// <summary>
        /// Posts the reason comment and double-lock password that a restricted secret demands. Both
        /// default to empty strings, so each caller passes only the value its prompt collected. If
        /// the answer still carries a restricted code, the user is prompted again, and that prompt
        /// can call back into this method. The loop therefore repeats until the server returns the
        /// secret, the user cancels, or an error is thrown.
        /// </summary>
        public SecretModel GetRestrictedSecret(int secretID, string comment = "", string doubleLockPassword = "")
        {
            Uri serverUri;
            if (!Uri.TryCreate(string.Format("{0}{1}/secrets/{2}/restricted", Configuration.Host, "/api/v1", secretID), UriKind.Absolute, out serverUri))
                throw new Exception(MsgResources.TheUrlIsNotValid);
            // Assure authentication
            while (true)
            {
                RestClient restclient = new RestClient(serverUri);
                restclient.Authenticator = Authenticator;
                RestRequest restrequest = new RestRequest(Method.POST);
                restrequest.AddHeader("Accept", "application/json");
                var body = new
                {
                    comment = comment,
                    doubleLockPassword = doubleLockPassword
                };
                // The anonymous object is serialized as a JSON body with the property names
                // comment and doubleLockPassword.
                restrequest.AddJsonBody(body);
                IRestResponse restResponse = restclient.Execute(restrequest);
                // Parse content via JSON.NET
                JObject currentJObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.GetIdentity);
                if (currentJObject == null)
                {
                    throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
                }

                // The code is taken from doubleLockCode. useCode is consulted only when
                // doubleLockCode is missing or null, so an empty doubleLockCode string does not
                // fall back to useCode.
                JToken jTokenDoubleLockCode = currentJObject["doubleLockCode"];
                string doubleLockCode;
                if ((jTokenDoubleLockCode != null))
                {
                    doubleLockCode = Newtonsoft.Json.Linq.Extensions.Value<string>(jTokenDoubleLockCode);
                }
                else
                {
                    doubleLockCode = null;
                }

                if (doubleLockCode == null)
                {
                    JToken useCodeToken = currentJObject["useCode"];
                    string useCode;
                    if (useCodeToken != null)
                    {
                        useCode = Newtonsoft.Json.Linq.Extensions.Value<string>(useCodeToken);
                    }
                    else
                    {
                        useCode = null;
                    }
                    doubleLockCode = useCode;
                }

                string code = doubleLockCode;

                // Verify if filesecret is restrict, so we can prompt for the reason (or double lockcode)
                if (!string.IsNullOrEmpty(code))
                {
                    // This check runs before the status switch, so a recognized restricted code
                    // takes priority over whatever HTTP status came back.
                    if (SecretServerManager.RestrictedSecretCodes.Contains(code))
                    {
                        return PromptForRestrictedParameters(secretID, code);
                    }
                }

                // Validate API response 
                switch (restResponse.StatusCode)
                {
                    case HttpStatusCode.NotFound:
                        throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetIdentity));

                    case HttpStatusCode.Forbidden:
                        if (CheckRestrictedSecret(restResponse, SecretServerAPIContext.GetIdentity))
                        {
                            Authenticate(true);
                            // continue sends the same POST again with the freshly fetched token.
                            continue;
                        }
                        else
                            throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetIdentity));

                    case HttpStatusCode.Moved:
                        throw new Exception(MsgResources.TheUrlIsNotValid);

                    case HttpStatusCode.OK:
                        return SecretServerManager.ToSecretModel(currentJObject);
                }
                throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetIdentity));
            }
        }

        /// <summary>
        /// Plain GET of one secret by id. It applies the same restricted-code detection as
        /// GetRestrictedSecret, so a secret that needs a comment, a double-lock password or an
        /// approval is routed to the matching prompt instead of being returned. When
        /// PromptForRestrictedParameters meets a code it does not handle, its null becomes this
        /// method's result.
        /// </summary>
        public SecretModel GetSecret(int secretID)
        {
            Uri serverUri;
            if (!Uri.TryCreate(string.Format("{0}{1}/secrets/{2}", Configuration.Host, "/api/v1", secretID), UriKind.Absolute, out serverUri))
                throw new Exception(MsgResources.TheUrlIsNotValid);
            // Assure authentication
            while (true)
            {
                RestClient restclient = new RestClient(serverUri);
                restclient.Authenticator = Authenticator;
                RestRequest restrequest = new RestRequest(Method.GET);
                restrequest.AddHeader("Accept", "application/json");
                IRestResponse restResponse = restclient.Execute(restrequest);
                // Parse content via JSON.NET
                JObject currentJObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.GetSecret);
                if (currentJObject == null)
                {
                    throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
                }

                JToken jTokenDoubleLockCode = currentJObject["doubleLockCode"];
                string doubleLockCode;
                if ((jTokenDoubleLockCode != null))
                {
                    doubleLockCode = Newtonsoft.Json.Linq.Extensions.Value<string>(jTokenDoubleLockCode);
                }
                else
                {
                    doubleLockCode = null;
                }
                // Verify if filesecret is restrict, so we can prompt for the reason (or double lockcode)
                if (doubleLockCode == null)
                {
                    JToken useCodeToken = currentJObject["useCode"];
                    string useCode;
                    if (useCodeToken != null)
                    {
                        useCode = Newtonsoft.Json.Linq.Extensions.Value<string>(useCodeToken);
                    }
                    else
                    {
                        useCode = null;
                    }
                    doubleLockCode = useCode;
                }

                // An empty or missing code, or one not listed in RestrictedSecretCodes, falls
                // through to the ordinary status handling.
                string code = doubleLockCode;
                if (!string.IsNullOrEmpty(code))
                {
                    if (SecretServerManager.RestrictedSecretCodes.Contains(code))
                    {
                        return PromptForRestrictedParameters(secretID, code);

                    }
                }


                // Validate API response 
                switch (restResponse.StatusCode)
                {
                    case HttpStatusCode.NotFound:
                        throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetSecret));

                    case HttpStatusCode.Forbidden:
                        if (CheckRestrictedSecret(restResponse, SecretServerAPIContext.GetSecret))
                        {
                            Authenticate(true);
                            continue;
                        }
                        else
                            throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetSecret));

                    case HttpStatusCode.Moved:
                        throw new Exception(MsgResources.TheUrlIsNotValid);

                    case HttpStatusCode.OK:
                        return SecretServerManager.ToSecretModel(currentJObject);
                }

                throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetSecret));
            }
        }

        /// <summary>
        /// Returns all secret summaries that match the optional filters, using the same 200-record
        /// paging as GetFolders. Each later page goes through GetNextPageSecrets with the same
        /// parameters object. A null parameters object sends only take and hideDecryptedData.
        /// </summary>
        public SecretSummary[] GetSecrets(SecretRequestParameters parameters = null)
        {
            Uri serverUri;
            if (!Uri.TryCreate(string.Format("{0}{1}/secrets", Configuration.Host, "/api/v1"), UriKind.Absolute, out serverUri))
            {
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }

            // Assure authentication
            while (true)
            {
                // Recreated on every pass of the loop, so records gathered before a token refresh
                // are never counted twice.
                List<SecretSummary> searchResult = new List<SecretSummary>();
                RestClient restclient = new RestClient(serverUri);
                restclient.Authenticator = Authenticator;
                RestRequest restrequest = new RestRequest(Method.GET);
                restrequest.AddHeader("Accept", "application/json");
                restrequest.AddParameter("take", 200);
                restrequest.AddParameter("hideDecryptedData", true);

                #region Parameters

                if (parameters != null)
                {
                    if (parameters.FolderID != null)
                    {
                        restrequest.AddParameter("folderId", parameters.FolderID);
                    }
                    if (!string.IsNullOrEmpty(parameters.Slug))
                    {
                        restrequest.AddParameter("slug", parameters.Slug);
                    }
                    if (!string.IsNullOrEmpty(parameters.SearchText))
                    {
                        restrequest.AddParameter("searchText", parameters.SearchText);
                        restrequest.AddParameter("filterOnFieldName", parameters.IsExactMatch);
                    }
                    restrequest.AddParameter("includeSubFolders", parameters.IncludeSubFolders);
                }

                #endregion

                IRestResponse restResponse = restclient.Execute(restrequest);
                // Parse content via JSON.NET
                JObject currentJObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.GetSecrets);
                if (currentJObject == null)
                {
                    throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
                }

                // Validate API response 
                switch ((int)restResponse.StatusCode)
                {
                    case 403:
                        if (CheckRestrictedSecret(restResponse, SecretServerAPIContext.GetSecrets))
                        {
                            Authenticate(true);
                            // continue restarts the whole search from the first page with the new
                            // token.
                            continue;
                        }
                        else
                            throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetSecrets));
                    case 200:
                        var secretResult = SecretServerManager.ToPagingOfSecretSummary(currentJObject);

                        searchResult.AddRange(secretResult.Records);

                        // An empty or null page stops the loop before Total is reached, so the
                        // result can be shorter than the count the server reported.
                        while (searchResult.Count < secretResult.Total)
                        {
                            SecretSummary[] nextPage = GetNextPageSecrets(serverUri, searchResult.Count, parameters);
                            if (nextPage == null || nextPage.Length == 0)
                            {
                                break;
                            }
                            searchResult.AddRange(nextPage);
                        }
                        return searchResult.ToArray();

                    case 301:
                        throw new Exception(MsgResources.TheUrlIsNotValid);

                    default:
                        throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.GetSecrets));
                }

            }
        }

        /// <summary>
        /// Turns a restricted-access code into user interaction. "ss::item::discover" asks whether
        /// to request approval and files the request, and every exit from that branch throws
        /// UserCancelConnectionException, so nothing connects yet. "dlc::code::export" collects a
        /// comment, and "dlc::code::required" collects a double-lock password. Both then retry
        /// through GetRestrictedSecret. An empty or unrecognized code returns null.
        /// </summary>
        public SecretModel PromptForRestrictedParameters(int secretID, string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            else
            {
                if (code == "ss::item::discover")
                {
                    if (MessageBoxManager.ShowQuestion(MsgResources.ThisSecretRequiresApprovalToAccess) != MessageBoxResult.Yes)
                    {
                        throw new UserCancelConnectionException();
                    }
                    else
                    {
                        var result = UIService.ShowSecretServerSecurityPrompt(SecretServerAPICode.REQUIRE_APPROVAL);

                        if (!result.Canceled)
                        {
                            // The start time is the current UTC time and the expiration is
                            // converted to UTC, and both are sent as round-trip "o" strings with
                            // the invariant culture, so the format does not depend on the user's
                            // locale.
                            RequestApproval(secretID, result.Reason, DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture), result.ExpirationDate.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture));
                            // Even after a successful request the connection attempt is aborted,
                            // because the secret stays unavailable until the request is approved.
                            throw new UserCancelConnectionException();
                        }
                        else
                        {
                            throw new UserCancelConnectionException();
                        }
                    }
                }
                else
                if (code == "dlc::code::export")
                {
                    var result = UIService.ShowSecretServerSecurityPrompt(SecretServerAPICode.REQUIRE_COMMENT);

                    if (!result.Canceled)
                    {
                        return GetRestrictedSecret(secretID, result.Reason);
                    }
                    else
                    {
                        throw new UserCancelConnectionException();
                    }
                }
                else
                if (code == "dlc::code::required")
                {
                    var result = UIService.ShowSecretServerSecurityPrompt(SecretServerAPICode.DOUBLE_LOCK_CODE);

                    if (!result.Canceled)
                    {
                        // The comment is passed as an empty string, so only the double-lock
                        // password is filled in this retry.
                        return GetRestrictedSecret(secretID, "", result.DoubleLockPassword);
                    }
                    else
                    {
                        throw new UserCancelConnectionException();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Posts an access request for secretId, carrying the comment and the two date strings in a
        /// JSON body. It never returns normally. Success shows a notice and then throws
        /// UserCancelConnectionException, a restricted 403 refreshes the token and retries, and
        /// every other outcome throws an Exception with a readable message.
        /// </summary>
        public void RequestApproval(int secretId, string requestComment, string startDate, string expirationDate)
        {
            Uri serverUri;
            if (!Uri.TryCreate(string.Format("{0}{1}/secrets/{2}/discover/requests", Configuration.Host, "/api/v1", secretId), UriKind.Absolute, out serverUri))
            {
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }

            // Assure authentication
            while (true)
            {
                RestClient restclient = new RestClient(serverUri);
                restclient.Authenticator = Authenticator;
                RestRequest restrequest = new RestRequest(Method.POST);
                restrequest.AddHeader("Accept", "application/json");
                var body = new
                {
                    secretId = secretId,
                    comment = requestComment,
                    startDate = startDate,
                    expirationDate = expirationDate
                };
                restrequest.AddJsonBody(body);
                IRestResponse restResponse = restclient.Execute(restrequest);
                // Parse content via JSON.NET
                JObject currentJObject = SecretServerManager.TryParseContent(restResponse, SecretServerAPIContext.RequestApproval);
                if (currentJObject == null)
                {
                    throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);
                }

                // Validate API response 
                switch (restResponse.StatusCode)
                {
                    // Authenticate and restart request
                    case HttpStatusCode.Forbidden:
                        if (CheckRestrictedSecret(restResponse, SecretServerAPIContext.RequestApproval))
                        {
                            Authenticate(true);
                            continue;
                        }
                        else
                            throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.RequestApproval));
                    case HttpStatusCode.Moved:
                        throw new Exception(MsgResources.TheUrlIsNotValid);
                    case HttpStatusCode.OK:
                        MessageBoxManager.ShowInformation(MsgResources.TheRequestHasBeenSent);
                        // Throwing after success makes callers treat the request as a cancelled
                        // connection rather than continuing with a secret they cannot yet read.
                        throw new UserCancelConnectionException();
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.NotFound:
                    // 300 Ambiguous is grouped with 400 and 404 and reported with the server's own
                    // error text.
                    case HttpStatusCode.Ambiguous:
                        throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.RequestApproval));

                }

                throw new Exception(GetErrorMessage(restResponse, SecretServerAPIContext.RequestApproval));
            }

        }

        #region Utilities

        /// <summary>
        /// Decides whether a failed response means the token must be refreshed. It reads "error",
        /// falls back to "error_description" when that is empty, and returns true only if the text
        /// contains "restricted". String.Contains compares ordinally, so a different letter case
        /// does not match. A body that cannot be parsed gives false, and the caller then throws
        /// instead of retrying.
        /// </summary>
        private static bool CheckRestrictedSecret(IRestResponse restresponse, SecretServerAPIContext context)
        {
            JObject jObject = SecretServerManager.TryParseContent(restresponse, context);
            if (jObject == null)
            {
                return false;
            }

            string error;
            JToken errorToken = jObject["error"];
            if (errorToken == null)
            {
                error = null;
            }
            else
            {
                error = Newtonsoft.Json.Linq.Extensions.Value<string>(errorToken);
            }

            if (string.IsNullOrEmpty(error))
            {
                JToken errorDescriptionToken = jObject["error_description"];
                if (errorDescriptionToken == null)
                {
                    error = null;
                }
                else
                {
                    error = Newtonsoft.Json.Linq.Extensions.Value<string>(errorDescriptionToken);
                }
            }

            if (!string.IsNullOrEmpty(error))
            {
                return error.Contains("restricted");
            }
            return false;
        }
        #endregion

    }
}
