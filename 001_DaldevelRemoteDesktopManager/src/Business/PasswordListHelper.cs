/*
 * Returns a new array of password list items sorted by the key the caller picks. Description, user
 * or host sort ascending, and any other priority sorts by each item's own SortPriority.
 */
using Daldevel.RemoteDesktopManager.Properties;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PasswordListHelper
    {
        public static PasswordListItem[] SortPasswordListItems(PasswordListItem[] items, PasswordListSortPriority sortPriority)
        {
            if (items == null)
            {
                // A null input passes through as null rather than as an empty array.
                return null;
            }

            if (sortPriority == PasswordListSortPriority.Description)
            {
                return items.OrderBy(pwdListItem => pwdListItem.Description).ToArray();
            }
            else if (sortPriority == PasswordListSortPriority.User)
            {
                return items.OrderBy(pwdListItem => pwdListItem.User).ToArray();
            }
            else if (sortPriority == PasswordListSortPriority.Host)
            {
                return items.OrderBy(pwdListItem => pwdListItem.Host).ToArray();
            }
            else
            {
                // Higher SortPriority values come first, and ties fall back to User ascending.
                // LINQ ordering is stable, so items with equal keys keep their input order.
                return items.OrderByDescending(pwdListItem => pwdListItem.SortPriority).ThenBy(pwdListItem => pwdListItem.User).ToArray();
            }
        }
    }
}
