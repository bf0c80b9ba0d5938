using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Support service, as the callers reach it through Kernel.
    /// </summary>
    public interface ISupportService : IService
    {
        bool IsSupported(IConnectionTypeDescriptor descriptor);
        bool SupportOpen(Connection connection);
        bool SendSchemaToSupport(string schema, string body);
    }
}
