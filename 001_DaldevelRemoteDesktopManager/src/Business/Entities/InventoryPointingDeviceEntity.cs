/*
 * Holds one pointing device record for a device in the inventory. It is loaded from a DataRow,
 * filled from a scanned RemotePointingDevice by FromSource, written through ToFields, and turned
 * back into a RemotePointingDevice for the scan side. The record is identified by DeviceID, Name
 * and Manufacturer, so one device can hold several pointing devices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { nameof(ID), nameof(DeviceID), nameof(ScanID), nameof(Description), nameof(Manufacturer), nameof(Name) })]
    public class InventoryPointingDeviceEntity : InventoryGenericEntity
    {
        [DefaultValue("")]
        public string Description { get; set; }
        public Guid DeviceID { get; set; }
        public Guid ID { get; set; }
        [DefaultValue("")]
        public string Manufacturer { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }
        public Guid ScanID { get; set; }

        // ID is taken from the row, not generated.
        public InventoryPointingDeviceEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // Gives a fresh ID and empty strings; DeviceID and ScanID stay Guid.Empty.
        public InventoryPointingDeviceEntity()
        {
            Description = string.Empty;
            ID = Guid.NewGuid();
            Manufacturer = string.Empty;
            Name = string.Empty;
        }

        public string IDFieldName => nameof(ID);
        public string TableName => "inventory_pointing_device";

        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, nameof(ID));
            DeviceID = DataRowHelper.GetGuidField(row, nameof(DeviceID));
            ScanID = DataRowHelper.GetGuidField(row, nameof(ScanID));

            Description = DataRowHelper.GetStringField(row, nameof(Description));
            Manufacturer = DataRowHelper.GetStringField(row, nameof(Manufacturer));
            Name = DataRowHelper.GetStringField(row, nameof(Name));
        }

        // Only the three descriptive strings are carried over; the IDs stay on the entity.
        public RemoteDevice.RemotePointingDevice ToRemotePointingDevice()
        {
            return new RemoteDevice.RemotePointingDevice()
            {
                Description = Description,
                Name = Name,
                Manufacturer = Manufacturer
            };
        }

        // Two devices with the same Name and Manufacturer on one machine produce the same key.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add(nameof(DeviceID), DeviceID);
            parameters.Add(nameof(Name), Name);
            parameters.Add(nameof(Manufacturer), Manufacturer);

            return parameters;
        }

        // A null or differently typed source throws InvalidInventoryParameterException. Only the
        // three strings are set; ID, DeviceID and ScanID are left for the caller.
        public override void FromSource(object source)
        {
            if (!(source is RemoteDevice.RemotePointingDevice))
                throw new InvalidInventoryParameterException();

            var disk = source as RemoteDevice.RemotePointingDevice;
            Description = disk.Description;
            Manufacturer = disk.Manufacturer;
            Name = disk.Name;
        }

        // ID is not included; DeviceID and ScanID come first, followed by the descriptive columns.
        public override Dictionary<string, object> ToFields()
        {
            var fields = new Dictionary<string, object>();
            fields.Add(nameof(DeviceID), DeviceID);
            fields.Add(nameof(ScanID), ScanID);
            fields.Add(nameof(Description), Description);
            fields.Add(nameof(Manufacturer), Manufacturer);
            fields.Add(nameof(Name), Name);

            return fields;
        }
    }
}
