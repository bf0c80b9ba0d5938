/*
 * Declares the service for the session tool family of entry types, keyed by
 * SessionToolConnectionType, adding type ids, default macro and script visibility, and quick
 * script support and messages per entry.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the SessionToolType service, as the callers reach it through Kernel.
    /// </summary>
    public interface ISessionToolTypeService : IBaseConnectionTypeService<SessionToolConnectionType, SessionToolConnectionTypeDescriptor>
    {
        MacroScriptToolVisibility GetDefaultVisibility(Connection sessionToolConnection);
        QuickScriptMessage GetQuickScriptMessage(Connection connection);
        /// <summary>
        /// Takes the same type and subtype pair as the inherited Find.
        /// </summary>
        string GetTypeID(SessionToolConnectionType connectionType, string connectionSubType);
        bool IsQuickScriptSupported(Connection connection);
    }
}
