/*
 * Text criterion that hands a connection's description to SearchTextDescriptor for matching
 * against the search value.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchDescriptionDescriptor : SearchTextDescriptor
    {
        public SearchDescriptionDescriptor()
        {
            SearchItemType = SearchItemType.Description;
        }

        protected override string GetText(Connection connection)
        {
            return connection.Description;
        }

    }
}
