/*
 * Builds pieces of an HTML export of entries: default styles, image markup and style names,
 * label–value rows, protected password blocks and date cells. The start and end writers return
 * nothing and work on the StringBuilder the caller passes in, so the caller owns the markup being
 * assembled.
 */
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
        string GetDefaultHtmlStyle(Core.Graphics.IImage largeImage, string htmlStyleName, HtmlExportMode mode);
        string GetImageFromConnection(Connection connection);
        string GetImageStyleName(Connection connection, string connectionTypeStyleName);
        /// <summary>
        /// encode lets the caller choose whether label and value go through encoding.
        /// </summary>
        string GetLabelValueRow(string id, string label, string value, bool encode);
        string GetProtectedBlock(string password, HtmlExportParameters parameters);
        /// <summary>
        /// dateTime is nullable, and longDateFormat is false unless the caller passes true.
        /// </summary>
        string GetRowValueDate(DateTime? dateTime, bool longDateFormat = false);
        /// <summary>
        /// Start and end writers each come in a plain overload and one that takes image arguments.
        /// </summary>
        void WriteItemContentEnd(StringBuilder div);
        void WriteItemContentEnd(bool withImage, StringBuilder div);
        void WriteItemContentStart(string htmlStyleName, StringBuilder div);
        void WriteItemContentStart(string htmlStyleName, string imageStyleName, bool withImage, StringBuilder div);
    }
}
