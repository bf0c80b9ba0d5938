/*
 * Describes one monitor on a remote machine. Availability is an integer code tied to an enum type,
 * and Bandwidth carries a "MHz" suffix. Clone returns a shallow copy.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteMonitor
	{
		public RemoteMonitor()
		{
			Manufacturer = String.Empty;
			Name = String.Empty;
		}

		/// <summary>
		/// This Inventory attribute sets no Name, only the enum type for the code.
		/// </summary>
		[Inventory(EnumType = typeof(InventoryMonitorAvailability))]
		[DefaultValue(0)]
		public Int32 Availability { get; set; }

		[Inventory(Sufix = "MHz")]
		[DefaultValue(0)]
		public Int32 Bandwidth { get; set; }

		[DefaultValue("")]
		public String Manufacturer { get; set; }

		[DefaultValue("")]
		public String Name { get; set; }

		[DefaultValue(0)]
		public Int32 ScreenHeight { get; set; }

		[DefaultValue(0)]
		public Int32 ScreenWidth { get; set; }

		/// <summary>
		/// The copy is independent because every property is an Int32 or a string.
		/// </summary>
		public RemoteMonitor Clone()
		{
			return this.MemberwiseClone() as RemoteMonitor;
		}
	}
}
