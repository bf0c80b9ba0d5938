/*
 * Maps one video adapter between a database row, the RemoteVideo object used by remote inventory,
 * and a dictionary of identifying fields. Its installed display drivers are kept as child
 * InventoryVideoInstalledDriverEntity objects. FromSource turns the RemoteVideo's driver strings
 * into children, and ToRemoteVideo turns them back into strings through InstalledDriversToString.
 * FromDataRow fills only the adapter's own columns, never the children, so InstalledDrivers comes
 * either from FromSource or from a caller that sets it.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Daldevel.RemoteDesktopManager.Business.Entities.Database;
    using System.ComponentModel;
    using Newtonsoft.Json;
    using System.Xml.Serialization;

    [AngularModelGenerator(Includes = new int[] { 0 })]
    public class InventoryVideoAdapterEntity : InventoryEntity, IInventoryEntity
    {
        public InventoryVideoAdapterEntity(DataRow row)
        {
            this.FromDataRow(row);
        }

        // Strings start empty and ID is random. InstalledDrivers is left null here.
        public InventoryVideoAdapterEntity()
        {
            this.AdapterCompatibility = string.Empty;
            this.AdapterDACType = string.Empty;
            this.AdapterRam = string.Empty;
            this.DriverVersion = string.Empty;
            this.ID = Guid.NewGuid();
            this.Manufacturer = string.Empty;
            this.Name = string.Empty;
            this.ScreenInfo = string.Empty;
            this.Status = string.Empty;
        }

        // Child driver records for this adapter. The property is null until FromSource or a caller
        // sets it, and ToRemoteVideo needs it to be non-null.
        public InventoryVideoInstalledDriverEntity[] InstalledDrivers { get; set; }

        public string TableName
        {
            get { return "InventoryVideoAdapter"; }
        }

        // Reads the adapter columns, ID included. InstalledDrivers is not touched, so an adapter
        // loaded only from a row has no drivers until they are set.
        public void FromDataRow(DataRow row)
        {
            this.ID = DataRowHelper.GetGuidField(row, "ID");
            this.DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
            this.ScanID = DataRowHelper.GetGuidField(row, "ScanID");
            this.AdapterCompatibility = DataRowHelper.GetStringField(row, "AdapterCompatibility");
            this.AdapterDACType = DataRowHelper.GetStringField(row, "AdapterDACType");
            this.AdapterRam = DataRowHelper.GetStringField(row, "AdapterRam");
            this.Availability = DataRowHelper.GetIntField(row, "Availability", 0);
            this.DriverVersion = DataRowHelper.GetStringField(row, "DriverVersion");
            this.Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
            this.Name = DataRowHelper.GetStringField(row, "Name");
            this.RefreshRate = DataRowHelper.GetIntField(row, "RefreshRate", 0);
            this.ScreenInfo = DataRowHelper.GetStringField(row, "ScreenInfo");
            this.Status = DataRowHelper.GetStringField(row, "Status");
            this.VideoArchitecture = DataRowHelper.GetIntField(row, "VideoArchitecture", 0);
            this.VideoMemoryType = DataRowHelper.GetIntField(row, "VideoMemoryType", 0);
        }

        // Precondition: InstalledDrivers must be set, because InstalledDriversToString projects
        // over it. The resulting driver string array keeps the children's order.
        public RemoteVideo ToRemoteVideo()
        {
            return new RemoteVideo
            {
                AdapterCompatibility = this.AdapterCompatibility,
                AdapterDACType = this.AdapterDACType,
                AdapterRam = this.AdapterRam,
                Availability = this.Availability,
                DriverVersion = this.DriverVersion,
                InstalledDisplayDrivers = this.InstalledDriversToString(),
                Manufacturer = this.Manufacturer,
                Name = this.Name,
                RefreshRate = this.RefreshRate,
                ScreenInfo = this.ScreenInfo,
                Status = this.Status,
                VideoArchitecture = this.VideoArchitecture,
                VideoMemoryType = this.VideoMemoryType,
            };
        }

        // Matches adapters by driver version, manufacturer and architecture only. DeviceID and
        // Name are not included, so two adapters that share those three values give equal
        // dictionaries. For example, DriverVersion V, Manufacturer M and VideoArchitecture 5
        // produce exactly those three entries.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();

            fields.Add("DriverVersion", this.DriverVersion);
            fields.Add("Manufacturer", this.Manufacturer);
            fields.Add("VideoArchitecture", this.VideoArchitecture);
            return fields;
        }

        // Any input that is not a RemoteVideo, null included, throws
        // InvalidInventoryParameterException before anything is assigned. ID, DeviceID and ScanID
        // keep their current values.
        public override void FromSource(object source)
        {
            if (!(source is RemoteVideo remoteVideo))
                throw new InvalidInventoryParameterException();

            this.AdapterCompatibility = remoteVideo.AdapterCompatibility;
            this.AdapterDACType = remoteVideo.AdapterDACType;
            this.AdapterRam = remoteVideo.AdapterRam;
            this.Availability = remoteVideo.Availability;
            this.DriverVersion = remoteVideo.DriverVersion;
            // Each driver string becomes a new child through the parameterless constructor. That
            // child gets a fresh ID, and its InventoryVideoAdapterID and ScanID stay Guid.Empty;
            // two strings give two such children. The previous array is replaced, not merged. A
            // null InstalledDisplayDrivers makes Select throw ArgumentNullException.
            this.InstalledDrivers = remoteVideo.InstalledDisplayDrivers.Select(
                driver => new InventoryVideoInstalledDriverEntity { InstalledDriver = driver })
                .ToArray();
            this.Manufacturer = remoteVideo.Manufacturer;
            this.Name = remoteVideo.Name;
            this.RefreshRate = remoteVideo.RefreshRate;
            this.ScreenInfo = remoteVideo.ScreenInfo;
            this.Status = remoteVideo.Status;
            this.VideoArchitecture = remoteVideo.VideoArchitecture;
            this.VideoMemoryType = remoteVideo.VideoMemoryType;
        }

        // Reverses the projection in FromSource, giving one string per child in array order.
        private string[] InstalledDriversToString() =>
            this.InstalledDrivers.Select(installedDriver => installedDriver.InstalledDriver).ToArray();

        [DefaultValue("")]
        public string AdapterCompatibility { get; set; }

        [DefaultValue("")]
        public string AdapterDACType { get; set; }

        [DefaultValue("")]
        public string AdapterRam { get; set; }

        [DefaultValue(0)]
        public int Availability { get; set; }

        public Guid DeviceID { get; set; }

        [DefaultValue("")]
        public string DriverVersion { get; set; }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string Manufacturer { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue(0)]
        public int RefreshRate { get; set; }

        public Guid ScanID { get; set; }

        [DefaultValue("")]
        public string ScreenInfo { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        [DefaultValue(0)]
        public int VideoArchitecture { get; set; }

        [DefaultValue(0)]
        public int VideoMemoryType { get; set; }
    }
}
