/*
 * Describes the TFTP kind to the base descriptor with its localized name, ConnectionType.TFtp and
 * the Ftp icon, then sets its category and flags.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the TFTP file transfer kind.
    /// </summary>
    public class NativeTftpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public NativeTftpConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_TFtp, ConnectionType.TFtp, SvgNames.Ftp)
        {
            // Listed as a remote connection that takes credentials, repository credentials and
            // overrides.
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
