/*
 * Talks to a password-safe server's REST API over HttpWebRequest to sign in, list managed
 * accounts, create and release access requests, open sessions and fetch credentials. Each call
 * builds its URL from the credential's host plus API_PATH, sends the one shared cookie container,
 * and adds a PS-Auth Authorization header built from the stored API credential. Login should
 * succeed first so that later calls carry the server's session cookie. GetManagedAccounts then
 * refreshes the cached systems, platforms and requests lists, which its per-account lookups read.
 * Failures are logged and some are shown to the user; methods return null or leave state unchanged
 * instead of throwing, and Dispose signs out only after a successful sign-in.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// One instance holds one server session: the cookie container and IsLoggedIn describe it, and
    /// the three lists cache server data between calls. Disposing posts a sign-out only when
    /// IsLoggedIn is true, so a reader that never signed in makes no request on disposal.
    /// </summary>
    public class BeyondTrustPasswordSafeConsoleReader : IDisposable
    {
        #region Constants
        /// <summary>
        /// Appended straight after the host, which Host has already given a trailing slash, so this
        /// path must not start with a slash. Each endpoint constant below follows it after one more
        /// slash.
        /// </summary>
        private static string API_PATH = @"BeyondTrust/api/public/v3";
        /// <summary>
        /// Prefix on every debug log line written by this reader, so its entries can be picked out
        /// of the shared log.
        /// </summary>
        private static string LOG_TAG = @"BeyondTrust PasswordSafe: ";

        /// <summary>
        /// Filled by string.Format in GetCredential, with the request id as {0}; for example, id
        /// "17" gives "Credentials/17".
        /// </summary>
        private static string REQUEST_QUERY_PATH = @"Credentials/{0}";

        /// <summary>
        /// Used both to POST a new request in CreateRequest and to GET the full request list in
        /// RefreshRequests.
        /// </summary>
        private static string REQUESTS_PATH = "Requests";
        private static string ACCOUNTS_PATH = "ManagedAccounts";
        private static string SYSTEMS_PATH = "ManagedSystems";
        private static string PLATFORMS_PATH = "Platforms";
        private static string REQUEST_PATH = "Requests";
        /// <summary>
        /// Filled with a request id in CreateSession; for example, "17" gives
        /// "Requests/17/Sessions".
        /// </summary>
        private static string REQUEST_SESSION = "Requests/{0}/Sessions";
        /// <summary>
        /// Sign-in and sign-out both POST an empty body, so the Authorization header and cookies
        /// carry everything the server needs.
        /// </summary>
        private static string SIGNIN_PATH = "Auth/SignAppin";
        private static string LOGOUT_PATH = "Auth/SignOut";
        /// <summary>
        /// The request id goes at the end, for example "Requests/Release/17", and ReleaseRequest
        /// sends it with PUT.
        /// </summary>
        private static string REQUEST_RELEASE = "Requests/Release/{0}";
        #endregion

        /// <summary>
        /// Set once by the constructor. Every public method that talks to the server returns early
        /// (null or nothing) when this is null, so such a reader makes no network calls.
        /// </summary>
        private readonly BeyondTrustPasswordSafeConsoleAPICredential _credential;
        /// <summary>
        /// These caches are filled by RefreshSystemList, RefreshPlatformList and RefreshRequests.
        /// They are cleared and refilled in place, never reassigned, so the readonly fields stay
        /// valid and GetManagedSystems can hand out the live list.
        /// </summary>
        private readonly List<BeyondTrustPasswordSafeConsoleManagedSystem> _managedSystems = new List<BeyondTrustPasswordSafeConsoleManagedSystem>();
        private readonly List<BeyondTrustPasswordSafeConsolePlatform> _platforms = new List<BeyondTrustPasswordSafeConsolePlatform>();
        private readonly List<BeyondTrustPasswordSafeConsoleRequest> _requests = new List<BeyondTrustPasswordSafeConsoleRequest>();

        /// <summary>
        /// Built once in the constructor and set as the User-Agent on every request this reader
        /// sends.
        /// </summary>
        private readonly string _agent;

        /// <summary>
        /// Shared by all requests so that a cookie set during sign-in is sent with later calls.
        /// Login replaces it only on a first-step sign-in, not when retrying with a second-factor
        /// code.
        /// </summary>
        private CookieContainer _cookieContainer;

        /// <summary>
        /// Login sets this true only on a 200 reply, and Logout sets it false only on a 200 reply.
        /// Logout skips the server call while it is false. The public setter lets callers change it
        /// without any server call.
        /// </summary>
        private bool _loggedIn;
        public bool IsLoggedIn
        {
            get { return _loggedIn; }
            set { _loggedIn = value; }
        }

        public BeyondTrustPasswordSafeConsoleReader(BeyondTrustPasswordSafeConsoleAPICredential credential)
        {
            // Joins the application version, process architecture, runtime version and OS version
            // string into one product-style agent string.
            _agent = @$"Remote Desktop Manager {ApplicationManager.ApplicationVersion}-{System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture} (.NET {Environment.Version}; {Environment.OSVersion.VersionString})";
            // Created here so that calls made before Login still have a container; Login swaps in
            // a fresh one on a first-step sign-in.
            _cookieContainer = new CookieContainer();
            _credential = credential;
        }

        /// <summary>
        /// POSTs a new access request and returns the raw response body as text, left unparsed for
        /// the caller. It returns null when the credential is missing, the host is not a valid
        /// absolute URI, the response stream is unreadable, or any exception is caught. Every
        /// argument is sent as a JSON string value, including durationMinutes.
        /// </summary>
        public string CreateRequest(string systemId, string accountId, string durationMinutes, string reason, string ticketType)
        {
            if (_credential == null)
            { return null; }

            // Used only in the host-not-found log line below.
            string body = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | system_id: {systemId} | account_id: {accountId} | duration_minutes: {durationMinutes} | reason: {reason} | ticket_type: {ticketType}";

            // Host adds the trailing slash, and CreateUri returns null for anything that is not an
            // absolute URI; that null is the only host-not-found test.
            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Create request failed, host not found: {body}");
                return null;
            }

            byte[] bytes;

            // The base Uri keeps its trailing slash when formatted, so the final URL is the base,
            // then API_PATH, then "/Requests".
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{REQUESTS_PATH}"));

            // Key names mix casing styles and are sent exactly as written, so renaming any key
            // changes what the server receives.
            JObject json = new JObject();
            json["AccountId"] = accountId;
            json["duration_minutes"] = durationMinutes;
            json["Reason"] = reason;
            json["SystemId"] = systemId;
            json["AccessType"] = ticketType;

            request.Method = "POST";

            bytes = Encoding.UTF8.GetBytes(json.ToString());

            request.CookieContainer = _cookieContainer;
            request.UserAgent = _agent;
            // ContentLength must equal the number of bytes written to the request stream below, or
            // the write fails.
            request.ContentLength = bytes.Length;
            request.ContentType = "application/json";
            // The header must be added before GetRequestStream, because headers cannot be changed
            // once the body starts being sent.
            SetAuthorization(request);

            try
            {
                // The stream is disposed before GetResponse is called, which completes the request
                // body.
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }

                LogManager.LogDebug($"{LOG_TAG}Create Request: Sending request");

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Create Request: Response Status: {response.StatusCode}");

                    // HttpWebRequest throws a WebException for error status codes, so this branch
                    // only sees non-error codes other than 201 Created. After the message is
                    // shown, the body is still read and returned.
                    if (response.StatusCode != HttpStatusCode.Created)
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.CreateRequestFailedX, response.StatusCode));
                    }

                    LogManager.LogDebug($"{LOG_TAG}Create Request: Parsing response");

                    using (Stream dataStream = response.GetResponseStream())
                    {
                        if (dataStream == null)
                        {
                            LogManager.LogDebug($"{LOG_TAG}Create Request: Unable to read response");
                            return null;
                        }

                        LogManager.LogDebug($"{LOG_TAG}Create Request: Extracting response");

                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            // The whole body is returned unparsed; this is the method's only
                            // non-null result.
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException webException)
            {
                LogManager.LogDebug($"{LOG_TAG}Create Request: Exception");
                LogManager.LogDebug(webException);

                // The server's error body is reachable only through the exception's Response.
                // Response is null when no reply arrived, such as on a connection failure, and the
                // null stream is handled by the check below.
                using (Stream dataStream = webException.Response?.GetResponseStream())
                {
                    if (dataStream != null)
                    {
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            var response = reader.ReadToEnd();
                            // A substring match on the server's message text detects a conflict
                            // with an existing active request and shows the conflict message. Any
                            // other error body is dropped after the debug log, and the method
                            // returns null.
                            if (response.Contains("already have an active request"))
                            {
                                LogManager.LogDebug($"{LOG_TAG}Create Request: Account busy");
                                UIService.ShowErrorMessage(MsgResources.ConflictAnotherUserMightAlreadyHaveBeenGrantedAccessToThisAccountPleaseContactYourAdministrator);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Other failures are only logged, then control falls through to the final return
                // of null.
                LogManager.LogDebug($"{LOG_TAG}Create Request: Exception");
                LogManager.LogDebug(exception);
            }

            LogManager.LogDebug($"{LOG_TAG}Create Request: Exit");
            return null;
        }

        /// <summary>
        /// POSTs a session for a request and returns a session object whose Status reports the
        /// outcome. On success Status is Approved and id, ticket, host, port and the optional
        /// fields are filled. Recognised error bodies give NotApproved or Busy; anything else
        /// leaves Status Pending. Null is returned only for a missing credential, an invalid host
        /// or an unreadable success stream.
        /// </summary>
        public BeyondTrustPasswordSafeConsoleSession CreateSession(string requestId, string sessionType)
        {
            if (_credential == null)
            { return null; }

            // Used only in the host-not-found log line; the labels reuse request wording even
            // though the values are the request id and session type.
            string body = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | system_id: {requestId} | account_id: {sessionType}";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Create request failed, host not found: {body}");
                return null;
            }

            BeyondTrustPasswordSafeConsoleSession session = new BeyondTrustPasswordSafeConsoleSession();

            string location = string.Format(REQUEST_SESSION, requestId);

            JObject json = new JObject();
            // connection_type is the only body field, and sessionType is passed through unchanged.
            json["connection_type"] = sessionType;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{location}"));

            request.Method = "POST";

            byte[] bytes = Encoding.UTF8.GetBytes(json.ToString());

            request.CookieContainer = _cookieContainer;
            request.UserAgent = _agent;
            request.ContentLength = bytes.Length;
            request.ContentType = "application/json";
            SetAuthorization(request);

            // Pending is the default result and stays in place for unrecognised errors, so callers
            // must check Status and not only test for null.
            session.Status = BeyondTrustPasswordSafeConsoleRequestStatus.Pending;

            try
            {
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                LogManager.LogDebug($"{LOG_TAG}Create Request Session: Sending request");

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Create Request Session: Response Status: {response.StatusCode}");

                    // A non-error code other than 201 Created shows a message, but parsing
                    // continues and can still yield Approved.
                    if (response.StatusCode != HttpStatusCode.Created)
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.CreateSessionFailedX, response.StatusCode));
                    }

                    LogManager.LogDebug($"{LOG_TAG}Create Request Session: Parsing response");

                    using (Stream dataStream = response.GetResponseStream())
                    {
                        if (dataStream == null)
                        {
                            LogManager.LogDebug($"{LOG_TAG}Create Request Session: Unable to read response");
                            return null;
                        }

                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            LogManager.LogDebug($"{LOG_TAG}Create Request Session: Extracting response");

                            var data = reader.ReadToEnd();
                            // JObject.Parse throws when the body is not a JSON object; the general
                            // catch below logs that, and the session is returned still Pending.
                            JObject dataAsJson = JObject.Parse(data);

                            session.ID = dataAsJson["id"]?.Value<string>();
                            session.Ticket = dataAsJson["ticket"]?.Value<string>();
                            session.Host = dataAsJson["host"]?.Value<string>();
                            // A missing port becomes 0, while a missing id, ticket or host becomes
                            // null.
                            session.Port = dataAsJson["port"]?.Value<int>() ?? 0;

                            // Optional fields are assigned only when present, so otherwise they
                            // keep whatever value the session object starts with.
                            if (dataAsJson["ticketOnHost"] != null)
                            {
                                session.TicketAtHost = dataAsJson["ticketOnHost"].Value<string>();
                            }

                            if (dataAsJson["link"] != null)
                            {
                                session.Link = dataAsJson["link"].Value<string>();
                            }

                            if (dataAsJson["command"] != null)
                            {
                                session.Command = dataAsJson["command"].Value<string>();
                            }

                            // Approved is set only after every field above was read without an
                            // exception.
                            session.Status = BeyondTrustPasswordSafeConsoleRequestStatus.Approved;

                            LogManager.LogDebug($"{LOG_TAG}Create Request Session: Exit");

                            return session;
                        }
                    }
                }
            }
            catch (WebException exc)
            {
                LogManager.LogDebug($"{LOG_TAG}Create Request Session: Exception");

                using (Stream dataStream = exc.Response?.GetResponseStream())
                {
                    if (dataStream != null)
                    {
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            var response = reader.ReadToEnd();
                            // Exact equality with the whole body, not a substring test, marks the
                            // request as not approved.
                            if (response == "System.Net.WebException")
                            {
                                LogManager.LogDebug($"{LOG_TAG}Create Request Session: Request Not Approved");
                                session.Status = BeyondTrustPasswordSafeConsoleRequestStatus.NotApproved;
                            }
                            else if(response.ToLowerInvariant().Contains("is not available, the status is approved"))
                            {
                                LogManager.LogDebug($"{LOG_TAG}Create Request Session: Request Busy");
                                session.Status = BeyondTrustPasswordSafeConsoleRequestStatus.Busy;
                            }
                            else
                            {
                                // Any other error body is logged with its text, and the session
                                // stays Pending.
                                LogManager.LogDebug($"{LOG_TAG}Create Request Session: Unknown exception  {response}");
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Create Request Session: Exception");
                LogManager.LogDebug(exception);
            }

            LogManager.LogDebug($"{LOG_TAG}Create Request Session: Exit");

            // Reached after any caught exception, returning the session with whatever fields and
            // Status were set before the failure.
            return session;
        }

        /// <summary>
        /// Signing out is the only cleanup. Logout does nothing unless IsLoggedIn is true, and its
        /// errors are logged, not thrown, so disposal does not throw for network failures.
        /// </summary>
        public void Dispose()
        {
            Logout();
        }

        /// <summary>
        /// GETs Credentials/{requestId} and returns the raw response text as Credential, with
        /// Status Approved. It returns null for a missing credential, an invalid host, a non-200
        /// success code or an unreadable stream. For caught exceptions it returns the object with
        /// Status Pending, or NotApproved when the error body is exactly "System.Net.WebException".
        /// </summary>
        public BeyondTrustPasswordSafeConsoleCredential GetCredential(string requestId)
        {
            if (_credential == null)
            {
                return null;
            }

            string body = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | system_id: {requestId}";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Create request failed, host not found: {body}");
                return null;
            }

            BeyondTrustPasswordSafeConsoleCredential cred = new BeyondTrustPasswordSafeConsoleCredential();

            string location = string.Format(REQUEST_QUERY_PATH, requestId);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{location}"));

            request.CookieContainer = _cookieContainer;
            request.UserAgent = _agent;
            request.ContentType = "application/json";

            // A GET with no body, so no ContentLength is set and no request stream is opened.
            request.Method = WebRequestMethods.Http.Get;

            cred.Status = BeyondTrustPasswordSafeConsoleRequestStatus.Pending;

            SetAuthorization(request);
            
            try
            {
                LogManager.LogDebug($"{LOG_TAG}Create Request: Sending request");

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Create Request: Response Status: {response.StatusCode}");

                    // The first check shows the message and the second returns null, so any
                    // non-200 success code both alerts the user and yields null.
                    if (response.StatusCode != HttpStatusCode.OK) // 200
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.GetCredentialFailedX, response.StatusCode));
                    }

                    if (response.StatusCode != HttpStatusCode.OK) // 200
                    {
                        return null;
                    }

                    LogManager.LogDebug($"{LOG_TAG}Create Request: Extracting response");

                    using (Stream dataStream = response.GetResponseStream())
                    {
                        if (dataStream == null)
                        {
                            LogManager.LogDebug($"{LOG_TAG}Create Request: Unable to read response");
                            return null;
                        }

                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            LogManager.LogDebug($"{LOG_TAG}Create Request: Extracting response");

                            // The body is stored as-is, with no JSON parsing, so the caller
                            // receives whatever format the server returned.
                            cred.Credential = reader.ReadToEnd();
                            cred.Status = BeyondTrustPasswordSafeConsoleRequestStatus.Approved;

                            return cred;
                        }
                    }
                }
            }
            catch (WebException webException)
            {
                LogManager.LogDebug($"{LOG_TAG}Create Request: Exception");

                using (Stream dataStream = webException.Response?.GetResponseStream())
                {
                    if (dataStream != null)
                    {
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            var response = reader.ReadToEnd();
                            // Only this exact body marks NotApproved; any other error body leaves
                            // Status Pending.
                            if (response == "System.Net.WebException")
                            {
                                LogManager.LogDebug($"{LOG_TAG}Create Request: Request not approved");
                                cred.Status = BeyondTrustPasswordSafeConsoleRequestStatus.NotApproved;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Create Request: Exception");
                LogManager.LogDebug(exception);
            }

            LogManager.LogDebug($"{LOG_TAG}Create Request: Exit");

            return cred;
        }

        /// <summary>
        /// Searches only the _requests cache filled by RefreshRequests, so the result reflects the
        /// server as of the last refresh. Returns null when the cache is empty or no request
        /// matches both ids.
        /// </summary>
        public BeyondTrustPasswordSafeConsoleRequest GetLatestRequest(string systemId, string accountId)
        {
            if (this._requests == null)
            {
                return null;
            }

            // Queries a copy of the cache's contents, taken at this moment.
            var requests = this._requests.ToArray();

            if (!requests.Any())
            {
                return null;
            }

            // Both ids are compared as exact ordinal strings, which RefreshRequests builds from
            // integers. For example, system "5" and account "12" match only requests whose
            // SystemId is "5" and AccountId is "12".
            var filteredRequests = requests.Where(req => req.SystemId == systemId && req.AccountId == accountId).ToArray();

            if (!filteredRequests.Any())
            {
                return null;
            }

            return filteredRequests.OrderBy(x => x.RequestReleaseDate).First();
        }

        /// <summary>
        /// Fetches the managed accounts, refreshes the three caches, then builds one item per
        /// non-null JSON entry. Each item is enriched with its platform name and default access
        /// type, its system port and its matching cached request. The result is sorted by Account.
        /// Returns null for a missing credential, an invalid host, a non-200 code, an unreadable
        /// stream or any exception.
        /// </summary>
        public BeyondTrustPasswordSafeConsoleAccount[] GetManagedAccounts()
        {
            if (_credential == null)
            { return null; }

            string parameters = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | account_id";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Get managed accounts failed, host not found: {parameters}");
                return null;
            }

            try
            {
                // Each pass re-requests from the start with a limit ten times larger and replaces
                // result, instead of fetching a next page. For example, the first call uses limit
                // 54; if 54 come back, the next call uses 540; if that returns 300, 300 < 540 ends
                // the loop with all 300.
                int maxPerPage = 54;
                bool moreMessagesToFetch = true;

                JArray result = new JArray();

                while (moreMessagesToFetch)
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create($"{uri}{API_PATH}/{ACCOUNTS_PATH}?limit={maxPerPage}");

                    request.CookieContainer = _cookieContainer;
                    request.UserAgent = _agent;
                    request.ContentType = "application/json";

                    request.Method = WebRequestMethods.Http.Get;

                    SetAuthorization(request);

                    LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Sending request");

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Response Status: {response.StatusCode}");

                        if (response.StatusCode != HttpStatusCode.OK) // 200
                        {
                            UIService.ShowErrorMessage(string.Format(MsgResources.GetManagedAccountsFailedX, response.StatusCode));
                        }

                        if (response.StatusCode != HttpStatusCode.OK) // 200
                        {
                            return null;
                        }

                        LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Extracting response");

                        using (Stream dataStream = response.GetResponseStream())
                        {
                            if (dataStream == null)
                            {
                                LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Unable to read response");
                                return null;
                            }

                            using (StreamReader reader = new StreamReader(dataStream))
                            {
                                LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Extracting response");

                                // JArray.Parse needs a top-level JSON array; any other body
                                // throws, and the outer catch returns null.
                                result = JArray.Parse(reader.ReadToEnd());
                            }

                            // A full page, where the count reaches the limit, is taken to mean
                            // more accounts may exist.
                            moreMessagesToFetch = result.Count >= maxPerPage;
                            maxPerPage = maxPerPage * 10;
                        }
                    }
                }

                List<BeyondTrustPasswordSafeConsoleAccount> accounts = new List<BeyondTrustPasswordSafeConsoleAccount>();

                // All three refreshes must run before the loop, because GetPlatform, GetSystemPort
                // and GetLatestRequest read the caches they fill. Each refresh catches its own
                // errors, so a failed refresh leaves that cache as it was. Missing platform or
                // system data then comes back as null or -1.
                RefreshSystemList();
                RefreshPlatformList();
                RefreshRequests();

                LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Extracted {result.Count} accounts");

                foreach (var account in result)
                {
                    if (account != null)
                    {
                        BeyondTrustPasswordSafeConsoleAccount item = new BeyondTrustPasswordSafeConsoleAccount();

                        // Ids, platform, port and request data are filled only when both ids are
                        // present. Entries missing either id are still added, carrying only the
                        // name, domain, ISA and duration fields found below.
                        if (account["system_id"] != null && account["account_id"] != null)
                        {
                            item.SystemID = account["system_id"].Value<string>();
                            item.AccountID = account["account_id"].Value<string>();

                            // A missing platform_id passes null to GetPlatform.
                            var platformType = account["platform_id"] != null ? account["platform_id"].Value<string>() : null;

                            var managedPlatformType = GetPlatform(platformType);
                            if (managedPlatformType != null)
                            {
                                item.Platform = managedPlatformType.Name;
                                item.DefaultAccessType = managedPlatformType.DefaultSessionType;
                            }

                            // This is -1 when the system is not cached or its port is empty or not
                            // a valid integer.
                            item.Port = GetSystemPort(item.SystemID);

                            // Without a match the request fields keep their initial values.
                            var lastRequest = GetLatestRequest(item.SystemID, item.AccountID);
                            if (lastRequest != null)
                            {
                                item.RequestId = lastRequest.RequestId;
                                item.RequestStatus = lastRequest.Status;
                                item.RequestAccessType = lastRequest.AccessType;
                            }
                        }

                        if (account["SystemName"] != null)
                        {
                            item.System = account["SystemName"].Value<string>();
                        }

                        if (account["domain_name"] != null)
                        {
                            item.Domain = account["domain_name"].Value<string>();
                        }

                        if (account["AccountName"] != null)
                        {
                            item.Account = account["AccountName"].Value<string>();
                        }

                        if (account["isa"] != null)
                        {
                            // Value<bool> and Value<int> throw when the JSON value cannot be
                            // converted; that ends the whole method through the catch, which
                            // returns null.
                            item.ISA = account["isa"].Value<bool>();
                        }

                        if (account["release_duration"] != null)
                        {
                            item.DefaultReleaseDuration = account["release_duration"].Value<int>();
                        }

                        accounts.Add(item);
                    }
                }

                LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Converted {accounts.Count} accounts");

                // Sorting uses the default string comparer, which puts items with a null Account
                // first.
                return accounts.OrderBy(x => x.Account).ToArray();
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Exception");
                LogManager.LogDebug(exception);
            }

            LogManager.LogDebug($"{LOG_TAG}Get managed accounts: Exit");

            return null;
        }

        /// <summary>
        /// Returns the live cached list, not a copy, so callers see later refreshes and can alter
        /// the cache. A refresh runs when asked for or when ArrayUtils.IsNullOrEmpty reports the
        /// list empty, so an empty server result triggers a new request on every call.
        /// </summary>
        public List<BeyondTrustPasswordSafeConsoleManagedSystem> GetManagedSystems(bool refresh = false)
        {
            if (refresh || ArrayUtils.IsNullOrEmpty(this._managedSystems))
            {
                RefreshSystemList();
            }

            return this._managedSystems;
        }

        /// <summary>
        /// Looks up the request id in the cache only and makes no server call; returns null when
        /// nothing matches.
        /// </summary>
        public BeyondTrustPasswordSafeConsoleRequest GetRequest(string requestId)
        {
            return this._requests.ToArray().FirstOrDefault(x => x.RequestId.ToString() == requestId);
        }

        /// <summary>
        /// Signs in by POSTing an empty body with the PS-Auth header; IsLoggedIn becomes true only
        /// on a 200 reply. When the server answers with an error carrying a "sendCode" response
        /// header, the user is prompted for a code. Login then calls itself with that code as
        /// challenge, which SetAuthorization adds to the header.
        /// </summary>
        public void Login(string challenge = null)
        {
            if (this._credential == null)
            { return; }

            string parameters = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | account_id";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Login failed, host not found: {parameters}");
                return;
            }

            // Only a first-step sign-in starts a fresh container. The second-factor call keeps the
            // existing one so that cookies from the first attempt are sent along with the code.
            if (challenge == null)
            {
                _cookieContainer = new CookieContainer();
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{SIGNIN_PATH}"));

            request.CookieContainer = _cookieContainer;
            request.UserAgent = _agent;

            // The body is empty (length 0) but is still written through the request stream.
            byte[] bytes = Encoding.UTF8.GetBytes(string.Empty);
            request.Method = "POST";
            request.ContentLength = bytes.Length;
            request.ContentType = "application/json";

            SetAuthorization(request, challenge);

            try
            {
                LogManager.LogDebug($"{LOG_TAG}Signin: Writing request");

                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                LogManager.LogDebug($"{LOG_TAG}Signin: Sending request");

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Signin: Response Status: {response.StatusCode}");

                    // A non-200 success code shows an error and leaves IsLoggedIn unchanged.
                    if (response.StatusCode != HttpStatusCode.OK) // 200
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.LoginFailedX, response.StatusCode));
                    }
                    else
                    {
                        IsLoggedIn = true;
                    }
                }
            }
            catch (WebException webException)
            {
                // With no response or no headers there is no challenge to detect, as when the
                // server cannot be reached, so the error is only logged.
                if (webException.Response == null || webException.Response.Headers == null)
                {
                    LogManager.LogDebug($"{LOG_TAG}Login: Exception");
                    LogManager.LogDebug(webException);

                    return;
                }
                else
                {
                    // Header names are scanned by index for an exact, case-sensitive "sendCode"
                    // key; the header's value is not read.
                    for (int i = 0; i < webException.Response.Headers.Count; i++)
                    {
                        if (webException.Response.Headers.Keys[i] == "sendCode")
                        {
                            string pin = UIService.ShowLoginPassword(UIResources.gbBeyondTrustPasswordSafe2FA, null, UIResources.lblCode);
                            // An empty or cancelled entry ends the sign-in without a retry and
                            // leaves IsLoggedIn unchanged.
                            if (!string.IsNullOrEmpty(pin))
                            {
                                Login(pin);
                            }
                            // Returns after the nested call so that the nested call's outcome
                            // stands and this exception is not logged.
                            return;
                        }
                    }

                    LogManager.LogDebug($"{LOG_TAG}Login: Exception");
                    LogManager.LogDebug(webException);
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Login: Exception");
                LogManager.LogDebug(exception);
            }
        }

        /// <summary>
        /// GETs every request and replaces the _requests cache with the parsed list. Each field is
        /// copied only when present, and ids are read as integers and stored as decimal strings
        /// (JSON 42 becomes "42"). The cache is cleared only after the whole array has been parsed,
        /// so a non-200 code, unreadable stream, bad JSON or unconvertible value leaves the
        /// previous cache intact.
        /// </summary>
        public void RefreshRequests()
        {
            if (_credential == null)
            { return; }

            string parameters = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | account_id";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Get requests failed, host not found: {parameters}");
                return;
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{REQUESTS_PATH}"));

            request.ContentType = "application/json";
            request.CookieContainer = _cookieContainer;
            SetAuthorization(request);
            request.Method = WebRequestMethods.Http.Get;
            request.UserAgent = _agent;

            try
            {
                LogManager.LogDebug($"{LOG_TAG}Get requests: Sending request");

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Get requests: Response Status: {response.StatusCode}");

                    if (response.StatusCode != HttpStatusCode.OK) // 200
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.GetRequestsFailedX, response.StatusCode));
                        return;
                    }

                    LogManager.LogDebug($"{LOG_TAG}Get requests: Extracting response");

                    using (Stream dataStream = response.GetResponseStream())
                    {
                        if (dataStream == null)
                        {
                            LogManager.LogDebug($"{LOG_TAG}Get requests: Unable to read response");
                            return;
                        }

                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            LogManager.LogDebug($"{LOG_TAG}Get requests: Extracting response");

                            JArray requestArray = JArray.Parse(reader.ReadToEnd());

                            List<BeyondTrustPasswordSafeConsoleRequest> requests = new List<BeyondTrustPasswordSafeConsoleRequest>();

                            LogManager.LogDebug($"{LOG_TAG}Get requests: Extracting items");

                            foreach (var accountObj in requestArray)
                            {
                                BeyondTrustPasswordSafeConsoleRequest item = new BeyondTrustPasswordSafeConsoleRequest();
                                if (accountObj["RequestID"] != null)
                                {
                                    // Value<int> accepts a JSON number or numeric string; anything
                                    // else throws, which the outer catch logs.
                                    item.RequestId = accountObj["RequestID"].Value<int>().ToString();
                                }

                                if (accountObj["SystemId"] != null)
                                {
                                    item.SystemId = accountObj["SystemId"].Value<int>().ToString();
                                }

                                if (accountObj["SystemName"] != null)
                                {
                                    item.SystemName = accountObj["SystemName"].Value<string>();
                                }

                                if (accountObj["AccountId"] != null)
                                {
                                    item.AccountId = accountObj["AccountId"].Value<int>().ToString();
                                }

                                if (accountObj["AccountName"] != null)
                                {
                                    item.AccountName = accountObj["AccountName"].Value<string>();
                                }

                                if (accountObj["AccountNameFull"] != null)
                                {
                                    item.AccountNameFull = accountObj["AccountNameFull"].Value<string>();
                                }

                                if (accountObj["RequestReleaseDate"] != null)
                                {
                                    // Dates are read as nullable DateTime, so a JSON null gives
                                    // null instead of throwing.
                                    item.RequestReleaseDate = accountObj["RequestReleaseDate"].Value<DateTime?>();
                                }

                                if (accountObj["ApprovedDate"] != null)
                                {
                                    item.ApprovedDate = accountObj["ApprovedDate"].Value<DateTime?>();
                                }

                                if (accountObj["CanceledDate"] != null)
                                {
                                    item.CanceledDate = accountObj["CanceledDate"].Value<DateTime?>();
                                }

                                if (accountObj["ExpiresDate"] != null)
                                {
                                    item.ExpiresDate = accountObj["ExpiresDate"].Value<DateTime?>();
                                }

                                if (accountObj["Reason"] != null)
                                {
                                    item.Reason = accountObj["Reason"].Value<string>();
                                }

                                if (accountObj["Status"] != null)
                                {
                                    item.Status = accountObj["Status"].Value<string>();
                                }

                                if (accountObj["AccessType"] != null)
                                {
                                    item.AccessType = accountObj["AccessType"].Value<string>();
                                }

                                requests.Add(item);
                            }

                            LogManager.LogDebug($"{LOG_TAG}Get requests: Extracted requests");

                            // Clear followed by AddRange keeps the same list instance that
                            // GetRequest and GetLatestRequest read.
                            this._requests.Clear();

                            this._requests.AddRange(requests);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Get requests: Exception");
                LogManager.LogDebug(exception);
            }
        }

        /// <summary>
        /// PUTs a release for the given request, with the reason in the JSON body. Success is 204
        /// No Content; any other non-error code shows a message, and exceptions are only logged.
        /// The _requests cache is not updated here, so cached lookups keep the old status until
        /// RefreshRequests runs again.
        /// </summary>
        public void ReleaseRequest(string requestId, string reason)
        {
            if (this._credential == null)
            { return; }

            string parameters = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | system_id: {requestId} | reason: {reason}";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Release request failed, host not found: {parameters}");
                return;
            }

            string location = string.Format(REQUEST_RELEASE, requestId);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{location}"));

            request.CookieContainer = this._cookieContainer;
            request.ContentType = "application/json";

            SetAuthorization(request);

            JObject json = new JObject();
            json["Reason"] = reason;

            byte[] bytes = Encoding.UTF8.GetBytes(json.ToString());
            request.UserAgent = _agent;
            request.ContentLength = bytes.Length;

            // The request stream is opened only inside the try below, after every header and the
            // method have been set.
            request.Method = $"PUT";

            try
            {
                LogManager.LogDebug($"{LOG_TAG}Release Request: Sending request");

                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bytes, 0, bytes.Length);
                }

                LogManager.LogDebug($"{LOG_TAG}Release Request: Parsing response");

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Release Request: Response Status: {response.StatusCode}");

                    if (response.StatusCode != HttpStatusCode.NoContent)
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.ReleaseRequestFailedX, response.StatusCode));
                    }
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Release request: Exception");
                LogManager.LogDebug(exception);
            }
        }

        /// <summary>
        /// Returns the host as returned by StringUtils.EnsureTraillingString with "/".
        /// </summary>
        private string Host(string host)
        {
            return StringUtils.EnsureTraillingString(host, "/");
        }

        /// <summary>
        /// Finds the cached system by case-insensitive id and returns its port as an int. Returns
        /// -1 when the system is not cached or its port is empty or not a valid integer; for
        /// example, Port "3389" gives 3389, and "" or "abc" gives -1.
        /// </summary>
        private int GetSystemPort(string systemId)
        {
            if (this._managedSystems == null)
            {
                return -1;
            }

            foreach (var system in this._managedSystems)
            {
                if (system != null && system.SystemID != null)
                {
                    if (string.Equals(system.SystemID, systemId, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (string.IsNullOrEmpty(system.Port) || !int.TryParse(system.Port, out int port))
                        {
                            return -1;
                        }

                        return port;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Compares ID to platformId with ordinal string equality against the RefreshPlatformList
        /// cache and returns the first match, or null.
        /// </summary>
        private BeyondTrustPasswordSafeConsolePlatform GetPlatform(string platformId)
        {
            if (this._platforms == null)
            {
                return null;
            }

            foreach (var platform in this._platforms)
            {
                if (platform != null)
                {
                    if (platform.ID == platformId)
                    {
                        return platform;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null instead of throwing when url is not an absolute URI, such as a host string
        /// with no scheme; callers treat that null as host not found.
        /// </summary>
        private Uri CreateUri(string url)
        {
            Uri.TryCreate(url, UriKind.Absolute, out Uri uri);
            return uri;
        }

        /// <summary>
        /// POSTs a sign-out and sets IsLoggedIn false only on a 200 reply. A failed sign-out leaves
        /// the flag true, so a later Logout or Dispose tries again.
        /// </summary>
        private void Logout()
        {
            if (this._credential == null)
            { return; }

            // log out of the current session if we have one
            if (!IsLoggedIn)
            { return; }

            string parameters = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | account_id";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Log out failed, host not found: {parameters}");
                return;
            }

            byte[] bytes = Encoding.UTF8.GetBytes(string.Empty);

            // The cookie container from Login is attached below, so the sign-out targets the same
            // server session.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{LOGOUT_PATH}"));

            request.Method = "POST";
            request.ContentLength = bytes.Length;
            request.ContentType = "application/json";
            request.UserAgent = _agent;
            request.CookieContainer = this._cookieContainer;

            SetAuthorization(request);

            try
            {
                LogManager.LogDebug($"{LOG_TAG}Logout: Writing request");

                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }

                LogManager.LogDebug($"{LOG_TAG}Logout: Sending request");

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Logout: Response Status: {response.StatusCode}");

                    if (response.StatusCode != HttpStatusCode.OK) // 200
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.LogOutFailedX, response.StatusCode));
                    }
                    else
                    {
                        IsLoggedIn = false;
                    }
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Logout: Exception");
                LogManager.LogDebug(exception);
            }
        }

        /// <summary>
        /// Fetches the managed systems and rebuilds _managedSystems. The reply is an object holding
        /// a "payload" array and a "total" count. The first request uses limit 142; while the
        /// payload holds fewer items than total, the whole list is requested again with the limit
        /// set to total. For example, with total 300, 142 come back first, then a request with
        /// limit=300 returns 300 and the loop ends.
        /// </summary>
        private void RefreshSystemList()
        {
            if (this._credential == null)
            { return; }

            string parameters = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | account_id";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Get managed systems failed, host not found: {parameters}");
                return;
            }

            try
            {
                int? total = null;
                JArray result = new JArray();

                // Each pass fetches from the start, so result is replaced by each payload and
                // never appended to.
                while (total == null || result.Count < total.Value)
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create($"{uri}{API_PATH}/{SYSTEMS_PATH}?limit={total ?? 142}");

                    request.CookieContainer = _cookieContainer;
                    request.UserAgent = _agent;
                    request.ContentType = "application/json";

                    request.Method = WebRequestMethods.Http.Get;

                    SetAuthorization(request);

                    LogManager.LogDebug($"{LOG_TAG}Get managed systems: Sending request");

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        LogManager.LogDebug($"{LOG_TAG}Get managed systems: Response Status: {response.StatusCode}");

                        if (response.StatusCode != HttpStatusCode.OK) // 200
                        {
                            UIService.ShowErrorMessage(string.Format(MsgResources.GetManagedSystemsPlatformFailedX, response.StatusCode));
                            return;
                        }

                        LogManager.LogDebug($"{LOG_TAG}Get managed systems: Extracting response");

                        using (Stream dataStream = response.GetResponseStream())
                        {
                            if (dataStream == null)
                            {
                                LogManager.LogDebug($"{LOG_TAG}Get managed systems: Unable to read response");
                                return;
                            }

                            using (StreamReader reader = new StreamReader(dataStream))
                            {
                                LogManager.LogDebug($"{LOG_TAG}Get managed systems: Extracting response");

                                JObject json = JObject.Parse(reader.ReadToEnd());

                                if (json["payload"] is JArray payload)
                                {
                                    result = payload;
                                }

                                // total becomes null when the reply has no "total" field.
                                total = json["total"]?.Value<int>();
                            }
                        }
                    }
                }

                // Clearing happens only after the fetch loop, so the non-200 and unreadable-stream
                // returns above keep the previous cache.
                this._managedSystems.Clear();

                LogManager.LogDebug($"{LOG_TAG}Get managed systems: Converting systems");

                foreach (var account in result)
                {
                    BeyondTrustPasswordSafeConsoleManagedSystem system = new BeyondTrustPasswordSafeConsoleManagedSystem();

                    // Entries without both id and platform_id are skipped; the remaining fields
                    // may each be null.
                    if (account["id"] != null && account["platform_id"] != null)
                    {
                        system.SystemID = account["id"]?.Value<string>();
                        // The port is kept as a string; GetSystemPort parses it when an account
                        // needs it.
                        system.Port = account["port"]?.Value<string>();
                        system.SystemName = account["SystemName"]?.Value<string>();
                        system.IPAddress = account["ipaddress"]?.Value<string>();
                        system.DNSName = account["dnsname"]?.Value<string>();

                        this._managedSystems.Add(system);
                    }    
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Get managed systems: Exception");
                LogManager.LogDebug(exception);
            }
        }

        /// <summary>
        /// GETs the platform list, a top-level JSON array, and rebuilds _platforms from the entries
        /// that have both platform_id and name; default_session_type is optional. The cache is
        /// cleared only after the body has parsed, so earlier failures leave it unchanged.
        /// </summary>
        private void RefreshPlatformList()
        {
            if (this._credential == null)
            { return; }

            string parameters = $"{_credential.Host} | {_credential.Username} | {_credential.Domain} | account_id";

            Uri uri = CreateUri(Host(_credential.Host));

            if (uri == null)
            {
                LogManager.LogDebug($"{LOG_TAG}Get platforms failed, host not found: {parameters}");
                return;
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"{0}{1}", uri, $"{API_PATH}/{PLATFORMS_PATH}"));

            request.CookieContainer = _cookieContainer;
            request.UserAgent = _agent;
            request.ContentType = "application/json";

            request.Method = WebRequestMethods.Http.Get;

            SetAuthorization(request);

            try
            {
                LogManager.LogDebug($"{LOG_TAG}Get platforms: Sending request");

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    LogManager.LogDebug($"{LOG_TAG}Get platforms: Response Status: {response.StatusCode}");

                    if (response.StatusCode != HttpStatusCode.OK) // 200
                    {
                        UIService.ShowErrorMessage(string.Format(MsgResources.RefreshPlatformsFailedX, response.StatusCode));
                        return;
                    }

                    LogManager.LogDebug($"{LOG_TAG}Get platforms: Extracting response");

                    using (Stream dataStream = response.GetResponseStream())
                    {
                        if (dataStream == null)
                        {
                            LogManager.LogDebug($"{LOG_TAG}Get platforms: Unable to read response");
                            return;
                        }

                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            LogManager.LogDebug($"{LOG_TAG}Get platforms: Extracting response");

                            JArray result = JArray.Parse(reader.ReadToEnd());

                            LogManager.LogDebug($"{LOG_TAG}Get platforms: Extracted platforms");

                            // Cleared after JArray.Parse succeeds; an exception thrown while
                            // converting entries, however, leaves the cache partly filled.
                            this._platforms.Clear();

                            LogManager.LogDebug($"{LOG_TAG}Get platforms: Converting platforms");

                            foreach (var account in result)
                            {
                                if (account["platform_id"] != null && account["name"] != null)
                                {
                                    BeyondTrustPasswordSafeConsolePlatform platform = new BeyondTrustPasswordSafeConsolePlatform();
                                    platform.ID = account["platform_id"].Value<string>();
                                    platform.Name = account["name"].Value<string>();
                                    platform.DefaultSessionType = account["default_session_type"]?.Value<string>();
                                    
                                    this._platforms.Add(platform);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogManager.LogDebug($"{LOG_TAG}Get platforms: Exception");
                LogManager.LogDebug(exception);
            }
        }

        /// <summary>
        /// Adds a header of the form "PS-Auth key=&lt;api key&gt;; runas=&lt;user&gt;", followed by
        /// a password segment when the password is non-empty and a verifier segment when
        /// picketValue is non-null. Login passes the second-factor code as picketValue; every other
        /// caller passes nothing.
        /// </summary>
        private void SetAuthorization(HttpWebRequest request, string picketValue = null)
        {
            var credential = this._credential;
            if (credential == null)
            {
                return;
            }

            var authenticationUsername = credential.Username;

            if (!string.IsNullOrEmpty(credential.Domain))
            {
                authenticationUsername = credential.Domain + @"\" + credential.Username;
            }

            var passwordStr = string.Empty;

            if (!string.IsNullOrEmpty(credential.Password))
            {
                passwordStr = @", password=" + credential.Password + @"{}";
            }

            var userPassStr = string.Empty;

            if (picketValue != null)
            {
                userPassStr = @", PKCE Verifier=" + picketValue + @"}";
            }

            // Headers.Add appends a value, so this should be called once per request, before the
            // request is sent.
            request.Headers.Add(@"Authorization", string.Format(@"PS-Auth key={0}; runas={1}{2}{3}", credential.ApplicationAPIKey,
                authenticationUsername, passwordStr, userPassStr));
        }
    }
}
