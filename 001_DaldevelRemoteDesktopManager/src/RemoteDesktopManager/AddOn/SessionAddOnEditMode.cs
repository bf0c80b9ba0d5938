/*
 * Enumerates the four edit modes passed to the editors' LoadInControls; Default equals 0.
 */
namespace RemoteDesktopManager.AddOn
{
	public enum SessionAddOnEditMode
	{
		Default,
		Template,
		Batch,
		Child
	}
}
