/*
 * Maps one account found on a device between a database row (FromDataRow), a RemoteAccount object
 * (FromSource and ToRemoteAccount) and column-to-value dictionaries (ToFields and
 * GetUniqueIdentifierFields). FromSource copies only the descriptive fields and leaves ID,
 * DeviceID and ScanID as they were. A missing install date is null here and DateTime.MinValue in
 * RemoteAccount; FromSource stores other dates through ToUniversalTime, and FromDataRow passes the
 * stored value through DateUtils.ConvertUtcToLocalTime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { UpdateModelType.AngularModelGeneration })]
    public partial class InventoryAccountEntity : InventoryGenericEntity, IInventoryGenericEntity
    {
    	/**
 * The account entity constructor using a DataRow.
 */
		public InventoryAccountEntity(DataRow row)
		{
			// Every column, ID included, comes from the row, so the default constructor's values
			// are not applied here.
			this.FromDataRow(row);
		}

        /*
             * The account entity constructor with default values.
             */
		public InventoryAccountEntity()
		{
			// Strings start empty rather than null and the ID is a fresh Guid; DeviceID and ScanID
			// stay Guid.Empty and InstallDateTime stays null until set.
			this.Caption = string.Empty;
			this.ClassName = string.Empty;
			this.Description = string.Empty;
			this.Domain = string.Empty;
			this.ID = System.Guid.NewGuid();
			this.Name = string.Empty;
			this.SID = string.Empty;
			this.Status = string.Empty;
		}

		public string IDFieldName => ID_FIELD;
		public string TableName => TABLE_NAME;

		public override string ToString()
		{
			return this.Name;
		}

        /**
         * Initialize all base entity fields with DataRow fields.
         */
		public void FromDataRow(DataRow row)
		{
			this.ID = DataRowHelper.GetGuidField(row, ID_FIELD);
			this.DeviceID = DataRowHelper.GetGuidField(row, DEVICE_ID_FIELD);
			this.ScanID = DataRowHelper.GetGuidField(row, SCAN_ID_FIELD);
			this.Caption = DataRowHelper.GetStringField(row, CAPTION_FIELD);
			this.ClassName = DataRowHelper.GetStringField(row, CLASSNAME_FIELD);
			this.Description = DataRowHelper.GetStringField(row, DESCRIPTION_FIELD);
			this.Domain = DataRowHelper.GetStringField(row, DOMAIN_FIELD);
			this.InstallDateTime = Daldevel.Utils.DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, INSTALLDATETIME_FIELD));
			this.LocalAccount = DataRowHelper.GetBoolField(row, LOCALACCOUNT_FIELD, false);
			this.Name = DataRowHelper.GetStringField(row, NAME_FIELD);
			this.SID = DataRowHelper.GetStringField(row, SID_FIELD);
			this.SIDType = DataRowHelper.GetIntField(row, SIDTYPE_FIELD, 0);
			this.Status = DataRowHelper.GetStringField(row, STATUS_FIELD);
		}

        /**
         * Output to RemoteAccount object.
         */
		public RemoteAccount ToRemoteAccount()
		{
			// A null install date becomes DateTime.MinValue, so an entity without a date gives
			// InstallDate 0001-01-01 00:00:00, which FromSource turns back into null.
			global::System.DateTime? valueOrNull = this.InstallDateTime;
			// Convert.ToUInt16 throws OverflowException when SIDType is below 0 or above 65535,
			// for example -1 or 70000, so such a value stops the conversion.
			return new RemoteAccount
			{
				Caption = this.Caption,
				ClassName = this.ClassName,
				Description = this.Description,
				Domain = this.Domain,
				InstallDate = ((valueOrNull == null) ? global::System.DateTime.MinValue : valueOrNull.GetValueOrDefault()),
				LocalAccount = this.LocalAccount,
				Name = this.Name,
				SID = this.SID,
				SIDType = System.Convert.ToUInt16(this.SIDType),
				Status = this.Status
			};
		}

		/**
		 * Returns a dictionnary of unique fields.
		 */
		public override Dictionary<string, object> GetUniqueIdentifierFields()
		{
			// Only DeviceID, Caption, Domain, Name and LocalAccount form the key. ScanID is left
			// out, so the same account seen in two scans of one device gives equal keys, and SID,
			// Status and the other columns take no part.
			return new Dictionary<string, object>()
			{
				{ InventoryAccountEntity.DEVICE_ID_FIELD, DeviceID },
				{ InventoryAccountEntity.CAPTION_FIELD, Caption },
				{ InventoryAccountEntity.DOMAIN_FIELD, Domain },
				{ InventoryAccountEntity.NAME_FIELD, Name },
				{ InventoryAccountEntity.LOCALACCOUNT_FIELD, LocalAccount }
			};
		}

		/// <summary>
		/// Initialize with an other entity
		/// </summary>
		/// <param name="source">The account to initialize it with</param>
		public override void FromSource(object source)
		{
			// Any source that is not a RemoteAccount, null included, is rejected with
			// InvalidInventoryParameterException before any field changes.
			RemoteAccount ra = source as RemoteAccount;

			if (ra == null)
				throw new InvalidInventoryParameterException();

			this.Caption = ra.Caption;
			this.ClassName = ra.ClassName;
			this.Description = ra.Description;
			this.Domain = ra.Domain;
			// DateTime.MinValue is taken as no date and stored as null; any other date is stored
			// through ToUniversalTime.
			this.InstallDateTime = (ra.InstallDate == global::System.DateTime.MinValue ? default(global::System.DateTime?) : ra.InstallDate.ToUniversalTime());
			this.LocalAccount = ra.LocalAccount;
			this.Name = ra.Name;
			this.SID = ra.SID;
			this.SIDType = ra.SIDType;
			this.Status = ra.Status;
		}

		/**
		 * Returns a dictionnary of all fields and values in this entity.
		 */
		public override Dictionary<string, object> ToFields()
		{
			// Holds every column except ID, with InstallDateTime passed as a nullable value that
			// may be null.
			return new Dictionary<string, object>()
			{
				{ InventoryAccountEntity.DEVICE_ID_FIELD, DeviceID },
				{ InventoryAccountEntity.SCAN_ID_FIELD, ScanID },
				{ InventoryAccountEntity.CAPTION_FIELD, Caption },
				{ InventoryAccountEntity.CLASSNAME_FIELD, ClassName },
				{ InventoryAccountEntity.DESCRIPTION_FIELD, Description },
				{ InventoryAccountEntity.DOMAIN_FIELD, Domain },
				{ InventoryAccountEntity.INSTALLDATETIME_FIELD, InstallDateTime },
				{ InventoryAccountEntity.LOCALACCOUNT_FIELD, LocalAccount },
				{ InventoryAccountEntity.NAME_FIELD, Name },
				{ InventoryAccountEntity.SID_FIELD, SID },
				{ InventoryAccountEntity.SIDTYPE_FIELD, SIDType },
				{ InventoryAccountEntity.STATUS_FIELD, Status }
			};
		}

		[System.ComponentModel.DefaultValue("")]
		public string Caption { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string ClassName { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string Description { get; set; }

		public System.Guid DeviceID { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string Domain { get; set; }

		public System.Guid ID { get; set; }

		public System.DateTime? InstallDateTime { get; set; }

		[System.ComponentModel.DefaultValue(false)]
		public bool LocalAccount { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string Name { get; set; }

		public System.Guid ScanID { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string SID { get; set; }

		[System.ComponentModel.DefaultValue(0)]
		public int SIDType { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string Status { get; set; }
	}
}
