/*
 * Maps a keyboard inventory record between three shapes: a database row read through
 * DataRowHelper, a RemoteDevice.RemoteKeyboard transfer object, and name-to-value dictionaries
 * handed to the base InventoryGenericEntity. FromDataRow and FromSource fill the properties, while
 * ToFields, GetUniqueIdentifierFields and ToRemoteKeyboard read them back out. The dictionary keys
 * are the same column names FromDataRow reads, so renaming a column means changing each of these
 * places.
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
    public class InventoryKeyboardEntity : InventoryGenericEntity, IInventoryGenericEntity
    {
        // Nothing is set beforehand, so every property, including ID, comes from the row.
        public InventoryKeyboardEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // Each new entity gets a fresh ID, and the strings start empty rather than null; DeviceID
        // and ScanID stay Guid.Empty until assigned.
        public InventoryKeyboardEntity()
        {
            Description = string.Empty;
            ID = Guid.NewGuid();
            Name = string.Empty;
        }


        #region Properties


        [DefaultValue("")]
        public string Description { get; set; }

        public Guid DeviceID { get; set; }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public Guid ScanID { get; set; }


        #endregion


        #region IInventoryGenericEntity Methods


        public string IDFieldName { get { return "KeyboardId"; } }
        public string TableName { get { return "tKeyboard"; } }

        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, "KeyboardId");
            DeviceID = DataRowHelper.GetGuidField(row, "DeviceId");
            ScanID = DataRowHelper.GetGuidField(row, "ScanId");
            Description = DataRowHelper.GetStringField(row, "Description");
            Name = DataRowHelper.GetStringField(row, "Name");
        }

        public RemoteDevice.RemoteKeyboard ToRemoteKeyboard()
        {
            return new RemoteDevice.RemoteKeyboard
            {
                Description = Description,
                Name = Name
            };
        }


        #endregion


        #region AddonInventoryEntity Methods


        // ScanId is left out, so the same keyboard seen in two scans of one device gives equal key
        // and value pairs.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> uniqueIdentifiers = new Dictionary<string, object>();
            uniqueIdentifiers.Add("DeviceId", DeviceID);
            uniqueIdentifiers.Add("Description", Description);
            uniqueIdentifiers.Add("Name", Name);

            return uniqueIdentifiers;
        }

        // Copies only the descriptive fields, so ID, DeviceID and ScanID keep their current
        // values. A null source or any other type fails the as cast and throws.
        public override void FromSource(object source)
        {
            RemoteDevice.RemoteKeyboard keyboardSource = source as RemoteDevice.RemoteKeyboard;

            if (keyboardSource == null)
            {
                throw new InvalidInventoryParameterException();
            }

            Description = keyboardSource.Description;
            Name = keyboardSource.Name;
        }

        // The KeyboardId key column is not included. Dictionary.Add throws on a repeated key, so
        // each name may appear only once.
        public override Dictionary<string, object> ToFields()
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields.Add("DeviceId", DeviceID);
            fields.Add("ScanId", ScanID);
            fields.Add("Description", Description);
            fields.Add("Name", Name);

            return fields;
        }


        #endregion
    }
}
