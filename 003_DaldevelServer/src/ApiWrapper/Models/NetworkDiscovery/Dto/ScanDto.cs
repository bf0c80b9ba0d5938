/*
 * Holds the basic state of one inventory scan, plus a merge method that applies a partial update
 * onto an existing record.
 */
using Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums;
using System;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    /// <summary>
    /// Basic scan information
    /// </summary>
    public class ScanDto
    {
        public Guid? ID { get; set; }

        public Guid? ScanConfigurationID { get; set; }

        public InventoryScanType? ScanType { get; set; }

        public DateTime? StartDateTime { get; set; }

        public DateTime? StopDateTime { get; set; }

        public InventoryScanStatus? State { get; set; }

        public int ResultCount { get; set; }

        /// <summary>
        /// Copies each non-null value from source and keeps the current one where source has null.
        /// For example, a source with State Completed and a null StopDateTime changes State only.
        /// ScanConfigurationID and ResultCount are never touched, and a null source throws.
        /// </summary>
        public void SetProvidedValues(ScanDto source)
        {
            this.ID = source.ID ?? this.ID;
            this.StartDateTime = source.StartDateTime ?? this.StartDateTime;
            this.StopDateTime = source.StopDateTime ?? this.StopDateTime;
            this.State = source.State ?? this.State;
            this.ScanType = source.ScanType ?? this.ScanType;
        }
    }
}
