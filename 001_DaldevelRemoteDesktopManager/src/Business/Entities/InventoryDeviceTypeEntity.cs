/*
 * Holds a device type with its id, name, description and keyword, either read from a DataRow or
 * created with a new Guid and empty strings.
 */
using System;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class InventoryDeviceTypeEntity : IInventoryEntity 
	{
		[DefaultValue("")]
		public string Description { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string Keyword { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }

		/// <summary>
		/// Skips the defaults, so every value comes from the row's id, Name, Description and
		/// Keyword columns.
		/// </summary>
		public InventoryDeviceTypeEntity(DataRow row)
		{
			FromDataRow(row);
		}

		public InventoryDeviceTypeEntity() 
		{
			Description = string.Empty;
			ID = Guid.NewGuid();
			Keyword = string.Empty;
			Name = string.Empty;
		}

		public void FromDataRow(DataRow row)
		{
			this.ID = DataRowHelper.GetGuidField(row, "id");
			this.Name = DataRowHelper.GetStringField(row, "Name");
			this.Description = DataRowHelper.GetStringField(row, "Description");
			this.Keyword = DataRowHelper.GetStringField(row, "Keyword");
		}
	}
}
