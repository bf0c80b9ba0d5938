/*
 * Describes one start-up entry as four strings: command, location, name and user. All of them
 * start empty to match DefaultValue(""), so only the ones that have been set appear in the XML.
 * Clone gives an independent copy because strings cannot change.
 */
using System;
using System.ComponentModel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteStartUp
    {
        public RemoteStartUp()
        {
            this.Command = string.Empty;
            this.Location = string.Empty;
            this.Name = string.Empty;
            this.User = string.Empty;
        }

        [DefaultValue("")]
        public string Command { get; set; }

        [DefaultValue("")]
        public string Location { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string User { get; set; }


        public RemoteStartUp Clone()
        {
            return this.MemberwiseClone() as RemoteStartUp;
        }

    }
}
