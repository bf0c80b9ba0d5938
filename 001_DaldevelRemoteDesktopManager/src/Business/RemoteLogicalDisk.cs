/*
 * Describes one logical disk on a remote machine. Inventory attributes give display names, formats
 * and Enabled flags to the properties that carry them. FreeSpacePercentage is worked out from
 * FreeSpace and Size on each read rather than stored.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteLogicalDisk
	{
		public RemoteLogicalDisk()
		{
			Description = String.Empty;
			FileSystem = String.Empty;
			Name = String.Empty;
			VolumeSerialNumber = String.Empty;
			DriveTypeMac = String.Empty;
		}

		[DefaultValue(false)]
		public Boolean Compressed { get; set; }

		[DefaultValue("")]
		public String Description { get; set; }

		/// <summary>
		/// DriveType and DriveTypeMac share the display name "Drive type". Only the string
		/// property, DriveTypeMac, is marked Enabled.
		/// </summary>
		[Inventory(Name = "Drive type", EnumType = typeof(InventoryDriveTypes))]
		[DefaultValue(0)]
		public UInt32 DriveType { get; set; }

		[Inventory(Name = "Drive type", Enabled = true)]
		[DefaultValue("")]
		public String DriveTypeMac { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "File system", Enabled = true)]
		public String FileSystem { get; set; }

		/// <summary>
		/// The UL suffix makes the attribute value a UInt64, the same type as the property.
		/// </summary>
		[DefaultValue(0UL)]
		[Inventory(Name = "Free Space", Format = InventoryAttributeFormat.Size, Enabled = true)]
		public UInt64 FreeSpace { get; set; }

		public String FreeSpacePercentage
		{
			get
			{
				// Both values are unsigned, so these tests are true only at zero. A zero Size
				// therefore never reaches the division, and a zero FreeSpace gives "" rather than
				// "0 %".
				if ((FreeSpace <= 0) || (Size <= 0))
				{
					return "";
				}

				// Multiplies before dividing and truncates the result. FreeSpace 250 with Size
				// 1000 gives 25000 / 1000 = "25 %"; 333 with 1000 gives "33 %". FreeSpace * 100
				// must fit in a UInt64.
				return (FreeSpace * 100 / Size) + " %";
			}
		}

		[DefaultValue(false)]
		[Inventory(Name = "Boot volume", Enabled = true)]
		public Boolean IsBootVolume { get; set; }

		[DefaultValue(0)]
		public Int32 MaximumComponentLength { get; set; }

		[Inventory(Name = "Name", Enabled = true)]
		[DefaultValue("")]
		public String Name { get; set; }

		[DefaultValue(0UL)]
		[Inventory(Name = "Size", Format = InventoryAttributeFormat.Size, Enabled = true)]
		public UInt64 Size { get; set; }

		[DefaultValue(false)]
		public Boolean SupportsDiskQuotas { get; set; }

		[DefaultValue(false)]
		public Boolean SupportsFileBasedCompression { get; set; }

		[DefaultValue(false)]
		public Boolean VolumeDirty { get; set; }

		[DefaultValue("")]
		public String VolumeSerialNumber { get; set; }

		/// <summary>
		/// Every property is a value type or a string, so the shallow copy is fully independent of
		/// the original.
		/// </summary>
		public RemoteLogicalDisk Clone()
		{
			return this.MemberwiseClone() as RemoteLogicalDisk;
		}
	}
}
