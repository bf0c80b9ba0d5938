/*
 * Serves as the base for connection-state operations such as check-out, check-in, edit locks and
 * running or closed marks. Every member is virtual and does nothing. The support flags and all
 * boolean operations return false, GetRunningConnections returns an empty array, the lookups
 * return null, and MarkAsRunnning has no effect. Subclasses override the operations they provide.
 */
using System;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Results;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class StateSubDataSource : SubDataSource
    {
        /// <summary>
        /// All three support flags default to false. This matches the no-op implementations below.
        /// </summary>
        public virtual bool IsSupported { get { return false; } }

        public virtual bool IsSupportedCheckInOverride { get { return false; } }

        public virtual bool IsSupportedMarkAsClosedRunnings { get { return false; } }
        
    	public virtual bool CheckIn(Guid connectionID) { return false; }
    	public virtual bool CheckOut(Connection connection, string comment, DateTime? expirationDate) { return false; }
    	public virtual bool DeleteAllStatesFromConnection(Guid connectionID) { return false; }
    	public virtual string[] GetRunningConnections() { return new string[0]; }
    	public virtual ConnectionStateInformation[] GetAllConnectionStates() { return null; }
    	public virtual ConnectionStateInformationDetail GetCheckOut(string connectionID, bool canRetry = true) { return null; }
        public virtual ConnectionStateInformationDetail GetLockEdit(string connectionID) { return null; }
    	public virtual bool LockEdit(Connection connection) { return false; }
    	public virtual bool MarkAsClosed(Guid connectionID) { return false; }
        public virtual bool MarkAsClosedRunnings(Guid connectionID) { return false; }
        public virtual void MarkAsRunnning(Guid connectionID) { }
    	public virtual bool ReleaseLockEdit(Guid connectionID) { return false; }
    }
}
