/*
 * Turns each interface call into one blocking HTTP request, made by Send to the data source's
 * server address plus "/api/" and a path, with an optional JSON body and a JSON answer. Login
 * keeps the server's token only when the server reports success. Send then puts that token in the
 * Authorization header until Logout clears it. PersistHeader adds a SessionKey header to the
 * shared HttpClient. ResetWebClient disposes that client, so the next call builds a fresh one
 * without that header.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.RDMOProxy
{
    /// <summary>
    /// The online client over the cloud web API of the server that the data source (or manager) it
    /// works for names. Every call is a JSON request under "api/" of that server; the bearer token
    /// given at sign-in goes with each call after it.
    /// </summary>
    public class RDMOWebApiClient : IRDMOClient
    {
        /// <summary>
        /// Read on every request for its Server address, so a changed address takes effect on the
        /// next call.
        /// </summary>
        private readonly ICloudDataSource dataSource;
        /// <summary>
        /// Shared by all requests, so default headers set by PersistHeader stay until
        /// ResetWebClient disposes it.
        /// </summary>
        private HttpClient httpClient;

        public RDMOWebApiClient(ICloudDataSource dataSource)
        {
            this.dataSource = dataSource;
        }

        /// <summary>
        /// Login uses this name when it is given a null or empty user name.
        /// </summary>
        public string InitialUserName { get; set; }

        public string BearerToken { get; private set; }

        public string Email { get; private set; }

        public bool UserCanceled { get; set; }

        /// <summary>
        /// Built on first use with a two-minute timeout. A request that runs longer fails with an
        /// exception through Send.
        /// </summary>
        private HttpClient Http => httpClient ?? (httpClient = new HttpClient { Timeout = TimeSpan.FromMinutes(2) });

        /// <summary>
        /// Signs in with the given user name (or the initial one); a password that is not given is
        /// asked of the data source through its own login step first.
        /// </summary>
        public RDMOLoginEntity Login(string userName, SecureString password, bool forcePrompt, string source, string extra)
        {
            // Cleared on each attempt, so a cancel from an earlier sign-in does not carry over.
            UserCanceled = false;
            var name = string.IsNullOrEmpty(userName) ? InitialUserName : userName;
            // NetworkCredential turns the SecureString into a plain string so it can be serialized
            // into the JSON body. A null password is sent as null.
            var request = new RDMOLoginRequest
            {
                UserName = name,
                Password = password == null ? null : new System.Net.NetworkCredential(string.Empty, password).Password,
                Source = source
            };

            // Sent before any token is stored, so it still carries the previous bearer token if
            // one is set.
            var answer = Send<RDMOLoginAnswer>(HttpMethod.Post, "login", request);
            // An empty answer body makes Send return null. The caller then gets an Error result
            // instead of null.
            if (answer == null)
            {
                return new RDMOLoginEntity(null, 0, RDMOLoginResult.Error);
            }

            // On any other result, the token and Email keep their earlier values. Email takes the
            // name actually used, for example the initial user name when userName was empty.
            if (answer.Login != null && answer.Login.Result == RDMOLoginResult.Success)
            {
                BearerToken = answer.BearerToken;
                Email = name;
            }

            return answer.Login;
        }

        public void Logout()
        {
            // The server is told only when a token is held. If the logout request throws, the line
            // that clears the token is not reached.
            if (!string.IsNullOrEmpty(BearerToken))
            {
                Send<object>(HttpMethod.Post, "logout", null);
            }

            BearerToken = null;
        }

        public void PersistHeader(RDMOLoginEntity loginInfo)
        {
            // Removing first keeps a single SessionKey value, because Add would append a second
            // one.
            Http.DefaultRequestHeaders.Remove("SessionKey");
            if (!string.IsNullOrEmpty(loginInfo?.SessionKey))
            {
                Http.DefaultRequestHeaders.Add("SessionKey", loginInfo.SessionKey);
            }
        }

        public void ResetWebClient()
        {
            // Disposing also drops the SessionKey header. Http builds a new client on the next
            // call.
            httpClient?.Dispose();
            httpClient = null;
        }

        /// <summary>
        /// The file name is escaped into the query string, and a null name is sent as an empty
        /// value.
        /// </summary>
        public string GetDriveConnectionsFileUrl(string fileName) => Send<string>(HttpMethod.Get, "drive/file-url?fileName=" + Uri.EscapeDataString(fileName ?? string.Empty), null);

        public RDMODriveDataSourceInfo[] GetDriveDataSources() => Send<RDMODriveDataSourceInfo[]>(HttpMethod.Get, "drive/data-sources", null);

        public AccountInfoEntity GetAccountInfo() => Send<AccountInfoEntity>(HttpMethod.Get, "account", null);

        public RDMOUserLicense[] GetUserLicenses() => Send<RDMOUserLicense[]>(HttpMethod.Get, "licenses", null);

        public SaveInfoEntity SaveUserLicense(RDMOUserLicense license) => Send<SaveInfoEntity>(HttpMethod.Post, "licenses", license);

        public RDMOCustomInstaller[] GetCustomInstallers() => Send<RDMOCustomInstaller[]>(HttpMethod.Get, "custom-installers", null);

        public RDMOCustomInstallerTemplate[] GetCustomInstallerTemplates() => Send<RDMOCustomInstallerTemplate[]>(HttpMethod.Get, "custom-installers/templates", null);

        public SaveInfoEntity AddCustomInstaller(RDMOCustomInstaller customInstaller, byte[] data) => Send<SaveInfoEntity>(HttpMethod.Post, "custom-installers", new { CustomInstaller = customInstaller, Data = data });

        /// <summary>
        /// A null id makes Uri.EscapeDataString throw ArgumentNullException before any request is
        /// sent.
        /// </summary>
        public SaveInfoEntity DeleteCustomInstaller(string customInstallerID) => Send<SaveInfoEntity>(HttpMethod.Delete, "custom-installers/" + Uri.EscapeDataString(customInstallerID), null);

        public string[] GetBackupDataSources() => Send<string[]>(HttpMethod.Get, "backups", null);

        public RDMOBackupHistory[] GetBackupHistory(string dataSourceName) => Send<RDMOBackupHistory[]>(HttpMethod.Get, BackupPath(dataSourceName), null);

        /// <summary>
        /// info must not be null, since its DataSourceName builds the path. Json.NET writes the
        /// byte array in the Data member as a base64 string.
        /// </summary>
        public RDMOSaveBackupResult SaveBackupHistory(RDMOSaveBackupInfo info, byte[] data) => Send<RDMOSaveBackupResult>(HttpMethod.Post, BackupPath(info.DataSourceName), new { Info = info, Data = data });

        /// <summary>
        /// The record's ID follows the data source name, for example backups/Main/42 for ID 42 of
        /// data source Main.
        /// </summary>
        public RDMOSaveBackupResult UpdateBackupHistory(RDMOUpdateBackupInfo info, byte[] data) => Send<RDMOSaveBackupResult>(HttpMethod.Put, BackupPath(info.DataSourceName) + "/" + info.ID, new { Info = info, Data = data });

        /// <summary>
        /// The note alone is the body, written as a JSON string. A null note sends no body, because
        /// Send skips null.
        /// </summary>
        public RDMOSaveBackupResult SaveBackupHistoryNote(string dataSourceName, int historyId, string note) => Send<RDMOSaveBackupResult>(HttpMethod.Put, BackupPath(dataSourceName) + "/" + historyId + "/note", note);

        /// <summary>
        /// The whole body is the JSON literal true or false.
        /// </summary>
        public RDMOSaveBackupResult StarBackupHistory(string dataSourceName, int historyId, bool star) => Send<RDMOSaveBackupResult>(HttpMethod.Put, BackupPath(dataSourceName) + "/" + historyId + "/star", star);

        /// <summary>
        /// The answer is deserialized as byte[], which Json.NET reads from a base64 string.
        /// </summary>
        public byte[] RestoreBackupHistory(string dataSourceName, int historyId) => Send<byte[]>(HttpMethod.Get, BackupPath(dataSourceName) + "/" + historyId + "/data", null);

        public SaveInfoEntity DeleteBackup(string dataSourceName) => Send<SaveInfoEntity>(HttpMethod.Delete, BackupPath(dataSourceName), null);

        public SaveInfoEntity DeleteBackupHistory(string dataSourceName, int historyId) => Send<SaveInfoEntity>(HttpMethod.Delete, BackupPath(dataSourceName) + "/" + historyId, null);

        public void SendErrorMessage(string companyName, string email, string details, string message, string body) =>
            Send<object>(HttpMethod.Post, "messages/error", new { CompanyName = companyName, Email = email, Details = details, Message = message, Body = body });

        public void SendSupportMessage(string companyName, string email, string subject, string message, string sendMessage, string version, List<RDMOEmailAttachment> attachments) =>
            Send<object>(HttpMethod.Post, "messages/support", new { CompanyName = companyName, Email = email, Subject = subject, Message = message, SendMessage = sendMessage, Version = version, Attachments = attachments });

        /// <summary>
        /// A null name gives "backups/". Other names are escaped, so "My Data" gives
        /// backups/My%20Data.
        /// </summary>
        private static string BackupPath(string dataSourceName) => "backups/" + Uri.EscapeDataString(dataSourceName ?? string.Empty);

        private T Send<T>(HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, dataSource.Server.TrimEnd('/') + "/api/" + path);
            if (!string.IsNullOrEmpty(BearerToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", BearerToken);
            }

            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }

            // .Result blocks the calling thread. Transport failures and timeouts surface wrapped
            // in AggregateException, not as WebException.
            using (var response = Http.SendAsync(request).Result)
            {
                var text = response.Content.ReadAsStringAsync().Result;
                if (!response.IsSuccessStatusCode)
                {
                    throw new System.Net.WebException((int)response.StatusCode + " " + response.ReasonPhrase + ": " + text);
                }

                return string.IsNullOrEmpty(text) ? default(T) : JsonConvert.DeserializeObject<T>(text);
            }
        }

        /// <summary>
        /// The sign-in body. Json.NET writes these property names as the JSON keys.
        /// </summary>
        private class RDMOLoginRequest
        {
            public string UserName { get; set; }

            public string Password { get; set; }

            public string Source { get; set; }
        }

        /// <summary>
        /// The sign-in answer: the login entity, and the token that Login keeps only on success.
        /// </summary>
        private class RDMOLoginAnswer
        {
            public RDMOLoginEntity Login { get; set; }

            public string BearerToken { get; set; }
        }
    }
}
