using System;
using System.Linq;
using System.Runtime.InteropServices;
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.VPNOpeners;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;
using Daldevel.Sessions;
using Daldevel.Sessions.Memory;
using Daldevel.Sessions.Rendering;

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

    // The host's view of a remote desktop: the desktop is kept in a 32-bit buffer of the session's
    // size, and nothing is shown.
    public class HostSessionView : IRenderer, IMemoryBuffer
    {
        public IntPtr Handle { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int Stride => Width * 4;
        public int Size => Stride * Height;
        public IMemoryBuffer Buffer => this;
        public ISession Session => null;
        public bool Scaled { get; set; }
        public float ZoomScale { get; set; }
        public bool DisableClipboardSync { get; set; }

        public void Resize(int width, int height)
        {
            Dispose();
            Width = width;
            Height = height;
            Handle = Marshal.AllocHGlobal(Size);
        }

        public void Update() { }
        public void UpdateRegion(int x, int y, int width, int height) { }

        public void Dispose()
        {
            if (Handle != IntPtr.Zero) Marshal.FreeHGlobal(Handle);
            Handle = IntPtr.Zero;
        }
    }

    // RDP entries open on the project's own engine, in a view of the host; the other kinds' sessions
    // (VNC, terminals, web views...) are the host's views, which are not shipped.
    public class HostConnectorFactory : IConnectorFactory
    {
        public string ServiceName => "ConnectorFactory";
        public BaseConnector ConnectorForAddOnConnectionTypeDescriptor(AddOnConnectionTypeDescriptor descriptor, bool embedded, object parameters) => null;
        public BaseConnector ConnectorForConnectionTypeDescriptor(BaseConnectionTypeDescriptor descriptor, bool embedded = false, object parameters = null) => descriptor is RDPConnectionTypeDescriptor ? new RdpConnector(new HostSessionView()) : null;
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
