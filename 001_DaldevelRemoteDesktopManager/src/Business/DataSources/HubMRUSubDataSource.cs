/*
 * Records, clears and lists a user's most recently used connections on the hub through
 * DaldevelHubDataSourceManager. Each call resolves the hub user from Parent.Security.GetUser() and
 * keys the request by the parent data source ID. When offline, writes are skipped and reads return
 * an empty list. An ApiException goes to the parent's IHubApiExceptionHandler, if there is one,
 * and a failed read also yields an empty list.
 */
using System;
using System.Collections.Generic;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubMRUSubDataSource : MRUSubDataSource
    {
        public override bool IsRemote => true;

        public override void AddMRU(Connection connection)
        {
            if (Parent.IsOffline)
            {
                return;
            }

            var hubDataSourceId = Parent.ID;

            // The user is looked up on every call instead of being stored, so it is whatever
            // account the security sub data source reports at that moment.
            var hubUserId = Parent.Security.GetUser().UserAccount.ID;

            // The entry's own repository ID is sent alongside the data source ID. It must parse as
            // a GUID, and that parsing happens outside the try.
            var repositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                Managers.DaldevelHubDataSourceManager.AddRecentlyUsed(hubDataSourceId, repositoryId, hubUserId, connection);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
            }
        }

        public override void ClearMRUs()
        {
            if (Parent.IsOffline)
            {
                return;
            }

            var hubDataSourceId = Parent.ID;

            var hubUserId = Parent.Security.GetUser().UserAccount.ID;

            try
            {
                // The clear is keyed only by data source and user, with no repository, unlike
                // AddMRU.
                Managers.DaldevelHubDataSourceManager.ClearRecentlyUsed(hubDataSourceId, hubUserId);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
            }
        }

        public override List<MRUConnection> GetMRUs()
        {
            if (Parent.IsOffline)
            {
                return new List<MRUConnection>();
            }

            var hubDataSourceId = Parent.ID;

            var hubUserId = Parent.Security.GetUser().UserAccount.ID;

            try
            {
                return Managers.DaldevelHubDataSourceManager.GetRecentlyUsed(hubDataSourceId, hubUserId);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return new List<MRUConnection>();
            }
        }

        private void HandleApiException(ApiException e)
        {
            if (Parent is IHubApiExceptionHandler exceptionHandler)
            {
                exceptionHandler.HandleApiException(e);
            }
        }
    }
}
