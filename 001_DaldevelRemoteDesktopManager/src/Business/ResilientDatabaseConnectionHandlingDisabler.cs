/*
 * Raises a shared static counter on the SQL Server connection data source while an instance lives
 * and lowers it on Dispose, so nested using blocks stack.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business;

public class ResilientDatabaseConnectionHandlingDisabler : IDisposable
{
    public ResilientDatabaseConnectionHandlingDisabler()
    {
        SQLServerConnectionDataSource.SuppressResilientConnection++;
    }

    public void Dispose()
    {
        SQLServerConnectionDataSource.SuppressResilientConnection--;
        // Clamps the counter at zero when Dispose runs more often than construction, for example
        // when one instance is disposed twice.
        if (SQLServerConnectionDataSource.SuppressResilientConnection < 0)
        {
            SQLServerConnectionDataSource.SuppressResilientConnection = 0;
        }
    }
}
