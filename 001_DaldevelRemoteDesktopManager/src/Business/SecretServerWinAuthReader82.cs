/*
 * Reads secrets from a Secret Server web service, authenticating as the Windows account running
 * the process, for callers that go through ISecretServerAdapter. The constructor decides once
 * whether the URL qualifies and only then creates the service proxy. Every query method first
 * checks that proxy and the connected flag, and returns an empty value instead of calling out when
 * either check fails. Lookups by id parse the id as an integer, then either fetch the full secret
 * with GetSecret to read field values or run an unfiltered SearchSecrets and scan the summaries.
 * GetEntries joins the folder list with the secret list to build entries that carry full folder
 * paths, and Close and Dispose both release the proxy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Daldevel.RemoteDesktopManager.Business.SecretServer;

namespace Daldevel.RemoteDesktopManager.Business
{
    public partial class SecretServerWinAuthReader82 : ISecretServerAdapter, IDisposable
    {
        #region Variables

        private readonly RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SSWinAuthWebService _ssWinAuthWebService82;
        /// <summary>
        /// Starts true and is cleared only by the constructor, so a reader built from a qualifying
        /// URL reports connected without any call to the service.
        /// </summary>
        private readonly bool _connected = true;

        #endregion

        #region Constructors

        public SecretServerWinAuthReader82(CredentialsConnection credentialConnection)
        {
            // The URL is lowercased before searching for SWA_PATTERN. When the pattern is absent,
            // the reader is marked disconnected and the proxy stays null, which every query method
            // checks before use.
            if (!credentialConnection.SecretServerWebUrl.ToLower().Contains(SWA_PATTERN))
            {
                this._connected = false;
                return;
            }

            // DefaultNetworkCredentials sends the identity of the account running the process, so
            // no user name or password is held by this class.
            this._ssWinAuthWebService82 = new RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SSWinAuthWebService
            {
                Url = credentialConnection.SecretServerWebUrl,
                Credentials = CredentialCache.DefaultNetworkCredentials
            };
        }

        #endregion

        public bool IsConnected
        {
            get { return this._connected; }
        }

        public void Close()
        {
            this.Dispose(true);
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        public string GetDomain(string secretId)
        {
            // Every query opens with this guard and returns an empty string, empty array, null or
            // false rather than throwing.
            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return string.Empty;
            }

            int intSecretID;
            // A non-numeric id returns empty without calling the service.
            if (!int.TryParse(secretId, out intSecretID))
            {
                return string.Empty;
            }

            // The full secret is fetched so its field items can be scanned. The first item whose
            // upper-cased FieldName equals SECRET_DOMAIN or SECRET_DOCUMENT_SUBDOMAIN wins, so
            // item order decides between the two.
            var secret = this._ssWinAuthWebService82.GetSecret(intSecretID);

            if (secret.Secret == null)
            {
                return string.Empty;
            }

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretItem item in secret.Secret.Items)
            {
                if (item.FieldName.ToUpper() == SECRET_DOMAIN || item.FieldName.ToUpper() == SECRET_DOCUMENT_SUBDOMAIN)
                {
                    return item.Value;
                }
            }

            return string.Empty;
        }

        public SecretServerEntry[] GetEntries()
        {
            var entries = new List<SecretServerEntry>();

            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return entries.ToArray();
            }
            RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SearchFolderResult folderResult;
            // Only the folder search is wrapped. A thrown error is logged silently and yields an
            // empty array instead of reaching the caller.
            try
            {
                folderResult = this._ssWinAuthWebService82.SearchFolders(string.Empty);
            }
            catch (Exception ex)
            {
                var showMessageBox = Kernel.LogService.LogSilentError(ex);
                return entries.ToArray();
            }

            if (folderResult == null)
            {
                Kernel.LogService.LogSilentError(NULL_MESSAGE);
                return entries.ToArray();
            }

            // Errors reported by the service arrive in the result rather than as exceptions. Only
            // the first one is logged and shown, with RAW_RESPONSE replaced by line breaks, and no
            // entries are returned.
            if (folderResult.Errors != null && folderResult.Errors.Length > 0)
            {
                Kernel.LogService.LogSilentError(folderResult.Errors[0]);
                var messageBoxResult = Kernel.UIService.ShowErrorMessage(folderResult.Errors[0].Replace(RAW_RESPONSE, Environment.NewLine), false);
                return entries.ToArray();
            }

            if (folderResult.Folders == null)
            {
                Kernel.LogService.LogSilentError(NULL_FOLDER);
                return entries.ToArray();
            }

            // folderTable keeps the Folder objects for parent lookups, while folderNames keeps
            // each original name. The loop below rewrites Folder.Name in place, so prefixing from
            // folderNames stops an already rewritten parent from adding its own path a second
            // time.
            var folderTable = new Dictionary<int, RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.Folder>();
            var folderNames = new Dictionary<int, string>();

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.Folder x in folderResult.Folders)
            {
                folderTable.Add(x.Id, x);
                folderNames[x.Id] = x.Name;
            }

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.Folder folder in folderResult.Folders)
            {
                int idParent = folder.ParentFolderId;

                // Walks up the parent chain, prefixing each ancestor's original name. For A (id 1,
                // parent -1), B (id 2, parent 1) and C (id 3, parent 2), C becomes B\C and then
                // A\B\C on Windows. A parent id missing from the list ends the walk early, leaving
                // a partial path.
                while (idParent > -1)
                {
                    if (folderTable.ContainsKey(idParent))
                    {
                        RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.Folder parentFolder =
                            folderTable[idParent];
                        folder.Name = folderNames[idParent] + Path.DirectorySeparatorChar + folder.Name;
                        idParent = parentFolder.ParentFolderId;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // The secret search is not wrapped in try/catch, so an exception thrown here
            // propagates to the caller.
            RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SearchSecretsResult secretResult =
                this._ssWinAuthWebService82.SearchSecrets(string.Empty);
            if (secretResult == null)
            {
                Kernel.LogService.LogSilentError(NULL_SECRET_LIST);
                return entries.ToArray();
            }
            // Unlike folder errors, a secret search error is logged and shown but does not stop
            // processing, so any summaries that came back are still turned into entries.
            if (secretResult.Errors != null && secretResult.Errors.Length > 0)
            {
                Kernel.LogService.LogSilentError(secretResult.Errors[0]);
                var messageBoxResult = Kernel.UIService.ShowErrorMessage(secretResult.Errors[0].Replace(RAW_RESPONSE, Environment.NewLine), false);
            }

            if (secretResult.SecretSummaries == null)
            {
                Kernel.LogService.LogSilentError(NULL_SECRET);
                return entries.ToArray();
            }

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretSummary secret in secretResult.SecretSummaries)
            {
                string sFolderName = string.Empty;

                // Secrets whose folder id is not among the searched folders get an empty folder
                // name. Otherwise they get the full path built above.
                if (folderTable.ContainsKey(secret.FolderId))
                {
                    sFolderName = folderTable[secret.FolderId].Name;
                }

                entries.Add(new SecretServerEntry(secret.SecretId, secret.FolderId, secret.SecretName, secret.SecretTypeId, secret.SecretTypeName, sFolderName));
            }

            return entries.ToArray();
        }

        public string GetIDByName(string secretName)
        {
            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return null;
            }

            // Each lookup fetches the whole unfiltered secret list again, and nothing is cached
            // between calls.
            RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SearchSecretsResult result = this._ssWinAuthWebService82.SearchSecrets(string.Empty);
            if (result == null || result.SecretSummaries == null)
            {
                return null;
            }

            // Two passes are made, and an exact case-insensitive match anywhere in the list beats
            // any partial match. Searching "web" returns "Web" even if "WebProd" comes first,
            // while "prod" finds "WebProd" through Contains in the second pass. Within a pass, the
            // first summary in service order wins.
            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretSummary summary in result.SecretSummaries)
            {
                if (summary.SecretName.ToUpper() == secretName.ToUpper())
                {
                    return summary.SecretId.ToString();
                }
            }

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretSummary summary in result.SecretSummaries)
            {
                if (summary.SecretName.ToUpper().Contains(secretName.ToUpper()))
                {
                    return summary.SecretId.ToString();
                }
            }

            return null;
        }

        public string GetName(string secretId)
        {
            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return string.Empty;
            }

            int intSecretID;
            if (!int.TryParse(secretId, out intSecretID))
            {
                return string.Empty;
            }

            // The name comes from matching the numeric id against search summaries rather than
            // from GetSecret.
            RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SearchSecretsResult result = this._ssWinAuthWebService82.SearchSecrets(string.Empty);
            if (result == null || result.SecretSummaries == null)
            {
                return string.Empty;
            }

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretSummary summary in result.SecretSummaries)
            {
                if (summary.SecretId == intSecretID)
                {
                    return summary.SecretName;
                }
            }

            return string.Empty;
        }

        public string GetPassword(string secretId)
        {
            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return string.Empty;
            }

            int intSecretID;
            if (!int.TryParse(secretId, out intSecretID))
            {
                return string.Empty;
            }

            // Returns the first item flagged IsPassword, whatever its field name, so a secret with
            // several password fields yields only the earliest.
            var secret = this._ssWinAuthWebService82.GetSecret(intSecretID);

            if (secret.Secret == null)
            {
                return string.Empty;
            }

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretItem item in secret.Secret.Items)
            {
                if (item.IsPassword)
                {
                    return item.Value;
                }
            }

            return string.Empty;
        }

        public string GetTemplate(string secretId)
        {
            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return string.Empty;
            }

            int intSecretID;
            if (!int.TryParse(secretId, out intSecretID))
            {
                return string.Empty;
            }

            // The template reported is the secret type name carried in the matching summary.
            RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SearchSecretsResult result = this._ssWinAuthWebService82.SearchSecrets(string.Empty);
            if (result == null || result.SecretSummaries == null)
            {
                return string.Empty;
            }

            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretSummary summary in result.SecretSummaries)
            {
                if (summary.SecretId == intSecretID)
                {
                    return summary.SecretTypeName;
                }
            }

            return string.Empty;
        }
        public string GetUserName(string secretId)
        {
            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return string.Empty;
            }

            int intSecretID;
            if (!int.TryParse(secretId, out intSecretID))
            {
                return string.Empty;
            }

            RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.GetSecretResult secret = this._ssWinAuthWebService82.GetSecret(intSecretID);

            if (secret.Secret == null)
            {
                return string.Empty;
            }

            // Only SECRET_USERNAME is compared here, against the upper-cased field name, and the
            // first matching item is returned.
            foreach (RemoteDesktopManager.SSWinAuthWebService82.SSWindAuthWebService82.SecretItem item in secret.Secret.Items)
            {
                if (item.FieldName.ToUpper() == SECRET_USERNAME)
                {
                    return item.Value;
                }
            }

            return string.Empty;
        }

        public bool IsSecretIdExists(string secretId)
        {
            if (this._ssWinAuthWebService82 == null || !this._connected)
            {
                return false;
            }

            int intSecretID;
            if (!int.TryParse(secretId, out intSecretID))
            {
                return false;
            }

            // Existence is judged from the search results rather than from GetSecret, and a
            // non-numeric id counts as absent.
            var result = this._ssWinAuthWebService82.SearchSecrets(string.Empty);
            if (result == null || result.SecretSummaries == null)
            {
                return false;
            }

            foreach (var summary in result.SecretSummaries)
            {
                if (summary.SecretId == intSecretID)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The disposing flag is not consulted. A disconnected reader has no proxy, so disposing it
        /// does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this._ssWinAuthWebService82 != null)
            {
                this._ssWinAuthWebService82.Dispose();
            }
        }
    }
}
