/*
 * Describes the session tool connection type and supplies a private key only for SSH command-line
 * tools.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class SessionToolDescriptor : ConnectionTypeDescriptor
    {
        public SessionToolDescriptor() :
            base(Properties.BusinessResources.ConnectionType_SessionTool, ConnectionType.SessionTool, Managers.SvgNames.SessionTool)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportEmbedded = true;
            SupportFullscreen = true;
            SupportExternal = true;
            SupportOpen = true;
            SupportPing = true;
        }

        /// <summary>
        /// Returns null for a missing connection or for any tool type other than SSHCommandLine; in
        /// that one case the key is built from the connection's terminal settings.
        /// </summary>
        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            if (connection.Tools.ConnectionType != SessionToolConnectionType.SSHCommandLine)
            {
                return null;
            }

            return connection.Terminal.ToPrivateKey();
        }
    }
}
