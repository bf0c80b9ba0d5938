/*
 * Data model for one port on a remote machine, holding its number, protocol and status, with a
 * serialization default on each property.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.RemoteManagement
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class RemotePort
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances.
        /// </summary>
        public RemotePort()
        {
        }

        [DefaultValue(0)]
        [Inventory(Name = "Number")]
        public int Number { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Protocol")]
        public string Protocol { get; set; }

        [Inventory(Name = "Status")]
        [DefaultValue("")]
        public string Status { get; set; }
    }
}
