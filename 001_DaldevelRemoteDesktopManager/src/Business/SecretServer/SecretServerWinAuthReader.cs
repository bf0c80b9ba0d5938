/*
 * Reads folders, secrets and secret field attachments from a Secret Server REST API using Windows
 * NTLM authentication. Every request URL is built from Configuration.Host followed by the fixed v1
 * path. Each call creates its own RestClient and copies the shared Authenticator onto it, so
 * Authenticate is expected to have run first; until then requests go out with whatever
 * Authenticator holds. The list methods fetch a first page and then call the GetNextPage methods
 * with a growing skip offset until the server's Total is reached. Secret reads check the reply for
 * a restriction code and hand it to PromptForRestrictedParameters, which shows dialogs and then
 * either retries through GetRestrictedSecret or files an approval request. Most failures are
 * thrown as exceptions whose text comes from GetErrorMessage, but GetAttachment only logs and
 * returns null.
 */
namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    #region

    using Core;
    using HtmlAgilityPack;
    using Newtonsoft.Json.Linq;
    using RestSharp;
    using RestSharp.Authenticators;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Kernel = Daldevel.RemoteDesktopManager.Kernel;
    using static Daldevel.RemoteDesktopManager.Kernel;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    #endregion

    public class SecretServerWinAuthReader : ISecretServerReader
    {
        /// <summary>
        /// Concatenated directly after Configuration.Host with no separator added, and every
        /// endpoint in this class extends this prefix.
        /// </summary>
        private const string API_PATH_V1 = "/winauthwebservices/api/v1";
        /// <summary>
        /// Sent as the take parameter on every request that includes one, so it is the largest page
        /// any single call asks the server for.
        /// </summary>
        private const int PAGE_SIZE = 500;
        /// <summary>
        /// Holds the one authenticator that every new RestClient in this class is given;
        /// Authenticate replaces it.
        /// </summary>
        private IAuthenticator _authenticator;
        private SecretServerConfiguration _configuration;

        /// <summary>
        /// Only stores the configuration and makes no request, so Authenticator stays unset until
        /// Authenticate is called.
        /// </summary>
        public SecretServerWinAuthReader(SecretServerConfiguration configuration)
        {
            Configuration = configuration;

        }

        public IAuthenticator Authenticator
        {
            get
            {
                return this._authenticator;
            }

            set
            {
                this._authenticator = value;
            }
        }

        public SecretServerConfiguration Configuration
        {
            get
            {
                return this._configuration;
            }

            set
            {
                this._configuration = value;
            }
        }

        /// <summary>
        /// Swaps in a fresh NTLM authenticator, which with no arguments uses the process's default
        /// Windows credentials. No request is sent here, so bad credentials first show up on the
        /// next API call.
        /// </summary>
        public void Authenticate(bool refreshToken = false)
        {
            Authenticator = new NtlmAuthenticator();
        }


        /// <summary>
        /// Returns the field's raw content as a string. It returns null when the ID is not an
        /// integer, the field name is empty, the URL is invalid, or the server answers with
        /// anything but 200. Failures are logged silently instead of thrown, unlike the other
        /// readers in this class.
        /// </summary>
        public string GetAttachment(string secretID, string fieldName)
        {

            // A non-numeric ID such as "12a" makes the method return null without logging
            // anything.
            if (int.TryParse(secretID, out var id))
            {
                if (!string.IsNullOrEmpty(fieldName))
                {
                    // The field name is placed into the path exactly as passed.
                    if (!Uri.TryCreate(string.Format("{0}{1}/secrets/{2}/fields/{3}", Configuration.Host, API_PATH_V1, id, fieldName), UriKind.Absolute, out var url))
                    {
                        LogManager.LogSilentError(MsgResources.TheUrlIsNotValid);
                        return null;
                    }

                    var client = new RestClient(url);
                    client.Authenticator = Authenticator;

                    var request = new RestRequest(Method.GET);
                    // Asks for the raw field bytes; response.Content then exposes them as text.
                    request.AddHeader("Accept", "application/octet-stream");

                    var response = client.Execute(request);

                    System.Net.HttpStatusCode statusCode = response.StatusCode;

                    switch (statusCode)
                    {
                        // A 404 is logged under the invalid-URL message and then falls through to
                        // the null return.
                        case System.Net.HttpStatusCode.NotFound:
                            LogManager.LogSilentError(MsgResources.TheUrlIsNotValid);
                            break;
                        case System.Net.HttpStatusCode.OK:
                            return response.Content;
                        default:
                            // Any other status is logged with the text extracted by
                            // GetErrorMessage, and null is returned.
                            var message = GetErrorMessage(response, SecretServerAPIContext.GetAttachment);
                            LogManager.LogSilentError(message);
                            break;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Picks an error text in a fixed order. A null response gives the generic message and an
        /// empty body gives the HTTP status description. An HTML body gives the text of the element
        /// with id additional-error-info, or null. Otherwise the JSON errorCode is preferred and
        /// message is used only if errorCode is missing or empty. For example,
        /// {"errorCode":"","message":"Denied"} yields "Denied". A null result passed to new
        /// Exception leaves the exception with the framework's default message.
        /// </summary>
        public string GetErrorMessage(IRestResponse response, SecretServerAPIContext context)
        {
            if (response is null) return MsgResources.AnUnexpectedErrorOccured;
            if (string.IsNullOrEmpty(response.Content)) return response.StatusDescription;

            if (response.ContentType.StartsWith("text/html"))
            {
                var document = new HtmlDocument();
                document.LoadHtml(response.Content);
                HtmlNode body = document.DocumentNode;
                if (body is null) return null;
                // The XPath matches the element at any depth in the page, not only directly under
                // body.
                var node = body.SelectSingleNode("//*[@id=\"additional-error-info\"]");
                if (node is null) return null;
                return node.InnerText;
            }

            // A null result means the body could not be parsed for this context.
            var content = SecretServerManager.TryParseContent(response, context);
            string result = null;

            if (content is null) return MsgResources.ThereWasAnErrorParsingTheResponse;
            if (content["errorCode"] != null) result = content["errorCode"].Value<string>();
            if (string.IsNullOrEmpty(result))
            {
                if (content["message"] != null) result = content["message"].Value<string>();
            }

            return result;
        }

        /// <summary>
        /// Returns every folder, or null when the URL is invalid (logged) or a 200 reply has an
        /// empty body. Throws on 404, on unparseable content and on any other status.
        /// </summary>
        public FolderSummary[] GetFolders()
        {
            if (!Uri.TryCreate(string.Format("{0}{1}/folders", Configuration.Host, API_PATH_V1), UriKind.Absolute, out var url))
            {
                LogManager.LogSilentError(MsgResources.TheUrlIsNotValid);
                return null;
            }

            var client = new RestClient(url);
            client.Authenticator = Authenticator;

            // This first request sends no take or skip parameters, so its page size is whatever
            // the server uses by default; only the follow-up pages ask for PAGE_SIZE.
            var request = new RestRequest(Method.GET);
            request.AddHeader("Accept", "application/json");

            var folders = new List<FolderSummary>();

            var response = client.Execute(request);

            System.Net.HttpStatusCode statusCode = response.StatusCode;

            switch (statusCode)
            {
                case System.Net.HttpStatusCode.NotFound:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case System.Net.HttpStatusCode.OK:
                    if (!string.IsNullOrEmpty(response.Content))
                    {
                        var content = SecretServerManager.TryParseContent(response, SecretServerAPIContext.GetFolders);
                        if (content is null) throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);

                        // Total from this first page is the only value that drives the paging loop
                        // below.
                        var result = SecretServerManager.ToPagingOfFolderSummary(content);
                        folders.AddRange(result.Records);

                        // Loops until the accumulated count reaches the server's reported Total,
                        // using the count so far as the skip offset. With 1200 folders and
                        // PAGE_SIZE 500 the first request returns 500 and the next pages skip 500
                        // and then 1000. If a page comes back empty while Total is still higher,
                        // the loop stops with the folders collected so far.
                        while (folders.Count < result.Total)
                        {
                            // The folders URL is reused as is, and GetNextPageFolders adds take,
                            // skip and formatted to it.
                            var page = GetNextPageFolders(url, folders.Count);
                            if (page == null || page.Length == 0) break;
                            folders.AddRange(page);
                        }
                    }
                    else return null;
                    break;

                default:
                    throw new Exception(GetErrorMessage(response, SecretServerAPIContext.GetFolders));
            }

            return folders.ToArray();
        }

        /// <summary>
        /// Fetches one page of folders, starting skip records in. Because the body is parsed before
        /// the status is checked, an error reply whose body cannot be parsed throws the parse
        /// message rather than the 404 or server message.
        /// </summary>
        public FolderSummary[] GetNextPageFolders(Uri uri, int skip)
        {

            var client = new RestClient(uri);
            client.Authenticator = Authenticator;

            var request = new RestRequest(Method.GET);
            request.AddHeader("Accept", "application/json");
            request.AddParameter("take", PAGE_SIZE);
            request.AddParameter("skip", skip);
            // Sent on every follow-up folder page, matching the paging parameters GetSecrets sends
            // on its first request.
            request.AddParameter("formatted", true);

            var response = client.Execute(request);

            var content = SecretServerManager.TryParseContent(response, SecretServerAPIContext.GetNextPageFolders);
            if (content is null) throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);

            System.Net.HttpStatusCode statusCode = response.StatusCode;

            switch (statusCode)
            {
                case System.Net.HttpStatusCode.NotFound:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case System.Net.HttpStatusCode.OK:
                    return SecretServerManager.ToPagingOfFolderSummary(content).Records;
                default:
                    throw new Exception(GetErrorMessage(response, SecretServerAPIContext.GetNextPageFolders));
            }

        }

        /// <summary>
        /// Fetches one page of secrets at the given offset. It adds the same filter parameters as
        /// GetSecrets so later pages match the first, but it does not send formatted. As with
        /// folders, content is parsed before the status is checked.
        /// </summary>
        public SecretSummary[] GetNextPageSecrets(Uri uri, int skip, SecretRequestParameters parameters = null)
        {

            var client = new RestClient(uri);
            client.Authenticator = Authenticator;

            var request = new RestRequest(Method.GET);
            request.AddHeader("Accept", "application/json");
            request.AddParameter("take", PAGE_SIZE);
            request.AddParameter("skip", skip);

            if (parameters != null)
            {
                // FolderID is only sent when it has a value, so without it the search is not
                // limited to one folder.
                if (parameters.FolderID != null)
                {
                    request.AddParameter("filter.folderId", parameters.FolderID);
                }

                if (!string.IsNullOrEmpty(parameters.Slug))
                {
                    request.AddParameter("site.slug", parameters.Slug);
                }

                // isExactMatch is only meaningful with search text, so both are sent together or
                // not at all.
                if (!string.IsNullOrEmpty(parameters.SearchText))
                {
                    request.AddParameter("filter.searchText", parameters.SearchText);
                    request.AddParameter("filter.isExactMatch", parameters.IsExactMatch);
                }

                // Sent whenever parameters are given, even when no folder filter is set.
                request.AddParameter("filter.includeSubFolders", parameters.IncludeSubFolders);
            }

            var response = client.Execute(request);

            var content = SecretServerManager.TryParseContent(response, SecretServerAPIContext.GetNextPageSecrets);
            if (content is null) throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);

            System.Net.HttpStatusCode statusCode = response.StatusCode;

            switch (statusCode)
            {
                case System.Net.HttpStatusCode.NotFound:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case System.Net.HttpStatusCode.OK:
                    return SecretServerManager.ToPagingOfSecretSummary(content).Records;
                default:
                    throw new Exception(GetErrorMessage(response, SecretServerAPIContext.GetNextPageSecrets));
            }

        }

        /// <summary>
        /// POSTs to the request-access endpoint with both comment and doubleLockPassword in the
        /// body, each defaulting to an empty string. PromptForRestrictedParameters fills exactly
        /// one of them. If the reply is again a restriction code, the prompt runs again, so the
        /// user can keep retrying until they succeed or cancel.
        /// </summary>
        public SecretModel GetRestrictedSecret(int secretID, string comment = "", string doubleLockPassword = "")
        {
            if (!Uri.TryCreate(string.Format("{0}{1}/secrets/{2}/request-access", Configuration.Host, API_PATH_V1, secretID), UriKind.Absolute, out var url))
            {
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }

            var client = new RestClient(url);
            client.Authenticator = Authenticator;

            var request = new RestRequest(Method.POST);
            request.AddHeader("Accept", "application/json");


            // The anonymous object is serialized with property names comment and
            // doubleLockPassword, taken from the parameter names.
            request.AddJsonBody(new { comment, doubleLockPassword });

            var response = client.Execute(request);

            var content = SecretServerManager.TryParseContent(response, SecretServerAPIContext.GetRestrictedSecret);
            if (content is null) throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);

            // approvalStatusCode is read first and code is the fallback. The check runs before the
            // status switch, so a restricted reply leads to a prompt whatever its HTTP status.
            var code = content["approvalStatusCode"]?.Value<string>() ?? content["code"]?.Value<string>();
            if (!string.IsNullOrEmpty(code) && SecretServerManager.RestrictedSecretCodes.Contains(code))
            {
                return PromptForRestrictedParameters(secretID, code);
            }

            System.Net.HttpStatusCode statusCode = response.StatusCode;

            switch (statusCode)
            {
                case System.Net.HttpStatusCode.NotFound:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case System.Net.HttpStatusCode.OK:
                    return SecretServerManager.ToSecretModel(content);
                default:
                    throw new Exception(GetErrorMessage(response, SecretServerAPIContext.GetRestrictedSecret));
            }
        }

        /// <summary>
        /// GETs one secret by ID. Like GetRestrictedSecret, it hands a restriction code to
        /// PromptForRestrictedParameters before looking at the status, so its result may come from
        /// a later retry rather than from this response.
        /// </summary>
        public SecretModel GetSecret(int secretID)
        {
            if (!Uri.TryCreate(string.Format("{0}{1}/secrets/{2}", Configuration.Host, API_PATH_V1, secretID), UriKind.Absolute, out var url))
            {
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }

            var client = new RestClient(url);
            client.Authenticator = Authenticator;

            var request = new RestRequest(Method.GET);
            request.AddHeader("Accept", "application/json");

            var response = client.Execute(request);

            var content = SecretServerManager.TryParseContent(response, SecretServerAPIContext.GetSecret);
            if (content is null) throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);

            var code = content["approvalStatusCode"]?.Value<string>() ?? content["code"]?.Value<string>();
            if (!string.IsNullOrEmpty(code) && SecretServerManager.RestrictedSecretCodes.Contains(code))
            {
                return PromptForRestrictedParameters(secretID, code);
            }

            System.Net.HttpStatusCode statusCode = response.StatusCode;

            switch (statusCode)
            {
                case System.Net.HttpStatusCode.NotFound:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case System.Net.HttpStatusCode.OK:
                    return SecretServerManager.ToSecretModel(content);
                default:
                    throw new Exception(GetErrorMessage(response, SecretServerAPIContext.GetSecret));
            }
        }

        /// <summary>
        /// Returns every secret matching the optional filters. The first page asks for PAGE_SIZE
        /// records with no skip, and the loop below fetches the rest through GetNextPageSecrets.
        /// </summary>
        public SecretSummary[] GetSecrets(SecretRequestParameters parameters = null)
        {

            if (!Uri.TryCreate(string.Format("{0}{1}/secrets", Configuration.Host, API_PATH_V1), UriKind.Absolute, out var url))
            {
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }

            var client = new RestClient(url);
            client.Authenticator = Authenticator;

            var request = new RestRequest(Method.GET);
            request.AddHeader("Accept", "application/json");
            request.AddParameter("take", PAGE_SIZE);
            // formatted is sent only on this first secrets page; GetNextPageSecrets does not add
            // it.
            request.AddParameter("formatted", true);

            if (parameters != null)
            {
                if (parameters.FolderID != null)
                {
                    request.AddParameter("filter.folderId", parameters.FolderID);
                }

                if (!string.IsNullOrEmpty(parameters.Slug))
                {
                    request.AddParameter("site.slug", parameters.Slug);
                }

                if (!string.IsNullOrEmpty(parameters.SearchText))
                {
                    request.AddParameter("filter.searchText", parameters.SearchText);
                    request.AddParameter("filter.isExactMatch", parameters.IsExactMatch);
                }

                request.AddParameter("filter.includeSubFolders", parameters.IncludeSubFolders);
            }

            var secrets = new List<SecretSummary>();


            var response = client.Execute(request);

            var content = SecretServerManager.TryParseContent(response, SecretServerAPIContext.GetSecrets);
            if (content is null) throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);

            // Assigned only in the 200 case; every other case throws, so result is always set by
            // the time it is read below.
            PagingOfSecretSummary result;

            System.Net.HttpStatusCode statusCode = response.StatusCode;

            switch (statusCode)
            {
                case System.Net.HttpStatusCode.NotFound:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case System.Net.HttpStatusCode.OK:
                    result = SecretServerManager.ToPagingOfSecretSummary(content);
                    break;
                default:
                    throw new Exception(GetErrorMessage(response, SecretServerAPIContext.GetSecrets));
            }

            secrets.AddRange(result.Records);

            // Same paging rule as for folders: the skip offset is the number of secrets collected
            // so far, and the filter parameters are sent with every page so that later pages match
            // the first. An empty page returned before Total is reached ends this loop.
            while (secrets.Count < result.Total)
            {
                var page = GetNextPageSecrets(url, secrets.Count, parameters);
                if (page == null || page.Length == 0) break;
                secrets.AddRange(page);
            }

            return secrets.ToArray();
        }

        /// <summary>
        /// Turns a restriction code into user prompts. ReasonRequired and DoubleLockRequired retry
        /// through GetRestrictedSecret with the reason or password entered. ApprovalRequired never
        /// yields a secret: declining, cancelling and a sent request all end in
        /// UserCancelConnectionException. An empty code, or a code that matches none of the three
        /// branches, returns null, and GetSecret passes that null on to its caller.
        /// </summary>
        public SecretModel PromptForRestrictedParameters(int secretID, string code)
        {
            if (string.IsNullOrEmpty(code)) return null;
            if (code == SecretRestrictedSitePermissionUserApprovalStatusCode.ApprovalRequired)
            {
                // The user must first confirm they want to ask for approval; any answer other than
                // Yes stops the connection.
                if (DialogManager.ShowQuestion(MsgResources.ThisSecretRequiresApprovalToAccess) != System.Windows.Forms.DialogResult.Yes)
                {
                    throw new UserCancelConnectionException();
                }

                // This prompt collects the request reason and the expiration date used for the
                // approval request below.
                ISecretServerSecurityPromptResult prompt = UIService.ShowSecretServerSecurityPrompt(SecretServerAPICode.RequestApproval);
                if (prompt.Canceled) throw new UserCancelConnectionException();

                // The start date is the current UTC time, formatted as ISO 8601 with the invariant
                // culture, as is the expiration date from the prompt converted to UTC. The server
                // therefore receives culture-independent date strings.
                RequestApproval(secretID, prompt.Reason, DateTime.UtcNow.ToString("o", System.Globalization.CultureInfo.InvariantCulture), prompt.ExpirationDate.ToUniversalTime().ToString("o", System.Globalization.CultureInfo.InvariantCulture));
                throw new UserCancelConnectionException();
            }
            else if (code == SecretRestrictedSitePermissionUserApprovalStatusCode.ReasonRequired)
            {
                // The reason the user types becomes the comment in the request-access body.
                ISecretServerSecurityPromptResult prompt = UIService.ShowSecretServerSecurityPrompt(SecretServerAPICode.Comment);
                if (prompt.Canceled) throw new UserCancelConnectionException();

                return GetRestrictedSecret(secretID, prompt.Reason);
            }
            else if (code == SecretRestrictedSitePermissionUserDoubleLockCode.DoubleLockRequired)
            {
                // The double lock password is passed by name, so comment keeps its empty default.
                ISecretServerSecurityPromptResult prompt = UIService.ShowSecretServerSecurityPrompt(SecretServerAPICode.DoubleLock);
                if (prompt.Canceled) throw new UserCancelConnectionException();

                return GetRestrictedSecret(secretID, doubleLockPassword: prompt.DoubleLockPassword);
            }
            return null;
        }

        /// <summary>
        /// POSTs an access request for the secret and never returns normally. On 200 it tells the
        /// user the request was sent and throws UserCancelConnectionException so the pending
        /// connection stops. Every other path throws an ordinary exception.
        /// </summary>
        public void RequestApproval(int secretId, string requestComment, string startDate, string expirationDate)
        {

            if (!Uri.TryCreate(string.Format("{0}{1}/secret-access-requests", Configuration.Host, API_PATH_V1), UriKind.Absolute, out var url))
            {
                throw new Exception(MsgResources.TheUrlIsNotValid);
            }

            var client = new RestClient(url);
            client.Authenticator = Authenticator;

            var request = new RestRequest(Method.POST);
            request.AddHeader("Accept", "application/json");

            // The body's property names come from the parameter names: secretId, requestComment,
            // startDate and expirationDate.
            request.AddJsonBody(new { secretId, requestComment, startDate, expirationDate });

            var response = client.Execute(request);

            var content = SecretServerManager.TryParseContent(response, SecretServerAPIContext.RequestApproval);
            if (content is null) throw new Exception(MsgResources.ThereWasAnErrorParsingTheResponse);

            System.Net.HttpStatusCode statusCode = response.StatusCode;

            switch (statusCode)
            {
                case System.Net.HttpStatusCode.NotFound:
                    throw new Exception(MsgResources.TheUrlIsNotValid);
                case System.Net.HttpStatusCode.OK:
                    // The information dialog is shown before the throw, so the user sees the
                    // confirmation even though the caller only gets a cancellation.
                    DialogManager.ShowInformation(MsgResources.TheRequestHasBeenSent);
                    throw new UserCancelConnectionException();
                default:
                    throw new Exception(GetErrorMessage(response, SecretServerAPIContext.RequestApproval));
            }
        }
    }
}
