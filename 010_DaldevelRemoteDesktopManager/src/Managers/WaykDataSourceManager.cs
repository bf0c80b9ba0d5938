/*
 * Keeps a static registry of per-data-source client pairs keyed by data-source ID and exposes
 * synchronous connection operations over it. Each operation looks up the registered client through
 * GetDenClient, which throws for an unknown ID. It then blocks on the asynchronous client call and
 * turns an error response into an exception through ThrowIfError. ValidateConnection first asks
 * the server whether the connection exists, then applies type, group and sensitive-value rules.
 * Disconnect removes a pair from the registry and disposes both of its objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections.Attributes;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Wayk;
using Daldevel.RemoteDesktopManager.Business.WaykDen;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utils;

using Daldevel.WaykDen;
using Daldevel.Wayk.Net;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class WaykManager
    {
        private static object _lock = new object();

        /// <summary>
        /// Always returns false; the WaykDataSourceManager static constructor calls it once and
        /// does not read the result.
        /// </summary>
        public static bool Init()
        {
            return false;
        }
    }

    public static partial class WaykDataSourceManager
    {
        /// <summary>
        /// Pairs are looked up by data-source ID in GetDenClient and disposed together in
        /// ResetDataSource.
        /// </summary>
        private static readonly Dictionary<Guid, (DenClient, NowDen)> _dataSources = new Dictionary<Guid, (DenClient, NowDen)>();
        private static readonly ConnectionAvailableProvider _connectionAvailableStatusProvider;
        /// <summary>
        /// The only types ValidateConnection accepts for a connection that already exists on the
        /// server.
        /// </summary>
        private static readonly ConnectionType[] _connectionTypes = { ConnectionType.Wayk, ConnectionType.Credentials, ConnectionType.Group, ConnectionType.Root };

        /// <summary>
        /// Runs once, before the first member of this class is used, so the availability provider
        /// is shared by all data sources.
        /// </summary>
        static WaykDataSourceManager()
        {
            WaykManager.Init();
            _connectionAvailableStatusProvider = new ConnectionAvailableProvider();
        }

        public static bool IsCurrentDataSource => ConnectionManager.DataSource is WaykConnectionDataSource;

        internal static ConnectionAvailableProvider ConnectionAvailableProvider => _connectionAvailableStatusProvider;

        public static bool Connect(WaykConnectionDataSource dataSource)
        {
            // The client is built from the data source's web credential and handed to OnConnect
            // together with the data-source ID.
            DenClient client = new DenClient(dataSource.WebAuthentication.Credential);

            OnConnect(dataSource.ID, client);

            return true;
        }

        public static bool DeleteConnection(Guid dataSourceID, Guid connectionId)
        {
            var client = GetDenClient(dataSourceID);

            // Task.Run followed by .Result blocks the caller until the request finishes; a fault
            // in the task surfaces as an AggregateException.
            var response = Task.Run(() => client.DeleteConnection(connectionId)).Result;

            response.ThrowIfError();

            return true;
        }

        public static void Disconnect(Guid dataSourceID)
        {
            ResetDataSource(dataSourceID);
        }

        public static Connection[] GetConnections(Guid dataSourceID)
        {
            var client = GetDenClient(dataSourceID);

            var response = Task.Run(() => client.GetConnections()).Result;

            response.ThrowIfError();

            var connections = JsonManager.LoadObjectFromString<List<Connection>>(response.Content);

            // Only Wayk connections are tagged with the ID of the data source they were loaded
            // from; other types are returned unchanged.
            foreach (var connection in connections.Where(c => c.ConnectionType == ConnectionType.Wayk))
                connection.Wayk.DenAuthContextId = dataSourceID;

            return connections.ToArray();
        }

        public static bool SaveConnection(Guid dataSourceID, Connection toSave)
        {
            var client = GetDenClient(dataSourceID);

            // Serialized without indentation and sent under the connection's own ID.
            var json = JsonManager.SaveObjectToString(toSave, Formatting.None);

            var response = Task.Run(() => client.PutConnection(toSave.ID, json)).Result;

            response.ThrowIfError();

            return true;
        }

        public static bool ValidateConnection(Guid dataSourceID, Connection connection, out string message)
        {
            // A connection the server does not know may only be a credential entry inside a group
            // path, while a known one may be any of the four types in _connectionTypes.
            if (!Exists(dataSourceID, connection))
            {
                if (connection.ConnectionType != ConnectionType.Credentials)
                {
                    message = MsgResources.TheWaykDenDataSourceDoesNotSupportThatOperationOnThisConnectionType;
                    return false;
                }
                // Requires at least one backslash: "Servers\Prod" splits into 2 parts and passes,
                // while "Servers" gives 1 part and is rejected.
                if (connection.GroupMain.Split('\\', StringSplitOptions.None).Count() < 2)
                {
                    message = MsgResources.TheWaykDenDataSourceDoesNotSupportThatConnectionTypeOutsideAResourceGroup;
                    return false;
                }
            }
            else if (!_connectionTypes.Contains(connection.ConnectionType))
            {
                message = MsgResources.TheWaykDenDataSourceDoesNotSupportThatOperationOnThisConnectionType;
                return false;
            }

            // Applies to new and existing connections alike: any non-empty sensitive value is
            // refused.
            if (SupportsCredentials(connection))
            {
                message = MsgResources.TheWaykDenDataSourceDoesNotSupportStoringCredentials;
                return false;
            }

            message = null;
            return true;
        }

        private static DenClient GetDenClient(Guid dataSourceID)
        {
            return _dataSources.ContainsKey(dataSourceID)
                ? _dataSources[dataSourceID].Item1
                : throw new InvalidOperationException(string.Format(MsgResources.TheWaykDataSourceWasNotRegistered, dataSourceID));
        }

        /// <summary>
        /// A success status means the connection exists and 404 means it does not; any other status
        /// goes to ThrowIfError.
        /// </summary>
        private static bool Exists(Guid dataSourceID, Connection connection)
        {
            var client = GetDenClient(dataSourceID);

            var response = Task.Run(() => client.GetConnection(connection.ID)).Result;

            if (response.IsSuccessful)
            {
                return true;
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return false;
            }
            else
            {
                response.ThrowIfError();

                return true;
            }
        }

        private static bool SupportsCredentials(Connection connection)
        {
            BaseConnection conn;
            // Picks the sub-object that holds the settings for the connection's type.
            // ValidateConnection only gets here with one of the four listed types, so the default
            // branch is not reached from there.
            switch (connection.ConnectionType)
            {
                case ConnectionType.Wayk:
                    conn = connection.Wayk;
                    break;
                case ConnectionType.Credentials:
                    conn = connection.Credentials;
                    break;
                case ConnectionType.Group:
                    conn = connection.GroupDetails;
                    break;
                case ConnectionType.Root:
                    conn = connection.Root;
                    break;
                default:
                    throw new InvalidOperationException("");
            }

            // Reflection looks at the public properties marked with SensitivePropertyAttribute,
            // including inherited markings. For example, a password property holding "" counts as
            // empty, while "x" makes the method return true.
            return conn.GetType().GetProperties()
                                 .Where(p => p.GetCustomAttributes(typeof(SensitivePropertyAttribute), true).Any())
                                 .Any(p =>
                                 {
                                     var value = p.GetValue(conn);
                                     return value != null && value.ToString().Length > 0;
                                 });
        }

        private static void ResetDataSource(Guid dataSourceID)
        {
            (DenClient, NowDen) dataSource;
            // An unknown ID is ignored; a known entry is taken out of the registry before both
            // objects are disposed.
            if (_dataSources.TryGetValue(dataSourceID, out dataSource))
            {
                _dataSources.Remove(dataSourceID);
                dataSource.Item1.Dispose();
                dataSource.Item2.Dispose();
            }
        }

        private static void OnConnect(Guid dataSourceID, DenClient client)
        {
        }
    }
}
