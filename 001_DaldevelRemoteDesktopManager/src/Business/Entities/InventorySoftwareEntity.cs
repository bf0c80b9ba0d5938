/*
 * Converts one installed program found by an inventory scan between a RemoteProgram, a database
 * row and field dictionaries. A scan result enters through the RemoteProgram constructor or
 * FromSource, and ToFields turns it into column values keyed by the names in DATABASE_FIELDS.
 * Stored rows come back through FromDataRow and can be returned to the remote shape with
 * ToRemoteProgram. The install date is stored in UTC and held locally in local time. Numeric
 * fields move between the signed entity types and the remote types through checked Convert calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.Utils;
using ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator(Includes = new[] { AngularModelGeneratorAttribute.ModelFieldOption.ForCsharpWSEntity })]
	public class InventorySoftwareEntity : InventoryGenericEntity
    {
		// constructors

		public InventorySoftwareEntity(RemoteProgram software)
		{
			// This constructor does not chain to the parameterless one, and FromSource sets none
			// of the Guids, so ID, DeviceID and ScanID are not assigned here and the caller must
			// fill them before saving.
			FromSource(software);
		}

		public InventorySoftwareEntity(DataRow row)
		{
			FromDataRow(row);
		}

		// Every string starts empty rather than null, and ID gets a fresh Guid. DeviceID, ScanID,
		// Size and the int fields keep their type defaults.
		public InventorySoftwareEntity()
		{
			Caption = string.Empty;
			Description = string.Empty;
			HelpLink = string.Empty;
			HelpTelephone = string.Empty;
			ID = Guid.NewGuid();
			IdentifyingNumber = string.Empty;
			InstallDate2 = string.Empty;
			InstallLocation = string.Empty;
			InstallSource = string.Empty;
			InstallState = string.Empty;
			Language = string.Empty;
			LocalPackage = string.Empty;
			Name = string.Empty;
			PackageCache = string.Empty;
			PackageCode = string.Empty;
			PackageName = string.Empty;
			ProductIdentifier = string.Empty;
			RegCompany = string.Empty;
			RegOwner = string.Empty;
			SKUNumber = string.Empty;
			Transforms = string.Empty;
			URLInfoAbout = string.Empty;
			Vendor = string.Empty;
			Version = string.Empty;
		}


		// private fields

		private static readonly string[] DATABASE_FIELDS = new string[]
		{
			"_ID",
			"DeviceID",
			"ScanID",
			"AssignmentType",
			"Caption",
			"Description",
			"HelpLink",
			"HelpTelephone",
			"IdentifyingNumber",
			"InstallDate",
			"InstallDate2",
			"InstallLocation",
			"InstallSource",
			"InstallState",
			"Language",
			"LocalPackage",
			"Name",
			"PackageCache",
			"PackageCode",
			"PackageName",
			"ProductIdentifier",
			"RegCompany",
			"RegOwner",
			"Size",
			"SKUNumber",
			"Transforms",
			"URLInfoAbout",
			"Vendor",
			"Version",
			"WordCount"
		};


		// public properties

		public string IDFieldName
		{
			get
			{
				return "_ID";
			}
		}

		public string TableName
		{
			get
			{
				return "Inventory_Software";
			}
		}


		// public methods

		public override string ToString()
		{
			// Joins the name and the vendor, so Name "Tool" with Vendor "Acme" gives "Tool
			// (Acme)", and an empty vendor gives "Tool ()".
			return string.Format("{0} ({1})", Name, Vendor);
		}

		public void FromDataRow(DataRow row)
		{
			ID = DataRowHelper.GetGuidField(row, "_ID");
			DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
			ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			AssignmentType = DataRowHelper.GetIntField(row, "AssignmentType");
			Caption = DataRowHelper.GetStringField(row, "Caption");
			Description = DataRowHelper.GetStringField(row, "Description");
			HelpLink = DataRowHelper.GetStringField(row, "HelpLink");
			HelpTelephone = DataRowHelper.GetStringField(row, "HelpTelephone");
			IdentifyingNumber = DataRowHelper.GetStringField(row, "IdentifyingNumber");
			InstallDate2 = DataRowHelper.GetStringField(row, "InstallDate2");
			// The column read here is InstallDate, not InstallDateTime; its value goes through
			// DateUtils.ConvertUtcToLocalTime, which matches ToFields writing the date with
			// ToUniversalTime.
			InstallDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "InstallDate"));
			InstallLocation = DataRowHelper.GetStringField(row, "InstallLocation");
			InstallSource = DataRowHelper.GetStringField(row, "InstallSource");
			InstallState = DataRowHelper.GetStringField(row, "InstallState");
			Language = DataRowHelper.GetStringField(row, "Language");
			LocalPackage = DataRowHelper.GetStringField(row, "LocalPackage");
			Name = DataRowHelper.GetStringField(row, "Name");
			PackageCache = DataRowHelper.GetStringField(row, "PackageCache");
			PackageCode = DataRowHelper.GetStringField(row, "PackageCode");
			PackageName = DataRowHelper.GetStringField(row, "PackageName");
			ProductIdentifier = DataRowHelper.GetStringField(row, "ProductIdentifier");
			RegCompany = DataRowHelper.GetStringField(row, "RegCompany");
			RegOwner = DataRowHelper.GetStringField(row, "RegOwner");
			Size = DataRowHelper.GetLongField(row, "Size");
			SKUNumber = DataRowHelper.GetStringField(row, "SKUNumber");
			Transforms = DataRowHelper.GetStringField(row, "Transforms");
			URLInfoAbout = DataRowHelper.GetStringField(row, "URLInfoAbout");
			Vendor = DataRowHelper.GetStringField(row, "Vendor");
			Version = DataRowHelper.GetStringField(row, "Version");
			WordCount = DataRowHelper.GetIntField(row, "WordCount");
		}

		public RemoteProgram ToRemoteProgram()
		{
			// Convert.ToUInt16 and Convert.ToUInt32 throw OverflowException when the stored value
			// is negative, and ToUInt16 also throws above 65535. A missing install date becomes
			// DateTime.MinValue here, and ToFields turns MinValue back into null.
			var program = new RemoteProgram
			{
				AssignmentType = Convert.ToUInt16(AssignmentType),
				Caption = Caption,
				Description = Description,
				HelpLink = HelpLink,
				HelpTelephone = HelpTelephone,
				IdentifyingNumber = IdentifyingNumber,
				InstallDate = InstallDateTime.HasValue ? InstallDateTime.Value : DateTime.MinValue,
				InstallDate2 = InstallDate2,
				InstallLocation = InstallLocation,
				InstallSource = InstallSource,
				InstallState = InstallState,
				Language = Language,
				LocalPackage = LocalPackage,
				Name = Name,
				PackageCache = PackageCache,
				PackageCode = PackageCode,
				PackageName = PackageName,
				ProductID = ProductIdentifier,
				RegCompany = RegCompany,
				RegOwner = RegOwner,
				Size = Size,
				SKUNumber = SKUNumber,
				Transforms = Transforms,
				URLInfoAbout = URLInfoAbout,
				URLUpdateInfo = URLInfoAbout,
				Vendor = Vendor,
				Version = Version,
				WordCount = Convert.ToUInt32(WordCount)
			};

			return program;
		}

		// DeviceID, InstallLocation, Vendor and Name form the match key, and ScanID is left out,
		// so the same program seen in two scans of one device gives equal keys. The same name
		// installed in two locations gives two keys.
		public override Dictionary<string, object> GetUniqueIdentifierFields()
		{
            var dict = new Dictionary<string, object>();
			dict.Add("DeviceID", DeviceID);
			dict.Add("InstallLocation", InstallLocation);
			dict.Add("Vendor", Vendor);
			dict.Add("Name", Name);
			return dict;
		}

		// Sealing the override stops a subclass from changing this method, which the RemoteProgram
		// constructor calls before any subclass constructor body runs.
		public sealed override void FromSource(object source)
		{
			// Any source that is not a RemoteProgram, null included, raises
			// InvalidInventoryParameterException before any property is changed.
			var program = source as RemoteProgram;

			if (program == null)
			{
				throw new InvalidInventoryParameterException();
			}

			AssignmentType = program.AssignmentType;
			Caption = program.Caption;
			Description = program.Description;
			HelpLink = program.HelpLink;
			HelpTelephone = program.HelpTelephone;
			IdentifyingNumber = program.IdentifyingNumber;
			InstallDate2 = program.InstallDate2;
			// The remote install date is copied as is, and ToFields later treats a MinValue date
			// as having no date.
			InstallDateTime = program.InstallDate;
			InstallLocation = program.InstallLocation;
			InstallSource = program.InstallSource;
			InstallState = program.InstallState;
			Language = program.Language;
			LocalPackage = program.LocalPackage;
			Name = program.Name;
			PackageCache = program.PackageCache;
			PackageCode = program.PackageCode;
			PackageName = program.PackageName;
			ProductIdentifier = program.ProductID;
			RegCompany = program.RegCompany;
			RegOwner = program.RegOwner;
			Size = program.Size;
			SKUNumber = program.SKUNumber;
			Transforms = program.Transforms;
			URLInfoAbout = program.URLInfoAbout;
			Vendor = program.Vendor;
			Version = program.Version;
			// Convert.ToInt32 throws OverflowException when the remote word count is larger than
			// int.MaxValue.
			WordCount = Convert.ToInt32(program.WordCount);
		}

		public override Dictionary<string, object> ToFields()
		{
            // The keys match DATABASE_FIELDS except "_ID", which ToFields leaves out. The install
            // date is written under "InstallDate" even though the property is InstallDateTime.
            var dict = new Dictionary<string, object>();
			dict.Add("DeviceID", DeviceID);
			dict.Add("ScanID", ScanID);
			dict.Add("AssignmentType", AssignmentType);
			dict.Add("Caption", Caption);
			dict.Add("Description", Description);
			dict.Add("HelpLink", HelpLink);
			dict.Add("HelpTelephone", HelpTelephone);
			dict.Add("IdentifyingNumber", IdentifyingNumber);
			// A null date or DateTime.MinValue is written as null, and any other date is converted
			// to UTC. For example, a local date one hour ahead of UTC at 10:00 is written as
			// 09:00.
			dict.Add("InstallDate", InstallDateTime.HasValue && InstallDateTime.Value != DateTime.MinValue ? InstallDateTime.Value.ToUniversalTime() : (object)null);
			dict.Add("InstallDate2", InstallDate2);
			dict.Add("InstallLocation", InstallLocation);
			dict.Add("InstallSource", InstallSource);
			dict.Add("InstallState", InstallState);
			dict.Add("Language", Language);
			dict.Add("LocalPackage", LocalPackage);
			dict.Add("Name", Name);
			dict.Add("PackageCache", PackageCache);
			dict.Add("PackageCode", PackageCode);
			dict.Add("PackageName", PackageName);
			dict.Add("ProductIdentifier", ProductIdentifier);
			dict.Add("RegCompany", RegCompany);
			dict.Add("RegOwner", RegOwner);
			dict.Add("Size", Size);
			dict.Add("SKUNumber", SKUNumber);
			dict.Add("Transforms", Transforms);
			dict.Add("URLInfoAbout", URLInfoAbout);
			dict.Add("Vendor", Vendor);
			dict.Add("Version", Version);
			dict.Add("WordCount", WordCount);
			return dict;
		}

		// Returns the shared static array of column names for this entity, "_ID" included. Callers
		// get that array itself, so changing it would change it for every instance.
		protected override string[] GetDatabaseFields()
		{
			return DATABASE_FIELDS;
		}


		// public properties

		//### Auto-generated Properties ###

		[DefaultValue(0)]
		public int AssignmentType { get; set; }
		[DefaultValue("")]
		public string Caption { get; set; }
		[DefaultValue("")]
		public string Description { get; set; }
		public Guid DeviceID { get; set; }
		[DefaultValue("")]
		public string HelpLink { get; set; }
		[DefaultValue("")]
		public string HelpTelephone { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string IdentifyingNumber { get; set; }
		[DefaultValue("")]
		public string InstallDate2 { get; set; }
		public DateTime? InstallDateTime { get; set; }
		[DefaultValue("")]
		public string InstallLocation { get; set; }
		[DefaultValue("")]
		public string InstallSource { get; set; }
		[DefaultValue("")]
		public string InstallState { get; set; }
		[DefaultValue("")]
		public string Language { get; set; }
		[DefaultValue("")]
		public string LocalPackage { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		[DefaultValue("")]
		public string PackageCache { get; set; }
		[DefaultValue("")]
		public string PackageCode { get; set; }
		[DefaultValue("")]
		public string PackageName { get; set; }
		[DefaultValue("")]
		public string ProductIdentifier { get; set; }
		[DefaultValue("")]
		public string RegCompany { get; set; }
		[DefaultValue("")]
		public string RegOwner { get; set; }
		public Guid ScanID { get; set; }
		public long Size { get; set; }
		[DefaultValue("")]
		public string SKUNumber { get; set; }
		[DefaultValue("")]
		public string Transforms { get; set; }
		[DefaultValue("")]
		public string URLInfoAbout { get; set; }
		[DefaultValue("")]
		public string Vendor { get; set; }
		[DefaultValue("")]
		public string Version { get; set; }
		[DefaultValue(0)]
		public int WordCount { get; set; }
    }
}
