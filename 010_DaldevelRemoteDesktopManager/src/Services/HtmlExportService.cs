/*
 * Builds HTML export text for connections by forwarding to HtmlExportManager, so callers use an
 * instance service instead of the static manager. Methods either return an HTML string or take a
 * StringBuilder and return nothing, so their output goes through that builder. ToDateString is the
 * one method that formats here, using the date format from FormatManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class HtmlExportService : IHtmlExportService
    {
        public string ServiceName
        {
            get { return "HtmlExportService"; }
        }

        public string Export(List<Connection> connections, string title, HtmlExportParameters parameters)
        {
            return HtmlExportManager.Export(connections, title, parameters);
        }

        public string GetDefaultHtmlStyle(Core.Graphics.IImage largeImage, string htmlStyleName, HtmlExportMode mode)
        {
            return HtmlExportManager.GetDefaultHtmlStyle(largeImage, htmlStyleName, mode);
        }

        public string GetImageStyleName(Connection connection, string connectionTypeStyleName)
        {
            return HtmlExportManager.GetImageStyleName(connection, connectionTypeStyleName);
        }

        public string GetLabelValueRow(string id, string label, string value, bool encode)
        {
            return HtmlExportManager.GetLabelValueRow(id, label, value, encode);
        }

        public string GetProtectedBlock(string password, HtmlExportParameters parameters)
        {
            return HtmlExportManager.GetProtectedBlock(password, parameters);
        }

        public string GetImageFromConnection(Connection connection)
        {
            return HtmlExportManager.GetImageFromConnection(connection);
        }

        /// <summary>
        /// rows is a jagged array, with one string array per row; the showWhenNoData flag is false
        /// unless given and reaches the manager unchanged.
        /// </summary>
        public string GetRowTable(string[] cols, string[][] rows, bool showWhenNoData = false)
        {
            return HtmlExportManager.GetRowTable(cols, rows, showWhenNoData);
        }

        public string GetRowValueDate(DateTime? dateTime, bool longDateFormat = false)
        {
            return HtmlExportManager.GetRowValueDate(dateTime, longDateFormat);
        }

        /// <summary>
        /// A null value gives an empty string instead of throwing. Otherwise the value goes through
        /// DateTime.ToString with the pattern from FormatManager.GetDateFormat, which is read on
        /// each call, so a changed format applies to the next call.
        /// </summary>
        public string ToDateString(DateTime? dateTime)
        {
            return !dateTime.HasValue ? string.Empty : dateTime.Value.ToString(FormatManager.GetDateFormat());
        }

        /// <summary>
        /// The overloads with and without withImage and imageStyleName go to the manager overloads
        /// that match their argument lists.
        /// </summary>
        public void WriteItemContentEnd(bool withImage, StringBuilder div)
        {
            HtmlExportManager.WriteItemContentEnd(withImage, div);
        }

        public void WriteItemContentStart(string htmlStyleName, string imageStyleName, bool withImage, StringBuilder div)
        {
            HtmlExportManager.WriteItemContentStart(htmlStyleName, imageStyleName, withImage, div);
        }

        public void WriteItemContentEnd(StringBuilder div)
        {
            HtmlExportManager.WriteItemContentEnd(div);
        }

        public void WriteItemContentStart(string htmlStyleName, StringBuilder div)
        {
            HtmlExportManager.WriteItemContentStart(htmlStyleName, div);
        }
        /// <summary>
        /// Note the argument order: the StringBuilder comes before encode here, while
        /// GetLabelValueRow takes encode last and returns a string instead.
        /// </summary>
        public void WriteLabelRow(string id, string label, string value, StringBuilder html, bool encode)
        {
            HtmlExportManager.WriteLabelRow(id, label, value, html, encode);
        }
    }
}
