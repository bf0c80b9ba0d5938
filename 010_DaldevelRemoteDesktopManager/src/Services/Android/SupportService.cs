using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;

namespace Services.Android
{
    /// <summary>
    /// What the Android client supports: the entry types of SupportManager's tables, and opening an
    /// entry when its type can be opened. A database schema goes to support through the online
    /// service.
    /// </summary>
    public class SupportService : ISupportService
    {
        public bool IsSupported(IConnectionTypeDescriptor descriptor)
        {
            return SupportManager.IsSupported(descriptor);
        }

        public bool SupportOpen(Connection connection)
        {
            return ConnectionTypeManager.SupportOpen(connection.ConnectionType, connection.ConnectionSubType);
        }

        public bool SendSchemaToSupport(string schema, string body)
        {
            return Kernel.RDMOService.SendSchemaMessage(schema, body);
        }
    }
}
