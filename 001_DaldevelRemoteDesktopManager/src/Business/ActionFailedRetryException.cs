/*
 * A UserCancelConnectionException subtype that carries no extra data or message.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class ActionFailedRetryException : UserCancelConnectionException
	{
		public ActionFailedRetryException () 
		{
		}
	}
}
