using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Keeps the connection engine of each data source: one engine per data source ID and
    /// repository, made on first use and handed back on every later request. The current data
    /// source is ConnectionManager.DataSource; its private vault has an engine of its own.
    /// </summary>
    public static class EngineCurrencyManager
    {
        private static readonly object s_lock = new object();
        private static readonly Dictionary<string, ConnectionEngine> s_engines = new Dictionary<string, ConnectionEngine>();

        /// <summary>
        /// The engine of the current data source, or null when none is open.
        /// </summary>
        public static ConnectionEngine DataSourceEngine => Engine(ConnectionManager.DataSource);

        /// <summary>
        /// The engine of the current data source's private vault.
        /// </summary>
        public static ConnectionEngine PrivateVaultEngine => GetPrivateVaultEngineFromDataSource(ConnectionManager.DataSource);

        /// <summary>
        /// The engine whose entries the screens show: the private vault's while it is the current
        /// view, the data source's otherwise.
        /// </summary>
        public static ConnectionEngine CurrentUIEngine => PrivateConnectionManager.IsCurrent ? PrivateVaultEngine : DataSourceEngine;

        public static BaseConnectionDataSource UserDataSource => ConnectionManager.DataSource;

        public static string DefaultDataSourceId => ConnectionManager.DataSourceID;

        public static bool IsConnected
        {
            get
            {
                BaseConnectionDataSource dataSource = ConnectionManager.DataSource;
                return dataSource != null && dataSource.IsReady;
            }
        }

        public static ConnectionEngine Engine(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return null;
            }

            var key = GetKey(dataSource.ID, dataSource.RepositoryID);
            lock (s_lock)
            {
                if (!s_engines.TryGetValue(key, out var engine))
                {
                    engine = new ConnectionEngine(dataSource);
                    s_engines.Add(key, engine);
                }
                else if (!ReferenceEquals(engine.DataSource, dataSource))
                {
                    // A data source loaded again under the same ID takes over its engine.
                    engine.SetDataSource(dataSource);
                }

                return engine;
            }
        }

        /// <summary>
        /// The engine already made for this data source ID, else the engine of the available data
        /// source (or hub user vault) with that ID; null when there is none.
        /// </summary>
        public static ConnectionEngine Engine(Guid dataSourceID)
        {
            lock (s_lock)
            {
                var engine = s_engines.Values.FirstOrDefault(e => e.DataSourceID == dataSourceID);
                if (engine != null)
                {
                    return engine;
                }
            }

            var dataSource = DataSourceService.AvailableDataSources.FirstOrDefault(t => t.ID == dataSourceID)
                ?? DataSourceService.AvailableDataSources.OfType<HubConnectionDataSource>().FirstOrDefault(t => t.UserVaultId == dataSourceID);
            return Engine(dataSource);
        }

        public static ConnectionEngine GetPrivateVaultEngineFromDataSource(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return null;
            }

            if (dataSource.PrivateVaultMode)
            {
                return Engine(dataSource);
            }

            return Engine(PrivateConnectionManager.GetPrivateDataSource(dataSource));
        }

        public static ConnectionResult OpenConnection(Connection connection, OpenConnectionMode openConnectionMode)
        {
            return ConnectionManager.OpenConnection(connection, openConnectionMode);
        }

        /// <summary>
        /// Hands a new security provider to every engine of the engine's data source.
        /// </summary>
        public static void SetSecurityProvider(ConnectionEngine engine, ISecurityProvider securityProvider)
        {
            List<ConnectionEngine> engines;
            lock (s_lock)
            {
                engines = s_engines.Values.Where(e => e.DataSourceID == engine.DataSourceID).ToList();
            }

            foreach (var e in engines)
            {
                e.SecurityProvider = securityProvider;
            }
        }

        private static string GetKey(Guid dataSourceID, string repositoryID)
        {
            return $"{dataSourceID}_{(repositoryID ?? string.Empty).ToLowerInvariant()}";
        }
    }
}
