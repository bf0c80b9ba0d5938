/*
 * Lists a role by ID and display name with a UserCount instead of a member array; XmlSerializer
 * omits DisplayName while it equals its empty default.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using ServerSecurityManagement;

namespace Daldevel.Hub.DTOs

{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetRoleSummary
	{
		public AssetRoleSummary()
		{
			this.DisplayName = string.Empty;
		}
		[DefaultValue("")]
		public string DisplayName { get; set; }

		public Guid ID { get; set; }

		public int UserCount { get; set; }
	}
}
