/*
 * Serializable message record holding text with a category, priority and code, filled either all
 * at once or property by property.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class RDMOMessage
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to rebuild instances, and all
        /// four properties stay at their defaults.
        /// </summary>
        public RDMOMessage() { }

        /// <summary>
        /// Sets the four properties together.
        /// </summary>
        public RDMOMessage(string message, RDMOMessageCategory category, RDMOMessagePriority priority,
            RDMOMessageCode code)
        {
            Message = message;
            Category = category;
            Priority = priority;
            Code = code;
        }

        public RDMOMessageCategory Category { get; set; }
        public RDMOMessageCode Code { get; set; }

        public string Message { get; set; }
        public RDMOMessagePriority Priority { get; set; }
    }
}
