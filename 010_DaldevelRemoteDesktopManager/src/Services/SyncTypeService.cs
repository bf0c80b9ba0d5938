using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    using Resources = global::Resources;

    /// <summary>
    /// Adapter over the static SyncTypeManager that exposes one descriptor array under three
    /// interface views.
    /// </summary>
    public class SyncTypeService : ISyncTypeService
    {
        #region IBaseConnectionTypeService

        public IConnectionTypeDescriptor[] Descriptors
        {
            get { return SyncTypeManager.Descriptors; }
        }

        #endregion

        #region IService

        public string ServiceName
        {
            get { return Resources.Resource.ServiceMediator_SyncTypeService; }
        }

        #endregion

        #region ISyncTypeService

        SyncTypeDescriptor[] IBaseConnectionTypeService<SyncConnectionType, SyncTypeDescriptor>.Descriptors
        {
            // The cast succeeds only if the manager's array was created as SyncTypeDescriptor[];
            // array covariance does not allow a downcast of a base-typed array.
            get { return (SyncTypeDescriptor[])Descriptors; }
        }

        SyncTypeDescriptor[] ISyncTypeService.Descriptors
        {
            get { return (SyncTypeDescriptor[])Descriptors; }
        }

        /// <summary>
        /// Returns the manager's connection array, not a copy made here.
        /// </summary>
        public Connection[] SyncConnections
        {
            get { return SyncTypeManager.SyncConnections; }
        }

        public SyncTypeDescriptor Find(SyncConnectionType connectionType, string connectionSubType)
        {
            return SyncTypeManager.Find(connectionType, connectionSubType);
        }

        public string GetTypeID(SyncConnectionType connectionType, string connectionSubType)
        {
            return SyncTypeManager.GetTypeID(connectionType, connectionSubType);
        }

        #endregion
    }
}
