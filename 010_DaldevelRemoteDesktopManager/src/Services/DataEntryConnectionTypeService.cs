/*
 * Forwards data-entry descriptor lookups, host and credential reads, and Touch calls to the static
 * DataEntryConnectionTypeManager. The class plugs DataEntryConnectionType into
 * BaseConnectionTypeService, and its overrides make the base host getters read through the
 * data-entry manager. The Touch methods hand over the connection, an OpenSessionComment prompt and
 * sometimes a description or label, and all return void. Callers therefore learn nothing of the
 * outcome unless the manager throws.
 */
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class DataEntryConnectionTypeService : BaseConnectionTypeService<DataEntryConnectionType, DataEntryConnectionTypeDescriptor>, IDataEntryConnectionTypeService
	{
		/// <summary>
		/// Read from the manager on each access. The array is typed as IConnectionTypeDescriptor[],
		/// so callers cast elements to DataEntryConnectionTypeDescriptor when they need its
		/// members.
		/// </summary>
		public override IConnectionTypeDescriptor[] Descriptors => DataEntryConnectionTypeManager.Descriptors;

		public override string ServiceName => nameof(DataEntryConnectionTypeService);

		public override DataEntryConnectionTypeDescriptor Find(DataEntryConnectionType connectionType, string connectionSubType)
		{
			return DataEntryConnectionTypeManager.Find(connectionType, connectionSubType);
		}


		/// <summary>
		/// Maps one display mode to another through the manager, so the mode a data entry uses can
		/// differ from the one requested.
		/// </summary>
		public ConnectionDisplayMode GetDataEntryDisplayMode(ConnectionDisplayMode displayMode)
		{
			return DataEntryConnectionTypeManager.GetDataEntryDisplayMode(displayMode);
		}


		/// <summary>
		/// Returns the manager's array of the custom clipboard actions enabled for this connection.
		/// </summary>
		public ConnectionCustomAction[] GetEnabledClipboardCustomAction(Connection connection)
		{
			return DataEntryConnectionTypeManager.GetEnabledClipboardCustomAction(connection);
		}


		/// <summary>
		/// These overrides replace the base host getters, so base-class code asking a data entry
		/// for host, domain, credentials or port gets the data-entry manager's answer.
		/// </summary>
		public override string GetHost(Connection connection)
		{
			return DataEntryConnectionTypeManager.GetHost(connection);
		}


		public override string GetHostDomain(Connection connection, bool resolving = true)
		{
			return DataEntryConnectionTypeManager.GetHostDomain(connection);
		}


		public override string GetHostPassword(Connection connection, bool resolving = true)
		{
			return DataEntryConnectionTypeManager.GetHostPassword(connection);
		}


		public override int GetHostPort(Connection connection)
		{
			return DataEntryConnectionTypeManager.GetHostPort(connection);
		}


		public override string GetHostUserName(Connection connection, bool resolving = true)
		{
			return DataEntryConnectionTypeManager.GetHostUserName(connection);
		}


		public override string GetHostWithPort(Connection connection)
		{
			return DataEntryConnectionTypeManager.GetHostWithPort(connection);
		}


		public string GetTypeID(DataEntryConnectionType connectionType, string connectionSubType)
		{
			return DataEntryConnectionTypeManager.GetTypeID(connectionType, connectionSubType);
		}


		/// <summary>
		/// Unlike the Touch methods below, this takes a comment argument rather than a prompt. Both
		/// kinds are OpenSessionComment values passed on as given.
		/// </summary>
		public void SuppliedLoginCredentials(Connection connection, OpenSessionComment comment)
		{
			DataEntryConnectionTypeManager.SuppliedLoginCredentials(connection, comment);
		}


		public void TouchCopyConnectionString(Connection connection, OpenSessionComment prompt)
		{
			DataEntryConnectionTypeManager.TouchCopyConnectionString(connection, prompt);
		}


		/// <summary>
		/// The prompt defaults to null, so callers can copy custom data identified by its label
		/// without supplying one.
		/// </summary>
		public void TouchCopyCustomData(Connection connection, string customDataLabel, OpenSessionComment prompt = null)
		{
			DataEntryConnectionTypeManager.TouchCopyCustomData(connection, customDataLabel, prompt);
		}


		public void TouchCopyDomain(Connection connection, OpenSessionComment prompt, string description)
		{
			DataEntryConnectionTypeManager.TouchCopyDomain(connection, prompt, description);
		}


		public void TouchCopyPassword(Connection connection, OpenSessionComment prompt, string description)
		{
			DataEntryConnectionTypeManager.TouchCopyPassword(connection, prompt, description);
		}


		public void TouchCopyUserName(Connection connection, OpenSessionComment prompt, string description)
		{
			DataEntryConnectionTypeManager.TouchCopyUserName(connection, prompt, description);
		}


		/// <summary>
		/// The credential entry comes first and the connection it serves second. Swapping them
		/// still compiles, because both are Connection.
		/// </summary>
		public void TouchCredentialUsed(Connection credential, Connection connection, CredentialRepositoryDestination destination)
		{
			DataEntryConnectionTypeManager.TouchCredentialUsed(credential, connection, destination);
		}


		public void TouchExecuteTypingMacro(Connection connection, OpenSessionComment prompt)
		{
			DataEntryConnectionTypeManager.TouchExecuteTypingMacro(connection, prompt);
		}


        public void TouchLoginCredentials(Connection connection, OpenSessionComment prompt)
        {
            DataEntryConnectionTypeManager.TouchLoginCredentials(connection, prompt);
        }


        /// <summary>
        /// The description defaults to an empty string rather than null. That empty string is what
        /// reaches the manager when the caller omits it.
        /// </summary>
        public void TouchViewPassword(Connection connection, OpenSessionComment prompt, string description = "")
		{
			DataEntryConnectionTypeManager.TouchViewPassword(connection, prompt, description);
		}
	}
}
