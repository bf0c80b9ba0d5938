/*
 * Adapts a VPN add-on to the VPNOpener contract by forwarding Open and Close to the add-on with
 * the properties stored in the connection's VPN add-on settings. The add-on's own result is then
 * wrapped in a VpnResult tagged as an add-on application.
 */
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNAddOnOpener : VPNOpener
    {
        private IVPNAddOn _addOn;
        public VPNAddOnOpener(IVPNAddOn vpnAddOn)
        {
            AddOn = vpnAddOn;
        }

        public IVPNAddOn AddOn
        {
            get { return _addOn; }
            private set { _addOn = value; }
        }

        public override VPNApplication Application
        {
            get { return VPNApplication.AddOn; }
        }

        public override string ApplicationSubType
        {
            // The add-on's identifier serves as the sub type text.
            get { return AddOn.AddOnID.ToString(); }
        }

        public override bool Close(string vpnName, Connection vpn)
        {
            return AddOn.Close(vpnName, vpn.VPN.AddOn.Properties);
        }

        public override VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null)
        {
            // The caller's parameter is not forwarded; the add-on receives null, and a null add-on
            // result yields null.
            VPNOpenResult vpnResult = AddOn.Open(vpn.VPN.AddOn.Properties, null);
            if (vpnResult == null)
                return null;

            return new VpnResult(vpn, vpn, vpnResult.VPNName, vpnResult.IsOpened, vpnResult.Process, VPNApplication.AddOn, vpn.VPN.ApplicationSubType, false);
        }
    }
}
