/*
 * JSON reply for a Duo check call: an integer "time" value plus the status inherited from BaseDuo.
 * A missing key leaves Time at 0.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoCheckResponse : BaseDuo
    {
        private int _time;

        public DuoCheckResponse()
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
