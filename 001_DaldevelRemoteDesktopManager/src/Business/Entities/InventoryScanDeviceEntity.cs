/*
 * Pairs a device ID with a scan ID, both read from a row's ic_device_id and ic_scan_id columns. It
 * does not implement IInventoryEntity, and with no null check it passes any row directly to
 * DataRowHelper.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Business.Entities.Database;
    using Daldevel.RemoteDesktopManager.Tools;
    using Tools;
    using Daldevel.Utils;

    public class InventoryScanDeviceEntity
    {
        public InventoryScanDeviceEntity(DataRow row)
        {
            this.FromDataRow(row);
        }

        public InventoryScanDeviceEntity() { }

        public void FromDataRow(DataRow row)
        {
            this.DeviceID = DataRowHelper.GetGuidField(row, "ic_device_id");
            this.ScanID = DataRowHelper.GetGuidField(row, "ic_scan_id");         
        }

        public Guid DeviceID { get; set; }

        public Guid ScanID { get; set; }
    }
}
