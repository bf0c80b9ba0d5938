using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the DeskRoll kind. It writes credentials through the DeskRoll part, a
    /// WebConnection.
    /// </summary>
    public class DeskRollConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public DeskRollConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_DeskRoll, ConnectionType.DeskRoll, SvgNames.DeskRoll)
        {
            SupportEmbedded = true;
            SupportExternal = false;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
        
        /// <summary>
        /// There is no null check, and the method always returns true.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.DeskRoll.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.DeskRoll.UserName = userName;
        }
    }
}
