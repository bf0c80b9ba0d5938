using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The favorites as the overview sees them.
    /// </summary>
    public static class Favorites
    {
        /// <summary>The login kept with a favorite: its latest login; none for an entry that is no favorite.</summary>
        public static LoginInfo GetConnectionInfo(Connection connection)
        {
            return FavoriteManager.IsFavorite(connection) ? OpenConnectionHistory.GetLatestLoginInfo(connection) : null;
        }

        /// <summary>Whether the favorites view is shown (and, when asked, the entry is one of them).</summary>
        public static bool IsFavoriteUIEnabled(Connection connection, bool favoriteOnly)
        {
            return FavoriteManager.IsCurrent && (!favoriteOnly || FavoriteManager.IsFavorite(connection));
        }
    }
}
