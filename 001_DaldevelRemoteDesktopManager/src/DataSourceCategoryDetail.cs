/*
 * Whether a data source is a File (0) or a Database (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataSourceCategoryDetail
	{
		File,
		Database
	}
}
