/*
 * RDP compression levels by protocol version; Default is -1, below RDP4 at 0.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CompressionLevel
	{
		Default = -1,
		RDP4 = 0,
		RDP5 = 1,
		RDP6 = 2,
		RDP61 = 3,
		RDP8 = 4
	}
}
