/*
 * Read-only properties report the current data source's ID and settings, the offline state and the
 * repository ID, each read from Kernel on every access.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessDataSourceService
    {
        public Guid? DataSourceID
        {
            get
            {
                // With no data source loaded this yields null instead of dereferencing it, so
                // callers must handle a missing ID.
                if (Kernel.ConnectionService.DataSource == null)
                    return null;
                else return Kernel.ConnectionService.DataSource.ID;
            }
        }

        public DataSourceSettings DataSourceSettings
        {
            get
            {
                return Kernel.DataSourceService.DataSourceSettings;
            }
        }

        public bool IsOffline
        {
            get
            {
                return Kernel.OfflineService.IsOffline;
            }
        }

        public string RepositoryID
        {
            get
            {
                return Kernel.RepositoryService.RepositoryID;
            }
        }
    }
}
