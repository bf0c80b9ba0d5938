/*
 * Clipboard copy methods: Default, Legacy or PasteOnce, numbered 0 to 2.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ClipboardCopyMethod
	{
		Default,
		Legacy,
		PasteOnce
	}
}
