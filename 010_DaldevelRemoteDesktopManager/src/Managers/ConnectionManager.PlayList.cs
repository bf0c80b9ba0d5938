/*
 * Manages connection play lists through static methods: cloning a list, closing the connections it
 * references, finding and deleting its files by name, and saving the name of the default list in
 * the application options. Play lists are read from disk with SerializationManager, using the
 * candidate file paths that GetPlayListPaths yields for a name. Connections are looked up through
 * EngineCurrencyManager.DataSourceEngine, and an item counts as belonging to the active source
 * only when its DataSourceID matches ConnectionManager.DataSource.ID. Lookup and delete failures
 * are logged at debug level instead of being thrown to the caller.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class PlayListManager
    {
        #region Constants
        public const string LastOpenedTabPlayListName = "LastOpened";
        public const string NoDefaultPlayListID = "3177799C-4367-4EB7-8100-6C725091BD12";
        #endregion

        #region Fields
        /// <summary>
        /// One list object shared by every caller of this static class; the readonly reference is
        /// never replaced, though its contents can change.
        /// </summary>
        private static readonly List<ConnectionPlayList> playLists = new List<ConnectionPlayList>();
        #endregion

        #region Properties
        /// <summary>
        /// The private setter means only code inside this class can change the flag.
        /// </summary>
        public static bool Loaded { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Builds a new play list from the source's name and List, then copies the image, macro
        /// mode, wait time, description and image name one by one.
        /// </summary>
        public static ConnectionPlayList ClonePlayList(ConnectionPlayList connectionPlayList, bool resetDataSourceID)
        {
            ConnectionPlayList connectionPlayListCloned = new ConnectionPlayList(connectionPlayList.Name, connectionPlayList.List);

            connectionPlayListCloned.ImageMD5 = connectionPlayList.ImageMD5;
            connectionPlayListCloned.MacroExecutionMode = connectionPlayList.MacroExecutionMode;
            connectionPlayListCloned.Image = connectionPlayList.Image;
            connectionPlayListCloned.WaitTime = connectionPlayList.WaitTime;
            connectionPlayListCloned.Description = connectionPlayList.Description;
            connectionPlayListCloned.ImageName = connectionPlayList.ImageName;

            // This rewrites the item objects reached through the clone's List, so whether the
            // source list also sees the new IDs depends on how the constructor treats the list it
            // is given.
            if (resetDataSourceID)
            {
                foreach (ConnectionPlayListItem cpli in connectionPlayListCloned.List)
                {
                    cpli.DataSourceID = ConnectionManager.DataSource.ID;
                }
            }

            return connectionPlayListCloned;
        }

        /// <summary>
        /// Close connection
        /// </summary>
        /// <param name="playList"></param>
        public static void ClosePlayList(ConnectionPlayList playList)
        {
            // A null play list is a no-op.
            if (playList == null)
            {
                return;
            }

            foreach (ConnectionPlayListItem itemCpl in playList.List)
            {
                // Items that belong to another data source are skipped, so their connections are
                // left as they are.
                if (itemCpl.DataSourceID == ConnectionManager.DataSource.ID)
                {
                    Connection currentConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(itemCpl.ConnectionID);

                    // Items whose connection is no longer found, or is not currently open, are
                    // passed over without error.
                    if (currentConnection != null)
                    {
                        if (OpenedConnectionManager.IsOpened(currentConnection, false))
                        {
                            ConnectionManager.CloseConnection(currentConnection);
                        }
                    }
                }
            }
        }

        public static void DeletePlayList(string name)
        {
            try
            {
                // The paths are turned into an array so they can be checked for emptiness and
                // indexed.
                string[] paths = GetPlayListPaths(name).ToArray();

                if (paths.IsNullOrEmpty())
                {
                    return;
                }

                // Only the first candidate path is deleted; any other path for the same name is
                // left untouched.
                if (File.Exists(paths[0]))
                {
                    File.Delete(paths[0]);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller gets no sign that the delete
                // failed.
                LogManager.LogDebug(ex);
            }
        }

        public static ConnectionPlayList EditPlayList(ConnectionPlayList playList, bool edit = false)
        {
            return null;
        }

        public static void ExecutePlayList(ConnectionPlayList playList, OpenConnectionMode openConnectionMode, bool checkDataSource = true)
        {
        }

        public static void ExecutePlayList(string name, OpenConnectionMode openConnectionMode, bool checkDataSource = true)
        {
            // The name is resolved with GetPlayList, so null is passed on when no file is found or
            // loading fails.
            ExecutePlayList(GetPlayList(name), openConnectionMode, checkDataSource);
        }

        public static void ExecuteScriptAgainstPlayList(ConnectionPlayList playList, bool embedded, bool checkDataSource, Connection scriptConnection, int scriptDelay)
        {
        }

        /// <summary>
        /// Return a play list from its name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static ConnectionPlayList GetPlayList(string name)
        {
            try
            {
                // Paths are tried in order, and only the first one that exists is deserialized;
                // later paths are ignored.
                foreach (string path in GetPlayListPaths(name))
                {
                    if (File.Exists(path))
                    {
                        return SerializationManager.LoadObjectFromFile<ConnectionPlayList>(path, false);
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                // A failure, including a failed deserialization, gives the same null result as a
                // missing play list.
                LogManager.LogDebug(ex);
                return null;
            }
        }

        /// <summary>
        /// Get play list name
        /// </summary>
        /// <returns>string list</returns>
        public static string[] GetPlayListNames()
        {
            return new string[] { };
        }

        /// <summary>
        /// Return a List of play list
        /// </summary>
        /// <returns></returns>
        public static ConnectionPlayList[] GetPlayLists()
        {
            return new ConnectionPlayList[] { };
        }

        public static void OpenPlayListOnStartup()
        {
        }

        public static bool RenamePlayList(string oldName, string newName)
        {
            return false;
        }

        public static void SaveOpenedConnections()
        {
        }

        public static bool SavePlayList(ConnectionPlayList playList, bool overwrite = true)
        {
            return false;
        }

        public static void SelectPlayList(ConnectionPlayList playList, bool isPrivate)
        {
        }

        public static void SetPlayListToDefault(string playListName)
        {
            string current = OptionManager.Options.DefaultPlayList;
            // Options are only written and saved when the name actually changes, so repeating the
            // same call does not save again.
            if (current != playListName)
            {
                OptionManager.Options.DefaultPlayList = playListName;
                OptionManager.SaveOptions(false);
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Copies OpenConnectionMode from playListSelected onto the matching items of playList by
        /// ConnectionID. For example, if playList holds connections A and B and playListSelected
        /// holds only A, then A takes the selected mode and B keeps its own.
        /// </summary>
        private static void BuildPlayListConnectionsOptions(ConnectionPlayList playListSelected, ConnectionPlayList playList)
        {
            foreach (ConnectionPlayListItem item in playList.List)
            {
                // SingleOrDefault throws InvalidOperationException if playListSelected holds two
                // items with the same ConnectionID, so IDs there must be unique.
                ConnectionPlayListItem itemNew = playListSelected.List.SingleOrDefault(x => x.ConnectionID == item.ConnectionID);
                if (itemNew == null)
                {
                    continue;
                }

                item.OpenConnectionMode = itemNew.OpenConnectionMode;
            }
        }

        private static bool CanOpenConnection(ConnectionPlayList playList)
        {
            return true;
        }

        private static Connection OpenConnection(ConnectionPlayList playList, OpenConnectionMode openConnectionMode, bool checkDataSource)
        {
            return null;
        }

        private static Connection OpenPlayListStackConnection(ConnectionPlayList playList)
        {
            return null;
        }

        /// <summary>
        /// Get connection
        /// </summary>
        /// <param name="playListItem"></param>
        /// <returns></returns>
        private static Connection PrepareConnection(ConnectionPlayListItem playListItem)
        {
            // Returns null when the item's connection is not in the current engine.
            Connection currentConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(playListItem.ConnectionID);

            if (currentConnection == null)
            {
                return null;
            }

            // The group reset below is applied to this clone, not to the connection found in the
            // engine.
            Connection connection = currentConnection.Clone(true, true);

            // A null or empty GroupMain leaves the clone's group as it was copied.
            if (!String.IsNullOrEmpty(playListItem.GroupMain))
            {
                connection.ResetGroupMain(playListItem.GroupMain);
            }

            return connection;
        }

        private static IEnumerable<string> GetPlayListPaths(string name)
        {
            return null;
        }

        private static bool NotPlayListString(string value)
        {
            // This is an ordinal, case-sensitive comparison, so it is true for every value except
            // the exact PlayListSuffix string.
            return value != ConnectionPlayList.PlayListSuffix;
        }
        #endregion
    }
}
