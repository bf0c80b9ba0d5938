/*
 * Describes the XenServer console connection type as a built-in, non-external virtualization
 * connection with support for credentials and the credential repository. Its host accessors read
 * and write the connection's XenServer settings directly. GetHost and SetHost guard against a null
 * connection, but the other accessors dereference it and so require a non-null connection.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Business
{
    public class XenServerConsoleConnectionTypeDescriptor : Daldevel.RemoteDesktopManager.Business.ConnectionTypeDescriptor {
        
        public XenServerConsoleConnectionTypeDescriptor() : 
                base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.ConnectionType_XenServer, Daldevel.RemoteDesktopManager.ConnectionType.XenServer, Daldevel.RemoteDesktopManager.Managers.SvgNames.XenServer)
        {
            this.SupportConnectionOverrides = true;
            this.SupportExternal = false;
            this.SupportBuiltIn = true;
            this.SupportCredentials = true;
            this.SupportCredentialRepository = true;
            // Host repository support follows the global HostTypeManager setting.
            this.SupportHostRepository = Daldevel.RemoteDesktopManager.Managers.HostTypeManager.IsRepositorySupported;
            this.ConnectionCategory = Daldevel.RemoteDesktopManager.ConnectionCategory.Virtualization;
            this.SupportConnectionOverrides = true;
        }
        
	    public override String[] Keywords {
			get {
				var keywords = new List<string>
				{
				    "xen",
				    "server"
				};

				return keywords.ToArray ();			
			}
		}

		public override string GetHost(Connection connection)
		{
			// A null connection returns null instead of throwing.
			if (connection == null)
				return null;

			return connection.XenServer.Host;
		}
         

		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			return connection.XenServer.Password;
		}

		public override int GetHostPort(Connection connection)
		{

			// The port is returned exactly as stored, with no default applied.
			return connection.XenServer.Port;
		}

		public override string GetHostUserName(Connection connection)
		{
			return connection.XenServer.UserName;
		}

		public override string GetHostWithPort(Connection connection)
		{
			// Passes the guarded host and the stored port to the helper, which builds the combined
			// host string.
			return BusinessManager.HelperService.BuildHost(GetHost(connection), connection.XenServer.Port);
		}

		public override string GetParameter(Connection connection)
		{
			return connection.XenServer.Host;
		}


		public override void SetHost(Connection connection, string host)
		{
			// A null connection is ignored, so nothing is written.
			if (connection == null)
				return;

			connection.XenServer.Host = host;
		}


		public override bool SetHostPassword(Connection connection, string password)
		{
			connection.XenServer.Password = password;		
			// Returns true unconditionally, because the password is always stored directly on the
			// XenServer settings.
			return true; 
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
			connection.XenServer.UserName = userName;
		}
    }
}
