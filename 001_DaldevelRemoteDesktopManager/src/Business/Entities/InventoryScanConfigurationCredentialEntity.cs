/*
 * Holds one credential an inventory scan can use (username, domain, password, authentication type
 * and priority level) along with the owning client ID and created/modified audit fields. An
 * instance is either built empty, with a fresh random ID and empty strings, or filled from a
 * database row whose column names all carry the "ic_" prefix. The row constructor runs the
 * parameterless one first, so a null row still leaves those defaults in place. The created and
 * modified timestamps pass through DateUtils.ConvertUtcToLocalTime before they are stored.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Business.Entities.Database;
    using Daldevel.RemoteDesktopManager.Tools;
    using Tools;
    using Daldevel.Utils;

    [AngularModelGenerator(Includes = new[] { 0 })]
    public class InventoryScanConfigurationCredentialEntity : IInventoryEntity
    {
        // Chaining to this() sets the defaults before FromDataRow overwrites them, so a null row
        // yields a usable entity with a new ID.
        public InventoryScanConfigurationCredentialEntity(DataRow row) : this()
        {
            FromDataRow(row);
        }

        /// <summary>
        /// Inits a new instance of the <see cref="InventoryScanConfigurationCredentialEntity" /> class.
        /// </summary>
        public InventoryScanConfigurationCredentialEntity()
        {
            this.CreatedLoggedUsername = string.Empty;
            this.CreatedUsername = string.Empty;
            this.Domain = string.Empty;
            // Each new entity gets its own random ID, and FromDataRow replaces it with the stored
            // ic_id.
            this.ID = Guid.NewGuid();
            this.ModifiedLoggedUsername = string.Empty;
            this.ModifiedUsername = string.Empty;
            this.Password = string.Empty;
            this.Username = string.Empty;
        }

        /// <summary>
        /// Definition of the table for the "InventoryScanConfigurationCredential" entity
        /// </summary>
        public string TableName => "lin__inventory_scan_configuration_cred";

        // Overwrites all thirteen settable properties from the row, so every listed column name
        // must match the table exactly.
        public void FromDataRow(DataRow row)
        {
            // A null row is a no-op, keeping whatever values the instance already holds instead of
            // throwing.
            if (row == null)
            {
                return;
            }

            this.ID = DataRowHelper.GetGuidField(row, "ic_id");
            this.ClientID = DataRowHelper.GetGuidField(row, "ic_client_id");
            // This int is tested bit by bit in
            // InventoryScanConfigurationEntity.GetCredentialsByAuthenticationType, so one
            // credential can match several authentication types at once.
            this.AuthenticationType = DataRowHelper.GetIntField(row, "ic_authentication_type");
            this.CreatedDate = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "ic_created_date"));
            this.CreatedLoggedUsername = DataRowHelper.GetStringField(row, "ic_created_logged_username");
            this.CreatedUsername = DataRowHelper.GetStringField(row, "ic_created_username");
            this.Domain = DataRowHelper.GetStringField(row, "ic_domain");
            this.ModifiedDate = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "ic_modified_date"));
            this.ModifiedLoggedUsername = DataRowHelper.GetStringField(row, "ic_modified_logged_username");
            this.ModifiedUsername = DataRowHelper.GetStringField(row, "ic_modified_username");
            // The password is copied from the column as is, with no transformation in this class.
            this.Password = DataRowHelper.GetStringField(row, "ic_password");
            this.PriorityLevel = DataRowHelper.GetIntField(row, "ic_priority_level");
            this.Username = DataRowHelper.GetStringField(row, "ic_username");
        }

        /// <summary>
        /// Gets or sets the authetication type.
        /// </summary>
        [DefaultValue( 0 )]
        public int AuthenticationType {get; set;}

        // The constructor does not set ClientID, so it stays Guid.Empty until a row or a caller
        // assigns it.
        public Guid ClientID { get; set; }

        /// <summary>
        /// Gets the creation date.
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        // Each DefaultValue("") here matches the string.Empty the constructor assigns.
        [DefaultValue("")]
        public string CreatedLoggedUsername { get; set; }

        [DefaultValue("")]
        public string CreatedUsername { get; set; }

        /// <summary>
        /// Gets or sets the domain.
        /// </summary>
        [DefaultValue("")]
        public string Domain { get; set; }

        /// <summary>
        /// Gets or sets the entry ID.
        /// </summary>
        /// <value>The entry ID.</value>
        public Guid ID {get; set;}

        /// <summary>
        /// Gets or sets the modified date.
        /// </summary>
        public DateTime? ModifiedDate {get; set;}

        [DefaultValue("")]
        public string ModifiedLoggedUsername {get; set;}

        [DefaultValue("")]
        public string ModifiedUsername {get; set;}
        
        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        [DefaultValue("")]
        public string Password {get; set;}

        // The constructor leaves this unset, so the int default 0 matches the attribute.
        [DefaultValue( 0 )]
        public int PriorityLevel {get; set;}
        
        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        [DefaultValue("")]
        public string Username {get; set;}
    }
}
