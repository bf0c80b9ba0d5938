using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// The outcome of a save, delete or transfer: the result code and the messages that go with it.
    /// </summary>
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class BaseResultEntity
    {
        public SaveResult Result { get; set; }

        public string ErrorMessage { get; set; }

        public int DetailedErrorID { get; set; }

        public string DetailedErrorMessage { get; set; }

        public bool? Exists { get; set; }

        public bool IsWarning { get; set; }
    }
}
