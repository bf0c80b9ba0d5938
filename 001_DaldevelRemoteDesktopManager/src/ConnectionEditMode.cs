/*
 * Editor contexts: Default, Template, Batch, Child or View, numbered 0 to 4.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionEditMode
	{
		Default,
		Template,
		Batch,
		Child,
		View
	}
}
