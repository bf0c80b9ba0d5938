using System;
using System.Collections.Generic;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the HtmlExport service, as the callers reach it through Kernel.
    /// </summary>
    public interface IHtmlExportService : IService
    {
        string GetImageFromConnection(Connection connection);
        string GetRowValueDate(DateTime? dateTime, bool longDateFormat = false);
        void WriteItemContentEnd(StringBuilder div);
        void WriteItemContentStart(string htmlStyleName, StringBuilder div);
    }
}
