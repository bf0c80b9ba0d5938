/*
 * Two character-size options: cs7 is 0 and cs8 is 1.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum BitsPerByte
	{
		cs7,
		cs8
	}
}
