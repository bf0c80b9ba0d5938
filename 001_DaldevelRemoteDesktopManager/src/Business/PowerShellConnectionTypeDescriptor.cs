/*
 * Describes the PowerShell entry type and maps its host, domain, port, credentials and command
 * onto connection.PowerShell. Open sessions are found by looking up running processes by name. The
 * host and the port are kept apart: SetHost trims any port through the helper service, and
 * SetHostPort writes the port field alone. Only SetHost guards against a null connection.
 */
using Daldevel.RemoteDesktopManager.Managers;
using BusinessResources = Daldevel.RemoteDesktopManager.Properties.BusinessResources;
using Daldevel.RemoteDesktopManager.ProcessTools;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PowerShellConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_FILE_NAME = "powershell.exe";
        public const string APPLICATION_NAME = "PowerShell";
        /// <summary>
        /// This name is passed to the base process lookup in GetOpenedConnections.
        /// </summary>
        public const string PROCESS_NAME = "powershell";
        public PowerShellConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_PowerShell, ConnectionType.PowerShell, SvgNames.PowerShell)
		{
			this.ConnectionCategory = ConnectionCategory.Other;
			this.SupportExternal = true;
			this.SupportEmbedded = true;
			this.SupportCredentials = true;
			this.SupportCredentialRepository = true;
			this.SupportBuiltIn = true;
			// Whether the host repository is supported is read from HostTypeManager when the
			// descriptor is built.
			this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
			this.SupportRunAs = true;
			// Run-as and pre-connect support are set here on top of the credential and embedding
			// flags.
			this.SupportPreConnect = true;
			this.IsMisc = true;
			this.SupportConnectionOverrides = true;

			this.EnsureDefaultApplication();
        }		
		
		public override string GetHost(Connection connection)
		{
			return connection.PowerShell.Host;
		}

		public override string GetHostDomain(Connection connection)
		{
			return connection.PowerShell.Domain;
		}

		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			return connection.PowerShell.Password;
		}

		public override int GetHostPort(Connection connection)
		{
			return connection.PowerShell.Port;
		}

		public override string GetHostUserName(Connection connection)
		{
			return connection.PowerShell.UserName;
		}

		public override OpenedConnection[] GetOpenedConnections()
		{
			// Open sessions are found by process name through the base helper.
			return base.GetOpenedConnectionsFromProcess(PROCESS_NAME);
		}

		public override string GetParameter(Connection connection)
		{
			// The launch parameter is the command to run, not the host.
			return connection.PowerShell.Command;
		}

		public override void SetHost(Connection connection, string host)
		{
			if (connection == null) return;
			// The port is trimmed off through BusinessManager.HelperService, so the host field
			// holds only the host name and the port lives in PowerShell.Port.
			connection.PowerShell.Host = BusinessManager.HelperService.TrimPort(host);
		}

		public override void SetHostDomain(Connection connection, string domain)
		{
			connection.PowerShell.Domain = domain;
		}

		public override bool SetHostPassword(Connection connection, string password)
		{
			connection.PowerShell.Password = password;
			// The method returns true in every case, and a null connection throws.
			return true;
		}

		public override void SetHostPort(Connection connection, int port)
		{
			// Only the port field changes, and the stored host is not rebuilt.
			connection.PowerShell.Port = port;
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
			connection.PowerShell.UserName = userName;
		}

		private void EnsureDefaultApplication()
		{
		}
	}
}
