using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Reads the values that links and command lines give the program.
    /// </summary>
    public static class ApplicationHelper
    {
        /// <summary>
        /// A data source named by its ID stays as it is; one named by its name gives its ID.
        /// </summary>
        public static string NormalizeDataSourceID(string dataSourceID)
        {
            if (string.IsNullOrEmpty(dataSourceID) || Guid.TryParse(dataSourceID, out _))
            {
                return dataSourceID;
            }

            return DataSourceManager.DataSources
                .FirstOrDefault(d => string.Equals(d.Name, dataSourceID, StringComparison.OrdinalIgnoreCase))?.ID.ToString() ?? dataSourceID;
        }
    }
}
