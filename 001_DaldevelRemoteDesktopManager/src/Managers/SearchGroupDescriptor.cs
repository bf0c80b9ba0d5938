/*
 * Text criterion that hands a connection's group to SearchTextDescriptor for matching against the
 * search value.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchGroupDescriptor : SearchTextDescriptor
    {
        public SearchGroupDescriptor()
        {
            SearchItemType = SearchItemType.Group;
        }

        protected override string GetText(Connection connection)
        {
            return connection.Group;
        }
    }
}
