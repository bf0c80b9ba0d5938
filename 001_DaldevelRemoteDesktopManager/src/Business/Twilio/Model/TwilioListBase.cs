using System;

namespace Daldevel.RemoteDesktopManager.Business.Twilio.Model
{
    /// <summary>
    /// Paging data that comes with every list the text-message service's REST API returns.
    /// </summary>
    public abstract class TwilioListBase : TwilioBase
    {
        public int End { get; set; }
        public Uri FirstPageUri { get; set; }
        public Uri LastPageUri { get; set; }
        public Uri NextPageUri { get; set; }
        public int NumPages { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public Uri PreviousPageUri { get; set; }
        public int Start { get; set; }
        public int Total { get; set; }
    }
}
