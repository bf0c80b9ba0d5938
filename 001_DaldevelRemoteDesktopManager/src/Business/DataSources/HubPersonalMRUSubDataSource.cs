/*
 * Keeps the parent data source's recently used list on the remote hub, calling the hub manager
 * with the parent's ID. Nothing is sent while the parent is offline, and reads then return an
 * empty list. Hub API exceptions go to the parent if it implements the handler interface and are
 * otherwise dropped.
 */
using System.Collections.Generic;
using Daldevel.HubPersonal.Clients;
using Daldevel.RemoteDesktopManager.Managers;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPersonalMRUSubDataSource : MRUSubDataSource
    {
        public override bool IsRemote => true;

        /// <summary>
        /// The cast yields null when Parent is some other data source type.
        /// </summary>
        protected HubPersonalConnectionDataSource DataSource => Parent as HubPersonalConnectionDataSource;

        public override void AddMRU(Connection connection)
        {
            if (!Parent.IsOffline)
            {
                try
                {
                    DaldevelHubPersonalDataSourceManager.AddRecentlyUsed(DataSource.ID, connection);
                }
                catch (HubPersonalApiException e)
                {
                    HandleApiException(e);
                }
            }
        }

        public override void ClearMRUs()
        {
            if (!Parent.IsOffline)
            {
                try
                {
                    DaldevelHubPersonalDataSourceManager.ClearRecentlyUsed(DataSource.ID);
                }
                catch (HubPersonalApiException e)
                {
                    HandleApiException(e);
                }
            }
        }

        public override List<MRUConnection> GetMRUs()
        {
            // An offline parent gets an empty list, the same result a failed call gives.
            if (Parent.IsOffline) return new List<MRUConnection>();
            try
            {
                return DaldevelHubPersonalDataSourceManager.GetRecentlyUsed(DataSource.ID);
            }
            catch (HubPersonalApiException e)
            {
                HandleApiException(e);
                // The caller can't tell a failed read from an empty history.
                return new List<MRUConnection>();
            }
        }

        private void HandleApiException(HubPersonalApiException e)
        {
            // A parent without the handler interface means the exception is silently swallowed.
            if (Parent is IHubPersonalApiExceptionHandler handler)
            {
                handler.HandleApiException(e);
            }
        }
    }
}
