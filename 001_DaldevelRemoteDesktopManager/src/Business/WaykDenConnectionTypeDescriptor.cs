/*
 * Passes a resource name, ConnectionType.WaykDen and an icon to the base class, then fixes
 * embedded support and deprecation and copies repository support from HostTypeManager at
 * construction.
 */
namespace Daldevel.RemoteDesktopManager.Business;

using Daldevel.RemoteDesktopManager.Managers;
using Properties;

public class WaykDenConnectionTypeDescriptor : ConnectionTypeDescriptor
{

    public WaykDenConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_WaykDen, ConnectionType.WaykDen, SvgNames.WaykDen) {
        this.SupportEmbedded = true;
        this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
        this.ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
        this.IsDeprecated = true;
    }
}
