/*
 * Holds an email, a company name and error details as strings. The constructor sets each one to
 * empty rather than leaving it null.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class SentErrorInfo
    {
        public SentErrorInfo()
        {
            Email = string.Empty;
            CompanyName = string.Empty;
            Details = string.Empty;
        }

        public string Email { get; set; }

        public string CompanyName { get; set; }

        public string Details { get; set; }
    }
}
