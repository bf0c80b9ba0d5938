/*
 * Color depths from 16 colors (0) to 24-bit (3), in order of rising depth.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CitrixColorDepth
	{
		Color16 = 0,
		Color256 = 1,
		Color16Bit = 2,
		Color24Bit = 3
	}
}
