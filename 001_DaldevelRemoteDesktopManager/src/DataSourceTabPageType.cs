/*
 * Tab pages of the data source settings, numbered from Connection (0) to Settings (9).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataSourceTabPageType
	{
		Connection,
		Advanced,
		Maintenance,
		Proxy,
		PrivateKey,
		Security,
		SSH,
		Upgrade,
		PrivateVault,
		Settings
	}
}
