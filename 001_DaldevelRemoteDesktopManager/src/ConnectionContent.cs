namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Implicit numbering from Connection at 0 up to Macro at 18, so inserting a value moves every
	/// later one.
	/// </summary>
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
		Macro
	}
}
