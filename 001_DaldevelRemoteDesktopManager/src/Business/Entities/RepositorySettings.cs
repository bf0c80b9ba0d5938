namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Xml.Serialization;
    using Daldevel.RemoteDesktopManager.Managers;

    /// <summary>
    /// The settings of a repository (vault), stored as XML in its settings column.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class RepositorySettings
    {
        public string ToXML()
        {
            return SerializationManager.SaveObjectToString(this);
        }
    }
}
