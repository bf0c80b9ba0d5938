/*
 * Flat holder for a named setting with an encrypt flag and audit fields; its strings start empty
 * to agree with their DefaultValue attributes.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class AppSettingsEntity
	{
		public AppSettingsEntity()
		{
			this.CreatedByLoggedUserName = string.Empty;
			this.CreatedByUserName = string.Empty;
			this.ModifiedLoggedUserName = string.Empty;
			this.ModifiedUserName = string.Empty;
			this.Name = string.Empty;
			this.Value = string.Empty;
		}

		[DefaultValue("")]
		public string CreatedByLoggedUserName { get; set; }

		[DefaultValue("")]
		public string CreatedByUserName { get; set; }

		public DateTime CreationDate { get; set; }

		[DefaultValue(false)]
		public bool Encrypt { get; set; }

		/// <summary>
		/// Nullable here, so a setting that was never modified can carry no date at all instead of
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? ModifiedDate { get; set; }

		[DefaultValue("")]
		public string ModifiedLoggedUserName { get; set; }

		[DefaultValue("")]
		public string ModifiedUserName { get; set; }

		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue("")]
		public string Value { get; set; }
	}
}
