/*
 * Holds one service record from an inventory and moves it between three forms: a database DataRow,
 * a RemoteService object and a dictionary of column names to values. FromDataRow, also used by the
 * DataRow constructor, loads every column, including ID, DeviceID and ScanID. FromSource copies
 * only the service attributes from a RemoteService and leaves those three Guids unchanged.
 * ToFields and DATABASE_FIELDS describe every column except ID. GetUniqueIdentifierFields picks
 * the columns that mark the same service on a device. IDFieldName and TableName supply the names
 * through IInventoryEntity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using Daldevel.RemoteDesktopManager.Business.Entities.Database;

/*
Primary Key:
    -INVENTORY_SERVICE_ID

Foreign Keys:
    -INVENTORY_SERVICE_DEVICE_ID
    -INVENTORY_SERVICE_SCAN_ID
*/
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// The numeric properties are held as long but narrowed to uint in ToRemoteService. Any stored
    /// value must therefore lie between 0 and 4,294,967,295 for that conversion to succeed.
    /// </summary>
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public class InventoryServiceEntity : InventoryGenericEntity, IInventoryGenericEntity, IInventoryEntity
    {
        #region Constructors

        // Takes ID from the row rather than generating one, so the entity keeps the identity of
        // the stored record.
        public InventoryServiceEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // The long counters start at 0 and DeviceID and ScanID at Guid.Empty. Those two keys stay
        // empty until they are assigned directly.
        public InventoryServiceEntity()
        {
            // Ensures all string properties respects the contract.
            AcceptPause = string.Empty;
            AcceptStop = string.Empty;
            Caption = string.Empty;
            CreationClassName = string.Empty;
            Description = string.Empty;
            DesktopInteract = string.Empty;
            DisplayName = string.Empty;
            ErrorControl = string.Empty;
            // FromSource never assigns ID, so an entity created here and then filled from a
            // RemoteService keeps this generated value.
            ID = Guid.NewGuid();
            InstallDate = string.Empty;
            Name = string.Empty;
            PathName = string.Empty;
            ServiceType = string.Empty;
            Started = string.Empty;
            StartMode = string.Empty;
            StartName = string.Empty;
            State = string.Empty;
            Status = string.Empty;
            SystemCreationClassName = string.Empty;
            SystemName = string.Empty;
    }
        #endregion

        #region Public Properties

        // DefaultValue attributes only record metadata and set nothing themselves. The empty
        // strings an instance actually starts with come from the assignments in the parameterless
        // constructor.
        [DefaultValue("")]
        public string AcceptPause { get; set; }

        [DefaultValue("")]
        public string AcceptStop { get; set; }

        [DefaultValue("")]
        public string Caption { get; set; }

        public long CheckPoint { get; set; }

        [DefaultValue("")]
        public string CreationClassName { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string DesktopInteract { get; set; }

        // DeviceID and ScanID are the foreign keys. Only FromDataRow or direct assignment fills
        // them, never FromSource, and neither one is carried into RemoteService.
        public Guid DeviceID { get; set; }

        [DefaultValue("")]
        public string DisplayName { get; set; }

        [DefaultValue("")]
        public string ErrorControl { get; set; }

        public long ExitCode { get; set; }

        // Primary key. FromDataRow reads it, but ToFields and DATABASE_FIELDS leave it out, and
        // its column name is given separately through IDFieldName.
        public Guid ID { get; set; }

        // Kept as text rather than as a date, and part of GetUniqueIdentifierFields. Two readings
        // that format the same date differently therefore give different identifier values.
        [DefaultValue("")]
        public string InstallDate { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string PathName { get; set; }

        public long ProcessId { get; set; }

        public Guid ScanID { get; set; }

        public long ServiceSpecificExitCode { get; set; }

        [DefaultValue("")]
        public string ServiceType { get; set; }

        [DefaultValue("")]
        public string Started { get; set; }

        [DefaultValue("")]
        public string StartMode { get; set; }

        [DefaultValue("")]
        public string StartName { get; set; }

        [DefaultValue("")]
        public string State { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        [DefaultValue("")]
        public string SystemCreationClassName { get; set; }

        [DefaultValue("")]
        public string SystemName { get; set; }

        public long TagId { get; set; }

        public long WaitHint { get; set; }
        #endregion

        #region Public Functions

        // Overwrites every property, including ID and both foreign keys, from the row. Numeric
        // columns go through GetLongField with 0 as the third argument, while string columns use
        // GetStringField without one. Calling it again on an existing instance replaces all values
        // in place.
        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, FieldConsts.INVENTORY_SERVICE_ID);
            DeviceID = DataRowHelper.GetGuidField(row, FieldConsts.INVENTORY_SERVICE_DEVICE_ID);
            ScanID = DataRowHelper.GetGuidField(row, FieldConsts.INVENTORY_SERVICE_SCAN_ID);
            AcceptPause = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_ACCEPT_PAUSE);
            AcceptStop = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_ACCEPT_STOP);
            Caption = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_CAPTION);
            CheckPoint = DataRowHelper.GetLongField(row, FieldConsts.INVENTORY_SERVICE_CHECK_POINT, 0);
            CreationClassName = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_CREATION_CLASS_NAME);
            Description = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_DESCRIPTION);
            DesktopInteract = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_DESKTOP_INTERACT);
            DisplayName = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_DISPLAY_NAME);
            ErrorControl = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_ERROR_CONTROL);
            ExitCode = DataRowHelper.GetLongField(row, FieldConsts.INVENTORY_SERVICE_EXIT_CODE, 0);
            InstallDate = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_INSTALL_DATE);
            Name = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_NAME);
            PathName = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_PATH_NAME);
            ProcessId = DataRowHelper.GetLongField(row, FieldConsts.INVENTORY_SERVICE_PROCESS_ID, 0);
            ServiceSpecificExitCode = DataRowHelper.GetLongField(row, FieldConsts.INVENTORY_SERVICE_SERVICE_SPECIFIC_EXIT_CODE, 0);
            ServiceType = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_SERVICE_TYPE);
            Started = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_STARTED);
            StartMode = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_START_MODE);
            StartName = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_START_NAME);
            State = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_STATE);
            Status = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_STATUS);
            SystemCreationClassName = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_SYSTEM_CREATION_CLASS_NAME);
            SystemName = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SERVICE_SYSTEM_NAME);
            TagId = DataRowHelper.GetLongField(row, FieldConsts.INVENTORY_SERVICE_TAG_ID, 0);
            WaitHint = DataRowHelper.GetLongField(row, FieldConsts.INVENTORY_SERVICE_WAIT_HINT, 0);
        }

        // Copies the service attributes into a new RemoteService and leaves out ID, DeviceID and
        // ScanID. Each long is narrowed with Convert.ToUInt32, which throws OverflowException
        // outside 0 to 4,294,967,295. A ProcessId of 4,294,967,296 or an ExitCode of -1 stops the
        // whole conversion, while 4,294,967,295 passes.
        public RemoteService ToRemoteService()
        {
            return new RemoteService()
            {
                AcceptPause = AcceptPause,
                AcceptStop = AcceptStop,
                Caption = Caption,
                CheckPoint = Convert.ToUInt32(CheckPoint),
                CreationClassName = CreationClassName,
                Description = Description,
                DesktopInteract = DesktopInteract,
                DisplayName = DisplayName,
                ErrorControl = ErrorControl,
                ExitCode = Convert.ToUInt32(ExitCode),
                InstallDate = InstallDate,
                Name = Name,
                PathName = PathName,
                ProcessId = Convert.ToUInt32(ProcessId),
                ServiceSpecificExitCode = Convert.ToUInt32(ServiceSpecificExitCode),
                ServiceType = ServiceType,
                Started = Started,
                StartMode = StartMode,
                StartName = StartName,
                State = State,
                Status = Status,
                SystemCreationClassName = SystemCreationClassName,
                SystemName = SystemName,
                TagId = Convert.ToUInt32(TagId),
                WaitHint = Convert.ToUInt32(WaitHint)
            };
        }

        #endregion

        #region IInventoryEntity implementation

        // GetDatabaseFields returns this list. It names the same 27 columns, in the same order, as
        // the keys ToFields adds, and like ToFields it omits the ID column.
        private static readonly string[] DATABASE_FIELDS = new string[] {
                FieldConsts.INVENTORY_SERVICE_DEVICE_ID,
                FieldConsts.INVENTORY_SERVICE_SCAN_ID,
                FieldConsts.INVENTORY_SERVICE_ACCEPT_PAUSE,
                FieldConsts.INVENTORY_SERVICE_ACCEPT_STOP,
                FieldConsts.INVENTORY_SERVICE_CAPTION,
                FieldConsts.INVENTORY_SERVICE_CHECK_POINT,
                FieldConsts.INVENTORY_SERVICE_CREATION_CLASS_NAME,
                FieldConsts.INVENTORY_SERVICE_DESCRIPTION,
                FieldConsts.INVENTORY_SERVICE_DESKTOP_INTERACT,
                FieldConsts.INVENTORY_SERVICE_DISPLAY_NAME,
                FieldConsts.INVENTORY_SERVICE_ERROR_CONTROL,
                FieldConsts.INVENTORY_SERVICE_EXIT_CODE,
                FieldConsts.INVENTORY_SERVICE_INSTALL_DATE,
                FieldConsts.INVENTORY_SERVICE_NAME,
                FieldConsts.INVENTORY_SERVICE_PATH_NAME,
                FieldConsts.INVENTORY_SERVICE_PROCESS_ID,
                FieldConsts.INVENTORY_SERVICE_SERVICE_SPECIFIC_EXIT_CODE,
                FieldConsts.INVENTORY_SERVICE_SERVICE_TYPE,
                FieldConsts.INVENTORY_SERVICE_STARTED,
                FieldConsts.INVENTORY_SERVICE_START_MODE,
                FieldConsts.INVENTORY_SERVICE_START_NAME,
                FieldConsts.INVENTORY_SERVICE_STATE,
                FieldConsts.INVENTORY_SERVICE_STATUS,
                FieldConsts.INVENTORY_SERVICE_SYSTEM_CREATION_CLASS_NAME,
                FieldConsts.INVENTORY_SERVICE_SYSTEM_NAME,
                FieldConsts.INVENTORY_SERVICE_TAG_ID,
                FieldConsts.INVENTORY_SERVICE_WAIT_HINT };

        // Primary-key column name for IInventoryEntity. It is a constant and does not depend on
        // instance state.
        public string IDFieldName
        {
            get
            {
                return FieldConsts.INVENTORY_SERVICE_ID;
            }
        }

        public string TableName
        {
            get
            {
                return FieldConsts.INVENTORY_SERVICE_TABLE;
            }
        }

        // Matches a service by device, install date, name and path, and leaves ScanID out. The
        // same service seen in two scans of one device therefore gives equal values, while a
        // change to any of the four, such as a new PathName, gives a different identity. Each call
        // builds a fresh dictionary.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> uniqueIdFields = new Dictionary<string, object>();
            uniqueIdFields.Add(FieldConsts.INVENTORY_SERVICE_DEVICE_ID, DeviceID);
            uniqueIdFields.Add(FieldConsts.INVENTORY_SERVICE_INSTALL_DATE, InstallDate);
            uniqueIdFields.Add(FieldConsts.INVENTORY_SERVICE_NAME, Name);
            uniqueIdFields.Add(FieldConsts.INVENTORY_SERVICE_PATH_NAME, PathName);
            return uniqueIdFields;
        }

        // The as cast turns both a null source and an object of another type into null. Either
        // case throws InvalidInventoryParameterException before any property changes. On success
        // ID, DeviceID and ScanID keep whatever they held before.
        public override void FromSource(object source)
        {
            RemoteService remoteService = source as RemoteService;

            if (remoteService == null)
            {
                throw new InvalidInventoryParameterException();
            }

            AcceptPause = remoteService.AcceptPause;
            AcceptStop = remoteService.AcceptStop;
            Caption = remoteService.Caption;
            // The counters are assigned straight to long properties, so nothing checks their range
            // on the way in. The uint limit applies only when ToRemoteService converts them back.
            CheckPoint = remoteService.CheckPoint;
            CreationClassName = remoteService.CreationClassName;
            Description = remoteService.Description;
            DesktopInteract = remoteService.DesktopInteract;
            DisplayName = remoteService.DisplayName;
            ErrorControl = remoteService.ErrorControl;
            ExitCode = remoteService.ExitCode;
            InstallDate = remoteService.InstallDate;
            Name = remoteService.Name;
            PathName = remoteService.PathName;
            ProcessId = remoteService.ProcessId;
            ServiceSpecificExitCode = remoteService.ServiceSpecificExitCode;
            ServiceType = remoteService.ServiceType;
            Started = remoteService.Started;
            StartMode = remoteService.StartMode;
            StartName = remoteService.StartName;
            State = remoteService.State;
            Status = remoteService.Status;
            SystemCreationClassName = remoteService.SystemCreationClassName;
            SystemName = remoteService.SystemName;
            TagId = remoteService.TagId;
            WaitHint = remoteService.WaitHint;
        }

        // Builds the column-to-value map for writing, covering every column except ID. Values keep
        // their own types: Guids for the two keys, strings as held, and longs for the counters.
        public override Dictionary<string, object> ToFields()
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields.Add(FieldConsts.INVENTORY_SERVICE_DEVICE_ID, DeviceID);
            fields.Add(FieldConsts.INVENTORY_SERVICE_SCAN_ID, ScanID);
            fields.Add(FieldConsts.INVENTORY_SERVICE_ACCEPT_PAUSE, AcceptPause);
            fields.Add(FieldConsts.INVENTORY_SERVICE_ACCEPT_STOP, AcceptStop);
            fields.Add(FieldConsts.INVENTORY_SERVICE_CAPTION, Caption);
            fields.Add(FieldConsts.INVENTORY_SERVICE_CHECK_POINT, CheckPoint);
            fields.Add(FieldConsts.INVENTORY_SERVICE_CREATION_CLASS_NAME, CreationClassName);
            fields.Add(FieldConsts.INVENTORY_SERVICE_DESCRIPTION, Description);
            fields.Add(FieldConsts.INVENTORY_SERVICE_DESKTOP_INTERACT, DesktopInteract);
            fields.Add(FieldConsts.INVENTORY_SERVICE_DISPLAY_NAME, DisplayName);
            fields.Add(FieldConsts.INVENTORY_SERVICE_ERROR_CONTROL, ErrorControl);
            fields.Add(FieldConsts.INVENTORY_SERVICE_EXIT_CODE, ExitCode);
            fields.Add(FieldConsts.INVENTORY_SERVICE_INSTALL_DATE, InstallDate);
            fields.Add(FieldConsts.INVENTORY_SERVICE_NAME, Name);
            fields.Add(FieldConsts.INVENTORY_SERVICE_PATH_NAME, PathName);
            fields.Add(FieldConsts.INVENTORY_SERVICE_PROCESS_ID, ProcessId);
            fields.Add(FieldConsts.INVENTORY_SERVICE_SERVICE_SPECIFIC_EXIT_CODE, ServiceSpecificExitCode);
            fields.Add(FieldConsts.INVENTORY_SERVICE_SERVICE_TYPE, ServiceType);
            fields.Add(FieldConsts.INVENTORY_SERVICE_STARTED, Started);
            fields.Add(FieldConsts.INVENTORY_SERVICE_START_MODE, StartMode);
            fields.Add(FieldConsts.INVENTORY_SERVICE_START_NAME, StartName);
            fields.Add(FieldConsts.INVENTORY_SERVICE_STATE, State);
            fields.Add(FieldConsts.INVENTORY_SERVICE_STATUS, Status);
            fields.Add(FieldConsts.INVENTORY_SERVICE_SYSTEM_CREATION_CLASS_NAME, SystemCreationClassName);
            fields.Add(FieldConsts.INVENTORY_SERVICE_SYSTEM_NAME, SystemName);
            fields.Add(FieldConsts.INVENTORY_SERVICE_TAG_ID, TagId);
            fields.Add(FieldConsts.INVENTORY_SERVICE_WAIT_HINT, WaitHint);
            return fields;
        }

        // Every instance returns the same static array object, not a copy.
        protected override string[] GetDatabaseFields()
        {
            return DATABASE_FIELDS;
        }
        #endregion
    }
}
