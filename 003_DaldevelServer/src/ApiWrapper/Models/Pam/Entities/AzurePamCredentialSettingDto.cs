/*
 * PAM credential settings with an Azure client ID and tenant ID, written with an XML root element
 * named Settings.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.Server.Entities;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Entities
{
	[XmlRoot("Settings")]
	public class AzurePamCredentialSettingDto : PamCredentialSettingsDto
	{
		[DefaultValue("")]
		public string ClientId { get; set; }

		[DefaultValue("")]
		public string TenantId { get; set; }
	}
}
