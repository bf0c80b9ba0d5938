/*
 * Converts an inventory port between a database row, a RemotePort object and a key made of port
 * number plus network interface ID. FromDataRow and the row constructor read all four fields from
 * a row. FromSource copies number, protocol and status from a RemotePort, and ToRemotePort copies
 * the same three back out. NetworkInterfaceID never passes through RemotePort, so it is set only
 * from a row or directly.
 */
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.RemoteDesktopManager.Business.RemoteManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { (int)AngularModelGeneratorAttribute.TargetLanguage.CSharp })]
    public class InventoryPortEntity : InventoryEntity, IInventoryEntity
    {
        // Only FromDataRow sets the fields here; the empty-string defaults from the parameterless
        // constructor are not applied first.
        public InventoryPortEntity(DataRow row) { FromDataRow(row); }

        public InventoryPortEntity()
        {
            Protocol = string.Empty;
            Status = string.Empty;
        }

        public string TableName { get { return "inventory_port"; } }

        public void FromDataRow(DataRow row)
        {
            Number = DataRowHelper.GetIntField(row, "Number", 0);
            NetworkInterfaceID = DataRowHelper.GetGuidField(row, "NetworkInterfaceID");
            Protocol = DataRowHelper.GetStringField(row, "Protocol");
            Status = DataRowHelper.GetStringField(row, "Status");
        }

        public Guid NetworkInterfaceID { get; set; }

        [DefaultValue(0)]
        public int Number { get; set; }
        
        [DefaultValue("")]
        public string Protocol { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        public RemotePort ToRemotePort()
        {
            return new RemotePort() { Number = this.Number, Protocol = this.Protocol, Status = this.Status };
        }

        // Protocol and Status are left out of the key, so two records for port 80 on the same
        // interface share one key whatever their protocol.
        public override Dictionary<string, object> GetUniqueIdentifierFields()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();

            dict.Add("Number", Number);
            dict.Add("NetworkInterfaceID", NetworkInterfaceID);

            return dict;
        }

        // A null source or one of another type throws; on success NetworkInterfaceID keeps
        // whatever value it already had.
        public override void FromSource(object source)
        {
            RemotePort port = source as RemotePort;

            if (port == null)
            {
                throw new InvalidInventoryParameterException();
            }

            Number = port.Number;
            Protocol = port.Protocol;
            Status = port.Status;
        }
    }
}
