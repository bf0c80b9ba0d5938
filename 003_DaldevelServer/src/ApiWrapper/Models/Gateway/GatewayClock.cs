using System;
using Newtonsoft.Json;

namespace Daldevel.Server.ApiWrapper.Models.Gateway
{
    /// <summary>
    /// Gateway time as Unix seconds; deserialization fails if the field is missing.
    /// </summary>
    public class GatewayClock
    {
        [JsonProperty(Required = Required.Always)]
        public long Timestamp_secs { get; set; }

        /// <summary>
        /// To determine <see cref="GatewayConfiguration.Version"/> compatibility. 
        /// </summary>
        /// <returns> The difference in seconds between the device's time and the gateway's time.</returns>
        public int GetClockDiffInSeconds()
        {
            // Gateway minus device time. It is positive when the gateway is ahead; for example
            // 1000 against 990 gives 10.
            var prevDate = DateTimeOffset.FromUnixTimeSeconds(Timestamp_secs);
            // Round-trips through Unix seconds to drop sub-second precision, so the difference is
            // a whole number of seconds.
            var thisDate = DateTimeOffset.FromUnixTimeSeconds(DateTimeOffset.UtcNow.ToUnixTimeSeconds());

            var timeSpan = prevDate - thisDate;

            // Convert.ToInt32 throws on overflow when the difference is beyond about 68 years.
            return Convert.ToInt32(timeSpan.TotalSeconds);
        }
    }
}
