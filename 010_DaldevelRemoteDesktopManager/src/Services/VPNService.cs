/*
 * Exposes VPNManager's VPN operations as a service typed for VPNApplication and VPNTypeDescriptor.
 * Descriptors, Find, opening, closing, group names, opened connections and the wait display are
 * forwarded to the manager, while IsExcludedType and IsLinkableVPN are answered inside the class.
 * The class keeps no fields, and ServiceInitializer registers one instance under IVPNService.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    using Android.Content;
    using System.Security;
    using System.Security.Cryptography;
    using Business.ConnectionTypeDescriptors;
    using Daldevel.RemoteDesktopManager.Business.Connectors;
    using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
    using Daldevel.RemoteDesktopManager.Business.ConnectionTypeSettings.VPN;
    using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors.Connectors;
    using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors.Settings;
    using Daldevel.RemoteDesktopManager.Controllers;

    public interface IVPNService : IBaseConnectionTypeService<VPNApplication, VPNTypeDescriptor>
    {
        bool CloseVPN(Connection connection, bool forceClose = false);

        string[] GetAllVPNGroupName(Connection[] connections);

        OpenedConnection[] GetOpenedConnections();

        bool IsExcludedType(VPNTypeDescriptor vpnTypeDescriptor);

        bool IsLinkableVPN(Connection connection);

        VpnResult OpenVPN(Connection connection, OpenConnectionParameter parameter = null);

        void ShowWaitVPN(int waitTime);
    }

    public class VPNService : IVPNService
    {
        #region IService Members

        public string ServiceName => "VPNService";

        #endregion

        #region IVPNService Members

        public VPNTypeDescriptor[] Descriptors => VPNManager.Descriptors;

        /// <summary>
        /// Explicit implementation for the untyped base interface. It returns the same
        /// VPNTypeDescriptor array, which C# array covariance lets it hand back as
        /// IConnectionTypeDescriptor[] without copying.
        /// </summary>
        IConnectionTypeDescriptor[] IBaseConnectionTypeService.Descriptors => this.Descriptors;

        public bool CloseVPN(Connection connection, bool forceClose = false)
        {
            return VPNManager.CloseVPN(connection, forceClose);
        }

        public VPNTypeDescriptor Find(VPNApplication connectionType, string connectionSubType)
        {
            return VPNManager.Find(connectionType, connectionSubType);
        }

        public string[] GetAllVPNGroupName(Connection[] connections)
        {
            return VPNManager.GetAllVPNGroupName(connections);
        }

        public OpenedConnection[] GetOpenedConnections()
        {
            return VPNManager.GetOpenedConnections();
        }

        public bool IsExcludedType(VPNTypeDescriptor vpnTypeDescriptor)
        {
            return false;
        }

        public bool IsLinkableVPN(Connection connection)
        {
            return false;
        }

        public VpnResult OpenVPN(Connection connection, OpenConnectionParameter parameter = null)
        {
            return VPNManager.OpenVPN(connection, parameter);
        }

        /// <summary>
        /// Because this overload exists, a call OpenVPN(connection) binds here rather than to the
        /// version with the optional parameter, since C# prefers a candidate that needs no default
        /// arguments. Both overloads send null to VPNManager, so the outcome is the same.
        /// </summary>
        public VpnResult OpenVPN(Connection connection)
        {
            return VPNManager.OpenVPN(connection, null);
        }

        public void ShowWaitVPN(int waitTime)
        {
            VPNManager.ShowWaitVPN(waitTime);
        }

        #endregion
    }
}
