/*
 * Refers to a user by Guid plus a display name; AssetRole.CloneForSerialization copies only the
 * ID, and XmlSerializer omits DisplayName while it is empty.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetUserID : IAssetUserOrRoleID
	{
		public AssetUserID()
		{
			this.DisplayName = string.Empty;
		}
		[DefaultValue("")]
		public string DisplayName { get; set; }

		public Guid ID { get; set; }
	}
}
