/*
 * Plain holder for the code, message, extra info and status of a REST error.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class RestException
	{
		public string Code { get; set; }

		public string Message { get; set; }

		public string MoreInfo { get; set; }

		public string Status { get; set; }
	}
}
