/*
 * Implements connection-state operations, namely check-in and check-out, edit locks, closing
 * sessions and state queries, by forwarding each one to the Client of the parent
 * RDMSConnectionDataSource. Each operation first checks IsSupported, the AllowConnectionStates
 * setting and the offline flag, plus a non-empty connection ID where it takes one. When any check
 * fails it returns false or null without contacting the server. DeleteAllStatesFromConnection
 * chains three of the other operations, and each of them runs its own checks again.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Resources;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class RDMSStateSubDataSource : StateSubDataSource
    {
        /// <summary>
        /// Returns true only when the server reports SaveResult.Success for the check-in; a failed
        /// guard returns false without making a server call.
        /// </summary>
        public override bool CheckIn(Guid connectionID)
        {
            // IsSupported is fixed to true in this class, so this guard only takes effect if a
            // subclass overrides it.
            if (!IsSupported)
            {
                return false;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return false;
            }
            if (connectionID == Guid.Empty)
            {
                return false;
            }
            if (OfflineManager.IsOffline)
            {
                return false;
            }            
            return DataSource.Client.CheckIn(connectionID).Result == SaveResult.Success;
        }

        /// <summary>
        /// The client's return value is not inspected here, so true means the request was sent, not
        /// that the server accepted it; comment and expirationDate are passed through unchanged.
        /// </summary>
        public override bool CheckOut(Connection connection, string comment, DateTime? expirationDate)
        {
            if (!IsSupported)
            {
                return false;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return false;
            }
            // A null connection throws a NullReferenceException at this point instead of returning
            // false.
            if (connection.ID == Guid.Empty)
            {
                return false;
            }
            if (OfflineManager.IsOffline)
            {
                return false;
            }
            DataSource.Client.CheckOut(connection.ID, comment, expirationDate);
            return true;
        }

        /// <summary>
        /// Runs three steps in order: check the connection in, release its edit lock, then mark its
        /// running sessions closed. Each step's result is ignored, so true only means the guards
        /// above held. For example, on a server without SupportsMarkAsClosedRunnings the last step
        /// returns false, yet this method still returns true.
        /// </summary>
        public override bool DeleteAllStatesFromConnection(Guid connectionID)
        {
            if (!IsSupported || !DataSource.Engine.DataSourceSettings.AllowConnectionStates || OfflineManager.IsOffline || connectionID == Guid.Empty || DataSource == null)
            {
                return false;
            }
            CheckIn(connectionID);
            ReleaseLockEdit(connectionID);
            MarkAsClosedRunnings(connectionID);
            return true;
        }

        public override ConnectionStateInformation[] GetAllConnectionStates()
        {
            if (!IsSupported)
            {
                return null;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return null;
            }
            if (OfflineManager.IsOffline)
            {
                return null;
            }
            // Queries the current repository as a whole, using RepositoryManager.RepositoryID
            // converted to a Guid, so no per-connection ID check applies.
            return DataSource.Client.GetAllConnectionStates(RepositoryManager.RepositoryID.ToGuid());
        }

        public override ConnectionStateInformationDetail GetCheckOut(string connectionID, bool canRetry = true)
        {
            if (!IsSupported)
            {
                return null;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return null;
            }
            if (string.IsNullOrEmpty(connectionID))
            {
                return null;
            }
            if (OfflineManager.IsOffline)
            {
                return null;
            }
            // Guid.Parse throws a FormatException when the non-empty string is not a valid GUID,
            // so callers must pass a well-formed ID.
            return DataSource.Client.GetCheckOut(Guid.Parse(connectionID));
        }

        public override ConnectionStateInformationDetail GetLockEdit(string connectionID)
        {
            if (!IsSupported)
            {
                return null;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return null;
            }
            if (string.IsNullOrEmpty(connectionID))
            {
                return null;
            }
            if (OfflineManager.IsOffline)
            {
                return null;
            }
            return DataSource.Client.GetLockEdit(Guid.Parse(connectionID));
        }

        public override bool LockEdit(Connection connection)
        {
            if (!IsSupported)
            {
                return false;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return false;
            }
            if (connection.ID == Guid.Empty)
            {
                return false;
            }
            if (OfflineManager.IsOffline)
            {
                return false;
            }
            // The client result is not examined, so true only means the lock request was sent.
            DataSource.Client.LockEdit(connection.ID);            
            return true;
        }

        public override bool MarkAsClosed(Guid connectionID)
        {
            if (!IsSupported)
            {
                return false;
            }
            if(!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return false;
            }
            if (connectionID == Guid.Empty)
            {
                return false;
            }
            if (OfflineManager.IsOffline)
            {
                return false;
            }
            DataSource.Client.MarkAsClosed(connectionID);
            return true;
        }

        /// <summary>
        /// Adds a server capability check to the usual guards, so a server without
        /// SupportsMarkAsClosedRunnings gets false and no call is made.
        /// </summary>
        public override bool MarkAsClosedRunnings(Guid connectionID)
        {
            if (!IsSupported)
            {
                return false;
            }
            if(!IsSupportedMarkAsClosedRunnings)
            {
                return false;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return false;
            }
            if (connectionID == Guid.Empty)
            {
                return false;
            }
            if (OfflineManager.IsOffline)
            {
                return false;
            }
            DataSource.Client.MarkAsClosedRunnings(connectionID);
            return true;
        }

        public override bool ReleaseLockEdit(Guid connectionID)
        {
            if (!IsSupported)
            {
                return false;
            }
            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
            {
                return false;
            }
            if (connectionID == Guid.Empty)
            {
                return false;
            }
            if (OfflineManager.IsOffline)
            {
                return false;
            }
            DataSource.Client.ReleaseLockEdit(connectionID);
            return true;
        }

        public override bool IsSupported
        {
            get { return true; }
        }

        public override bool IsSupportedCheckInOverride
        {
            get { return true; }
        }

        /// <summary>
        /// Read from DataSource.ServerInfo on every access rather than cached.
        /// </summary>
        public override bool IsSupportedMarkAsClosedRunnings
        {
            get { return DataSource.ServerInfo.SupportsMarkAsClosedRunnings; }
        }

        /// <summary>
        /// The as-cast yields null when Parent is not an RDMSConnectionDataSource, and the methods
        /// above then fail on their first DataSource access.
        /// </summary>
        protected RDMSConnectionDataSource DataSource
        {
            get { return Parent as RDMSConnectionDataSource; }
        }
    }
}
