using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.IO;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService;
using Newtonsoft.Json;
using RestSharp;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {

        public bool DeleteConnection(Connection connection)
        {
            // The stopwatch is disposed when the method exits, so the timing covers the whole
            // call, including failures.
            using var _ = DebugStopwatchManager.Create("Webapi DeleteConnection");
            var result = (this.Execute<DeleteInfoEntity>(Method.POST, "DeleteConnection", connection));
            // Returns false both when the call yields no result and when the status is anything
            // but Success.
            return result?.Result == BaseResultStatus.Success;
        }


        public bool DeleteConnectionHandbookHistory(string historyID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteConnectionHandbookHistory");
            var result = (this.Execute<DeleteInfoEntity>(Method.POST, "DeleteConnectionHandbookHistory", historyID));
            return result?.Result == BaseResultStatus.Success;
        }

        public bool DeleteConnectionHandbookPage(Guid pageID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteConnectionHandbookPage");
            var result = (this.Execute<DeleteInfoEntity>(Method.POST, "DeleteConnectionHandbookPage", pageID));
            return result?.Result == BaseResultStatus.Success;
        }

        public bool DeleteDataSourceSettingHistory(int historyId)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteDataSourceSettingHistory");
            var result = (this.Execute<DeleteInfoEntity>(Method.POST, "DeleteDataSourceSettingHistory", historyId));
            
            return result?.Result == BaseResultStatus.Success;
        }


        /// <summary>
        ///     Delete the given security group using the web api.
        /// </summary>
        /// <param name="securityGroupId">The internal Guid.</param>
        public BaseResultEntity DeleteGroupInfo(Guid securityGroupId)
        {
            // Returns the server's result as it is, so the caller must check its status.
            using var _ = DebugStopwatchManager.Create("Webapi DeleteGroupInfo");
            return this.Execute<BaseResultEntity>(Method.POST, "DeleteGroupInfo", securityGroupId);
        }

        public BaseResultEntity DeleteGroupInfoHistory(int historyID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteGroupInfoHistory");
            return this.Execute<BaseResultEntity>(Method.POST, "DeleteGroupInfoHistory", historyID);
        }

        public void DeleteHistory(Guid? connectionID, int? historyID, DateTime? date)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteHistory");
            // The three filters go in one anonymous object whose property names are the JSON keys.
            // Renaming these parameters changes what the server receives. The result is discarded,
            // so a failed delete goes unreported.
            this.Execute<SaveInfoEntity>(Method.POST, "DeleteHistory", new
            {
                connectionID,
                historyID,
                date
            });
        }

        public BaseResultEntity DeletePasswordConfiguration(PasswordConfiguration configuration)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeletePasswordConfiguration");
            // Deserialises as DeleteInfoEntity but returns it through the base type.
            return this.Execute<DeleteInfoEntity>(Method.POST, "DeletePasswordConfiguration", configuration);
        }

        public BaseResultEntity DeleteRepository(Guid repositoryId, Guid? newRepositoryID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteRepository");
            // The server gets both ids as a string array. The second element is null when no new
            // repository is given.
            return this.Execute<BaseResultEntity>(Method.POST, "DeleteRepository",  new[] { repositoryId.ToString(), newRepositoryID?.ToString() });
        }

        public BaseResultEntity DeleteRoleInfo(Guid id)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteRoleInfo");
            return this.Execute<BaseResultEntity>(Method.POST, "DeleteRoleInfo", id);
        }


        public BaseResultEntity DeleteUserInfo(Guid id)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteUserInfo");
            return this.Execute<BaseResultEntity>(Method.POST, "DeleteUserInfo", id);
        }

        public BaseResultEntity DeleteUserInfoHistory(int historyID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteUserInfoHistory");
            return this.Execute<BaseResultEntity>(Method.POST, "DeleteUserInfoHistory", historyID);
        }

        public void DenyAccessRequest(Guid id, string message, string username)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DenyAccessRequest");
            // The id, message and username are passed as separate arguments, in that order. Any
            // reply is ignored.
            this.Execute<SaveInfoEntity>(Method.POST, "DenyAccessRequest", id, message, username);
        }

        public byte[] DownloadAttachmentDocument(Guid attachmentID, bool officeCacheSync = false, CancellationToken? cancellationToken = null)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DownloadAttachmentDocument");
            // Declaring the response type as byte[] makes the body get read as raw bytes, not as
            // JSON. The returned InfoDataEntity<byte[]> is handed back as byte[] with no check of
            // its status.
            return this.Execute<InfoDataEntity<byte[]>>(Method.POST, "DownloadAttachmentDocument", officeCacheSync: officeCacheSync, model: attachmentID, responseType: typeof(byte[]), cancellationToken: cancellationToken);
        }

        public (byte[] bytes, string extension) DownloadRecording(Guid recordingId)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DownloadRecording");
            // Passes nameof(DownloadRecording), so renaming this method also renames the server
            // action it calls.
            var result = this.Execute<InfoDataEntity<Server.ApiWrapper.Models.RecordingFileModel>>(Method.POST, nameof(this.DownloadRecording), recordingId);

            // A failed call, a null result or missing data all come back as (null, string.Empty),
            // so callers should check the bytes for null rather than the extension.
            if (result?.Result != BaseResultStatus.Success || result.Data == null) return (null, string.Empty);

            return (result.Data.FileBytes, result.Data.Extension);
        }
    }
}
