/*
 * Connects connection logging and version history to a hub-backed connection data source by
 * forwarding each operation to DaldevelHubDataSourceManager, keyed by the parent's ID and a
 * repository ID. Each remote operation first checks Parent.IsOffline and, when offline, returns
 * null, an empty array, zero or nothing without calling out. The repository ID comes from one of
 * five places: the entry found through the engine, the currently selected vault, the parent
 * itself, the log filter, or the history entity passed in. An ApiException is handed to the parent
 * through HandleApiException, and the method then returns the same neutral value it uses when
 * offline.
 */
using Daldevel.Hub.Clients;
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubLogSubDataSource : LogSubDataSource
    {
        public override bool IsCustomResurrectSupported
        {
            get
            {
                return true;
            }
        }

        public override bool IsCustomRevertSupported
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Deleting log records and deleting version-history items are both reported as
        /// unsupported; the other capability flags here are fixed answers that do not depend on any
        /// state.
        /// </summary>
        public override bool IsDeleteLogSupported
        {
            get
            {
                return false;
            }
        }

        public override bool IsSupported
        {
            get
            {
                return true;
            }
        }

        public override bool IsVersionHistoryDeleteSupported
        {
            get
            {
                return false;
            }
        }

        public override bool IsVersionHistorySupported
        {
            get
            {
                return true;
            }
        }

        public override bool IsFlagAsClosedAutomaticallySupported
        {
            get
            {
                return true;
            }
        }

        public override bool IsFlagAsClosedPermissionSupported
        {
            get
            {
                return true;
            }
        }

        public override bool IsGetOpenedConnectionsFromAllVaultsSupported
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The `as` cast yields null when the parent is not a HubConnectionDataSource;
        /// GetConnectionFromHistory dereferences this without a check, so it needs a hub parent.
        /// </summary>
        protected HubConnectionDataSource DataSource
        {
            get
            {
                return this.Parent as HubConnectionDataSource;
            }
        }

        /// <summary>
        /// Returns null in three cases: offline, an entry the engine cannot find, or a failed API
        /// call. The query is scoped to the entry's own repository; Guid.Parse throws
        /// FormatException if that ID is not a GUID, and that exception is not caught.
        /// </summary>
        public override ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID)
        {
            if (Parent.IsOffline)
            {
                return null;
            }

            Connection connection = FindConnection(connectionID);
            if (connection == null)
            {
                return null;
            }

            Guid dataSourceId = Parent.ID;
            Guid repositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                return DaldevelHubDataSourceManager.GetOpenedConnections(dataSourceId, repositoryId, connectionID);
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return null;
            }
        }

        /// <summary>
        /// Needs RepositoryManager.CurrentRepository to be set; the result covers every open
        /// session in that vault, not one entry.
        /// </summary>
        public override ConnectionLogEntity[] GetOpenedConnections()
        {
            if (Parent.IsOffline)
            {
                return null;
            }

            Guid dataSourceId = Parent.ID;
            // Scoped to the vault currently selected, not the entry's own
            // repository.
            Guid repositoryId = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                return DaldevelHubDataSourceManager.GetOpenedConnections(dataSourceId, repositoryId);
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return null;
            }
        }

        /// <summary>
        /// Passes only the data source ID, so no repository scope is applied.
        /// </summary>
        public override ConnectionLogEntity[] GetOpenedConnectionsAllVaults()
        {
            if (Parent.IsOffline)
            {
                return null;
            }

            Guid dataSourceId = Parent.ID;

            try
            {
                return DaldevelHubDataSourceManager.GetOpenedConnections(dataSourceId);
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return null;
            }
        }

        /// <summary>
        /// Quick-connect and dynamic entries are never reported. Closing takes two calls in order:
        /// first the close record is sent, then the entry is marked closed. If the first call
        /// throws, the entry is never marked closed.
        /// </summary>
        public override void LogConnectionClosed(LogConnectionClosedInfo log)
        {
            if (Parent.IsOffline)
            {
                return;
            }

            if (log.Connection == null)
            {
                return;
            }

            if (log.Connection.IsQuickConnect || log.Connection.IsDynamic)
            {
                return;
            }

            Guid dataSourceId = Parent.ID;
            Guid repositoryId = log.Connection.RepositoryID.ToGuid();
            Guid id = log.Connection.ID;

            try
            {
                DaldevelHubDataSourceManager.CloseConnection(dataSourceId, log);
                DaldevelHubDataSourceManager.MarkAsClosed(dataSourceId, repositoryId, id);
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return;
            }
        }

        /// <summary>
        /// Rebuilds a past version of an entry. It fetches the history record, decrypts its Data
        /// with the parent's security provider keyed by the connection ID, and deserializes the
        /// text into a Connection. Only ApiException is caught, so a failure to decrypt or
        /// deserialize reaches the caller.
        /// </summary>
        public override Connection GetConnectionFromHistory(Guid connectionID, int historyID, Guid historyUuid)
        {
            if (Parent.IsOffline)
            {
                return null;
            }

            Connection connection = FindConnection(connectionID);
            if (connection == null)
            {
                return null;
            }

            Guid dataSourceId = Parent.ID;
            Guid repositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                ConnectionHistoryEntity connectionHistory = DaldevelHubDataSourceManager.GetConnectionHistory(dataSourceId, repositoryId, connectionID, historyID);
                Connection connectionToImport = (Connection)SerializationManager.LoadObjectFromString(DataSource.Engine.SecurityProvider.Decrypt(this.Parent, connectionID, connectionHistory.Data), typeof(Connection), false);
                
                // Overwrites whatever repository the serialized data held, so the returned object
                // carries the repository recorded on the history entry.
                connectionToImport.RepositoryID = connectionHistory.RepositoryID.ToString();

                return connectionToImport;
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return null;
            }
        }

        /// <summary>
        /// The history is looked up in the entry's own repository; null has the same three causes
        /// as in GetOpenedConnectionInfo.
        /// </summary>
        public override ConnectionHistoryEntity[] GetHistory(Guid connectionID)
        {
            if (Parent.IsOffline)
            {
                return null;
            }

            Connection connection = FindConnection(connectionID);
            if (connection == null)
            {
                return null;
            }

            Guid dataSourceId = Parent.ID;
            Guid repositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                return DaldevelHubDataSourceManager.GetConnectionHistories(dataSourceId, repositoryId, connectionID);
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return null;
            }
        }

        /// <summary>
        /// Unlike GetHistory, this returns an empty array rather than null when offline or on
        /// failure. It is scoped to the parent's RepositoryID.
        /// </summary>
        public override ConnectionHistoryEntity[] GetHistoryDeleted()
        {
            if (Parent.IsOffline)
            {
                return new ConnectionHistoryEntity[0];
            }

            Guid dataSourceId = Parent.ID;
            Guid repositoryId = Guid.Parse(Parent.RepositoryID);

            try
            {
                return DaldevelHubDataSourceManager.GetDeletedEntries(dataSourceId, repositoryId);
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return new ConnectionHistoryEntity[0];
            }
        }

        /// <summary>
        /// Picks its source in order. A ConnectionID on the filter wins even when RepositoryID is
        /// also set. Otherwise a non-empty RepositoryID selects the whole vault's logs. With
        /// neither set, the result is empty. Offline returns null, but every other failure returns
        /// an empty array.
        /// </summary>
        public override ConnectionLogEntity[] GetLog(LogFilter filter)
        {
            Guid connectionId;

            if (Parent.IsOffline)
            {
                return null;
            }

            Guid dataSourceId = this.Parent.ID;

            if (filter.ConnectionID != null)
            {
                // Get Connection from given Connection ID
                connectionId = filter.ConnectionID.Value;
            }
            else if (!string.IsNullOrEmpty(filter.RepositoryID))
            {
                Guid repositoryId = Guid.Parse(filter.RepositoryID);

                try
                {
                    // The full vault log is fetched and then filtered in memory by SatisfyFilter.
                    // The server does no filtering.
                    return DaldevelHubDataSourceManager.GetVaultLogs(dataSourceId, repositoryId).ToList().Where((ConnectionLogEntity x) => this.SatisfyFilter(x, filter)).ToArray();
                }
                catch (ApiException apiException)
                {
                    this.HandleApiException(apiException);
                    return new ConnectionLogEntity[0];
                }
            }
            else
            {
                return new ConnectionLogEntity[0];
            }

            // An entry that FindConnection cannot resolve yields an empty array.
            Connection connection = FindConnection(connectionId);
            if (connection == null)
            {
                return new ConnectionLogEntity[0];
            }

            // This uses the entry's own repository, not filter.RepositoryID, even when both are
            // given.
            Guid connectionRepositoryId = Guid.Parse(connection.RepositoryID);

            try
            {
                return DaldevelHubDataSourceManager.GetConnectionLogs(dataSourceId, connectionRepositoryId, connectionId).ToList().Where((ConnectionLogEntity x) => this.SatisfyFilter(x, filter)).ToArray();
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return new ConnectionLogEntity[0];
            }
        }

        /// <summary>
        /// Returns how many restores the manager reported as successful: with three entities of
        /// which two return true, the result is 2. An ApiException partway through returns 0 even
        /// though earlier restores have already happened on the server. An entity with no
        /// RepositoryID makes .Value throw InvalidOperationException, which is not caught.
        /// </summary>
        public override int ResurrectEntries(ConnectionHistoryEntity[] connectionsEntities)
        {
            if (Parent.IsOffline)
            {
                return 0;
            }

            Guid dataSourceId = Parent.ID;

            try
            {
                int nbSynced = 0;

                for (int i = 0; i < connectionsEntities.Length; i++)
                {
                    ConnectionHistoryEntity connection = connectionsEntities[i];
                    Guid? repositoryId = connection.RepositoryID;

                    Guid repositoryIdValue = repositoryId.Value;

                    if (DaldevelHubDataSourceManager.RestoreDeletedEntry(dataSourceId, repositoryIdValue, connection.ConnectionID))
                    {
                        nbSynced++;
                    }
                }

                return nbSynced;
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return 0;
            }
        }

        /// <summary>
        /// Restores the entry to the version identified by history.ID. History without a repository
        /// is ignored. There is no try/catch here, so an ApiException reaches the caller instead of
        /// going through HandleApiException.
        /// </summary>
        public override void RevertEntry(ConnectionHistoryEntity history)
        {
            if (Parent.IsOffline)
            {
                return;
            }

            Guid dataSourceId = Parent.ID;
            Guid? repositoryId = history.RepositoryID;

            if (!repositoryId.HasValue)
            {
                return;
            }

            DaldevelHubDataSourceManager.RestoreEntry(dataSourceId, repositoryId.Value, history.ConnectionID, history.ID);
        }

        /// <summary>
        /// Only LogOpened messages are sent. Quick-connect entries and GroupManagementPSM entries
        /// are skipped. Like closing, this takes two ordered calls: the open record is sent first,
        /// then the entry is marked running. If the first call throws, the second is skipped.
        /// </summary>
        protected override void InsertLog(LogConnectionOpenedInfo info)
        {
            if (Parent.IsOffline)
            {
                return;
            }

            if (info.Connection == null)
            {
                return;
            }

            if (info.Connection.IsQuickConnect || info.Connection.ConnectionType == ConnectionType.GroupManagementPSM)
            {
                return;
            }

            if (!info.ConnectionLogMessage.Equals(ConnectionLogMessage.LogOpened))
            {
                return;
            }

            Guid dataSourceId = Parent.ID;
            Guid repositoryId = info.Connection.RepositoryID.ToGuid();
            Guid id = info.Connection.ID;

            try
            {
                DaldevelHubDataSourceManager.OpenConnection(dataSourceId, info);
                DaldevelHubDataSourceManager.MarkAsRunnning(dataSourceId, repositoryId, id);
            }
            catch (ApiException apiException)
            {
                this.HandleApiException(apiException);
                return;
            }
        }

        /// <summary>
        /// The engine lookup is called with null as its second argument. The callers here treat a
        /// null result as an unknown entry.
        /// </summary>
        private Connection FindConnection(Guid connectionID)
        {
            return this.Parent.Engine.FindConnection(connectionID, null);
        }

        /// <summary>
        /// If the parent does not implement IHubApiExceptionHandler, the exception is dropped
        /// silently and the caller still returns its neutral value.
        /// </summary>
        private void HandleApiException(ApiException apiException)
        {
            if (this.Parent as IHubApiExceptionHandler != null)
            {
                (this.Parent as IHubApiExceptionHandler).HandleApiException(apiException);
            }
        }

        /// <summary>
        /// Every filter criterion that is set must hold; a null or empty criterion is skipped.
        /// Message and user name use string.Contains, which is an ordinal, case-sensitive substring
        /// match.
        /// </summary>
        private bool SatisfyFilter(ConnectionLogEntity l, LogFilter filter)
        {
            if (!string.IsNullOrEmpty(filter.Message))
            {
                if (!l.Message.Contains(filter.Message))
                {
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(filter.UserName))
            {
                if (!l.Username.Contains(filter.UserName))
                {
                    return false;
                }
            }

            // Each bound only excludes a log whose own date is present and lies outside it, so a
            // log with a null date passes that bound. For example, with StartDateUTC at 10:00, a
            // log starting at 09:30 is rejected, while a log with no end date passes any
            // EndDateUTC. The UTC bounds and the local bounds are checked independently, and a log
            // must satisfy every bound that is set.
            if (filter.StartDateUTC != null)
            {
                if (l.StartDateTimeUTC != null && l.StartDateTimeUTC.Value < filter.StartDateUTC.Value)
                {
                    return false;
                }
            }

            if (filter.EndDateUTC != null)
            {
                if (l.EndDateTimeUTC != null && l.EndDateTimeUTC.Value > filter.EndDateUTC.Value)
                {
                    return false;
                }
            }

            if (filter.StartDate != null)
            {
                if (l.StartDateTime != null && l.StartDateTime.Value < filter.StartDate.Value)
                {
                    return false;
                }
            }

            if (filter.EndDate != null)
            {
                if (l.EndDateTime != null && l.EndDateTime.Value > filter.EndDate.Value)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
