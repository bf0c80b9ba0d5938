/*
 * Reads secrets from a Secret Server SOAP web service. Authentication happens only in the
 * constructor: up to three credentials are obtained from PasswordSecretServerResolver, and the
 * resulting token is kept in authenticateResult. Each lookup method first checks that the service
 * exists, that the token has no errors and that the secret id parses as an integer. It then
 * returns an empty string, null or false if any check fails. Dispose releases the web service
 * proxy.
 */
using Daldevel.RemoteDesktopManager.Business.CredentialResolverTypeDescriptors.Resolvers;
using Daldevel.RemoteDesktopManager.SSWebService;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.SecretServer;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecretServerWebReader : ISecretServerAdapter, IDisposable
    {
        /// <summary>
        /// Stays null when the constructor rejects the URL, and every lookup then returns its empty
        /// result.
        /// </summary>
        readonly SSWebService.SSWebService ssWebService;
        /// <summary>
        /// Null means not authenticated. It is set by Authenticate, and IsConnected and all lookups
        /// depend on it.
        /// </summary>
        AuthenticateResult authenticateResult;

        public SecretServerWebReader(CredentialsConnection credentialConnection)
        {
            // The check is case-insensitive through ToLower. A matching URL returns before the
            // service is created, which leaves ssWebService null.
            if (credentialConnection.SecretServerWebUrl?.ToLower().Contains("ws/sswebservice.asmx") == true)
            {
                authenticateResult = null;
                return;
            }

            // A null, empty or malformed URL is logged and also leaves the service uncreated.
            if (string.IsNullOrEmpty(credentialConnection.SecretServerWebUrl) || !Uri.IsWellFormedUriString(credentialConnection.SecretServerWebUrl, UriKind.RelativeOrAbsolute))
            {
                authenticateResult = null;
                Kernel.LogService.LogInfo("SecretServerWebReader : Url is not well formed.");
                return;
            }

            ssWebService = new SSWebService.SSWebService();
            ssWebService.Url = credentialConnection.SecretServerWebUrl;
            // Try multiple to Get secret information from SS Repository
            int count = 0;

            authenticateResult = null;
            // count rises only after a credential was obtained, so the loop makes at most three
            // Authenticate calls. A null credential ends the constructor at once without the
            // failure log below.
            while (count < 3)
            {
                SecretServerCredential secretServerCredential = null;
                try
                {
                    secretServerCredential = PasswordSecretServerResolver.GetCredential(credentialConnection);
                }
                catch (Exception ex)
                {
                    // An exception from GetCredential is logged and shown, and the null credential
                    // then ends the constructor.
                    Kernel.LogService.LogSilentError(ex);
                    Kernel.UIService.ShowMessage(ex.Message);
                }

                if (secretServerCredential == null)
                {
                    return;
                }

                count++;
                if (Authenticate(secretServerCredential) == SecretServerResult.Success)
                {
                    // The stored credential is removed and added again so the resolver keeps the
                    // one that now carries the validated token.
                    PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                    PasswordSecretServerResolver.AddDatabase(credentialConnection, secretServerCredential);
                    return;
                }
                else
                {
                    // A credential that failed to authenticate is removed from the resolver before
                    // the next attempt.
                    PasswordSecretServerResolver.RemoveDatabase(credentialConnection);
                }
            }
            // Reached only after three failed Authenticate calls.
            Kernel.LogService.LogInfo("SecretServerWebReader : Connection failed.");
        }

        /// <summary>
        /// True only when a token exists with no errors. It does not check whether the service was
        /// created.
        /// </summary>
        public bool IsConnected
        {

            get
            {
                if (authenticateResult != null)
                {
                    return (authenticateResult.Errors.Length == 0);
                }

                return false;
            }
        }

        /// <summary>
        /// Close and Dispose do the same work.
        /// </summary>
        public void Close()
        {
            Dispose(true);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// GetSecretLegacy fetches the whole secret. The first item whose upper-cased field name is
        /// DOMAIN or DOMAIN NAME is returned.
        /// </summary>
        public string GetDomain(string secretId)
        {
            if (ssWebService == null)
            {
                return string.Empty;
            }

            if (authenticateResult == null || authenticateResult.Errors.Length > 0)
            {
                return string.Empty;
            }

            if (!Int32.TryParse(secretId, out var iSecretId))
            {
                return string.Empty;
            }

            GetSecretResult getSecretResult = ssWebService.GetSecretLegacy(authenticateResult.Token, iSecretId);

            if (getSecretResult.Secret == null)
            {
                return string.Empty;
            }

            foreach (var secretItem in getSecretResult.Secret.Items)
            {
                if (secretItem.FieldName.ToUpper() == "DOMAIN" || secretItem.FieldName.ToUpper() == "DOMAIN NAME")
                {
                    return secretItem.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Fetches all folders, rewrites each folder name into a full path, and then fetches all
        /// secrets and pairs each one with its folder's path.
        /// </summary>
        public SecretServerEntry[] GetEntries()
        {
            var result = new List<SecretServerEntry>();

            if (!IsConnected)
            {
                return result.ToArray();
            }

            if (ssWebService == null)
            {
                return result.ToArray();
            }

            SearchFolderResult sfr = ssWebService.SearchFolders(authenticateResult.Token, string.Empty);

            // Errors are logged and shown, but processing continues with whatever folders came
            // back.
            if (sfr.Errors.Length > 0)
            {
                Kernel.LogService.LogSilentError(sfr.Errors[0]);
                Kernel.UIService.ShowErrorMessage(sfr.Errors[0].Replace("Error", Environment.NewLine), false);
            }

            var folders = new Dictionary<Int32, Folder>();

            if (sfr.Folders != null)
            {
                foreach (var folder in sfr.Folders)
                {
                    // Dictionary.Add throws if the service returns two folders with the same id.
                    folders.Add(folder.Id, folder);
                }

                // Folders are changed in place, and the map holds the same objects, so a parent
                // handled earlier may already hold a full path. Only the last segment of its name
                // is taken, so no part is doubled. For example, for A, B as a child of A, and C as
                // a child of B, C becomes B\C and then A\B\C, and the walk stops at parent id -1.
                foreach (Folder folder in sfr.Folders)
                {
                    var parentFolder = folder.ParentFolderId;
                    while (parentFolder > -1)
                    {
                        if (folders.ContainsKey(parentFolder) == false)
                        {
                            break;
                        }

                        var parent = folders[parentFolder];

                        string[] directories = parent.Name.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.None);

                        if (!directories.Any())
                        {
                            break;
                        }

                        string directory = directories[directories.Count() - 1];
                        folder.Name = directory + Path.DirectorySeparatorChar + folder.Name;
                        parentFolder = parent.ParentFolderId;
                    }
                }
            }

            SearchSecretsResult ss = ssWebService.SearchSecrets(authenticateResult.Token, string.Empty, false, true);

            // As with folders, errors are reported but the returned summaries are still used.
            if (ss.Errors.Length > 0)
            {
                Kernel.LogService.LogSilentError(ss.Errors[0]);
                Kernel.UIService.ShowErrorMessage(ss.Errors[0].Replace("Error", Environment.NewLine), false);
            }

            if (ss.SecretSummaries == null)
                return result.ToArray();

            foreach (var s in ss.SecretSummaries)
            {
                string folderName = string.Empty;
                // A secret whose folder is not in the map gets an empty folder name.
                if (folders.ContainsKey(s.FolderId))
                    folderName = folders[s.FolderId].Name;

                result.Add(new SecretServerEntry(s.SecretId, s.FolderId, s.SecretName, s.SecretTypeId, s.SecretTypeName, folderName));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Unlike the other lookups, this returns null, not empty. Exact case-insensitive matches
        /// are tried first, then substring matches, and the first hit in service order wins. For
        /// example, with "Web" and "Web Prod", "web prod" matches the second exactly and "prod"
        /// finds it by substring.
        /// </summary>
        public string GetIDByName(string secretName)
        {
            if (authenticateResult == null || authenticateResult.Errors.Length > 0)
            {
                return null;
            }

            if (ssWebService == null)
            {
                return null;
            }

            SearchSecretsResult searchSecretsResult = ssWebService.SearchSecretsLegacy(authenticateResult.Token, string.Empty);

            if (searchSecretsResult.SecretSummaries == null)
            {
                return null;
            }

            foreach (SecretSummary secretSummary in searchSecretsResult.SecretSummaries)
            {
                if (secretSummary.SecretName.ToUpper() == secretName.ToUpper())
                {
                    return secretSummary.SecretId.ToString(CultureInfo.InvariantCulture);
                }
            }

            foreach (SecretSummary secretSummary in searchSecretsResult.SecretSummaries)
            {
                if (secretSummary.SecretName.ToUpper().Contains(secretName.ToUpper()))
                {
                    return secretSummary.SecretId.ToString(CultureInfo.InvariantCulture);
                }
            }

            return null;
        }

        /// <summary>
        /// Lists all secret summaries and scans them for the id instead of fetching the secret
        /// itself.
        /// </summary>
        public string GetName(string secretId)
        {
            if (ssWebService == null)
            {
                return string.Empty;
            }

            if (authenticateResult == null || authenticateResult.Errors.Length > 0)
            {
                return string.Empty;
            }

            if (!Int32.TryParse(secretId, out var iSecretId))
            {
                return string.Empty;
            }

            SearchSecretsResult searchSecretsResult = ssWebService.SearchSecretsLegacy(authenticateResult.Token, string.Empty);

            if (searchSecretsResult.SecretSummaries == null)
            {
                return string.Empty;
            }

            foreach (var response in searchSecretsResult.SecretSummaries)
            {
                if (response.SecretId == iSecretId)
                {
                    return response.SecretName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the value of the first item flagged IsPassword.
        /// </summary>
        public string GetPassword(string secretId)
        {
            if (ssWebService == null)
            {
                return string.Empty;
            }

            if (authenticateResult == null || authenticateResult.Errors.Length > 0)
            {
                return string.Empty;
            }

            if (!Int32.TryParse(secretId, out var iSecretId))
            {
                return string.Empty;
            }

            GetSecretResult getSecretResult = ssWebService.GetSecretLegacy(authenticateResult.Token, iSecretId);

            if (getSecretResult.Secret == null)
            {
                return string.Empty;
            }

            foreach (var secretItem in getSecretResult.Secret.Items)
            {
                if (secretItem.IsPassword)
                {
                    return secretItem.Value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the secret type name from the summary list, found by id as in GetName.
        /// </summary>
        public string GetTemplate(string secretId)
        {
            if (ssWebService == null)
            {
                return string.Empty;
            }

            if (authenticateResult == null || authenticateResult.Errors.Length > 0)
            {
                return string.Empty;
            }

            if (!Int32.TryParse(secretId, out var iSecretId))
            {
                return string.Empty;
            }

            SearchSecretsResult searchSecretsResult = ssWebService.SearchSecretsLegacy(authenticateResult.Token, string.Empty);

            if (searchSecretsResult.SecretSummaries == null)
            {
                return string.Empty;
            }

            foreach (var response in searchSecretsResult.SecretSummaries)
            {
                if (response.SecretId == iSecretId)
                {
                    return response.SecretTypeName;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Only this lookup checks SecretError, which it logs and shows before returning empty. The
        /// value comes from the field whose upper-cased name is USERNAME.
        /// </summary>
        public string GetUserName(string secretId)
        {
            if (ssWebService == null)
            {
                return string.Empty;
            }

            if (authenticateResult == null || authenticateResult.Errors.Length > 0)
            {
                return string.Empty;
            }

            if (!Int32.TryParse(secretId, out var iSecretId))
            {
                return string.Empty;
            }

            GetSecretResult getSecretResult = ssWebService.GetSecretLegacy(authenticateResult.Token, iSecretId);

            if (getSecretResult.SecretError != null)
            {
                Kernel.LogService.LogSilentError($"Error while getting secret from web service : {getSecretResult.SecretError.ErrorMessage}");
                Kernel.UIService.ShowErrorMessage(getSecretResult.SecretError.ErrorMessage, false);
                return string.Empty;
            }

            if (getSecretResult.Secret == null)
            {
                return string.Empty;
            }

            foreach (var secretItem in getSecretResult.Secret.Items)
            {
                if (secretItem.FieldName.ToUpper() == "USERNAME")
                {
                    return secretItem.Value;
                }
            }

            return string.Empty;

        }

        /// <summary>
        /// Scans the full secret summary list for the parsed id.
        /// </summary>
        public bool IsSecretIdExists(string secretId)
        {
            if (ssWebService == null)
            {
                return false;
            }

            if (authenticateResult == null || authenticateResult.Errors.Length > 0)
            {
                return false;
            }

            if (!Int32.TryParse(secretId, out var iSecretId))
            {
                return false;
            }

            SearchSecretsResult searchSecretsResult = ssWebService.SearchSecretsLegacy(authenticateResult.Token, string.Empty);

            if (searchSecretsResult.SecretSummaries == null)
            {
                return false;
            }

            foreach (var response in searchSecretsResult.SecretSummaries)
            {
                if (response.SecretId == iSecretId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The disposing flag is not consulted, and only the service proxy is released, if it was
        /// created.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (ssWebService != null)
            {
                ssWebService.Dispose();
            }
        }

        /// <summary>
        /// Sets authenticateResult as a side effect, which IsConnected and the lookups read. A
        /// token already carried by the credential is reused when it has no errors and
        /// GetTokenIsValid confirms it. Otherwise the user name and password are sent, using the
        /// RADIUS call when RadiusPassword is not empty.
        /// </summary>
        private SecretServerResult Authenticate(SecretServerCredential credential)
        {
            if (ssWebService == null)
            {
                return SecretServerResult.UnknownError;
            }

            try
            {
                if (credential.Token != null)
                {
                    if (credential.Token.Errors.Length == 0)
                    {
                        if (ssWebService.GetTokenIsValid(credential.Token.Token).Errors.Length == 0)
                        {
                            authenticateResult = credential.Token;
                            return SecretServerResult.Success;
                        }
                    }
                }

                authenticateResult = string.IsNullOrEmpty(credential.RadiusPassword) ?
                    ssWebService.Authenticate(credential.UserName, credential.Password, credential.Organization, credential.Domain) :
                    ssWebService.AuthenticateRADIUS(credential.UserName, credential.Password, credential.Organization, credential.Domain, credential.RadiusPassword);

            }
            catch (Exception ex)
            {
                bool log = Kernel.LogService.LogSilentError(ex);
                // An exception message containing "Could not resolve" is reported as
                // IncorrectServerURL. Any other exception becomes UnknownError.
                if (ex.Message.Contains("Could not resolve"))
                {
                    bool message = Kernel.UIService.ShowErrorMessage("Incorrect URL.", false);
                    return SecretServerResult.IncorrectServerURL;
                }
                else
                {
                    bool message = Kernel.UIService.ShowErrorMessage(ex.Message, false);
                    return SecretServerResult.UnknownError;
                }
            }

            if (authenticateResult == null)
            {
                return SecretServerResult.UnknownError;
            }

            if (authenticateResult.Errors.Length == 0)
            {
                // The token is stored on the credential, so the resolver keeps it, and the next
                // construction can reuse it through GetTokenIsValid.
                credential.Token = authenticateResult;
                return SecretServerResult.Success;
            }
            else
            {
                // Every error is logged. The first InvalidUsernameOrPassword returns FailedLogin,
                // and any other set of errors ends in UnknownError.
                foreach (string error in authenticateResult.Errors)
                {
                    Kernel.LogService.LogInfo($"SecretServerWebReader : Auth error = {error}");
                    if (string.CompareOrdinal(error, "InvalidUsernameOrPassword") == 0)
                    {
                        return SecretServerResult.FailedLogin;
                    }
                }
            }
            return SecretServerResult.UnknownError;
        }
    }
}
