/*
 * Lists the known data source types and resolves a type name to a Type, both through the static
 * DataSourceTypeManager.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class DataSourceTypeService : IDataSourceTypeService
    {
        public BaseConnectionDataSource[] DataSourceTypes => DataSourceTypeManager.DataSourceTypes;


        public string ServiceName => nameof(DataSourceTypeService);


        /// <summary>
        /// Static, unlike the other members, so callers reach it through the class name rather than
        /// through a service instance.
        /// </summary>
        public static Type FindType(string name)
        {
            return DataSourceTypeManager.FindType(name);
        }
    }
}
