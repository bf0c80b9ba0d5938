namespace Daldevel.RemoteDesktopManager.Business
{
	public class GoOfflineException : TryGoOfflineException
	{
		public GoOfflineException()
			: base()
		{
		}
	}
}
