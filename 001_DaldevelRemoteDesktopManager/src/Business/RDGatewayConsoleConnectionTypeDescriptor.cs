using Daldevel.RemoteDesktopManager.Properties;
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for RD Gateway Console 
	/// </summary>
	public class RDGatewayConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		/// <summary>
		/// Class for gateway console connection type descriptor
		/// </summary>
		public RDGatewayConsoleConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_RDGatewayConsole, ConnectionType.RDGatewayConsole,
					SvgNames.RDGatewayConsole)
		{

			// Gateway entries accept per-entry connection overrides and credentials, and are
			// grouped with the remote sessions.
			this.SupportConnectionOverrides = true;
			this.SupportCredentials = true;
			this.ConnectionCategory = ConnectionCategory.RemoteConnection;
			this.SupportConnectionOverrides = true;
			this.SupportExternal = false;
			// Host repository support follows whatever HostTypeManager reports, rather than being
			// fixed for this type.
			this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
			this.SupportCredentialRepository = true;
		}

		/// <summary>
		/// Gets the host based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetHost(Connection connection)
		{
			// A null connection yields null, not an empty string. Callers must handle null for
			// this type.
			if (connection == null)
				return null;

			// The host is read from the entry's RD gateway settings, not from the entry's own host field.
			return connection.RDP.GatewayHostname;
		}

		/// <summary>
		/// Gets the host domain based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetHostDomain(Connection connection)
		{
			// Returns null when there is no connection, like GetHost.
			if (connection == null)
				return null;

			return connection.RDP.GatewayDomain;
		}

		/// <summary>
		/// Gets the host password based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <param name="resolving">If true, will attempt to resolve dynamic values. ie RDM:///su:U3BsdW5rIEFkbWlu:pw:1234554</param>
		/// <returns></returns>
		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			// The resolving flag is not used here. The stored gateway password is returned as is.
			if (connection == null)
				return null;

			return connection.RDP.GatewayPassword;
		}

		/// <summary>
		/// Gets the username based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetHostUserName(Connection connection)
		{
			if (connection == null)
				return null;

			return connection.RDP.GatewayUserName;
		}

		/// <summary>
		/// Gets the parameter of the connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetParameter(Connection connection)
		{
			// The parameter is the same value as the gateway host, so editing one changes what
			// both return.
			if (connection == null)
				return null;

			return connection.RDP.GatewayHostname;
		}

		/// <summary>
		/// Sets the host in the node
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="host"></param>
		public override void SetHost(Connection connection, string host)
		{
			// A null connection is ignored silently, so the caller gets no signal that nothing was
			// stored.
			if (connection == null)
				return;

			connection.RDP.GatewayHostname = host;
		}

		/// <summary>
		/// Sets the host domain.
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="domain">The domain.</param>
		public override void SetHostDomain(Connection connection, String domain)
		{
			// No null guard here. The connection must not be null, and neither must its RDGateway
			// settings.
			connection.RDP.GatewayDomain = domain;
		}

		/// <summary>
		/// Sets the host password.
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="password">The password.</param>
		public override bool SetHostPassword(Connection connection, String password)
		{
			// Always reports success once the value is assigned. The connection must be non-null.
			connection.RDP.GatewayPassword = password;
			return true;
		}

		/// <summary>
		/// Sets the host username .
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="userName">Name of the user.</param>
		public override void SetHostUserName(Connection connection, String userName)
		{
			// The connection must be non-null, like the other setters without a guard.
			connection.RDP.GatewayUserName = userName;
		}
	}
}
