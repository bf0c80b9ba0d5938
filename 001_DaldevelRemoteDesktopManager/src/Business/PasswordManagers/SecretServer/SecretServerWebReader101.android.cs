/*
 * Connects to a secret server web service and answers credential, secret and folder queries
 * against it. The constructor gets a credential from PasswordSecretServerResolver and makes up to
 * ten authentication attempts, keeping the outcome in _authenticateResult. Every query method
 * reads that field. Each query checks that the service exists and that authentication succeeded,
 * usually parses the secret id as an integer, then calls the service with the stored token and
 * reads fields from the returned secret or summaries. Failures give null, empty values or false
 * instead of exceptions, except where the user cancels. Disposing releases the web service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer
{
    using SSWebService = Daldevel.RemoteDesktopManager.SSWebService101.SSWebService;

    /// <summary>
    /// Web service adapter whose whole authenticated state is set up in the constructor. If
    /// construction fails, the object stays usable but every query returns its empty value.
    /// </summary>
    public class SecretServerWebReader101 : ISecretServerAdapter, IDisposable
    {
        /// <summary>
        /// Connection settings: the server URL and the configured names of the username, domain and
        /// password fields that GetCredentials matches.
        /// </summary>
        private readonly CredentialsConnection _credentialConnection;
        /// <summary>
        /// Credential from the last attempt in the constructor's loop. Authenticate writes the
        /// token result onto it, so the stored copy carries the token for reuse.
        /// </summary>
        private readonly SecretServerCredential _credential;
        /// <summary>
        /// Stays null when the URL is skipped or invalid. Each query checks this first.
        /// </summary>
        private readonly SSWebService _sswebService;
        /// <summary>
        /// Null until Authenticate sets it. An empty Errors array means the session is usable, and
        /// its Token goes with every service call.
        /// </summary>
        private SecretServerAuthenticateResult _authenticateResult;

        /// <summary>
        /// Sets up the service, then loops: fetch a credential, authenticate, and on failure show a
        /// message and drop the stored entry before trying again.
        /// </summary>
        public SecretServerWebReader101(CredentialsConnection credentialConnection)
        {
            _credentialConnection = credentialConnection;

            // A URL containing this host name returns at once without creating the service, so
            // every query later returns its empty value.
            if (credentialConnection.SecretServerWebUrl != null &&
                credentialConnection.SecretServerWebUrl.ToLower().Contains("thycotic.entsec.com"))
            {
                _authenticateResult = null;
                return;
            }

            // RelativeOrAbsolute accepts relative strings too, so only null, empty or malformed
            // text is rejected here.
            if (string.IsNullOrEmpty(credentialConnection.SecretServerWebUrl) || !Uri.IsWellFormedUriString(
                    credentialConnection.SecretServerWebUrl, UriKind.RelativeOrAbsolute))
            {
                _authenticateResult = null;
                LogManager.LogInfo(@"The server URL entered is invalid or empty.");
                return;
            }

            _sswebService = new SSWebService();
            _sswebService.Url = credentialConnection.SecretServerWebUrl;
            _authenticateResult = null;

            // At most ten attempts. Each failure removes the stored entry, so the next
            // GetCredential call cannot hand back the same stored credential.
            int count = 0;
            while (count < 10)
            {
                _credential = null;
                try
                {
                    // An exception is logged and shown, and leaves _credential null, which ends
                    // construction below.
                    _credential = PasswordSecretServerResolver.GetCredential(credentialConnection);
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex, true);
                    UIService.ShowMessage(ex.Message);
                }

                // No credential, from a throw or a null return, ends construction unauthenticated,
                // even on the first pass.
                if (_credential == null)
                {
                    return;
                }

                // Counted only once a credential exists. A cancelled prompt therefore returns
                // without using up an attempt.
                count++;
                var result = Authenticate(_credential);
                switch (result)
                {
                    // On success the stored entry is replaced, so the credential now carrying its
                    // AuthenticateResult is saved. A later construction can then reuse the token
                    // through GetTokenIsValid.
                    case SecretServerResult.Success:
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        PasswordSecretServerResolver.AddDatabase(credentialConnection, _credential);
                        return;
                    case SecretServerResult.AccesDenied:
                        UIService.ShowErrorMessage(MsgResources.AccessDenied);
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        break;
                    case SecretServerResult.AcessFail:
                        UIService.ShowErrorMessage(MsgResources.LoginFailed);
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        break;
                    case SecretServerResult.ErrorURL:
                        UIService.ShowErrorMessage(MsgResources.TheServerUrlIsInvalid);
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        break;
                    case SecretServerResult.Fail:
                        UIService.ShowErrorMessage(MsgResources.UnknownError);
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        break;
                    case SecretServerResult.VerifcationCodeFail:
                        UIService.ShowErrorMessage(MsgResources.VerificationCodeFailed);
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        break;
                    case SecretServerResult.VerifcationNeeded:
                        UIService.ShowErrorMessage(MsgResources.VerificationCodeNeeded);
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        break;
                    // TokenFail and any other value land here: the entry is dropped with no
                    // message, and the loop tries again.
                    default:
                        PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                        break;
                }
            }

            // Reached only after ten counted failures.
            LogManager.LogInfo("No valid credentials found");
        }

        /// <summary>
        /// True only when a result exists and its Errors array is empty. A null result counts as
        /// not connected.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_authenticateResult != null)
                    return _authenticateResult.Errors.Length == 0;

                return false;
            }
        }

        /// <summary>
        /// Same as Dispose. Either one releases the web service.
        /// </summary>
        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Returns null when not connected or when the id is not an integer. Throws
        /// UserCancelConnectionException when the user declines a check-in or gives no comment.
        /// </summary>
        public SecretServerGetCredentialsResult GetCredentials(string secretId)
        {
            var ws = _sswebService;

            if (ws == null)
                return null;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return null;

            if (int.TryParse(secretId, out int result) == false)
                return null;

            // Read before the secret so the later checked-out message can name the holder and the
            // time left.
            var checkOutStatus = _sswebService.GetCheckOutStatus(_authenticateResult.Token, result);
            if (checkOutStatus.IsCheckedOut)
            {
                UserInfoResult whoAmI = _sswebService.WhoAmI(_authenticateResult.Token);
                if (whoAmI != null)
                {
                    // Only a check-out by another user prompts. The current user's own check-out
                    // goes straight on to GetSecret.
                    if (whoAmI.UserId != checkOutStatus.CheckOutUserId)
                    {
                        // Minutes become a TimeSpan for display. For example, 90 remaining minutes
                        // become one hour thirty minutes before FormatManager formats them.
                        string time =
                            FormatManager.FormatTimeSpan(TimeSpan.FromMinutes(checkOutStatus
                                .CheckOutMinutesRemaining));
                        int option = (int)UIService.ShowYesNoQuestionMessage(string.Format(
                            MsgResources.ThisSecretServerCredentialIsCurrentlyCheckedOutByXForYDoYouWishToCheckInTheCredential,
                            checkOutStatus.CheckOutUserDisplayName, time));
                        // The answer is cast to int. Only the value 15 goes on to check the secret
                        // in; any other answer cancels the connection.
                        if (option == 15)
                        {
                            // A check-in reporting any error shows a permissions message and
                            // cancels rather than going on to read the secret.
                            if (_sswebService.CheckIn(_authenticateResult.Token, result).Errors.Length > 0)
                            {
                                UIService.ShowErrorMessage(MsgResources
                                    .TheCheckInFailedMakeSureYouHaveSufficientPermissions);
                                throw new UserCancelConnectionException();
                            }
                        }
                        else
                        {
                            throw new UserCancelConnectionException();
                        }
                    }
                }
            }

            // First fetch with no code responses. The comment retry below repeats this call with
            // one response added.
            var service = _sswebService.GetSecret(_authenticateResult.Token, result, true, null);

            if (service.SecretError != null)
            {
                // In this case the user sees who holds the secret, and an empty result with no
                // ErrorMessage comes back instead of the field values.
                if (service.SecretError.ErrorCode == "ERR_SECRET_CHECKEDOUT")
                {
                    string time = FormatManager.FormatTimeSpan(TimeSpan.FromMinutes(checkOutStatus
                        .CheckOutMinutesRemaining));
                    UIService.ShowErrorMessage(string.Format(
                        MsgResources.YouCannotAccessThisSecretServerCredentialAsItIsCurrentlyCheckedOutByXForY,
                        checkOutStatus.CheckOutUserDisplayName, time));
                    return new SecretServerGetCredentialsResult();
                }
            }

            // Runs only when SecretError is set. With the ERR_SECRET_COMMENTREQUIRED code, the
            // first error string triggers the prompt. With any other code, only an error string
            // containing ApprovalComment does. At most one retry is made, because of the break.
            foreach (string s in service.Errors)
            {
                if (service.SecretError != null)
                {
                    if (service.SecretError.ErrorCode != "ERR_SECRET_COMMENTREQUIRED")
                    {
                        if (s.Contains("ApprovalComment") == false)
                            continue;
                    }

                    string comment = UIService.GetSecretServerCommentary();
                    // A null or empty comment cancels, so the secret is never requested with a
                    // blank comment.
                    if (string.IsNullOrEmpty(comment))
                        throw new UserCancelConnectionException();
                    var code = new CodeResponse();
                    code.ErrorCode = service.SecretError.ErrorCode;
                    code.Comment = comment;
                    // The response repeats the server's error code together with the user's
                    // comment, as a single-element array built from an empty one.
                    var error = new CodeResponse[0];
                    error = ArrayUtils.AddToArray(error, code);
                    service = _sswebService.GetSecret(_authenticateResult.Token, result, true, error);
                    break;
                }
            }


            // After the retry, a remaining SecretError yields only ErrorMessage, and a missing
            // Secret yields a result with no fields set.
            var credential = new SecretServerGetCredentialsResult();
            if (service.SecretError != null)
            {
                credential.ErrorMessage = service.SecretError.ErrorMessage;
                return credential;
            }

            if (service.Secret == null)
            {
                return credential;
            }

            // Each flag locks its field once the configured field name matches. Until then the
            // built-in names fill the field, and a later match overwrites an earlier one. For
            // example, Login=a then a configured Account=b gives b; Login=a then Generic Username
            // 2=c with no configured match gives c.
            var foundUsername = false;
            var foundDomain = false;
            var foundPassword = false;
            foreach (var items in service.Secret.Items)
            {
                if (foundUsername == false)
                {
                    // The comparison ignores case under the current culture. A null configured
                    // name matches nothing.
                    if (string.Equals(items.FieldName, _credentialConnection.SecretServerUsernameField,
                            StringComparison.CurrentCultureIgnoreCase))
                    {
                        credential.Username = items.Value;
                        foundUsername = true;
                    }
                }

                if (foundUsername == false)
                {
                    if (items.FieldName.ToUpper() == "LOGIN" ||
                        items.FieldName.ToUpper().StartsWith("GENERIC USERNAME"))
                    {
                        credential.Username = items.Value;
                    }
                }


                if (foundDomain == false)
                {
                    if (string.Equals(items.FieldName, _credentialConnection.SecretServerDomainField,
                            StringComparison.CurrentCultureIgnoreCase))
                    {
                        credential.Domain = items.Value;
                        foundDomain = true;
                    }
                }

                if (foundDomain == false)
                {
                    if (items.FieldName.ToUpper() == "DOMAIN" || items.FieldName.ToUpper() == "GENERIC DOMAIN")
                    {
                        credential.Domain = items.Value;
                    }
                }

                // A passphrase field always goes to PrivateKeyPassword. Otherwise the first
                // password item whose upper-cased name equals the configured field wins, or the
                // first password item of all when no field is configured.
                if (items.IsPassword)
                {
                    if (items.FieldName.ToUpper() == "LINUX PRIVATE KEY PASSPHRASE")
                        credential.PrivateKeyPassword = items.Value;
                    else if (foundPassword == false)
                    {
                        if (string.IsNullOrEmpty(_credentialConnection.SecretServerPasswordField) ||
                            items.FieldName.ToUpper() == _credentialConnection.SecretServerPasswordField.ToUpper())
                        {
                            credential.Password = items.Value;
                            foundPassword = true;
                        }
                    }
                }

                // Only a file item named LINUX PRIVATE KEY with an Id is downloaded. Its bytes
                // become PrivateKey through StringUtils.FromBytes, and a null download is skipped.
                if (items.FieldName.ToUpper() != "LINUX PRIVATE KEY" || items.IsFile == false)
                    continue;


                if (items.Id == null)
                    continue;

                var file = _sswebService.DownloadFileAttachmentByItemId(_authenticateResult.Token, result, items.Id.Value);
                if (file == null)
                    continue;

                credential.PrivateKey = StringUtils.FromBytes(file.FileAttachment);
            }

            return credential;
        }


        /// <summary>
        /// Uses GetSecretLegacy and returns the first DOMAIN or GENERIC DOMAIN value. The
        /// configured domain field is ignored. Any failure gives an empty string.
        /// </summary>
        public string GetDomain(string secretId)
        {
            var ws = _sswebService;

            if (ws == null)
                return String.Empty;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return String.Empty;

            if (int.TryParse(secretId, out int result) == false)
                return String.Empty;

            var service = _sswebService.GetSecretLegacy(_authenticateResult.Token, result);
            if (service.Secret == null)
                return String.Empty;

            foreach (var items in service.Secret.Items)
            {
                if (items.FieldName.ToUpper() == "DOMAIN" || items.FieldName.ToUpper() == "GENERIC DOMAIN")
                {
                    return items.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns an empty array when not connected. Search errors are logged and shown, but
        /// whatever folders and summaries came back are still used.
        /// </summary>
        public SecretServerEntry[] GetEntries()
        {
            System.Collections.Generic.List<SecretServerEntry> values = new System.Collections.Generic.List<SecretServerEntry>();

            if (IsConnected == false)
                return values.ToArray();

            var ws = _sswebService;

            if (ws == null)
                return values.ToArray();

            // An empty search term. The folders found are renamed in place below to hold their
            // parent path.
            var folderResult = _sswebService.SearchFolders(_authenticateResult.Token, String.Empty);

            if (folderResult.Errors.Length > 0)
            {
                LogManager.LogSilentError(folderResult.Errors[0], true);
                UIService.ShowErrorMessage(folderResult.Errors[0].Replace(";", Environment.NewLine));
            }

            // Keyed by id for the parent walk. Dictionary.Add throws if the service returns the
            // same id twice.
            var folders = new Dictionary<int, Folder>();

            if (folderResult.Folders != null)
            {
                foreach (var f in folderResult.Folders)
                {
                    folders.Add(f.Id, f);
                }

                foreach (var f in folderResult.Folders)
                {
                    var parentId = f.ParentFolderId;
                    // Walks up through the parents, prepending each parent's last path segment.
                    // For example, parents A (id 1, root) and B (id 2, parent 1) with child C
                    // (parent 2) turn C into "A/B/C". Folders are renamed in place, so a parent
                    // handled earlier may already hold a separator path; only the text after its
                    // last separator is taken. The walk stops at a negative id or at a parent that was
                    // not returned.
                    while (parentId > -1)
                    {
                        if (folders.ContainsKey(parentId))
                        {
                            var fparent = folders[parentId];
                            var paths = fparent.Name.Split(System.IO.Path.DirectorySeparatorChar);
                            if (paths.Any() == false)
                                break;

                            string x = paths[paths.Count() - 1];
                            f.Name = x + System.IO.Path.DirectorySeparatorChar + f.Name;
                            parentId = fparent.ParentFolderId;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            // A secret whose folder id is not among the returned folders gets an empty folder
            // string.
            var results = _sswebService.SearchSecrets(_authenticateResult.Token, string.Empty, false, true);
            if (results.Errors.Length > 0)
            {
                LogManager.LogSilentError(results.Errors[0], true);
                UIService.ShowErrorMessage(results.Errors[0].Replace(";", Environment.NewLine));
            }

            if (results.SecretSummaries == null)
                return values.ToArray();

            foreach (var itmSecretsResult in results.SecretSummaries)
            {
                string folder = string.Empty;

                if (folders.ContainsKey(itmSecretsResult.FolderId))
                {
                    folder = folders[itmSecretsResult.FolderId].Name;
                }

                values.Add(new SecretServerEntry(itmSecretsResult.SecretId, itmSecretsResult.FolderId,
                    itmSecretsResult.SecretName, itmSecretsResult.SecretTypeId, itmSecretsResult.SecretTypeName,
                    folder));
            }

            return values.ToArray();
        }

        /// <summary>
        /// Builds the same separator paths as GetEntries and returns them as an id-to-path map.
        /// Errors go through MessageBoxManager instead of UIService.
        /// </summary>
        public Dictionary<int, string> GetFolders()
        {
            var entries = new Dictionary<int, string>();

            if (IsConnected == false)
                return entries;

            var ws = _sswebService;
            if (ws == null)
                return entries;

            var folderResult = _sswebService.SearchFolders(_authenticateResult.Token, String.Empty);

            if (folderResult.Errors.Length > 0)
            {
                LogManager.LogSilentError(folderResult.Errors[0], true);
                Managers.MessageBoxManager.ShowErrorMessage(
                    folderResult.Errors[0].Replace(";",
                        System.Environment
                            .NewLine), null, null);
            }

            var folders = new Dictionary<int, Folder>();
            if (folderResult.Folders != null)
            {
                foreach (var f in folderResult.Folders)
                {
                    folders.Add(f.Id, f);
                }

                foreach (var f in folderResult.Folders)
                {
                    var parentId = f.ParentFolderId;
                    // The same parent walk as in GetEntries: each step prepends the last segment
                    // of the parent's name and moves up, stopping at a negative id or an unknown
                    // parent.
                    while (parentId > -1)
                    {
                        if (folders.ContainsKey(parentId))
                        {
                            var fparent = folders[parentId];
                            var paths = fparent.Name.Split(System.IO.Path.DirectorySeparatorChar);
                            if (paths.Any() == false)
                                break;

                            var t = paths[paths.Count() - 1];
                            f.Name = t + System.IO.Path.DirectorySeparatorChar + f.Name;
                            parentId = fparent.ParentFolderId;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            foreach (var folder in folders)
            {
                entries.Add(folder.Key, folder.Value.Name);
            }

            return entries;
        }

        /// <summary>
        /// The caller's folderName is set on every entry, not a name read from the server.
        /// </summary>
        public SecretServerEntry[] GetSecretsByFolder(int folderId, string folderName)
        {
            var ws = _sswebService;

            if (ws == null)
                return new SecretServerEntry[0];

            if (IsConnected == false)
                return new SecretServerEntry[0];

            // The search term is empty and the folder is given by id. Errors are reported, and any
            // summaries still returned are used.
            var results = _sswebService.SearchSecretsByFolder(_authenticateResult.Token, string.Empty, folderId, false,
                false, true);

            if (results.Errors.Length > 0)
            {
                LogManager.LogSilentError(results.Errors[0], true);
                Managers.MessageBoxManager.ShowErrorMessage(
                    results.Errors[0].Replace(";",
                        System.Environment
                            .NewLine), null, null);
            }

            // A null SecretSummaries gives an empty array, as in GetEntries.
            return results.SecretSummaries?.Select(i =>
                    new SecretServerEntry(i.SecretId, i.FolderId, i.SecretName, i.SecretTypeId, i.SecretTypeName,
                        folderName))
                .ToArray() ?? new SecretServerEntry[0];
        }

        /// <summary>
        /// Two passes over all summaries: first an exact case-insensitive name match, then a
        /// substring match. For example, "web" with secrets "Webserver" then "web" returns the id
        /// of "web", though "Webserver" comes first.
        /// </summary>
        public string GetIDByName(string secretName)
        {
            var ws = _sswebService;

            if (ws == null)
                return null;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return null;

            var results = _sswebService.SearchSecrets(_authenticateResult.Token, string.Empty, false, true);
            if (results.SecretSummaries == null)
                return null;

            foreach (var itmSecretsResult in results.SecretSummaries)
            {
                if (itmSecretsResult.SecretName.ToUpper() == secretName.ToUpper())
                {
                    var id = itmSecretsResult.SecretId;
                    // The id is formatted with the invariant culture, so callers can pass it back
                    // to the int.TryParse calls elsewhere in this class.
                    return id.ToString(CultureInfo.InvariantCulture);
                }
            }

            foreach (var itmSecretsResult in results.SecretSummaries)
            {
                if (itmSecretsResult.SecretName.ToUpper().Contains(secretName.ToUpper()) == false)
                    continue;

                var id = itmSecretsResult.SecretId;
                return id.ToString(CultureInfo.InvariantCulture);
            }

            return null;
        }

        /// <summary>
        /// Scans every summary from one full search for the matching id. An unknown id gives an
        /// empty string.
        /// </summary>
        public string GetName(string secretId)
        {
            var ws = _sswebService;

            if (ws == null)
                return String.Empty;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return String.Empty;

            if (int.TryParse(secretId, out int result) == false)
                return String.Empty;

            var results = _sswebService.SearchSecrets(_authenticateResult.Token, string.Empty, false, true);
            if (results.SecretSummaries == null)
                return String.Empty;

            foreach (var itmSecretsResult in results.SecretSummaries)
            {
                if (itmSecretsResult.SecretId == result)
                    return itmSecretsResult.SecretName;
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns the first password item, unlike GetCredentials, which honours the configured
        /// password field and skips the key passphrase.
        /// </summary>
        public string GetPassword(string secretId)
        {
            var ws = _sswebService;

            if (ws == null)
                return String.Empty;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return String.Empty;

            if (int.TryParse(secretId, out int result) == false)
                return String.Empty;

            var service = _sswebService.GetSecretLegacy(_authenticateResult.Token, result);
            if (service.Secret == null)
                return String.Empty;

            foreach (var items in service.Secret.Items)
            {
                if (items.IsPassword)
                {
                    return items.Value;
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns the secret's type name taken from the search summary, with no per-secret fetch.
        /// </summary>
        public string GetTemplate(string secretId)
        {
            var ws = _sswebService;

            if (ws == null)
                return String.Empty;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return String.Empty;

            if (int.TryParse(secretId, out int result) == false)
                return String.Empty;

            var results = _sswebService.SearchSecrets(_authenticateResult.Token, string.Empty, false, true);
            if (results.SecretSummaries == null)
                return String.Empty;

            foreach (var itmSecretsResult in results.SecretSummaries)
            {
                if (itmSecretsResult.SecretId == result)
                    return itmSecretsResult.SecretTypeName;
            }

            return String.Empty;
        }

        /// <summary>
        /// The only legacy-fetch query that logs a SecretError and shows it. The others just return
        /// empty.
        /// </summary>
        public string GetUserName(string secretId)
        {
            var ws = _sswebService;

            if (ws == null)
                return String.Empty;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return String.Empty;

            if (int.TryParse(secretId, out int result) == false)
                return String.Empty;

            var service = _sswebService.GetSecretLegacy(_authenticateResult.Token, result);

            if (service.SecretError != null)
            {
                LogManager.LogSilentError(string.Format(Resources.Strings.SecretServerError3,
                    service.SecretError.ErrorMessage), true);
                UIService.ShowErrorMessage(service.SecretError.ErrorMessage);
                return string.Empty;
            }

            if (service.Secret == null)
                return String.Empty;

            // Only the built-in LOGIN or GENERIC USERNAME names are checked. The configured
            // username field is not used here.
            foreach (var items in service.Secret.Items)
            {
                if (items.FieldName.ToUpper() == "LOGIN" ||
                    items.FieldName.ToUpper().StartsWith("GENERIC USERNAME"))
                {
                    return items.Value;
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Checks existence against one full secret search rather than fetching the secret.
        /// </summary>
        public bool IsSecretIdExists(string secretId)
        {
            var ws = _sswebService;

            if (ws == null)
                return false;

            if (_authenticateResult == null || _authenticateResult.Errors.Length > 0)
                return false;

            if (int.TryParse(secretId, out int result) == false)
                return false;

            var results = _sswebService.SearchSecrets(_authenticateResult.Token, string.Empty, false, true);
            if (results.SecretSummaries == null)
                return false;

            foreach (var itmSecretsResult in results.SecretSummaries)
            {
                if (itmSecretsResult.SecretId == result)
                    return true;
            }

            return false;
        }

        #region IDisposable

        /// <summary>
        /// The disposing flag is ignored, and the field is not cleared after disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_sswebService != null)
            {
                _sswebService.Dispose();
            }
        }
        #endregion IDisposable

        #region Private methods

        /// <summary>
        /// First tries to reuse the token stored on the credential. Otherwise it signs in afresh,
        /// using RADIUS when a RADIUS password is present. Exceptions become result codes after
        /// being logged and shown.
        /// </summary>
        private SecretServerResult Authenticate(SecretServerCredential credential)
        {
            if (_sswebService == null)
                return SecretServerResult.Fail;

            try
            {
                if (credential.AuthenticateResult != null && credential.AuthenticateResult.Errors.Length == 0)
                {
                    // A stored token is reused only when the service validates it without errors.
                    // Otherwise a full sign-in follows.
                    if (_sswebService.GetTokenIsValid(credential.AuthenticateResult.Token).Errors.Length == 0)
                    {
                        _authenticateResult = credential.AuthenticateResult;
                        return SecretServerResult.Success;
                    }
                }

                _authenticateResult =
                    string.IsNullOrEmpty(credential.RadiusPassword)
                        ? new SecretServerAuthenticateResult(_sswebService.Authenticate(credential.UserName, credential.Password, credential.Organization, credential.Domain))
                        : new SecretServerAuthenticateResult(_sswebService.AuthenticateRADIUS(credential.UserName, credential.Password, credential.Organization, credential.Domain, credential.RadiusPassword));
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex, true);
                // An exception whose message contains "timed out" maps to ErrorURL. Any other
                // exception shows its message and maps to Fail.
                if (ex.Message.Contains("timed out"))
                {
                    UIService.ShowErrorMessage(MsgResources.TheConnectionToURLTimedOut);
                    return SecretServerResult.ErrorURL;
                }

                UIService.ShowErrorMessage(ex.Message);
                return SecretServerResult.Fail;
            }

            if (_authenticateResult == null)
                return SecretServerResult.Fail;

            if (_authenticateResult.Errors.Length == 0)
            {
                // Written onto _credential, the object the constructor passes in, so AddDatabase
                // saves the token with it.
                _credential.AuthenticateResult = _authenticateResult;
                return SecretServerResult.Success;
            }

            foreach (var itmError in _authenticateResult.Errors)
            {
                LogManager.LogInfo(string.Format("Authentification fail : {0}", itmError));
                
                // An invalid-access-token error gives TokenFail. Any other error text falls
                // through to Fail after every error has been logged.
                if (string.CompareOrdinal(itmError, "UnauthorizedInvalidAccessToken") == 0)
                {
                    return SecretServerResult.TokenFail;
                }
            }


            return SecretServerResult.Fail;
        }


        #endregion Private methods
    }
}
