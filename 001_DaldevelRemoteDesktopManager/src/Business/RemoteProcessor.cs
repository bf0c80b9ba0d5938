/*
 * Holds one processor's inventory data as a serializable set of settable properties, plus a
 * HyperThreadingEnabled flag that is derived on every read. Three string properties whose names
 * end in Mac sit beside numeric counterparts for clock speed and for L2 and L3 cache size. The
 * constructor starts these strings and all the other strings empty to match DefaultValue(""), and
 * the numbers keep their default of 0.
 */
using Daldevel.RemoteDesktopManager.Utils;
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteProcessor
	{
		public RemoteProcessor()
		{
			this.Description = string.Empty;
			this.Manufacturer = string.Empty;
			this.Name = string.Empty;
			this.SocketDesignation = string.Empty;
			this.CurrentClockSpeedMac = string.Empty;
			this.L2CacheSizeMac = string.Empty;
			this.L3CacheSizeMac = string.Empty;
		}

		[DefaultValue(0)]
		public int AddressWidth
		{
			get;
			set;
		}

		/// <summary>
		/// Architecture and CpuStatus hold raw codes. Their Inventory attributes name the enum
		/// types InventoryProcessorArchitecture and InventoryProcessorStatus.
		/// </summary>
		[Inventory(Hide = true, EnumType = typeof(InventoryProcessorArchitecture)), DefaultValue(0)]
		public ushort Architecture
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(EnumType = typeof(InventoryProcessorStatus))]
		public int CpuStatus
		{
			get;
			set;
		}

		/// <summary>
		/// The Sufix value "MHz" is attached to each clock property, including the string property
		/// CurrentClockSpeedMac.
		/// </summary>
		[Inventory(Sufix = "MHz"), DefaultValue(0)]
		public uint CurrentClockSpeed
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Sufix = "MHz")]
		public string CurrentClockSpeedMac
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public int CurrentVoltage
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Description
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(Sufix = "MHz")]
		public int ExtClock
		{
			get;
			set;
		}

		/// <summary>
		/// Derived and not stored. It is true when the logical processor count exceeds the core
		/// count, for example 4 cores with 8 logical gives true; 4 cores with 4 logical gives false.
		/// </summary>
		public bool HyperThreadingEnabled
		{
			get
			{
				// This property is read-only, so XmlSerializer does not write it. While both
				// counts are still 0 it returns false.
				return this.NumberOfLogicalProcessors > this.NumberOfCores;
			}
		}

		[DefaultValue(0)]
		public int L2CacheSize
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string L2CacheSizeMac
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public int L2CacheSpeed
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public int L3CacheSize
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string L3CacheSizeMac
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public int L3CacheSpeed
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Manufacturer
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(Sufix = "MHz")]
		public int MaxClockSpeed
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Name
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint NumberOfCores
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint NumberOfLogicalProcessors
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string SocketDesignation
		{
			get;
			set;
		}

		public RemoteProcessor Clone()
		{
			// This is a shallow copy, but every field is a value type or a string, so the copy is
			// fully independent.
			return this.MemberwiseClone() as RemoteProcessor;
		}
	}
}
