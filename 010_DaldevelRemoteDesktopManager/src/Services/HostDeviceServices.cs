using System.Linq;
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.VPNOpeners;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;

namespace Daldevel.RemoteDesktopManager.Services
{
    // Stand in for the host's screen and device (the app's Android views, keyboard, tray and
    // bitmaps, which are not shipped), as HostUIService does for its screens: no screen, key or
    // bitmap is reached, and null stands where the host would return one.

    public class HostScreenHelperService : IScreenHelperService
    {
        public string ServiceName => "ScreenHelperService";
        public IScreen GetDestinationScreen(DisplayMonitor displayMonitor) => null;
        public IScreen GetMainDestinationScreen() => null;
    }

    public class HostSendKeyService : ISendKeyService
    {
        public string ServiceName => "SendKeyService";
        public void Send(string text) { }
        public void SendEnter() { }
    }

    public class HostTrayiconService : ITrayiconService
    {
        public string ServiceName => "TrayiconService";
    }

    public class HostPlayListService : IPlayListService
    {
        public string ServiceName => "PlayListService";
    }

    public class HostBitmapWrapperFactory : IBitmapWrapperFactory
    {
        public string ServiceName => "BitmapWrapperFactory";
        public IBitmapWrapper Create(string path) => null;
        public IBitmapWrapper Create(byte[] bytes, int size) => null;
    }

    public class HostNavigationInternalService : INavigationInternalService
    {
        public string ServiceName => "NavigationInternalService";
        public string GenerateOpenConnectionUri(Connection connection) => null;
    }

    // The connectors and VPN openers are the host's views and device services: none is shipped.
    public class HostConnectorFactory : IConnectorFactory
    {
        public string ServiceName => "ConnectorFactory";
        public BaseConnector ConnectorForAddOnConnectionTypeDescriptor(AddOnConnectionTypeDescriptor descriptor, bool embedded, object parameters) => null;
        public BaseConnector ConnectorForConnectionTypeDescriptor(BaseConnectionTypeDescriptor descriptor, bool embedded = false, object parameters = null) => null;
    }

    public class HostVPNOpenerFactory : IVPNOpenerFactory
    {
        public string ServiceName => "VPNOpenerFactory";
        public VPNOpener OpenerForAddOnVPNTypeDescriptor(AddOnVPNTypeDescriptor addOnVPNTypeDescriptor) => null;
        /// <summary>The project's own opener for the kind's application (the first that has no add-on).</summary>
        public VPNOpener OpenerForVPNTypeDescriptor(VPNTypeDescriptor vpnTypeDescriptor) => typeof(VPNOpener).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(VPNOpener)) && !t.IsAbstract && t.GetConstructor(System.Type.EmptyTypes) != null)
            .Select(t => (VPNOpener)System.Activator.CreateInstance(t)).FirstOrDefault(o => o.Application == vpnTypeDescriptor.Application);
    }
}
