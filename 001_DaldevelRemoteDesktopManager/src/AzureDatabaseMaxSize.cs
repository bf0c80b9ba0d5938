/*
 * Azure database size caps from 100 MB to 500 GB, numbered 0 to 16 in ascending order; each number
 * is a position, not a size.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AzureDatabaseMaxSize
	{
		Size100MB,
		Size500MB,
		Size1GB,
		Size2GB,
		Size5GB,
		Size10GB,
		Size20GB,
		Size30GB,
		Size40GB,
		Size50GB,
		Size100GB,
		Size150GB,
		Size200GB,
		Size250GB,
		Size300GB,
		Size400GB,
		Size500GB
	}
}
