/*
 * Holds the fixed facts of an open session (entry id, type and subtype, name, opened mode and
 * start time), which a subclass passes in once through the constructor and which stay read-only
 * afterwards.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// A session that is open, as a connection type lists it.
    /// </summary>
    public abstract class OpenedConnection
    {
        protected OpenedConnection(Guid connectionID, ConnectionType connectionType, string connectionSubType, string name, OpenedMode openedMode, DateTime startTime)
        {
            ConnectionID = connectionID;
            ConnectionType = connectionType;
            ConnectionSubType = connectionSubType;
            Name = name;
            OpenedMode = openedMode;
            StartTime = startTime;
        }

        /// <summary>
        /// The setters are private, so only this constructor assigns these values.
        /// </summary>
        public Guid ConnectionID { get; private set; }

        public ConnectionType ConnectionType { get; private set; }

        public string ConnectionSubType { get; private set; }

        public string Name { get; private set; }

        public OpenedMode OpenedMode { get; private set; }

        public DateTime StartTime { get; private set; }

        /// <summary>
        /// Each subclass decides how its own kind of session is ended.
        /// </summary>
        public abstract void Close();
    }
}
