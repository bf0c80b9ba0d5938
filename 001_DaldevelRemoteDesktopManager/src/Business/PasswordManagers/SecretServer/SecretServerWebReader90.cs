/*
 * Reads secrets from a Secret Server web service. The constructor resolves a stored credential,
 * authenticates with it and keeps the token result, and every query method checks that result
 * before calling the service. Authentication is tried up to three times, and each outcome is
 * reported to the user. On success the resolver's stored credential is replaced; on failure it is
 * removed. The query methods parse the secret id as an integer, fetch data through the service
 * proxy and pick fields by name. GetCredentials also handles check-out conflicts, server requests
 * for a view comment and private-key attachments.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService90;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer
{
    using SSWebService = Daldevel.RemoteDesktopManager.SSWebService90.SSWebService;

    /// <summary>
    /// Adapter over the web service proxy; it needs no separate connect call, because the
    /// constructor performs authentication and queries are valid only when IsConnected is true.
    /// </summary>
    public class SecretServerWebReader90: ISecretServerAdapter, IDisposable
    {
        /// <summary>
        /// Connection settings: the URL, plus the configured username, domain and password field
        /// names that GetCredentials matches against secret items.
        /// </summary>
        readonly CredentialsConnection _credentialConnection;
        /// <summary>
        /// Credential returned by the resolver on the last attempt; it is null when resolving
        /// failed or threw.
        /// </summary>
        readonly SecretServerCredential _ecb;
        /// <summary>
        /// Service proxy. It stays null when the URL contains the marker text, is empty or is not
        /// well formed, so every query method falls back to its null or empty result.
        /// </summary>
        readonly SSWebService _ws;
        /// <summary>
        /// Shared token and error list from the last authentication; query methods use its Token
        /// and treat a non-empty Errors array as not connected.
        /// </summary>
        SecretServerAuthenticateResult _authenticationResult;

        public SecretServerWebReader90(CredentialsConnection credentialConnection)
        {
            this._credentialConnection = credentialConnection;

            // The lower-cased URL is searched for a fixed marker; when it matches, construction
            // stops before any proxy or authentication exists.
            if (credentialConnection.SecretServerWebUrl != null && credentialConnection.SecretServerWebUrl.ToLower().Contains("thycotic"))
            {
                _authenticationResult = null;
                return;
            }

            // The loop body always returns, so this behaves as a single check: an empty or
            // malformed URL ends construction with the proxy left null.
            while (string.IsNullOrEmpty(credentialConnection.SecretServerWebUrl) || !Uri.IsWellFormedUriString(credentialConnection.SecretServerWebUrl, UriKind.RelativeOrAbsolute))
            {
                _authenticationResult = null;
                LogManager.LogInfo("connection.SecretServerWebUrl is null");
                return;
            }

            _ws = new SSWebService();

            _authenticationResult = null;
            _ws.Url = credentialConnection.SecretServerWebUrl;

            // Up to three attempts. Each attempt re-resolves the credential, so after a failure
            // the resolver can supply different values.
            for (int i = 0; i < 3; i++)
            {
                this._ecb = null;

                try
                {
                    // A failure here is logged and shown to the user. The credential then stays
                    // null, which ends construction at the next check.
                    this._ecb = PasswordSecretServerResolver.GetCredential(credentialConnection);
                }
                catch (Exception exCre)
                {
                    LogManager.LogSilentError(exCre);
                    UIService.ShowMessage(exCre.Message);
                }
                

                // A null credential stops all retries, leaving the authentication result unset or
                // holding the last failure.
                if (this._ecb == null)
                    return;

                // AuthenticateToSecretServer also sets _authenticationResult, so IsConnected
                // reflects the outcome of this call.
                var result = this.AuthenticateToSecretServer(this._ecb);

                switch (result)
                {
                    case SecretServerResult.Success:
                        {
                            // Remove before add, so the resolver ends up holding exactly the
                            // credential that just worked.
                            PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                            PasswordSecretServerResolver.AddDatabase(credentialConnection, this._ecb);
                            return;
                        }

                    case SecretServerResult.PasswordExpired:
                        {
                            UIService.ShowErrorMessage(MsgResources.AccessDenied);
                            // Every failure case shows its own message and then jumps to default,
                            // which discards the stored credential before the next attempt.
                            goto default;
                        }

                    case SecretServerResult.LoginFailed:
                        {
                            UIService.ShowErrorMessage(MsgResources.LoginFailed);
                            goto default;
                        }

                    case SecretServerResult.InvalidURL:
                        {
                            UIService.ShowErrorMessage(MsgResources.TheServerUrlIsInvalid);
                            goto default;
                        }

                    case SecretServerResult.Unknown:
                        {
                            UIService.ShowErrorMessage(MsgResources.UnknownError);
                            goto default;
                        }

                    case SecretServerResult.VerificationFailed:
                        {
                            UIService.ShowErrorMessage(MsgResources.VerificationCodeFailed);
                            goto default;
                        }

                    case SecretServerResult.VerificationNeeded:
                        {
                            UIService.ShowErrorMessage(MsgResources.VerificationCodeNeeded);
                            goto default;
                        }
                    default:
                        {
                            // After the break the for loop continues. Three failures in a row end
                            // with the log line below and no stored credential.
                            PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                            break;
                        }
                }
            }

            // Reached only when all three attempts failed without the resolver returning null.
            LogManager.LogInfo("Failed to authenticate on SecretServerWebService");
        }



        /// <summary>
        /// True only when authentication produced a result with an empty error list; a null proxy
        /// leaves the result null, so it is false then too.
        /// </summary>
        public bool IsConnected
            => this._authenticationResult != null &&
               this._authenticationResult.Errors.Length == 0;

        /// <summary>
        /// Close and Dispose share the same path and release only the proxy; calling either twice
        /// disposes the proxy again.
        /// </summary>
        public void Close()
        {
            this.Dispose(true);
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Returns null when not connected or when the id is not an integer. It returns an empty
        /// result when the secret is locked or missing, and a result with ErrorMessage when the
        /// server reports a secret error.
        /// </summary>
        public SecretServerGetCredentialsResult GetCredentials(string secretId)
        {
            var ws = this._ws;

            if (ws == null)
                return null;

            if (this._authenticationResult == null)
                return null;

            if (this._authenticationResult.Errors.Length != 0)
                return null;

            int id;
            if (!int.TryParse(secretId, out id))
                return null;

            var checkout = _ws.GetCheckOutStatus(_authenticationResult.Token, id);

            // A check-out only matters when held by someone else. If WhoAmI returns null, the code
            // proceeds as though the current user holds it.
            if (checkout.IsCheckedOut)
            {
                var whoAmI = _ws.WhoAmI(_authenticationResult.Token);

                if (whoAmI != null && whoAmI.UserId != checkout.CheckOutUserId)
                {
                    var timeLeft = FormatManager.FormatTimeSpan(TimeSpan.FromMinutes(checkout.CheckOutMinutesRemaining));
                    // The prompt shows the holder's display name and the remaining minutes
                    // formatted as a time span, for example 90 minutes passed through
                    // FormatTimeSpan.
                    if (UIService.ShowYesNoQuestionMessage(string.Format(MsgResources.ThisSecretServerCredentialIsCurrentlyCheckedOutByXForYDoYouWishToCheckInTheCredential, 
                        checkout.CheckOutUserDisplayName,
                        timeLeft)) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (_ws.CheckIn(_authenticationResult.Token, id).Errors.Length != 0)
                        {
                            UIService.ShowErrorMessage(MsgResources.TheCheckInFailedMakeSureYouHaveSufficientPermissions);
                            // Both a failed check-in and a No answer end the connection attempt by
                            // throwing, rather than returning a partial result.
                            throw new UserCancelConnectionException();
                        }                        
                    }
                    else
                    {
                        throw new UserCancelConnectionException();
                    }
                }
            }

            // use new workflow for check-in/check-out.
            GetSecretResult secret = _ws.GetSecret(_authenticationResult.Token, id, true, null);

            // This error code is treated as the secret being held by another check-out. The
            // message reuses the check-out status read before the fetch.
            if (secret.SecretError != null && secret.SecretError.ErrorCode == "UnableToSavePassword")
            {
                string timeLeft = FormatManager.FormatTimeSpan(TimeSpan.FromMinutes(checkout.CheckOutMinutesRemaining));
                UIService.ShowErrorMessage(string.Format(MsgResources.YouCannotAccessThisSecretServerCredentialAsItIsCurrentlyCheckedOutByXForY, 
                    checkout.CheckOutUserDisplayName, 
                    timeLeft));
                return new SecretServerGetCredentialsResult();
            }

            // The loop sends at most one retry. The first error for which the server's code is
            // SecretViewRequiresComment, or whose text contains "comment", prompts for a comment,
            // and the break stops further prompts.
            foreach (var error in secret.Errors)
            {
                if (secret.SecretError == null)
                    continue;

                if (secret.SecretError.ErrorCode != "SecretViewRequiresComment" && !error.Contains("comment"))
                {
                    // Don't insert comment when not requested by secret server
                    continue;
                }

                var comment = UIService.GetSecretServerCommentary();

                // Cancelling or entering an empty comment aborts the connection instead of
                // fetching the secret without one.
                if (string.IsNullOrEmpty(comment))
                    throw new UserCancelConnectionException();

                var response = new CodeResponse();
                response.ErrorCode = secret.SecretError.ErrorCode;
                response.Comment = comment;

                // The retry carries a single response pairing the server's error code with the
                // user's comment.
                var responses = new CodeResponse[0];
                responses = ArrayUtils.AddToArray<CodeResponse>(responses, response);

                secret = _ws.GetSecret(_authenticationResult.Token, id, true, responses);
                break;
            }

            var result = new SecretServerGetCredentialsResult();

            // Any remaining secret error, including one left after the comment retry, is returned
            // as a message with no fields filled.
            if (secret.SecretError != null)
            {
                result.ErrorMessage = secret.SecretError.ErrorMessage;
                return result;
            }

            if (secret.Secret == null)
                return result;

            // These flags lock a value once the configured field name has matched, so later items
            // cannot overwrite it.
            bool usernameFetched = false;
            bool domainFetched = false;
            bool passwordFetched = false;

            foreach (var item in secret.Secret.Items)
            {
                // The configured field name is compared ignoring case. A match wins over the
                // generic fallback below.
                if (!usernameFetched && string.Equals(item.FieldName, this._credentialConnection.SecretServerUsernameField, StringComparison.CurrentCultureIgnoreCase))
                {
                    result.Username = item.Value;
                    usernameFetched = true;
                }

                // Fallback for names equal to or starting with USERNAME. It does not set the flag,
                // so a later configured match or a later fallback item still replaces it.
                if (!usernameFetched && (item.FieldName.ToUpper() == "USERNAME" || item.FieldName.ToUpper().StartsWith("USERNAME")))
                {
                    result.Username = item.Value;
                }

                // Same scheme for the domain: the configured field locks the value, while DOMAIN
                // or DOMAIN NAME only supply a replaceable fallback.
                if (!domainFetched && string.Equals(item.FieldName, this._credentialConnection.SecretServerDomainField, StringComparison.CurrentCultureIgnoreCase))
                {
                    result.Domain = item.Value;
                    domainFetched = true;
                }

                if (!domainFetched && (item.FieldName.ToUpper() == "DOMAIN" || item.FieldName.ToUpper() == "DOMAIN NAME"))
                {
                    result.Domain = item.Value;
                }

                if (item.IsPassword)
                {
                    // A password item named RDMAPIKEYPASS always goes to PrivateKeyPassword and
                    // never counts as the login password.
                    if (item.FieldName.ToUpper() == "RDMAPIKEYPASS")
                    {
                        result.PrivateKeyPassword = item.Value;
                    }
                    else if (!passwordFetched)
                    {
                        // With no password field configured, the first password item wins.
                        // Otherwise only an item whose upper-cased name equals the configured one
                        // is taken.
                        if (string.IsNullOrEmpty(this._credentialConnection.SecretServerPasswordField) || item.FieldName.ToUpper() == this._credentialConnection.SecretServerPasswordField.ToUpper())
                        {
                            result.Password = item.Value;
                            passwordFetched = true;
                        }
                    }
                }

                // Only file items named PRIVATE KEY that carry an item id are downloaded. If
                // several match, the last downloaded one is kept.
                if (item.FieldName.ToUpper() != "PRIVATE KEY")
                    continue;

                if (!item.IsFile)
                    continue;

                if (!item.Id.HasValue)
                    continue;

                FileDownloadResult file = _ws.DownloadFileAttachmentByItemId(_authenticationResult.Token, id, item.Id.Value);

                if (file == null)
                    continue;

                // The attachment bytes are turned into text with StringUtils.FromBytes and stored
                // as the key.
                result.PrivateKey = StringUtils.FromBytes(file.FileAttachment);
            }
            return result;
        }

        /// <summary>
        /// Uses the legacy fetch and returns the first DOMAIN or DOMAIN NAME item. Unlike
        /// GetCredentials, it ignores the configured domain field; any failure gives an empty
        /// string.
        /// </summary>
        public string GetDomain(string secretId)
        {
            var ws = this._ws;

            if (ws == null)
                return string.Empty;

            if (this._authenticationResult == null)
                return string.Empty;

            if (this._authenticationResult.Errors.Length != 0)
                return string.Empty;

            int id;
            if (!int.TryParse(secretId, out id))
                return string.Empty;

            GetSecretResult secret = ws.GetSecretLegacy(_authenticationResult.Token, id);

            if (secret.Secret == null)
                return string.Empty;

            foreach (var item in secret.Secret.Items)
            {
                if (item.FieldName.ToUpper() != "DOMAIN" && item.FieldName.ToUpper() != "DOMAIN NAME")
                    continue;

                return item.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the full list of secrets with slash-style folder paths. Search errors are logged
        /// and shown to the user, but whatever data came back is still used.
        /// </summary>
        public SecretServerEntry[] GetEntries()
        {
            List<SecretServerEntry> result = new List<SecretServerEntry>();

            if (!this.IsConnected)
                return result.ToArray();

            var ws = this._ws;

            if (ws == null)
                return result.ToArray();

            var folderResult = this._ws.SearchFolders(this._authenticationResult.Token, string.Empty);

            if (folderResult.Errors.Length > 0)
            {
                LogManager.LogSilentError(folderResult.Errors[0]);
                // Backspace characters in the server message are shown as line breaks.
                UIService.ShowErrorMessage(folderResult.Errors[0].Replace("\b", Environment.NewLine));
            }


            // Folders are indexed by id; Dictionary.Add throws if the server returns the same id
            // twice.
            var dicFolder = new Dictionary<int, Folder>();
            if (folderResult.Folders != null)
            {
                foreach (var folder in folderResult.Folders)
                {
                    dicFolder.Add(folder.Id, folder);
                }

                foreach (var folder in folderResult.Folders)
                {
                    int parentFolder = folder.ParentFolderId;

                    // Walks up the parents while the id is non-negative and the parent is known.
                    // Only the last segment of a parent's name is prefixed, so a parent already
                    // expanded earlier in this loop does not add its own ancestors twice. Example:
                    // parent "A" holding child "B" gives "A/B" on a "/" separator platform.
                    while (parentFolder > -1)
                    {
                        if (dicFolder.ContainsKey(parentFolder))
                        {
                            var parent = dicFolder[parentFolder];

                            var parentNames = parent.Name.Split(new[] { System.IO.Path.DirectorySeparatorChar.ToString() }, StringSplitOptions.None);

                            if (!parentNames.Any())
                                break;

                            string parentName = parentNames[parentNames.Count() - 1];

                            // Folder names are rewritten in place. With A (no parent), B under A
                            // and C under B listed in that order, B becomes A/B; C then takes only
                            // B from A/B and continues up to A, giving A/B/C.
                            folder.Name = parentName + System.IO.Path.DirectorySeparatorChar + folder.Name;
                            parentFolder = parent.ParentFolderId;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }


            var results = this._ws.SearchSecrets(this._authenticationResult.Token, string.Empty, false, true);

            if (results.Errors.Length > 0)
            {
                LogManager.LogSilentError(results.Errors[0]);
                UIService.ShowErrorMessage(results.Errors[0].Replace("\b", Environment.NewLine));
            }
#pragma warning disable CS0618 // Type or member is obsolete
            if (results.SecretSummaries != null)
            {
                foreach (var secret in results.SecretSummaries)
                {
                    string folderName = string.Empty;

                    // Secrets whose folder id is unknown, for example secrets at the root, get an
                    // empty folder name.
                    if (dicFolder.ContainsKey(secret.FolderId))
                    {
                        folderName = dicFolder[secret.FolderId].Name;
                    }

                    result.Add(new SecretServerEntry(secret.SecretId, secret.FolderId, secret.SecretName, secret.SecretTypeId, secret.SecretTypeName, folderName));
                }
            }
#pragma warning restore CS0618 // Type or member is obsolete

            return result.ToArray();
        }


        /// <summary>
        /// Returns the first secret whose name equals the given name ignoring case. Only if none
        /// matches does it return the first whose name contains it, so an exact match is preferred
        /// over an earlier partial one.
        /// </summary>
        public string GetIDByName(string secretName)
        {
            var ws = this._ws;

            if (ws == null)
                return null;

            if (_authenticationResult == null)
                return null;

            if (this._authenticationResult.Errors.Length != 0)
                return null;

            var results = _ws.SearchSecrets(_authenticationResult.Token, string.Empty, false, true);

#pragma warning disable CS0618 // Type or member is obsolete
            foreach (var sec in results.SecretSummaries)
            {
                // Names are compared upper-cased with the current culture, and the id is formatted
                // with the invariant culture so it parses back with int.TryParse.
                if (sec.SecretName.ToUpper() == secretName.ToUpper())
                    return sec.SecretId.ToString(CultureInfo.InvariantCulture);
            }
#pragma warning restore CS0618 // Type or member is obsolete

#pragma warning disable CS0618 // Type or member is obsolete
            foreach (var sec in results.SecretSummaries)
            {
                if (sec.SecretName.ToUpper().Contains(secretName.ToUpper()))
                    return sec.SecretId.ToString(CultureInfo.InvariantCulture);
            }
#pragma warning restore CS0618 // Type or member is obsolete

            return null;
        }

        /// <summary>
        /// Each of GetName, GetTemplate and IsSecretIdExists runs a full secret search and scans it
        /// in order, so each call costs one round trip over all secrets.
        /// </summary>
        public string GetName(string secretId)
        {
            var ws = this._ws;

            if (ws == null)
                return string.Empty;

            if (this._authenticationResult == null)
                return string.Empty;

            if (this._authenticationResult.Errors.Length != 0)
                return string.Empty;

            int id;
            if (!int.TryParse(secretId, out id))
                return string.Empty;

            var results = _ws.SearchSecrets(_authenticationResult.Token, string.Empty, false, true);

            foreach (var sec in results.SecretSummaries)
            {
                if (sec.SecretId == id)
                    return sec.SecretName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the value of the first password item, whatever its name; the configured password
        /// field is not used here.
        /// </summary>
        public string GetPassword(string secretId)
        {
            var ws = this._ws;

            if (ws == null)
                return string.Empty;

            if (this._authenticationResult == null)
                return string.Empty;

            if (this._authenticationResult.Errors.Length != 0)
                return string.Empty;

            int id;
            if (!int.TryParse(secretId, out id))
                return string.Empty;

            GetSecretResult secret = ws.GetSecretLegacy(_authenticationResult.Token, id);

            if (secret.Secret == null)
                return string.Empty;

            foreach (var item in secret.Secret.Items)
            {
                if (item.IsPassword)
                    return item.Value;
            }

            return string.Empty;
        }

        public string GetTemplate(string secretId)
        {
            var ws = this._ws;

            if (ws == null)
                return string.Empty;

            if (this._authenticationResult == null)
                return string.Empty;

            if (this._authenticationResult.Errors.Length != 0)
                return string.Empty;

            int id;
            if (!int.TryParse(secretId, out id))
                return string.Empty;

            var results = _ws.SearchSecrets(_authenticationResult.Token, string.Empty, false, true);

            foreach (var sec in results.SecretSummaries)
            {
                // The template is the secret's type name from the search summary.
                if (sec.SecretId == id)
                    return sec.SecretTypeName;
            }

            return string.Empty;
        }

        public string GetUserName(string secretId)
        {
            var ws = this._ws;

            if (ws == null)
                return string.Empty;

            if (this._authenticationResult == null)
                return string.Empty;

            if (this._authenticationResult.Errors.Length != 0)
                return string.Empty;

            int id;
            if (!int.TryParse(secretId, out id))
                return string.Empty;

            // Unlike GetDomain and GetPassword, a secret error here is logged and shown before the
            // empty string is returned.
            GetSecretResult secret = ws.GetSecretLegacy(_authenticationResult.Token, id);

            if (secret.SecretError != null)
            {
                LogManager.LogSilentError(string.Format(MsgResources.UnableToGetSecretForTheFollowingReason, secret.SecretError.ErrorMessage));
                UIService.ShowErrorMessage(secret.SecretError.ErrorMessage);
                return string.Empty;
            }

            if (secret.Secret == null)
                return string.Empty;

            foreach (var item in secret.Secret.Items)
            {
                // Equality is a special case of StartsWith, so any item whose upper-cased name
                // starts with USERNAME matches, and the first one is returned.
                if (item.FieldName.ToUpper() != "USERNAME" && !item.FieldName.ToUpper().StartsWith("USERNAME"))
                    continue;

                return item.Value;
            }

            return string.Empty;
        }

        public bool IsSecretIdExists(string secretId)
        {
            var ws = this._ws;

            if (ws == null)
                return false;

            if (this._authenticationResult == null)
                return false;

            if (this._authenticationResult.Errors.Length != 0)
                return false;

            int id;
            if (!int.TryParse(secretId, out id))
                return false;

            var results = _ws.SearchSecrets(_authenticationResult.Token, string.Empty, false, true);

            foreach (var sec in results.SecretSummaries)
            {
                if (sec.SecretId == id)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The disposing flag is not consulted; the proxy is disposed whenever it exists.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this._ws != null)
                this._ws.Dispose();
        }

        /// <summary>
        /// Returns LoginFailed without a proxy. It reuses a cached token when still valid,
        /// otherwise authenticates again and caches the new result on the credential.
        /// </summary>
        private SecretServerResult AuthenticateToSecretServer(SecretServerCredential credential)
        {
            if (_ws == null)
                return SecretServerResult.LoginFailed;

            try
            {
                // The cached result is reused only if it exists, has no errors and the server's
                // token check returns no errors. Any of these failing forces a new login.
                if (credential.AuthenticateResult == null || credential.AuthenticateResult.Errors.Length != 0 || _ws.GetTokenIsValid(credential.AuthenticateResult.Token).Errors.Length > 0)
                {
                    // A non-empty RADIUS password selects the RADIUS login call; otherwise the
                    // plain username, password, organization and domain login is used.
                    this._authenticationResult = string.IsNullOrEmpty(credential.RadiusPassword)
                        ? new SecretServerAuthenticateResult(this._ws.Authenticate(credential.UserName, credential.Password, credential.Organization, credential.Domain))
                        : new SecretServerAuthenticateResult(this._ws.AuthenticateRADIUS(credential.UserName, credential.Password, credential.Organization, credential.Domain, credential.RadiusPassword));
                }
                else
                {
                    this._authenticationResult = credential.AuthenticateResult;
                    return SecretServerResult.Success;
                }
            }
            
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);

                // An exception mentioning UserRadiusToken is reported as VerificationNeeded. Any
                // other exception shows its message and counts as a failed login.
                if (ex.Message.Contains("UserRadiusToken"))
                {
                    UIService.ShowErrorMessage(MsgResources.ThisSecretServerRequiresRadiusToAuthenticateCurrentlyRDMDoesntSupportTheRadiusPromptPleaseDisableRadiusOnTheServer);
                    return SecretServerResult.VerificationNeeded;
                }
                else
                {
                    UIService.ShowErrorMessage(ex.Message);
                    return SecretServerResult.LoginFailed;
                }
            }            

            if (this._authenticationResult == null)
                return SecretServerResult.LoginFailed;

            if (this._authenticationResult.Errors.Length == 0)
            {
                // Storing the result on the credential lets later instances skip a new login while
                // the token stays valid.
                credential.AuthenticateResult = this._authenticationResult;
                return SecretServerResult.Success;
            }

            foreach (var error in this._authenticationResult.Errors)
            {
                LogManager.LogInfo(string.Format("Authentication error: {0}", error));

                // Only an error that exactly matches PasswordExpired, case-sensitively, maps to
                // its own result. Every other error list ends as LoginFailed after all errors are
                // logged.
                if (string.Compare(error, "PasswordExpired", StringComparison.Ordinal) == 0)
                    return SecretServerResult.PasswordExpired;
            }

            return SecretServerResult.LoginFailed;
        }
    }
}
