namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Business.Entities.Database;
    using Daldevel.RemoteDesktopManager.Managers;
    using Tools;

    public class InventoryScanEntity : IInventoryEntity
    {
        /// <summary>
        /// Readonly and only set by the configuration constructor; records loaded from a row or
        /// built empty keep it null.
        /// </summary>
        private readonly InventoryScanConfigurationEntity scanConfiguration;

        /// <summary>
        /// Inits a new instance of the <see cref="InventoryScanEntity" /> class.
        /// </summary>
        public InventoryScanEntity(InventoryScanConfigurationEntity scanConfig)
        {
            this.scanConfiguration = scanConfig;
        }

        /// <summary>
        /// Does not call the parameterless constructor, so ID comes only from the row.
        /// </summary>
        public InventoryScanEntity(DataRow row)
        {
            this.FromDataRow(row);
        }

        /// <summary>
        /// A scan created in code gets a new ID and no configuration.
        /// </summary>
        public InventoryScanEntity()
        {
            this.ID = Guid.NewGuid();
        }

        /// <summary>
        /// Definition of the table for the "InventoryScanEntity" entity
        /// </summary>
        public string TableName => "lin__inventory_scan";

        /// <summary>
        /// May be null; ScanConfigurationID is the value read from a row.
        /// </summary>
        public InventoryScanConfigurationEntity ScanConfiguration => this.scanConfiguration;

        public Guid ID { get; set; }

        public Guid ScanConfigurationID { get; set; }

        public DateTime? StartDateTime { get; set; }

        public DateTime? StopDateTime { get; set; }

        [DefaultValue(0)]
        public int State { get; set; }

        /// <summary>
        /// Update the InventoryScanEntity from a DataRow.
        /// </summary>
        /// <param name="row"></param>
        public void FromDataRow(DataRow row)
        {
            // StopDateTime is read like the start time; a row without one gives DateTime.MinValue.
            this.ID = DataRowHelper.GetGuidField(row, "ic_id"); 
            this.ScanConfigurationID = DataRowHelper.GetGuidField(row, "ic_scan_configuration_id");
            // The start time is kept as read, with no conversion to local time.
            this.StartDateTime = DataRowHelper.GetDateTimeField(row, "ic_start_datetime");
            this.StopDateTime = DataRowHelper.GetDateTimeField(row, "ic_stop_datetime");
            this.State = DataRowHelper.GetIntField(row, "ic_state");
        }
    }
}
