using System;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    /// <summary>
    /// Interface for the result of a scan.
    /// </summary>
    public interface IScanResult
    {
        /// <summary>
        /// Common shape shared by all scan result DTOs.
        /// </summary>
        Guid? ID { get; set; }

        bool? IsManaged { get; set; }
    }
}
