/*
 * Adds a ShortCodes list to TwilioListBase; the list stays null until a caller assigns it.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Twilio.Model
{
    public class SmsShortCodeResult : TwilioListBase
    {
        private List<SMSShortCode> _shortCodes;

        public List<SMSShortCode> ShortCodes
        {
            get { return _shortCodes; }
            set { _shortCodes = value; }
        }
    }
}
