/*
 * Date criterion that gives a connection's last update timestamp to SearchDateTimeDescriptor,
 * which checks it against the search's begin and end dates.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchLastUpdateDateDescriptor : SearchDateTimeDescriptor
    {
        public SearchLastUpdateDateDescriptor()
        {
            SearchItemType = SearchItemType.LastUpdateDate;
        }

        protected override System.DateTime? GetDate(Connection connection)
        {
            return connection.UpdateDateTime;
        }
    }
}
