/*
 * Holds one network adapter record from the inventory. It can be loaded from a database row with
 * FromDataRow, built from a scanned RemoteNetworkAdapter with FromRemoteNetworkAdapter, and turned
 * back into a RemoteNetworkAdapter with ToRemoteNetworkAdapter. The remote adapter carries
 * IPAddress and IPSubnet as arrays, but the entity keeps only their first element, so a round trip
 * drops any extra addresses. Ports are filled only from the remote adapter; the row load does not
 * read them and the conversion back does not copy them.
 */
using Daldevel.RemoteDesktopManager.Business.RemoteManagement;
using System;
using System.Data;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new[] { nameof(ID), nameof(DeviceID), nameof(ScanID), nameof(DatabasePath), nameof(Description), nameof(DHCPEnabled), nameof(IPAddress), nameof(IPAddressMac), nameof(IPEnabled), nameof(IPSubnet), nameof(IsAdapter), nameof(MACAddress), nameof(Name), nameof(Ports) })]
    public class InventoryNetworkInterfaceEntity : Database.IInventoryEntity
    {
        [DefaultValue("")]
        public string DatabasePath { get; set; }
        [DefaultValue("")]
        public string Description { get; set; }
        public Guid DeviceID { get; set; }
        [DefaultValue(false)]
        public bool DHCPEnabled { get; set; }
        public Guid ID { get; set; }
        [DefaultValue("")]
        public string IPAddress { get; set; }
        [DefaultValue("")]
        public string IPAddressMac { get; set; }
        [DefaultValue(false)]
        public bool IPEnabled { get; set; }
        [DefaultValue("")]
        public string IPSubnet { get; set; }
        [DefaultValue(false)]
        public bool IsAdapter { get; set; }
        [DefaultValue("")]
        public string MACAddress { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }
        public InventoryPortEntity[] Ports { get; set; }
        public Guid ScanID { get; set; }

        // Does not chain to the parameterless constructor, so ID comes from the row rather than
        // from a new Guid.
        public InventoryNetworkInterfaceEntity(DataRow row)
        {
            FromDataRow(row);
        }

        // Gives a fresh ID and empty strings; DeviceID and ScanID stay Guid.Empty, Ports stays
        // null and the flags stay false.
        public InventoryNetworkInterfaceEntity()
        {
            DatabasePath = string.Empty;
            Description = string.Empty;
            ID = Guid.NewGuid();
            IPAddress = string.Empty;
            IPAddressMac = string.Empty;
            IPSubnet = string.Empty;
            MACAddress = string.Empty;
            Name = string.Empty;
        }

        public static InventoryNetworkInterfaceEntity FromRemoteNetworkAdapter(RemoteNetworkAdapter iface)
        {
            var ports = new InventoryPortEntity[iface.Ports.Length];
            int i = 0;
            foreach (var port in iface.Ports)
            {
                ports[i] = new InventoryPortEntity();
                ports[i].FromSource(port);
                i++;
            }

            return new InventoryNetworkInterfaceEntity
            {
                DatabasePath = iface.DatabasePath,
                Description = iface.Description,
                DHCPEnabled = iface.DHCPEnabled,
                IPAddress = iface.IPAddress.Length > 0 ? iface.IPAddress[0] : null,
                IPAddressMac = iface.IPAddressMac,
                IPEnabled = iface.IPEnabled,
                IPSubnet = iface.IPSubnet.Length > 0 ? iface.IPSubnet[0] : null,
                IsAdapter = iface.IsAdapter,
                MACAddress = iface.MACAddress,
                Name = iface.Name,
                Ports = ports
            };
        }

        // Column names are the property names; a missing flag reads as false.
        public void FromDataRow(DataRow row)
        {
            ID = DataRowHelper.GetGuidField(row, nameof(ID));
            DeviceID = DataRowHelper.GetGuidField(row, nameof(DeviceID));
            ScanID = DataRowHelper.GetGuidField(row, nameof(ScanID));

            DatabasePath = DataRowHelper.GetStringField(row, nameof(DatabasePath));
            Description = DataRowHelper.GetStringField(row, nameof(Description));
            DHCPEnabled = DataRowHelper.GetBoolField(row, nameof(DHCPEnabled), false);
            IPAddress = DataRowHelper.GetStringField(row, nameof(IPAddress));
            IPAddressMac = DataRowHelper.GetStringField(row, nameof(IPAddressMac));
            IPEnabled = DataRowHelper.GetBoolField(row, nameof(IPEnabled), false);
            IPSubnet = DataRowHelper.GetStringField(row, nameof(IPSubnet));
            IsAdapter = DataRowHelper.GetBoolField(row, nameof(IsAdapter), false);
            MACAddress = DataRowHelper.GetStringField(row, nameof(MACAddress));
            Name = DataRowHelper.GetStringField(row, nameof(Name));
        }

        // Wraps each single value in a one-element array, so a null IPAddress becomes {null}
        // rather than an empty array; Ports is left unset.
        public RemoteNetworkAdapter ToRemoteNetworkAdapter()
        {
            return new RemoteNetworkAdapter
            {
                DatabasePath = this.DatabasePath,
                Description = this.Description,
                DHCPEnabled = this.DHCPEnabled,
                IPAddress = new[] { this.IPAddress },
                IPAddressMac = this.IPAddressMac,
                IPEnabled = this.IPEnabled,
                IPSubnet = new[] { this.IPSubnet },
                IsAdapter = this.IsAdapter,
                MACAddress = this.MACAddress,
                Name = this.Name
            };
        }
    }
}
