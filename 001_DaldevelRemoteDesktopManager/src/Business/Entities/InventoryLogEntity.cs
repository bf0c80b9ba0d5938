/*
 * Holds one log entry, with integer codes for priority, status and type.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class InventoryLogEntity
    {
        /// <summary>
        /// Gives each entry a new ID and an empty Message; DateTime stays null until assigned.
        /// </summary>
        public InventoryLogEntity()
        {
            ID = Guid.NewGuid();
            Message = string.Empty;
        }

        public DateTime? DateTime { get; set; }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string Message { get; set; }

        [DefaultValue(0)]
        public int PriorityLevel { get; set; }

        [DefaultValue(0)]
        public int Status { get; set; }

        [DefaultValue(0)]
        public int Type { get; set; }
    }
}
