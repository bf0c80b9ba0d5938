/*
 * Describes one memory module on a remote machine. Capacity and Speed are stored as strings, while
 * FormFactor and MemoryType are integer codes. The Inventory attributes on those two properties
 * name enum types for them. The constructor sets each string to empty so a new instance matches
 * the DefaultValue attributes.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteMemory
	{
		public RemoteMemory()
		{
			BankLabel = String.Empty;
			Capacity = String.Empty;
			Description = String.Empty;
			DeviceLocator = String.Empty;
			Manufacturer = String.Empty;
			Name = String.Empty;
			SerialNumber = String.Empty;
			Speed = String.Empty;
		}

		/// <summary>
		/// Properties whose Inventory attribute omits Enabled, like this one, keep whatever default
		/// the attribute type gives that flag.
		/// </summary>
		[DefaultValue("")]
		[Inventory(Name = "Bank label")]
		public String BankLabel { get; set; }

		/// <summary>
		/// The Size format is attached to a string here, so the value stays in the text form the
		/// producer wrote.
		/// </summary>
		[DefaultValue("")]
		[Inventory(Name = "Capacity", Format = InventoryAttributeFormat.Size, Enabled = true)]
		public String Capacity { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "Description")]
		public String Description { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "Device locator", Enabled = true)]
		public String DeviceLocator { get; set; }

		/// <summary>
		/// Stores the raw integer. EnumType names the enum the Inventory attribute associates with
		/// it; 0 is both the starting value and the DefaultValue.
		/// </summary>
		[Inventory(Name = "Form factor", EnumType = typeof(InventoryMemoryFormFactor))]
		[DefaultValue(0)]
		public Int32 FormFactor { get; set; }

		[Inventory(Name = "Interleave data Depth")]
		[DefaultValue(0)]
		public Int32 InterleaveDataDepth { get; set; }

		[DefaultValue(0)]
		[Inventory(Name = "Interleave position")]
		public Int32 InterleavePosition { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "Manufacturer")]
		public String Manufacturer { get; set; }

		[Inventory(Name = "Memory type", Enabled = true, EnumType = typeof(InventoryMemoryType))]
		[DefaultValue(0)]
		public Int32 MemoryType { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "Name", Enabled = true)]
		public String Name { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "Serial number")]
		public String SerialNumber { get; set; }

		[Inventory(Name = "Speed", Enabled = true)]
		[DefaultValue("")]
		public String Speed { get; set; }

		/// <summary>
		/// All properties are strings or Int32 values, so the shallow copy shares nothing that can
		/// be changed in place.
		/// </summary>
		public RemoteMemory Clone()
		{
			return this.MemberwiseClone() as RemoteMemory;
		}
	}
}
