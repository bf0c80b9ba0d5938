/*
 * Holds the result of a one-time code request: the code, its status and the seconds until it
 * expires.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class OtpResult
    {
        public OtpResult()
        {

        }

        public string Code { get; set; }
        /// <summary>
        /// Recomputed from the current clock on every read. With RemainingSeconds at 30, it is now
        /// plus 30 seconds.
        /// </summary>
        public DateTime EndTimeUTC
        {
            get
            {
                return DateTime.Now.ToUniversalTime() + new TimeSpan(0,0,0, this.RemainingSeconds);
            }
        }
        public int RemainingSeconds { get; set; }
        public OTPResultStatus Status { get; set; }
        public OTPInfo OTPInfo { get; set; }
    }
}
