using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    using Resources = global::Resources;

    /// <summary>
    /// Thin adapter that forwards every call to the static SessionToolTypeManager, so all state
    /// lives in the manager and instances are interchangeable.
    /// </summary>
    public class SessionToolConnectionTypeService : ISessionToolTypeService
    {
        #region IService

        public string ServiceName
        {
            get { return Resources.Resource.ServiceMediator_SessionToolTypeService; }
        }

        #endregion

        #region ISessionToolTypeService

        /// <summary>
        /// Explicit implementations of both the generic and non-generic Descriptors return the same
        /// manager array, typed differently per interface.
        /// </summary>
        SessionToolConnectionTypeDescriptor[] IBaseConnectionTypeService<SessionToolConnectionType, SessionToolConnectionTypeDescriptor>.Descriptors
        {
            get { return SessionToolTypeManager.Descriptors; }
        }

        IConnectionTypeDescriptor[] IBaseConnectionTypeService.Descriptors
        {
            get { return SessionToolTypeManager.Descriptors; }
        }

        /// <summary>
        /// Lookup is by type plus sub-type string; the result for an unknown pair comes from the
        /// manager.
        /// </summary>
        public SessionToolConnectionTypeDescriptor Find(SessionToolConnectionType sessionToolType, string toolSubType)
        {
            return SessionToolTypeManager.Find(sessionToolType, toolSubType);
        }

        public MacroScriptToolVisibility GetDefaultVisibility(Connection sessionToolConnection)
        {
            return SessionToolTypeManager.GetDefaultVisibility(sessionToolConnection);
        }

        public QuickScriptMessage GetQuickScriptMessage(Connection connection)
        {
            return SessionToolTypeManager.GetQuickScriptMessage(connection);
        }

        /// <summary>
        /// Builds the type identifier from the same type and sub-type pair that Find accepts.
        /// </summary>
        public string GetTypeID(SessionToolConnectionType connectionType, string connectionSubType)
        {
            return SessionToolTypeManager.GetTypeID(connectionType, connectionSubType);
        }

        public bool IsQuickScriptSupported(Connection connection)
        {
            return SessionToolTypeManager.IsQuickScriptSupported(connection);
        }

        #endregion

    }
}
