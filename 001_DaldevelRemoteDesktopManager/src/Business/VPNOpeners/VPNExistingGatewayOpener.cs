/*
 * Treats an existing gateway as a VPN that is already available: Open starts nothing and reports
 * success under the connection's own name, and Close does nothing and returns true.
 */
namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNExistingGatewayOpener : VPNOpener
    {
        public override VPNApplication Application
        {
            get { return VPNApplication.Gateway; }
        }

        public override bool Close(string vpnName, Connection vpn)
        {
            return true;
        }

        public override VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null)
        {
            return new VpnResult(vpn, vpn, vpn.Name, true, null, this.Application, this.ApplicationSubType, false);
        }
    }
}
