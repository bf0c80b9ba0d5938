/*
 * Describes the Citrix web access entry kind. It is drawn with the web image instead of the
 * session image the ICA kind uses, and its category and credential flags match the ICA descriptor.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the Citrix web access kind.
    /// </summary>
    public class CitrixWebConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public CitrixWebConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_CitrixWeb, ConnectionType.CitrixWeb, SvgNames.Web)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
