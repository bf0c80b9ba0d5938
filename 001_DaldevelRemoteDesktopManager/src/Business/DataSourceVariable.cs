/*
 * Holds a name, description and value triple that is serialized as XML, with the name written as
 * an attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class DataSourceVariable
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor before it fills the properties.
        /// </summary>
        public DataSourceVariable()
        {
        }

        public DataSourceVariable(string name, string description, string value)
        {
            Name = name;
            Description = description;
            Value = value;
        }

        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// With DefaultValue "", XmlSerializer omits the element when the text is empty; Value
        /// below behaves the same way.
        /// </summary>
        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string Value { get; set; }
    }
}
