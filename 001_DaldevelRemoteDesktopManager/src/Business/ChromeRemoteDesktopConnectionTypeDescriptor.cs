/*
 * Describes the Chrome Remote Desktop connection type, which supports embedded but not external
 * opening and allows no connection overrides.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class ChromeRemoteDesktopConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        ///<inheritdoc/>
        public ChromeRemoteDesktopConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_ChromeRemoteDesktop, ConnectionType.ChromeRemoteDesktop, SvgNames.ChromeRemoteDesktop)
        {
            // With external off and embedded on, an embedded open is the path these flags allow.
            this.SupportExternal = false;
            this.SupportConnectionOverrides = false;
            this.SupportEmbedded = true;
        }
    }
}
