/*
 * Describes a sound device by name, manufacturer and DMA buffer size in an XML-serializable record
 * that Clone copies field by field.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteSound
    {
        public RemoteSound()
        {
            this.Manufacturer = string.Empty;
            this.Name = string.Empty;
        }

        /// <summary>
        /// Its Inventory attribute carries the unit text KB; the stored value is a plain int
        /// starting at 0.
        /// </summary>
        [Inventory(Sufix = "KB")]
        [DefaultValue(0)]
        public int DMABufferSize { get; set; }

        [DefaultValue("")]
        public string Manufacturer { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public RemoteSound Clone()
        {
            return this.MemberwiseClone() as RemoteSound;
        }

    }
}
