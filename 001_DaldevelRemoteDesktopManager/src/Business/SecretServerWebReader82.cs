/*
 * Reads folders, secrets and secret fields from a Secret Server web service that uses token-based
 * login. The constructor does all the connection work. If the URL names the Windows-auth endpoint
 * or is malformed, it stops early. Otherwise it builds the service proxy and asks
 * PasswordSecretServerResolver for a credential up to three times, logging in with each one and
 * storing it again on success. Login keeps the resulting AuthenticateResult, and every query
 * method checks that result and sends its Token on each service call. Lookups take the secret id
 * as text, parse it as an integer, and return empty, null or false when not connected, when the id
 * does not parse or when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.CredentialResolverTypeDescriptors.Resolvers;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Daldevel.RemoteDesktopManager.SSWebService82.SSWebService82;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Adapter over the SSWebService proxy. An instance can serve data only when its constructor
    /// ended with a successful login, as IsConnected reports.
    /// </summary>
    public class SecretServerWebReader82 : ISecretServerAdapter, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Stays null when the URL names the Windows-auth endpoint or is malformed. Each query
        /// method checks it before calling the service.
        /// </summary>
        private readonly SSWebService82.SSWebService82.SSWebService webService = null;

        /// <summary>
        /// Null until Login runs. A non-null value with an empty Errors array means connected, and
        /// its Token is passed on every service call.
        /// </summary>
        private AuthenticateResult authenticateResult = null;
        #endregion

        #region properties

        public bool IsConnected
        {
            get
            {
                if (this.authenticateResult != null)
                {
                    // A failed login keeps its error list in the stored result, so this is false
                    // even though the field is set.
                    return this.authenticateResult.Errors.Length == 0;
                }

                return false;
            }
        }
        #endregion

        #region constructors

        public SecretServerWebReader82(CredentialsConnection credentialConnection)
        {
            // Any URL containing "winauthwebservices", in any case, is left unconnected here with
            // no proxy, because SecretServerWinAuthReader serves that endpoint.
            if (credentialConnection.SecretServerWebUrl != null && credentialConnection.SecretServerWebUrl.ToLower().Contains("winauthwebservices"))
            {
                this.authenticateResult = null;
                return;
            }

            if (string.IsNullOrEmpty(credentialConnection.SecretServerWebUrl) || !Uri.IsWellFormedUriString(credentialConnection.SecretServerWebUrl, UriKind.RelativeOrAbsolute))
            {
                this.authenticateResult = null;
                Kernel.LogService.LogInfo("The Web address is not well Formed");
                return;
            }

            // The proxy is created only after the URL checks pass, so a null proxy also marks an
            // instance that never tried to log in.
            this.webService = new SSWebService82.SSWebService82.SSWebService();
            this.webService.Url = credentialConnection.SecretServerWebUrl;

            // Counts completed login attempts. After three failed logins the loop ends and the
            // attempt limit is logged.
            int count = 0;
            this.authenticateResult = null;

            while (count < 3)
            {
                SecretServerCredential credential = null;

                try
                {
                    // If the resolver throws, the exception is logged and its message shown, and
                    // the credential stays null, which ends the constructor just below.
                    credential = PasswordSecretServerResolver.GetCredential(credentialConnection);
                }
                catch (Exception ex)
                {
                    bool silentError = Kernel.LogService.LogSilentError(ex);
                    Kernel.UIService.ShowMessage(ex.Message);
                }

                // A null credential stops retrying at once, without logging that there were too
                // many attempts, and leaves the instance unconnected.
                if (credential == null)
                {
                    return;
                }

                // The count rises only after a credential was obtained, so only real login
                // attempts count toward the limit of three.
                count++;

                // On success the stored credential is replaced with the one just used. Login has
                // already written the new token onto it, so a later construction can take the
                // token path in Login.
                if (this.Login(credential) == SecretServerResult.Success)
                {
                    PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                    PasswordSecretServerResolver.AddDatabase(credentialConnection, credential);
                    return;
                }

                // A failed attempt removes the stored credential before the loop asks the resolver
                // again.
                PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
            }

            Kernel.LogService.LogInfo("Secret Server: Too many attempts at opening it");
        }

        #endregion

        #region methods
        public void Close()
        {
            this.Dispose(true);
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Fetches the full secret and returns the value of its first field named DOMAIN or
        /// USERDOMAIN, compared case-insensitively through ToUpper. Returns empty when there is no
        /// proxy or no valid login, when the id is not an integer, or when no such field exists.
        /// </summary>
        public string GetDomain(string secretId)
        {
            if (this.webService == null)
            {
                return string.Empty;
            }

            if (this.authenticateResult == null || this.authenticateResult.Errors.Length != 0)
            {
                return string.Empty;
            }

            int secretIdAsInt;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return string.Empty;
            }

            GetSecretResult secret = this.webService.GetSecret(this.authenticateResult.Token, secretIdAsInt);

            // An unknown or inaccessible id has no Secret, so empty is returned.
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
        /// Lists every secret the token can see as a SecretServerEntry tagged with its folder's
        /// full path. Returns an empty array when not connected. Folder-search errors are logged
        /// and shown, but the method still goes on to search secrets.
        /// </summary>
        public SecretServerEntry[] GetEntries()
        {
            List<SecretServerEntry> tmpList = new List<SecretServerEntry>();

            if (!this.IsConnected)
            {

                return tmpList.ToArray();
            }

            if (this.webService == null)
            {
                return tmpList.ToArray();
            }

            // An empty search text asks for all folders visible to the token.
            SearchFolderResult folders = this.webService.SearchFolders(this.authenticateResult.Token, string.Empty);

            if (folders.Errors.Length != 0)
            {
                Kernel.LogService.LogSilentError(folders.Errors[0]);
                bool show = Kernel.UIService.ShowErrorMessage(folders.Errors[0].Replace("\\\\", Environment.NewLine), false);
            }

            /* Folders     */
            Dictionary<int, Folder> folderDictionnary = new Dictionary<int, Folder>();

            if (folders.Folders != null)
            {
                foreach (Folder f in folders.Folders)
                {
                    // Folder ids are the dictionary keys, so a repeated id would make Add throw.
                    folderDictionnary.Add(f.Id, f);
                }

                // Rewrites each folder's Name in place as its full path by walking parent ids
                // until an id below zero or a parent missing from the dictionary. For example,
                // parent "Servers" (id 2, parent -1) and child "Web" (parent 2) make the child
                // "Servers\Web" where the separator is '\'.
                foreach (Folder f in folders.Folders)
                {
                    int id = f.ParentFolderId;
                    while (id > -1)
                    {
                        if (folderDictionnary.ContainsKey(id))
                        {
                            Folder tmpFolder = folderDictionnary[id];
                            var pathStructure = tmpFolder.Name.Split(Path.DirectorySeparatorChar);
                            if (!pathStructure.Any())
                            {
                                break;
                            }

                            // A parent earlier in the array may already hold its full path, so
                            // only its last segment is put in front, and the walk still adds each
                            // ancestor once.
                            string mainFolderName = pathStructure[pathStructure.Count() - 1];
                            f.Name = mainFolderName + Path.DirectorySeparatorChar + f.Name;
                            id = tmpFolder.ParentFolderId;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            /* Entries */
            SearchSecretsResult secrets = this.webService.SearchSecrets(this.authenticateResult.Token, string.Empty);

            // Secret-search errors are logged and shown, and any summaries returned alongside them
            // are still listed.
            if (secrets.Errors.Length != 0)
            {
                Kernel.LogService.LogSilentError(secrets.Errors[0]);
                bool show = Kernel.UIService.ShowErrorMessage(secrets.Errors[0].Replace("\\\\", Environment.NewLine), false);
            }

            if (secrets.SecretSummaries == null)
            {
                return tmpList.ToArray();
            }

            foreach (SecretSummary item in secrets.SecretSummaries)
            {
                string folderName = string.Empty;
                // A secret whose folder was not returned by the folder search gets an empty folder
                // name but keeps its FolderId.
                if (folderDictionnary.ContainsKey(item.FolderId))
                {
                    folderName = folderDictionnary[item.FolderId].Name;
                }

                tmpList.Add(new SecretServerEntry(item.SecretId, item.FolderId, item.SecretName, item.SecretTypeId, item.SecretTypeName, folderName));
            }

            return tmpList.ToArray();
        }

        /// <summary>
        /// Returns the id, as invariant-culture text, of the first secret whose name equals
        /// secretName ignoring case. Failing that, it returns the first whose name contains
        /// secretName, and null if nothing matches or there is no valid login. For example, "web"
        /// picks "WEB" over an earlier "WebServer01".
        /// </summary>
        public string GetIDByName(string secretName)
        {
            if (this.authenticateResult == null || this.authenticateResult.Errors.Length != 0)
            {
                return null;
            }

            if (this.webService == null)
            {
                return null;
            }

            // A single search for every summary feeds both passes below, so exact matches win over
            // partial ones whatever their order.
            SearchSecretsResult secretList = this.webService.SearchSecrets(this.authenticateResult.Token, string.Empty);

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
                    return secretEntry.SecretId.ToString(CultureInfo.InvariantCulture);
                }
            }

            // Prio 2 : Partial match
            foreach (SecretSummary secretEntry in secretList.SecretSummaries)
            {
                if (secretEntry.SecretName.ToUpper().Contains(secretName.ToUpper()))
                {
                    return secretEntry.SecretId.ToString(CultureInfo.InvariantCulture);
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the name by scanning the full summary list for the parsed id rather than fetching
        /// the secret itself. Returns empty when the id is not found.
        /// </summary>
        public string GetName(string secretId)
        {
            if (this.webService == null)
            {
                return string.Empty;
            }

            if (this.authenticateResult == null || this.authenticateResult.Errors.Length != 0)
            {
                return string.Empty;
            }

            int secretIdAsInt;

            if (!int.TryParse(secretId, out secretIdAsInt)) { return string.Empty; }

            SearchSecretsResult secretList = this.webService.SearchSecrets(this.authenticateResult.Token, string.Empty);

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
        /// Returns the value of the first item in the fetched secret that is flagged IsPassword,
        /// whatever its field name, or empty if there is none.
        /// </summary>
        public string GetPassword(string secretId)
        {
            if (this.webService == null)
            {
                return string.Empty;
            }

            if (this.authenticateResult == null || this.authenticateResult.Errors.Length != 0)
            {
                return string.Empty;
            }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt)) { return string.Empty; }

            GetSecretResult secret = this.webService.GetSecret(this.authenticateResult.Token, secretIdAsInt);

            if (secret.Secret == null)
            {
                return string.Empty;
            }

            foreach (SecretItem item in secret.Secret.Items)
            {
                if (item.IsPassword) { return item.Value; }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns SecretTypeName from the summary whose id matches, found by searching all secrets
        /// rather than fetching the one secret.
        /// </summary>
        public string GetTemplate(string secretId)
        {
            if (this.webService == null)
            {
                return string.Empty;
            }

            if (this.authenticateResult == null || this.authenticateResult.Errors.Length != 0)
            {
                return string.Empty;
            }

            int secretIdAsInt;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return string.Empty;
            }

            SearchSecretsResult secretList = this.webService.SearchSecrets(this.authenticateResult.Token, string.Empty);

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
        /// Returns the value of the first field named USERNAME, compared case-insensitively, from
        /// the fetched secret.
        /// </summary>
        public string GetUserName(string secretId)
        {
            if (this.webService == null)
            {
                return string.Empty;
            }

            if (this.authenticateResult == null || this.authenticateResult.Errors.Length != 0)
            {
                return string.Empty;
            }

            int secretIdAsInt;

            if (!int.TryParse(secretId, out secretIdAsInt)) { return string.Empty; }

            GetSecretResult secret = this.webService.GetSecret(this.authenticateResult.Token, secretIdAsInt);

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
        /// True only when the parsed id appears among the summaries visible to the current token.
        /// Returns false when not connected or when the id does not parse.
        /// </summary>
        public bool IsSecretIdExists(string secretId)
        {
            if (this.webService == null)
            {
                return false;
            }

            if (this.authenticateResult == null || this.authenticateResult.Errors.Length != 0)
            {
                return false;
            }

            int secretIdAsInt = 0;

            if (!int.TryParse(secretId, out secretIdAsInt))
            {
                return false;
            }

            SearchSecretsResult secretList = this.webService.SearchSecrets(this.authenticateResult.Token, string.Empty);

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

        /// <summary>
        /// Login TSS and fill authenticateResult with correct result
        /// </summary>
        private SecretServerResult Login(SecretServerCredential credential)
        {
            // login to the server
            if (this.webService == null)
            {
                return SecretServerResult.UnknownError;
            }

            try
            {
                // A credential that already holds an error-free token from an earlier login is
                // tried first. If the server still accepts that token, it is reused without
                // sending the password.
                if (credential.Token != null && credential.Token.Errors.Length == 0)
                {
                    if (this.webService.GetTokenIsValid(credential.Token.Token).Errors.Length == 0)
                    {
                        this.authenticateResult = new AuthenticateResult
                        {
                            Token = credential.Token.Token,
                            Errors = new string[0],
                        };
                        return SecretServerResult.Success;
                    }
                }

                // Otherwise a fresh login runs: plain authentication when RadiusPassword is empty,
                // and RADIUS authentication when it is set.
                this.authenticateResult = string.IsNullOrEmpty(credential.RadiusPassword) ? this.webService.Authenticate(credential.UserName, credential.Password, credential.Organization, credential.Domain) : this.webService.AuthenticateRADIUS(credential.UserName, credential.Password, credential.Organization, credential.Domain, credential.RadiusPassword);
            }
            catch (Exception ex)
            {
                bool silentError = Kernel.LogService.LogSilentError(ex);
                // Exceptions whose message contains "404" are reported as a wrong server address;
                // any other exception is shown as it is and counts as an unknown error.
                if (ex.Message.Contains("404"))
                {
                    Kernel.UIService.ShowErrorMessage("The Web address is incorrect", false);
                    return SecretServerResult.IncorrectServerURL;
                }

                Kernel.UIService.ShowErrorMessage(ex.Message, false);
                return SecretServerResult.UnknownError;
            }

            if (this.authenticateResult != null)
            {
                if (this.authenticateResult.Errors.Length == 0)
                {
                    // The new token is written onto the caller's credential, so the constructor
                    // stores it and later logins can reuse it through the token check above.
                    credential.Token = new SSWebService.AuthenticateResult()
                    {
                        Token = this.authenticateResult.Token,
                        Errors = new string[0],
                    };
                    return SecretServerResult.Success;
                }

                // Each error is logged. The exact text "Login failed." maps to FailedLogin; any
                // other list of errors, or a null result, ends as UnknownError.
                foreach (string error in this.authenticateResult.Errors)
                {
                    Kernel.LogService.LogInfo(string.Format("Web Service 82 - Error encountered - {0}", error));
                    if (string.CompareOrdinal(error, "Login failed.") == 0)
                    {
                        return SecretServerResult.FailedLogin;
                    }
                }
            }

            return SecretServerResult.UnknownError;
        }
        #endregion
    }
}
