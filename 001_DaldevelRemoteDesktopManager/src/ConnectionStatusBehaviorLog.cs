/*
 * Status markers for log entries, numbered from Default (0) to ToVerify (5).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionStatusBehaviorLog
	{
		Default,
		NoCharge,
		Paid,
		Starred,
		ToBill,
		ToVerify
	}
}
