/*
 * Maps a processor inventory record between three forms: a database row, read by FromDataRow, a
 * RemoteProcessor transport object, read by FromSource and built by ToRemoteProcessor, and a
 * name-to-value dictionary built by ToFields. The two constructors are the two entry points: one
 * loads every column from a row, the other starts a blank record with a fresh ID. FromSource fills
 * only the hardware values, so the caller sets DeviceID and ScanID separately before ToFields can
 * produce a complete record. GetUniqueIdentifierFields supplies a narrower set of values, and
 * GetDatabaseFields supplies the full column list, to the InventoryGenericEntity base.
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
	// Entity class InventoryProcessorEntity for table InventoryProcessor
	//=============================================================
	/// <summary>
	/// Represents a record of the InventoryProcessor which is try to be a copy of the Win32_Processor
	/// </summary>
	[AngularModelGenerator(Includes = new[] { "ID", "DeviceID", "ScanID", "AddressWidth", "Architecture", "CpuStatus", "CurrentClockSpeed", "CurrentClockSpeedMac", "CurrentVoltage", "Description", "ExtClock", "L2CacheSize", "L2CacheSizeMac", "L2CacheSpeed", "L3CacheSize", "L3CacheSizeMac", "L3CacheSpeed", "Manufacturer", "MaxClockSpeed", "Name", "NumberOfCores", "NumberOfLogicalProcessors", "SocketDesignation" }) ]
	public class InventoryProcessorEntity : InventoryGenericEntity, IInventoryEntity
	{
		//=============================================================
		// Constructor
		//=============================================================
		public InventoryProcessorEntity(DataRow row)
		{
			// Every property, ID included, is taken from the row, so an entity built this way
			// keeps the stored key and does not get a new Guid.
			FromDataRow(row);
		}

		//=============================================================
		// Constructor
		//=============================================================
		public InventoryProcessorEntity()
		{
			CurrentClockSpeedMac = String.Empty;
			Description = String.Empty;
			// A blank entity gets its own random key straight away, because none of FromSource,
			// ToFields or the property setters ever produce an ID.
			ID = Guid.NewGuid();
			L2CacheSizeMac = String.Empty;
			L3CacheSizeMac = String.Empty;
			Manufacturer = String.Empty;
			Name = String.Empty;
			SocketDesignation = String.Empty;
		}

        //=============================================================
        // PROPERTY : AddressWidth
        //=============================================================
        private Int32 _AddressWidth = 0;
        // DefaultValue only declares the default as component metadata and does not assign
        // anything; the 0 in the field initializer is what the value actually starts at. Keep the
        // two equal if either changes.
        [DefaultValue(0)]
        public Int32 AddressWidth
        {
            get
            {
                return _AddressWidth;
            }
            set
            {
                _AddressWidth = value;
            }
        }

        //=============================================================
        // PROPERTY : Architecture
        //=============================================================
        private Int32 _Architecture = 0;
        [DefaultValue(0)]
        public Int32 Architecture
        {
            get
            {
                return _Architecture;
            }
            set
            {
                _Architecture = value;
            }
        }

        //=============================================================
        // PROPERTY : CpuStatus
        //=============================================================
        private Int32 _CpuStatus = 0;
        [DefaultValue(0)]
        public Int32 CpuStatus
        {
            get
            {
                return _CpuStatus;
            }
            set
            {
                _CpuStatus = value;
            }
        }

        //=============================================================
        // PROPERTY : CurrentClockSpeed
        //=============================================================
        private Int32 _CurrentClockSpeed = 0;
        [DefaultValue(0)]
        public Int32 CurrentClockSpeed
        {
            get
            {
                return _CurrentClockSpeed;
            }
            set
            {
                _CurrentClockSpeed = value;
            }
        }

        //=============================================================
        // PROPERTY : CurrentClockSpeedMac
        //=============================================================
        private String _CurrentClockSpeedMac = String.Empty;
        // The Mac-suffixed properties are strings kept beside their Int32 counterparts, so a
        // reading can be held as text and as a number at the same time; no code here converts one
        // into the other.
        [DefaultValue("")]
        public String CurrentClockSpeedMac
        {
            get
            {
                return _CurrentClockSpeedMac;
            }
            set
            {
                _CurrentClockSpeedMac = value;
            }
        }

        //=============================================================
        // PROPERTY : CurrentVoltage
        //=============================================================
        private Int32 _CurrentVoltage = 0;
        [DefaultValue(0)]
        public Int32 CurrentVoltage
        {
            get
            {
                return _CurrentVoltage;
            }
            set
            {
                _CurrentVoltage = value;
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
        // Unlike the measured values, DeviceID has no DefaultValue and stays Guid.Empty until a
        // caller or FromDataRow sets it. It is one of the fields that identify the record, so
        // leaving it empty makes records from different devices share that value.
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
        // PROPERTY : ExtClock
        //=============================================================
        private Int32 _ExtClock = 0;
        [DefaultValue(0)]
        public Int32 ExtClock
        {
            get
            {
                return _ExtClock;
            }
            set
            {
                _ExtClock = value;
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
        // PROPERTY : L2CacheSize
        //=============================================================
        private Int32 _L2CacheSize = 0;
        [DefaultValue(0)]
        public Int32 L2CacheSize
        {
            get
            {
                return _L2CacheSize;
            }
            set
            {
                _L2CacheSize = value;
            }
        }

        //=============================================================
        // PROPERTY : L2CacheSizeMac
        //=============================================================
        private String _L2CacheSizeMac = String.Empty;
        [DefaultValue("")]
        public String L2CacheSizeMac
        {
            get
            {
                return _L2CacheSizeMac;
            }
            set
            {
                _L2CacheSizeMac = value;
            }
        }

        //=============================================================
        // PROPERTY : L2CacheSpeed
        //=============================================================
        private Int32 _L2CacheSpeed = 0;
        [DefaultValue(0)]
        public Int32 L2CacheSpeed
        {
            get
            {
                return _L2CacheSpeed;
            }
            set
            {
                _L2CacheSpeed = value;
            }
        }

        //=============================================================
        // PROPERTY : L3CacheSize
        //=============================================================
        private Int32 _L3CacheSize = 0;
        [DefaultValue(0)]
        public Int32 L3CacheSize
        {
            get
            {
                return _L3CacheSize;
            }
            set
            {
                _L3CacheSize = value;
            }
        }

        //=============================================================
        // PROPERTY : L3CacheSizeMac
        //=============================================================
        private String _L3CacheSizeMac = String.Empty;
        [DefaultValue("")]
        public String L3CacheSizeMac
        {
            get
            {
                return _L3CacheSizeMac;
            }
            set
            {
                _L3CacheSizeMac = value;
            }
        }

        //=============================================================
        // PROPERTY : L3CacheSpeed
        //=============================================================
        private Int32 _L3CacheSpeed = 0;
        [DefaultValue(0)]
        public Int32 L3CacheSpeed
        {
            get
            {
                return _L3CacheSpeed;
            }
            set
            {
                _L3CacheSpeed = value;
            }
        }

        //=============================================================
        // PROPERTY : Manufacturer
        //=============================================================
        private String _Manufacturer = String.Empty;
        [DefaultValue("")]
        public String Manufacturer
        {
            get
            {
                return _Manufacturer;
            }
            set
            {
                _Manufacturer = value;
            }
        }

        //=============================================================
        // PROPERTY : MaxClockSpeed
        //=============================================================
        private Int32 _MaxClockSpeed = 0;
        [DefaultValue(0)]
        public Int32 MaxClockSpeed
        {
            get
            {
                return _MaxClockSpeed;
            }
            set
            {
                _MaxClockSpeed = value;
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
        // PROPERTY : NumberOfCores
        //=============================================================
        private Int32 _NumberOfCores = 0;
        [DefaultValue(0)]
        public Int32 NumberOfCores
        {
            get
            {
                return _NumberOfCores;
            }
            set
            {
                _NumberOfCores = value;
            }
        }

        //=============================================================
        // PROPERTY : NumberOfLogicalProcessors
        //=============================================================
        private Int32 _NumberOfLogicalProcessors = 0;
        [DefaultValue(0)]
        public Int32 NumberOfLogicalProcessors
        {
            get
            {
                return _NumberOfLogicalProcessors;
            }
            set
            {
                _NumberOfLogicalProcessors = value;
            }
        }

        //=============================================================
        // PROPERTY : ScanID
        //=============================================================
        private Guid _ScanID = Guid.Empty;
        // ScanID is also left alone by FromSource, so it must be assigned separately for ToFields
        // to tie the record to a scan.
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
        // PROPERTY : SocketDesignation
        //=============================================================
        private String _SocketDesignation = String.Empty;
        [DefaultValue("")]
        public String SocketDesignation
        {
            get
            {
                return _SocketDesignation;
            }
            set
            {
                _SocketDesignation = value;
            }
        }

        // The "ID" name must match the first entry of DATABASE_FIELDS and the column FromDataRow
        // reads the key from.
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
			// Must name the table whose columns are the entries of DATABASE_FIELDS; the string is
			// fixed and does not depend on the instance.
			get
			{
				return "InventoryProcessor";
			}
		}

		//=============================================================
		// Name : FromDataRow
		// Description : Loads the entity from a data row
		//=============================================================
		public void FromDataRow(DataRow row)
		{
			// Reads columns in the same order as DATABASE_FIELDS. The integer reads pass 0 as
			// their fallback, matching DefaultValue(0), while the Guid and string reads pass none
			// and rely on whatever the helper returns.
			ID = DataRowHelper.GetGuidField(row, "ID");
			DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
			ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			AddressWidth = DataRowHelper.GetIntField(row, "AddressWidth", 0);
			Architecture = DataRowHelper.GetIntField(row, "Architecture", 0);
			CpuStatus = DataRowHelper.GetIntField(row, "CpuStatus", 0);
			CurrentClockSpeed = DataRowHelper.GetIntField(row, "CurrentClockSpeed", 0);
			// The text form of the clock speed is read from its own column and is not derived from
			// CurrentClockSpeed.
			CurrentClockSpeedMac = DataRowHelper.GetStringField(row, "CurrentClockSpeedMac");
			CurrentVoltage = DataRowHelper.GetIntField(row, "CurrentVoltage", 0);
			Description = DataRowHelper.GetStringField(row, "Description");
			ExtClock = DataRowHelper.GetIntField(row, "ExtClock", 0);
			L2CacheSize = DataRowHelper.GetIntField(row, "L2CacheSize", 0);
			L2CacheSizeMac = DataRowHelper.GetStringField(row, "L2CacheSizeMac");
			L2CacheSpeed = DataRowHelper.GetIntField(row, "L2CacheSpeed", 0);
			L3CacheSize = DataRowHelper.GetIntField(row, "L3CacheSize", 0);
			L3CacheSizeMac = DataRowHelper.GetStringField(row, "L3CacheSizeMac");
			L3CacheSpeed = DataRowHelper.GetIntField(row, "L3CacheSpeed", 0);
			Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
			MaxClockSpeed = DataRowHelper.GetIntField(row, "MaxClockSpeed", 0);
			Name = DataRowHelper.GetStringField(row, "Name");
			NumberOfCores = DataRowHelper.GetIntField(row, "NumberOfCores", 0);
			NumberOfLogicalProcessors = DataRowHelper.GetIntField(row, "NumberOfLogicalProcessors", 0);
			SocketDesignation = DataRowHelper.GetStringField(row, "SocketDesignation");
		}

		// Builds a transport object from the hardware values only; ID, DeviceID and ScanID are not
		// carried over. Convert.ToUInt16 throws OverflowException when Architecture is negative or
		// above 65535, and Convert.ToUInt32 throws for any negative clock speed or count. For
		// example, Architecture 9 becomes 9, and the default 0 always converts without error.
		public RemoteProcessor ToRemoteProcessor()
		{
			return new RemoteProcessor
			{
				AddressWidth = AddressWidth,
				Architecture = Convert.ToUInt16(Architecture),
				CpuStatus = CpuStatus,
				CurrentClockSpeed = Convert.ToUInt32(CurrentClockSpeed),
				CurrentClockSpeedMac = CurrentClockSpeedMac,
				CurrentVoltage = CurrentVoltage,
				Description = Description,
				ExtClock = ExtClock,
				L2CacheSize = L2CacheSize,
				L2CacheSizeMac = L2CacheSizeMac,
				L2CacheSpeed = L2CacheSpeed,
				L3CacheSize = L3CacheSize,
				L3CacheSizeMac = L3CacheSizeMac,
				L3CacheSpeed = L3CacheSpeed,
				Manufacturer = Manufacturer,
				MaxClockSpeed = MaxClockSpeed,
				Name = Name,
				NumberOfCores = Convert.ToUInt32(NumberOfCores),
				NumberOfLogicalProcessors = Convert.ToUInt32(NumberOfLogicalProcessors),
				SocketDesignation = SocketDesignation
			};
		}

		// Identity is set by device, architecture, vendor, model name and core count. ScanID and
		// changing readings such as CurrentClockSpeed or CurrentVoltage are left out, so the same
		// processor seen in two scans gives identical values here.
		public override Dictionary<string, object> GetUniqueIdentifierFields()
		{
			return new Dictionary<string, object> {
				{"DeviceID", DeviceID},
				{"Architecture", Architecture},
				{"Manufacturer", Manufacturer},
				{"Name", Name},
				{"NumberOfCores", NumberOfCores}
			};
		}

		// Only hardware values are copied; ID, DeviceID and ScanID keep their current values, so
		// set them before or after this call.
		public override void FromSource(object source)
		{
			RemoteProcessor processor = source as RemoteProcessor;

			// A null source or any other type fails the "as" cast and throws before any property
			// changes, so the entity stays as it was.
			if (processor == null) throw new InvalidInventoryParameterException();

			AddressWidth = processor.AddressWidth;
			// Assigned without Convert, unlike the other direction, so the source value must fit
			// into an Int32 implicitly.
			Architecture = processor.Architecture;
			CpuStatus = processor.CpuStatus;
			// Convert.ToInt32 throws OverflowException for an unsigned value above 2147483647; a
			// typical reading such as 3400 passes through unchanged.
			CurrentClockSpeed = Convert.ToInt32(processor.CurrentClockSpeed);
			CurrentClockSpeedMac = processor.CurrentClockSpeedMac;
			CurrentVoltage = processor.CurrentVoltage;
			Description = processor.Description;
			ExtClock = processor.ExtClock;
			L2CacheSize = processor.L2CacheSize;
			L2CacheSizeMac = processor.L2CacheSizeMac;
			L2CacheSpeed = processor.L2CacheSpeed;
			L3CacheSize = processor.L3CacheSize;
			L3CacheSizeMac = processor.L3CacheSizeMac;
			L3CacheSpeed = processor.L3CacheSpeed;
			Manufacturer = processor.Manufacturer;
			MaxClockSpeed = processor.MaxClockSpeed;
			Name = processor.Name;
			// Core and logical processor counts go through the same checked conversion, so a count
			// above Int32.MaxValue fails here instead of wrapping.
			NumberOfCores = Convert.ToInt32(processor.NumberOfCores);
			NumberOfLogicalProcessors = Convert.ToInt32(processor.NumberOfLogicalProcessors);
			SocketDesignation = processor.SocketDesignation;
		}

		// Produces 22 column-value pairs: every entry of DATABASE_FIELDS except ID. The keys must
		// stay spelled exactly like the columns FromDataRow reads, so that writing a record and
		// reading it back restores the same values.
		public override Dictionary<string, object> ToFields()
		{
			return new Dictionary<string, object>()
			{
				{"DeviceID", DeviceID},
				{"ScanID", ScanID},
				{"AddressWidth", AddressWidth},
				{"Architecture", Architecture},
				{"CpuStatus", CpuStatus},
				{"CurrentClockSpeed", CurrentClockSpeed},
				{"CurrentClockSpeedMac", CurrentClockSpeedMac},
				{"CurrentVoltage", CurrentVoltage},
				{"Description", Description},
				{"ExtClock", ExtClock},
				{"L2CacheSize", L2CacheSize},
				{"L2CacheSizeMac", L2CacheSizeMac},
				{"L2CacheSpeed", L2CacheSpeed},
				{"L3CacheSize", L3CacheSize},
				{"L3CacheSizeMac", L3CacheSizeMac},
				{"L3CacheSpeed", L3CacheSpeed},
				{"Manufacturer", Manufacturer},
				{"MaxClockSpeed", MaxClockSpeed},
				{"Name", Name},
				{"NumberOfCores", NumberOfCores},
				{"NumberOfLogicalProcessors", NumberOfLogicalProcessors},
				{"SocketDesignation", SocketDesignation},
			};
		}

        // Lists all 23 columns, ID first, in the same order as the AngularModelGenerator Includes
        // list and FromDataRow. It is static readonly, so one array is shared by every instance.
        private static readonly string[] DATABASE_FIELDS = new []{"ID", "DeviceID", "ScanID", "AddressWidth", "Architecture", "CpuStatus", "CurrentClockSpeed", "CurrentClockSpeedMac", "CurrentVoltage", "Description", "ExtClock", "L2CacheSize", "L2CacheSizeMac", "L2CacheSpeed", "L3CacheSize", "L3CacheSizeMac", "L3CacheSpeed", "Manufacturer", "MaxClockSpeed", "Name", "NumberOfCores", "NumberOfLogicalProcessors", "SocketDesignation"};

        protected override string[] GetDatabaseFields()
        {
            // The same array instance is returned on every call, so changing an element changes
            // the column list for every processor entity.
            return DATABASE_FIELDS;
        }
    }
}
