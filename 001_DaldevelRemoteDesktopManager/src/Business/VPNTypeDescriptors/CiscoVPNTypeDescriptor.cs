/*
 * Describes the Cisco VPN type as a concentrator that supports credentials. It stores the user
 * name and password in the VPN element's Cisco-specific fields rather than the generic ones.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class CiscoVPNTypeDescriptor : VPNTypeDescriptor
    {
        public CiscoVPNTypeDescriptor()
            : base(BusinessResources.VPNApplication_Cisco, SvgNames.Cisco)
        {
            this.Category = VPNTypeCategory.Concentrator;
        }

        public override VPNApplication Application
        {
            get
            {
                return VPNApplication.Cisco;
            }
        }

        public override bool SupportCredentials
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns null for a null connection. The value comes from CiscoPassword, so it is
        /// separate from the password field the Apple and Custom descriptors use.
        /// </summary>
        public override string GetPassword(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.VPN.CiscoPassword;
        }

        public override string GetUserName(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.VPN.CiscoUserName;
        }

        /// <summary>
        /// Ignores the domain entirely, even for a null connection, leaving the VPN element
        /// unchanged.
        /// </summary>
        public override void SetDomain(Connection connection, string domain)
        {
            // this does not support domain;
        }

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null)
                return;

            connection.VPN.CiscoPassword = password;
        }

        /// <summary>
        /// Writes CiscoUserName; a null connection is silently ignored.
        /// </summary>
        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.VPN.CiscoUserName = userName;
        }
    }
}
