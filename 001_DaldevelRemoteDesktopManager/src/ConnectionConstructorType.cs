/*
 * When a connection is built: Default, Delayed or Upfront, numbered 0 to 2.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionConstructorType
	{
		Default,
		Delayed,
		Upfront
	}
}
