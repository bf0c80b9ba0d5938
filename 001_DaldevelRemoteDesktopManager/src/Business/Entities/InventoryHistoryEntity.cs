/*
 * Holds one stored scan report for a device. Data keeps the raw report text, and HostInfo parses
 * it into an InventorySystemInformation on first use and caches the result.
 */
using System;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator(Includes = new[] { AngularModelGeneratorIncludes.Default })]
	public class InventoryHistoryEntity : IInventoryEntity 
	{
		private InventorySystemInformation hostInfo;

		[DefaultValue("")]
		public string Data { get; set; }
		public Guid DeviceID { get; set; }
		public Guid ID { get; set; }
		public DateTime? ReportDateTime { get; set; }
		public Guid ScanID { get; set; }

		public InventorySystemInformation HostInfo
		{
			get
			{
				// A null result is not cached, so each later access parses Data again. Assigning
				// Data directly does not clear a result that is already cached.
				return hostInfo ?? (hostInfo = SerializationManager.LoadObjectFromString<InventorySystemInformation>(Data, false));
			}
		}

		public InventoryHistoryEntity(DataRow row)
		{
			FromDataRow(row);
		}

		public InventoryHistoryEntity() 
		{
			Data = string.Empty;
			ID = Guid.NewGuid();
		}

		private void Reset()
		{
			hostInfo = null;
		}

		public void FromDataRow(DataRow row)
		{
			this.ID = DataRowHelper.GetGuidField(row, "id");
			this.DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
			this.ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			// The stored time is passed through DateUtils.ConvertUtcToLocalTime before it is kept.
			this.ReportDateTime = DateUtils.ConvertUtcToLocalTime(DataRowHelper.GetDateTimeField(row, "ReportDateTime"));
			this.Data = DataRowHelper.GetStringField(row, "data");

			// Clears the cached HostInfo so the next access parses the Data just loaded instead of
			// returning the previous report.
			Reset();
		}
	}
}
