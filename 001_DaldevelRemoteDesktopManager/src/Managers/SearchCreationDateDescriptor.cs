/*
 * Date criterion that gives a connection's creation timestamp to SearchDateTimeDescriptor, which
 * checks it against the search's begin and end dates.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchCreationDateDescriptor : SearchDateTimeDescriptor
    {
        public SearchCreationDateDescriptor()
        {
            SearchItemType = SearchItemType.CreationDate;
        }

        protected override System.DateTime? GetDate(Connection connection)
        {
            return connection.CreationDateTime;
        }
    }
}
