/*
 * Holds the operating system inventory record for one device and moves it between a DataRow, a
 * scanned RemoteOperatingSystem, and the column/value dictionary used by the
 * InventoryGenericEntity base. FromSource takes a scan, narrowing its unsigned counts to int and
 * its dates to UTC. ToFields hands those values to the base in the column order given by
 * GetDatabaseFields. FromDataRow reads them back, passing the dates through
 * DateUtils.ConvertUtcToLocalTime, and ToRemoteOperatingSystem widens the numbers back to
 * unsigned. GetUniqueIdentifierFields keys the record on DeviceID alone, so each device has a
 * single operating system entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.CloudApi;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{

    /// <summary>
    /// Includes names ID plus every name in DATABASE_FIELDS.
    /// </summary>
    [AngularModelGenerator(Includes = new[] { nameof(ID), nameof(DeviceID), nameof(ScanID), nameof(BuildNumber), nameof(CSDVersion), nameof(CSName), nameof(FreePhysicalMemory), nameof(FreeVirtualMemory), nameof(InstallDateTime), nameof(LastBootUpDateTime), nameof(Locale), nameof(Manufacturer), nameof(Name), nameof(OSType), nameof(ServicePackMajorVersion), nameof(ServicePackMinorVersion), nameof(SizeStoredInPagingFiles), nameof(TotalVirtualMemorySize), nameof(TotalVisibleMemorySize), nameof(Version), nameof(WindowsDirectory) })]
    public class InventoryOSEntity : InventoryGenericEntity
    {
        // Do not change the database fields order!
        private static readonly string[]
        DATABASE_FIELDS = {
                             nameof(DeviceID),
                             nameof(ScanID),
                             nameof(BuildNumber),
                             nameof(CSDVersion),
                             nameof(CSName),
                             nameof(FreePhysicalMemory),
                             nameof(FreeVirtualMemory),
                             nameof(InstallDateTime),
                             nameof(LastBootUpDateTime),
                             nameof(Locale),
                             nameof(Manufacturer),
                             nameof(Name),
                             nameof(OSType),
                             nameof(ServicePackMajorVersion),
                             nameof(ServicePackMinorVersion),
                             nameof(SizeStoredInPagingFiles),
                             nameof(TotalVirtualMemorySize),
                             nameof(TotalVisibleMemorySize),
                             nameof(Version),
                             nameof(WindowsDirectory)
                         };

        [DefaultValue(0)]
        public int BuildNumber { get; set; }
        [DefaultValue("")]
        public string CSDVersion { get; set; }
        [DefaultValue("")]
        public string CSName { get; set; }
        public Guid DeviceID { get; set; }
        // The memory and size properties are int while the remote values are UInt64. Because of
        // this, FromSource's Convert.ToInt32 throws OverflowException above 2,147,483,647. For
        // example, 3,000,000,000 cannot be stored.
        [DefaultValue(0)]
        public int FreePhysicalMemory { get; set; }
        [DefaultValue(0)]
        public int FreeVirtualMemory { get; set; }
        public Guid ID { get; set; }
        // FromSource stores these dates in UTC, while FromDataRow passes them through
        // ConvertUtcToLocalTime. Both must be set before ToRemoteOperatingSystem, because it reads
        // .Value.
        public DateTime? InstallDateTime { get; set; }
        public DateTime? LastBootUpDateTime { get; set; }
        [DefaultValue("")]
        public string Locale { get; set; }
        [DefaultValue("")]
        public string Manufacturer { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }
        // Nullable, but FromDataRow and FromSource always assign a value. In
        // ToRemoteOperatingSystem, a null here reaches the object overload of Convert.ToUInt32 and
        // becomes 0.
        public int? OSType { get; set; }
        public Guid ScanID { get; set; }
        [DefaultValue(0)]
        public int ServicePackMajorVersion { get; set; }
        [DefaultValue(0)]
        public int ServicePackMinorVersion { get; set; }
        [DefaultValue(0)]
        public int SizeStoredInPagingFiles { get; set; }
        [DefaultValue(0)]
        public int TotalVirtualMemorySize { get; set; }
        [DefaultValue(0)]
        public int TotalVisibleMemorySize { get; set; }
        [DefaultValue("")]
        public string Version { get; set; }
        [DefaultValue("")]
        public string WindowsDirectory { get; set; }

        // ID comes from the row; no new Guid is made.
        public InventoryOSEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // Gives a fresh ID and empty strings; DeviceID and ScanID stay Guid.Empty, and the dates
        // and OSType stay null.
        public InventoryOSEntity()
        {
            CSDVersion = string.Empty;
            CSName = string.Empty;
            ID = Guid.NewGuid();
            Locale = string.Empty;
            Manufacturer = string.Empty;
            Name = string.Empty;
            Version = string.Empty;
            WindowsDirectory = string.Empty;
        }

        // ID is the key column, while GetUniqueIdentifierFields matches records on DeviceID.
        public string IDFieldName => nameof(ID);
        public string TableName => "inventory_operatingsystem";

        // Every column is read by its property name. The (int) cast means OSType is never null
        // after a load.
        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, nameof(ID));
            DeviceID = DataRowHelper.GetGuidField(row, nameof(DeviceID));
            ScanID = DataRowHelper.GetGuidField(row, nameof(ScanID));

            BuildNumber = DataRowHelper.GetIntField(row, nameof(BuildNumber));
            CSDVersion = DataRowHelper.GetStringField(row, nameof(CSDVersion));
            CSName = DataRowHelper.GetStringField(row, nameof(CSName));
            FreePhysicalMemory = DataRowHelper.GetIntField(row, nameof(FreePhysicalMemory));
            FreeVirtualMemory = DataRowHelper.GetIntField(row, nameof(FreeVirtualMemory));
            InstallDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, nameof(InstallDateTime)));
            LastBootUpDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, nameof(LastBootUpDateTime)));
            Locale = DataRowHelper.GetStringField(row, nameof(Locale));
            Manufacturer = DataRowHelper.GetStringField(row, nameof(Manufacturer));
            Name = DataRowHelper.GetStringField(row, nameof(Name));
            OSType = (int)DataRowHelper.GetIntField(row, nameof(OSType));
            ServicePackMajorVersion = DataRowHelper.GetIntField(row, nameof(ServicePackMajorVersion));
            ServicePackMinorVersion = DataRowHelper.GetIntField(row, nameof(ServicePackMinorVersion));
            SizeStoredInPagingFiles = DataRowHelper.GetIntField(row, nameof(SizeStoredInPagingFiles));
            TotalVirtualMemorySize = DataRowHelper.GetIntField(row, nameof(TotalVirtualMemorySize));
            TotalVisibleMemorySize = DataRowHelper.GetIntField(row, nameof(TotalVisibleMemorySize));
            Version = DataRowHelper.GetStringField(row, nameof(Version));
            WindowsDirectory = DataRowHelper.GetStringField(row, nameof(WindowsDirectory));
        }

        // Convert.ToUInt32 and ToUInt64 throw OverflowException on a negative int. A BuildNumber
        // of 19045 becomes 19045u.
        public RemoteOperatingSystem ToRemoteOperatingSystem()
        {
            return new RemoteOperatingSystem
            {
                BuildNumber = Convert.ToUInt32(BuildNumber),
                CSDVersion = CSDVersion,
                CSName = CSName,
                FreePhysicalMemory = Convert.ToUInt64(FreePhysicalMemory),
                FreeVirtualMemory = Convert.ToUInt64(FreeVirtualMemory),
                InstallDate = InstallDateTime.Value,
                LastBootUpTime = LastBootUpDateTime.Value,
                Locale = Locale,
                Manufacturer = Manufacturer,
                Name = Name,
                OSType = Convert.ToUInt32(OSType),
                ServicePackMajorVersion = Convert.ToUInt32(ServicePackMajorVersion),
                ServicePackMinorVersion = Convert.ToUInt32(ServicePackMinorVersion),
                SizeStoredInPagingFiles = Convert.ToUInt64(SizeStoredInPagingFiles),
                TotalVirtualMemorySize = Convert.ToUInt64(TotalVirtualMemorySize),
                TotalVisibleMemorySize = Convert.ToUInt64(TotalVisibleMemorySize),
                Version = Version,
                WindowsDirectory = WindowsDirectory
            };
        }

        // Only DeviceID is used, not ScanID or ID, so any scan of the same device yields the same
        // identifier.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add(nameof(DeviceID), DeviceID);
            return parameters;
        }

        // The is test is false for null, so null also throws InvalidInventoryParameterException.
        // Only the scanned values are set; ID, DeviceID and ScanID are left for the caller.
        // ToUniversalTime treats a date of unspecified kind as local time.
        public override void FromSource(object source)
        {
            if (!(source is RemoteOperatingSystem))
                throw new InvalidInventoryParameterException();
            var os = source as RemoteOperatingSystem;

            BuildNumber = Convert.ToInt32(os.BuildNumber);
            CSDVersion = os.CSDVersion;
            CSName = os.CSName;
            FreePhysicalMemory = Convert.ToInt32(os.FreePhysicalMemory);
            FreeVirtualMemory = Convert.ToInt32(os.FreeVirtualMemory);
            InstallDateTime = os.InstallDate.ToUniversalTime();
            LastBootUpDateTime = os.LastBootUpTime.ToUniversalTime();
            Locale = os.Locale;
            Manufacturer = os.Manufacturer;
            Name = os.Name;
            OSType = Convert.ToInt32(os.OSType);
            ServicePackMajorVersion = Convert.ToInt32(os.ServicePackMajorVersion);
            ServicePackMinorVersion = Convert.ToInt32(os.ServicePackMinorVersion);
            SizeStoredInPagingFiles = Convert.ToInt32(os.SizeStoredInPagingFiles);
            TotalVirtualMemorySize = Convert.ToInt32(os.TotalVirtualMemorySize);
            TotalVisibleMemorySize = Convert.ToInt32(os.TotalVisibleMemorySize);
            Version = os.Version;
            WindowsDirectory = os.WindowsDirectory;
        }

        // ID is left out. The keys follow the same order as DATABASE_FIELDS, so any column added
        // here must also be added there in the same position.
        public override Dictionary<string, object> ToFields()
        {
            var fields = new Dictionary<string, object>();
            fields.Add(nameof(DeviceID), DeviceID);
            fields.Add(nameof(ScanID), ScanID);
            fields.Add(nameof(BuildNumber), BuildNumber);
            fields.Add(nameof(CSDVersion), CSDVersion);
            fields.Add(nameof(CSName), CSName);
            fields.Add(nameof(FreePhysicalMemory), FreePhysicalMemory);
            fields.Add(nameof(FreeVirtualMemory), FreeVirtualMemory);
            fields.Add(nameof(InstallDateTime), InstallDateTime);
            fields.Add(nameof(LastBootUpDateTime), LastBootUpDateTime);
            fields.Add(nameof(Locale), Locale);
            fields.Add(nameof(Manufacturer), Manufacturer);
            fields.Add(nameof(Name), Name);
            fields.Add(nameof(OSType), OSType);
            fields.Add(nameof(ServicePackMajorVersion), ServicePackMajorVersion);
            fields.Add(nameof(ServicePackMinorVersion), ServicePackMinorVersion);
            fields.Add(nameof(SizeStoredInPagingFiles), SizeStoredInPagingFiles);
            fields.Add(nameof(TotalVirtualMemorySize), TotalVirtualMemorySize);
            fields.Add(nameof(TotalVisibleMemorySize), TotalVisibleMemorySize);
            fields.Add(nameof(Version), Version);
            fields.Add(nameof(WindowsDirectory), WindowsDirectory);

            return fields;
        }

        // Returns the shared static array itself rather than a copy, so a caller that writes into
        // it changes it for every instance.
        protected override string[] GetDatabaseFields()
        {
            return DATABASE_FIELDS;
        }
    }
}
