using System.Reflection;
using Daldevel.Cryptography;

namespace Daldevel.RemoteDesktopManager.Business.Connections.Attributes
{
    /// <summary>
    /// A secret as a hub entry stores it (as JSON in the property itself): the cipher text, the
    /// kind of key that protects it, and the entry and repository whose key that is.
    /// </summary>
    public class SensitiveProperty
    {
        public string Data { get; set; }

        public SensitivePropertyType Type { get; set; }

        public string SourceRepositoryId { get; set; }

        public string SourceConnectionId { get; set; }

        /// <summary>True when Data carries the header of the hub's text encryption.</summary>
        public bool IsEncrypted()
        {
            return Daldevel.Cryptography.Utils.ValidateHeaderFromBase64(this.Data, DataType.DataTypeText);
        }
    }

    /// <summary>One secret property of an entry: the object that holds it, the property, its kind and its value.</summary>
    public class SensitivePropertyDefinition
    {
        public object Owner { get; set; }

        public PropertyInfo Property { get; set; }

        public SensitivePropertyType Type { get; set; }

        public SensitiveProperty Value { get; set; }
    }
}
