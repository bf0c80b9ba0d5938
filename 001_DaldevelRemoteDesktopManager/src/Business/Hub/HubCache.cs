/*
 * Keeps one item of type T per data source Guid in a dictionary, so Set overwrites any earlier
 * item for that id and removing an absent id does nothing.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Hub
{
    public class HubCache<T>
    {
        private readonly Dictionary<Guid, T> _cache = new Dictionary<Guid, T>();

        public void Set(Guid dataSourceId, T item)
        {
            _cache[dataSourceId] = item;
        }

        public void Remove(Guid dataSourceId)
        {
            _cache.Remove(dataSourceId);
        }

        public bool Contains(Guid dataSourceId)
        {
            return _cache.ContainsKey(dataSourceId);
        }

        public T Get(Guid dataSourceId)
        {
            // A missing id throws instead of returning default(T), so callers that cannot be sure
            // should check Contains first.
            if (!Contains(dataSourceId))
                throw new ArgumentOutOfRangeException("dataSourceId", "Data source not found in cache.");

            return _cache[dataSourceId];
        }
    }
}
