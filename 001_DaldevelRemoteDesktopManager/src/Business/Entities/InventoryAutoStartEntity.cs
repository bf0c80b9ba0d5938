/*
 * Maps one program set to start automatically on a device between a database row (FromDataRow), a
 * RemoteStartUp object (FromSource and ToRemoteStartUp) and column-to-value dictionaries (ToFields
 * and GetUniqueIdentifierFields). Apart from the three Guids, every field is a string, so each
 * conversion is a direct copy with no date or number handling. FromSource fills only Command,
 * Location, Name and User, leaving ID, DeviceID and ScanID as they were.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { UpdateModelType.AngularModelGeneration })]
    public partial class InventoryAutoStartEntity : InventoryGenericEntity, IInventoryGenericEntity
    {
        /**
         * The autostart entity constructor using a DataRow.
         */
        public InventoryAutoStartEntity(DataRow row)
        {
            // All columns, ID included, are taken from the row, so the defaults of the
            // parameterless constructor do not apply.
            this.FromDataRow(row);
        }

        /*
         * The autostart entity constructor with default values.
         */
        public InventoryAutoStartEntity()
        {
            // Strings start empty and ID is a fresh Guid; DeviceID and ScanID remain Guid.Empty
            // until assigned.
            this.Command = string.Empty;
            this.ID = System.Guid.NewGuid();
            this.Location = string.Empty;
            this.Name = string.Empty;
            this.User = string.Empty;
        }

        // Return the class's ID column and table name constants.
        public string IDFieldName => ID_FIELD;
        public string TableName => TABLE_NAME;

        /**
         * Initialize all base entity fields with DataRow fields.
         */
        public void FromDataRow(DataRow row)
        {
            // Reads the three Guid columns as well as the four text columns, so a loaded entity
            // keeps the identity stored in its row.
            this.ID = DataRowHelper.GetGuidField(row, ID_FIELD);
            this.DeviceID = DataRowHelper.GetGuidField(row, DEVICE_ID_FIELD);
            this.ScanID = DataRowHelper.GetGuidField(row, SCAN_ID_FIELD);
            this.Command = DataRowHelper.GetStringField(row, COMMAND_FIELD);
            this.Location = DataRowHelper.GetStringField(row, LOCATION_FIELD);
            this.Name = DataRowHelper.GetStringField(row, NAME_FIELD);
            this.User = DataRowHelper.GetStringField(row, USER_FIELD);
        }

        /**
         * Initialize this entity with an other entity.
         */
        public override void FromSource(object source)
        {
            // A null source, or one of another type, yields null from the as cast and is rejected
            // with InvalidInventoryParameterException before anything is copied.
            RemoteStartUp rs = source as RemoteStartUp;

            if (rs == null)
                throw new InvalidInventoryParameterException();

            this.Command = rs.Command;
            this.Location = rs.Location;
            this.Name = rs.Name;
            this.User = rs.User;
        }

        /**
         * Returns a dictionnary of unique fields.
         */
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            // The key is the device plus Command and Location. Name and User are left out, so two
            // entries on one device with the same command and location but different names give
            // equal keys.
            return new Dictionary<string, object>()
            {
                { InventoryAutoStartEntity.DEVICE_ID_FIELD, DeviceID },
                { InventoryAutoStartEntity.COMMAND_FIELD, Command },
                { InventoryAutoStartEntity.LOCATION_FIELD, Location }
            };
        }

        /**
         * Returns a dictionnary of all fields and values in this entity.
         */
        public override Dictionary<string, object> ToFields()
        {
            // Holds all columns except ID; ScanID is included here even though it is not part of
            // the key.
            return new Dictionary<string, object>()
            {
                { InventoryAutoStartEntity.DEVICE_ID_FIELD, DeviceID },
                { InventoryAutoStartEntity.SCAN_ID_FIELD, ScanID },
                { InventoryAutoStartEntity.COMMAND_FIELD, Command },
                { InventoryAutoStartEntity.LOCATION_FIELD, Location },
                { InventoryAutoStartEntity.NAME_FIELD, Name },
                { InventoryAutoStartEntity.USER_FIELD, User }
            };
        }

        /**
         * Output to RemoteStartUp object.
         */
        public RemoteStartUp ToRemoteStartUp()
        {
            // Copies the four text fields only, so none of the Guids are carried over.
            return new RemoteStartUp
            {
                Command = this.Command,
                Location = this.Location,
                Name = this.Name,
                User = this.User
            };
        }
        
        [System.ComponentModel.DefaultValue("")]
        public string Command { get; set; }
        
        public System.Guid DeviceID { get; set; }
        
        public System.Guid ID { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public string Location { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public string Name { get; set; }
        
        public System.Guid ScanID { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public string User { get; set; }
    }
}
