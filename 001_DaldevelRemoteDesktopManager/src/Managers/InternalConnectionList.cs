/*
 * Keeps a list of Connection objects and lazily builds three views of it: a snapshot array, a map
 * of group connections keyed by GroupMain, and a map from each child ID to its parent connection.
 * Every mutating method sets IsDirty, which discards all three views and raises Dirty; each view
 * is rebuilt on its next read. Sort reorders the list in place, runs only while the list is
 * unsorted or when forced, and is blocked from re-entry by isSorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;


namespace Daldevel.RemoteDesktopManager.Managers
{
    public class InternalConnectionList
    {
        /// <summary>
        /// Separate locks let the group map and the parent map be built independently of each
        /// other.
        /// </summary>
        private readonly object groupsLock = new object();
        private readonly object parentsLock = new object();

        private Connection[] cachedArray;
        private Dictionary<string, Connection> groups;

        /// <summary>
        /// isSorted doubles as the clean flag: IsDirty is its negation, so the list counts as dirty
        /// after any change until Sort completes.
        /// </summary>
        private bool isSorted;
        /// <summary>
        /// Set for the duration of a sort so a nested Sort call returns at once.
        /// </summary>
        private bool isSorting;

        public event Action Dirty;

        public int Count
        {
            get { return List.Count; }
        }

        public Dictionary<string, Connection> GroupsCached
        {
            get
            {
                if (this.groups != null)
                {
                    return groups;
                }

                lock (groupsLock)
                {
                    try
                    {
                        // Only group-type connections are indexed, and duplicates by GroupMain
                        // keep the earliest in list order; with two groups whose GroupMain is "A",
                        // the first one listed wins.
                        this.groups = List.Where(x => x != null && x.ConnectionType == ConnectionType.Group)
                            .ToList()
                            .GroupBy(x => x.GroupMain, x => x)
                            .Select(x => x.FirstOrDefault())
                            .ToDictionary(x => x.GroupMain, x => x);
                    }
                    catch
                    {
                        // If the first query throws, the fallback copies List before filtering, so
                        // it runs over a snapshot rather than the live list.
                        this.groups = List.ToList()
                            .Where(x => x.ConnectionType == ConnectionType.Group)
                            .GroupBy(x => x.GroupMain, x => x)
                            .Select(x => x.FirstOrDefault())
                            .ToDictionary(x => x.GroupMain, x => x);
                    }

                   return groups;
                }
            }
        }

        //Set IsDirty to reload the cache and generate the new array
        public bool IsDirty
        {
            get
            {
                return !isSorted;
            }

            private set
            {
                // Only true has an effect; assigning false does nothing, so the flag is cleared
                // only by Sort.
                if (!value)
                {
                    return;
                }

                isSorted = false;
                cachedArray = null;
                if (groups != null)
                {
                    // Clearing before dropping the reference also empties any dictionary a caller
                    // already obtained from GroupsCached.
                    groups.Clear();
                }
                groups = null;
                parentsCache = null;

                // Raised after every cache is reset, so handlers that read the caches get freshly
                // built data.
                if (Dirty != null)
                {
                    Dirty();
                }
            }
        }

        public Dictionary<Guid, Connection> ParentsCached
        {
            get
            {
                if (this.parentsCache != null)
                {
                    return parentsCache;
                }

                lock (parentsLock)
                {
                    try
                    {
                        // Each child ID maps to the connection whose Children contain it; if two
                        // parents list the same ID, GroupBy keeps source order and First picks the
                        // parent listed earlier.
                        this.parentsCache = List
                            .Where(x => x?.HasChildren == true).ToArray()
                            .SelectMany(x => x.Children.Select(y => new KeyValuePair<Guid, Connection>(y.ID, x)))
                            .GroupBy(x => x.Key)
                            .Select(x => x.First())
                            .ToDictionary(x => x.Key, x => x.Value);
                    }
                    catch
                    {
                        this.parentsCache = List.ToArray()
                            .Where(x => x.HasChildren)
                            .SelectMany(x => x.Children.Select(y => new KeyValuePair<Guid, Connection>(y.ID, x)))
                            .GroupBy(x => x.Key)
                            .Select(x => x.First())
                            .ToDictionary(x => x.Key, x => x.Value);
                    }

                    return parentsCache;
                }
            }
        }

        Dictionary<Guid, Connection> parentsCache { get; set; }

        public List<Connection> List { get; } = new List<Connection>();

        public void Add(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            List.Add(connection);
            IsDirty = true;
        }

        public void AddRange(Connection[] connections)
        {
            if (connections == null || connections.Length == 0)
            {
                return;
            }

            List.AddRange(connections);
            IsDirty = true;
        }

        public void Clear(bool dispose = true)
        {
            if (dispose)
            {
                // Connections are disposed only when dispose is true; pass false to empty the list
                // while keeping the objects usable.
                List.ForEach(x => x.Dispose());
            }

            List.Clear();
            IsDirty = true;
        }

        public void MarkAsDirty()
        {
            IsDirty = true;
        }

        public void Remove(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            List.Remove(connection);
            IsDirty = true;
        }

        public void RemoveAll(Predicate<Connection> match)
        {
            // Marks the list dirty even when match removes nothing.
            List.RemoveAll(match);
            IsDirty = true;
        }

        //Sort the connections by the FullPath
        public void Sort(bool forceSort = false)
        {
            try
            {
                if (isSorting)
                {
                    return;
                }

                if (List.Count == 0)
                {
                    return;
                }

                if (isSorted && !forceSort)
                {
                    return;
                }

                isSorting = true;

                // With no arguments this resolves to the private parameterless overload, because
                // C# prefers a candidate that needs no omitted optional parameters, so it is not a
                // recursive call.
                this.Sort();

                isSorted = true;
                // Dropping the array makes ToArray reflect the new order; the two maps do not
                // depend on order.
                cachedArray = null;
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false, true);
            }
            finally
            {
                // Clearing the flag in finally means an exception cannot leave later Sort calls
                // blocked.
                isSorting = false;
            }
        }

        public Connection[] ToArray()
        {
            // The same array instance is returned until the list is marked dirty or sorted again.
            return cachedArray ?? (cachedArray = List.ToArray());
        }

        private void Sort()
        {
            // Runs before sorting because the comparer reads VariableManager.IsUsingJetBrainsMono.
            VariableManager.Initialize();
            try
            {
                List.Sort((x, y) =>
                {
                    var dbcX = x.Database as GroupDatabaseConnection;
                    var dbcY = y.Database as GroupDatabaseConnection;

                    // Current-culture FullPath order applies when neither connection has a
                    // GroupDatabaseConnection, or when the flag is set and only one has one;
                    // otherwise the database comparison decides first.
                    if (dbcX == null && dbcY == null || VariableManager.IsUsingJetBrainsMono && (dbcX == null || dbcY == null))
                    {
                        return StringComparer.CurrentCulture.Compare(x.FullPath, y.FullPath);
                    }

                    var cross = GroupDatabaseConnection.CompareDatabaseConnextionReference(dbcX, dbcY);
                    // A non-zero result means the databases differ and decides the order; on a
                    // tie, FullPath breaks it, so "A/b" sorts before "A/c".
                    if (cross > 0 || cross < 0)
                    {
                        return cross;
                    }

                    return StringComparer.CurrentCulture.Compare(x.FullPath, y.FullPath);
                });
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false, true);
            }
        }
    }
}
