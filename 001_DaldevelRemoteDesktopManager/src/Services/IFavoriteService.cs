/*
 * Manages favorite connections: adding one to a named folder, removing it, testing whether a
 * connection is a favorite or a local or shared one, and listing favorites for a FavoriteView.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IFavoriteService : IService
    {
		void AddToFavorite (Connection connection, string folderName);
		bool IsCurrent { get;}
		bool IsFavorite (Connection connection, FavoriteView favoriteUI);		
		void RemoveFromFavorite(Connection connection);
		bool IsLocalFavorite(Connection connection);
		bool IsSharedFavorite(Connection connection);
		Connection[] GetFavorites(FavoriteView favoriteUI);
    }
}
