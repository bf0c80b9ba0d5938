using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace System.Data
{
    /// <summary>
    /// Provides extension methods for the <see cref="T:System.Data.DataTable"/> class. 
    /// </summary>
    public static class DataTableExtensions
    {
        /// <summary>
        /// Returns an enumerable object whose enumerator 
        /// iterates through a collection of <see cref="T:System.Data.DataRow"/> objects.
        /// </summary>
        /// <returns>
        /// An object of type <see cref="T:System.Collections.Generic.IEnumerable`1"/>.
        /// </returns>
        public static IEnumerable<DataRow> AsEnumerable(this DataTable source)
        {
            // A null source throws NullReferenceException at once, not at enumeration; rows
            // themselves are read lazily when enumerated.
            return source.Rows.Cast<DataRow>();
        }
    }
}
