/*
 * Describes the cloud storage explorer type, which can run built-in or embedded but not
 * externally. The access key id serves as both the user name and the launch parameter, and the
 * secret key serves as the password.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class S3ConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public S3ConnectionTypeDescriptor() : 
            base(BusinessResources.ConnectionType_S3, ConnectionType.S3, SvgNames.S3)
        {
            SupportConnectionOverrides = false;
            SupportCredentials = true;
            SupportExternal = false;
            SupportEmbedded = true;
            SupportBuiltIn = true;
            SupportCredentialRepository = true;
            // The category places this type among cloud explorers instead of remote connections.
            ConnectionCategory = ConnectionCategory.CloudExplorer;
        }

        public override string DefaultOS
        {
            get { return "others"; }
        }

        public override string[] Keywords
        {
            get
            {
                return
                new[]
                {
                    "s3",
                    "amazon"
                };
            }
        }

        public override string GetParameter(Connection connection)
        {
            return connection.S3.AccessKeyId;
        }

        public override string GetHostUserName(Connection connection)
        {
            // A null connection gives null here, not String.Empty as in the RDP descriptor.
            return connection == null ? null : connection.S3.AccessKeyId;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // The secret key is returned as the password, with no resolving step even when
            // resolving is true.
            return connection == null ? null : connection.S3.SecretAccessKeyID;
        }
    }
}
