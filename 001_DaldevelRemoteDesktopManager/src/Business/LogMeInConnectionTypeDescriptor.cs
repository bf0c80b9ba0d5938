/*
 * Describes the LogMeIn connection type and maps its fields on connection.LogMeIn. None of the
 * overrides checks for a null connection. The URL field serves as the host URL, the main URL and
 * the launch parameter, while GetHost returns the imported name.
 */
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.LogMeInSession;
using Daldevel.RemoteDesktopManager.LogMeInManagement;
using BusinessResources = Daldevel.RemoteDesktopManager.Properties.BusinessResources;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class LogMeInConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		public LogMeInConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_LogMeIn, ConnectionType.LogMeIn, SvgNames.LogMeIn)
		{
			this.SupportExternal = true;
			this.SupportEmbedded = true;
			this.SupportReconnectEmbedded = true;
			this.SupportBuiltIn = true;
		}

		public override string DefaultOS
		{
			get
			{
				// A fixed OS name is returned as this type's default, whatever the connection
				// holds.
				return "LinuxGeneric";
			}
		}

		public override string GetHost(Connection connection)
		{
			// The host reported for this type is the RSS import name, not the URL.
			return connection.LogMeIn.RssImportName;
		}

		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			return connection.LogMeIn.Password;
		}

		public override string GetHostUrl(Connection connection)
		{
			return connection.LogMeIn.Url;
		}

		public override string GetHostUserName(Connection connection)
		{
			return connection.LogMeIn.UserName;
		}

		public override string GetHostUrlMain(Connection connection)
		{
			// This returns the same Url field as GetHostUrl and GetParameter, so setting it
			// through SetHostUrl changes all three.
			return connection.LogMeIn.Url;
		}

		public override string GetParameter(Connection connection)
		{
			return connection.LogMeIn.Url;
		}

		public override bool SetHostPassword(Connection connection, string password)
		{
			connection.LogMeIn.Password = password;
			// The method returns true in every case, and a null connection throws before the
			// assignment.
			return true;
		}

		public override void SetHostUrl(Connection connection, string url)
		{
			connection.LogMeIn.Url = url;
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
			connection.LogMeIn.UserName = userName;
		}
	}
}
