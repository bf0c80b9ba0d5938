/*
 * Keeps a process-wide list of connection data source instances, filled by the static constructor
 * on first use of the class and extendable through RegisterDataSource. Callers read a copy of the
 * list, look up a registered data source's runtime type by its short class name, or apply a data
 * source's own default settings.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;


namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DataSourceTypeManager
    {
        private static readonly List<BaseConnectionDataSource> _dataSourceTypes = new();

        /// <summary>
        /// Registration order is kept and decides which entry FindType returns when two registered
        /// types share a short name.
        /// </summary>
        static DataSourceTypeManager()
        {
            _dataSourceTypes.Clear();
            RegisterDataSource(new S3ConnectionDataSource());
            RegisterDataSource(new RDMOConnectionDataSource());
            RegisterDataSource(new DaldevelOnlineDriveConnectionDataSource());
            RegisterDataSource(new RDMSConnectionDataSource());
            RegisterDataSource(new DropBoxConnectionDataSource());
            RegisterDataSource(new FtpConnectionDataSource());
            RegisterDataSource(new GoogleDriveConnectionDataSource());
            RegisterDataSource(new HubPersonalConnectionDataSource());
            RegisterDataSource(new HubConnectionDataSource());
            RegisterDataSource(new MariaDBConnectionDataSource());
            RegisterDataSource(new SQLServerConnectionDataSource());
            RegisterDataSource(new SQLiteConnectionDataSource());
            RegisterDataSource(new MySQLConnectionDataSource());
            RegisterDataSource(new SFTPConnectionDataSource());
            RegisterDataSource(new WebDavConnectionDataSource());
            RegisterDataSource(new XmlConnectionDataSource());
        }

        /// <summary>
        /// Builds a new array on every read, so callers cannot change the registry through it.
        /// </summary>
        public static BaseConnectionDataSource[] DataSourceTypes => _dataSourceTypes.ToArray();

        public static Type FindType(string name)
        {
            // Compares Type.Name, which has no namespace, case-sensitively; returns null when no
            // registered instance matches.
            foreach (var type in DataSourceTypes.Select(x => x.GetType()))
            {
                if (type.Name == name)
                {
                    return type;
                }
            }

            return null;
        }

        public static void RegisterDataSource(BaseConnectionDataSource dataSource)
        {
            // No duplicate check is made, so the same type can be listed twice.
            _dataSourceTypes.Add(dataSource);
        }

        public static void SetDefaultSettings(BaseConnectionDataSource connectionDataSource)
        {
            connectionDataSource.SetDefaultSettings();
        }
    }
}
