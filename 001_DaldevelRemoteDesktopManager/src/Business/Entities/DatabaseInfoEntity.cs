/*
 * Describes the state of a database: its DatabaseVersion and DataVersion numbers, cache
 * identifiers, bad-password and settings text, server settings, and who last changed the data
 * source settings.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class DatabaseInfoEntity
	{
		public DatabaseInfoEntity()
		{
			this.BadPasswords = string.Empty;
			this.ConnectionCacheID = string.Empty;
			this.DataSourceSettingModifiedLoggedUserName = string.Empty;
			this.DataSourceSettingModifiedUserName = string.Empty;
			// A new instance gets a fresh Guid as its ID and empty strings, while both version
			// numbers stay 0 until they are set.
			this.ID = Guid.NewGuid();
			this.IntelligentCacheID = string.Empty;
			this.ServerSettings = string.Empty;
			this.Settings = string.Empty;
		}

		[DefaultValue("")]
		public string BadPasswords { get; set; }
		[DefaultValue("")]
		public string ConnectionCacheID { get; set; }
		[DefaultValue(0)]
		public int DatabaseVersion { get; set; }
		[DefaultValue("")]
		public string DataSourceSettingModifiedLoggedUserName { get; set; }
		[DefaultValue("")]
		public string DataSourceSettingModifiedUserName { get; set; }
		[DefaultValue(0)]
		public int DataVersion { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string IntelligentCacheID { get; set; }
		[DefaultValue("")]
		public string ServerSettings { get; set; }
		[DefaultValue("")]
		public string Settings { get; set; }
	}
}
