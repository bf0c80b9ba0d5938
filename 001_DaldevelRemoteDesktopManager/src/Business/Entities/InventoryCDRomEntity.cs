/*
 * Holds one optical drive found by an inventory scan and moves it between three shapes: a DataRow
 * from tblInventoryCDRom, a RemoteCDRom object, and a field dictionary. FromDataRow loads every
 * column, the ids included. FromSource and ToRemoteCDRom copy only the six descriptive values, so
 * ID, DeviceID and ScanID must be set some other way. GetUniqueIdentifierFields returns the subset
 * DeviceID, Drive and Manufacturer as the drive's identity.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator(Includes = new[] { AngularModelGeneratorIncludes.Default })]
	public class InventoryCDRomEntity : InventoryGenericEntity, IInventoryGenericEntity 
	{
		[DefaultValue("")]
		public string Description { get; set; }
		public Guid DeviceID { get; set; }
		[DefaultValue("")]
		public string Drive { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string Manufacturer { get; set; }
		[DefaultValue(false)]
		public bool MediaLoaded { get; set; }
		[DefaultValue("")]
		public string MediaType { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		public Guid ScanID { get; set; }

		// Does not chain to the parameterless constructor, so every value, ID included, comes from
		// the row rather than from the defaults below.
		public InventoryCDRomEntity(DataRow row)
		{
			FromDataRow(row);
		}

		public InventoryCDRomEntity() 
		{
			Description = string.Empty;
			Drive = string.Empty;
			// A fresh Guid gives a new drive its own key; loading from a row replaces it.
			ID = Guid.NewGuid();
			Manufacturer = string.Empty;
			MediaType = string.Empty;
			Name = string.Empty;
		}

		public string IDFieldName
		{
			get
			{
				return "id";
			}
		}

		public string TableName
		{
			get
			{
				return "tblInventoryCDRom";
			}
		}

		public void FromDataRow(DataRow row)
		{
			this.ID = DataRowHelper.GetGuidField(row, "id");
			this.DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
			this.ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			this.Description = DataRowHelper.GetStringField(row, "Description");
			this.Drive = DataRowHelper.GetStringField(row, "Drive");
			this.Manufacturer = DataRowHelper.GetStringField(row, "Manufacturer");
			this.MediaLoaded = DataRowHelper.GetBoolField(row, "MediaLoaded", false);
			this.MediaType = DataRowHelper.GetStringField(row, "MediaType");
			this.Name = DataRowHelper.GetStringField(row, "Name");
		}

		public RemoteCDRom ToRemoteCDRom()
		{
			return new RemoteCDRom() {
				Description = this.Description,
				Drive = this.Drive,
				Manufacturer = this.Manufacturer,
				MediaLoaded = this.MediaLoaded,
				MediaType = this.MediaType,
				Name = this.Name
			};
		}

		// Two drives on the same device with the same Drive and Manufacturer give equal
		// dictionaries, because Name, MediaType and ScanID play no part here.
		public override Dictionary<string, object> GetUniqueIdentifierFields()
		{
			Dictionary<string, object> UniqueFields = new Dictionary<string, object>();

			UniqueFields.Add("DeviceID", this.DeviceID);
			UniqueFields.Add("Drive", this.Drive);
			UniqueFields.Add("Manufacturer", this.Manufacturer);

			return UniqueFields;
		}

		// Anything that is not a RemoteCDRom, null included, throws
		// InvalidInventoryParameterException before any property changes, so a failed call leaves
		// the entity as it was.
		public override void FromSource(object source)
		{
			RemoteCDRom remoteCDROM = source as RemoteCDRom;

			if (remoteCDROM == null)
			{
				throw new InvalidInventoryParameterException();
			}

			this.Description = remoteCDROM.Description;
			this.Drive = remoteCDROM.Drive;
			this.Manufacturer = remoteCDROM.Manufacturer;
			this.MediaLoaded = remoteCDROM.MediaLoaded;
			this.MediaType = remoteCDROM.MediaType;
			this.Name = remoteCDROM.Name;
		}

		// ID is left out while DeviceID and ScanID are included; the keys are fixed literals, so
		// Add never meets a duplicate.
		public override Dictionary<string, object> ToFields()
		{
			Dictionary<string, object> Fields = new Dictionary<string, object>();

			Fields.Add("DeviceID", this.DeviceID);
			Fields.Add("ScanID", this.ScanID);
			Fields.Add("Description", this.Description);
			Fields.Add("Drive", this.Drive);
			Fields.Add("Manufacturer", this.Manufacturer);
			Fields.Add("MediaLoaded", this.MediaLoaded);
			Fields.Add("MediaType", this.MediaType);
			Fields.Add("Name", this.Name);

			return Fields;
		}
	}
}
