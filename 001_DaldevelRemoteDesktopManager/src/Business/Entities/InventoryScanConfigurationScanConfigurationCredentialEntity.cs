/*
 * Links one scan configuration to one credential by holding the two IDs read from a join row.
 * FromDataRow has no null check, and the row constructor does not chain to the parameterless one,
 * so a null row goes straight to DataRowHelper.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using Business.Entities.Database;
    using System.Data;
    using System;
    using Daldevel.RemoteDesktopManager.Tools;

    public class InventoryScanConfigurationScanConfigurationCredentialEntity : IInventoryEntity
    {
        public InventoryScanConfigurationScanConfigurationCredentialEntity(DataRow row)
        {
            this.FromDataRow(row);
        }

        public InventoryScanConfigurationScanConfigurationCredentialEntity() { }

        public void FromDataRow(DataRow row)
        {
            this.ScanConfigurationID = DataRowHelper.GetGuidField(row, "ic_scan_configuration_id");
            this.ScanConfigurationCredentialID = DataRowHelper.GetGuidField(row, "ic_scan_configuration_cred_id");
        }

        public Guid ScanConfigurationCredentialID { get; set; }

        public Guid ScanConfigurationID { get; set; }
    }
}
