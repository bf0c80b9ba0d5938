/*
 * Holds a remote machine's system summary as serializable properties. The constructor sets each
 * string to empty so a new instance matches its [DefaultValue("")] attributes. Clone returns a
 * shallow copy.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteComputerSystem
	{
		public RemoteComputerSystem()
		{
			Domain = String.Empty;
			Manufacturer = String.Empty;
			Model = String.Empty;

			SystemType = String.Empty;
		}

		[DefaultValue("")]
		public String Domain { get; set; }

		[DefaultValue("")]
		public String Manufacturer { get; set; }

		[DefaultValue("")]
		public String Model { get; set; }

		/// <summary>
		/// The attribute's UInt32 zero is the same type and value as the property's initial value.
		/// </summary>
		[DefaultValue((UInt32) 0)]
		public UInt32 NumberOfProcessors { get; set; }

		[DefaultValue("")]
		public String SystemType { get; set; }

		/// <summary>
		/// All members are strings or a UInt32, so the copy shares nothing that can be changed in
		/// place.
		/// </summary>
		public RemoteComputerSystem Clone()
		{
			return this.MemberwiseClone() as RemoteComputerSystem;
		}
	}
}
