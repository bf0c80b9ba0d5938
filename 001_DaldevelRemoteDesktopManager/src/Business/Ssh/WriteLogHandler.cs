/*
 * Delegate type for callbacks that take one log message string and return nothing.
 */
namespace Daldevel.RemoteDesktopManager.Business.Ssh
{
	public delegate void WriteLogHandler (string message);
}
