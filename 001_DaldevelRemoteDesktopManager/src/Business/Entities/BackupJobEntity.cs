/*
 * Holds the settings of one backup job: target paths, schedule dates, notification and log flags,
 * history length, and the creation and modification user names and dates. A new job gets a fresh
 * Guid, is enabled and has every string empty rather than null, while its DateTime properties stay
 * at DateTime.MinValue.
 */
using System;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class BackupJobEntity : ICloneable
	{
		/// <summary>
		/// The DefaultValue attributes on the properties are metadata only and assign nothing, so
		/// these lines are what give a new job its values, and each one matches its property's
		/// attribute.
		/// </summary>
		public BackupJobEntity()
		{
			this.CreationLoggedUserName = string.Empty;
			this.CreationUsername = string.Empty;
			this.ID = System.Guid.NewGuid();
			this.IsEnabled = true;
			this.ModifiedLoggedUserName = string.Empty;
			this.ModifiedUsername = string.Empty;
			this.Path = string.Empty;
			this.PathDatabase = string.Empty;
		}

		[System.ComponentModel.DefaultValue(SaveMode.None)]
		public SaveMode SaveMode { get; set; }

		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the clone keeps the same ID as the original
		/// instead of receiving a new Guid.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool CopyOnly { get; set; }

		public System.DateTime CreationDate { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string CreationLoggedUserName { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string CreationUsername { get; set; }

		[System.ComponentModel.DefaultValue(false)]
		public bool FailureNotification { get; set; }

		[System.ComponentModel.DefaultValue(0)]
		public int HistoryLength { get; set; }

		public System.Guid ID { get; set; }

		public System.DateTime Interval { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool IsEnabled { get; set; }

		[System.ComponentModel.DefaultValue(false)]
		public bool IsEnabledDatabase { get; set; }

		public System.DateTime ModifiedDate { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string ModifiedLoggedUserName { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string ModifiedUsername { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string Path { get; set; }

		[System.ComponentModel.DefaultValue("")]
		public string PathDatabase { get; set; }

		[System.ComponentModel.DefaultValue(0)]
		public int SQLBackupTimeout { get; set; }

		public System.DateTime StartDateTime { get; set; }

		[System.ComponentModel.DefaultValue(false)]
		public bool SuccessNotification { get; set; }

		[System.ComponentModel.DefaultValue(false)]
		public bool TruncateLog { get; set; }
	}
}
