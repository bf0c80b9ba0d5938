/*
 * Connection state operations (check-in and check-out, edit locks, closed marks, state lookups)
 * are forwarded to the hub through DaldevelHubDataSourceManager, keyed by the parent data source's
 * ID and a repository ID. Each method first returns a neutral result (false, null or an empty
 * array) when the server is older than 2019.1.3 or the parent is offline, and only then calls the
 * hub. An ApiException is passed to the parent if the parent implements IHubApiExceptionHandler,
 * and it is turned into that same neutral result. Callers therefore see a hub refusal the same way
 * as an unsupported source.
 */
using System;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubStateSubDataSource : StateSubDataSource
    {
        /// <summary>
        /// The check runs on every access, so each operation asks the manager about the server
        /// version again.
        /// </summary>
        public override bool IsSupported => DaldevelHubDataSourceManager.IsSupportedByServerSince(Parent.ID, new Version(2019, 1, 3));
        public override bool IsSupportedCheckInOverride => true;
        public override bool IsSupportedMarkAsClosedRunnings => true;

        public override bool CheckIn(Guid connectionID)
        {
            if (!IsSupported || (Parent.IsOffline))
                return false;

            var dataSourceID = Parent.ID;
            // Parsing happens before the try, so a FormatException from a repository ID that is
            // not a GUID reaches the caller instead of becoming false.
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                // The method returns true only when this call completes without an ApiException;
                // exceptions of other types propagate.
                DaldevelHubDataSourceManager.CheckIn(dataSourceID, repositoryID, connectionID);

                return true;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
        }

        public override bool CheckOut(Connection connection, string comment, DateTime? expirationDate)
        {
            if (!IsSupported || (Parent.IsOffline))
                return false;

            var dataSourceID = Parent.ID;
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                // The comment and expirationDate are passed through unchanged, including a null
                // date.
                DaldevelHubDataSourceManager.CheckOut(dataSourceID, repositoryID, connection.ID, comment, expirationDate);

                return true;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
        }

        public override ConnectionStateInformation[] GetAllConnectionStates()
        {
            if (!IsSupported || (Parent.IsOffline))
                return Array.Empty<ConnectionStateInformation>();

            var dataSourceID = Parent.ID;
            var repositoryID = RepositoryManager.CurrentRepository.RepositoryID.ToGuid();

            // When the current repository ID equals NoneRepositoryID, no request is sent and the
            // result is empty, as in the offline case.
            if (repositoryID.Equals(RepositoryManager.NoneRepositoryID))
                return Array.Empty<ConnectionStateInformation>();

            try
            {
                return DaldevelHubDataSourceManager.GetAllConnectionStates(dataSourceID, repositoryID);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return Array.Empty<ConnectionStateInformation>();
            }
        }

        public override ConnectionStateInformationDetail GetCheckOut(string connectionID, bool canRetry = true)
        {
            if (!IsSupported || (Parent.IsOffline))
            {
                return null;
            }

            var dataSourceID = Parent.ID;
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                // The connection ID arrives as a string and is converted inside the try, while the
                // repository ID was parsed before it.
                return DaldevelHubDataSourceManager.GetCheckOut(dataSourceID, repositoryID, connectionID.ToGuid());
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return null;
            }
        }

        public override ConnectionStateInformationDetail GetLockEdit(string connectionID)
        {
            if (!IsSupported || (Parent.IsOffline))
            {
                return null;
            }

            var dataSourceID = Parent.ID;
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                return DaldevelHubDataSourceManager.GetLockEdit(dataSourceID, repositoryID, connectionID.ToGuid());
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return null;
            }
        }

        public override bool LockEdit(Connection connection)
        {
            if (!IsSupported || (Parent.IsOffline))
            {
                return false;
            }

            var dataSourceID = Parent.ID;
            // Unlike the other operations, this one takes the repository from the connection
            // itself rather than from the current repository.
            var repositoryID = connection.RepositoryID.ToGuid();

            try
            {
                DaldevelHubDataSourceManager.LockEdit(dataSourceID, repositoryID, connection.ID);

                return true;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
        }

        public override bool MarkAsClosed(Guid connectionID)
        {
            if (!IsSupported || (Parent.IsOffline))
                return false;

            var dataSourceID = Parent.ID;
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                DaldevelHubDataSourceManager.MarkAsClosed(dataSourceID, repositoryID, connectionID);

                return true;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
        }

        public override bool ReleaseLockEdit(Guid connectionID)
        {
            if (!IsSupported || (Parent.IsOffline))
            {
                return false;
            }

            var dataSourceID = Parent.ID;
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                DaldevelHubDataSourceManager.ReleaseLockEdit(dataSourceID, repositoryID, connectionID);

                return true;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
        }

        public override bool DeleteAllStatesFromConnection(Guid connectionID)
        {
            if (!IsSupported || (Parent.IsOffline))
            {
                return false;
            }

            var dataSourceID = Parent.ID;
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                // True here means only that DeleteEntryStates raised no ApiException.
                DaldevelHubDataSourceManager.DeleteEntryStates(dataSourceID, repositoryID, connectionID);

                return true;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
        }

        public override bool MarkAsClosedRunnings(Guid connectionID)
        {
            if (!IsSupported || Parent.IsOffline)
                return false;

            var dataSourceID = Parent.ID;
            var repositoryID = Guid.Parse(RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                // This sends the same hub call with the same arguments as MarkAsClosed above.
                DaldevelHubDataSourceManager.MarkAsClosed(dataSourceID, repositoryID, connectionID);

                return true;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return false;
            }
        }

        /// <summary>
        /// The cast yields null when the parent does not implement IHubApiExceptionHandler, and the
        /// exception is then dropped, leaving only the caller's neutral return value.
        /// </summary>
        private void HandleApiException(ApiException ex)
        {
            (Parent as IHubApiExceptionHandler)?.HandleApiException(ex);
        }
    }
}
