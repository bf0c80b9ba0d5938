using Daldevel.RemoteDesktopManager.Properties;
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Splunk Connection 
	/// </summary>
	public class SplunkConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		/// <summary>
		/// Class for SplunkConnectionTypeDescriptor
		/// </summary>
		public SplunkConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_Splunk, ConnectionType.Splunk,
					SvgNames.Splunk)
		{
			// Splunk entries open embedded only and sit in the Content category. Credentials may
			// come from the entry or from the repository.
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
			// There is no null guard. The connection and its Splunk settings must exist, and the
			// resolving flag is not used.
			return connection.Splunk.Password;
		}

		/// <summary>
		/// Gets the username based on the specified connection.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <returns></returns>
		public override string GetHostUserName(Connection connection)
		{
			// Reads the user name from the Splunk settings, with the same non-null precondition.
			return connection.Splunk.UserName;
		}

		/// <summary>
		/// Sets the host password.
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="password">The password.</param>
		public override bool SetHostPassword(Connection connection, String password)
		{
			// Always reports success. It throws if the connection is null.
			connection.Splunk.Password = password;
			return true;
		}

		/// <summary>
		/// Sets the host username .
		/// </summary>
		/// <param name="connection">The node.</param>
		/// <param name="userName">Name of the user.</param>
		public override void SetHostUserName(Connection connection, String userName)
		{
			// The connection must be non-null. The user name is stored only in the Splunk
			// settings.
			connection.Splunk.UserName = userName;
		}
	}
}
