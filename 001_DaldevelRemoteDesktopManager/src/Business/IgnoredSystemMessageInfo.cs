/*
 * XML-serializable record pairing an identifier with a message, written as the attributes id and
 * msg. XmlSerializer needs the parameterless constructor. The one-argument form leaves Message
 * null.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable, XmlSerializerAssembly("Core.XmlSerializers")]
    public class IgnoredSystemMessageInfo
    {
        public IgnoredSystemMessageInfo()
        {
        }

        public IgnoredSystemMessageInfo(string dbid)
        {
            this.DBID = dbid;
        }

        public IgnoredSystemMessageInfo(string dbID, string message)
        {
            this.DBID = dbID;
            this.Message = message;
        }

        [XmlAttribute("id")]
        public string DBID { get; set; }

        [XmlAttribute("msg")]
        public string Message { get; set; }
    }
}
