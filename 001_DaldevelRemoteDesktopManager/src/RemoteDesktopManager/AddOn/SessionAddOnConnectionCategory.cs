/*
 * Enumerates seven categories with RemoteConnection as 0; Local follows Document and equals 6.
 */
namespace RemoteDesktopManager.AddOn
{
	public enum SessionAddOnConnectionCategory
	{
		RemoteConnection,
		Virtualization,
		Other,
		System,
		CloudExplorer,
		Document,

		Local
	}
}
