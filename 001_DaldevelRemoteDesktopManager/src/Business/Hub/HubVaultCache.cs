/*
 * Caches one value per repository in a two-level dictionary keyed by data source and repository
 * IDs. Set creates the data source level on demand and overwrites existing entries. Clear drops a
 * whole data source, Remove drops one repository, and Get throws when the entry is absent.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Hub
{
    public class HubVaultCache<T>
    {
        private readonly Dictionary<Guid, Dictionary<Guid, T>> _items = new Dictionary<Guid, Dictionary<Guid, T>>();

        public void Set(Guid dataSourceId, Guid repositoryId, T item)
        {
            if (!_items.ContainsKey(dataSourceId))
            {
                _items.Add(dataSourceId, new Dictionary<Guid, T>());
            }

            // Setting the same pair of IDs twice keeps only the last value.
            _items[dataSourceId][repositoryId] = item;
        }

        public void Clear(Guid dataSourceId)
        {
            _items.Remove(dataSourceId);
        }

        public void Remove(Guid dataSourceId, Guid repositoryId)
        {
            // Removing an entry that is not present is silently ignored.
            if (!Contains(dataSourceId, repositoryId))
            {
                return;
            }

            // The data source's inner dictionary stays in place even when it becomes empty; only
            // Clear removes it.
            _items[dataSourceId].Remove(repositoryId);
        }

        public bool Contains(Guid dataSourceId, Guid repositoryId)
        {
            if (_items.ContainsKey(dataSourceId))
            {
                return _items[dataSourceId].ContainsKey(repositoryId);
            }

            return false;
        }

        public T Get(Guid dataSourceId, Guid repositoryId)
        {
            if (!Contains(dataSourceId, repositoryId))
            {
                throw new ArgumentOutOfRangeException(nameof(repositoryId), "Item not found.");
            }

            return _items[dataSourceId][repositoryId];
        }
    }
}
