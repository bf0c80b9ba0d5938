/*
 * JSON reply for a Duo ping: an integer "time" value plus the status from BaseDuo, the same shape
 * as DuoCheckResponse.
 */
using Daldevel.RemoteDesktopManager.Business.DuoSecurity.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoPingResponse : BaseDuo
    {
        private int _time;

        public DuoPingResponse()
        {
        }

        [Newtonsoft.Json.JsonProperty("time")]
        public int Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
    }
}
