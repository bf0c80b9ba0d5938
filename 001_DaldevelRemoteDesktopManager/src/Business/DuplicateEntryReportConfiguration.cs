/*
 * XML-serializable settings for the duplicate-entry report. It holds case sensitivity, the
 * comparison type, and whether credential entries and entries with an empty host are included.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public sealed class DuplicateEntryReportConfiguration
    {
        /// <summary>
        /// Matches the DefaultValue below, so a new instance serializes with none of these values
        /// written.
        /// </summary>
        public DuplicateEntryReportConfiguration()
        {
            ComparisonType = DuplicateEntryReportComparisonType.Name;
        }

        [DefaultValue(false)]
        public bool CaseSensitive { get; set; }

        [DefaultValue(DuplicateEntryReportComparisonType.Name)]
        public DuplicateEntryReportComparisonType ComparisonType { get; set; }

        [DefaultValue(false)]
        public bool IncludeCredentials { get; set; }

        [DefaultValue(false)]
        public bool IncludeEmptyHost { get; set; }

        /// <summary>
        /// True only when every setting is at its default; being get-only, it is not written by
        /// XmlSerializer.
        /// </summary>
        public bool IsEmpty => !CaseSensitive && ComparisonType == DuplicateEntryReportComparisonType.Name && !IncludeCredentials && !IncludeEmptyHost;
    }
}
