/*
 * Routes the handbook page operations of a hub data source to DaldevelHubDataSourceManager. Each
 * call needs two ids: the repository id from Parent.ID and a vault id parsed from the connection's
 * RepositoryID. Create, update and delete first look the connection up through the engine, because
 * a page only carries a connection id. Hub ApiExceptions go to the parent when it implements
 * IHubApiExceptionHandler, and the methods that return arrays then give null.
 * GetHandbookPagesHistory builds on GetHandbookPages and fetches the history of each page in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Data.DataSources.RDM.Adapters;
using Daldevel.RemoteDesktopManager.Database.CustomAdapters;
using Daldevel.RemoteDesktopManager.Database.CustomAdapters.RDM;
using Daldevel.RemoteDesktopManager.Database.DataSource.SQLServer;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubHandbookSubDataSource : HandbookSubDataSource
    {
        public override bool IsSupported => true;

        public override bool SearchSupported => true;
        public override void CreateHandbookPage(ConnectionHandbookPage handbook)
        {
            var repositoryId = Parent.ID;

            // Guid.Parse throws FormatException for an id that is not a GUID. Only ApiException is
            // caught below, so such errors reach the caller.
            Guid connectionId = Guid.Parse(handbook.ConnectionID);

            // need to find the connection to get his RepositoryID
            var connection = GetConnectionById(connectionId);
            var vaultId = Guid.Parse(connection.RepositoryID);
            try
            {
                // repositoryId comes from the parent data source and vaultId from the connection.
                // A page is addressed by repository, vault and connection, and in the later calls
                // also by page id.
                DaldevelHubDataSourceManager.CreateHandbookPage(repositoryId, vaultId, connectionId, handbook);
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }
        }

        public override void DeleteHandbookPage(ConnectionHandbookPage handbook)
        {
            var repositoryId = Parent.ID;

            Guid connectionId = Guid.Parse(handbook.ConnectionID);

            // need to find the connection to get his RepositoryID
            var connection = GetConnectionById(connectionId);
            var vaultId = Guid.Parse(connection.RepositoryID);

            Guid handbookId = Guid.Parse(handbook.ID);

            try
            {
                DaldevelHubDataSourceManager.DeleteHandbookPage(repositoryId, vaultId, connectionId, handbookId);
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }
        }

        public override void DeleteHandbookPageHistory(ConnectionHandbookPageHistory handbookPageHistory)
        {
            var repositoryId = Parent.ID;

            Guid connectionId = Guid.Parse(handbookPageHistory.ConnectionID);

            // need to find the connection to get his RepositoryID
            var connection = GetConnectionById(connectionId);
            var vaultId = Guid.Parse(connection.RepositoryID);

            Guid handbookId = Guid.Parse(handbookPageHistory.ConnectionHandbookPageID);

            var version = handbookPageHistory.Version;

            try
            {
                DaldevelHubDataSourceManager.DeleteHandbookPageHistory(repositoryId, vaultId, connectionId, handbookId, version);
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }
        }

        public override ConnectionHandbookPage[] GetHandbookPages(Connection connection)
        {
            var repositoryId = Parent.ID;

            var vaultId = Guid.Parse(connection.RepositoryID);

            // A connection whose RepositoryID parses to Guid.Empty gets null without any call to
            // the hub, and GetHandbookPagesHistory then returns null too.
            if (Guid.Empty.Equals(vaultId))
                return null;

            try
            {
                return DaldevelHubDataSourceManager.GetHandbookPages(repositoryId, vaultId, connection.ID).ToArray();
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }

            return null;
        }

        public override ConnectionHandbookPageHistory[] GetHandbookPagesHistory(Connection connection)
        {
            var repositoryId = Parent.ID;

            var vaultId = Guid.Parse(connection.RepositoryID);

            // The wait indicator is hidden in the finally block. It therefore closes on the early
            // null return, on success and after an ApiException alike.
            UIManager.ShowWaitProgress(MsgResources.Loading);

            try
            {
                // GetHandbookPages handles its own ApiException and returns null. A failure there
                // therefore ends as a null result here, not in the catch below.
                ConnectionHandbookPage[] pages = GetHandbookPages(connection);

                if (pages == null)
                    return null;

                List<ConnectionHandbookPageHistory> histories = new List<ConnectionHandbookPageHistory>();

                // Histories are appended in page order. An ApiException for any page discards what
                // has been collected, and the method returns null.
                foreach (ConnectionHandbookPage handbook in pages)
                {
                    var history = DaldevelHubDataSourceManager.GetHandbookPageHistories(repositoryId, vaultId, connection.ID, Guid.Parse(handbook.ID));
                    histories.AddRange(history);
                }

                return histories.ToArray();
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }
            finally
            {
                UIManager.HideWaitProgress();
            }

            return null;
        }

        public override void UpdateHandbookPage(ConnectionHandbookPage handbookPage)
        {
            var repositoryId = Parent.ID;

            Guid connectionId = Guid.Parse(handbookPage.ConnectionID);

            // need to find the connection to get his RepositoryID
            var connection = GetConnectionById(connectionId);
            var vaultId = Guid.Parse(connection.RepositoryID);

            try
            {
                // This uses the same connection lookup and error handling as CreateHandbookPage,
                // and sends the page object whole.
                DaldevelHubDataSourceManager.UpdateHandbookPage(repositoryId, vaultId, connectionId, handbookPage);
            }
            catch (Daldevel.Hub.Clients.ApiException e)
            {
                HandleApiException(e);
            }
        }

        private Connection GetConnectionById(Guid connectionId)
        {
            return EngineCurrencyManager.DataSourceEngine.FindConnection(connectionId, null);
        }

        /// <summary>
        /// When Parent does not implement IHubApiExceptionHandler, the null-conditional call does
        /// nothing and the exception is dropped. Callers then see only a null or void result.
        /// </summary>
        private void HandleApiException(Daldevel.Hub.Clients.ApiException apiException)
        {
            (Parent as IHubApiExceptionHandler)?.HandleApiException(apiException);
        }
    }
}
