/*
 * Tells whether a connection's tool is only a macro or script, and prepares its credentials, by
 * forwarding each call to the static SessionToolManager. No state is kept here.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to SessionToolManager, registered at start as ISessionToolService.
    /// </summary>
    public class SessionToolService : ISessionToolService
    {
        public string ServiceName => "SessionToolService";

        public bool IsMacroOrScriptOnly(Connection connection) => SessionToolManager.IsMacroOrScriptOnly(connection);

        public bool IsMacroScriptTool(Connection connection) => SessionToolManager.IsMacroScriptTool(connection);

        /// <summary>
        /// A null source, the default, reaches the manager as null.
        /// </summary>
        public bool PrepareCredentials(Connection connection, ToolCredentialSource? source = null) => SessionToolManager.PrepareCredentials(connection, source);
    }
}
