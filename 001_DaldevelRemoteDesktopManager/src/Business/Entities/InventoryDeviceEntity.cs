/*
 * Holds one scanned device and fills it from either a tblInventoryDevice DataRow or an
 * InventorySystemInformation report. The row path overwrites every column, including ClientID,
 * ScanID, DeviceTypeID and Status, none of which the report path touches. The report path merges
 * instead: each value replaces the current one only when the report supplies it. Calling it on an
 * entity that is already loaded therefore keeps any stored value the scan left empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator(Includes = new[] { AngularModelGeneratorIncludes.Default })]
	public class InventoryDeviceEntity : IInventoryEntity 
	{
		public Guid ClientID { get; set; }
		[DefaultValue("")]
		public string DeviceTypeDescription { get; set; }
		public Guid DeviceTypeID { get; set; }
		[DefaultValue("")]
		public string DistinguishedName { get; set; }
		[DefaultValue("")]
		public string Domain { get; set; }
		[DefaultValue("")]
		public string Hostname { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string IPAddress { get; set; }
		[DefaultValue("")]
		public string Manufacturer { get; set; }
		[DefaultValue("")]
		public string Model { get; set; }
		[DefaultValue(0)]
		public int NumberOfProcessors { get; set; }
		public Guid ScanID { get; set; }
		[DefaultValue(0)]
		public int Status { get; set; }
		[DefaultValue("")]
		public string SystemType { get; set; }
		[DefaultValue("")]
		public string TimeZone { get; set; }

		public InventoryDeviceEntity(DataRow row)
		{
			FromDataRow(row);
		}

		// Does not chain to the parameterless constructor, so ID stays Guid.Empty and any string
		// the report leaves null stays null.
		public InventoryDeviceEntity(InventorySystemInformation device)
		{
			FromInventorySystemInformation(device);
		}

		public InventoryDeviceEntity() 
		{
			DeviceTypeDescription = string.Empty;
			DistinguishedName = string.Empty;
			Domain = string.Empty;
			Hostname = string.Empty;
			ID = Guid.NewGuid();
			IPAddress = string.Empty;
			Manufacturer = string.Empty;
			Model = string.Empty;
			SystemType = string.Empty;
			TimeZone = string.Empty;
		}

		public string TableName
		{
			get
			{
				return "tblInventoryDevice";
			}
		}

		// A null report returns at once, and a null System or TimeZone section skips that block,
		// changing nothing.
		public void FromInventorySystemInformation(InventorySystemInformation sysInfo)
		{
			if (sysInfo == null)
			{
				return;
			}

			DeviceTypeDescription = sysInfo.DeviceType ?? DeviceTypeDescription;

			Hostname = sysInfo.Hostname ?? Hostname;
			IPAddress = sysInfo.IPAddress ?? IPAddress;

			if (sysInfo.System != null)
			{
				Domain = sysInfo.System.Domain ?? Domain;
				Manufacturer = sysInfo.System.Manufacturer ?? Manufacturer;
				Model = sysInfo.System.Model ?? Model;
				// A count of zero or less counts as not reported: with 4 stored and a report of 0
				// the value stays 4, while a report of 8 replaces it with 8.
				NumberOfProcessors = sysInfo.System.NumberOfProcessors > 0 ? 
					(int)sysInfo.System.NumberOfProcessors : NumberOfProcessors;
				SystemType = sysInfo.System.SystemType ?? SystemType;
			}

			if (sysInfo.TimeZone != null)
			{
				TimeZone = sysInfo.TimeZone.Description ?? TimeZone;
			}
		}

		public void FromDataRow(DataRow row)
		{
			// A null row returns early and leaves every value as it was.
			if (row == null)
			{
				return;
			}

			this.ID = DataRowHelper.GetGuidField(row, "id");
			this.ClientID = DataRowHelper.GetGuidField(row, "ClientID");
			this.ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			this.DeviceTypeID = DataRowHelper.GetGuidField(row, "DeviceTypeID");
			this.DeviceTypeDescription = DataRowHelper.GetStringField(row, "DeviceTypeDescription");
			this.DistinguishedName = DataRowHelper.GetStringField(row, "DistinguishedName");
			this.Domain = DataRowHelper.GetStringField(row, "domain");
			this.Hostname = DataRowHelper.GetStringField(row, "Hostname");
			this.IPAddress = DataRowHelper.GetStringField(row, "IPAddress");
			this.Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
			this.Model = DataRowHelper.GetStringField(row, "Model");
			// NumberOfProcessors and Status fall back to 0 as passed here. DeviceTypeDescription
			// is read from its own column, not derived from DeviceTypeID.
			this.NumberOfProcessors = DataRowHelper.GetIntField(row, "NumberOfProcessors", 0);
			this.Status = DataRowHelper.GetIntField(row, "status", 0);
			this.SystemType = DataRowHelper.GetStringField(row, "SystemType");
			this.TimeZone = DataRowHelper.GetStringField(row, "TimeZone");
		}
	}
}
