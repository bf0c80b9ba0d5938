/*
 * Records what one sync pass found for a source connection, sorting connections into new, deleted,
 * expired, moved and updated groups. The constructor copies each supplied array into its own
 * private list. Each property returns a fresh array built from that list, so callers cannot alter
 * the stored groups. Only the arrays are copied; the Connection objects themselves are shared with
 * the caller. Source is set once, in the constructor.
 */
using System.Collections.Generic;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SyncConnectionAction
    {
        /// <summary>
        /// Arrays rejected by the IsNullOrEmpty check are skipped, leaving that list empty. Because
        /// every list is created at field initialisation, the matching property returns an empty
        /// array, never null.
        /// </summary>
        public SyncConnectionAction(Connection source, Connection[] newConnections, Connection[] deletedConnections, Connection[] expiredConnections, Connection[] movedConnections, Connection[] updatedConnections)
        {
            this.Source = source;

            if (ArrayUtils.IsNullOrEmpty(newConnections) == false)
                this._newConnections.AddRange(newConnections);

            if (ArrayUtils.IsNullOrEmpty(deletedConnections) == false)
                this._deletedConnections.AddRange(deletedConnections);

            if (ArrayUtils.IsNullOrEmpty(expiredConnections) == false)
                this._expiredConnections.AddRange(expiredConnections);

            if (ArrayUtils.IsNullOrEmpty(movedConnections) == false)
                this._movedConnections.AddRange(movedConnections);

            if (ArrayUtils.IsNullOrEmpty(updatedConnections) == false)
                this._updatedConnections.AddRange(updatedConnections);
        }

        #region Fields

        private readonly List<Connection> _deletedConnections = new List<Connection>();
        private readonly List<Connection> _expiredConnections = new List<Connection>();
        private readonly List<Connection> _movedConnections = new List<Connection>();
        private readonly List<Connection> _newConnections = new List<Connection>();
        private Connection _source;
        private readonly List<Connection> _updatedConnections = new List<Connection>();

        #endregion

        #region Properties

        /// <summary>
        /// Each read allocates a new array. Code that reads a group repeatedly, for example inside
        /// a loop, should read it once and keep the result.
        /// </summary>
        public Connection[] DeletedConnections
        {
            get { return this._deletedConnections.ToArray(); }
        }

        public Connection[] ExpiredConnections
        {
            get { return this._expiredConnections.ToArray(); }
        }

        public Connection[] MovedConnections
        {
            get { return this._movedConnections.ToArray(); }
        }

        public Connection[] NewConnections
        {
            get { return this._newConnections.ToArray(); }
        }

        public Connection Source
        {
            get { return this._source; }
            private set { this._source = value; }
        }

        public Connection[] UpdatedConnections
        {
            get { return this._updatedConnections.ToArray(); }
        }

        #endregion
    }
}
