using System;
using System.Collections.Generic;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// An ordered collection that ignores duplicates. The dictionary gives fast membership checks
    /// while the list keeps insertion order.
    /// </summary>
    public class ConnectionIndexContainer
    {
        readonly Dictionary<Connection, Connection> hashList = new Dictionary<Connection, Connection>();
        readonly List<Connection> list = new List<Connection>();

        public ConnectionIndexContainer()
        {
        }

        public int Count
        {
            get { return list.Count; }
        }

        public Connection[] Items
        {
            get { return list.ToArray(); }
        }

        public void Add(Connection connection)
        {
            // Duplicates are decided by Connection's own equality and hash code.
            if (hashList.ContainsKey(connection))
            {
                return;
            }

            hashList.Add(connection, connection);
            list.Add(connection);
        }

        public void AddRange(Connection[] connections)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
            {
                return;
            }

            // Fast path for an empty container: nulls in the input are skipped, and the dictionary
            // rejects duplicates before they reach the list. Each rejected duplicate is logged.
            if (list.Count == 0)
            {
                foreach (Connection conn in connections)
                {
                    if (conn == null)
                    {
                        continue;
                    }

                    try
                    {
                        hashList.Add(conn, conn);
                        list.Add(conn);
                    }
                    catch (ArgumentException ex)
                    {
                        BusinessManager.LogService.LogDebug(ex);
                    }
                }
            }
            else
            {
                // Once items exist, each one goes through Add, so duplicates are dropped. Nulls
                // are skipped.
                foreach (Connection conn in connections)
                {
                    if (conn == null)
                    {
                        continue;
                    }

                    Add(conn);

                }
            }
        }
    }
}
