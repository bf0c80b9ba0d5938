/*
 * Describes the generic Host entry type. The constructor sets what the type supports, and the
 * overrides map the host, domain, user name and password onto the connection's HostDetails. Every
 * accessor and setter except GetParameter returns null, false or nothing when the connection is
 * null.
 */
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;
using BusinessResources = Daldevel.RemoteDesktopManager.Properties.BusinessResources;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class HostConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		public HostConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_Host, ConnectionType.Host, SvgNames.Host)
		{
			// Both external and embedded modes are enabled, and credentials may come from the
			// entry or the credential repository. The host repository is disabled for this type.
			this.SupportConnectionOverrides = true;
			this.ConnectionCategory = ConnectionCategory.RemoteConnection;
			this.ConnectionSubCategory = ConnectionRemoteConnectionCategory.Other;
			this.SupportExternal = true;
			this.SupportEmbedded = true;
			this.SupportCredentialRepository = true;
			this.SupportCredentials = true;
			this.SupportHostRepository = false;
		}

		public override string[] Keywords
		{
			get
			{
				// A new array is built on each read, so callers may change the result without
				// affecting later reads.
				return new string[] { "RDP", "VNC", "Host" };
			}
		}

		public override string GetHost(Connection connection)
		{
			if (connection == null) return null;
			return connection.HostDetails.Host;
		}

		public override string GetHostDomain(Connection connection)
		{
			if (connection == null) return null;
			return connection.HostDetails.Domain;
		}

		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			if (connection == null) return null;
			return connection.HostDetails.Password;
		}

		public override string GetHostUserName(Connection connection)
		{
			if (connection == null) return null;
			return connection.HostDetails.UserName;
		}

		public override string GetParameter(Connection connection)
		{
			// Unlike the other accessors, this one has no null check, so callers must pass a
			// non-null connection. The launch parameter is simply the host name.
			return connection.HostDetails.Host;
		}

		public override void SetHost(Connection connection, string host)
		{
			if (connection == null) return;
			connection.HostDetails.Host = host;
		}

		public override void SetHostDomain(Connection connection, string domain)
		{
			if (connection == null) return;
			connection.HostDetails.Domain = domain;
		}

		/// <summary>
		/// The return value is false only for a null connection. Any string, including null, is
		/// stored as the password.
		/// </summary>
		public override bool SetHostPassword(Connection connection, string password)
		{
			if (connection == null) return false;
			connection.HostDetails.Password = password;
			return true;
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
			if (connection == null) return;
			connection.HostDetails.UserName = userName;
		}
	}
}
