namespace Daldevel.Sessions.Input
{
	/// <summary>
	/// One remote monitor that a monitor session lists and can switch to.
	/// </summary>
	public class SessionMonitor
	{
	}
}
