/*
 * Named setting value with an Encrypt flag and creation and modification audit fields, shaped for
 * XML serialization.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class AppSettingEntity
	{
		public AppSettingEntity()
		{
			// Strings start empty to match their DefaultValue attributes, so they are never null
			// after construction and XmlSerializer can omit them when unchanged.
			this.Name = string.Empty;
			this.Value = string.Empty;
			this.CreatedByLoggedUserName = string.Empty;
			this.CreatedByUserName = string.Empty;
			this.ModifiedUserName = string.Empty;
			this.ModifiedLoggedUserName = string.Empty;
		}

		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue("")]
		public string Value { get; set; }

		public bool Encrypt { get; set; }

		/// <summary>
		/// Non-nullable here, so a setting whose date was never assigned holds DateTime.MinValue.
		/// </summary>
		public DateTime CreationDate { get; set; }

		[DefaultValue("")]
		public string CreatedByUserName { get; set; }

		[DefaultValue("")]
		public string CreatedByLoggedUserName { get; set; }

		public DateTime ModifiedDate { get; set; }

		[DefaultValue("")]
		public string ModifiedUserName { get; set; }

		[DefaultValue("")]
		public string ModifiedLoggedUserName { get; set; }
	}
}
