/*
 * Reads and clears an entry's password history on the hub, keyed by the parent data source ID, the
 * entry's repository ID parsed as a GUID, and the entry ID. No offline check is made, so every
 * call goes to the hub. On ApiException the parent's IHubApiExceptionHandler, if present, is told,
 * and reads fall back to the base class history.
 */
using System;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPasswordHistorySubDataSource : PasswordHistorySubDataSource
    {
        public override bool AllowClearHistory => true;

        /// <summary>
        /// Clearing below goes through ClearConnectionHistory, which clears the entry's history as
        /// a whole, in line with this flag.
        /// </summary>
        public override bool ArePasswordAndEntryHistoriesLinked => true;

        public override bool IsRemote => true;

        public override void ClearPasswordHistory(Connection connection)
        {
            var hubDataSourceId = Parent.ID;

            var repositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                Managers.DaldevelHubDataSourceManager.ClearConnectionHistory(hubDataSourceId, repositoryId, connection.ID);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
            }
        }

        public override PasswordHistory[] Get(Connection connection)
        {
            var hubDataSourceId = Parent.ID;

            var repositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                return Managers.DaldevelHubDataSourceManager.GetConnectionPasswordHistory(hubDataSourceId, repositoryId, connection.ID);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return base.Get(connection);
            }
        }

        public override PasswordHistory[] GetForPasswordList(Connection connection, string passwordListItemId)
        {
            var hubDataSourceId = Parent.ID;

            var repositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                // The password list item ID narrows the request to one item of a password-list
                // entry.
                return Managers.DaldevelHubDataSourceManager.GetPasswordListPasswordHistory(hubDataSourceId, repositoryId, connection.ID, passwordListItemId);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                // The fallback is the base history for the whole entry through base.Get, not a
                // lookup for the single item.
                return base.Get(connection);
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
