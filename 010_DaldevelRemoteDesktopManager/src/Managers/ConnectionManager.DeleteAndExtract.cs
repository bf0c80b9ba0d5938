/*
 * Deletes connections and shortcuts from the active engine, and reads host, domain, password,
 * credentials, private key and serial details out of a Connection. Deletion depends on offline
 * mode. Offline edits mark the connection with a Delete offline action, sync it to the offline
 * store and save the engine offline. Online deletion goes through the data source and refreshes
 * the engine only when the data source reports success. Most extractors return null, or an empty
 * CredentialInfo, for a null connection, optionally resolve inherited credentials through
 * ToApplyInheritedCredentials, and then pass the result to ConnectionTypeManager.
 */
using Android.App;
using AndroidX.Fragment.App;
using Daldevel.Analytics;
using Daldevel.Images;
using Daldevel.IO;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Security;
using Daldevel.RemoteDesktopManager.Business.Security.InsecureSecret;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.KeepassManagement;
using Daldevel.RemoteDesktopManager.Options;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Sync.Business.MiscFile;
using Daldevel.Utils;
using GitCredentialManager;
using RemoteDesktopManager.Security;
using Security.Insecure;
using System;
using System.Collections.Generic;
using System.Linq;

using RemoteDesktopManager.AddOn;

using Daldevel.PasswordManagers;
using static Daldevel.RemoteDesktopManager.Managers.ProxyManager;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Delete the current connexion
        /// </summary>
        public static bool DeleteConnection(BaseConnectionDataSource dataSource, Connection connection)
        {
            // A null connection returns false before the engine or offline state is touched.
            if (connection == null)
                return false;

            ConnectionEngine currentEngine = dataSource.Engine;

            // Offline mode is checked before IsReady, so an offline session never reaches the
            // data-source path. With offline editing disabled it returns false and changes
            // nothing.
            if (OfflineManager.IsOffline)
            {
                if (!OfflineManager.AllowOfflineEdit)
                    return false;

                // The user stamp, time and OfflineAction.Delete are set before SyncWithOffline, so
                // the offline record carries who deleted the item, when, and that it was a
                // deletion.
                connection.UpdatedBy = UserManager.FormatConnectionLogUser(EngineCurrencyManager.DataSourceEngine.DataSourceSettings.ConnectionLogUserType);
                connection.UpdateDateTime = DateTime.Now;
                connection.OfflineAction = OfflineAction.Delete;
                OfflineManager.SyncWithOffline(connection, dataSource);
                currentEngine.InternalConnectionList.Remove(connection);

                LogManager.LogConnectionDeleted(connection);
                FavoriteManager.RemoveFromFavorite(connection);
                // Dispose comes after logging and favorite removal, because both still receive the
                // connection.
                connection.Dispose();

                // Offline changes are persisted by saving the whole engine offline, and then every
                // connection view is reloaded.
                SaveEngineOffline(currentEngine, true);
                UIService.FrmMain.LoadAllConnectionView(true);

                return true;
            }
            else if (IsReady)
            {
                // The in-memory removal and state deletion happen before the data source call. If
                // that call returns false, the method returns false but those two steps stay in
                // effect.
                currentEngine.InternalConnectionList.Remove(connection);

                DataSource.State.DeleteAllStatesFromConnection(connection.ID);


                if (dataSource.DeleteConnection(connection))
                {
                    FavoriteManager.RemoveFromFavorite(connection);

                    LogManager.LogConnectionDeleted(connection);
                    connection.Dispose();

                    // The engine is refreshed only on the success branch.
                    RefreshEngine(currentEngine);
                }
                else
                    return false;

                return true;
            }

            // Reached when online but not ready.
            return false;
        }

        public static bool DeleteConnectionShortcut(BaseConnectionDataSource dataSource, Connection connection)
        {
            // Allowed when ready, or when offline with editing permitted. The shortcut is taken
            // out of the list, its multi-group entries for the main group are deleted, and then
            // the connection is saved.
            if (IsReady || (OfflineManager.IsOffline && OfflineManager.AllowOfflineEdit))
            {
                dataSource.Engine.InternalConnectionList.Remove(connection);
                LogManager.LogConnectionShortcutDeleted(connection);

                GroupConnectionTypeManager.DeleteMultiGroups(connection, connection.GroupMain);
                // The shortcut goes through SaveConnection with the Offline destination rather
                // than through the data source's delete.
                SaveConnection(dataSource, connection, null, ConnectionDataSourceDestination.Offline, true, false);
                return true;
            }

            return false;
        }

        public static Connection CreateVirtualGroupConnection(string currentGroup)
        {
            // If CreateGroupConnection returns null, null is passed back and no virtual flag is
            // set.
            Connection vGroup = CreateGroupConnection(currentGroup);
            if (vGroup != null)
                vGroup.GroupDetails.IsVirtual = true;

            return vGroup;
        }

        public static string[] DistinctGroupList(Connection[] items)
        {
            if (ArrayUtils.IsNullOrEmpty(items))
                return new string[0];

            // Non-group items are dropped and the default string comparer is case-sensitive. For
            // example, group items with GroupMain "A", "A", "a" plus one non-group item give ["A",
            // "a"].
            return items.Where(i => i.IsGroup).Select(i => i.GroupMain).Distinct().ToArray();
        }

        public static string ExtractConnectionString(Connection connection, bool applyCredentials)
        {
            var dataConnectionString = ExtractDataConnectionString(connection, applyCredentials);
            // A null DataConnectionString, such as one produced from a null connection, becomes a
            // null string.
            return dataConnectionString == null ? null : dataConnectionString.ConnectionString;
        }

        public static CredentialInfo ExtractCredentials(Connection connection, bool applyCredentials, bool resolve, bool bypassCanCopyPassword = false)
        {
            if (connection == null)
                return new CredentialInfo { };

            // When password variables are allowed, work continues on a clone with the flag turned
            // off, so the passed-in object keeps its setting.
            if (connection.AllowPasswordVariable)
            {
                connection = connection.Clone(true, true);
                connection.AllowPasswordVariable = false;
            }

            if (applyCredentials)
            {
                // ToApplyInheritedCredentials may return null, which leads to an empty
                // CredentialInfo below.
                connection = ToApplyInheritedCredentials(connection, false, true
                                                                    );

                // && binds tighter than ||, so the test is: null, or insecure use not allowed, or
                // (no bypass and copying not allowed). For example, CanUseInsecure true,
                // CanCopyPassword false and bypass true passes through.
                if (connection == null || (!connection.Credentials.CanUseInsecure) || (bypassCanCopyPassword == false) && !connection.Credentials.CanCopyPassword)
                {
                    return new CredentialInfo { };
                }
            }

            // When applyCredentials is false, none of the permission checks above run.
            return ConnectionTypeManager.GetHostCredentialInfo(connection, resolve);
        }

        /// <summary>
        /// Extract useful data from a connection. The data appropriate to the connection type will be returned
        /// </summary>
        /// <param name="connection"> Connection from where retrieve the data </param>
        /// <param name="applyCredentials"> If you want to include credential informations </param>
        /// <returns>Data connection string</returns>
        public static DataConnectionString ExtractDataConnectionString(Connection connection, bool applyCredentials)
        {
            if (connection == null)
                return null;

            if (applyCredentials)
            {
                // A null result from inheritance resolution returns null rather than reading from
                // a partial connection.
                connection = ToApplyInheritedCredentials(connection, false, true);

                if (connection == null)
                    return null;
            }

            // applyCredentials is also passed on, so the type manager gets the same choice.
            return ConnectionTypeManager.GetConnectionString(connection, applyCredentials);
        }

        public static DataPrivateKey ExtractDataPrivateKey(Connection connection, bool applyCredentials)
        {
            if (connection == null)
                return null;

            if (applyCredentials)
            {
                connection = ToApplyInheritedCredentials(connection, false, true);

                if (connection == null)
                    return null;
            }

            return ConnectionTypeManager.GetPrivateKey(connection, applyCredentials);
        }

        public static string ExtractDomain(Connection connection, bool applyCredentials)
        {
            if (connection == null)
                return null;

            if (applyCredentials)
            {
                connection = ToApplyInheritedCredentials(connection, false, true);

                // The domain needs CanUseInsecure but, unlike the password, not CanCopyPassword.
                if (connection == null || !connection.Credentials.CanUseInsecure)
                {
                    return null;
                }
            }

            return ConnectionTypeManager.GetHostDomain(connection, applyCredentials);
        }

        public static string ExtractHostName(Connection connection, bool applyCredentials)
        {
            if (connection == null)
                return null;

            if (applyCredentials)
            {
                connection = ToApplyInheritedCredentials(connection, false, true);

                if (connection == null)
                    return null;
            }

            // The host is always read with false, whatever applyCredentials is. It is then
            // formatted against the connection, which may be the inherited one.
            return VariableManager.FormatAddhoc(ConnectionTypeManager.GetHost(connection, false), false, connection);
        }

        public static string ExtractPassword(Connection connection, bool applyCredentials, bool bypassCanCopyPassword = false)
        {
            if (connection == null)
                return null;
            if (connection.AllowPasswordVariable)
            {
                connection = connection.Clone(true, true);
                connection.AllowPasswordVariable = false;
            }

            if (applyCredentials)
            {
                connection = ToApplyInheritedCredentials(connection, false, true);

                // Same gate as ExtractCredentials. A blocked password returns null instead of an
                // empty value.
                if (connection == null || (!connection.Credentials.CanUseInsecure) || (bypassCanCopyPassword == false) && !connection.Credentials.CanCopyPassword)
                {
                    return null;
                }
            }

            return ConnectionTypeManager.GetHostPassword(connection, applyCredentials);
        }

        public static string ExtractPrivateKeyData(Connection connection)
        {
            if (connection == null)
                return null;

            // No null-connection fallback beyond this check and no inheritance: the value comes
            // straight from the connection's own credentials.
            return connection.Credentials.PrivateKeyData;
        }

        public static string ExtractSerial(Connection connection)
        {
            if (connection == null)
                return null;

            // SelectSerial chooses from the entry's serial list using the connection name.
            string key = SelectSerial(connection.Name, connection.DataEntry.SoftwareSerials);

            // An empty key becomes null, so callers see only null or a non-empty serial.
            if (string.IsNullOrEmpty(key))
                return null;

            return key;
        }

        /// <summary>
        /// Find out if an item exists in the Connection
        /// </summary>
        /// <param name="id"> Id of the item </param>
        /// <returns> true if the item exists </returns>
        public static bool Exists(Guid id)
        {
            // A null or empty Connections array means nothing exists. Otherwise the scan is linear
            // and stops at the first matching ID.
            if (ArrayUtils.IsNullOrEmpty(Connections))
                return false;

            for (int i = 0; i < Connections.Length; i++)
            {
                if (Connections[i].ID == id)
                    return true;
            }

            return false;
        }
    }
}
