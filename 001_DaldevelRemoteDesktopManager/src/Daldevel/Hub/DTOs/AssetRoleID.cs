/*
 * Refers to a role by Guid plus a display name, implements IAssetUserOrRoleID alongside
 * AssetUserID, and XmlSerializer omits DisplayName while it is empty.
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
	public class AssetRoleID : IAssetUserOrRoleID
	{
		public AssetRoleID()
		{
			this.DisplayName = string.Empty;
		}
		[DefaultValue("")]
		public string DisplayName { get; set; }

		public Guid ID { get; set; }
	}
}
