/*
 * Adds an element ID and a password to QueryArguments; ToQueryString writes both as escaped text
 * once set, and Clone copies the two values into a new instance.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class ValidatePasswordQueryArguments : QueryArguments
	{
		public ValidatePasswordQueryArguments()
		{
		}
		public Guid? ElementID { get; set; }

		public string Password { get; set; }

		public ValidatePasswordQueryArguments Clone()
		{
			return new ValidatePasswordQueryArguments
			{
				ElementID = this.ElementID,
				Password = this.Password
			};
		}
	}
}
