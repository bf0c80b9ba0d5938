/*
 * Holds the data source definitions of an export file for XML serialization. The program works on
 * DataSourceList, while the serializer reads and writes the DataSources array, which copies out of
 * and back into that list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The content of a data source export file: the data source definitions, each written under
    /// its own kind (the kinds the options list).
    /// </summary>
    [Serializable]
    public class DataSourceExporter
    {
        /// <summary>
        /// The serializer skips this list and goes through DataSources.
        /// </summary>
        [XmlIgnore]
        public List<BaseConnectionDataSource> DataSourceList { get; } = new List<BaseConnectionDataSource>();

        /// <summary>
        /// Each kind listed here is written and read back under its own element, so a kind left off
        /// this list is unknown to the serializer.
        /// </summary>
        [XmlArrayItem(typeof(DaldevelOnlineDriveConnectionDataSource))]
        [XmlArrayItem(typeof(DropBoxConnectionDataSource))]
        [XmlArrayItem(typeof(FtpConnectionDataSource))]
        [XmlArrayItem(typeof(GoogleDriveConnectionDataSource))]
        [XmlArrayItem(typeof(MariaDBConnectionDataSource))]
        [XmlArrayItem(typeof(MySQLConnectionDataSource))]
        [XmlArrayItem(typeof(RDMOConnectionDataSource))]
        [XmlArrayItem(typeof(RDMSConnectionDataSource))]
        [XmlArrayItem(typeof(S3ConnectionDataSource))]
        [XmlArrayItem(typeof(SFTPConnectionDataSource))]
        [XmlArrayItem(typeof(SQLServerConnectionDataSource))]
        [XmlArrayItem(typeof(SQLiteConnectionDataSource))]
        [XmlArrayItem(typeof(WebDavConnectionDataSource))]
        [XmlArrayItem(typeof(XmlConnectionDataSource))]
        [XmlArrayItem(typeof(HubConnectionDataSource))]
        [XmlArrayItem(typeof(HubPersonalConnectionDataSource))]
        public BaseConnectionDataSource[] DataSources
        {
            // The array is a copy, so changes made to it do not reach the list.
            get { return DataSourceList.ToArray(); }
            set
            {
                // Clearing first makes a set replace the entries rather than append to them, and a
                // null value leaves the list empty.
                DataSourceList.Clear();
                if (value != null)
                    DataSourceList.AddRange(value);
            }
        }
    }
}
