/*
 * Holds one share record from an inventory and converts it between a DataRow, a RemoteShare object
 * and a column-to-value dictionary. FromDataRow loads every column, including ID and the DeviceID
 * and ScanID keys. FromSource copies only the share attributes and leaves those three Guids
 * unchanged. ToFields emits every column except ID. GetUniqueIdentifierFields matches a share by
 * device, name and path.
 */
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

/*
Primary Key:
    -INVENTORY_SHARE_ID

Foreign Keys:
    -INVENTORY_SHARE_DEVICE_ID
    -INVENTORY_SHARE_SCAN_ID
*/
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public class InventoryShareEntity : InventoryGenericEntity, IInventoryGenericEntity, IInventoryEntity
    {
         #region Constructors

        public InventoryShareEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // AllowMaximum and MaximumAllowed stay at false and 0, and the foreign keys at Guid.Empty.
        // Only the strings and a new ID are assigned.
        public InventoryShareEntity()
        {
            Caption = string.Empty;
            Description = string.Empty;
            ID = Guid.NewGuid();
            Name = string.Empty;
            Path = string.Empty;
            Status = string.Empty;
            Type = string.Empty;
        }

        #endregion

        #region Public Properties

        // This attribute is metadata only. The false an instance starts with comes from the bool
        // property's own default.
        [DefaultValue(false)]
        public bool AllowMaximum { get; set; }

        [DefaultValue("")]
        public string Caption { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        public Guid DeviceID { get; set; }

        public Guid ID { get; set; }

        // Held as int, but RemoteShare receives it through Convert.ToUInt32. A negative value such
        // as -1 therefore throws OverflowException in ToRemoteShare, while 0 converts to 0.
        [DefaultValue(0)]
        public int MaximumAllowed { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Path { get; set; }

        public Guid ScanID { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        [DefaultValue("")]
        public string Type { get; set; }
        #endregion

        #region Public Functions

        // Replaces every property, including ID and both foreign keys. The bool and int reads pass
        // false and 0 as their third arguments.
        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, FieldConsts.INVENTORY_SHARE_ID);
            DeviceID = DataRowHelper.GetGuidField(row, FieldConsts.INVENTORY_SHARE_DEVICE_ID);
            ScanID = DataRowHelper.GetGuidField(row, FieldConsts.INVENTORY_SHARE_SCAN_ID);
            AllowMaximum = DataRowHelper.GetBoolField(row, FieldConsts.INVENTORY_SHARE_ALLOW_MAXIMUM, false);
            Caption = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SHARE_CAPTION);
            Description = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SHARE_DESCRIPTION);
            MaximumAllowed = DataRowHelper.GetIntField(row, FieldConsts.INVENTORY_SHARE_MAXIMUM_ALLOWED, 0);
            Name = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SHARE_NAME);
            Path = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SHARE_PATH);
            Status = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SHARE_STATUS);
            Type = DataRowHelper.GetStringField(row, FieldConsts.INVENTORY_SHARE_TYPE);
        }

        // Copies only the share attributes; ID, DeviceID and ScanID are not carried over.
        public RemoteShare ToRemoteShare()
        {
            return new RemoteShare()
            {
                AllowMaximum = AllowMaximum,
                Caption = Caption,
                Description = Description,
                MaximumAllowed = Convert.ToUInt32(MaximumAllowed),
                Name = Name,
                Path = Path,
                Status = Status,
                Type = Type
            };
        }
        #endregion

        #region IInventoryEntity implementation

        public string IDFieldName
        {
            get
            {
                return FieldConsts.INVENTORY_SHARE_ID;
            }
        }

        public string TableName
        {
            get
            {
                return FieldConsts.INVENTORY_SHARE_TABLE;
            }
        }

        // Identity is device, name and path, with ScanID left out. The same share found in two
        // scans of one device gives equal values, while renaming a share or changing its path
        // gives a new identity.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> uniqueIdFields = new Dictionary<string, object>();
            uniqueIdFields.Add(FieldConsts.INVENTORY_SHARE_DEVICE_ID, DeviceID);
            uniqueIdFields.Add(FieldConsts.INVENTORY_SHARE_NAME, Name);
            uniqueIdFields.Add(FieldConsts.INVENTORY_SHARE_PATH, Path);
            return uniqueIdFields;
        }

        // Under the as cast, a null source and an object of another type both become null, and
        // both throw before anything is assigned. ID, DeviceID and ScanID are never touched here.
        public override void FromSource(object source)
        {
            RemoteShare remoteShare = source as RemoteShare;

            if (remoteShare == null)
            {
                throw new InvalidInventoryParameterException();
            }

            AllowMaximum = remoteShare.AllowMaximum;
            Caption = remoteShare.Caption;
            Description = remoteShare.Description;
            // Convert.ToInt32 throws OverflowException when the incoming value exceeds
            // 2,147,483,647, for example 3,000,000,000. AllowMaximum, Caption and Description have
            // already been overwritten by then.
            MaximumAllowed = Convert.ToInt32(remoteShare.MaximumAllowed);
            Name = remoteShare.Name;
            Path = remoteShare.Path;
            Status = remoteShare.Status;
            Type = remoteShare.Type;
        }

        // Emits every column except ID, with DeviceID and ScanID first and MaximumAllowed as an
        // int.
        public override Dictionary<string, object> ToFields()
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields.Add(FieldConsts.INVENTORY_SHARE_DEVICE_ID, DeviceID);
            fields.Add(FieldConsts.INVENTORY_SHARE_SCAN_ID, ScanID);
            fields.Add(FieldConsts.INVENTORY_SHARE_ALLOW_MAXIMUM, AllowMaximum);
            fields.Add(FieldConsts.INVENTORY_SHARE_CAPTION, Caption);
            fields.Add(FieldConsts.INVENTORY_SHARE_DESCRIPTION, Description);
            fields.Add(FieldConsts.INVENTORY_SHARE_MAXIMUM_ALLOWED, MaximumAllowed);
            fields.Add(FieldConsts.INVENTORY_SHARE_NAME, Name);
            fields.Add(FieldConsts.INVENTORY_SHARE_PATH, Path);
            fields.Add(FieldConsts.INVENTORY_SHARE_STATUS, Status);
            fields.Add(FieldConsts.INVENTORY_SHARE_TYPE, Type);
            return fields;
        }
        #endregion
    }
}
