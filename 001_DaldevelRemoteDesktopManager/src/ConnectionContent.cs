/*
 * Kinds of entry content, numbered 0 to 18 in declared order; CredentialsWithSubConnections,
 * MacroOrScriptOnly and Hosts carry on as 19 to 21.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionContent
	{
		Connection,
		Session,
		LocalTemplate,
		SharedTemplate,
		Credential,
		VPN,
		Group,
		SessionTool,
		ApplicationTool,
		Contact,
		Computer,
		DataEntry,
		CredentialsAndCredentialDataEntries,
		MacroScript,
		ConnectionStrings,
		Document,
		Phonebook,
		Sync,
		Macro,
		// Names the callers use for the members above, and the members they add.
		CredentialsWithSubConnections,
		MacroOrScriptOnly,
		Hosts,
		/// <summary>
		/// Each plural below has the same value as its singular, and All equals Connection (0), so
		/// by value the two names are one and the same.
		/// </summary>
		All = Connection,
		Sessions = Session,
		LocalTemplates = LocalTemplate,
		Templates = SharedTemplate,
		Credentials = Credential,
		VPNs = VPN,
		Groups = Group,
		SessionTools = SessionTool,
		ApplicationTools = ApplicationTool,
		Contacts = Contact,
		DataEntries = DataEntry,
		Computers = Computer,
		Macros = Macro,
		Documents = Document,
		Phonebooks = Phonebook,
		MacroScriptTools = MacroScript
	}
}
