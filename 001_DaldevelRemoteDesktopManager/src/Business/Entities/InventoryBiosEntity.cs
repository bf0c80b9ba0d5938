/*
 * Maps a device's firmware details between a database row (FromDataRow), a RemoteBios object
 * (FromSource and ToRemoteBios) and column-to-value dictionaries (ToFields and
 * GetUniqueIdentifierFields). The release date is the only field that is neither text nor a Guid:
 * FromSource stores it through ToUniversalTime, FromDataRow passes the stored value through
 * DateUtils.ConvertUtcToLocalTime, and ToRemoteBios turns a null date into DateTime.MinValue.
 * FromSource leaves ID, DeviceID and ScanID unchanged, so those come from the constructor, a row
 * or the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { UpdateModelType.AngularModelGeneration })]
    public partial class InventoryBiosEntity : InventoryGenericEntity, IInventoryGenericEntity
    {
        /**
         * The bios entity constructor using a DataRow.
         */
        public InventoryBiosEntity(DataRow row)
        {
            // Every column, ID included, is read from the row instead of taking the constructor
            // defaults.
            this.FromDataRow(row);
        }

        /*
         * The bios entity constructor with default values.
         */
        public InventoryBiosEntity()
        {
            // Text fields start empty and ID is a fresh Guid; ReleaseDateTime stays null, and
            // DeviceID and ScanID stay Guid.Empty.
            this.Caption = string.Empty;
            this.ID = System.Guid.NewGuid();
            this.Manufacturer = string.Empty;
            this.SerialNumber = string.Empty;
            this.SMBiosBiosVersion = string.Empty;
        }
        
        // Return the class's ID column and table name constants.
        public string IDFieldName => ID_FIELD;
        public string TableName => TABLE_NAME;

        /**
         * Initialize all base entity fields with DataRow fields.
         */
        public void FromDataRow(DataRow row)
        {
            this.ID = DataRowHelper.GetGuidField(row, ID_FIELD);
            this.DeviceID = DataRowHelper.GetGuidField(row, DEVICE_ID_FIELD);
            this.ScanID = DataRowHelper.GetGuidField(row, SCAN_ID_FIELD);
            this.Caption = DataRowHelper.GetStringField(row, CAPTION_FIELD);
            this.Manufacturer = DataRowHelper.GetStringField(row, MANUFACTURER_FIELD);
            this.ReleaseDateTime = Daldevel.Utils.DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, RELEASEDATETIME_FIELD));
            this.SerialNumber = DataRowHelper.GetStringField(row, SERIALNUMBER_FIELD);
            this.SMBiosBiosVersion = DataRowHelper.GetStringField(row, SMBIOSBIOSVERSION_FIELD);
        }

        /*
         * Output to RemoteBios object.
         */
        public RemoteBios ToRemoteBios()
        {
            // ReleaseDate gets DateTime.MinValue, 0001-01-01 00:00:00, when ReleaseDateTime is
            // null, and the stored value otherwise.
            return new RemoteBios
            {
                Caption = this.Caption,
                Manufacturer = this.Manufacturer,
                ReleaseDate = this.ReleaseDateTime.HasValue
                    ? this.ReleaseDateTime.Value
                    : global::System.DateTime.MinValue,
                SerialNumber = this.SerialNumber,
                SMBIOSBIOSVersion = this.SMBiosBiosVersion
            };
        }

        /**
         * Returns a dictionnary of unique fields.
         */
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            // The key is the device plus Manufacturer and SerialNumber. Caption, SMBiosBiosVersion
            // and the release date are left out, so two entries on one device that differ only in
            // those fields give equal keys.
            return new Dictionary<string, object>()
            {
                { InventoryBiosEntity.DEVICE_ID_FIELD, DeviceID },
                { InventoryBiosEntity.MANUFACTURER_FIELD, Manufacturer },
                { InventoryBiosEntity.SERIALNUMBER_FIELD, SerialNumber }
            };
        }

		/// <summary>
		/// Initialize this entity with an other entity
		/// </summary>
		/// <param name="source">The bios to initialize this entity with</param>
		public override void FromSource(object source)
		{
			// A null source, or one that is not a RemoteBios, fails the as cast and raises
			// InvalidInventoryParameterException before any field is changed.
			RemoteBios rb = source as RemoteBios;

			if (rb == null)
				throw new InvalidInventoryParameterException();

			this.Caption = rb.Caption;
			this.Manufacturer = rb.Manufacturer;
			// DateTime.MinValue is not treated as missing here: every source date, MinValue
			// included, goes through ToUniversalTime, so ReleaseDateTime is never null after this
			// call.
			this.ReleaseDateTime = rb.ReleaseDate.ToUniversalTime();
			this.SerialNumber = rb.SerialNumber;
			this.SMBiosBiosVersion = rb.SMBIOSBIOSVersion;
		}

		/*
		 * Returns a dictionnary of all fields and values in this entity.
		 */
		public override Dictionary<string, object> ToFields()
		{
			// Holds all columns except ID, with ReleaseDateTime passed as a nullable value.
			return new Dictionary<string, object>()
			{
				{ InventoryBiosEntity.DEVICE_ID_FIELD, DeviceID },
				{ InventoryBiosEntity.SCAN_ID_FIELD, ScanID },
				{ InventoryBiosEntity.CAPTION_FIELD, Caption },
				{ InventoryBiosEntity.MANUFACTURER_FIELD, Manufacturer },
				{ InventoryBiosEntity.RELEASEDATETIME_FIELD, ReleaseDateTime },
				{ InventoryBiosEntity.SERIALNUMBER_FIELD, SerialNumber },
				{ InventoryBiosEntity.SMBIOSBIOSVERSION_FIELD, SMBiosBiosVersion }
			};
		}
        
        [System.ComponentModel.DefaultValue("")]
        public string Caption { get; set; }
        
        public System.Guid DeviceID { get; set; }
        
        public System.Guid ID { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public string Manufacturer { get; set; }
        
        public System.DateTime? ReleaseDateTime { get; set; }
        
        public System.Guid ScanID { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public string SerialNumber { get; set; }
        
        [System.ComponentModel.DefaultValue("")]
        public string SMBiosBiosVersion { get; set; }
    }
}
