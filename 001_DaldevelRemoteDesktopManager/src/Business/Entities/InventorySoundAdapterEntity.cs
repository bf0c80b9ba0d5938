/*
 * Maps one sound adapter record between three shapes: a database row (FromDataRow), the
 * RemoteSound object used by remote inventory (FromSource and ToRemoteSound), and field
 * dictionaries for writing and matching (ToFields and GetUniqueIdentifierFields). FromSource and
 * ToRemoteSound carry only the three hardware values, DMABufferSize, Manufacturer and Name. ID,
 * DeviceID and ScanID must therefore be set separately by whatever stores the entity. TableName
 * and IDFieldName give the table and key column these dictionaries belong to.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Daldevel.RemoteDesktopManager.Business.Entities.Database;
    using System.ComponentModel;
    using Newtonsoft.Json;
    using System.Xml.Serialization;

    [AngularModelGenerator(Includes = new int[] { 0 })]
    public class InventorySoundAdapterEntity : InventoryGenericEntity, IInventoryGenericEntity, IInventoryEntity
    {
        public InventorySoundAdapterEntity(DataRow row)
        {
            this.FromDataRow(row);
        }

        // A new entity gets a fresh random ID, while DeviceID and ScanID stay Guid.Empty until
        // assigned. The strings start empty rather than null.
        public InventorySoundAdapterEntity() 
        {
            this.ID = Guid.NewGuid();
            this.Manufacturer = string.Empty;
            this.Name = string.Empty;
        }

        public string IDFieldName
        {
            get { return "ID"; }
        }

        public string TableName
        {
            get { return "InventorySoundAdapter"; }
        }

        // Overwrites every property, ID included, so reading a row into an existing instance also
        // replaces its identity.
        public void FromDataRow(DataRow row)
        {
            this.ID = DataRowHelper.GetGuidField(row, "ID");
            this.DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
            this.ScanID = DataRowHelper.GetGuidField(row, "ScanID");
            this.DMABufferSize = DataRowHelper.GetIntField(row, "DMABufferSize", 0);
            this.Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
            this.Name = DataRowHelper.GetStringField(row, "Name");
        }

        public RemoteSound ToRemoteSound()
        {
            return new RemoteSound
            {
                DMABufferSize = this.DMABufferSize,
                Manufacturer = this.Manufacturer,
                Name = this.Name
            };
        }

        // Identifies an adapter by device, manufacturer and name. ScanID and DMABufferSize are
        // left out, so two records that differ only in those give equal dictionaries. For example,
        // DeviceID D, Manufacturer M and Name N give exactly three entries keyed by those column
        // names.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> fieldValues = new Dictionary<string, object>();

            fieldValues.Add("DeviceID", this.DeviceID);
            fieldValues.Add("Manufacturer", this.Manufacturer);
            fieldValues.Add("Name", this.Name);
            return fieldValues;
        }

        // Any source that is not a RemoteSound, null included, throws
        // InvalidInventoryParameterException before any property changes.
        public override void FromSource(object source)
        {
            if (!(source is RemoteSound sound))
                throw new InvalidInventoryParameterException();
            this.DMABufferSize = sound.DMABufferSize;
            this.Manufacturer = sound.Manufacturer;
            this.Name = sound.Name;
        }

        // ID is absent here, unlike every other column FromDataRow reads. All five entries are
        // written even when the strings are empty.
        public override Dictionary<string, object> ToFields()
        {
            Dictionary<string, object> fieldValues = new Dictionary<string, object>();

            fieldValues.Add("DeviceID", this.DeviceID);
            fieldValues.Add("ScanID", this.ScanID);
            fieldValues.Add("DMABufferSize", this.DMABufferSize);
            fieldValues.Add("Manufacturer", this.Manufacturer);
            fieldValues.Add("Name", this.Name);
            return fieldValues;
        }

        public Guid DeviceID { get; set; }

        [DefaultValue(0)]
        public int DMABufferSize { get; set; }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string Manufacturer { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public Guid ScanID { get; set; }
    }
}
