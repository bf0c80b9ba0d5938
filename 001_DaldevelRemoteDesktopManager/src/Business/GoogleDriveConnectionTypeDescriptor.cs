/*
 * Exposes only the user name of the GoogleDrive part through the generic accessors and ties it to
 * the part's Anonymous flag. A null or anonymous connection reads back as null. Setting a
 * non-empty user name clears Anonymous, so the name then becomes visible to the getter.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoogleDriveConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public GoogleDriveConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_GoogleDrive, ConnectionType.GoogleDrive, SvgNames.GoogleDrive)
        {
            SupportExternal = false;
            SupportEmbedded = true;
            SupportLogCloseEmbedded = ConnectionLogCloseMode.Automatic;
            ConnectionCategory = ConnectionCategory.CloudExplorer;
            SupportCredentials = true;            
            SupportSessionRecording = true;            
        }

        public override string GetHostUserName(Connection connection)
        {
            // A stored user name stays hidden while Anonymous is true, so callers see null rather
            // than a leftover name.
            if (connection == null || connection.GoogleDrive.Anonymous)
            {
                return null;
            }
            return connection.GoogleDrive.UserName;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.GoogleDrive.UserName = userName;
            // An empty or null name leaves Anonymous as it was: setting "" on an anonymous
            // connection keeps it anonymous, and the getter still returns null.
            if (!string.IsNullOrEmpty(userName))
            {
                connection.GoogleDrive.Anonymous = false;
            }
        }
    }
}
