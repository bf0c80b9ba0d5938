/*
 * Holds a time zone description as one string that starts empty, so it matches DefaultValue and
 * stays out of the XML; Clone copies it.
 */
using System;
using System.ComponentModel;


namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteTimeZone
    {
        public RemoteTimeZone()
        {
            this.Description = string.Empty;
        }

        [DefaultValue("")]
        public string Description { get; set; }

        public RemoteTimeZone Clone()
        {
            return this.MemberwiseClone() as RemoteTimeZone;
        }

    }
}
