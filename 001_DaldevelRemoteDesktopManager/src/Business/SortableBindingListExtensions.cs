using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class SortableBindingListExtensions
    {
        /// <summary>The items in a list that the grids can sort by any column.</summary>
        public static SortableBindingList<T> ToSortableBindingList<T>(this IEnumerable<T> items)
        {
            return new SortableBindingList<T>(items.ToList());
        }
    }
}
