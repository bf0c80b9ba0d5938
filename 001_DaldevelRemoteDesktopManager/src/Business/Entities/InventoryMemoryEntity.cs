/*
 * Maps a memory module inventory record between a database row, a RemoteMemory transfer object and
 * the name-to-value dictionaries the base InventoryGenericEntity works with. FromDataRow and
 * FromSource fill the properties, while ToFields, GetUniqueIdentifierFields and ToRemoteMemory
 * read them back. Capacity and Speed are kept as strings, while FormFactor, InterleaveDataDepth,
 * InterleavePosition and MemoryType are integer codes. Adding a property means touching the
 * constructor, all three mapping methods and ToFields, so that the shapes stay in step.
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
    public class InventoryMemoryEntity : InventoryGenericEntity, IInventoryGenericEntity
    {
        // All values, ID included, come from the row; no defaults are set first.
        public InventoryMemoryEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // Every string property starts empty rather than null, and ID gets a fresh Guid. The
        // integer codes stay 0, and DeviceID and ScanID stay Guid.Empty.
        public InventoryMemoryEntity()
        {
            BankLabel = string.Empty;
            Capacity = string.Empty;
            Description = string.Empty;
            DeviceLocator = string.Empty;
            ID = Guid.NewGuid();
            Manufacturer = string.Empty;
            Name = string.Empty;
            SerialNumber = string.Empty;
            Speed = string.Empty;
        }


        #region Properties


        [DefaultValue("")]
        public string BankLabel { get; set; }

        [DefaultValue("")]
        public string Capacity { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        public Guid DeviceID { get; set; }

        [DefaultValue("")]
        public string DeviceLocator { get; set; }

        [DefaultValue(0)]
        public int FormFactor { get; set; }

        public Guid ID { get; set; }

        [DefaultValue(0)]
        public int InterleaveDataDepth { get; set; }

        [DefaultValue(0)]
        public int InterleavePosition { get; set; }

        [DefaultValue("")]
        public string Manufacturer { get; set; }

        [DefaultValue(0)]
        public int MemoryType { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public Guid ScanID { get; set; }

        [DefaultValue("")]
        public string SerialNumber { get; set; }

        [DefaultValue("")]
        public string Speed { get; set; }


        #endregion


        #region IInventoryGenericEntity Methods


        public string IDFieldName { get { return "MemoryId"; } }
        public string TableName { get { return "tMemory"; } }

        // The four integer columns are read with 0 as the extra argument, the same value their
        // DefaultValue attributes carry.
        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, "MemoryId");
            DeviceID = DataRowHelper.GetGuidField(row, "DeviceId");
            ScanID = DataRowHelper.GetGuidField(row, "ScanId");
            BankLabel = DataRowHelper.GetStringField(row, "BankLabel");
            Capacity = DataRowHelper.GetStringField(row, "Capacity");
            Description = DataRowHelper.GetStringField(row, "Description");
            DeviceLocator = DataRowHelper.GetStringField(row, "DeviceLocator");
            FormFactor = DataRowHelper.GetIntField(row, "FormFactor", 0);
            InterleaveDataDepth = DataRowHelper.GetIntField(row, "InterleaveDataDepth", 0);
            InterleavePosition = DataRowHelper.GetIntField(row, "InterleavePosition", 0);
            Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
            MemoryType = DataRowHelper.GetIntField(row, "MemoryType", 0);
            Name = DataRowHelper.GetStringField(row, "Name");
            SerialNumber = DataRowHelper.GetStringField(row, "SerialNumber");
            Speed = DataRowHelper.GetStringField(row, "Speed");
        }

        // Copies the twelve descriptive fields, the same set FromSource reads, so calling
        // FromSource with this result on another entity reproduces them. No IDs are carried.
        public RemoteMemory ToRemoteMemory()
        {
            return new RemoteMemory
            {
                BankLabel = BankLabel,
                Capacity = Capacity,
                Description = Description,
                DeviceLocator = DeviceLocator,
                FormFactor = FormFactor,
                InterleaveDataDepth = InterleaveDataDepth,
                InterleavePosition = InterleavePosition,
                Manufacturer = Manufacturer,
                MemoryType = MemoryType,
                Name = Name,
                SerialNumber = SerialNumber,
                Speed = Speed
            };
        }


        #endregion


        #region AddonInventoryEntity Methods


        // Only device, capacity and manufacturer form the key. For example, two modules on one
        // device that both have Capacity "8192" and the same Manufacturer give equal sets, even if
        // their SerialNumber or DeviceLocator differ.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> uniqueIdentifiers = new Dictionary<string, object>();
            uniqueIdentifiers.Add("DeviceId", DeviceID);
            uniqueIdentifiers.Add("Capacity", Capacity);
            uniqueIdentifiers.Add("Manufacturer", Manufacturer);

            return uniqueIdentifiers;
        }

        // The as cast yields null for a null source or for any other type, which raises
        // InvalidInventoryParameterException before any property changes.
        public override void FromSource(object source)
        {
            RemoteMemory memorySource = source as RemoteMemory;

            if (memorySource == null)
            {
                throw new InvalidInventoryParameterException();
            }

            // ID, DeviceID and ScanID are not touched here and must be set separately.
            BankLabel = memorySource.BankLabel;
            Capacity = memorySource.Capacity;
            Description = memorySource.Description;
            DeviceLocator = memorySource.DeviceLocator;
            FormFactor = memorySource.FormFactor;
            InterleaveDataDepth = memorySource.InterleaveDataDepth;
            InterleavePosition = memorySource.InterleavePosition;
            Manufacturer = memorySource.Manufacturer;
            MemoryType = memorySource.MemoryType;
            Name = memorySource.Name;
            SerialNumber = memorySource.SerialNumber;
            Speed = memorySource.Speed;
        }

        // Holds every column FromDataRow reads except MemoryId. The integer codes are boxed into
        // the object values.
        public override Dictionary<string, object> ToFields()
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields.Add("DeviceId", DeviceID);
            fields.Add("ScanId", ScanID);
            fields.Add("BankLabel", BankLabel);
            fields.Add("Capacity", Capacity);
            fields.Add("Description", Description);
            fields.Add("DeviceLocator", DeviceLocator);
            fields.Add("FormFactor", FormFactor);
            fields.Add("InterleaveDataDepth", InterleaveDataDepth);
            fields.Add("InterleavePosition", InterleavePosition);
            fields.Add("Manufacturer", Manufacturer);
            fields.Add("MemoryType", MemoryType);
            fields.Add("Name", Name);
            fields.Add("SerialNumber", SerialNumber);
            fields.Add("Speed", Speed);

            return fields;
        }


        #endregion
    }
}
