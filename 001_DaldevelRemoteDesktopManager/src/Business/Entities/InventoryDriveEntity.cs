/*
 * Holds one logical disk from an inventory scan and converts it between a tblInventoryDrive
 * DataRow, a RemoteLogicalDisk and a field dictionary. DriveType, FreeSpace and Size are signed
 * here. ToRemoteLogicalDisk turns them into unsigned values, and FromSource turns them back,
 * through Convert, which checks the range. Both copy only the descriptive values, so ID, DeviceID
 * and ScanID come from rows or from the caller. ToFields covers every column except ID.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator(Includes = new[] { AngularModelGeneratorIncludes.Default })]
	public class InventoryDriveEntity : InventoryGenericEntity, IInventoryGenericEntity 
	{
		[DefaultValue(false)]
		public bool Compressed { get; set; }
		[DefaultValue("")]
		public string Description { get; set; }
		public Guid DeviceID { get; set; }
		[DefaultValue(0)]
		public int DriveType { get; set; }
		[DefaultValue("")]
		public string DriveTypeMac { get; set; }
		[DefaultValue("")]
		public string FileSystem { get; set; }
		// Signed 64-bit values that ToRemoteLogicalDisk turns into unsigned ones, so a negative
		// value cannot be converted.
		public long FreeSpace { get; set; }
		public Guid ID { get; set; }
		[DefaultValue(false)]
		public bool IsBootVolume { get; set; }
		[DefaultValue(0)]
		public int MaximumComponentLength { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		public Guid ScanID { get; set; }
		public long Size { get; set; }
		[DefaultValue(false)]
		public bool SupportsDiskQuotas { get; set; }
		[DefaultValue(false)]
		public bool SupportsFileBasedCompression { get; set; }
		[DefaultValue(false)]
		public bool VolumeDirty { get; set; }
		[DefaultValue("")]
		public string VolumeSerialNumber { get; set; }

		// Does not run the defaults, so every value, ID included, comes from the row.
		public InventoryDriveEntity(DataRow row)
		{
			FromDataRow(row);
		}

		public InventoryDriveEntity() 
		{
			Description = string.Empty;
			DriveTypeMac = string.Empty;
			FileSystem = string.Empty;
			// A new drive gets its own Guid key; FromDataRow overwrites it.
			ID = Guid.NewGuid();
			Name = string.Empty;
			VolumeSerialNumber = string.Empty;
		}

		public string IDFieldName
		{
			get
			{
				return "id";
			}
		}

		public string TableName
		{
			get
			{
				return "tblInventoryDrive";
			}
		}

		public void FromDataRow(DataRow row)
		{
			this.ID = DataRowHelper.GetGuidField(row, "id");
			this.DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
			this.ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			this.Compressed = DataRowHelper.GetBoolField(row, "Compressed", false);
			this.Description = DataRowHelper.GetStringField(row, "Description");
			this.DriveType = DataRowHelper.GetIntField(row, "DriveType", 0);
			this.DriveTypeMac = DataRowHelper.GetStringField(row, "DriveTypeMac");
			this.FileSystem = DataRowHelper.GetStringField(row, "FileSystem");
			this.FreeSpace = DataRowHelper.GetLongField(row, "FreeSpace", 0);
			this.IsBootVolume = DataRowHelper.GetBoolField(row, "IsBootVolume", false);
			this.MaximumComponentLength = DataRowHelper.GetIntField(row, "MaximumComponentLength", 0);
			this.Name = DataRowHelper.GetStringField(row, "Name");
			this.Size = DataRowHelper.GetLongField(row, "Size", 0);
			this.SupportsDiskQuotas = DataRowHelper.GetBoolField(row, "SupportsDiskQuotas", false);
			this.SupportsFileBasedCompression = DataRowHelper.GetBoolField(row, "SupportsFileBasedCompression", false);
			this.VolumeDirty = DataRowHelper.GetBoolField(row, "VolumeDirty", false);
			this.VolumeSerialNumber = DataRowHelper.GetStringField(row, "VolumeSerialNumber");
		}

		// Convert.ToUInt32 and Convert.ToUInt64 throw OverflowException for negative input. A
		// stored Size of -1 stops the whole conversion, while 500107862016 passes through
		// unchanged.
		public RemoteLogicalDisk ToRemoteLogicalDisk()
		{
			return new RemoteLogicalDisk() {
				Compressed = this.Compressed,
				Description = this.Description,
				DriveType = Convert.ToUInt32(this.DriveType),
				DriveTypeMac = this.DriveTypeMac,
				FileSystem = this.FileSystem,
				FreeSpace = Convert.ToUInt64(this.FreeSpace),
				IsBootVolume = this.IsBootVolume,
				MaximumComponentLength = this.MaximumComponentLength,
				Name = this.Name,
				Size = Convert.ToUInt64(this.Size),
				SupportsDiskQuotas = this.SupportsDiskQuotas,
				SupportsFileBasedCompression = this.SupportsFileBasedCompression,
				VolumeDirty = this.VolumeDirty,
				VolumeSerialNumber = this.VolumeSerialNumber
			};
		}

		// The identity is the device plus DriveType, DriveTypeMac and VolumeSerialNumber. Name,
		// FileSystem and the sizes are not part of it, so two drives that differ only in those
		// give equal dictionaries.
		public override Dictionary<string, object> GetUniqueIdentifierFields()
		{
			Dictionary<string, object> UniqueFields = new Dictionary<string, object>();

			UniqueFields.Add("DeviceID", this.DeviceID);
			UniqueFields.Add("DriveType", this.DriveType);
			UniqueFields.Add("DriveTypeMac", this.DriveTypeMac);
			UniqueFields.Add("VolumeSerialNumber", this.VolumeSerialNumber);

			return UniqueFields;
		}

		// A null or wrong-typed source throws InvalidInventoryParameterException before any
		// property is written.
		public override void FromSource(object source)
		{
			RemoteLogicalDisk remoteDisk = source as RemoteLogicalDisk;

			if (remoteDisk == null)
			{
				throw new InvalidInventoryParameterException();
			}

			this.Compressed = remoteDisk.Compressed;
			this.Description = remoteDisk.Description;
			// Convert.ToInt32 and Convert.ToInt64 throw OverflowException above int.MaxValue or
			// long.MaxValue. When that happens, Compressed and Description, already assigned
			// above, keep their new values.
			this.DriveType = Convert.ToInt32(remoteDisk.DriveType);
			this.DriveTypeMac = remoteDisk.DriveTypeMac;
			this.FileSystem = remoteDisk.FileSystem;
			this.FreeSpace = Convert.ToInt64(remoteDisk.FreeSpace);
			this.IsBootVolume = remoteDisk.IsBootVolume;
			this.MaximumComponentLength = remoteDisk.MaximumComponentLength;
			this.Name = remoteDisk.Name;
			this.Size = Convert.ToInt64(remoteDisk.Size);
			this.SupportsDiskQuotas = remoteDisk.SupportsDiskQuotas;
			this.SupportsFileBasedCompression = remoteDisk.SupportsFileBasedCompression;
			this.VolumeDirty = remoteDisk.VolumeDirty;
			this.VolumeSerialNumber = remoteDisk.VolumeSerialNumber;
		}

		// DriveType goes in as an int and the sizes as longs, the same types FromDataRow reads
		// back through GetIntField and GetLongField.
		public override Dictionary<string, object> ToFields()
		{
			Dictionary<string, object> Fields = new Dictionary<string, object>();

			Fields.Add("DeviceID", this.DeviceID);
			Fields.Add("ScanID", this.ScanID);
			Fields.Add("Compressed", this.Compressed);
			Fields.Add("Description", this.Description);
			Fields.Add("DriveType", this.DriveType);
			Fields.Add("DriveTypeMac", this.DriveTypeMac);
			Fields.Add("FileSystem", this.FileSystem);
			Fields.Add("FreeSpace", this.FreeSpace);
			Fields.Add("IsBootVolume", this.IsBootVolume);
			Fields.Add("MaximumComponentLength", this.MaximumComponentLength);
			Fields.Add("Name", this.Name);
			Fields.Add("Size", this.Size);
			Fields.Add("SupportsDiskQuotas", this.SupportsDiskQuotas);
			Fields.Add("SupportsFileBasedCompression", this.SupportsFileBasedCompression);
			Fields.Add("VolumeDirty", this.VolumeDirty);
			Fields.Add("VolumeSerialNumber", this.VolumeSerialNumber);

			return Fields;
		}
	}
}
