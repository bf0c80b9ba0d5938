// Stand-in for Core.XmlSerializers, the assembly of serializers that were generated ahead of time
// for the classes marked [XmlSerializerAssembly("Core.XmlSerializers")] (Connection and most entry
// classes). XmlSerializer loads the assembly these classes name and asks its contract whether it
// serializes the type; this one holds no serializers and answers no, so XmlSerializer builds each
// serializer at run time from the class itself, as it does for unmarked classes.

namespace Microsoft.Xml.Serialization.GeneratedAssembly
{
    public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation
    {
        public override bool CanSerialize(System.Type type) => false;
    }
}
