/*
 * Serializable carrier for a password change, holding the old and new passwords, their Safe
 * counterparts and an optional identifier.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    [Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class ChangePasswordData
	{
		public ChangePasswordData()
		{

		}

        /// <summary>
        /// Nullable, so a request can be sent without an identifier.
        /// </summary>
        public Guid? ChangePasswordID { get; set; }

		public string NewPassword { get; set; }

		public string OldPassword { get; set; }

        public string SafeNewPassword { get; set; }
        public string SafeOldPassword { get; set; }

    }
}
