/*
 * Carries a single ModifiedDate used to filter history; it starts at DateTime's default value
 * until assigned.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class TruncateHistoryFilter
    {
        public TruncateHistoryFilter()
        {
        }

        /// <summary>
        /// Gets or sets the modified date.
        /// </summary>
        public DateTime ModifiedDate { get; set; }
    }
}
