/*
 * Keeps readers in a static dictionary keyed by id, so one caller can register a reader and
 * another can claim it once. A second registration under an existing id is ignored, and claiming
 * removes the entry.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class BeyondTrustPasswordSafeConsoleHelper
    {
        private static readonly Dictionary<string, BeyondTrustPasswordSafeConsoleReader> _dictionary =
            new Dictionary<string, BeyondTrustPasswordSafeConsoleReader>();

        public static void AddReader(string id, BeyondTrustPasswordSafeConsoleReader reader)
        {
            if (_dictionary.ContainsKey(id))
            {
                return;
            }

            _dictionary.Add(id, reader);
        }

        public static BeyondTrustPasswordSafeConsoleReader GetAndRemoveReader(string id)
        {
            if (!_dictionary.ContainsKey(id))
            {
                return null;
            }
            if (!_dictionary.TryGetValue(id, out var result))
            {
                return null;
            }

            // Because the entry is removed here, a second call with the same id returns null until
            // the id is added again.
            _dictionary.Remove(id);
            return result;
        }
    }
}
