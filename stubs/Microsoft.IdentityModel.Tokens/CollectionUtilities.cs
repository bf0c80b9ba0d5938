// Stands in for CollectionUtilities of Microsoft.IdentityModel.Tokens 6.x, which the server client
// calls: from 7.0 on the package keeps the class internal, and the build must use 8.x (another
// package of the build needs it).
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.IdentityModel.Tokens
{
    public static class CollectionUtilities
    {
        /// <summary>Whether the sequence is null or holds nothing.</summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> enumerable)
        {
            return enumerable == null || !enumerable.Any();
        }
    }
}
