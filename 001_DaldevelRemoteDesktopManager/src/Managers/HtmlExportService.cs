/*
 * Hands a nullable date and the includeTime flag, false by default, to the Kernel
 * HtmlExportService and returns its string unchanged.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class HtmlExportService
    {
        internal static string GetRowValueDate(System.Nullable<System.DateTime> date,
            bool includeTime = false)
        {
            return Daldevel.RemoteDesktopManager.Kernel.HtmlExportService.GetRowValueDate(date, includeTime);
        }
    }
}
