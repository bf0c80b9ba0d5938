/*
 * Passes the Wayk display name from resources, the ConnectionType.Wayk value and an SVG icon name
 * to the base class, then sets capability flags in the constructor.
 */
namespace Daldevel.RemoteDesktopManager.Business;

using Daldevel.RemoteDesktopManager.Managers;
using Properties;

public class WaykConnectionTypeDescriptor : ConnectionTypeDescriptor
{

    public WaykConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_Wayk, ConnectionType.Wayk, SvgNames.Wayk) {
        this.SupportEmbedded = true;
        this.SupportFullscreen = false;
        this.SupportConnectionOverrides = true;
        // This value is copied from HostTypeManager when the descriptor is constructed, not fixed
        // here.
        this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
        this.SupportBuiltIn = true;
        this.ConnectionCategory = ConnectionCategory.RemoteConnection;
        this.ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
        this.IsGeneral = true;
        // Deprecated, yet still flagged embeddable, built-in and general.
        this.IsDeprecated = true;
        this.SupportSessionRecording = true;
    }
}
