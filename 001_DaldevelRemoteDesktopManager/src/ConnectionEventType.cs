/*
 * Kinds of event actions a connection can run, numbered from None (0) to CopyToClipboard (6).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionEventType
	{
		None = 0,
		Script = 1,
		CommandLine = 2,
		PromptMessage = 3,
		MacroScript = 4,
		PowerShell = 5,
		CopyToClipboard = 6
	}
}
