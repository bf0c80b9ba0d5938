/*
 * Describes the Intel AMT connection type and maps its host, port and credentials onto
 * connection.Intel. The host string and the port are stored in separate fields. GetHost and
 * SetHost pass the host through BusinessHelper.TrimPort, while SetHostWithPort stores the string
 * as given. GetHostWithPort rebuilds the combined form from the two fields. The getters do not
 * check for a null connection, but the setters return early on one.
 */
using BusinessResources = Daldevel.RemoteDesktopManager.Properties.BusinessResources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.ProcessTools;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class IntelAMTConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public IntelAMTConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_IntelAMT, ConnectionType.IntelAMT, SvgNames.IntelAMT)
		{
            this.SupportBuiltIn = true;
            this.SupportExternal = false;
            this.SupportEmbedded = true;
            this.SupportPing = true;
            this.SupportConnectionOverrides = false;
            // Whether the host repository is supported is read from HostTypeManager when each
            // descriptor is built, so it is not fixed for the type.
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
            this.SupportAfterDisconnectEvent = true;
        }

		public override string[] Keywords
		{
			get
			{
				return new string[] { "AMT" };
			}
		}

		public override string GetHost(Connection connection)
		{
			return BusinessHelper.TrimPort(connection.Intel.Host);
		}

		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			return connection.Intel.Password;
		}

		public override int GetHostPort(Connection connection)
		{
			return connection.Intel.Port;
		}

		public override string GetHostUserName(Connection connection)
		{
			return connection.Intel.Username;
		}

		public override string GetHostWithPort(Connection connection)
		{
			// A port is appended only when it is positive. For example, host "amt01" with port
			// 16992 gives "amt01:16992". A port of 0 returns the stored host unchanged.
			if (connection.Intel.Port > 0)
			{
				return $"{connection.Intel.Host}:{connection.Intel.Port}";
			}
			return connection.Intel.Host;
		}
		
		public override bool IsOfType(ConnectionType connectionType, string connectionSubType)
		{
			// The subtype is ignored, so any subtype of IntelAMT matches this descriptor.
			return this.ConnectionType == connectionType;
		}

		public override void SetHost(Connection connection, string host)
		{
			if (connection == null) return;
			connection.Intel.Host = BusinessHelper.TrimPort(host);
		}

		public override bool SetHostPassword(Connection connection, string password)
		{
			if (connection == null) return false;
			connection.Intel.Password = password;
			return true;
		}

		/// <summary>
		/// The port is kept in its own field, and the stored host string is left without a port.
		/// </summary>
		public override void SetHostPort(Connection connection, int port)
		{
			if(connection == null) return;
			// The host is rebuilt from the trimmed host and the new port, then SetHost trims it
			// again before storing it. The port is written to its own field afterwards.
			this.SetHost(connection, BusinessHelper.BuildHost(BusinessHelper.TrimPort(connection.Intel.Host), port));
			connection.Intel.Port = port;
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
			if (connection == null) return;
			connection.Intel.Username = userName;
		}

		public override void SetHostWithPort(Connection connection, string host)
		{
			if (connection == null) return;
			// The string is stored untrimmed, and Intel.Port is left as it was.
			connection.Intel.Host = host;
		}
	}
}
