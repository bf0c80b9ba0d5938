using System;

namespace Daldevel.RemoteDesktopManager.Business.Twilio.Model
{
    /// <summary>
    /// The text-message service's account record, as its REST API returns it.
    /// </summary>
    public class Account : TwilioBase
    {
        public string AuthToken { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateUpdated { get; set; }
        public string FriendlyName { get; set; }
        public string Sid { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
    }
}
