using Daldevel.RemoteDesktopManager.Properties;
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for TeamViewer Console 
	/// </summary>
	public class TeamViewerConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		/// <summary>
		/// Class for teamviewer console connection type descriptor
		/// </summary>
		public TeamViewerConsoleConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_TeamViewerConsole, ConnectionType.TeamViewerConsole,
					SvgNames.TeamViewerConsole)
		{
			// TeamViewer Console entries open embedded only, in the Tools category. Credentials
			// may come from the entry or from the repository.
			this.SupportEmbedded = true;
			this.SupportCredentials = true;
			this.ConnectionCategory = ConnectionCategory.Other;
			this.SupportConnectionOverrides = true;
			this.SupportExternal = false;
			this.SupportCredentials = true;
			this.SupportCredentialRepository = true;
		}

		/// <summary>
		/// Gets the host password based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <param name="resolving">If true, will attempt to resolve dynamic values. ie RDM:///su:U3BsdW5rIEFkbWlu:pw:1234554</param>
		/// <returns></returns>
		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			// There is no null guard. The connection and its TeamViewerConsole settings must
			// exist, and the resolving flag is not used.
			return connection.TeamViewerConsole.Password;
		}

		/// <summary>
		/// Gets the username based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetHostUserName(Connection connection)
		{
			// Reads the user name from the TeamViewerConsole settings, with the same non-null
			// precondition.
			return connection.TeamViewerConsole.UserName;
		}

		/// <summary>
		/// Sets the host password.
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="password">The password.</param>
		public override bool SetHostPassword(Connection connection, String password)
		{
			// Always reports success. It throws if the connection is null.
			connection.TeamViewerConsole.Password = password;
			return true;
		}

		/// <summary>
		/// Sets the host username .
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="userName">Name of the user.</param>
		public override void SetHostUserName(Connection connection, String userName)
		{
			// The connection must be non-null. The user name is stored only in the
			// TeamViewerConsole settings.
			connection.TeamViewerConsole.UserName = userName;
		}
	}
}
