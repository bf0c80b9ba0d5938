using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <sinceversion>7.1</sinceversion>
    /// <sincedate>January 17 2013</sincedate>
    public class ImportResult
    {
        /// <summary>
        /// The array is stored as given and never read by this class; the counters all start at
        /// zero.
        /// </summary>
        public ImportResult(Connection[] connections)
        {
            Connections = connections;
        }

        #region Variable Block

        private int _addCount;

        private readonly List<Connection> _addedConnections = new List<Connection>();

        private Connection[] _connections;

        private int _ignoreCount;

        private int _overwriteCount;

        private int _skipCount;

        #endregion

        #region Properties Block

        /// <summary>
        /// this is a counter for the total amount of connections that have been added
        /// </summary>
        public int AddCount
        {
            get { return _addCount; }
            private set { _addCount = value; }
        }

        /// <summary>
        /// Connections that have had the Add Method called, not including skipped 
        /// </summary>
        public Connection[] Added
        {
            // A new array on every read, so callers cannot change the internal list through it.
            get { return _addedConnections.ToArray(); }
        }

        /// <summary>
        /// Connections array provided at construction, meant to import intended connections
        /// </summary>
        public Connection[] Connections
        {
            get { return _connections; }
            private set { _connections = value; }
        }

        /// <summary>
        /// this is a counter for the imports that have been ignored
        /// </summary>
        public int IgnoreCount
        {
            get { return _ignoreCount; }
            private set { _ignoreCount = value; }
        }

        /// <summary>
        /// this is the sum of the skip, overwrite, and ignore count, duplicate = sum
        /// </summary>
        public int NotificationCount
        {
            // For example 2 skips, 1 overwrite and 3 ignores give 6.
            get { return SkipCount + OverwriteCount + IgnoreCount; }
        }

        public int OverwriteCount
        {
            get { return _overwriteCount; }
            private set { _overwriteCount = value; }
        }

        public int SkipCount
        {
            get { return _skipCount; }
            private set { _skipCount = value; }
        }
        #endregion

        #region Method Block
        /// <summary>
        /// add an imported connection to the added list
        /// </summary>
        /// <param name="connection"></param>
        public void Add(Connection connection)
        {
            if (connection == null) return;
            // A null or already-listed connection is ignored without raising AddCount, so AddCount
            // always equals the number in Added.
            if (_addedConnections.Contains(connection)) return;

            AddCount++;
            _addedConnections.Add(connection);
        }

        public void Ignore()
        {
            // Ignore, Overwrite and Skip only count; they keep no connection, unlike Add.
            IgnoreCount++;            
        }

        /// <summary>
        /// add a failed import to the overwrite list
        /// </summary>
        public void Overwrite()
        {            
            OverwriteCount++;
        }

        /// <summary>
        /// add a failed import to the skip list
        /// </summary>
        public void Skip()
        {
            SkipCount++;
        }
        #endregion
    }
}
