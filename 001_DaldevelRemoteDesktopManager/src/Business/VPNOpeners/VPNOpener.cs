/*
 * Abstract base for VPN openers: each subclass names its VPNApplication and opens or closes a VPN
 * connection, and ApplicationSubType defaults to an empty string.
 */
namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public abstract class VPNOpener
    {
        public abstract VPNApplication Application { get; }

        public virtual string ApplicationSubType 
        { 
            get
            {
                return string.Empty;
            }         
        }

        public abstract bool Close(string vpnName, Connection vpn);
        public abstract VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null);
    }
}
