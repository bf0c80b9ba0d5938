/*
 * Describes which history records to delete, using an optional connection, history ID, history
 * UUID and modified date. Each of these is nullable so it can be left unset. A mode and a scope
 * complete the filter.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator()]
    public class DeleteHistoryFilter
    {
        
        public DeleteHistoryFilter() {}

        public Guid? ConnectionID { get; set; }
        public int? HistoryID { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public Guid? HistoryUuid { get; set; }

        public DeleteHistoryMode Mode { get; set; }

        public DeleteHistoryScope Scope { get; set; }
    }
}
