/*
 * Describes one security right, with its key, display name, area, category and a list of supported
 * entry definition keys, and offers the known right keys as static strings. Each static field
 * holds the same text as its own name, so a Key can be matched against them by plain string
 * equality.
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
	public class AssetSecurityRight
	{
		public AssetSecurityRight()
		{
			this.Key = string.Empty;
			this.Name = string.Empty;
		}
		// These are static readonly rather than const, so they cannot serve as switch case labels
		// or attribute arguments; compare with string equality instead.
		public static readonly string Add = "Add";

		public static readonly string AddDefinition = "AddDefinition";

		public static readonly string AddRepository = "AddRepository";

		public static readonly string ClearPasswordHistory = "ClearPasswordHistory";

		public static readonly string Delete = "Delete";

		public static readonly string DeleteDefinition = "DeleteDefinition";

		public static readonly string Edit = "Edit";

		public static readonly string EditDefinition = "EditDefinition";

		public static readonly string EditSecurity = "EditSecurity";

		public static readonly string ManageAttachments = "ManageAttachments";

		public static readonly string ManageHandbooks = "ManageHandbooks";

		public static readonly string ManagePasswordTemplates = "ManagePasswordTemplates";

		public static readonly string ManageUsersAndRoles = "ManageUsersAndRoles";

		public static readonly string RevealPassword = "RevealPassword";

		public static readonly string View = "View";

		public static readonly string ViewAttachments = "ViewAttachments";

		public static readonly string ViewHandbooks = "ViewHandbooks";

		public static readonly string ViewHistory = "ViewHistory";

		public static readonly string ViewLog = "ViewLog";

		public static readonly string ViewPassword = "ViewPassword";

		public static readonly string ViewPasswordHistory = "ViewPasswordHistory";

		public static readonly string ViewSecurity = "ViewSecurity";

		public AssetSecurityArea Area { get; set; }

		public AssetSecurityCategory Category { get; set; }

		[DefaultValue("")]
		public string Key { get; set; }

		[DefaultValue("")]
		public string Name { get; set; }

		// The constructor does not set this, so it starts null and
		// ShouldSerializeSupportedEntryDefinitionKeys keeps it out of the output until a non-empty
		// array is assigned.
		public string[] SupportedEntryDefinitionKeys { get; set; }
		public bool ShouldSerializeSupportedEntryDefinitionKeys()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.SupportedEntryDefinitionKeys);
		}
	}
}
