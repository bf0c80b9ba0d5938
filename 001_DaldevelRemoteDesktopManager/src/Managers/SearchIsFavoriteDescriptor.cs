/*
 * Yes/no criterion that includes a connection when its favorite status, checked by FavoriteManager
 * across all favorite views, equals the search's boolean value. Missing search data or connection
 * includes every connection.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchIsFavoriteDescriptor : SearchBoolDescriptor
    {
        public SearchIsFavoriteDescriptor()
        {
            SearchItemType = SearchItemType.IsFavorite;
        }

        public override bool IsIncluded(SearchItemData data, Connection connection)
        {
            if (data == null || connection == null)
            {
                return true;
            }

            bool b = GetBool(connection);
            bool v = data.BoolValue;

            return b == v;
        }

        protected override bool GetBool(Connection connection)
        {
            return FavoriteManager.IsFavorite(connection, FavoriteView.All);
        }
    }
}
