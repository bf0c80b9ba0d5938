/*
 * Connection kinds: Default, Password or Guid, numbered 0 to 2.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DeskRollConnectionType
	{
		Default,
		Password,
		Guid
	}
}
