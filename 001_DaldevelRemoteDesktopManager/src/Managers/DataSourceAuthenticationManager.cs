/*
 * Keeps a static, process-wide record of authenticated data source IDs, so a data source's own
 * Authenticate runs only while its ID is unrecorded. Authenticate checks IsAuthenticated first,
 * and Logoff drops the ID so the next call authenticates again.
 */
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DataSourceAuthenticationManager
    {
        /// <summary>
        /// List of authenticated datasources. Being an ID here means that the authentication for this datasource has succeeded once.
        /// </summary>
        private static readonly List<string> authenticatedDataSources = new List<string>();

        public static bool Authenticate(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return false;
            }

            // Data sources without authentication support succeed without being recorded and
            // without IsLogged being set.
            if (!dataSource.IsAuthenticateSupported)
            {
                return true;
            }

            if (!IsAuthenticated(dataSource))
            {
                if (dataSource.Authenticate() == false)
                {
                    return false;
                }
                authenticatedDataSources.Add(dataSource.ID.ToString());
            }
            
            // Reached both after a fresh success and when the ID was already recorded.
            dataSource.IsLogged = true;

            return true;
        }

        public static bool IsAuthenticated(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return false;
            }

            return authenticatedDataSources.Any(dsid => dsid == dataSource.ID.ToString());
        }

        public static void Logoff(BaseConnectionDataSource dataSource)
        {
            // Removes every matching entry but leaves IsLogged unchanged.
            authenticatedDataSources.RemoveAll(dsid => dsid == dataSource.ID.ToString());
        }
    }
}
