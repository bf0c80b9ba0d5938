/*
 * Where connections come from: the Default data source (0) or the PrivateVault (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataSourceConnectionSource
	{
		Default,
		PrivateVault
	}
}
