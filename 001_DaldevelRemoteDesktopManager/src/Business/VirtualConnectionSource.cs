/*
 * Supplies a fixed list of connections through the IConnectionSource interface, with no view
 * behind it. The list is filled once in the constructor, and every current-connection and
 * selection property reads from it. The first entry serves as the single current connection, and
 * the array properties return copies of the whole list. Group, root and focus queries report
 * nothing selected. The refresh, rename, focus and select methods do nothing, so the reported
 * selection never changes after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VirtualConnectionSource : IConnectionSource
    {
        /// <summary>
        /// Only the constructor adds to this list, and nothing in the class removes or reorders
        /// entries, so index 0 stays the first connection passed in.
        /// </summary>
        private readonly List<Connection> _connections = new List<Connection>();

        public VirtualConnectionSource(Connection[] connections)
        {
            // A null or empty array leaves the list empty. CurrentConnection then returns null and
            // the array properties return empty arrays.
            if (ArrayUtils.IsNullOrEmpty(connections))
                return;

            _connections.AddRange(connections);
        }

        #region IConnectionSource
        public ConnectionSourceContext ConnectionSourceContext
        {
            get
            {
                return ConnectionSourceContext.Virtual;
            }
        }

        public bool ContainsFocus
        {
            get
            {
                return false;
            }
        }

        public Connection CurrentConnection
        {
            get
            {
                // The first entry stands for the single current connection, and the group and
                // focused variants below return this same value.
                if (_connections.Count == 0)
                {
                    return null;
                }
                else
                {
                    return _connections[0];
                }
            }
        }

        public Connection[] CurrentConnections
        {
            get
            {
                // ToArray builds a new array on each call, so callers can change the returned
                // array without altering the list. CurrentSelection and the with-groups variant
                // return the same kind of copy.
                return _connections.ToArray();
            }
        }

        public Connection[] CurrentConnectionsWithGroups
        {
            get
            {
                return _connections.ToArray();
            }
        }

        public Connection CurrentConnectionWithGroup
        {
            get
            {
                return CurrentConnection;
            }
        }

        public Connection CurrentFocusedConnection
        {
            get
            {
                return CurrentConnection;
            }
        }

        public string CurrentGroup
        {
            get
            {
                // No groups exist in this source, so the group name is empty and
                // CurrentGroupConnection is null.
                return String.Empty;
            }
        }

        public Connection CurrentGroupConnection
        {
            get
            {
                return null;
            }
        }

        public Connection[] CurrentSelection
        {
            get
            {
                return _connections.ToArray();
            }
        }

        public bool IsConnectionRootSelected
        {
            get
            {
                return false;
            }
        }

        public bool IsChildSelected
        {
            get
            {
                return false;
            }
        }

        public bool IsCredentialRootSelected
        {
            get
            {
                return false;
            }
        }

        public bool IsGroupSelected
        {
            get
            {
                return false;
            }
        }

        public bool IsSessionToolRootSelected
        {
            get
            {
                return false;
            }
        }

        public ConnectionRootType RootType
        {
            get
            {
                return ConnectionRootType.Sessions;
            }
        }

        /// <summary>
        /// Refresh requests have nothing to redraw here and are ignored.
        /// </summary>
        public void BeginRefreshView(bool checkOnline)
        {
            // Do Nothing
        }

        public void BeginRename()
        {
            // Do Nothing
        }

        public void EndRefreshView(bool checkOnline)
        {
            // Do Nothing
        }

        public void ExpandGroup(string groupName, ConnectionRootType connectionRootType)
        {
            // Do Nothing
        }

        public void FocusList()
        {
            // Do Nothing
        }

        public void NotifyCurrentConnectionListChanged()
        {
            // Do Nothing
        }

        public void RefreshView(bool checkOnline)
        {
            // Do Nothing
        }

        /// <summary>
        /// Selection requests are ignored, so CurrentSelection keeps reporting every connection
        /// given to the constructor.
        /// </summary>
        public void SelectConnection(Connection connection, bool expand)
        {
            // Do Nothing
        }

        public void SelectConnection(Connection connection)
        {
            // Do Nothing
        }

        public void SelectConnections(Connection[] connections, bool extendSelection = false)
        {
            // Do Nothing
        }

        public void SelectGroup(string groupName, ConnectionRootType connectionRootType)
        {
            // Do Nothing
        }
        #endregion
    }
}
