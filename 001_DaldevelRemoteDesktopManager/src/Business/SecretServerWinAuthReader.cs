/*
 * Reads folders, secrets and secret fields from a Secret Server web service endpoint that
 * authenticates as the current Windows user. The constructor accepts only URLs containing
 * "winauthwebservices". It builds the proxy with the process's default network credentials, so
 * there is no login step and no token to send. Every query first checks the proxy and the
 * isConnected flag, parses the text secret id as an integer, and returns empty, null or false when
 * a check or the lookup fails. Single-secret fields come from GetSecretLegacy; names, types and
 * existence come from SearchSecretsLegacy; and the entry list is built from SearchFolders plus
 * SearchSecrets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Daldevel.RemoteDesktopManager.Business.CredentialResolverTypeDescriptors.Resolvers;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Adapter over the SSWinAuthWebService proxy. It is usable whenever the constructor accepted
    /// the URL.
    /// </summary>
    public class SecretServerWinAuthReader : ISecretServerAdapter, IDisposable
    {
        #region Fields

        /// <summary>
        /// Null when the constructor rejected the URL. Each query method checks it together with
        /// isConnected.
        /// </summary>
        private readonly SSWinAuthWebService.SSWinAuthWebService webService = null;
        /// <summary>
        /// Starts true and is cleared only when the URL is rejected. No server reply sets it, so
        /// IsConnected being true does not show that the server was reached.
        /// </summary>
        private readonly bool isConnected = true;
        #endregion

        #region Properties

        public bool IsConnected
        {
            get { return this.isConnected; }
        }

        #endregion

        #region Constructor(s)

        public SecretServerWinAuthReader(CredentialsConnection credentialConnection)
        {
            // A URL without "winauthwebservices", in any case, belongs to the token-based reader,
            // so this instance is marked unconnected and keeps no proxy.
            if (!credentialConnection.SecretServerWebUrl.ToLower().Contains("winauthwebservices"))
            {
                isConnected = false;
                return;
            }

            this.webService = new SSWinAuthWebService.SSWinAuthWebService();
            webService.Url = credentialConnection.SecretServerWebUrl;
            // Calls run as the signed-in Windows user through the default network credentials,
            // which takes the place of a username and password login.
            this.webService.Credentials = CredentialCache.DefaultNetworkCredentials;
        }

        #endregion

        #region Public Methods

        public void Close()
        {
            this.Dispose(true);
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Fetches the secret through GetSecretLegacy and returns the value of its first DOMAIN or
        /// USERDOMAIN field, compared case-insensitively, or empty if there is none.
        /// </summary>
        public string GetDomain(string secretId)
        {
            if (this.webService == null
                || !this.isConnected)
            {
                return string.Empty;
            }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return string.Empty;
            }

            GetSecretResult secret = this.webService.GetSecretLegacy(secretIdAsInt);

            if (secret.Secret == null)
            {
                return string.Empty;
            }

            foreach (SecretItem item in secret.Secret.Items)
            {
                if (item.FieldName.ToUpper() == "DOMAIN" || item.FieldName.ToUpper() == "USERDOMAIN")
                {
                    return item.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the entry list in stages, and each folder stage can end it early. A thrown folder
        /// search, a null result, reported folder errors or a null folder list all log and return
        /// an empty array. Secret-search errors are logged and shown, but any summaries are still
        /// listed.
        /// </summary>
        public SecretServerEntry[] GetEntries()
        {
            List<SecretServerEntry> tmpList = new List<SecretServerEntry>();

            if (this.webService == null
                || !this.isConnected)
            {
                return tmpList.ToArray();
            }

            SearchFolderResult folders;

            try
            {
                folders = this.webService.SearchFolders(string.Empty);
            }
            catch (Exception ex)
            {
                Kernel.LogService.LogSilentError(ex);
                return tmpList.ToArray();
            }

            if (folders == null)
            {
                Kernel.LogService.LogSilentError("SecretServerWinAuthReader - folders == null");
                return tmpList.ToArray();
            }

            if (folders.Errors != null && folders.Errors.Length > 0)
            {
                Kernel.LogService.LogSilentError(folders.Errors[0]);
                bool show = Kernel.UIService.ShowErrorMessage(folders.Errors[0].Replace("\\\\", Environment.NewLine), false);
                return tmpList.ToArray();
            }

            if (folders.Folders == null)
            {
                Kernel.LogService.LogSilentError("SecretServerWinAuthReader - FoldersList == null");
                return tmpList.ToArray();
            }

            // Adjust the names of the folders. TSS only send the folder name, not the full path.
            Dictionary<int, Folder> folderDictionnary = new Dictionary<int, Folder>(); // Used to regenerate the full path a bit more efficiently instead of scaning the array each time.
            foreach (Folder f in folders.Folders)
            {
                folderDictionnary.Add(f.Id, f);
            }

            // The full path is built by walking up the parent chain. For example, parent "Servers"
            // (id 2, parent -1) and child "Web" (parent 2) make the child "Servers/Web" on a '/'
            // platform. Names are changed in place, so only the last segment of a parent already
            // visited here is put in front.
            foreach (Folder f in folders.Folders)
            {
                int id = f.ParentFolderId;
                while (id > -1)
                {
                    // A parent id missing from the dictionary stops the walk, leaving a partial
                    // path.
                    if (folderDictionnary.ContainsKey(id))
                    {
                        Folder tmpFolder = folderDictionnary[id];
                        f.Name = tmpFolder.Name.Split(Path.DirectorySeparatorChar).Last() + Path.DirectorySeparatorChar + f.Name;
                        id = tmpFolder.ParentFolderId;
                    }
                    else // folder invisible. Break 
                    {
                        break;
                    }
                }
            }

            // The entry list uses SearchSecrets, while the other lookups in this class use
            // SearchSecretsLegacy.
            SearchSecretsResult secrets = this.webService.SearchSecrets(string.Empty, false, true);

            if (secrets == null)
            {
                Kernel.LogService.LogSilentError("SecretServerWinAuthReader - Secrets == null");
                return tmpList.ToArray();
            }

            if (secrets.Errors != null && secrets.Errors.Length > 0)
            {
                Kernel.LogService.LogSilentError(secrets.Errors[0]);
                bool show = Kernel.UIService.ShowErrorMessage(secrets.Errors[0].Replace("\\\\", Environment.NewLine), false);
            }

            if (secrets.SecretSummaries == null)
            {
                Kernel.LogService.LogSilentError("SecretServerWinAuthReader - Secrets.SecretSummaries == null");
                return tmpList.ToArray();
            }

            foreach (SecretSummary item in secrets.SecretSummaries)
            {
                string folderName = string.Empty;
                // A secret whose folder is not in the dictionary gets an empty folder name but
                // keeps its FolderId.
                if (folderDictionnary.ContainsKey(item.FolderId))
                {
                    folderName = folderDictionnary[item.FolderId].Name;
                }

                tmpList.Add(new SecretServerEntry(item.SecretId, item.FolderId, item.SecretName, item.SecretTypeId, item.SecretTypeName, folderName));
            }

            return tmpList.ToArray();
        }

        /// <summary>
        /// Returns the id of the first secret whose name equals secretName ignoring case. Failing
        /// that, it returns the first whose name contains secretName, and null if none matches or
        /// the reader is unconnected. The id is formatted with ToString under the current culture.
        /// </summary>
        public string GetIDByName(string secretName)
        {
            if (this.webService == null
                || !this.isConnected)
            {
                return null;
            }

            SearchSecretsResult secretList = this.webService.SearchSecretsLegacy(string.Empty);

            if (secretList.SecretSummaries == null)
            {
                return null;
            }

            // We need to serach for the closest.  First we seach for an exact result

            // Prio 1 : Exact match
            foreach (SecretSummary secretEntry in secretList.SecretSummaries)
            {
                if (secretEntry.SecretName.ToUpper() == secretName.ToUpper())
                {
                    return secretEntry.SecretId.ToString();
                }
            }

            // Prio 2 : Partial match
            foreach (SecretSummary secretEntry in secretList.SecretSummaries)
            {
                if (secretEntry.SecretName.ToUpper().Contains(secretName.ToUpper()))
                {
                    return secretEntry.SecretId.ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Scans the full legacy summary list for the parsed id and returns its name, or empty when
        /// the id is not found.
        /// </summary>
        public string GetName(string secretId)
        {
            if (this.webService == null
                || !this.isConnected)
            {
                return string.Empty;
            }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return string.Empty;
            }

            SearchSecretsResult secretList = this.webService.SearchSecretsLegacy(string.Empty);

            if (secretList.SecretSummaries == null)
            {
                return string.Empty;
            }

            foreach (SecretSummary secret in secretList.SecretSummaries)
            {
                if (secret.SecretId == secretIdAsInt)
                {
                    return secret.SecretName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the value of the first item flagged IsPassword in the fetched secret, or empty
        /// when there is no such item or the id does not parse.
        /// </summary>
        public string GetPassword(string secretId)
        {
            if (this.webService == null || !this.isConnected) { return string.Empty; }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt)) { return string.Empty; }

            GetSecretResult secret = this.webService.GetSecretLegacy(secretIdAsInt);

            if (secret.Secret == null) { return string.Empty; }

            foreach (SecretItem item in secret.Secret.Items)
            {
                if (item.IsPassword) { return item.Value; }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns SecretTypeName from the matching summary in the full legacy secret list.
        /// </summary>
        public string GetTemplate(string secretId)
        {
            if (this.webService == null
                || !this.isConnected)
            {
                return string.Empty;
            }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return string.Empty;
            }

            SearchSecretsResult secretList = this.webService.SearchSecretsLegacy(string.Empty);

            if (secretList.SecretSummaries == null)
            {
                return string.Empty;
            }

            foreach (SecretSummary secret in secretList.SecretSummaries)
            {
                if (secret.SecretId == secretIdAsInt)
                {
                    return secret.SecretTypeName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the value of the first field named USERNAME, compared case-insensitively.
        /// </summary>
        public string GetUserName(string secretId)
        {
            if (this.webService == null
                || !this.isConnected)
            {
                return string.Empty;
            }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return string.Empty;
            }

            GetSecretResult secret = this.webService.GetSecretLegacy(secretIdAsInt);

            // A reported SecretError is logged and its message shown, and the method returns empty
            // before the Secret is read.
            if (secret.SecretError != null)
            {
                Kernel.LogService.LogSilentError(string.Format("Error in SecretServerWinAuthReader.cs : GetUserName. ErrorMessage  : {0}", secret.SecretError.ErrorMessage));
                Kernel.UIService.ShowErrorMessage(secret.SecretError.ErrorMessage, false);
                return string.Empty;
            }

            if (secret.Secret == null)
            {
                return string.Empty;
            }

            foreach (SecretItem item in secret.Secret.Items)
            {
                if (item.FieldName.ToUpper() == "USERNAME")
                {
                    return item.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// True only when the parsed id appears among the legacy summaries visible to the Windows
        /// user.
        /// </summary>
        public bool IsSecretIdExists(string secretId)
        {
            if (this.webService == null
                || !this.isConnected)
            {
                return false;
            }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return false;
            }

            SearchSecretsResult secretList = this.webService.SearchSecretsLegacy(string.Empty);

            if (secretList.SecretSummaries == null)
            {
                return false;
            }

            foreach (SecretSummary secret in secretList.SecretSummaries)
            {
                if (secret.SecretId == secretIdAsInt)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Close and both Dispose overloads end here. The proxy is disposed only if the constructor
        /// created one.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.webService != null)
            {
                this.webService.Dispose();
            }
        }

        #endregion
    }
}
