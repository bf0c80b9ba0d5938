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
        void WriteItemContentStart(string htmlStyleName, string imageStyleName, bool withTable, StringBuilder html);
        void WriteItemContentEnd(bool withTable, StringBuilder html);
        string GetImageStyleName(Connection connection, string htmlStyleName);
        string GetLabelValueRow(string id, string label, string value, bool encode);
        void WriteLabelRow(string id, string label, string value, StringBuilder html, bool encode);
        string GetProtectedBlock(string value, HtmlExportParameters parameters);
        string GetDefaultHtmlStyle(Core.Graphics.IImage largeImage, string htmlStyleName, HtmlExportMode mode);
    }
}
