/*
 * Stores one installed display driver name for a video adapter, linked to its parent by
 * InventoryVideoAdapterID and to a scan by ScanID. Instances come either from FromDataRow or from
 * the parameterless constructor, which sets only ID and InstalledDriver and leaves both links
 * Guid.Empty.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Data;
    using Daldevel.RemoteDesktopManager.Business.Entities.Database;
    using System.ComponentModel;
    using Newtonsoft.Json;
    using System.Xml.Serialization;

    [AngularModelGenerator(Includes = new int[] { 0 })]
    public class InventoryVideoInstalledDriverEntity : IInventoryEntity
    {
        public InventoryVideoInstalledDriverEntity(DataRow row)
        {
            this.FromDataRow(row);
        }

        public InventoryVideoInstalledDriverEntity()
        {
            this.ID = Guid.NewGuid();
            this.InstalledDriver = string.Empty;
        }

        public string TableName
        {
            get { return "InventoryVideoInstalledDriver"; }
        }

        // Overwrites all four properties, ID included, so the constructor's random ID is replaced
        // by the stored one.
        public void FromDataRow(DataRow row)
        {
            this.ID = DataRowHelper.GetGuidField(row, "ID");
            this.InventoryVideoAdapterID = DataRowHelper.GetGuidField(row, "InventoryVideoAdapterID");
            this.ScanID = DataRowHelper.GetGuidField(row, "ScanID");
            this.InstalledDriver = DataRowHelper.GetStringField(row, "InstalledDriver");
        }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string InstalledDriver { get; set; }

        public Guid InventoryVideoAdapterID { get; set; }

        public Guid ScanID { get; set; }
    }
}
