/*
 * Maps one simple device from an inventory scan between three forms: a database row read by
 * FromDataRow, the remote RemoteSimpleDevice object handled by FromSource and
 * ToRemoteSimpleDevice, and name-to-value dictionaries built for writing. Only Name moves to and
 * from the remote object, while the three Guids stay with the entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator(Includes = new[] { AngularModelGeneratorAttribute.ModelFieldOption.ForCsharpWSEntity })]
	public class InventorySimpleDeviceEntity : InventoryGenericEntity
	{
		// constructors

		public InventorySimpleDeviceEntity(DataRow row)
		{
			FromDataRow(row);
		}

		public InventorySimpleDeviceEntity()
		{
			// A new entity gets a fresh ID and an empty name, but DeviceID and ScanID stay
			// Guid.Empty until the caller sets them.
			ID = Guid.NewGuid();
			Name = string.Empty;
		}


		// public properties

		public string IDFieldName
		{
			get
			{
				return "_ID";
			}
		}

		public string TableName
		{
			get
			{
				return "Inventory_SimpleDevice";
			}
		}


		// public methods

		public void FromDataRow(DataRow row)
		{
			ID = DataRowHelper.GetGuidField(row, "_ID");
			DeviceID = DataRowHelper.GetGuidField(row, "DeviceID");
			ScanID = DataRowHelper.GetGuidField(row, "ScanID");
			Name = DataRowHelper.GetStringField(row, "Name");
		}

		public RemoteDevice.RemoteSimpleDevice ToRemoteSimpleDevice()
		{
			return new RemoteDevice.RemoteSimpleDevice
			{
				Name = Name
			};
		}

		// DeviceID plus Name form the match key and ScanID is left out, so the same device seen in
		// two scans gives equal keys.
		public override Dictionary<string, object> GetUniqueIdentifierFields()
		{
            var dict = new Dictionary<string, object>();
			dict.Add("DeviceID", DeviceID);
			dict.Add("Name", Name);
			return dict;
		}

		// Any input that is not a RemoteSimpleDevice, null included, raises
		// InvalidInventoryParameterException, and only Name is copied.
		public override void FromSource(object source)
		{
			var ss = source as RemoteDevice.RemoteSimpleDevice;

			if (ss == null)
			{
				throw new InvalidInventoryParameterException();
			}

			Name = ss.Name;
		}

		public override Dictionary<string, object> ToFields()
		{
			var dict = new Dictionary<string, object>();
			dict.Add("DeviceID", DeviceID);
			dict.Add("ScanID", ScanID);
			dict.Add("Name", Name);
			return dict;
		}


		// public properties

		//### Auto-generated Properties ###

		public Guid DeviceID { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		public Guid ScanID { get; set; }


	}
}
