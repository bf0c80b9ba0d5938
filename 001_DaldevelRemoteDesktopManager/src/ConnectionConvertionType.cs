/*
 * Conversion kinds: None (0), PuttyToIterm (1) or ItermToIterm (2).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionConvertionType
	{
		None,
		PuttyToIterm,
		ItermToIterm
	}
}
