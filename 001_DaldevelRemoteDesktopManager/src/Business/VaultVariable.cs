using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// A variable that a vault defines for its entries: the text that stands for it and its value.
    /// </summary>
    [Serializable]
    public class VaultVariable
    {
        [XmlAttribute]
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
