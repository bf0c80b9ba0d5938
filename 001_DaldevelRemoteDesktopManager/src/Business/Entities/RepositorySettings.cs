namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Xml.Serialization;
    using System.IO;

    /// <summary>
    /// The settings of a repository (vault), stored as XML in its settings column.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class RepositorySettings
    {
        public string ToXML()
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(RepositorySettings)).Serialize(writer, this);
                return writer.ToString();
            }
        }
    }
}
