/*
 * Maps an installed-update inventory record between a database row, read by FromDataRow, a
 * RemoteQuickFixEngineering transport object, read by FromSource and built by
 * ToRemoteQuickFixEngineering, and a column dictionary built by ToFields. The install date is the
 * only value whose form changes along the way. FromSource stores it as UTC, FromDataRow turns the
 * stored value into local time, and a missing date becomes null here but DateTime.MinValue on the
 * transport object. FromSource does not touch ID, DeviceID or ScanID, so those are set separately
 * before saving.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using Daldevel.Utils;
    using Daldevel.RemoteDesktopManager.Business.Entities.Database;
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Newtonsoft.Json;

	//=============================================================
	// Entity class InventoryQuickFixEngineeringEntity for table InventoryQuickFixEngineering
	//=============================================================
	/// <summary>
	/// Represents a record of the InventoryQuickFixEngineering which is try to be a copy of the Win32_QuickFixEngineering
	/// </summary>
	[AngularModelGenerator(Includes = new[] { "ID", "DeviceID", "ScanID", "Caption", "CSName", "Description", "FixComments", "FixStatus", "HotFixIdentifier", "InstallDateTime", "InstalledBy", "InstalledOn", "Name", "ServicePackInEffect", "Status" }) ]
	public class InventoryQuickFixEngineeringEntity : InventoryGenericEntity, IInventoryEntity
	{
		//=============================================================
		// Constructor
		//=============================================================
		public InventoryQuickFixEngineeringEntity(DataRow row)
		{
			// All values, the key included, are loaded from the row, so no new Guid is generated
			// on this path.
			FromDataRow(row);
		}

		//=============================================================
		// Constructor
		//=============================================================
		public InventoryQuickFixEngineeringEntity()
		{
			Caption = String.Empty;
			CSName = String.Empty;
			Description = String.Empty;
			FixComments = String.Empty;
			FixStatus = String.Empty;
			HotFixIdentifier = String.Empty;
			// The fresh key is created here because no other method in the class assigns ID.
			ID = Guid.NewGuid();
			InstalledBy = String.Empty;
			InstalledOn = String.Empty;
			Name = String.Empty;
			ServicePackInEffect = String.Empty;
			Status = String.Empty;
		}

        //=============================================================
        // PROPERTY : Caption
        //=============================================================
        private String _Caption = String.Empty;
        [DefaultValue("")]
        public String Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
            }
        }

        //=============================================================
        // PROPERTY : CSName
        //=============================================================
        private String _CSName = String.Empty;
        [DefaultValue("")]
        public String CSName
        {
            get
            {
                return _CSName;
            }
            set
            {
                _CSName = value;
            }
        }

        //=============================================================
        // PROPERTY : Description
        //=============================================================
        private String _Description = String.Empty;
        [DefaultValue("")]
        public String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        //=============================================================
        // PROPERTY : DeviceID
        //=============================================================
        private Guid _DeviceID = Guid.Empty;
        // Stays Guid.Empty until assigned; FromSource leaves it unchanged and
        // GetUniqueIdentifierFields does not include it, so a caller must set it for ToFields to
        // link the update to a device.
        public Guid DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }

        //=============================================================
        // PROPERTY : FixComments
        //=============================================================
        private String _FixComments = String.Empty;
        [DefaultValue("")]
        public String FixComments
        {
            get
            {
                return _FixComments;
            }
            set
            {
                _FixComments = value;
            }
        }

        //=============================================================
        // PROPERTY : FixStatus
        //=============================================================
        private String _FixStatus = String.Empty;
        [DefaultValue("")]
        public String FixStatus
        {
            get
            {
                return _FixStatus;
            }
            set
            {
                _FixStatus = value;
            }
        }

        //=============================================================
        // PROPERTY : HotFixIdentifier
        //=============================================================
        private String _HotFixIdentifier = String.Empty;
        [DefaultValue("")]
        public String HotFixIdentifier
        {
            get
            {
                return _HotFixIdentifier;
            }
            set
            {
                _HotFixIdentifier = value;
            }
        }

        //=============================================================
        // PROPERTY : ID
        //=============================================================
        private Guid _ID = Guid.Empty;
        public Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        //=============================================================
        // PROPERTY : InstallDateTime
        //=============================================================
        private DateTime? _InstallDateTime = null;
        // Null means no install date is known. Values written through FromSource are UTC, while
        // values loaded through FromDataRow have passed through a UTC-to-local conversion, so the
        // time zone of the stored value depends on which path filled it.
        public DateTime? InstallDateTime
        {
            get
            {
                return _InstallDateTime;
            }
            set
            {
                _InstallDateTime = value;
            }
        }

        //=============================================================
        // PROPERTY : InstalledBy
        //=============================================================
        private String _InstalledBy = String.Empty;
        [DefaultValue("")]
        public String InstalledBy
        {
            get
            {
                return _InstalledBy;
            }
            set
            {
                _InstalledBy = value;
            }
        }

        //=============================================================
        // PROPERTY : InstalledOn
        //=============================================================
        private String _InstalledOn = String.Empty;
        // The text install date is kept beside InstallDateTime and is part of the record's
        // identity; neither is derived from the other here.
        [DefaultValue("")]
        public String InstalledOn
        {
            get
            {
                return _InstalledOn;
            }
            set
            {
                _InstalledOn = value;
            }
        }

        //=============================================================
        // PROPERTY : Name
        //=============================================================
        private String _Name = String.Empty;
        [DefaultValue("")]
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        //=============================================================
        // PROPERTY : ScanID
        //=============================================================
        private Guid _ScanID = Guid.Empty;
        public Guid ScanID
        {
            get
            {
                return _ScanID;
            }
            set
            {
                _ScanID = value;
            }
        }

        //=============================================================
        // PROPERTY : ServicePackInEffect
        //=============================================================
        private String _ServicePackInEffect = String.Empty;
        [DefaultValue("")]
        public String ServicePackInEffect
        {
            get
            {
                return _ServicePackInEffect;
            }
            set
            {
                _ServicePackInEffect = value;
            }
        }

        //=============================================================
        // PROPERTY : Status
        //=============================================================
        private String _Status = String.Empty;
        [DefaultValue("")]
        public String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        // Must match the key column name FromDataRow reads the ID from.
        public string IDFieldName
        {
            get
            {
                return "ID";
            }
        }

		//=============================================================
		// TableName : Returns the table name
		//=============================================================
		public String TableName
		{
			// Fixed name of the table whose columns are read by FromDataRow and written from
			// ToFields.
			get
			{
				return "InventoryQuickFixEngineering";
			}
		}

		//=============================================================
		// Name : FromDataRow
		// Description : Loads the entity from a data row
		//=============================================================
		public void FromDataRow(DataRow row)
		{
			// Each string column is read without a fallback argument, unlike the integer reads in
			// the processor entity, so empty values depend on what the helper returns.
			ID = DataRowHelper.GetGuidField(row, "ID");
			DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
			ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			Caption = DataRowHelper.GetStringField(row, "Caption");
			CSName = DataRowHelper.GetStringField(row, "CSName");
			Description = DataRowHelper.GetStringField(row, "Description");
			FixComments = DataRowHelper.GetStringField(row, "FixComments");
			FixStatus = DataRowHelper.GetStringField(row, "FixStatus");
			HotFixIdentifier = DataRowHelper.GetStringField(row, "HotFixIdentifier");
			// The stored time is treated as UTC and converted to local time on load, reversing the
			// ToUniversalTime step in FromSource.
			InstallDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "InstallDateTime"));
			InstalledBy = DataRowHelper.GetStringField(row, "InstalledBy");
			InstalledOn = DataRowHelper.GetStringField(row, "InstalledOn");
			Name = DataRowHelper.GetStringField(row, "Name");
			ServicePackInEffect = DataRowHelper.GetStringField(row, "ServicePackInEffect");
			Status = DataRowHelper.GetStringField(row, "Status");
		}

		// Renames HotFixIdentifier to HotFixID, and replaces a null install date with
		// DateTime.MinValue because the transport field is not nullable; ID, DeviceID and ScanID
		// are not carried over.
		public RemoteQuickFixEngineering ToRemoteQuickFixEngineering()
		{
			return new RemoteQuickFixEngineering
			{
				Caption = Caption,
				CSName = CSName,
				Description = Description,
				FixComments = FixComments,
				FixStatus = FixStatus,
				HotFixID = HotFixIdentifier,
				InstallDate = InstallDateTime ?? DateTime.MinValue,
				InstalledBy = InstalledBy,
				InstalledOn = InstalledOn,
				Name = Name,
				ServicePackInEffect = ServicePackInEffect,
				Status = Status
			};
		}

		// An update is identified by caption, hotfix identifier and the text install date. Device
		// and scan are not part of this set, unlike the processor entity, so two devices with the
		// same hotfix give identical values here.
		public override Dictionary<string, object> GetUniqueIdentifierFields()
		{
			return new Dictionary<string, object> {
				{"Caption", Caption},
				{"HotFixIdentifier", HotFixIdentifier},
				{"InstalledOn", InstalledOn}
			};
		}

		public override void FromSource(object source)
		{
			RemoteQuickFixEngineering quickFixEngineering = source as RemoteQuickFixEngineering;

			// A null source or the wrong type throws before any property is changed.
			if (quickFixEngineering == null) throw new InvalidInventoryParameterException();

			Caption = quickFixEngineering.Caption;
			CSName = quickFixEngineering.CSName;
			Description = quickFixEngineering.Description;
			FixComments = quickFixEngineering.FixComments;
			FixStatus = quickFixEngineering.FixStatus;
			HotFixIdentifier = quickFixEngineering.HotFixID;
			// DateTime.MinValue is read as no date and becomes null, matching the sentinel written
			// by ToRemoteQuickFixEngineering; any other value goes through ToUniversalTime. A
			// Local or Unspecified value is shifted by the machine's UTC offset, so 10:00 local at
			// UTC+2 is stored as 08:00, while a value already of Utc kind is kept as is.
			InstallDateTime = quickFixEngineering.InstallDate != DateTime.MinValue ? (DateTime?)quickFixEngineering.InstallDate.ToUniversalTime() : default(DateTime?);
			InstalledBy = quickFixEngineering.InstalledBy;
			InstalledOn = quickFixEngineering.InstalledOn;
			Name = quickFixEngineering.Name;
			ServicePackInEffect = quickFixEngineering.ServicePackInEffect;
			Status = quickFixEngineering.Status;
		}

		// Produces 14 pairs covering every column FromDataRow reads except ID. InstallDateTime can
		// be null here, so whatever consumes this dictionary has to accept a null date value.
		public override Dictionary<string, object> ToFields()
		{
			return new Dictionary<string, object>()
			{
				{"DeviceID", DeviceID},
				{"ScanID", ScanID},
				{"Caption", Caption},
				{"CSName", CSName},
				{"Description", Description},
				{"FixComments", FixComments},
				{"FixStatus", FixStatus},
				{"HotFixIdentifier", HotFixIdentifier},
				{"InstallDateTime", InstallDateTime},
				{"InstalledBy", InstalledBy},
				{"InstalledOn", InstalledOn},
				{"Name", Name},
				{"ServicePackInEffect", ServicePackInEffect},
				{"Status", Status},
			};
		}
    }
}
