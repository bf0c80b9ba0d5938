/*
 * Reads credentials, folders and secret listings from a secret server web service proxy that signs
 * in with the current Windows network credentials. The constructor decides once whether the reader
 * is usable: only a URL that contains one fixed host name creates the proxy, and every public
 * lookup returns an empty, false or null result when the proxy is missing or _isConnected is
 * false. Most lookups wrap their service call in a do-while loop that repeats the call while the
 * reply's errors say two-factor authentication is needed and ValidateTwoFactorCode succeeds after
 * prompting the user. Folder methods rebuild full paths by walking parent ids, and the name,
 * template and existence lookups scan the whole listing returned by a legacy search with empty
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService101;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer
{
    using SSWinAuthWebService = Daldevel.RemoteDesktopManager.SSWinAuthWebService101.SSWinAuthWebService;

    /// <summary>
    /// One instance holds one service proxy for its whole life, released through Close or Dispose.
    /// </summary>
    public class SecretServerWinAuthReader101 : ISecretServerAdapter, IDisposable
    {
        #region Member Variables

        /// <summary>
        /// Fixed at construction and false exactly when the URL check fails, which is also the case
        /// in which _service stays null.
        /// </summary>
        private readonly bool _isConnected;

        #endregion
        
        #region Local Variables

        /// <summary>
        /// Kept so GetCredentials can match the configured username, domain and password field
        /// names.
        /// </summary>
        private readonly CredentialsConnection _credentialConnection;

        private const string Tag = "SecretServerWinAuthReader101";
        /// <summary>
        /// Null when the URL check in the constructor fails; every method except
        /// ValidateTwoFactorCode tests it before use.
        /// </summary>
        private readonly SSWinAuthWebService _service;

        #endregion

        #region Constructors

        public SecretServerWinAuthReader101(CredentialsConnection credentialConnection)
        {
            _isConnected = true;

            _credentialConnection = credentialConnection;

            // The URL is lower-cased before the substring test, so the host match ignores case;
            // any other URL leaves the reader disconnected with no proxy.
            if (!credentialConnection.SecretServerWebUrl.ToLower().Contains("vaas.thycotic.com"))
            {
                _isConnected = false;
                return;
            }

            // The proxy sends the process user's default network credentials rather than a stored
            // user name and password.
            _service = new SSWinAuthWebService
            {
                Url = credentialConnection.SecretServerWebUrl,
                Credentials = CredentialCache.DefaultNetworkCredentials
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reflects only the URL check made in the constructor, not whether the server actually
        /// answers.
        /// </summary>
        public bool IsConnected => _isConnected;

        #endregion

        #region Methods

        public void Close()
        {
            // Close and Dispose do the same work, and calling either again calls Dispose on the
            // proxy again.
            Dispose(true);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Returns null for a disconnected reader, a non-numeric id or a reply without a Secret,
        /// but a result carrying only ErrorMessage when the call throws or returns null.
        /// </summary>
        public SecretServerGetCredentialsResult GetCredentials(string secretId)
        {
            if (_service == null || _isConnected == false)
                return null;

            if (int.TryParse(secretId, out var id) == false)
                return null;

            GetSecretResult secret;

            var result = new SecretServerGetCredentialsResult();

            // When the reply asks for two-factor authentication and the user passes
            // ValidateTwoFactorCode, the same GetSecretLegacy call runs again; if validation
            // fails, the loop ends with the reply that still holds the error.
            do
            {
                try
                {
                    secret = _service.GetSecretLegacy(id);
                }
                catch (Exception e)
                {
                    // Unlike the other lookups, which hand exceptions to
                    // HandleSecretServerException, this one turns the exception into ErrorMessage
                    // text for the caller.
                    result.ErrorMessage = SecretServerBusinessLogic.GetSecretServerExceptionMessage(e);

                    return result;
                }

                if (secret == null)
                {
                    result.ErrorMessage = "Secret server error";

                    return result;
                }

            } while (SecretServerBusinessLogic.ValidateResult(secret.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());

            // Returns null here rather than the result object, so callers see the same value as
            // for an unparsable id.
            if (secret?.Secret == null)
                return null;

            // Each flag records that the configured field for that value was found; once set,
            // later items can no longer change that value.
            var logged = false;
            var domainChecked = false;
            var pwdChecked = false;

            foreach (SecretItem item in secret.Secret.Items)
            {
                // A configured field name match wins and locks Username. Fallback names starting
                // with USER set it without locking, so a later fallback item overwrites an earlier
                // one and a later configured match still replaces it. Example: items UserLogin=a
                // then Username=b with a configured field that is absent give b; with UserLogin
                // configured they give a.
                if (!logged && string.Equals(item.FieldName, _credentialConnection.SecretServerUsernameField, StringComparison.CurrentCultureIgnoreCase))
                {
                    result.Username = item.Value;
                    logged = true;
                } 
                else if (!logged && (item.FieldName.ToUpper() == "USERNAME" || item.FieldName.ToUpper().StartsWith("USER")))
                {
                    result.Username = item.Value;
                }

                // Same scheme as the username: the configured domain field locks the value, while
                // DOMAIN or ENTERPRISE DOMAIN only set a fallback that later items may replace.
                if (!domainChecked && string.Equals(item.FieldName, _credentialConnection.SecretServerDomainField, StringComparison.CurrentCultureIgnoreCase))
                {
                    result.Domain = item.Value;
                    domainChecked = true;
                } 
                else if (!domainChecked && (item.FieldName.ToUpper() == "DOMAIN" || item.FieldName.ToUpper() == "ENTERPRISE DOMAIN"))
                {
                    result.Domain = item.Value;
                }

                // Only password items count, and only the first accepted one is kept.
                if (!item.IsPassword || pwdChecked)
                {
                    continue;
                }

                // When a password field is configured, password items with other names are
                // skipped, comparing upper-cased names; with none configured the first password
                // item is taken. If nothing qualifies, Password stays unset.
                if (string.IsNullOrEmpty(_credentialConnection.SecretServerPasswordField) == false && item.FieldName.ToUpper() != _credentialConnection.SecretServerPasswordField.ToUpper())
                {
                    continue;
                }

                result.Password = item.Value;
                pwdChecked = true;
            }

            return result;
        }

        /// <summary>
        /// Ignores the configured field names that GetCredentials uses and returns the first DOMAIN
        /// or ENTERPRISE DOMAIN item; every failure gives an empty string.
        /// </summary>
        public string GetDomain(string secretId)
        {
            if (_service == null || this._isConnected == false)
                return string.Empty;

            if (int.TryParse(secretId, out var id) == false)
                return string.Empty;

            GetSecretResult secret = null;

            do
            {
                try
                {
                    secret = _service.GetSecretLegacy(id);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);
                }

                if (secret == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return string.Empty;
                }

            } while (SecretServerBusinessLogic.ValidateResult(secret.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());

            if (secret?.Secret == null)
                return string.Empty;

            foreach (SecretItem item in secret.Secret.Items)
            {
                if (item.FieldName.ToUpper() == "DOMAIN" || item.FieldName.ToUpper() == "ENTERPRISE DOMAIN")
                    return item.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get entries from user database
        /// </summary>
        /// <returns>List of user entries</returns>
        public SecretServerEntry[] GetEntries()
        {
            // Makes two round trips: folders first to build full path names, then all secrets,
            // each paired with its folder's path. Every early return comes before any entry is
            // added, so a failure anywhere gives an empty array.
            var values = new List<SecretServerEntry>();

            if (_service == null || IsConnected == false)
                return values.ToArray();

            Folder[] folders;
            int i;

            SearchFolderResult searchFolderResult;

            do
            {
                try
                {
                    searchFolderResult = _service.SearchFolders(string.Empty);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);

                    return values.ToArray();
                }

                if (searchFolderResult == null)
                {
                    LogManager.LogSilentError("Error");

                    return values.ToArray();
                }

            } while (SecretServerBusinessLogic.ValidateResult(searchFolderResult.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());

            // Errors still present after the two-factor loop are logged and shown to the user, and
            // no entries are returned.
            if (searchFolderResult.Errors != null && searchFolderResult.Errors.Length != 0)
            {
                LogManager.LogSilentError(searchFolderResult.Errors[0]);

                Kernel.UIService.ShowErrorMessage(searchFolderResult.Errors[0].Replace("\n", Environment.NewLine));

                return values.ToArray();
            }

            if (searchFolderResult.Folders == null)
            {
                LogManager.LogSilentError(Daldevel.RemoteDesktopManager.Properties.MsgResources.PwDbExtErrGeneralMessage);

                return values.ToArray();
            }

            #region build directory tree

            // folderNames keeps each folder's original name because the loop below overwrites
            // folder.Name in place; Dictionary.Add throws if the reply lists the same folder id
            // twice.
            var folderDictionary = new Dictionary<int, Folder>();
            var folderNames = new Dictionary<int, string>();

            folders = searchFolderResult.Folders;

            for (i = 0; i < folders.Length; i++)
            {
                var folder = folders[i];
                folderDictionary.Add(folder.Id, folder);
                folderNames.Add(folder.Id, folder.Name);
            }

            folders = searchFolderResult.Folders;

            // Example: A (id 1, parent -1), B (id 2, parent 1), C (id 3, parent 2). C first gets B
            // and then A put in front, ending as A, B, C joined by the separator. Because prefixes
            // come from folderNames, the result does not depend on whether B was already expanded.
            for (i = 0; i < folders.Length; i++)
            {
                var folder = folders[i];
                var parentFolderId = folder.ParentFolderId;
                // Walks up through the ancestors and puts each parent's original Name in front of
                // the folder's own name. The walk stops at a negative parent id or at a parent id
                // that is not in the returned list.
                while (parentFolderId > -1)
                {
                    if (folderDictionary.ContainsKey(parentFolderId))
                    {
                        var parentFolder = folderDictionary[parentFolderId];

                        // Changing Name on the shared Folder object also changes the name that
                        // folderDictionary supplies to the secret summaries later.
                        folder.Name = folderNames[parentFolderId] + System.IO.Path.DirectorySeparatorChar + folder.Name;

                        parentFolderId = parentFolder.ParentFolderId;
                    }
                    else
                        break;
                }
            }

            #endregion

            SearchSecretsResult secretsResult = null;

            do
            {
                try
                {
                    secretsResult = _service.SearchSecrets(string.Empty, false, true);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);
                }

                if (secretsResult == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return values.ToArray();
                }

            } while (SecretServerBusinessLogic.ValidateResult(secretsResult.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());

            // A reply without summaries is logged as a parsing error and gives no entries, even
            // though the folders were read.
            if (secretsResult.SecretSummaries == null)
            {
                LogManager.LogSilentError(Daldevel.RemoteDesktopManager.Properties.MsgResources.PwDbExtErrParsingMessage);

                return values.ToArray();
            }

            var secretSummaries = secretsResult.SecretSummaries;

            // Each summary becomes one entry, and a summary whose FolderId is not among the
            // returned folders gets an empty folder name.
            for (i = 0; i < secretSummaries.Length; i++)
            {
                var secretSummary = secretSummaries[i];
                var folderName = string.Empty;

                if (folderDictionary.ContainsKey(secretSummary.FolderId))
                    folderName = folderDictionary[secretSummary.FolderId].Name;

                values.Add(new SecretServerEntry(secretSummary.SecretId, secretSummary.FolderId, secretSummary.SecretName,
                    secretSummary.SecretTypeId, secretSummary.SecretTypeName, folderName));
            }

            return values.ToArray();
        }

        /// <summary>
        /// Get a list of folders
        /// </summary>
        /// <returns>List of folders</returns>
        public Dictionary<int, string> GetFolders()
        {
            // Maps each folder id to its full path. There is no try/catch and no two-factor retry,
            // so an exception from SearchFolders propagates to the caller.
            var result = new Dictionary<int, string>();

            if (IsConnected == false)
                return result;

            if (_service == null)
                return result;

            var searchFolderResult = _service.SearchFolders(string.Empty);

            // Errors are logged and shown, but the method still goes on to read whatever folders
            // the reply holds.
            if (searchFolderResult.Errors != null && searchFolderResult.Errors.Any())
            {
                LogManager.LogSilentError(searchFolderResult.Errors[0]);

                UIService.ShowErrorMessage(searchFolderResult.Errors[0].Replace("\n", Environment.NewLine));
            }

            var folderDictionary = new Dictionary<int, Folder>();

            if (searchFolderResult.Folders == null)
                return result;

            var folders = searchFolderResult.Folders;

            for (var i = 0; i < folders.Length; i++)
            {
                var folder = folders[i];
                folderDictionary.Add(folder.Id, folder);
            }

            // build hierarchical tree
            for (var i = 0; i < folders.Length; i++)
            {
                var folder = folders[i];

                var parentId = folder.ParentFolderId;

                // A parent that appears earlier in the array already carries its full path, so
                // only its last segment is used, which avoids repeating ancestors. Example with A
                // (1, -1), B (2, 1), C (3, 2) in that order: B becomes A then B; for C, parent B
                // adds the segment B, then A adds A, ending at A, B, C joined by the separator.
                while (parentId > -1)
                {
                    if (folderDictionary.ContainsKey(parentId) == false)
                        break;

                    var parentFolder = folderDictionary[parentId];

                    // Only the last separator-separated segment of the parent's name is put in
                    // front of the folder's name on each step up.
                    var levels = parentFolder.Name.Split(new[] { System.IO.Path.DirectorySeparatorChar.ToString() }, StringSplitOptions.None);

                    if (levels.Any())
                    {
                        folder.Name = levels.Last() + System.IO.Path.DirectorySeparatorChar + folder.Name;
                    }
                    else
                        break;

                    parentId = parentFolder.ParentFolderId;
                }
            }

            // Every returned folder is included, keyed by its id.
            foreach (var folder in folderDictionary)
            {
                result.Add(folder.Key, folder.Value.Name);
            }

            return result;
        }

        /// <summary>
        /// Get all entries from a given folder
        /// </summary>
        /// <param name="folderId">Folder's ID</param>
        /// <returns>List of entries from the folder</returns>
        public SecretServerEntry[] GetSecretsByFolder(int folderId, string folderName)
        {
            // folderName is not looked up; it is copied as given into every returned entry.
            if (!IsConnected)
                return new SecretServerEntry[0];

            if (_service == null)
                return new SecretServerEntry[0];

            // This has no two-factor retry and no exception handling. A null SecretSummaries
            // gives an empty array after any error is shown.
            var result = _service.SearchSecretsByFolder(string.Empty, folderId, false, false, true);

            // Errors are logged and shown, but any summaries in the same reply are still returned.
            if (result.Errors != null && result.Errors.Any())
            {
                LogManager.LogSilentError(result.Errors[0]);

                UIService.ShowErrorMessage(result.Errors[0].Replace("\n", Environment.NewLine));
            }

            return result.SecretSummaries?.Select(r => new SecretServerEntry(r.SecretId, r.FolderId, r.SecretName, r.SecretTypeId, r.SecretTypeName, folderName)).ToArray() ?? new SecretServerEntry[0];
        }

        /// <summary>
        /// Get ID for a given secret name
        /// </summary>
        /// <param name="secretName">Name of the secret</param>
        /// <returns>Null if the secret not exists</returns>
        public string GetIDByName(string secretName)
        {
            // Fetches every secret summary with an empty legacy search and matches names locally.
            if (_service == null || _isConnected == false)
                return null;

            SearchSecretsResult result = null;

            do
            {
                try
                {
                    result = _service.SearchSecretsLegacy(string.Empty);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);
                }

                if (result == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return String.Empty;
                }

            } while (SecretServerBusinessLogic.ValidateResult(result.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());

            // Returns null when the reply has no summaries or when neither pass below finds a
            // match.
            if (result.SecretSummaries == null)
                return null;

            // Two passes: first a case-insensitive exact name match, then the first name that
            // contains secretName with both upper-cased. Example: with names Web and WebAdmin,
            // searching web returns Web's id and searching admin returns WebAdmin's id.
            foreach (var secret in result.SecretSummaries)
            {
                if (string.Equals(secret.SecretName, secretName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return secret.SecretId.ToString();
                }
            }
            
            foreach (var secret in result.SecretSummaries)
            {
                if (secret.SecretName.ToUpper().Contains(secretName.ToUpper()))
                {
                    return secret.SecretId.ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Get name from its ID
        /// </summary>
        /// <param name="secretId">ID of the secret</param>
        /// <returns>Return a blank string when the secret name for the given ID is not found</returns>
        public string GetName(string secretId)
        {
            // Scans the full legacy listing for a summary with the parsed id; a non-numeric id, a
            // failure or no match gives an empty string.
            if (!IsConnected)
                return string.Empty;

            if (_service == null)
                return string.Empty;

            if (int.TryParse(secretId, out int id) == false)
                return string.Empty;

            SearchSecretsResult result;

            do
            {
                try
                {
                    result = _service.SearchSecretsLegacy(string.Empty);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);

                    return string.Empty;
                }

                if (result == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return string.Empty;
                }

            } while (SecretServerBusinessLogic.ValidateResult(result.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());
            
            var summaries = result.SecretSummaries;

            if (summaries == null)
                return string.Empty;

            for (var i = 0; i < summaries.Length; i++)
            {
                var r = summaries[i];

                if (r.SecretId == id)
                    return r.SecretName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get password from a secret ID
        /// </summary>
        /// <param name="secretId">ID of the secret</param>
        /// <returns>Empty when not found</returns>
        public string GetPassword(string secretId)
        {
            // Returns the first item flagged IsPassword and ignores the configured password field
            // that GetCredentials honours.
            if (_service == null || _isConnected == false)
                return string.Empty;

            if (int.TryParse(secretId, out var id) == false)
                return string.Empty;

            GetSecretResult secret;

            do
            {
                try
                {
                    secret = _service.GetSecretLegacy(id);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);

                    return string.Empty;
                }

                if (secret == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return string.Empty;
                }

            } while (SecretServerBusinessLogic.ValidateResult(secret.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && this.ValidateTwoFactorCode());

            if (secret.Secret == null)
                return string.Empty;

            foreach (var s in secret.Secret.Items)
            {
                if (s.IsPassword)
                {
                    return s.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Get template from  a secret ID
        /// </summary>
        /// <param name="secretId">ID of the secret</param>
        /// <returns>Empty when not found</returns>
        public string GetTemplate(string secretId)
        {
            // Returns the matching summary's SecretTypeName from the full listing without fetching
            // the secret itself.
            if (_service == null || this._isConnected == false)
                return string.Empty;

            if (int.TryParse(secretId, out var id) == false)
                return string.Empty;

            SearchSecretsResult result;

            do
            {
                try
                {
                    result = _service.SearchSecretsLegacy(string.Empty);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);

                    return string.Empty;
                }

                if (result == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return string.Empty;
                }

            } while (SecretServerBusinessLogic.ValidateResult(result.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());

            if (result.SecretSummaries == null)
                return string.Empty;

            foreach (var t in result.SecretSummaries)
            {
                if (t.SecretId == id)
                    return t.SecretTypeName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get username from a secret ID
        /// </summary>
        /// <param name="secretId">ID of the secret</param>
        /// <returns>Empty when not found</returns>
        public string GetUserName(string secretId)
        {
            // Returns the first item whose upper-cased name starts with USER, so an earlier field
            // such as UserEmail wins over Username; the configured username field is not used.
            if (_service == null || _isConnected == false)
                return string.Empty;

            if (int.TryParse(secretId, out var id) == false)
                return string.Empty;

            GetSecretResult secret;

            do
            {
                try
                {
                    secret = _service.GetSecretLegacy(id);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);

                    return string.Empty;
                }

                if (secret == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return string.Empty;
                }

            } while (SecretServerBusinessLogic.ValidateResult(secret.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && this.ValidateTwoFactorCode());

            if (secret.Secret == null)
                return string.Empty;

            foreach (var usernameField in secret.Secret.Items)
            {
                if (usernameField.FieldName.ToUpper() == "USERNAME" || usernameField.FieldName.ToUpper().StartsWith("USER"))
                {
                    return usernameField.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Check if a secretID existed in the database
        /// </summary>
        /// <param name="secretId">ID to check</param>
        public bool IsSecretIdExists(string secretId)
        {
            // True only if some summary in the full listing has the parsed id; failures and
            // non-numeric ids also give false, the same as a missing id.
            if (_service == null || this._isConnected == false)
                return false;

            if (int.TryParse(secretId, out var id) == false)
                return false;

            SearchSecretsResult result;

            do
            {
                try
                {
                    result = _service.SearchSecretsLegacy(string.Empty);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);

                    return false;
                }

                if (result == null)
                {
                    LogManager.LogSilentError("Secret server error");

                    return false;
                }

            } while (SecretServerBusinessLogic.ValidateResult(result.Errors, "phoneAppNotAccessible") == SecretServerResult.NeedsTwoFactor && ValidateTwoFactorCode());

            var summaryItems = result.SecretSummaries;

            if (summaryItems == null)
                return false;

            for (var i = 0; i < summaryItems.Length; i++)
            {
                var secretSummary = summaryItems[i];

                if (secretSummary.SecretId == id)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Validates the 2FA (two factor authentication) by asking the user to enter the PIN code on his phone that will generate a valid code to login
        /// </summary>
        public bool ValidateTwoFactorCode()
        {
            // Uses _service without a null check and relies on callers having tested it, as every
            // lookup here does before reaching its retry loop.
            string code;

            bool get;

            // Loops until the user cancels the code prompt (GetSecurityCode returns false), the
            // service throws, or validation succeeds. Any other result, including ones the switch
            // does not name, reaches the loop test with get still true and prompts again; only the
            // wrong-PIN case also shows a message.
            do
            {
                get = SecretServerBusinessLogic.GetSecurityCode(out code);

                if (get == false)
                    break;

                WebServiceResult validationResult;

                try
                {
                    validationResult = _service.ValidateTwoFactor(code);
                }
                catch (Exception e)
                {
                    SecretServerBusinessLogic.HandleSecretServerException(e);

                    return false;
                }

                var result = SecretServerBusinessLogic.ValidateResult(validationResult.Errors, "phoneAppNotAccessible");

                switch (result)
                {
                    case SecretServerResult.Success:

                        return true;

                    case SecretServerResult.PasswordBased2FAWrongPinOrPassword:

                        Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.SecretServerSecurityCodeValidationFailed);

                        // In a do-while, continue jumps to the while test, which is true here, so
                        // the user is asked for a new code.
                        continue;
                }

            } while (get != false);

            // Reached only after the user cancels the code prompt.
            return false;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposes the proxy only when it exists; a disconnected reader has none, so disposing
            // it does nothing.
            this._service?.Dispose();
        }

        #endregion
    }
}
