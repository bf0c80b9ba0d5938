/*
 * Pairs a device ID with a log ID; both stay Guid.Empty until set.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class InventoryLogDeviceEntity
    {
        public InventoryLogDeviceEntity()
        {
        }

        public Guid DeviceID { get; set; }

        public Guid LogID { get; set; }
    }
}
