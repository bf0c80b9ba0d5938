/*
 * VPN connection subclass whose Clone makes a memberwise copy. When an AddOn exists, the copy gets
 * AddOn.Clone() instead of sharing the same AddOn reference.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.VPN;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class VPNConnectionMac : VPNConnection
    {
        public VPNConnectionMac()
            : base()
        {
        }

        public new VPNConnectionMac Clone()
        {
            var clone = MemberwiseClone() as VPNConnectionMac;
            if (clone != null && AddOn != null)
                clone.AddOn = AddOn.Clone();
            return clone;
        }
    }
}
