/*
 * Holds an inventory client, an id and a name, either read from a tblInventoryClient DataRow or
 * created with a new Guid and an empty name.
 */
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using System;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class InventoryClientEntity : IInventoryEntity
	{
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }

		public InventoryClientEntity(DataRow row)
		{
			FromDataRow(row);
		}

		public InventoryClientEntity() 
		{
			ID = Guid.NewGuid();
			Name = string.Empty;
		}

		public string TableName
		{
			get
			{
				return "tblInventoryClient";
			}
		}

		public void FromDataRow(DataRow row)
		{
			this.ID = DataRowHelper.GetGuidField(row, "id");
			this.Name = DataRowHelper.GetStringField(row, "Name");
		}
	}
}
