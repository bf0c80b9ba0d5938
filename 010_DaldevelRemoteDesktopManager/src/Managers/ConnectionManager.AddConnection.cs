/*
 * Manages the current data source and adds connections to it. The DataSource getter falls back to
 * the first registered source. Its setter blocks enterprise-only sources on non-enterprise
 * editions, tears down the old source, clears user and repository caches, loads the new source and
 * then raises DataSourceChanged. AddConnection may redirect to the private vault source and
 * handles offline mode separately. Online, it replaces any existing connection with the same ID,
 * places the new one in the right list and saves it. All of these share the _dataSource field.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Forms;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Timers;
using Daldevel.RemoteDesktopManager.Types;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Returns false only when a non-enterprise edition meets an RDMO source whose subscription
        /// is Enterprise or EnterpriseWithoutTeams, after showing a not-supported message; every
        /// other source, RDMO or not, passes.
        /// </summary>
        private static bool AddConnection_PresetSharedConnections(BaseConnectionDataSource dataSource)
        {
            if (dataSource is RDMOConnectionDataSource rdmo)
            {
                if (RegistrationManager.IsEnterpriseEdition == false)
                {
                    if (rdmo.SubscriptionType == RDMOSubscriptionType.Enterprise || rdmo.SubscriptionType == RDMOSubscriptionType.EnterpriseWithoutTeams)
                    {
                        UIService.ShowFeatureNotSupported(String.Format(MsgResources.EnterpriseAndProRDMODatabasesAreOnlySupportedInTheXEdition, RegistrationManager.EnterpriseLabel));
                        return false;
                    }
                }

                return true;
            }

            return true;
        }

        public static BaseConnectionDataSource DataSource
        {
            get
            {
                // With no sources registered this returns null; otherwise an unset current source,
                // or one removed from the list, falls back to the first one.
                var dataSources = DataSourceManager.DataSources;
                if (dataSources.Length == 0)
                    return null;

                if (_dataSource is null || !Array.Exists(dataSources, d => d.ID == _dataSource.ID))
                    _dataSource = dataSources[0];

                return _dataSource;
            }
            set
            {
                // The refresh timer is switched off on every assignment, even when the setter
                // returns early below.
                refreshTimer.Enabled = false;

                // Assigning null or the source already current changes nothing further.
                if (value is null || value == _dataSource)
                    return;

                // On a non-enterprise edition an enterprise source is refused and the previous
                // source stays current.
                if (value.IsEnterpriseDataSource)
                {
                    if (RegistrationManager.IsEnterpriseEdition == false)
                    {
                        UIService.ShowFeatureNotSupported();
                        return;
                    }
                }

                try
                {
                    // The switching flag covers the whole swap; the outer finally clears it and
                    // raises DataSourceChanged even if a step throws, so listeners may then see a
                    // source that is only partly loaded.
                    DataSourceRegistry.IsSwitchingDataSource = true;
                    if (_dataSource != null)
                    {
                        // The old source is notified and its connection cache dropped before user
                        // info is cleared and the new source replaces it.
                        _dataSource.BeforeUnselect();
                        _dataSource.ResetConnectionCache();
                    }

                    SecurityManager.ClearUserInfo();

                    _dataSource = value;
                    if (_dataSource != null)
                    {
                        _dataSource.LoadEngineData();
                        _dataSource.AfterSelect();
                    }

                    // Save states are turned off while the caches are reset and turned back on in
                    // the finally, so an exception cannot leave them off.
                    OptionManager.OptionExtension.DisableSaveStates();
                    try
                    {
                        _dataSource.UserCancelled = false;

                        _dataSource.ResetUserCache();
                        RepositoryManager.ResetCache();
                    }
                    finally
                    {
                        OptionManager.OptionExtension.EnableSaveStates();
                    }
                }
                finally
                {
                    DataSourceRegistry.IsSwitchingDataSource = false;
                    DataSourceManager.InvokeDataSourceChanged(_dataSource, EventArgs.Empty);
                }
            }
        }

        public static bool RefreshingConnections
        {
            get { return isRefreshing; }
            private set { isRefreshing = value; }
        }

        public static bool AddConnection(BaseConnectionDataSource dataSource, Connection connection, bool isSharedTemplate, bool forceSharedConnection = false,
                                         bool skipPrivateVaultDataSourceCheck = false)
        {
            // While the private vault is current, an ordinary connection goes to the private data
            // source unless the caller skips this check, marks it as a shared template or forces
            // it shared.
            if (!skipPrivateVaultDataSourceCheck && PrivateConnectionManager.IsCurrent && !isSharedTemplate && !forceSharedConnection)
            {
                dataSource = PrivateConnectionManager.PrivateDataSource;
            }

            connection.RepositoryID = dataSource.RepositoryID;
            ConnectionEngine engine = dataSource.Engine;

            // Offline, the connection is stamped as an offline add with creator and UTC time; the
            // result equals AllowOfflineEdit, so with editing disallowed nothing changes and false
            // is returned.
            if (OfflineManager.IsOffline)
            {
                if (OfflineManager.AllowOfflineEdit)
                {
                    connection.CreatedBy = UserManager.FormatConnectionLogUser(EngineCurrencyManager.DataSourceEngine.DataSourceSettings.ConnectionLogUserType);

                    connection.OfflineAction = OfflineAction.Add;
                    connection.CreationDateTime = DateTime.UtcNow;

                    // A private vault connection whose vault is not hub-only is saved directly;
                    // any other is synced with the offline store and added to the engine list.
                    if (PrivateConnectionManager.IsCurrent && !isSharedTemplate && !forceSharedConnection && engine.DataSource.PrivateVaultConnectionTypeResolved != PrivateVaultConnectionType.HubOnly)
                    {
                        AddConnection_SaveConnection(connection, null, dataSource);
                    }
                    else
                    {
                        AddConnection_UpdateConnectionParentGroups(connection);
                        OfflineManager.SyncWithOffline(connection, dataSource);

                        engine.InternalConnectionList.Add(connection);
                    }

                    UIService.LoadAllConnectionView(true);
                }

                return OfflineManager.AllowOfflineEdit;
            }

            if (IsReady == false)
                return false;

            if (OfflineManager.IsOffline)
                return false;

            if (dataSource.IsExpired)
            {
                UIService.ShowExpiredSubscriptionMessage();
                return false;
            }

            // Removing and disposing an existing connection with the same ID makes a re-add
            // replace it rather than leave a duplicate.
            var connectionToDelete = engine.FindConnection(connection.ID, null);
            if (connectionToDelete != null)
            {
                engine.InternalConnectionList.Remove(connectionToDelete);
                connectionToDelete.Dispose();
            }

            connection.SharedTemplate = isSharedTemplate;

            connection.CreatedBy = UserManager.FormatConnectionLogUser(EngineCurrencyManager.DataSourceEngine.DataSourceSettings.ConnectionLogUserType);
            connection.CreationDateTime = DateTime.UtcNow;

            // A child joins its parent. A top-level connection goes to the private engine list
            // while a non-hub-only private vault is current, otherwise to the engine list, which
            // is then merged offline. Shared templates and connections whose engine source is a
            // hub are left out of either list but still saved below.
            if (connection.IsChild)
            {
                connection.Parent.AddChild(connection);
            }
            else if (PrivateConnectionManager.IsCurrent && engine.DataSource.PrivateVaultConnectionTypeResolved != PrivateVaultConnectionType.HubOnly)
            {
                if (!isSharedTemplate && !(PrivateConnectionManager.Engine.DataSource is HubConnectionDataSource))
                {
                    PrivateConnectionManager.Engine.InternalConnectionList.Add(connection);
                }
            }
            else
            {
                if (!isSharedTemplate && !(engine.DataSource is HubConnectionDataSource))
                {
                    engine.InternalConnectionList.Add(connection);
                }

                OfflineManager.Merge(engine, connection);
            }

            // Embedded data is saved whatever the save result, and that result alone is returned.
            var saved = AddConnection_SaveConnection(connection, null, dataSource);
            AddConnection_SaveEmbeddedData(connection, connection.EmbeddedDataInfo, dataSource, true);
            return saved;
        }
    }
}
