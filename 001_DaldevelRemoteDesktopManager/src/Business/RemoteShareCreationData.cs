/*
 * Carries a share name, path, description and limit settings as an XML-serializable record. The
 * strings start empty, and the bool and int start at false and 0, which are their DefaultValue
 * values, so a fresh instance serializes with no child elements.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteShareCreationData
    {
        public RemoteShareCreationData()
        {
            this.Name = string.Empty;
            this.Path = string.Empty;
            this.Description = string.Empty;
        }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue(false)]
        public bool MaximumAllowed { get; set; }

        [DefaultValue(0)]
        public int MaximumLimit { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Path { get; set; }

    }
}
