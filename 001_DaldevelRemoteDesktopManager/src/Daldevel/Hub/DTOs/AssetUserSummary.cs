/*
 * Lists a user by ID, display name, administrator flag and RoleCount. AccountInternalID is marked
 * [JsonIgnore], so Json.NET output omits it while XmlSerializer still writes it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Newtonsoft.Json;
using ServerSecurityManagement;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetUserSummary
	{
		public AssetUserSummary()
		{
			this.DisplayName = string.Empty;
		}
		[DefaultValue("")]
		public string DisplayName { get; set; }

		public Guid ID { get; set; }

		public bool IsAdministrator { get; set; }

		[JsonIgnore]
		public int AccountInternalID { get; set; }

		public int RoleCount { get; set; }
	}
}
