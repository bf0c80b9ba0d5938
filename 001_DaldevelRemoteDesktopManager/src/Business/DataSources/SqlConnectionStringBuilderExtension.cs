/*
 * Adds a builder extension that clears the failover partner when the given connection string
 * contains a particular marker text.
 */
using System;
using System.Data.SqlClient;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public static class SqlConnectionStringBuilderExtension
    {
        public static void IncludeFailoverPartner(this SqlConnectionStringBuilder builder, string connectionString)
        {
            // A null connection string, or one without the marker, leaves the builder unchanged.
            if (connectionString != null
                && connectionString.Contains(bi.a(99582)))
            {
                builder.FailoverPartner = string.Empty;
            }
        }
    }
}
