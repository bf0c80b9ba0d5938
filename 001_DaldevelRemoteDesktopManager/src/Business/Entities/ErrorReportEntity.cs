/*
 * Carries one error report as six strings: client and product info, company name, contact email,
 * the error message and a free-text message.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new int[] { 5 })]
    public class ErrorReportEntity
    {
        public ErrorReportEntity() { }

        public string ClientInfo { get; set; }
        public string CompanyName { get; set; }
        public string Email { get; set; }
        public string ErrorMessage { get; set; }
        public string Message { get; set; }
        public string ProductInfo { get; set; }
    }
}
