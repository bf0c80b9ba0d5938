/*
 * Describes the VPN connection type. Almost every host accessor looks up the VPN service
 * implementation through VPNService.Find, using the connection's VPN application and application
 * subtype, and hands the work to it. When no implementation is found, getters return null, setters
 * do nothing and SetHostPassword returns false. The same lookup also decides the missing add-on
 * report and the suffix added to the type name.
 */
using System;
using System.Collections.Generic;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;
using RemoteDesktopManager.AddOn;

#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VPNConnectionTypeDescriptor : Daldevel.RemoteDesktopManager.Business.ConnectionTypeDescriptor {
        
        public VPNConnectionTypeDescriptor() : 
                base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.ConnectionType_VPN, Daldevel.RemoteDesktopManager.ConnectionType.VPN, Daldevel.RemoteDesktopManager.Managers.SvgNames.VPN)
        {
            // Enables external mode, pre-connect, credentials, credential repository and
            // connection overrides, and closes external logs automatically.
            this.SupportExternal = true;
            this.SupportPreConnect = true;
            this.SupportCredentials = true;
            this.SupportCredentialRepository = true;
            // Host repository support follows the global HostTypeManager setting rather than a
            // fixed value.
            this.SupportHostRepository = Daldevel.RemoteDesktopManager.Managers.HostTypeManager.IsRepositorySupported;
            this.ConnectionSubCategory = Daldevel.RemoteDesktopManager.ConnectionRemoteConnectionCategory.General;
            this.SupportConnectionOverrides = true;
            this.SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
        }
        
	    public override String[] Keywords {
			get {
				var keywords = new List<string> {
					"vpn",
					"load",
					"balance",
					"network",
					"network",
				};

				return keywords.ToArray ();			
			}
		}

		public override string GetHost(Connection connection)
		{
			// The lookup needs both the application and the subtype; a null result means that no
			// matching VPN implementation is registered.
			var type = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
			return type != null ? type.GetHost(connection) : null;
		}

		public override string GetHostDomain(Connection connection)
	    {
		    var type = VPNService.Find(connection.VPN.Application, connection.VPN.ApplicationSubType);
			return type != null ? type.GetDomain(connection) : null;
		}

		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			var type = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
			return type != null ? type.GetPassword(connection) : null;
		}

		public override string GetHostUserName(Connection connection)
		{
			var type = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
			return type != null ? type.GetUserName(connection) : null;
		}

		public override string[] GetMissingAddOnID(Connection connection)
		{
			// Only a VPN connection whose implementation cannot be found is reported. A subtype
			// that is not a GUID is returned as the missing add-on ID, while a GUID subtype
			// returns null.
			if (connection != null && connection.ConnectionType == ConnectionType.VPN)
			{
				if (VPNService.Find(connection.VPN.Application, connection.VPN.ApplicationSubType) == null)
				{
					if (!StringUtils.IsGuid(connection.VPN.ApplicationSubType))
						return new[] { connection.VPN.ApplicationSubType };
				}
			}

			return null;
		}

		public override OpenedConnection[] GetOpenedConnections()
	    {
		    // Opened connections come from the VPN service as a whole, not from a single
		    // connection.
		    return VPNService.GetOpenedConnections();
	    }   

		public override string GetParameter(Connection connection)
		{
			var type = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
			// The parameter is the same value that GetHost returns.
			return type != null ? type.GetHost(connection) : null;
		}

		public override void SetHost(Connection connection, string host)
		{
			var type = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
			if (type != null)
				type.SetHost(connection, host);
		}

		public override void SetHostDomain(Connection connection, string domain)
	    {
		    var type = VPNService.Find(connection.VPN.Application, connection.VPN.ApplicationSubType);
		    if (type != null)
			    type.SetDomain(connection, domain);
	    }

	    public override bool SetHostPassword (Connection connection, string password)
		{
			var type = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
			// The true or false result tells the caller whether a VPN implementation was available
			// to store the password.
			if (type != null) {
				type.SetPassword (connection, password);
				return true;
			}
			return false;
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
			var type = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
			if (type != null)
				type.SetUserName (connection, userName);
		} 	   
	    
	    public override string TypeName(Connection connection)
		{
			// Appends the implementation's display name when one is found; for example, a base
			// name X and a display name Y give "X - Y". A null connection keeps the base name.
			var type = base.TypeName (connection);
			
			if (connection != null)
			{
				var vpnType = VPNService.Find (connection.VPN.Application, connection.VPN.ApplicationSubType);
				if (vpnType != null)
					type += " - " + vpnType.DisplayName;
			}
			
			return type;
		}
    }
}
