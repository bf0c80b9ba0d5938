/*
 * Compact password template reference holding ID, name and audit fields without the rule settings.
 * AssetPasswordTemplateSettings holds one of these and clones it down to its ID alone.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetPasswordTemplateSummary
	{
		public AssetPasswordTemplateSummary()
		{
			Name = string.Empty;
		}
		
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public Guid ID { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
	}
}
