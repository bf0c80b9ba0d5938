/*
 * Optional filter criteria: a repository ID, a connection ID and a date range. XmlSerializer skips
 * writing any property whose value equals its DefaultValue.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    [Serializable()]
    public class SessionRecordingFilter
    {
        [DefaultValue("")]
        public string RepositoryID { get; set; }
        [DefaultValue(null)]
        public Guid? ConnectionID { get; set; }
        [DefaultValue(null)]
        public DateTime? StartDate { get; set; }
        [DefaultValue(null)]
        public DateTime? EndDate { get; set; }
    }
}
