/*
 * Holds one operating system's inventory data as a serializable snapshot of plain settable
 * properties, plus three read-only values that are recomputed from them on every read. Every
 * string starts empty and both dates start at DateTime.MinValue. These starting values match the
 * DefaultValue attributes and the ShouldSerialize checks, so XmlSerializer leaves unset values out
 * and, on read, the constructor's values stay in place.
 */
using Daldevel.RemoteDesktopManager.Utils;
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteOperatingSystem
	{
		public RemoteOperatingSystem()
		{
			this.CSDVersion = string.Empty;
			this.CSName = string.Empty;
			this.InstallDate = DateTime.MinValue;
			this.LastBootUpTime = DateTime.MinValue;
			this.Locale = string.Empty;
			this.Manufacturer = string.Empty;
			this.Name = string.Empty;
			this.Version = string.Empty;
			this.WindowsDirectory = string.Empty;
		}

		[DefaultValue(0)]
		public uint BuildNumber
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string CSDVersion
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string CSName
		{
			get;
			set;
		}

		/// <summary>
		/// This property is read-only, so XmlSerializer does not write it. It is rebuilt on every
		/// read: Version "6.1.7601", CSDVersion "Service Pack 1" and BuildNumber 7601 give
		/// "6.1.7601 Service Pack 1 Build 7601". An empty CSDVersion leaves two spaces between the
		/// version and "Build".
		/// </summary>
		public string Description
		{
			get
			{
				return string.Format("{0} {1} Build {2}", this.Version, this.CSDVersion, this.BuildNumber);
			}
		}

		[Inventory(Format = InventoryAttributeFormat.Size), DefaultValue(0)]
		public ulong FreePhysicalMemory
		{
			get;
			set;
		}

		[Inventory(Format = InventoryAttributeFormat.Size), DefaultValue(0)]
		public ulong FreeVirtualMemory
		{
			get;
			set;
		}

		public DateTime InstallDate
		{
			get;
			set;
		}

		public DateTime LastBootUpTime
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string Locale
		{
			get;
			set;
		}

		public int Major
		{
			get
			{
				// Returns the first dot-separated part of Version as an integer, so "10.0.19045"
				// gives 10, and an empty or non-numeric Version gives 0. Split always returns at
				// least one element, so index 0 needs no length check, but Version must not be
				// null.
				string[] version = this.Version.Split(new char[]
				{
					'.'
				});
				int result;
				if (int.TryParse(version[0], out result))
				{
					return result;
				}
				return 0;
			}
		}

		[DefaultValue("")]
		public string Manufacturer
		{
			get;
			set;
		}

		public int Minor
		{
			get
			{
				string[] version = this.Version.Split(new char[]
				{
					'.'
				});
				int result;
				// Returns the second dot-separated part, so "6.1.7601" gives 1. "10" has no second
				// part and gives 0, and a non-numeric second part also gives 0.
				if (version.Length > 1 && int.TryParse(version[1], out result))
				{
					return result;
				}
				return 0;
			}
		}

		[DefaultValue("")]
		public string Name
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint OSType
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint ServicePackMajorVersion
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint ServicePackMinorVersion
		{
			get;
			set;
		}

		[Inventory(Format = InventoryAttributeFormat.Size), DefaultValue(0)]
		public ulong SizeStoredInPagingFiles
		{
			get;
			set;
		}

		[Inventory(Format = InventoryAttributeFormat.Size), DefaultValue(0)]
		public ulong TotalVirtualMemorySize
		{
			get;
			set;
		}

		[Inventory(Format = InventoryAttributeFormat.Size), DefaultValue(0)]
		public ulong TotalVisibleMemorySize
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Version
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string WindowsDirectory
		{
			get;
			set;
		}

		public RemoteOperatingSystem Clone()
		{
			// Every field is a value type or an immutable string, so this shallow copy shares
			// nothing that can change under the original.
			return this.MemberwiseClone() as RemoteOperatingSystem;
		}

		public bool ShouldSerializeInstallDate()
		{
			// MinValue is the constructor's marker for an unset date, so InstallDate is written
			// only when it holds a real value.
			return this.InstallDate != DateTime.MinValue;
		}

		public bool ShouldSerializeLastBootUpTime()
		{
			return this.LastBootUpTime != DateTime.MinValue;
		}
	}
}
