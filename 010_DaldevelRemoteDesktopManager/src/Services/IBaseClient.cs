using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for a client that owns the services and can shut them down.
    /// </summary>
    public interface IBaseClient
    {
        /// <summary>
        /// Get the application descriptor
        /// </summary>
        ApplicationDescriptor ApplicationDescriptor { get;}

        /// <summary>
        /// Identifier of this client. It is read-only.
        /// </summary>
        string ClientID { get;}

        /// <summary>
        /// Shutdown the services
        /// </summary>
        void Shutdown();
    }
}
