/*
 * Loads connection log rows for log-based reports and keeps only the rows the current user may
 * see. Administrators see every row; anyone else sees only rows whose connection the data source
 * engine can find. A debug stopwatch times the load and stops when the using block exits.
 */
using System;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business;

public abstract class LogReportDescriptor : ReportDescriptor
{
    protected SortableBindingList<ConnectionLogEntity> GetLogs(LogFilter filter)
    {
        try
        {
            using (DebugStopwatchManager.Create("Log report took", true, ProfilerLevel.Other))
            {
                return new SortableBindingList<ConnectionLogEntity>(Enumerable.Where(new SortableBindingList<ConnectionLogEntity>(Kernel.ConnectionService.DataSource.Log.GetLog(filter)), HasAccess).ToArray());
            }
        }
        catch (Exception exception)
        {
            LogManager.LogError(exception);
            // Any failure while loading or filtering is logged and yields null rather than an
            // empty list, so callers must check for null.
            return null;
        }
    }

    protected bool HasAccess(ConnectionLogEntity dataRow)
    {
        if (SecurityManager.IsAdministrator)
        {
            return true;
        }
        Guid? connectionID = dataRow.ConnectionID;
        string connectionIdText = connectionID.ToString();
        // A null ConnectionID turns into an empty string through ToString, so a non-administrator
        // never sees log rows that have no connection.
        if (string.IsNullOrEmpty(connectionIdText))
        {
            return false;
        }
        return EngineCurrencyManager.DataSourceEngine.FindConnection(connectionIdText) != null;
    }
}
