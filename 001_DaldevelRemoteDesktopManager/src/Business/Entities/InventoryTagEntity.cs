/*
 * Holds an inventory tag from the InventoryTag table with its creation and modification audit
 * data, filled either by FromDataRow or by the setters. A new instance gets a random ID and empty
 * strings.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Daldevel.RemoteDesktopManager.Business.Entities.Database;
    using Daldevel.Utils;
    using System.ComponentModel;
    using Newtonsoft.Json;

    [AngularModelGenerator(Includes = new int[] { 0 })]
    public class InventoryTagEntity : IInventoryEntity
    {
        // This constructor does not chain to the parameterless one. With a null row, FromDataRow
        // returns early, so the strings stay null and ID stays Guid.Empty.
        public InventoryTagEntity(DataRow row)
        {
            this.FromDataRow(row);
        }

        public InventoryTagEntity()
        {
            this.CreatedLoggedUsername = string.Empty;
            this.CreatedUsername = string.Empty;
            this.ID = Guid.NewGuid();
            this.ModifiedLoggedUsername = string.Empty;
            this.ModifiedUsername = string.Empty;
            this.Name = string.Empty;

        }

        public string TableName
        {
            get { return "InventoryTag"; }
        }


        // A null row returns without touching any property, so whatever values the instance
        // already holds are kept.
        public void FromDataRow(DataRow row)
        {
            if (row == null)
                return;

            this.ID = DataRowHelper.GetGuidField(row, "ID");
            this.ClientID = DataRowHelper.GetGuidField(row, "ClientID");
            // Both timestamps are passed through DateUtils.ConvertUtcToLocalTime, so the
            // properties hold the converted value and not the raw column value; code writing them
            // back has to account for that.
            this.CreatedDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "CreatedDateTime"));
            this.CreatedLoggedUsername = DataRowHelper.GetStringField(row, "CreatedLoggedUsername");
            this.CreatedUsername = DataRowHelper.GetStringField(row, "CreatedUsername");
            this.ModifiedDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "ModifiedDateTime"));
            this.ModifiedLoggedUsername = DataRowHelper.GetStringField(row, "ModifiedLoggedUsername");
            this.ModifiedUsername = DataRowHelper.GetStringField(row, "ModifiedUsername");
            this.Name = DataRowHelper.GetStringField(row, "Name");
        }

        public Guid ClientID { get; set; }

        public DateTime? CreatedDateTime { get; set; }

        [DefaultValue("")]
        public string CreatedLoggedUsername { get; set; }

        [DefaultValue("")]
        public string CreatedUsername { get; set; }

        public Guid ID { get; set; }

        public DateTime? ModifiedDateTime { get; set; }

        [DefaultValue("")]
        public string ModifiedLoggedUsername { get; set; }

        [DefaultValue("")]
        public string ModifiedUsername { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }
    }
}
