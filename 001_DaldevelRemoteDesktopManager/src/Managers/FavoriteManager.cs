/*
 * Keeps the user's favorite connections in one static container of named folders, each folder
 * holding lowercase connection ID strings, and decides which connections count as favorites for a
 * given view. LoadFolders has to run first: it resets the container, then fills it from the local
 * favorites file or, failing that, from the data source's roaming settings. It also migrates
 * legacy favorites when nothing came from the local file and refreshes folder payloads.
 * AddToFavorite, RemoveFromFavorite, MoveFavorite and ImportFolderContainer each end in
 * SaveFavoriteFolders, while AddFolder, AddInRoot and DeleteFolder change only memory.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class FavoriteManager
    {
        /// <summary>
        /// Null until LoadFolders, ImportFolderContainer or SaveFavoriteFolders assigns it; Folders
        /// tolerates null, but AddFolder, DeleteFolder and GetFolder dereference it directly.
        /// </summary>
        private static FavoriteFolderContainer _container;

        public static bool AllowLocalFavorites => !ConnectionManager.DataSourceSettings.DisableLocalFavorites;

        /// <summary>
        /// True only when data source settings exist and the UI is in the favorite connection view.
        /// </summary>
        public static bool IsCurrent => (ConnectionManager.DataSourceSettings != null && UIService.ViewMode == ViewMode.FavoriteConnectionView);

        public static ICustomConnectionFolder[] Folders
        {
            get
            {
                // Returns a fresh array, so callers can iterate it while folders are added or
                // removed; an unloaded container yields an empty array.
                if (_container == null)                
                    return Array.Empty<Business.ICustomConnectionFolder>();
                return _container.Folders.ToArray();
            }
        }

        /// <summary>
        /// Same path that LoadFolders reads and SaveFavoriteFolders writes.
        /// </summary>
        private static bool IsLocalFilePresent => File.Exists(FileService.CurrentFavoriteFolderListFileName);

        /// <summary>
        /// Not saved; the new folder reaches disk only with the next SaveFavoriteFolders call.
        /// </summary>
        public static void AddFolder(string currentGroup, string name)
        {
            _container.Folders.Add(new FavoriteFolder(currentGroup, name));
        }

        public static void AddInRoot(Connection connection)
        {
            // The root is the folder with an empty name, created on first use; nothing is saved
            // here.
            GetFolder(String.Empty, true).Add(connection);
        }

        public static void AddToFavorite(Connection connection, String folderName)
        {
            if (connection == null)
                return;

            // A connection already in any folder is left where it is, so one ID never sits in two
            // folders.
            if (IsLocalFavorite(connection))
                return;

            connection.ClearFavoriteStatus();

            //Folders handling
            GetFolder(folderName, true).Add(connection);

            SaveFavoriteFolders();
        }

        /// <summary>
        /// Removes the folder in memory only; the saved file keeps it until the next save.
        /// </summary>
        public static void DeleteFolder(String name)
        {
            var folder = _container.Find(name);
            if (folder == null)
                return;

            _container.Folders.Remove(folder);
        }

        public static bool FolderExists(String name)
        {
            return (GetFolder(name, false) != null);
        }

        public static Connection[] GetFavorites(FavoriteView favoriteUI)
        {
            // With workspaces disabled there are no favorites from either source.
            if (!ConnectionManager.DataSourceSettings.EnableWorkspace)
                return Array.Empty<Business.Connection>();

            var connections = new List<Connection>();
            
            var candidates = UIService.ListConnection;
            // First pass over the UI's connection list; duplicates are dropped only for shortcuts,
            // by comparing IDs against everything collected so far.
            for (var i = 0; i < candidates.Length; i += 1)
            {
                var con = candidates[i];
                if (!IsFavorite(con, favoriteUI))
                {
                    continue;
                }

                // favorites containers that are members of a shortcut can appear more than once. We need to keep only one in this case
                if (con.IsShortcut && connections.Exists(x => x.ID == con.ID))
                {
                    continue;
                }

                connections.Add(con);
            }

            // Second pass over private vault connections: shortcut entries count only at their
            // shortcut root, and no duplicate check is made against the first pass.
            candidates = PrivateConnectionManager.Connections;
            for (var i = 0; i < candidates.Length; i += 1)
            {
                var con = candidates[i];
                if (con.IsShortcut && !con.IsShortcutRoot)
                    continue;
                if (!IsFavorite(con, favoriteUI))
                    continue;
                connections.Add(con);
            }
            return connections.ToArray();
        }

        public static FavoriteFolderContainer GetFolderContainer()
        {
            return _container;
        }

        /// <summary>
        /// Replaces the whole container and saves at once, overwriting the local file and, where
        /// supported, the roaming copy.
        /// </summary>
        public static void ImportFolderContainer(FavoriteFolderContainer container)
        {
            _container = container;
            SaveFavoriteFolders();
        }

        /// <summary>
        /// Three sources are tried in order (shared flag, folder membership, legacy option list),
        /// and the first match wins. The view selects the sources: Favorites checks shared and
        /// local even when those kinds are disabled. The Disable settings only switch off the
        /// dedicated views. For example, with DisableLocalFavorites set, LocalFavorites checks
        /// nothing and returns false.
        /// </summary>
        public static bool IsFavorite(Connection connection, FavoriteView favoriteUI = FavoriteView.Favorites)
        {
            if (connection == null)
                return false;

            bool isSharedFavoriteUI = ((ConnectionManager.DataSourceSettings.DisableSharedFavorites ? false : favoriteUI == FavoriteView.SharedFavorites)
                || favoriteUI == FavoriteView.Favorites);

            bool isLocalFavoriteUI = ((ConnectionManager.DataSourceSettings.DisableLocalFavorites ? false : favoriteUI == FavoriteView.LocalFavorites)
                || (favoriteUI == FavoriteView.Favorites || favoriteUI == FavoriteView.ToggleDisplayPreference));
            bool isLocalFavoriteLegacyUI = ((ConnectionManager.DataSourceSettings.DisableLocalFavorites ? false : true) && favoriteUI == FavoriteView.LocalFavoritesLegacy);

            if (isSharedFavoriteUI && IsSharedFavorite(connection))
            {
                return true;
            }

            if (isLocalFavoriteUI && IsLocalFavorite(connection))
            {
                return true;
            }

            if (isLocalFavoriteLegacyUI && IsLocalLegacyFavorite(connection))
            {
                return true;
            }

            return false;
        }

        public static bool IsLocalFavorite(Connection connection)
        {
            if (connection == null)
                return false;

            // Folders store lowercase strings, so the ID is lowercased before comparing; an ID
            // stored in other casing would not match.
            var conID = connection.ID.ToString().ToLowerInvariant();

            var folders = Folders;
            for (var i = 0; i < folders.Length; i += 1)
            {
                // Folder entries are cast to the concrete type to reach IDs; null entries are
                // skipped.
                var val = (FavoriteFolder)folders[i];
                if (val == null)
                    continue;
                if (val.IDs.Contains(conID))
                    return true;
            }

            return false;
        }
        
        /// <summary>
        /// Reads the older favorites list kept in the user options, independent of the folder
        /// container.
        /// </summary>
        public static bool IsLocalLegacyFavorite(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }
            
            return OptionManager.Options.UserFavorites.Contains(connection.ID);
        }

        /// <summary>
        /// A shared favorite is marked on the connection itself, not listed in any folder.
        /// </summary>
        public static bool IsSharedFavorite(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            return connection.IncludeInFavorite;
        }

        public static void LoadFolders(BaseConnectionDataSource dataSource)
        {
            // Reset first, so every early return still leaves an empty, non-null container.
            _container = new FavoriteFolderContainer();

            if (dataSource == null)
                return;

            if (!ConnectionManager.DataSourceSettings.EnableWorkspace)
                return;

            var filePath = FileService.CurrentFavoriteFolderListFileName;
            var loadedSomethingLocally = false;

            // A local file takes precedence; roaming settings are consulted only when it is
            // missing and the data source is online and supports them.
            if (File.Exists(filePath))
            {
                _container = SerializationManager.LoadObjectFromFile<FavoriteFolderContainer>(FileService.CurrentFavoriteFolderListFileName, true);
                loadedSomethingLocally = true;
            }
            else
            {
                if (dataSource.SupportRoamingSettings && DataSourceManager.IsDataSourceOnline(dataSource))
                {
                    var container = LoadFromRoamingSetting(dataSource, _container);
                    if (container != null)
                        _container = container;
                }
            }

            // Runs even after a roaming load, because only a local file shows that migration
            // already happened.
            if (!loadedSomethingLocally)
            {
                MigrateFolders();
            }

            FixWorkspaces();
        }

        /// <summary>
        /// Copies legacy favorites into the root folder and saves even when none were found. Saving
        /// creates the local file, so IsLocalFilePresent blocks a second migration.
        /// </summary>
        public static void MigrateFolders()
        {
            //We skip this process if we are in offline mode or the folders already exists
            if (OfflineManager.IsOffline || IsLocalFilePresent)
                return;

            var allfav = GetFavorites(FavoriteView.LocalFavoritesLegacy);
            //We create a new folder
            var folder = GetFolder(String.Empty);

            foreach (var con in allfav)
            {
                folder.Add(con);
            }

            SaveFavoriteFolders();
        }

        /// <summary>
        /// Rewrites folder IDs in place using old-to-new GUID mappings; entries that do not parse
        /// as GUIDs are left untouched.
        /// </summary>
        public static void RemapFavorites(PrivateConnectionManager.MappingList mappings)
        {
            bool somethingChanged = false;

            var container = _container;
            if (container == null)
                return;

            foreach (var folder in container.Folders)
            {
                if (folder == null)
                    continue;

                var ids = folder.IDs;
                if (ids == null)
                    continue;

                for (int i = 0; i < ids.Length; i++)
                {
                    if (Guid.TryParse(ids[i], out var id))
                    {
                        if (mappings.TryGetNewID(id, out var newId))
                        {
                            // Guid.ToString gives the lowercase form, so remapped IDs still match
                            // the lowercase lookups.
                            ids[i] = newId.ToString();
                            somethingChanged = true;
                        }
                    }
                }

                folder.IDs = ids;
            }

            // Saves only when at least one ID was actually replaced.
            if (somethingChanged)
                SaveFavoriteFolders();
        }

        public static void RemoveFromFavorite(Connection connection)
        {
            if (connection == null)
                return;

            // A connection found in no folder returns early, so its favorite status is not cleared
            // and nothing is saved.
            var folder = GetFolderForConnection(connection);
            if (folder == null)
                return;

            connection.ClearFavoriteStatus();

            folder.Remove(connection);

            SaveFavoriteFolders();
        }

        /// <summary>
        /// Creates an empty container when none is loaded, so saving before loading writes an empty
        /// favorites file.
        /// </summary>
        public static void SaveFavoriteFolders()
        {
            if (_container == null)
                _container = new FavoriteFolderContainer();

            // A new CacheID on every save is sent along with the roaming JSON;
            // LoadFromRoamingSetting passes the container's CacheID back when reading.
            _container.CacheID = Guid.NewGuid().ToString();

            // The local file is written whether or not the data source supports roaming.
            SerializationManager.SaveObjectToFile(FileService.CurrentFavoriteFolderListFileName, _container);

            if (!ConnectionManager.DataSource.SupportRoamingSettings)
                return;

            var json = SerializationManager.SaveObjectToString(_container);

            ConnectionManager.DataSource.SaveUserRoamingSettings(UserRoamingSettingType.Favorite, _container.CacheID, json);
        }

        /// <summary>
        /// Requires the private vault to be current and the data source to support vault favorites.
        /// After that, a null connection answers the general question with true, and a given
        /// connection qualifies only when it is of the Custom type.
        /// </summary>
        public static bool SupportLocalFavorite(Connection connection)
        {
            if (!PrivateConnectionManager.IsCurrent || !ConnectionManager.DataSource.IsPrivateVaultFavoritesSupported)
            {
                return false;
            }

            if (AllowLocalFavorites && connection == null)
            {
                return true;
            }

            if (AllowLocalFavorites && connection.ConnectionType == ConnectionType.Custom)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// For each stored ID that resolves to a live connection, the folder may refresh its
        /// payload. The OR collects whether any folder changed, so a single save covers all of
        /// them. Unresolved IDs are skipped.
        /// </summary>
        internal static void FixWorkspaces()
        {
            if (OfflineManager.IsOffline || _container == null)
                return;

            var doRequireSave = false;

            foreach(var folder in _container.Folders)
            {                
                var ids = folder.IDs;

                // With null IDs the comparison against a null length is false, so the loop does
                // not run.
                for(var i = 0; i < ids?.Length; i++)
                {
                    var con = DataSourceService.FindConnection(ids[i]);
                    if (con != null)
                        doRequireSave |= folder.UpdatePayload(con);
                }
            }

            if(doRequireSave)
                SaveFavoriteFolders();
        }

        /// <summary>
        /// A null name means the root folder; names match exactly with case-sensitive string
        /// equality, and the first match wins.
        /// </summary>
        private static FavoriteFolder GetFolder(string name, bool createIfMissing = true)
        {
            if (name == null)
                name = String.Empty;

            FavoriteFolder favoriteFolder;

            foreach (var folder in _container.Folders)
            {
                if (folder.Name == name)
                    return folder;
            }

            if (!createIfMissing)
                return null;

            // The new folder is added to the container but not saved.
            favoriteFolder = new FavoriteFolder(name);
            _container.Folders.Add(favoriteFolder);

            return favoriteFolder;
        }

        [return: MaybeNull]
        private static FavoriteFolder GetFolderForConnection(Connection connection)
        {
            if (connection == null || _container == null)
                return null;

            // Returns the first folder whose IDs contain the lowercased connection ID, or null.
            var conID = connection.ID.ToString().ToLowerInvariant();
            foreach (var folder in _container.Folders)
            {
                if (folder.IDs == null)
                    continue;

                if (folder.IDs.Contains(conID))
                    return folder;
            }

            return null;
        }

        [return: MaybeNull]
        private static FavoriteFolderContainer LoadFromRoamingSetting(BaseConnectionDataSource dataSource, FavoriteFolderContainer container)
        {
            var cacheKey = string.Empty;
            // Passed to the deserializer as its cache flag.
            const bool tryCache = true;

            if (container != null)
                cacheKey = _container.CacheID;

            try
            {
                var data = dataSource.GetUserRoamingSettings(UserRoamingSettingType.Favorite, cacheKey);
                if (string.IsNullOrEmpty(data))
                    return null;

                return SerializationManager.LoadObjectFromString<FavoriteFolderContainer>(data, tryCache);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }

            return null;
        }

        /// <summary>
        /// Only local favorites can move. The connection is removed from its current folder before
        /// the target is looked up or created, so moving into the same folder just removes and
        /// re-adds it.
        /// </summary>
        public static void MoveFavorite(Connection connection, String newFolderName)
        {
            if (connection == null)
                return;

            if (!IsLocalFavorite(connection))
                return;

            var folder = GetFolderForConnection(connection);
            if (folder == null)
                return;

            folder.Remove(connection);

            //Add the new folder
            GetFolder(newFolderName, true).Add(connection);

            connection.ClearFavoriteStatus();

            SaveFavoriteFolders();
        }

        /// <summary>
        /// Exposes the folder lookup; null when no folder holds the connection or the container is
        /// not loaded.
        /// </summary>
        public static FavoriteFolder GetFolderPublic(Connection connection)
        {
            return GetFolderForConnection(connection);
        }

    }
}
