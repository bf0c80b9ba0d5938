using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Forms;

namespace Daldevel.RemoteDesktopManager.Business.Connectors
{
    /// <summary>
    /// Opens an entry of one connection type, embedded or in its own process; the platform's
    /// connector factory hands out the connector for each type.
    /// </summary>
    public abstract class BaseConnector
    {
        /// <summary>
        /// Lets the connector adjust the entry for the way it is being opened, before Connect.
        /// </summary>
        public virtual void ApplyOpenConnectionMode(Connection connection, OpenConnectionMode openConnectionMode)
        {
        }

        public abstract ConnectionResult Connect(Connection connection, OpenConnectionMode openConnectionMode = OpenConnectionMode.Default, IForm undockedWindow = null);
    }
}
