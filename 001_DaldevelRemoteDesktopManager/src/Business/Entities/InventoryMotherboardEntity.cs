/*
 * Maps a motherboard inventory record between a database row, a RemoteMotherboard transfer object
 * and name-to-value dictionaries for the base InventoryGenericEntity. FromDataRow and FromSource
 * fill the properties, while ToFields, GetUniqueIdentifierFields and ToRemoteMotherboard read them
 * back. It also hands the base class a fixed list of its column names through GetDatabaseFields.
 * All descriptive values are strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.RemoteDesktopManager.Database.Entities.Generated;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { AngularModelIncludes.Default })]
    public class InventoryMotherboardEntity : InventoryGenericEntity, IInventoryGenericEntity
    {
        // Every property, ID included, is read from the row, with no defaults set first.
        public InventoryMotherboardEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // String properties start empty rather than null, and ID gets a new Guid; DeviceID and
        // ScanID stay Guid.Empty.
        public InventoryMotherboardEntity()
        {
            ID = Guid.NewGuid();
            Manufacturer = string.Empty;
            Model = string.Empty;
            Name = string.Empty;
            Product = string.Empty;
            SerialNumber = string.Empty;
            Version = string.Empty;
        }


        #region Properties


        public Guid DeviceID { get; set; }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string Manufacturer { get; set; }

        [DefaultValue("")]
        public string Model { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Product { get; set; }

        public Guid ScanID { get; set; }

        [DefaultValue("")]
        public string SerialNumber { get; set; }

        [DefaultValue("")]
        public string Version { get; set; }


        #endregion


        #region IInventoryGenericEntity Methods


        public string IDFieldName { get { return "MotherboardId"; } }
        public string TableName { get { return "tMotherboard"; } }

        // The column names read here are the same nine listed in DATABASE_FIELDS, so a column
        // added in one place needs adding in the other.
        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, "MotherboardId");
            DeviceID = DataRowHelper.GetGuidField(row, "DeviceId");
            ScanID = DataRowHelper.GetGuidField(row, "ScanId");
            Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
            Model = DataRowHelper.GetStringField(row, "Model");
            Name = DataRowHelper.GetStringField(row, "Name");
            Product = DataRowHelper.GetStringField(row, "Product");
            SerialNumber = DataRowHelper.GetStringField(row, "SerialNumber");
            Version = DataRowHelper.GetStringField(row, "Version");
        }

        // Copies the six descriptive strings and no Guids, matching what FromSource reads back.
        public RemoteMotherboard ToRemoteMotherboard()
        {
            return new RemoteMotherboard
            {
                Manufacturer = Manufacturer,
                Model = Model,
                Name = Name,
                Product = Product,
                SerialNumber = SerialNumber,
                Version = Version
            };
        }


        #endregion


        #region AddonInventoryEntity Methods


        // Nine names: the MotherboardId key, the two link columns and the six descriptive columns.
        private static readonly string[] DATABASE_FIELDS = new string[]
        {
            "MotherboardId",
            "DeviceId",
            "ScanId",
            "Manufacturer",
            "Model",
            "Name",
            "Product",
            "SerialNumber",
            "Version"
        };

        // Returns the one static array itself, so any write to its elements would change the list
        // for every instance; readonly only fixes the reference.
        protected override string[] GetDatabaseFields() { return DATABASE_FIELDS; }

        // A board is keyed by device, manufacturer and model, so a rescan that changes only
        // SerialNumber or Version still gives an equal set. ScanId is left out.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> uniqueIdentifiers = new Dictionary<string, object>();
            uniqueIdentifiers.Add("DeviceId", DeviceID);
            uniqueIdentifiers.Add("Manufacturer", Manufacturer);
            uniqueIdentifiers.Add("Model", Model);

            return uniqueIdentifiers;
        }

        // A null source or any other type fails the as cast and throws before anything is
        // assigned. ID, DeviceID and ScanID are left as they are.
        public override void FromSource(object source)
        {
            RemoteMotherboard motherboardSource = source as RemoteMotherboard;

            if (motherboardSource == null)
            {
                throw new InvalidInventoryParameterException();
            }

            Manufacturer = motherboardSource.Manufacturer;
            Model = motherboardSource.Model;
            Name = motherboardSource.Name;
            Product = motherboardSource.Product;
            SerialNumber = motherboardSource.SerialNumber;
            Version = motherboardSource.Version;
        }

        // Holds eight of the nine DATABASE_FIELDS names, leaving out MotherboardId. Add throws if
        // a name is repeated.
        public override Dictionary<string, object> ToFields()
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields.Add("DeviceId", DeviceID);
            fields.Add("ScanId", ScanID);
            fields.Add("Manufacturer", Manufacturer);
            fields.Add("Model", Model);
            fields.Add("Name", Name);
            fields.Add("Product", Product);
            fields.Add("SerialNumber", SerialNumber);
            fields.Add("Version", Version);

            return fields;
        }


        #endregion
    }
}
