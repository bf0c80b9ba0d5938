/*
 * Reads secrets from a Secret Server web service over Windows integrated authentication and maps
 * them onto the adapter results the rest of the application consumes. The constructor checks the
 * configured URL and creates the service proxy only when it points at the Windows-auth endpoint.
 * Every public lookup first checks that proxy and the connection flag, and returns an empty, null
 * or false value when either fails. Each lookup then makes its own service call, either fetching
 * one secret by numeric id or listing every secret summary, so no results are cached between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService90;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer
{
    using SSWinAuthWebService = Daldevel.RemoteDesktopManager.SSWinAuthWebService90.SSWinAuthWebService;

    /// <summary>
    /// Adapter for the Windows-auth flavour of the service; the proxy it creates is released
    /// through Close or Dispose.
    /// </summary>
    public class SecretServerWinAuthReader90 : ISecretServerAdapter, IDisposable
    {
        /// <summary>
        /// Starts true and is cleared only by the constructor's URL check, so it never changes
        /// after construction.
        /// </summary>
        private readonly bool _isConnected = true;
        private readonly SSWinAuthWebService _webService;
        /// <summary>
        /// Kept for the field names it carries, which GetCredentials matches secret items against.
        /// </summary>
        private readonly CredentialsConnection _credentialConnection;

        #region Properties
        /// <summary>
        /// Reflects only the URL check; no request is sent to confirm that the server answers.
        /// </summary>
        public bool IsConnected
        {
            get { return this._isConnected; }
        }
        #endregion

        #region Constructor
        public SecretServerWinAuthReader90(CredentialsConnection credentialConnection)
        {
            _credentialConnection = credentialConnection;
            // The lower-cased URL must contain the Windows-auth endpoint path; otherwise the proxy
            // is never created and every lookup returns its empty value.
            if (!credentialConnection.SecretServerWebUrl.ToLower().Contains("webservices/sswinauthwebservice.asmx"))
            {
                this._isConnected = false;
                return;
            }
            this._webService = new SSWinAuthWebService();
            // Requests authenticate as the Windows user running the process, so no username or
            // password is stored here.
            this._webService.Credentials = CredentialCache.DefaultNetworkCredentials;
            this._webService.Url = credentialConnection.SecretServerWebUrl;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Same effect as Dispose; both delegate to Dispose(bool).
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
        /// Returns null when not connected or when the id is not an integer, a result holding only
        /// ErrorMessage when the service reports an error, and otherwise whatever username, domain
        /// and password the item scan finds.
        /// </summary>
        public SecretServerGetCredentialsResult GetCredentials(string secretId)
        {
	        if (this._webService == null || !this._isConnected)
                return null;
             
            int secretIDAsInt;

            if (int.TryParse(secretId, out secretIDAsInt) == false)
                return null;

            var secretResult = this._webService.GetSecretLegacy(secretIDAsInt);

            var result = new SecretServerGetCredentialsResult();

            if (secretResult.SecretError != null)
            {
                result.ErrorMessage = secretResult.SecretError.ErrorMessage;
                return result;
            }

	        if (secretResult.Secret == null)
	            return result;

            // Each flag is set only by a definite match and then stops further changes to that
            // value.
            bool hasUsername = false;
            bool hasDomain = false;
            bool hasPassword = false;

	        var items = secretResult.Secret.Items;
 	        for (var i = 0; i < items.Length; i++)
            {
     		    var secretItem = items[i];
			    // A match on the configured username field, compared case-insensitively, wins
			    // outright and locks the value.
			    if (!hasUsername)
                {
                    if (string.Equals(secretItem.FieldName, _credentialConnection.SecretServerUsernameField, StringComparison.CurrentCultureIgnoreCase))
                    {
                        result.Username = secretItem.Value;
                        hasUsername = true;
                    }
                }
                // The fallback names set Username without setting the flag, so a later fallback
                // item or a configured-field match replaces it. For example, items "Username" then
                // "Login", with "Login" configured, end with the Login value.
                if (!hasUsername)
			    {
				    if (secretItem.FieldName.ToUpper() == "USER NAME" || secretItem.FieldName.ToUpper().StartsWith("USERNAME"))
				    {
					    result.Username = secretItem.Value;
				    }
                }

                if (!hasDomain)
                {
                    if (string.Equals(secretItem.FieldName, _credentialConnection.SecretServerDomainField, StringComparison.CurrentCultureIgnoreCase))
                    {
                        result.Domain = secretItem.Value;
                        hasDomain = true;
                    }
                }
                // Same scheme as the username: the configured domain field locks the value, while
                // "DOMAIN" or "DOMAIN NAME" only fill it until something later overrides.
                if (!hasDomain)
			    {
				    if (secretItem.FieldName.ToUpper() == "DOMAIN" || secretItem.FieldName.ToUpper() == "DOMAIN NAME")
				    {
                        result.Domain = secretItem.Value;
                    }
				}

			    // Only items marked as password are considered, and only until one has been taken.
			    if (!secretItem.IsPassword || hasPassword)
				    continue;

                // With no configured password field, the first password item is used; otherwise
                // the first password item whose name matches the configured field, ignoring case.
                if (string.IsNullOrEmpty(_credentialConnection.SecretServerPasswordField) || (secretItem.FieldName.ToUpper() == _credentialConnection.SecretServerPasswordField.ToUpper()))
                {
                    result.Password = secretItem.Value;
                    hasPassword = true;
                }
            }

	        return result;
        }

        /// <summary>
        /// Returns the value of the first item named "DOMAIN" or "DOMAIN NAME", ignoring case. The
        /// configured domain field is not consulted, and a service error simply yields an empty
        /// string.
        /// </summary>
        public string GetDomain(string secretId)
        {
            if (this._webService == null || !this._isConnected)
                return string.Empty;
             
            int secretIDAsInt;

            if (int.TryParse(secretId, out secretIDAsInt) == false)
                return string.Empty;

            var secretResult = this._webService.GetSecretLegacy(secretIDAsInt);
            if (secretResult.Secret == null)
                return string.Empty;

            var items = secretResult.Secret.Items;
            for (int i = 0; i < items.Length; i++)
            {
                var secretItem = items[i];
                if (secretItem.FieldName.ToUpper() == "DOMAIN" || secretItem.FieldName.ToUpper() == "DOMAIN NAME")
                    return secretItem.Value;
            }
            return string.Empty;
        }

	    /// <summary>
	    /// Builds one entry per secret, each labelled with its folder's full path, or an empty
	    /// string when the folder id is unknown. A failure reaching the folder list is logged and
	    /// yields an empty array.
	    /// </summary>
	    public SecretServerEntry[] GetEntries()
	    {
	        var entries = new List<SecretServerEntry>();

            if (this._webService == null || !this._isConnected)
                return entries.ToArray();

	        SearchFolderResult result;

			try
			{
                result = this._webService.SearchFolders(string.Empty);
			}
			catch (Exception ex)
			{
                LogManager.LogSilentError(ex);
                return entries.ToArray();
		    }

            if (result == null)
            {
                LogManager.LogSilentError("Search folders returns null");
                return entries.ToArray();
            }

            if (result.Errors != null && result.Errors.Length > 0)
            {
                LogManager.LogSilentError(result.Errors[0]);
                // Service errors use "||" between lines; they are turned into line breaks before
                // being shown.
                UIService.ShowErrorMessage(result.Errors[0].Replace("||", Environment.NewLine), false);
                return entries.ToArray();
            }

            if (result.Folders == null)
            {
                LogManager.LogSilentError("Search SecretServer folders empty");
                return entries.ToArray();
            }

            var secretServerFoldersDic = new Dictionary<int, Folder>();
            var originalFolderNames = new Dictionary<int, string>();

            var folders = result.Folders;
            for (int i = 0; i < folders.Length; i++)
            {
                var folder = folders[i];
                // Dictionary.Add throws on a repeated folder id, and nothing here catches that.
                secretServerFoldersDic.Add(folder.Id, folder);
                // The unmodified names are needed because the loop below rewrites Folder.Name.
                // With folders 1 "A" (parent -1), 2 "B" (parent 1) and 3 "C" (parent 2), folder 3
                // becomes "A\B\C" on Windows, not a path built from "A\B".
                originalFolderNames.Add(folder.Id, folder.Name);
            }

            folders = result.Folders;

            for (int i = 0; i < folders.Length; i++)
            {
                var folder = folders[i];
                var parentFolderId = folder.ParentFolderId;
                // Walks up the parent ids, prepending each parent's original Name with the platform
                // separator. A ParentFolderId of -1 or below, or a parent absent from the result,
                // ends the walk. Names are rewritten in place on the Folder objects, so they are
                // also what the secret loop below reads.
                while (parentFolderId > -1)
                {
                    if (secretServerFoldersDic.ContainsKey(parentFolderId))
                    {
                        var parentFolder = secretServerFoldersDic[parentFolderId];
                        folder.Name = originalFolderNames[parentFolderId] + Path.DirectorySeparatorChar + folder.Name;
                        parentFolderId = parentFolder.ParentFolderId;
                    }
                    else
                    {
                        break;
                    }
                }
            }

			// The service reports errors from this search but the method keeps going; any
			// summaries returned are still turned into entries.
			var searchResult = this._webService.SearchSecrets(string.Empty, false, true);

            if (searchResult == null)
            {
                LogManager.LogSilentError("Search secrets returns null");
                return entries.ToArray();
            }

            if (searchResult.Errors != null && searchResult.Errors.Length > 0)
            {
                LogManager.LogSilentError(searchResult.Errors[0]);
                UIService.ShowErrorMessage(searchResult.Errors[0].Replace("||", Environment.NewLine), false);
            }

            if (searchResult.SecretSummaries == null)
            {
                LogManager.LogSilentError("Search SecretServer empty");
                return entries.ToArray();
            }

            var secretSummaries = searchResult.SecretSummaries;
            for (var i = 0; i < secretSummaries.Length; i++)
            {
                var secretSummarie = secretSummaries[i];

                string folderName = string.Empty;
                // Folder names read here are the full paths built above.
                if (secretServerFoldersDic.ContainsKey(secretSummarie.FolderId))
                    folderName = secretServerFoldersDic[secretSummarie.FolderId].Name;

                entries.Add(new SecretServerEntry(secretSummarie.SecretId, secretSummarie.FolderId, secretSummarie.SecretName, secretSummarie.SecretTypeId, secretSummarie.SecretTypeName, folderName));
            }

            return entries.ToArray();
        }

        /// <summary>
        /// Matching ignores case. An exact name match anywhere in the list wins; failing that, the
        /// first name containing the text is used. With "Web" and "Web01", "web01" returns Web01's
        /// id and "eb" returns Web's.
        /// </summary>
        public string GetIDByName(string secretName)
        {
            if (this._webService == null || !this._isConnected)
                return null;
        
            // Lists every secret summary on each call, so the cost grows with the size of the
            // vault.
            var searchResult = this._webService.SearchSecretsLegacy(string.Empty);

            var secretSummaries = searchResult.SecretSummaries;
            if (secretSummaries == null)
                return null;

            for (var i = 0; i < secretSummaries.Length; i++)
            {
                var secretSummarie = secretSummaries[i];
                if(secretSummarie.SecretName.ToUpper() == secretName.ToUpper())
                {
                    var id = secretSummarie.SecretId;
                    return id.ToString();
                }
            }
            for (int i = 0; i < secretSummaries.Length; i++)
            {
                var secretSummarie = secretSummaries[i];
                if (secretSummarie.SecretName.ToUpper().Contains(secretName.ToUpper()))
                {
                    var id = secretSummarie.SecretId;
                    return id.ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the summary whose id equals the parsed id, scanning the full listing.
        /// </summary>
        public string GetName(string secretId)
        {
            if (this._webService == null || !this._isConnected)
                return string.Empty;
             
            int secretIDAsInt;

            if (int.TryParse(secretId, out secretIDAsInt) == false)
                return string.Empty;

            var secretSummaries = this._webService.SearchSecretsLegacy(string.Empty).SecretSummaries;
            if (secretSummaries == null)
                return string.Empty;

            var secretSummariesLength = secretSummaries.Length;
            for (var i = 0; i < secretSummariesLength; i++)
            {
                var secretSummarie = secretSummaries[i];
                if (secretSummarie.SecretId == secretIDAsInt)
                    return secretSummarie.SecretName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the first item marked as password, regardless of the configured password field
        /// that GetCredentials honours.
        /// </summary>
        public string GetPassword(string secretId)
        {
            if (this._webService == null || !this._isConnected)
                return string.Empty;
             
            int secretIDAsInt;

            if (int.TryParse(secretId, out secretIDAsInt) == false)
                return string.Empty;

            var secretResult = this._webService.GetSecretLegacy(secretIDAsInt);
            if (secretResult.Secret == null)
                return string.Empty;

            var items = secretResult.Secret.Items;
            for (var i = 0; i < items.Length; i++)
            {
                var secretItem = items[i];
                if (secretItem.IsPassword)
                    return secretItem.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the secret's type name from its summary, matched by id.
        /// </summary>
        public string GetTemplate(string secretId)
        {
            if (this._webService == null || !this._isConnected)
                return string.Empty;
             
            int secretIDAsInt;

            if (int.TryParse(secretId, out secretIDAsInt) == false)
                return string.Empty;

            var secretSummaries = this._webService.SearchSecretsLegacy(string.Empty).SecretSummaries;
            if (secretSummaries == null)
                return string.Empty;

            var secretSummariesLength = secretSummaries.Length;
            for (var i = 0; i < secretSummariesLength; i++)
            {
                var secretSummarie = secretSummaries[i];
                if (secretSummarie.SecretId == secretIDAsInt)
                    return secretSummarie.SecretTypeName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Only the fixed names "USER NAME" or anything beginning with "USERNAME" are matched, and
        /// the first such item wins. A service error is logged and also shown to the user before an
        /// empty string is returned.
        /// </summary>
        public string GetUserName(string secretId)
        {
            if (this._webService == null || !this._isConnected)
                return string.Empty;
             
            int secretIDAsInt;

            if (int.TryParse(secretId, out secretIDAsInt) == false)
                return string.Empty;

            var secretResult = this._webService.GetSecretLegacy(secretIDAsInt);

            if (secretResult.SecretError != null)
            {
                LogManager.LogSilentError(String.Format("SecretServer Error : {0}", secretResult.SecretError.ErrorMessage));
                UIService.ShowErrorMessage(secretResult.SecretError.ErrorMessage, false);
                return string.Empty;
            }

            if (secretResult.Secret == null)
                return string.Empty;

            var items = secretResult.Secret.Items;
            for (int i = 0; i < items.Length; i++)
            {
                var secretItem = items[i];
                if (secretItem.FieldName.ToUpper() == "USER NAME" || secretItem.FieldName.ToUpper().StartsWith("USERNAME"))
                    return secretItem.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// False on no connection, a non-numeric id, no summaries or no matching id; true only when
        /// a summary carries exactly that id.
        /// </summary>
        public bool IsSecretIdExists(string secretId)
        {
            if (this._webService == null || !this._isConnected)
                return false;
             
            int secretIDAsInt;

            if (int.TryParse(secretId, out secretIDAsInt) == false)
                return false;

            var secretSummaries = this._webService.SearchSecretsLegacy(string.Empty).SecretSummaries;
            if (secretSummaries == null)
                return false;

            int secretSummariesLength = secretSummaries.Length;
            for (var i = 0; i < secretSummariesLength; i++)
            {
                var secretSummarie = secretSummaries[i];
                if (secretSummarie.SecretId == secretIDAsInt)
                    return true;
            }
            return false;
        }
        #endregion

        #region IDisposable Members 
        /// <summary>
        /// The null-conditional call covers the case where the constructor skipped creating the
        /// proxy; the disposing flag is not consulted.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
			this._webService?.Dispose();
        }
        #endregion
    }
}
