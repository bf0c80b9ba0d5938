/*
 * Holds one password entry as read from Passwordstate XML: descriptive fields, ten generic fields
 * and IDs, with the Title element mapped to Name. The secret itself is kept only as a
 * SecureString.
 */
using Daldevel.Utils;
using System;
using System.Security;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Represents a PasswordState password
	/// </summary>
	[Serializable]
	public class Password
	{
		public int AccountTypeID { get; set; }
		public bool AllowExport { get; set; }
		public string Description { get; set; }
		public string ExpiryDate { get; set; }
		public string GenericField1 { get; set; }
		public string GenericField10 { get; set; }
		public string GenericField2 { get; set; }
		public string GenericField3 { get; set; }
		public string GenericField4 { get; set; }
		public string GenericField5 { get; set; }
		public string GenericField6 { get; set; }
		public string GenericField7 { get; set; }
		public string GenericField8 { get; set; }
		public string GenericField9 { get; set; }

		[XmlElement("Title")]
		public string Name { get; set; }

		public string Notes { get; set; }
		public int PasswordID { get; set; }

		/// <summary>
		/// Serialization hook for the Password element: the setter converts incoming text with
		/// ToSecureString, while the getter returns null so the plain text is never read back from
		/// this object.
		/// </summary>
		[XmlElement("Password")]
		public string PasswordString
		{
			get { return null; }
			set { this.SecurePassword = value.ToSecureString(); }
		}

		/// <summary>
		/// This is the actual password
		/// </summary>
		[XmlIgnore()]
		public SecureString SecurePassword { get; private set; }

		public string URL { get; set; }
		public string Username { get; set; }
	}
}
