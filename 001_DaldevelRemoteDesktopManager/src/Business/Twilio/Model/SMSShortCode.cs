using System;

namespace Daldevel.RemoteDesktopManager.Business.Twilio.Model
{
    /// <summary>
    /// One SMS short code of the account, as the text-message service's REST API returns it.
    /// </summary>
    public class SMSShortCode : TwilioBase
    {
        public string AccountSid { get; set; }
        public string ApiVersion { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public string FriendlyName { get; set; }
        public string ShortCode { get; set; }
        public string Sid { get; set; }
        public string SmsFallbackMethod { get; set; }
        public string SmsFallbackUrl { get; set; }
        public string SmsMethod { get; set; }
        public string SmsUrl { get; set; }
    }
}
