using System;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    /// <summary>
    /// Last network scan summary information.
    /// </summary>
    public class LastScanSummaryDto : ScanDto
    {
        /// <summary>
        /// Whether the scan is active or not
        /// </summary>
        public bool? Active { get; set; }

        /// <summary>
        /// Null when the scan reports no next scheduled run.
        /// </summary>
        public DateTime? NextScanDateTime { get; set; }

        /// <summary>
        /// Statistics about the delta (added, deleted, updated)
        /// </summary>
        public InventoryDeltaSummary DeltaSummary { get; set; }

        /// <summary>
        /// Merge that keeps current values wherever the source has nulls. DeltaSummary is not
        /// merged here.
        /// </summary>
        public void SetProvidedValues(LastScanSummaryDto source)
        {
            // Runs the base merge first so the scan fields are updated along with the two below.
            base.SetProvidedValues(source);
            this.NextScanDateTime = source.NextScanDateTime ?? this.NextScanDateTime;
            this.Active = source.Active ?? this.Active;
        }
    }
}
