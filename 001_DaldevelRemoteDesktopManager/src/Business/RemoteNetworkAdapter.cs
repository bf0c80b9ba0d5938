/*
 * Describes one network adapter on a remote machine, including its addresses and a list of
 * RemotePort entries. The constructor starts each array and string empty. AddPorts merges further
 * ports by port number, and the ShouldSerialize methods leave empty address and subnet arrays out
 * of serialized output. Clone is shallow, so a clone and its original share arrays until one of
 * them is given a new array.
 */
using System;
using System.Linq;
using System.Xml.Serialization;


using System.ComponentModel;
using Daldevel.Utils;


using Daldevel.RemoteDesktopManager.Business.RemoteManagement;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
    [AngularModelGenerator]
	public class RemoteNetworkAdapter
	{
		public RemoteNetworkAdapter()
		{
			Ports = new RemotePort[] { };
			DatabasePath = String.Empty;
			Description = String.Empty;
			IPAddress = new String[] { };
			IPAddressMac = String.Empty;
			IPSubnet = new String[] { };
			IsAdapter = false;
			MACAddress = String.Empty;
			Name = String.Empty;
		}

		[Inventory(Name = "Ports")]
		[DefaultValue((String[])null)]
		public RemotePort[] Ports { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "Database path")]
		public String DatabasePath { get; set; }

		[DefaultValue("")]
		[Inventory(Name = "Description", Enabled = true)]
		public String Description { get; set; }

		[Inventory(Name = "DHCP enabled")]
		[DefaultValue(false)]
		public Boolean DHCPEnabled { get; set; }

		[DefaultValue((String[])null)]
		[Inventory(Name = "IP address")]
		public String[] IPAddress { get; set; }

		/// <summary>
		/// A single-string counterpart to the IPAddress array. It shares the display name "IP
		/// address" and is the one marked Enabled.
		/// </summary>
		[DefaultValue((String[])null)]
		[Inventory(Name = "IP address", Enabled = true)]
		public String IPAddressMac { get; set; }

		[Inventory(Name = "IP enabled")]
		[DefaultValue(false)]
		public Boolean IPEnabled { get; set; }

		[DefaultValue((String[])null)]
		[Inventory(Name = "IP subnet")]
		public String[] IPSubnet { get; set; }

		[Inventory(Name = "IsAdapter")]
		[DefaultValue(false)]
		public Boolean IsAdapter { get; set; }

		[Inventory(Name = "MAC address", Enabled = true)]
		[DefaultValue("")]
		public String MACAddress { get; set; }

		[Inventory(Name = "Name", Enabled = true)]
		[DefaultValue("")]
		public String Name { get; set; }

		public void AddPorts(RemotePort[] newPorts)
		{
            // A null argument leaves Ports unchanged.
            if (newPorts == null)
            {
                return;
            }

            // Builds the merged list on a copy, so Ports is replaced only once the merge is done.
            // If Ports has been set to null, ToList throws ArgumentNullException.
            var existing = Ports.ToList();

            foreach (var port in newPorts)
            {
                // A port is added only if no port already in the list has the same Number, so the
                // first one with a given Number wins. Existing {80} merged with new {80, 443, 443}
                // gives {80, 443}, because the second 443 is checked against the first one once
                // that has been added.
                if (existing.All(x => x.Number != port.Number))
                {
                    existing.Add(port);
                }
            }

			// Assigns a new array rather than changing the old one, so a clone made earlier keeps
			// its previous Ports array.
			Ports = existing.ToArray();
		}

		public RemoteNetworkAdapter Clone()
		{
			return this.MemberwiseClone() as RemoteNetworkAdapter;
		}

		/// <summary>
		/// False for a null or zero-length array, so the constructor's empty array is not written.
		/// </summary>
		public Boolean ShouldSerializeIPAddress()
		{
			return !ArrayUtils.IsNullOrEmpty(this.IPAddress);
		}

		public Boolean ShouldSerializeIPSubnet()
		{
			return !ArrayUtils.IsNullOrEmpty(this.IPSubnet);
		}
	}
}
