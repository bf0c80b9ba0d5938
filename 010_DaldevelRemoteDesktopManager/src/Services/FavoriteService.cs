/*
 * Gives shared code the favorites through IFavoriteService by forwarding each call to the static
 * FavoriteManager. The favorite state therefore lives in the manager, and this object holds none
 * of its own.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to FavoriteManager, registered at start as IFavoriteService.
    /// </summary>
    public class FavoriteService : IFavoriteService
    {
        public string ServiceName => "FavoriteService";

        public void AddToFavorite(Connection connection, string folderName) => FavoriteManager.AddToFavorite(connection, folderName);

        /// <summary>
        /// Read from FavoriteManager on every access; nothing is cached here.
        /// </summary>
        public bool IsCurrent { get => FavoriteManager.IsCurrent; }

        public bool IsFavorite(Connection connection, FavoriteView favoriteUI) => FavoriteManager.IsFavorite(connection, favoriteUI);

        public void RemoveFromFavorite(Connection connection) => FavoriteManager.RemoveFromFavorite(connection);

        /// <summary>
        /// The local and shared checks are separate calls, each answered by the manager.
        /// </summary>
        public bool IsLocalFavorite(Connection connection) => FavoriteManager.IsLocalFavorite(connection);

        public bool IsSharedFavorite(Connection connection) => FavoriteManager.IsSharedFavorite(connection);

        /// <summary>
        /// favoriteUI is the same view argument that IsFavorite takes, passed on unchanged.
        /// </summary>
        public Connection[] GetFavorites(FavoriteView favoriteUI) => FavoriteManager.GetFavorites(favoriteUI);
    }
}
