/*
 * Syntax languages for the code editor, numbered 0 to 6 with Default first.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CodeEditorLanguage
	{
		Default,
		PowerShell,
		SQL,
		Ini,
		Batch,
		VBScript,
		CSS
	}
}
