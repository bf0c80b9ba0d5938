/*
 * Links a device to a tag as a pair of Guids read from a DataRow. There is no ID and no row
 * constructor, so FromDataRow must be called after creating it.
 */
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class InventoryDeviceTagEntity : IInventoryEntity
    {
        public Guid DeviceID { get; set; }
        public Guid TagID { get; set; }

        public InventoryDeviceTagEntity()
        {
        }

        public void FromDataRow(DataRow row)
        {
            this.DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
            this.TagID = DataRowHelper.GetGuidField(row, "TagID");
        }
    }
}
