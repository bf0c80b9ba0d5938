using System;
using System.ComponentModel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Filter for listing inventory devices.
    /// </summary>
    [Serializable]
    public class InventoryDevicesFilterEntity
    {
        /// <summary>
        /// Initializes a new instance of the InventoryDevicesFilterEntity class
        /// </summary>
        public InventoryDevicesFilterEntity()
        {
            // Text filters start empty to match their DefaultValue attributes, so a new filter
            // serializes with only the fields that were set.
            DeviceType = string.Empty;
            Domain = string.Empty;
            Hostname = string.Empty;
            IPAddress = string.Empty;
            Model = string.Empty;
            OSName = string.Empty;
            // Null dates leave the date range open at that end; EndDate is null by default as
            // well.
            StartDate = null;
            Tag = string.Empty;
        }


        /// <summary>
        /// Gets or sets the type of the device
        /// </summary>
        [DefaultValue("")]
        public string DeviceType { get; set; }

        /// <summary>
        /// Gets or sets the domain
        /// </summary>
        [DefaultValue("")]
        public string Domain { get; set; }

        /// <summary>
        /// Gets or sets the end date
        /// </summary>
        [DefaultValue(null)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the hostname
        /// </summary>
        [DefaultValue("")]
        public string Hostname { get; set; }

        /// <summary>
        /// Gets or sets the IP address
        /// </summary>
        [DefaultValue("")]
        public string IPAddress { get; set; }

        /// <summary>
        /// Gets or sets the model
        /// </summary>
        [DefaultValue("")]
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets the operating system name
        /// </summary>
        [DefaultValue("")]
        public string OSName { get; set; }

        /// <summary>
        /// Gets or sets if the the archived devices are shown
        /// </summary>
        [DefaultValue(false)]
        public bool ShowArchivedDevices { get; set; }

        /// <summary>
        /// Gets or sets the start date
        /// </summary>
        [DefaultValue(null)]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the device's tag
        /// </summary>
        [DefaultValue("")]
        public string Tag { get; set; }
    }
}
