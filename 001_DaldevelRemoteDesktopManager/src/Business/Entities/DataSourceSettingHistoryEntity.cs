/*
 * Holds one saved version of the data source settings: the settings data, when and by whom it was
 * changed, an integer ID and an EventProcessed flag.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class DataSourceSettingHistoryEntity
	{
		/// <summary>
		/// Strings start empty rather than null, while ID and EventProcessed keep 0 and false.
		/// </summary>
		public DataSourceSettingHistoryEntity()
		{
			this.Data = string.Empty;
			this.ModifiedLoggedUserName = string.Empty;
			this.ModifiedUserName = string.Empty;
		}

		[DefaultValue("")]
		public string Data { get; set; }

		[DefaultValue(false)]
		public bool EventProcessed { get; set; }

		[DefaultValue(0)]
		public int ID { get; set; }

		public DateTime ModifiedDate { get; set; }

		[DefaultValue("")]
		public string ModifiedLoggedUserName { get; set; }

		[DefaultValue("")]
		public string ModifiedUserName { get; set; }
	}
}
