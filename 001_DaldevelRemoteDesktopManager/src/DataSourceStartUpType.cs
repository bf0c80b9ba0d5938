/*
 * Which data source opens at startup: the default one (0), the last one used (1), or a prompt (2).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataSourceStartUpType
	{
		UseDefaultDatasource = 0,
		OpenLastUsedDatasource = 1,
		PromptForDatasource = 2
	}
}
