/*
 * Each method sends one delete, deny or download request to WebClient by passing a lambda to
 * Update, inside a disposable DebugStopwatchManager scope labelled with the operation name. What
 * the caller gets back depends on the method. Several return Update's BaseResultEntity unchanged.
 * The bool methods reduce it to whether Result equals SaveResult.Success. The void methods discard
 * it. The two downloads pull their payload out of the result's Data.
 */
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

        /// <summary>
        /// Returns true only when Update yields a non-null result whose Result is
        /// SaveResult.Success. A null result gives false, because null compared with Success is
        /// false. The connection must not be null, since its ID is read and sent as a string when
        /// the lambda runs.
        /// </summary>
        public bool DeleteConnection(Connection connection)
        {
            // A using declaration keeps this scope open until the method returns, so it covers the
            // whole Update call, including the comparison that follows.
            using var _ = DebugStopwatchManager.Create("Webapi DeleteConnection");
            var result = (this.Update(() => WebClient.DeleteConnection(connection.ID.ToString())));
            return result?.Result == SaveResult.Success;
        }


        public bool DeleteConnectionHandbookHistory(string historyID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteConnectionHandbookHistory");
            // The history id is passed through as a string, with no parsing or checking here.
            var result = (this.Update(() => WebClient.DeleteConnectionHandbookHistory(historyID)));
            return result?.Result == SaveResult.Success;
        }

        public bool DeleteConnectionHandbookPage(Guid pageID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteConnectionHandbookPage");
            // Same success test as DeleteConnection, keyed by the page's Guid.
            var result = (this.Update(() => WebClient.DeleteConnectionHandbookPage(pageID)));
            return result?.Result == SaveResult.Success;
        }

        public bool DeleteDataSourceSettingHistory(int historyId)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteDataSourceSettingHistory");
            // Same success test as the other bool deletes, but keyed by an integer history id.
            var result = (this.Update(() => WebClient.DeleteDataSourceSettingHistory(historyId)));
            
            return result?.Result == SaveResult.Success;
        }


        /// <summary>
        ///     Delete the given security group using the web api.
        /// </summary>
        /// <param name="securityGroupId">The internal Guid.</param>
        public BaseResultEntity DeleteGroupInfo(Guid securityGroupId)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteGroupInfo");
            // Unlike the bool deletes, this hands back the full result, so the caller reads its
            // status itself and may receive null.
            return this.Update(() => WebClient.DeleteGroupInfo(securityGroupId));
        }

        public BaseResultEntity DeleteGroupInfoHistory(int historyID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteGroupInfoHistory");
            return this.Update(() => WebClient.DeleteGroupInfoHistory(historyID));
        }

        public void DeleteHistory(Guid? connectionID, int? historyID, DateTime? date)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteHistory");
            // The result is discarded, so a failed delete goes unreported.
            this.Update(() => WebClient.DeleteHistory(connectionID, historyID, date));
        }

        public BaseResultEntity DeletePasswordConfiguration(PasswordConfiguration configuration)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeletePasswordConfiguration");
            return this.Update(() => WebClient.DeletePasswordConfiguration(configuration));
        }

        /// <summary>
        /// Returns Update's result unchanged, so the outcome for both ids reaches the caller.
        /// </summary>
        public BaseResultEntity DeleteRepository(Guid repositoryId, Guid? newRepositoryID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteRepository");
            // The second id is null when no new repository is given.
            return this.Update(() => WebClient.DeleteRepository(repositoryId, newRepositoryID));
        }

        public BaseResultEntity DeleteRoleInfo(Guid id)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteRoleInfo");
            return this.Update(() => WebClient.DeleteRoleInfo(id));
        }


        public BaseResultEntity DeleteUserInfo(Guid id)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteUserInfo");
            return this.Update(() => WebClient.DeleteUserInfo(id));
        }

        public BaseResultEntity DeleteUserInfoHistory(int historyID)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DeleteUserInfoHistory");
            return this.Update(() => WebClient.DeleteUserInfoHistory(historyID));
        }

        public void DenyAccessRequest(Guid id, string message, string username)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DenyAccessRequest");
            // As with DeleteHistory, nothing from Update is returned, so the caller cannot tell
            // whether the denial succeeded.
            this.Update(() => WebClient.DenyAccessRequest(id, message, username));
        }

        public byte[] DownloadAttachmentDocument(Guid attachmentID, bool officeCacheSync = false, CancellationToken? cancellationToken = null)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DownloadAttachmentDocument");
            // The returned InfoDataEntity<byte[]> is handed back as byte[] with no check of its
            // status.
            return this.Update(() => WebClient.DownloadAttachmentDocument(attachmentID, officeCacheSync, cancellationToken))?.Data;
        }

        public (byte[] bytes, string extension) DownloadRecording(Guid recordingId)
        {
            using var _ = DebugStopwatchManager.Create("Webapi DownloadRecording");
            var result = this.Update(() => WebClient.DownloadRecording(recordingId));

            // Example: if Update returns null, result?.Result is null, which is not Success, so
            // the method returns (null, ""). Short-circuiting means result.Data is only read once
            // result is known to be non-null. A successful result with null Data also gives (null,
            // "").
            if (result?.Result != SaveResult.Success || result.Data == null) return (null, string.Empty);

            // The extension comes from the result as is; it is not normalised or checked here.
            return (result.Data.FileBytes, result.Data.Extension);
        }
    }
}
