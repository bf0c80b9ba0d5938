/*
 * Holds a set of filter criteria: a message text, a list of integer type codes, optional start and
 * end dates, and a version string, marked for XML serialization.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.Filters
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class LocalLogFilter
    {
        /// <summary>
        /// Starts with empty strings, an empty list and no date bounds, which matches the
        /// DefaultValue("") attributes so that unchanged strings are left out when serialized.
        /// </summary>
        public LocalLogFilter()
        {
            this.Message = string.Empty;
            this.Type = new List<int>();
            this.StartDate = null;
            this.EndDate = null;
            this.Version = string.Empty;
        }

        public DateTime? EndDate { get; set; }

        [DefaultValue("")]
        public string Message { get; set; }

        public DateTime? StartDate { get; set; }

        public List<int> Type { get; set; }

        [DefaultValue("")]
        public string Version { get; set; }
    }
}
