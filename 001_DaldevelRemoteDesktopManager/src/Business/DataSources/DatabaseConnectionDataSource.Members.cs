using System;
using System.Collections.Generic;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // Members that the database data sources override or call on their base and that no other
    // piece of the class holds.
    public abstract partial class DatabaseConnectionDataSource
    {
        /// <summary>The clause that limits a query to its first rows; empty where the server has none to append.</summary>
        internal virtual string GetRowLimitClause(int count = 1)
        {
            return string.Empty;
        }

        // Names of the log and security columns that differ between the server kinds.
        internal virtual string IntegratedSecurityColumnName => "IntegratedSecurity";

        internal virtual string LogCallLocationColumnName => "CallLocation";

        internal virtual string LogMachineColumnName => "MachineName";

        internal virtual string LogUsernameColumnName => "LoggedUserName";

        /// <summary>Lets the server update its entry index after entries were added or removed; most kinds have none.</summary>
        internal virtual void AddOrRemoveConnectionsSqlServer(IEnumerable<Connection> cons, IDbTransaction dbTransaction)
        {
        }

        /// <summary>The security provider of a data source protected by a password; none unless the kind has one.</summary>
        internal virtual ISecurityProvider CreateSecurityProviderInternal(string password)
        {
            return null;
        }

        internal virtual string FormatConnectionErrorMessage(Exception ex)
        {
            return ex?.Message;
        }

        /// <summary>The connection string for another database or timeout; unchanged unless the kind rewrites it.</summary>
        internal virtual string FormatConnectionString(string connectionString, string database = null, int? commandTimeout = null)
        {
            return connectionString;
        }

        /// <summary>The statement that saves a backup job; only the servers that run backup jobs have one.</summary>
        internal virtual string BackupJobUpsertQuery => null;

        /// <summary>The statement run on each new connection; none unless the server needs one.</summary>
        internal virtual string ConnectionInitializerQuery => null;

        /// <summary>The statement that records the PowerShell module version; only SQL Server has one.</summary>
        internal virtual string GetPowerShellUpdateQuery(int dataSourceVersion = 1)
        {
            return string.Empty;
        }

        /// <summary>The statement that reserves the next ids of a table; none unless the kind keeps an id table.</summary>
        internal virtual string FormatNextIDSSQL(int idCount = 1)
        {
            return string.Empty;
        }
    }
}
