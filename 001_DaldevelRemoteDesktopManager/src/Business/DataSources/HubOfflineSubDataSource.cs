/*
 * Switches a hub data source between online and offline modes and decrypts its cached entries for
 * offline use. GoOffline checks that the parent is a hub data source and caches its offline keys.
 * It then creates the private vault data source when the user has a vault id but no vault data
 * source exists yet, and caches that vault's keys too. A failed step goes through
 * DisconnectFromParent, which logs off, locks this cache and the private data source's offline
 * cache, and throws. GoOnline logs off and unlocks both caches; PrepareConnections decrypts the
 * parent's entries and the private data source's entries.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Offline subdatasource for hub datasource
    /// </summary>
    public class HubOfflineSubDataSource : OfflineSubDataSource
    {
        /// <summary>
        /// Should Offline cache be cleared on datasource load
        /// </summary>
        public override bool ClearOfflineOnLoad => false;

        public override void GoOffline()
        {
            //convert parent datasource to hub datasource, if it fails disconnect
            var parent = Parent as HubConnectionDataSource;

            // A parent of another type can't be cached offline; DisconnectFromParent throws, so
            // control leaves GoOffline here.
            if (parent == null)
            {
                DisconnectFromParent();
                return;
            }

            //get sensitive data to offline cache
            if (!DaldevelHubDataSourceManager.ConnectOffline(parent))
            {
                DisconnectFromParent();
            }

            //loading private connection
            if (parent.PrivateVaultDataSource == null && parent.UserVaultId != System.Guid.Empty)
            {
                // Built only when a vault id exists and no private vault data source is loaded
                // yet, so the offline connect below has a target.
                parent.CreatePrivateVaultDataSource();
            }

            //connect offline to private vault
            if (!DaldevelHubDataSourceManager.ConnectOffline(parent.PrivateVaultDataSource as HubPrivateConnectionDataSource))
            {
                // hub not connected, disconnect
                DisconnectFromParent();
            }
        }

        public override void GoOnline()
        {
            // Ends the hub session for this data source id, then unlocks the two caches that
            // DisconnectFromParent locks.
            DaldevelHubDataSourceManager.LogOff(Parent.ID);
            IsLocked = false;
            PrivateConnectionManager.PrivateDataSource.Offline.IsLocked = false;
        }

        public override void PrepareConnections(List<Connection> connections)
        {
            // A hub key already held for this id lets decryption go ahead; otherwise one offline
            // connect is tried. With neither, the list is emptied so no entries are returned.
            if (DaldevelHubDataSourceManager.HasHubKey(Parent.ID) || (DaldevelHubDataSourceManager.ConnectOffline(Parent as HubConnectionDataSource)))
            {
                var dataSourceID = Parent.ID;

                try
                {
                    foreach (var conn in connections)
                    {
                        // Entries get the data source's vault id before their keys are decrypted.
                        conn.RepositoryID = Parent.RepositoryID;

                        // Either key may stay null after this call; each part is decrypted only
                        // when its key is set.
                        DaldevelHubDataSourceManager.DecryptHubConnectionKeys(dataSourceID, conn);
                        if (conn.Hub.SensitiveKey != null)
                        {
                            conn.DecryptSensitives(conn.Hub.SensitiveKey);
                        }

                        if (conn.Hub.PasswordKey != null)
                        {
                            conn.DecryptPasswords(conn.Hub.PasswordKey);
                        }
                    }

                    // decrypt private connections
                    var data = PrivateConnectionManager.PrivateDataSource;
                    var privateDatasourceId = data.ID;

                    // Private vault entries are decrypted the same way with the private data
                    // source's id and repository id; they are changed in place and not added to
                    // the list.
                    foreach (var conn in data.Engine.Connections)
                    {
                        conn.RepositoryID = data.RepositoryID;

                        DaldevelHubDataSourceManager.DecryptHubConnectionKeys(privateDatasourceId, conn);
                        if (conn.Hub.SensitiveKey != null)
                        {
                            conn.DecryptSensitives(conn.Hub.SensitiveKey);
                        }

                        if (conn.Hub.PasswordKey != null)
                        {
                            conn.DecryptPasswords(conn.Hub.PasswordKey);
                        }
                    }
                }
                catch (Cryptography.DaldevelCryptoException)
                {
                    // A crypto failure in either loop empties the caller's list.
                    connections.Clear();
                }
            }
            else
            {
                connections.Clear();
            }
        }

        private void DisconnectFromParent()
        {
            DaldevelHubDataSourceManager.LogOff(Parent.ID);
            // Locks this cache and the private data source's offline cache, then always throws, so
            // callers never continue past this method.
            IsLocked = true;
            PrivateConnectionManager.PrivateDataSource.Offline.IsLocked = true;
            throw new DisconnectConnectionException(MsgResources.OfflineNotAvailable, Parent, false);
        }
    }
}
