/*
 * Describes a remote machine's motherboard as six strings, each set to empty at construction to
 * match its DefaultValue attribute. Clone returns a shallow copy that is independent of the
 * original, since strings cannot change in place.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteMotherboard
	{
		public RemoteMotherboard()
		{
			Manufacturer = String.Empty;
			Model = String.Empty;
			Name = String.Empty;
			Product = String.Empty;
			SerialNumber = String.Empty;
			Version = String.Empty;
		}

		[DefaultValue("")]
		public String Manufacturer { get; set; }

		[DefaultValue("")]
		public String Model { get; set; }

		[DefaultValue("")]
		public String Name { get; set; }

		[DefaultValue("")]
		public String Product { get; set; }

		[DefaultValue("")]
		public String SerialNumber { get; set; }

		[DefaultValue("")]
		public String Version { get; set; }

		public RemoteMotherboard Clone()
		{
			return this.MemberwiseClone() as RemoteMotherboard;
		}
	}
}
