// Stands in for the maker's cloud API wrapper (Daldevel.Cloud.ApiWrapper), which no registry
// serves. It lives in the program's assembly, since its calls take and give the program's own
// entities. Only the members the program calls are here. Each call is one JSON request: a POST to
// the base address followed by the call's name, whose body holds the call's arguments by name and
// whose answer is the result envelope (InfoDataEntity, InfoMultipleDataEntity, SaveInfoEntity...)
// as JSON; the signed-in bearer token goes with every call. When the server refuses a token, the
// OnRefreshToken handler is asked for a new one and the call is made once more.
using System;
using System.IO;
using System.Net;
using System.Text;
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Newtonsoft.Json;

namespace Daldevel.Cloud.ApiWrapper
{
    /// <summary>
    /// Every public method is one line that names its call with nameof and packs its arguments into
    /// an anonymous object. Renaming a method therefore changes the URL the server receives, and
    /// renaming one of its parameters changes the JSON field name. All of them go through Call,
    /// which adds the single retry after a refused token, and then through Send, which does the
    /// HTTP work.
    /// </summary>
    public class CloudWebClient
    {
        /// <summary>
        /// The credentials start with no bearer token, so calls made before one is set go out
        /// without an Authorization header.
        /// </summary>
        public CloudWebClient(string baseAddress, DaldevelAuthenticationContext authenticationContext)
        {
            BaseAddress = baseAddress;
            AuthenticationContext = authenticationContext;
            DaldevelLoginCredentials = new DaldevelLoginCredentials();
        }

        /// <summary>
        /// Used as given apart from its trailing slashes; Send appends each call's name to it.
        /// </summary>
        public string BaseAddress { get; }

        public DaldevelAuthenticationContext AuthenticationContext { get; }

        /// <summary>
        /// Send reads the bearer token from here on every call, and Call writes a refreshed token
        /// back into it. Replacing the object swaps the token used from the next call on.
        /// </summary>
        public DaldevelLoginCredentials DaldevelLoginCredentials { get; set; }

        /// <summary>
        /// True once the server refused the token and no new one could be had.
        /// </summary>
        public bool UserCanceled { get; private set; }

        /// <summary>
        /// Asked for a new bearer token when the server refuses the current one.
        /// </summary>
        public event Func<string> OnRefreshToken;

        /// <summary>
        /// Runs after the Authorization header is set and before the body is written, so an
        /// override may add headers or replace the ones set in Send. The base adds nothing.
        /// </summary>
        protected virtual void SetRequestHeaders(HttpWebRequest webRequest)
        {
        }

        #region Session

        /// <summary>
        /// Serialized as {"loginParameters": ...}: the JSON property name comes from the parameter
        /// name.
        /// </summary>
        public InfoDataEntity<RDMOLoginEntity> Login(RDMOLoginParameters loginParameters) =>
            Call<InfoDataEntity<RDMOLoginEntity>>(nameof(Login), new { loginParameters });

        /// <summary>
        /// An empty anonymous object serializes to {}, so calls without arguments still post a JSON
        /// body.
        /// </summary>
        public SaveInfoEntity Logout() => Call<SaveInfoEntity>(nameof(Logout), new { });

        public InfoDataEntity<RDMOApplyLicenseResult> ApplyLicense(string key) =>
            Call<InfoDataEntity<RDMOApplyLicenseResult>>(nameof(ApplyLicense), new { key });

        #endregion

        #region Data source

        public InfoMultipleDataEntity<RDMODataSourceInfo> GetDataSources(string userName, string password) =>
            Call<InfoMultipleDataEntity<RDMODataSourceInfo>>(nameof(GetDataSources), new { userName, password });

        public InfoDataEntity<DataSourceInfoEntity> GetDataSourceInfo() =>
            Call<InfoDataEntity<DataSourceInfoEntity>>(nameof(GetDataSourceInfo), new { });

        public InfoDataEntity<RDMODataSourceDetailInfo> GetDataSourceDetailInfo() =>
            Call<InfoDataEntity<RDMODataSourceDetailInfo>>(nameof(GetDataSourceDetailInfo), new { });

        /// <summary>
        /// Json.NET writes a byte array as a base64 string, so the version travels as text.
        /// </summary>
        public InfoDataEntity<RDMODataSourceSettings> GetDataSourceSettingsAndConnectionsEx(byte[] version) =>
            Call<InfoDataEntity<RDMODataSourceSettings>>(nameof(GetDataSourceSettingsAndConnectionsEx), new { version });

        public SaveInfoEntity SaveDataSourceSettings(RDMODataSourceSettings dataSourceSettings) =>
            Call<SaveInfoEntity>(nameof(SaveDataSourceSettings), new { dataSourceSettings });

        public SaveInfoEntity ChangeSecurityProvider(ConnectionInfoEntity[] connections, RDMODataSourceSettings dataSourceSettings) =>
            Call<SaveInfoEntity>(nameof(ChangeSecurityProvider), new { connections, dataSourceSettings });

        public InfoDataEntity<CacheValues> GetConnectionCacheIDAndVersion(string dataSourceID) =>
            Call<InfoDataEntity<CacheValues>>(nameof(GetConnectionCacheIDAndVersion), new { dataSourceID });

        /// <summary>
        /// Typed with byte[] so that the base64 Data field is read back into bytes.
        /// </summary>
        public InfoDataEntity<byte[]> GetMaxSessionVersion(string dataSourceID) =>
            Call<InfoDataEntity<byte[]>>(nameof(GetMaxSessionVersion), new { dataSourceID });

        #endregion

        #region Entries

        public InfoDataEntity<ConnectionInfosEntity> GetConnectionsEx(byte[] version) =>
            Call<InfoDataEntity<ConnectionInfosEntity>>(nameof(GetConnectionsEx), new { version });

        public SaveInfoEntity SaveConnection(ConnectionInfoEntity connection) =>
            Call<SaveInfoEntity>(nameof(SaveConnection), new { connection });

        public SaveInfoEntity DeleteConnection(string connectionID) =>
            Call<SaveInfoEntity>(nameof(DeleteConnection), new { connectionID });

        public SaveInfoEntity SaveConnectionOverride(ConnectionOverrideInfoEntity connectionOverride) =>
            Call<SaveInfoEntity>(nameof(SaveConnectionOverride), new { connectionOverride });

        /// <summary>
        /// Unlike its neighbours, this call returns the bare Data of the envelope. An empty reply
        /// makes Call return null, and then this returns null too.
        /// </summary>
        public string GetConnectionOverridesHash() =>
            Call<InfoDataEntity<string>>(nameof(GetConnectionOverridesHash), new { })?.Data;

        #endregion

        #region Attachments

        public InfoMultipleDataEntity<AttachmentItem> GetAttachments(string connectionID) =>
            Call<InfoMultipleDataEntity<AttachmentItem>>(nameof(GetAttachments), new { connectionID });

        public InfoMultipleDataEntity<AttachmentItem> GetPrivateAttachments(string connectionID, PrivateAttachmentType privateSubType) =>
            Call<InfoMultipleDataEntity<AttachmentItem>>(nameof(GetPrivateAttachments), new { connectionID, privateSubType });

        public InfoDataEntity<byte[]> GetAttachmentDocument(string connectionID, string attachmentID) =>
            Call<InfoDataEntity<byte[]>>(nameof(GetAttachmentDocument), new { connectionID, attachmentID });

        public InfoDataEntity<string> GetEmbeddedAttachment(string connectionID, string privateSubType) =>
            Call<InfoDataEntity<string>>(nameof(GetEmbeddedAttachment), new { connectionID, privateSubType });

        public SaveInfoEntity SaveAttachment(AttachmentItem attachment) =>
            Call<SaveInfoEntity>(nameof(SaveAttachment), new { attachment });

        public SaveInfoEntity SaveAttachmentDocument(string connectionID, string attachmentID, byte[] data) =>
            Call<SaveInfoEntity>(nameof(SaveAttachmentDocument), new { connectionID, attachmentID, data });

        /// <summary>
        /// The reply is read into the DeleteInfoEntity shape rather than SaveInfoEntity.
        /// </summary>
        public DeleteInfoEntity DeleteAttachment(AttachmentItem attachment) =>
            Call<DeleteInfoEntity>(nameof(DeleteAttachment), new { attachment });

        #endregion

        #region History and logs

        /// <summary>
        /// A Guid argument is serialized as its hyphenated string form.
        /// </summary>
        public InfoMultipleDataEntity<ConnectionHistoryEntity> GetHistory(Guid connectionID) =>
            Call<InfoMultipleDataEntity<ConnectionHistoryEntity>>(nameof(GetHistory), new { connectionID });

        public InfoDataEntity<string> GetHistoryData(Guid connectionID, int historyID) =>
            Call<InfoDataEntity<string>>(nameof(GetHistoryData), new { connectionID, historyID });

        public InfoMultipleDataEntity<ConnectionHistoryEntity> GetHistoryDeleted() =>
            Call<InfoMultipleDataEntity<ConnectionHistoryEntity>>(nameof(GetHistoryDeleted), new { });

        /// <summary>
        /// Null arguments are still written, as JSON null fields, so the server receives all three
        /// names whichever of them are given.
        /// </summary>
        public SaveInfoEntity DeleteHistory(Guid? connectionID, int? historyID, DateTime? modifiedDate) =>
            Call<SaveInfoEntity>(nameof(DeleteHistory), new { connectionID, historyID, modifiedDate });

        public SaveInfoEntity TruncateHistory(DateTime date) =>
            Call<SaveInfoEntity>(nameof(TruncateHistory), new { date });

        public InfoDataEntity<LogEntriesEntity> GetLogEntries(LogFilterEntity logFilter) =>
            Call<InfoDataEntity<LogEntriesEntity>>(nameof(GetLogEntries), new { logFilter });

        public SaveInfoEntity AddLogEntry(LogEntryEntity logEntry) =>
            Call<SaveInfoEntity>(nameof(AddLogEntry), new { logEntry });

        public SaveInfoEntity UpdateLogEntry3(LogEntryEntity logEntry) =>
            Call<SaveInfoEntity>(nameof(UpdateLogEntry3), new { logEntry });

        public SaveInfoEntity UpdateLogEntry4(Guid logEntryID, DateTime endDateTime, string closePrompt) =>
            Call<SaveInfoEntity>(nameof(UpdateLogEntry4), new { logEntryID, endDateTime, closePrompt });

        public InfoMultipleDataEntity<ConnectionLogEntity> GetOpenedConnectionInfo(Guid connectionID) =>
            Call<InfoMultipleDataEntity<ConnectionLogEntity>>(nameof(GetOpenedConnectionInfo), new { connectionID });

        public InfoMultipleDataEntity<ConnectionLogEntity> GetOpenedConnections() =>
            Call<InfoMultipleDataEntity<ConnectionLogEntity>>(nameof(GetOpenedConnections), new { });

        public InfoMultipleDataEntity<string> GetGroupNames() =>
            Call<InfoMultipleDataEntity<string>>(nameof(GetGroupNames), new { });

        public InfoMultipleDataEntity<string> GetMachineNames() =>
            Call<InfoMultipleDataEntity<string>>(nameof(GetMachineNames), new { });

        public InfoMultipleDataEntity<string> GetUserNames() =>
            Call<InfoMultipleDataEntity<string>>(nameof(GetUserNames), new { });

        #endregion

        #region Security

        public InfoDataEntity<bool> IsMaximumUserReached() =>
            Call<InfoDataEntity<bool>>(nameof(IsMaximumUserReached), new { });

        public InfoMultipleDataEntity<UserEntity> GetUsers() =>
            Call<InfoMultipleDataEntity<UserEntity>>(nameof(GetUsers), new { });

        public InfoDataEntity<UserEntity> GetUser(Guid userID) =>
            Call<InfoDataEntity<UserEntity>>(nameof(GetUser), new { userID });

        public SaveInfoEntity SaveUser(UserEntity user) =>
            Call<SaveInfoEntity>(nameof(SaveUser), new { user });

        public SaveInfoEntity DeleteUserInfo(Guid userInfoID) =>
            Call<SaveInfoEntity>(nameof(DeleteUserInfo), new { userInfoID });

        public SaveInfoEntity SaveUserSettings(string userSettings) =>
            Call<SaveInfoEntity>(nameof(SaveUserSettings), new { userSettings });

        public InfoMultipleDataEntity<GroupInfoEntity> GetGroupInfos() =>
            Call<InfoMultipleDataEntity<GroupInfoEntity>>(nameof(GetGroupInfos), new { });

        public InfoMultipleDataEntity<GroupInfoEntity> GetGroupInfosByUserInfoId(Guid userInfoID) =>
            Call<InfoMultipleDataEntity<GroupInfoEntity>>(nameof(GetGroupInfosByUserInfoId), new { userInfoID });

        public InfoMultipleDataEntity<Guid> GetUserGroupInfos(Guid userInfoID) =>
            Call<InfoMultipleDataEntity<Guid>>(nameof(GetUserGroupInfos), new { userInfoID });

        public SaveInfoEntity SaveGroupInfo(string name, RDMOGroupInfo groupInfo) =>
            Call<SaveInfoEntity>(nameof(SaveGroupInfo), new { name, groupInfo });

        public SaveInfoEntity DeleteGroupInfo(Guid groupInfoID) =>
            Call<SaveInfoEntity>(nameof(DeleteGroupInfo), new { groupInfoID });

        #endregion

        /// <summary>
        /// Gets the result of one named call. The body is serialized once, before the first
        /// attempt, so a retry sends the same text. Only a 401 answer with a refresh handler
        /// attached is caught. Any other failure, and a 401 when no handler is attached, propagates
        /// unchanged.
        /// </summary>
        private T Call<T>(string name, object arguments) where T : class
        {
            var body = JsonConvert.SerializeObject(arguments);
            try
            {
                return Send<T>(name, body);
            }
            catch (WebException exception) when ((exception.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized && OnRefreshToken != null)
            {
                // With several handlers attached, invoking the event returns only the last
                // handler's token, as with any multicast delegate.
                var token = OnRefreshToken();
                if (string.IsNullOrEmpty(token))
                {
                    // A null or empty token counts as the user giving up. The flag is set and
                    // stays true afterwards, and the original 401 exception is rethrown with its
                    // stack intact.
                    UserCanceled = true;
                    throw;
                }

                // Storing the token before retrying means Send picks it up for this attempt and
                // for every later call.
                DaldevelLoginCredentials.BearerToken = token;
                // The retry sits outside the try, so a second refusal throws to the caller instead
                // of asking for yet another token. At most two requests go out per call.
                return Send<T>(name, body);
            }
        }

        private T Send<T>(string name, string body) where T : class
        {
            // Trailing slashes on the base are trimmed before one is added, so a base ending in
            // "api/" or in "api" both give "api/Login" for Login.
            var request = (HttpWebRequest)WebRequest.Create(BaseAddress.TrimEnd('/') + "/" + name);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Accept = "application/json";
            // No header is sent when the credentials object is null or its token is empty.
            if (!string.IsNullOrEmpty(DaldevelLoginCredentials?.BearerToken))
            {
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + DaldevelLoginCredentials.BearerToken;
            }
            SetRequestHeaders(request);

            // The JSON text is encoded as UTF-8 to match the content type. Disposing the request
            // stream finishes the body before GetResponse is called.
            var bytes = Encoding.UTF8.GetBytes(body);
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }

            // GetResponse throws WebException for an error status such as 401, which is what lets
            // the filter in Call read the status code.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var text = reader.ReadToEnd();
                // An empty body gives null rather than an exception, so callers must allow for a
                // null envelope.
                return string.IsNullOrEmpty(text) ? null : JsonConvert.DeserializeObject<T>(text);
            }
        }
    }

    public static class CloudWebRequestExtensions
    {
        /// <summary>
        /// Tells the cloud server which version of the program's launcher makes the call.
        /// </summary>
        public static void SetLauncherVersion(this HttpWebRequest webRequest)
        {
            // The value is the version of the assembly that holds CloudWebClient, in its
            // major.minor.build.revision text form. When that assembly has no version, the header
            // value is null.
            webRequest.Headers["LauncherVersion"] = typeof(CloudWebClient).Assembly.GetName().Version?.ToString();
        }
    }
}
