/*
 * Caches one value per connection in a three-level dictionary keyed by data source, repository and
 * connection IDs. Set creates the missing outer and middle levels as needed. Clear drops
 * everything under a data source at once. Get throws when the entry is absent, so call Contains
 * first.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Hub
{
    public class HubConnectionCache<T>
    {
        private readonly Dictionary<Guid, Dictionary<Guid, Dictionary<Guid, T>>> _items = new Dictionary<Guid, Dictionary<Guid, Dictionary<Guid, T>>>();

        public void Set(Guid dataSourceId, Guid repositoryId, Guid connectionId, T item)
        {
            if (!_items.ContainsKey(dataSourceId))
            {
                _items.Add(dataSourceId, new Dictionary<Guid, Dictionary<Guid, T>>());
            }

            if (!_items[dataSourceId].ContainsKey(repositoryId))
            {
                _items[dataSourceId].Add(repositoryId, new Dictionary<Guid, T>());
            }
            
            // Assigning through the indexer replaces any value already stored for these three IDs
            // instead of throwing on a duplicate.
            _items[dataSourceId][repositoryId][connectionId] = item;
        }

        public void Clear(Guid dataSourceId)
        {
            // Removing an unknown data source ID does nothing.
            _items.Remove(dataSourceId);
        }

        public bool Contains(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            if (_items.ContainsKey(dataSourceId))
            {
                if (_items[dataSourceId].ContainsKey(repositoryId))
                {
                    // Checking each level in turn returns false for a missing outer key instead of
                    // throwing KeyNotFoundException.
                    return _items[dataSourceId][repositoryId].ContainsKey(connectionId);
                }
            }

            return false;
        }

        public T Get(Guid dataSourceId, Guid repositoryId, Guid connectionId)
        {
            if (!Contains(dataSourceId, repositoryId, connectionId))
            {
                throw new ArgumentOutOfRangeException(nameof(connectionId), "Item not found.");
            }

            return _items[dataSourceId][repositoryId][connectionId];
        }
    }
}
