  /*
   * Holds one printer's inventory record and moves it between three shapes: a database DataRow
   * read by FromDataRow, a RemotePrinter object read by FromSource and rebuilt by ToRemotePrinter,
   * and name-to-value dictionaries built by ToFields and GetUniqueIdentifierFields, which override
   * members of InventoryGenericEntity. Every numeric value is kept here as a signed int, and
   * ToRemotePrinter narrows it with Convert.ToUInt16 or Convert.ToUInt32, so each crossing can
   * throw OverflowException when a value does not fit. Dates are nullable here and
   * DateTime.MinValue on RemotePrinter. FromSource stores dates as UTC, FromDataRow turns them
   * from UTC into local time, and ToFields passes on whichever form is held.
   */
  using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { 0 })]
    public class InventoryPrinterEntity : InventoryGenericEntity
    {
        // Relies on FromDataRow alone, which assigns ID, DeviceID, ScanID and every string,
        // numeric, boolean and date property, so no blank defaults are needed first. The
        // parameterless constructor is not run, so no new Guid is drawn.
        public InventoryPrinterEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // The DefaultValue attributes below only describe defaults and do not assign them, so each
        // string property is set to empty here to keep it non-null. Int and bool properties
        // already start at 0 and false, the four dates stay null, and DeviceID and ScanID stay
        // Guid.Empty.
        public InventoryPrinterEntity()
        {
            Caption = string.Empty;
            Comment = string.Empty;
            ConfigManagerUserConfig = string.Empty;
            CreationClassName = string.Empty;
            CurrentCharSet = string.Empty;
            CurrentMimeType = string.Empty;
            CurrentNaturalLanguage = string.Empty;
            CurrentPaperType = string.Empty;
            DefaultMimeType = string.Empty;
            DefaultPaperType = string.Empty;
            Description = string.Empty;
            DeviceIdentification = string.Empty;
            DriverName = string.Empty;
            ErrorCleared = string.Empty;
            ErrorDescription = string.Empty;
            // Each blank entity gets its own random ID. FromDataRow overwrites it with the stored
            // one, while FromSource leaves it untouched.
            ID = Guid.NewGuid();
            Location = string.Empty;
            Name = string.Empty;
            Parameters = string.Empty;
            PNPDeviceIdentification = string.Empty;
            PortName = string.Empty;
            PowerManagementSupported = string.Empty;
            PrintJobDataType = string.Empty;
            PrintProcessor = string.Empty;
            SeparatorFile = string.Empty;
            ServerName = string.Empty;
            ShareName = string.Empty;
            Status = string.Empty;
            StatusInfo = string.Empty;
            SystemCreationClassName = string.Empty;
            SystemName = string.Empty;
        }

        // Names the key column, the same "ID" column FromDataRow reads; ToFields leaves ID out of
        // the dictionary it returns.
        public string IDFieldName => "ID";

        // Returns the same fixed table name for every instance, whatever the property values are.
        public string TableName => "InventoryPrinter";

        // Overwrites every property from the row by column name through the typed DataRowHelper
        // getters. Column names equal the property names and the keys ToFields writes, so adding a
        // property means adding it in both methods under the same name.
        public void FromDataRow(DataRow row)
        {
            // The stored ID replaces whatever the object held, including a Guid drawn by the
            // parameterless constructor if this method is called on such an instance.
            ID = DataRowHelper.GetGuidField(row, "ID");
            DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
            ScanID = DataRowHelper.GetGuidField(row, "ScanID");

            // Integer columns are read into signed ints even for values that are unsigned WORD or
            // DWORD on RemotePrinter, which matches the form FromSource stores.
            Attributes = DataRowHelper.GetIntField(row, "Attributes");
            Availability = DataRowHelper.GetIntField(row, "Availability");
            AveragePagesPerMinute = DataRowHelper.GetIntField(row, "AveragePagesPerMinute");
            Caption = DataRowHelper.GetStringField(row, "Caption");
            Comment = DataRowHelper.GetStringField(row, "Comment");
            ConfigManagerErrorCode = DataRowHelper.GetIntField(row, "ConfigManagerErrorCode");
            ConfigManagerUserConfig = DataRowHelper.GetStringField(row, "ConfigManagerUserConfig");
            CreationClassName = DataRowHelper.GetStringField(row, "CreationClassName");
            CurrentCharSet = DataRowHelper.GetStringField(row, "CurrentCharSet");
            CurrentLanguage = DataRowHelper.GetIntField(row, "CurrentLanguage");
            CurrentMimeType = DataRowHelper.GetStringField(row, "CurrentMimeType");
            CurrentNaturalLanguage = DataRowHelper.GetStringField(row, "CurrentNaturalLanguage");
            CurrentPaperType = DataRowHelper.GetStringField(row, "CurrentPaperType");
            DefaultCopies = DataRowHelper.GetIntField(row, "DefaultCopies");
            DefaultLanguage = DataRowHelper.GetIntField(row, "DefaultLanguage");
            DefaultMimeType = DataRowHelper.GetStringField(row, "DefaultMimeType");
            DefaultNumberUp = DataRowHelper.GetIntField(row, "DefaultNumberUp");
            DefaultPaperType = DataRowHelper.GetStringField(row, "DefaultPaperType");
            DefaultPrinter = DataRowHelper.GetBoolField(row, "DefaultPrinter");
            DefaultPriority = DataRowHelper.GetIntField(row, "DefaultPriority");
            Description = DataRowHelper.GetStringField(row, "Description");
            DetectedErrorState = DataRowHelper.GetIntField(row, "DetectedErrorState");
            DeviceIdentification = DataRowHelper.GetStringField(row, "DeviceIdentification");
            Direct = DataRowHelper.GetBoolField(row, "Direct");
            DoCompleteFirst = DataRowHelper.GetBoolField(row, "DoCompleteFirst");
            DriverName = DataRowHelper.GetStringField(row, "DriverName");
            EnableBIDI = DataRowHelper.GetBoolField(row, "EnableBIDI");
            EnableDevQueryPrint = DataRowHelper.GetBoolField(row, "EnableDevQueryPrint");
            ErrorCleared = DataRowHelper.GetStringField(row, "ErrorCleared");
            ErrorDescription = DataRowHelper.GetStringField(row, "ErrorDescription");
            ExtendedDetectedErrorState = DataRowHelper.GetIntField(row, "ExtendedDetectedErrorState");
            ExtendedPrinterStatus = DataRowHelper.GetIntField(row, "ExtendedPrinterStatus");
            Hidden = DataRowHelper.GetBoolField(row, "Hidden");
            HorizontalResolution = DataRowHelper.GetIntField(row, "HorizontalResolution");
            // The column is taken as UTC and turned into local time. So after this call the four
            // date properties are local, while after FromSource they are UTC.
            InstallDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "InstallDateTime"));
            JobCountSinceLastReset = DataRowHelper.GetIntField(row, "JobCountSinceLastReset");
            KeepPrintedJobs = DataRowHelper.GetBoolField(row, "KeepPrintedJobs");
            LastErrorCode = DataRowHelper.GetIntField(row, "LastErrorCode");
            LastResetDateTime =
                DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "LastResetDateTime"));
            Local = DataRowHelper.GetBoolField(row, "Local");
            Location = DataRowHelper.GetStringField(row, "Location");
            MarkingTechnology = DataRowHelper.GetIntField(row, "MarkingTechnology");
            MaxCopies = DataRowHelper.GetIntField(row, "MaxCopies");
            MaxNumberUp = DataRowHelper.GetIntField(row, "MaxNumberUp");
            Name = DataRowHelper.GetStringField(row, "Name");
            Network = DataRowHelper.GetBoolField(row, "Network");
            Parameters = DataRowHelper.GetStringField(row, "Parameters");
            PNPDeviceIdentification = DataRowHelper.GetStringField(row, "PNPDeviceIdentification");
            PortName = DataRowHelper.GetStringField(row, "PortName");
            PowerManagementSupported = DataRowHelper.GetStringField(row, "PowerManagementSupported");
            PrinterState = DataRowHelper.GetIntField(row, "PrinterState");
            PrinterStatus = DataRowHelper.GetIntField(row, "PrinterStatus");
            PrintJobDataType = DataRowHelper.GetStringField(row, "PrintJobDataType");
            PrintProcessor = DataRowHelper.GetStringField(row, "PrintProcessor");
            Priority = DataRowHelper.GetIntField(row, "Priority");
            Published = DataRowHelper.GetBoolField(row, "Published");
            Queued = DataRowHelper.GetBoolField(row, "Queued");
            RawOnly = DataRowHelper.GetBoolField(row, "RawOnly");
            SeparatorFile = DataRowHelper.GetStringField(row, "SeparatorFile");
            ServerName = DataRowHelper.GetStringField(row, "ServerName");
            Shared = DataRowHelper.GetBoolField(row, "Shared");
            ShareName = DataRowHelper.GetStringField(row, "ShareName");
            SpoolEnabled = DataRowHelper.GetBoolField(row, "SpoolEnabled");
            StartDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "StartDateTime"));
            Status = DataRowHelper.GetStringField(row, "Status");
            StatusInfo = DataRowHelper.GetStringField(row, "StatusInfo");
            SystemCreationClassName = DataRowHelper.GetStringField(row, "SystemCreationClassName");
            SystemName = DataRowHelper.GetStringField(row, "SystemName");
            UntilDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "UntilDateTime"));
            VerticalResolution = DataRowHelper.GetIntField(row, "VerticalResolution");
            WorkOffline = DataRowHelper.GetBoolField(row, "WorkOffline");
        }

        // Builds a new RemotePrinter on each call, renaming DefaultPrinter to Default,
        // DeviceIdentification to DeviceID, PNPDeviceIdentification to PNPDeviceID, and the four
        // dates to InstallDate, StartTime, TimeOfLastReset and UntilTime.
        public RemotePrinter ToRemotePrinter()
        {
            // Convert.ToUInt16 accepts 0 to 65535 and Convert.ToUInt32 accepts 0 to 4294967295. So
            // Availability = -1 or DetectedErrorState = 70000 throws OverflowException and nothing
            // is returned. A null date becomes DateTime.MinValue through GetValueOrDefault, which
            // FromSource maps back to null.
            var remotePrinter = new RemotePrinter
            {
                Attributes = Convert.ToUInt32(Attributes),
                Availability = Convert.ToUInt16(Availability),
                AveragePagesPerMinute = Convert.ToUInt32(AveragePagesPerMinute),
                Caption = Caption,
                Comment = Comment,
                ConfigManagerErrorCode = Convert.ToUInt32(ConfigManagerErrorCode),
                ConfigManagerUserConfig = ConfigManagerUserConfig,
                CreationClassName = CreationClassName,
                CurrentCharSet = CurrentCharSet,
                CurrentLanguage = Convert.ToUInt16(CurrentLanguage),
                CurrentMimeType = CurrentMimeType,
                CurrentNaturalLanguage = CurrentNaturalLanguage,
                CurrentPaperType = CurrentPaperType,
                Default = DefaultPrinter,
                DefaultCopies = Convert.ToUInt16(DefaultCopies),
                DefaultLanguage = Convert.ToUInt16(DefaultLanguage),
                DefaultMimeType = DefaultMimeType,
                DefaultNumberUp = Convert.ToUInt32(DefaultNumberUp),
                DefaultPaperType = DefaultPaperType,
                DefaultPriority = Convert.ToUInt32(DefaultPriority),
                Description = Description,
                DetectedErrorState = Convert.ToUInt16(DetectedErrorState),
                DeviceID = DeviceIdentification,
                Direct = Direct,
                DoCompleteFirst = DoCompleteFirst,
                DriverName = DriverName,
                EnableBIDI = EnableBIDI,
                EnableDevQueryPrint = EnableDevQueryPrint,
                ErrorCleared = ErrorCleared,
                ErrorDescription = ErrorDescription,
                ExtendedDetectedErrorState = Convert.ToUInt16(ExtendedDetectedErrorState),
                ExtendedPrinterStatus = Convert.ToUInt16(ExtendedPrinterStatus),
                Hidden = Hidden,
                HorizontalResolution = Convert.ToUInt32(HorizontalResolution),
                InstallDate = InstallDateTime.GetValueOrDefault(),
                JobCountSinceLastReset = Convert.ToUInt32(JobCountSinceLastReset),
                KeepPrintedJobs = KeepPrintedJobs,
                LastErrorCode = Convert.ToUInt32(LastErrorCode),
                Local = Local,
                Location = Location,
                MarkingTechnology = Convert.ToUInt16(MarkingTechnology),
                MaxCopies = Convert.ToUInt32(MaxCopies),
                MaxNumberUp = Convert.ToUInt32(MaxNumberUp),
                Name = Name,
                Network = Network,
                Parameters = Parameters,
                PNPDeviceID = PNPDeviceIdentification,
                PortName = PortName,
                PowerManagementSupported = PowerManagementSupported,
                PrinterState = Convert.ToUInt32(PrinterState),
                PrinterStatus = Convert.ToUInt16(PrinterStatus),
                PrintJobDataType = PrintJobDataType,
                PrintProcessor = PrintProcessor,
                Priority = Convert.ToUInt32(Priority),
                Published = Published,
                Queued = Queued,
                RawOnly = RawOnly,
                SeparatorFile = SeparatorFile,
                ServerName = ServerName,
                Shared = Shared,
                ShareName = ShareName,
                SpoolEnabled = SpoolEnabled,
                StartTime = StartDateTime.GetValueOrDefault(),
                Status = Status,
                StatusInfo = StatusInfo,
                SystemCreationClassName = SystemCreationClassName,
                SystemName = SystemName,
                TimeOfLastReset = LastResetDateTime.GetValueOrDefault(),
                UntilTime = UntilDateTime.GetValueOrDefault(),
                VerticalResolution = Convert.ToUInt32(VerticalResolution),
                WorkOffline = WorkOffline
            };

            return remotePrinter;
        }

        // Identifies a printer by DeviceID plus Attributes, Caption and DriverName. Name, PortName
        // and ShareName are not included, so two printers on one device with the same caption,
        // driver and attribute bits give equal dictionaries. ScanID is also left out, so the same
        // printer yields the same key in different scans.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            var dic = new Dictionary<string, object>();
            dic.Add("DeviceID", DeviceID);
            dic.Add("Attributes", Attributes);
            dic.Add("Caption", Caption);
            dic.Add("DriverName", DriverName);

            return dic;
        }

        // Copies a RemotePrinter into this entity, renaming fields the opposite way to
        // ToRemotePrinter. ID, DeviceID and ScanID are not touched: on a newly built entity they
        // stay a fresh ID and Guid.Empty.
        public override void FromSource(object source)
        {
            // The as cast yields null both for a null source and for an object of another type.
            // Both cases reach the exception below before any property has changed.
            var remotePrinter = source as RemotePrinter;

            if (remotePrinter == null)
            {
                throw new InvalidInventoryParameterException();
            }

            // Convert.ToInt32 throws OverflowException for any value above 2147483647, for example
            // an Attributes value of 2147483648. It does so partway through, leaving the
            // properties assigned before it already overwritten. Fields copied without Convert,
            // like Availability next, are implicit widening conversions and cannot overflow.
            Attributes = Convert.ToInt32(remotePrinter.Attributes);
            Availability = remotePrinter.Availability;
            AveragePagesPerMinute = Convert.ToInt32(remotePrinter.AveragePagesPerMinute);
            Caption = remotePrinter.Caption;
            Comment = remotePrinter.Comment;
            ConfigManagerErrorCode = Convert.ToInt32(remotePrinter.ConfigManagerErrorCode);
            ConfigManagerUserConfig = remotePrinter.ConfigManagerUserConfig;
            CreationClassName = remotePrinter.CreationClassName;
            CurrentCharSet = remotePrinter.CurrentCharSet;
            CurrentLanguage = remotePrinter.CurrentLanguage;
            CurrentMimeType = remotePrinter.CurrentMimeType;
            CurrentNaturalLanguage = remotePrinter.CurrentNaturalLanguage;
            CurrentPaperType = remotePrinter.CurrentPaperType;
            DefaultCopies = Convert.ToInt32(remotePrinter.DefaultCopies);
            DefaultLanguage = remotePrinter.DefaultLanguage;
            DefaultMimeType = remotePrinter.DefaultMimeType;
            DefaultNumberUp = Convert.ToInt32(remotePrinter.DefaultNumberUp);
            DefaultPaperType = remotePrinter.DefaultPaperType;
            // RemotePrinter.Default lands in DefaultPrinter, the name used for the column and the
            // dictionary key.
            DefaultPrinter = remotePrinter.Default;
            DefaultPriority = Convert.ToInt32(remotePrinter.DefaultPriority);
            Description = remotePrinter.Description;
            DetectedErrorState = remotePrinter.DetectedErrorState;
            // The string DeviceID from RemotePrinter goes into DeviceIdentification, not into the
            // Guid DeviceID that GetUniqueIdentifierFields uses.
            DeviceIdentification = remotePrinter.DeviceID;
            Direct = remotePrinter.Direct;
            DoCompleteFirst = remotePrinter.DoCompleteFirst;
            DriverName = remotePrinter.DriverName;
            EnableBIDI = remotePrinter.EnableBIDI;
            EnableDevQueryPrint = remotePrinter.EnableDevQueryPrint;
            ErrorCleared = remotePrinter.ErrorCleared;
            ErrorDescription = remotePrinter.ErrorDescription;
            ExtendedDetectedErrorState = remotePrinter.ExtendedDetectedErrorState;
            ExtendedPrinterStatus = remotePrinter.ExtendedPrinterStatus;
            Hidden = remotePrinter.Hidden;
            HorizontalResolution = Convert.ToInt32(remotePrinter.HorizontalResolution);
            // DateTime.MinValue marks a missing date and becomes null. Any other value goes
            // through ToUniversalTime, which shifts Local or Unspecified values by the machine's
            // offset and leaves Utc values unchanged. The same rule applies to the three other
            // dates below.
            InstallDateTime = remotePrinter.InstallDate == DateTime.MinValue ? null : (DateTime?) remotePrinter.InstallDate.ToUniversalTime();
            JobCountSinceLastReset = Convert.ToInt32(remotePrinter.JobCountSinceLastReset);
            KeepPrintedJobs = remotePrinter.KeepPrintedJobs;
            LastErrorCode = Convert.ToInt32(remotePrinter.LastErrorCode);
            LastResetDateTime = remotePrinter.TimeOfLastReset == DateTime.MinValue ? null : (DateTime?)remotePrinter.TimeOfLastReset.ToUniversalTime();
            Local = remotePrinter.Local;
            Location = remotePrinter.Location;
            MarkingTechnology = remotePrinter.MarkingTechnology;
            MaxCopies = Convert.ToInt32(remotePrinter.MaxCopies);
            MaxNumberUp = Convert.ToInt32(remotePrinter.MaxNumberUp);
            Name = remotePrinter.Name;
            Network = remotePrinter.Network;
            Parameters = remotePrinter.Parameters;
            PNPDeviceIdentification = remotePrinter.PNPDeviceID;
            PortName = remotePrinter.PortName;
            PowerManagementSupported = remotePrinter.PowerManagementSupported;
            PrinterState = Convert.ToInt32(remotePrinter.PrinterState);
            PrinterStatus = remotePrinter.PrinterStatus;
            PrintJobDataType = remotePrinter.PrintJobDataType;
            PrintProcessor = remotePrinter.PrintProcessor;
            Priority = Convert.ToInt32(remotePrinter.Priority);
            Published = remotePrinter.Published;
            Queued = remotePrinter.Queued;
            RawOnly = remotePrinter.RawOnly;
            SeparatorFile = remotePrinter.SeparatorFile;
            ServerName = remotePrinter.ServerName;
            Shared = remotePrinter.Shared;
            ShareName = remotePrinter.ShareName;
            SpoolEnabled = remotePrinter.SpoolEnabled;
            StartDateTime = remotePrinter.StartTime == DateTime.MinValue ? null : (DateTime?)remotePrinter.StartTime.ToUniversalTime();
            Status = remotePrinter.Status;
            StatusInfo = remotePrinter.StatusInfo;
            SystemCreationClassName = remotePrinter.SystemCreationClassName;
            SystemName = remotePrinter.SystemName;
            UntilDateTime = remotePrinter.UntilTime == DateTime.MinValue ? null : (DateTime?)remotePrinter.UntilTime.ToUniversalTime();
            VerticalResolution = Convert.ToInt32(remotePrinter.VerticalResolution);
            WorkOffline = remotePrinter.WorkOffline;
        }

        // Returns every property except ID, keyed by the column names FromDataRow reads. Ints,
        // bools, Guids and nullable dates are boxed as they stand, so a null date stays a null
        // reference rather than becoming MinValue.
        public override Dictionary<string, object> ToFields()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each name may appear
            // only once in the list below.
            var dic = new Dictionary<string, object>();
            dic.Add("DeviceID", DeviceID);
            dic.Add("ScanID", ScanID);
            dic.Add("Attributes", Attributes);
            dic.Add("Availability", Availability);
            dic.Add("AveragePagesPerMinute", AveragePagesPerMinute);
            dic.Add("Caption", Caption);
            dic.Add("Comment", Comment);
            dic.Add("ConfigManagerErrorCode", ConfigManagerErrorCode);
            dic.Add("ConfigManagerUserConfig", ConfigManagerUserConfig);
            dic.Add("CreationClassName", CreationClassName);
            dic.Add("CurrentCharSet", CurrentCharSet);
            dic.Add("CurrentLanguage", CurrentLanguage);
            dic.Add("CurrentMimeType", CurrentMimeType);
            dic.Add("CurrentNaturalLanguage", CurrentNaturalLanguage);
            dic.Add("CurrentPaperType", CurrentPaperType);
            dic.Add("DefaultPrinter", DefaultPrinter);
            dic.Add("DefaultCopies", DefaultCopies);
            dic.Add("DefaultLanguage", DefaultLanguage);
            dic.Add("DefaultMimeType", DefaultMimeType);
            dic.Add("DefaultNumberUp", DefaultNumberUp);
            dic.Add("DefaultPaperType", DefaultPaperType);
            dic.Add("DefaultPriority", DefaultPriority);
            dic.Add("Description", Description);
            dic.Add("DetectedErrorState", DetectedErrorState);
            dic.Add("DeviceIdentification", DeviceIdentification);
            dic.Add("Direct", Direct);
            dic.Add("DoCompleteFirst", DoCompleteFirst);
            dic.Add("DriverName", DriverName);
            dic.Add("EnableBIDI", EnableBIDI);
            dic.Add("EnableDevQueryPrint", EnableDevQueryPrint);
            dic.Add("ErrorCleared", ErrorCleared);
            dic.Add("ErrorDescription", ErrorDescription);
            dic.Add("ExtendedDetectedErrorState", ExtendedDetectedErrorState);
            dic.Add("ExtendedPrinterStatus", ExtendedPrinterStatus);
            dic.Add("Hidden", Hidden);
            dic.Add("HorizontalResolution", HorizontalResolution);
            dic.Add("InstallDateTime", InstallDateTime);
            dic.Add("JobCountSinceLastReset", JobCountSinceLastReset);
            dic.Add("KeepPrintedJobs", KeepPrintedJobs);
            dic.Add("LastErrorCode", LastErrorCode);
            dic.Add("Local", Local);
            dic.Add("Location", Location);
            dic.Add("MarkingTechnology", MarkingTechnology);
            dic.Add("MaxCopies", MaxCopies);
            dic.Add("MaxNumberUp", MaxNumberUp);
            dic.Add("Name", Name);
            dic.Add("Network", Network);
            dic.Add("Parameters", Parameters);
            dic.Add("PNPDeviceIdentification", PNPDeviceIdentification);
            dic.Add("PortName", PortName);
            dic.Add("PowerManagementSupported", PowerManagementSupported);
            dic.Add("PrinterState", PrinterState);
            dic.Add("PrinterStatus", PrinterStatus);
            dic.Add("PrintJobDataType", PrintJobDataType);
            dic.Add("PrintProcessor", PrintProcessor);
            dic.Add("Priority", Priority);
            dic.Add("Published", Published);
            dic.Add("Queued", Queued);
            dic.Add("RawOnly", RawOnly);
            dic.Add("SeparatorFile", SeparatorFile);
            dic.Add("ServerName", ServerName);
            dic.Add("Shared", Shared);
            dic.Add("ShareName", ShareName);
            dic.Add("SpoolEnabled", SpoolEnabled);
            dic.Add("StartDateTime", StartDateTime);
            dic.Add("Status", Status);
            dic.Add("StatusInfo", StatusInfo);
            dic.Add("SystemCreationClassName", SystemCreationClassName);
            dic.Add("SystemName", SystemName);
            // Position in this list carries no meaning, since Dictionary enumeration order is not
            // guaranteed; only the key name has to match the column.
            dic.Add("LastResetDateTime", LastResetDateTime);
            dic.Add("UntilDateTime", UntilDateTime);
            dic.Add("VerticalResolution", VerticalResolution);
            dic.Add("WorkOffline", WorkOffline);

            return dic;
        }

        // Values from 0 to 2147483647 pass through both FromSource and ToRemotePrinter. It is one
        // of the four entries in GetUniqueIdentifierFields.
        [DefaultValue(0)]
        // DWORD
        public int Attributes { get; set; }

        // FromSource fills it by implicit widening, and ToRemotePrinter narrows it back with
        // Convert.ToUInt16, so a value set directly must stay within 0 to 65535.
        [DefaultValue(0)]
        // WORD
        public int Availability { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int AveragePagesPerMinute { get; set; }

        // Part of the unique key with DeviceID, Attributes and DriverName, so changing how it is
        // filled changes the dictionary GetUniqueIdentifierFields returns for the same printer.
        [DefaultValue("")]
        // STRING
        public string Caption { get; set; }

        // STRING
        [DefaultValue("")]
        public string Comment { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int ConfigManagerErrorCode { get; set; }

        [DefaultValue("")]
        // STRING
        public string ConfigManagerUserConfig { get; set; }

        [DefaultValue("")]
        // STRING
        public string CreationClassName { get; set; }

        [DefaultValue("")]
        // STRING
        public string CurrentCharSet { get; set; }

        [DefaultValue(0)]
        // WORD
        public int CurrentLanguage { get; set; }

        [DefaultValue("")]
        // STRING
        public string CurrentMimeType { get; set; }

        [DefaultValue("")]
        // STRING
        public string CurrentNaturalLanguage { get; set; }

        [DefaultValue("")]
        // STRING
        public string CurrentPaperType { get; set; }

        [DefaultValue(0)]
        // WORD
        public int DefaultCopies { get; set; }

        [DefaultValue(0)]
        // WORD
        public int DefaultLanguage { get; set; }

        [DefaultValue("")]
        // STRING
        public string DefaultMimeType { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int DefaultNumberUp { get; set; }

        [DefaultValue("")]
        // STRING
        public string DefaultPaperType { get; set; }

        // Copied to and from RemotePrinter.Default; the column and dictionary key keep the name
        // DefaultPrinter.
        [DefaultValue(false)]
        // BOOL
        public bool DefaultPrinter { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int DefaultPriority { get; set; }

        [DefaultValue("")]
        // STRING
        public string Description { get; set; }

        [DefaultValue(0)]
        // WORD
        public int DetectedErrorState { get; set; }

        // Guid
        public Guid DeviceID { get; set; }

        // Copied to and from RemotePrinter.DeviceID. It is separate from the Guid DeviceID
        // property, which is read from the row's DeviceID column and never set by FromSource.
        [DefaultValue("")]
        // STRING
        public string DeviceIdentification { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool Direct { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool DoCompleteFirst { get; set; }

        // Part of the unique key, so two drivers for the same caption and attributes on one device
        // count as two printers.
        [DefaultValue("")]
        // STRING
        public string DriverName { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool EnableBIDI { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool EnableDevQueryPrint { get; set; }

        [DefaultValue("")]
        // STRING
        public string ErrorCleared { get; set; }

        [DefaultValue("")]
        // STRING
        public string ErrorDescription { get; set; }

        [DefaultValue(0)]
        // WORD
        public int ExtendedDetectedErrorState { get; set; }

        [DefaultValue(0)]
        // WORD
        public int ExtendedPrinterStatus { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool Hidden { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int HorizontalResolution { get; set; }

        // Guid
        public Guid ID { get; set; }

        // DateTime
        public DateTime? InstallDateTime { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int JobCountSinceLastReset { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool KeepPrintedJobs { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int LastErrorCode { get; set; }

        // Null means no reset time. It travels as TimeOfLastReset on RemotePrinter, where
        // DateTime.MinValue stands for null, and it is local after FromDataRow but UTC after
        // FromSource.
        public DateTime? LastResetDateTime { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool Local { get; set; }

        [DefaultValue("")]
        // STRING
        public string Location { get; set; }

        [DefaultValue(0)]
        // WORD
        public int MarkingTechnology { get; set; }

        [DefaultValue(0)]
        //  DWORD
        public int MaxCopies { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int MaxNumberUp { get; set; }

        [DefaultValue("")]
        // STRING
        public string Name { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool Network { get; set; }

        [DefaultValue("")]
        // STRING
        public string Parameters { get; set; }

        // Copied to and from RemotePrinter.PNPDeviceID; the column and dictionary key use the
        // longer name.
        [DefaultValue("")]
        // STRING
        public string PNPDeviceIdentification { get; set; }

        [DefaultValue("")]
        // STRING
        public string PortName { get; set; }

        [DefaultValue("")]
        // STRING
        public string PowerManagementSupported { get; set; }

        // Narrowed with Convert.ToUInt32 in ToRemotePrinter, so a negative value throws there.
        [DefaultValue(0)]
        // DWORD
        public int PrinterState { get; set; }

        // Like Availability, this is widened implicitly on the way in and must be within 0 to
        // 65535 on the way out.
        [DefaultValue(0)]
        // WORD
        public int PrinterStatus { get; set; }

        [DefaultValue("")]
        // STRING
        public string PrintJobDataType { get; set; }

        [DefaultValue("")]
        // STRING
        public string PrintProcessor { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int Priority { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool Published { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool Queued { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool RawOnly { get; set; }

        // Guid
        public Guid ScanID { get; set; }

        [DefaultValue("")]
        // STRING
        public string SeparatorFile { get; set; }

        [DefaultValue("")]
        // STRING
        public string ServerName { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool Shared { get; set; }

        [DefaultValue("")]
        // STRING
        public string ShareName { get; set; }

        [DefaultValue(false)]
        //  BOOL
        public bool SpoolEnabled { get; set; }

        // DateTime
        public DateTime? StartDateTime { get; set; }

        [DefaultValue("")]
        // STRING
        public string Status { get; set; }

        [DefaultValue("")]
        // STRING
        public string StatusInfo { get; set; }

        [DefaultValue("")]
        // STRING
        public string SystemCreationClassName { get; set; }

        [DefaultValue("")]
        // STRING
        public string SystemName { get; set; }

        // DateTime
        public DateTime? UntilDateTime { get; set; }

        [DefaultValue(0)]
        // DWORD
        public int VerticalResolution { get; set; }

        [DefaultValue(false)]
        // BOOL
        public bool WorkOffline { get; set; }
    }
}
