/*
 * Holds the fields of an email request. The constructor sets Email, CompanyName and Message to
 * empty strings and leaves Name and Subject null.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class EmailInfo
	{
		public EmailInfo ()
		{
			this.Email = string.Empty;
			this.CompanyName = string.Empty;
			this.Message = string.Empty;
		}

		public string CompanyName { get; set; }
		public string Email { get; set; }
		public string Message { get; set; }
		public string Name { get; set; }
		public string Subject { get; set; }
		public bool LockedEmail { get; set; }
	}
}
