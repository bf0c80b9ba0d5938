/*
 * Holds an inventory scan configuration: the IP and port ranges, a scan type, a start time with a
 * frequency value and unit, an active flag, and the credentials the scan may use. FromDataRow
 * fills the scalar columns from an "ic_"-prefixed row. Neither Credentials nor Active is read from
 * the row, so a caller must assign Credentials separately before
 * GetCredentialsByAuthenticationType can filter them. That filter treats each credential's
 * AuthenticationType as a bit mask. The row constructor runs the parameterless one first, so a
 * null row leaves the defaults in place.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Business.Entities.Database;
    using Daldevel.RemoteDesktopManager.Tools;
    using Tools;
    using Daldevel.Utils;

    [AngularModelGenerator(Includes = new[] { 0 })]
    public class InventoryScanConfigurationEntity : IInventoryEntity
    {
        // Chaining to this() gives the new ID and empty strings before the row overwrites them.
        public InventoryScanConfigurationEntity(DataRow row) : this()
        {
            FromDataRow(row);
           
        }

        /// <summary>
        /// Inits a new instance of the <see cref="InventoryScanConfigurationEntity" /> class.
        /// </summary>
        public InventoryScanConfigurationEntity()
        {
            this.CreatedLoggedUsername = string.Empty;
            this.CreatedUsername = string.Empty;
            // The random ID lasts only until FromDataRow replaces it with the stored ic_id.
            this.ID = Guid.NewGuid();
            this.IPRange = string.Empty;
            this.ModifiedLoggedUsername = string.Empty;
            this.ModifiedUsername = string.Empty;
            this.PortRange = string.Empty;
        }

        /// <summary>
        /// Definition of the table for the "InventoryScanConfiguration" entity
        /// </summary>
        public string TableName => "lin__inventory_scan_conf";

        /// <summary>
        /// Gets or sets the if the current scan is Activated.
        /// </summary>
        [DefaultValue(false)]
        public bool Active { get; set; }

        // Not set by the constructor, so it stays Guid.Empty until a row or caller assigns it.
        public Guid ClientID {get; set;}

        /// <summary>
        /// Gets the creation date.
        /// </summary>
        public DateTime CreatedDate {get; set;}

        [DefaultValue("")]
        public string CreatedLoggedUsername {get; set;}

        [DefaultValue("")]
        public string CreatedUsername {get; set;}

        // Neither constructor nor FromDataRow sets this, so it is null until assigned, and a null
        // array makes the LINQ Where in GetCredentialsByAuthenticationType throw
        // ArgumentNullException.
        public InventoryScanConfigurationCredentialEntity[] Credentials {get; set;}

        // FrequencyUnit and FrequencyValue are plain ints copied from the row, with no range check
        // here.
        [DefaultValue(0)]
        public int FrequencyUnit { get; set; }

        [DefaultValue(0)]
        public int FrequencyValue { get; set; }

        /// <summary>
        /// Gets or sets the entry ID.
        /// </summary>
        /// <value>The entry ID.</value>
        public Guid ID {get; set;}

        /// <summary>
        /// Gets or sets the ip range.
        /// </summary>
        [DefaultValue("")]
        public string IPRange { get; set; }

        /// <summary>
        /// Gets the modified date.
        /// </summary>
        public DateTime? ModifiedDate {get; set;}

        [DefaultValue("")]
        public string ModifiedLoggedUsername {get; set;}

        [DefaultValue("")]
        public string ModifiedUsername {get; set;}

        /// <summary>
        /// Gets or sets the port range.
        /// </summary>
        [DefaultValue("")]
        public string PortRange {get; set;}

        /// <summary>
        /// ScanType
        /// </summary>
        [DefaultValue(0)]
        public int ScanType { get; set; }
        
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime? StartDateTime {get; set;}

        // Returns the credentials whose AuthenticationType has the bit for the requested type set,
        // in their original array order; an empty or non-matching array gives an empty result.
        public InventoryScanConfigurationCredentialEntity[] GetCredentialsByAuthenticationType(InventoryAuthenticationType authenticationType)
        {
            // The mask is 1 shifted left by the enum's int value; for value 2 the mask is 4, so a
            // credential with 5 (binary 101) gives 5 & 4 = 4 and matches, while 3 (binary 011)
            // gives 0 and is dropped.
            return Credentials.Where(cred => (1 << (int)authenticationType) == (cred.AuthenticationType & (1 << (int)authenticationType))).ToArray();
        }

        // Reads fourteen properties; Active and Credentials keep their current values.
        public void FromDataRow(DataRow row)
        {
            // A null row returns early and leaves the instance unchanged.
            if (row == null)
            {
                return;
            }

            this.ID = DataRowHelper.GetGuidField(row, "ic_id");
            this.ClientID = DataRowHelper.GetGuidField(row, "ic_client_id");
            this.CreatedDate = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "ic_created_date"));            
            this.CreatedLoggedUsername = DataRowHelper.GetStringField(row, "ic_created_logged_username"); 
            this.CreatedUsername = DataRowHelper.GetStringField(row, "ic_created_username");
            this.IPRange = DataRowHelper.GetStringField(row, "ic_ip_range");
            // The start time is assigned as read, without the UTC-to-local conversion applied to
            // the created and modified dates.
            this.StartDateTime = DataRowHelper.GetDateTimeField(row, "ic_start_datetime");
            this.FrequencyValue = DataRowHelper.GetIntField(row, "ic_frequency_value");
            this.FrequencyUnit = DataRowHelper.GetIntField(row, "ic_frequency_unit");
            this.ModifiedDate = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "ic_modified_date"));
            this.ModifiedLoggedUsername = DataRowHelper.GetStringField(row, "ic_modified_logged_username");
            this.ModifiedUsername = DataRowHelper.GetStringField(row, "ic_modified_username");
            this.ScanType = DataRowHelper.GetIntField(row, "ic_scan_type");
            // IPRange and PortRange stay raw strings, and nothing here parses or validates them.
            this.PortRange = DataRowHelper.GetStringField(row, "ic_port_range");
        }
    }
}
