/*
 * Maps a monitor inventory record between a database row, a RemoteMonitor transfer object and
 * name-to-value dictionaries for the base InventoryGenericEntity. FromDataRow and FromSource fill
 * the properties, while ToFields, GetUniqueIdentifierFields and ToRemoteMonitor read them back.
 * Screen size, availability and bandwidth are plain integers with a default of 0.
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
    public class InventoryMonitorEntity : InventoryGenericEntity, IInventoryGenericEntity
    {
        // ID and every other property come from the row, with nothing set first.
        public InventoryMonitorEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // Only the string properties and ID are set here. The four integers start at 0, and
        // DeviceID and ScanID start at Guid.Empty.
        public InventoryMonitorEntity()
        {
            ID = Guid.NewGuid();
            Manufacturer = string.Empty;
            Name = string.Empty;
        }


        #region Properties


        [DefaultValue(0)]
        public int Availability { get; set; }

        [DefaultValue(0)]
        public int Bandwidth { get; set; }

        public Guid DeviceID { get; set; }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string Manufacturer { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public Guid ScanID { get; set; }

        [DefaultValue(0)]
        public int ScreenHeight { get; set; }

        [DefaultValue(0)]
        public int ScreenWidth { get; set; }


        #endregion


        #region IInventoryGenericEntity Methods


        public string IDFieldName { get { return "MonitorId"; } }
        public string TableName { get { return "tMonitor"; } }

        // Integer columns are read with 0 as the extra argument, matching the DefaultValue(0) on
        // those properties.
        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, "MonitorId");
            DeviceID = DataRowHelper.GetGuidField(row, "DeviceId");
            ScanID = DataRowHelper.GetGuidField(row, "ScanId");
            Availability = DataRowHelper.GetIntField(row, "Availability", 0);
            Bandwidth = DataRowHelper.GetIntField(row, "Bandwidth", 0);
            Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
            Name = DataRowHelper.GetStringField(row, "Name");
            ScreenHeight = DataRowHelper.GetIntField(row, "ScreenHeight", 0);
            ScreenWidth = DataRowHelper.GetIntField(row, "ScreenWidth", 0);
        }

        // Carries the six descriptive values and none of the three Guids.
        public RemoteMonitor ToRemoteMonitor()
        {
            return new RemoteMonitor
            {
                Availability = Availability,
                Bandwidth = Bandwidth,
                Manufacturer = Manufacturer,
                Name = Name,
                ScreenHeight = ScreenHeight,
                ScreenWidth = ScreenWidth
            };
        }


        #endregion


        #region AddonInventoryEntity Methods


        // Screen size is part of the key, so a monitor reported at 1920 by 1080 and later at 1280
        // by 1024 on the same device gives two different sets. Availability and Bandwidth are not
        // part of the key.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> uniqueIdentifiers = new Dictionary<string, object>();
            uniqueIdentifiers.Add("DeviceId", DeviceID);
            uniqueIdentifiers.Add("Manufacturer", Manufacturer);
            uniqueIdentifiers.Add("Name", Name);
            uniqueIdentifiers.Add("ScreenHeight", ScreenHeight);
            uniqueIdentifiers.Add("ScreenWidth", ScreenWidth);

            return uniqueIdentifiers;
        }

        // A null source or one of another type fails the as cast and throws before anything
        // changes. ID, DeviceID and ScanID are never set here.
        public override void FromSource(object source)
        {
            RemoteMonitor monitorSource = source as RemoteMonitor;

            if (monitorSource == null)
            {
                throw new InvalidInventoryParameterException();
            }

            Availability = monitorSource.Availability;
            Bandwidth = monitorSource.Bandwidth;
            Manufacturer = monitorSource.Manufacturer;
            Name = monitorSource.Name;
            ScreenHeight = monitorSource.ScreenHeight;
            ScreenWidth = monitorSource.ScreenWidth;
        }

        // MonitorId is omitted. Every other column FromDataRow reads appears once, since Add
        // throws on a repeated key.
        public override Dictionary<string, object> ToFields()
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields.Add("DeviceId", DeviceID);
            fields.Add("ScanId", ScanID);
            fields.Add("Availability", Availability);
            fields.Add("Bandwidth", Bandwidth);
            fields.Add("Manufacturer", Manufacturer);
            fields.Add("Name", Name);
            fields.Add("ScreenHeight", ScreenHeight);
            fields.Add("ScreenWidth", ScreenWidth);

            return fields;
        }


        #endregion
    }
}
