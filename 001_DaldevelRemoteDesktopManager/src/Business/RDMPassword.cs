/*
 * Lightweight entry in a password list, with Title mapped to Name during XML deserialization and a
 * display string built from name and ID.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RDMPassword
	{
		#region Constants

		public const string NAME_FORMAT = "{0} ({1})";

		#endregion Constants

		#region Properties

		public string Description { get; set; }

		[XmlElement("Title")]
		public string Name { get; set; }

		public int PasswordID { get; set; }
		public string Username { get; set; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Name Web01 with ID 7 gives Web01 (7).
		/// </summary>
		public override string ToString()
		{
			return string.Format(NAME_FORMAT, this.Name, this.PasswordID);
		}

		#endregion Methods
	}
}
