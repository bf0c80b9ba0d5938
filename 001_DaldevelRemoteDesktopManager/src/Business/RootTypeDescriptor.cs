using Daldevel.RemoteDesktopManager.Properties;
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Root 
	/// </summary>
	public class RootTypeDescriptor : ConnectionTypeDescriptor
	{
		/// <summary>
		/// Class for root connection type descriptor
		/// </summary>
		public RootTypeDescriptor() : base(BusinessResources.ConnectionType_Root, ConnectionType.Root,
					SvgNames.Root)
		{
			// Root is a predefined node that cannot be opened, pinged or shown fullscreen, in
			// either mode.
			this.SupportEmbedded = false;
			this.SupportExternal = false;
			this.SupportFullscreen = false;
			this.SupportOpen = false;
			this.SupportPing = false;
			this.ConnectionCategory = ConnectionCategory.System;
		}

		/// <summary>
		/// Gets the host domain based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetHostDomain(Connection connection)
		{
			// Unlike the gateway type, the root getters return an empty string for a null
			// connection, so callers here never receive null.
			if (connection == null)
				return string.Empty;

			// Root credentials are stored in the connection's Root settings.
			return connection.Root.Domain;
		}

		/// <summary>
		/// Gets the host password based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <param name="resolving">If true, will attempt to resolve dynamic values. ie RDM:///su:U3BsdW5rIEFkbWlu:pw:1234554</param>
		/// <returns></returns>
		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			// The resolving flag is ignored. The stored root password is returned unchanged.
			if (connection == null)
				return string.Empty;

			return connection.Root.Password;
		}

		/// <summary>
		/// Gets the username based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetHostUserName(Connection connection)
		{
			if (connection == null)
				return string.Empty;

			return connection.Root.UserName;
		}

		/// <summary>
		/// Gets the parameter of the connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetParameter(Connection connection)
		{
			// Root has no parameter, and this returns an empty string even when the connection is
			// null.
			return string.Empty;
		}

		/// <summary>
		/// Sets the host domain.
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="domain">The domain.</param>
		public override void SetHostDomain(Connection connection, String domain)
		{
			// A null connection is ignored and nothing is stored.
			if (connection == null)
				return;

			connection.Root.Domain = domain;
		}

		/// <summary>
		/// Sets the host password.
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="password">The password.</param>
		public override bool SetHostPassword(Connection connection, String password)
		{
			// Reports false only when the connection is null, so the caller can tell that the
			// password was not stored.
			if (connection == null)
				return false;

			connection.Root.Password = password;
			return true;
		}

		/// <summary>
		/// Sets the host username .
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="userName">Name of the user.</param>
		public override void SetHostUserName(Connection connection, String userName)
		{
			if (connection == null)
				return;

			connection.Root.UserName = userName;
		}
	}
}
