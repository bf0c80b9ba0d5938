/*
 * Serializable log record with user, result id, close mode and prompt, stamped with the local time
 * of creation.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class RDMOUpdateLogEntry
    {
        public RDMOUpdateLogEntry()
        {
            // Uses local time, not UTC, and a deserialized DateTime value overwrites it.
            DateTime = DateTime.Now;
        }

        public int? CloseMode { get; set; }

        public string ClosePrompt { get; set; }

        public DateTime DateTime { get; set; }

        public string ResultID { get; set; }

        public string UserName { get; set; }
    }
}
