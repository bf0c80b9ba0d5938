using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoogleCloudConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public GoogleCloudConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_GoogleCloud, ConnectionType.GoogleCloud, SvgNames.GoogleCloud)
        {
            SupportExternal = false;
#if __ANDROID__            
            ConnectionCategory = ConnectionCategory.CloudExplorer;
#endif
            SupportEmbedded = true;
            SupportLogCloseEmbedded = ConnectionLogCloseMode.Automatic;            
            IsDeprecated = true;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null || connection.GoogleCloud.Anonymous)
            {
                return null;
            }
            return connection.GoogleCloud.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null || connection.GoogleCloud.Anonymous)
            {
                return null;
            }
            return connection.GoogleCloud.UserName;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }            
            connection.GoogleCloud.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.GoogleCloud.UserName = userName;
            if (!string.IsNullOrEmpty(userName))
            {
                connection.GoogleCloud.Anonymous = false;
            }
        }
    }
}
