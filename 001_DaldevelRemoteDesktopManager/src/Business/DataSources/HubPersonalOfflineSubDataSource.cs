/*
 * Switches a personal hub data source into and out of offline mode and decrypts its cached entries
 * with the data source's data key. GoOffline needs a personal hub parent and a successful offline
 * connect; otherwise DisconnectFromParent disconnects, locks this cache and throws. GoOnline
 * unlocks and disconnects, and PrepareConnections decrypts entries in place.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Offline subdatasource for hub personal datasource
    /// </summary>
    public class HubPersonalOfflineSubDataSource : OfflineSubDataSource
    {
        /// <summary>
        /// Should Offline cache be cleared on datasource load
        /// </summary>
        public override bool ClearOfflineOnLoad => false;

        public override void GoOffline()
        {
            //convert parent datasource to hub datasource, if it fails disconnect
            var parent = Parent as HubPersonalConnectionDataSource;

            // DisconnectFromParent throws, so control leaves GoOffline here.
            if (parent == null)
            {
                DisconnectFromParent();
                return;
            }

            //get sensitive data to offline cache
            if (!DaldevelHubPersonalDataSourceManager.ConnectOffline(parent))
            {
                DisconnectFromParent();
            }
        }

        public override void GoOnline()
        {
            IsLocked = false;
            DaldevelHubPersonalDataSourceManager.Disconnect(Parent.ID);
        }

        public override void PrepareConnections(List<Connection> connections)
        {
            // Without a data key for this id, the list is emptied so no entries are returned.
            if (!DaldevelHubPersonalDataSourceManager.HasDataKey(Parent.ID))
            {
                connections.Clear();
            }
            else
            {
                //fetch sensitive information
                var dataSourceID = Parent.ID;

                foreach (var conn in connections)
                {
                    // Sensitive fields and passwords are decrypted in place with the same data
                    // key, fetched again for each call.
                    conn.DecryptSensitives(DaldevelHubPersonalDataSourceManager.GetDataKey(dataSourceID));
                    conn.DecryptPasswords(DaldevelHubPersonalDataSourceManager.GetDataKey(dataSourceID));
                }
            }
        }

        private void DisconnectFromParent()
        {
            var dataSourceId = Parent.ID;

            DaldevelHubPersonalDataSourceManager.Disconnect(dataSourceId);
            IsLocked = true;
            // Always throws after locking this cache, so callers never continue past this method.
            throw new DisconnectConnectionException(MsgResources.OfflineNotAvailable, Parent, false);
        }
    }
}
