using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Writes entries as an HTML page: a title, then one block per entry with its image, name and
    /// group, followed by the rows its kind's descriptor writes (host, credentials, its own rows).
    /// </summary>
    public static class HtmlExportManager
    {
        public static string Export(List<Connection> connections, string title, HtmlExportParameters parameters)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(title)).Append("</title></head><body>");
            html.Append("<h1>").Append(WebUtility.HtmlEncode(title)).Append("</h1>");
            foreach (var connection in connections ?? new List<Connection>())
            {
                WriteItemContentStart(connection.ConnectionType.ToString(), html);
                if (parameters == null || parameters.EmbedAsset)
                {
                    html.Append(GetImageFromConnection(connection));
                }
                html.Append(GetRowTable(new[] { "Name", "Group" }, new[] { new[] { connection.Name, connection.Group } }));
                html.Append(ConnectionTypeManager.Find(connection)?.ExportToHtml(connection, parameters));
                WriteItemContentEnd(html);
            }
            html.Append("</body></html>");
            return html.ToString();
        }

        /// <summary>
        /// An img tag holding the entry's large image as PNG data, or "" when it has none.
        /// </summary>
        public static string GetImageFromConnection(Connection connection)
        {
            var image = connection == null ? null : Kernel.ImageService.GetLargeImage(connection);
            if (image == null)
            {
                return string.Empty;
            }

            var data = Kernel.ImageUtilsService.ImageToBase64(image, System.Drawing.Imaging.ImageFormat.Png);
            return string.IsNullOrEmpty(data) ? string.Empty : $"<img src=\"data:image/png;base64,{data}\" />";
        }

        /// <summary>
        /// A table with a header of cols and one line per row; with no rows it is written only when
        /// showWhenNoData is set, else "" is returned.
        /// </summary>
        public static string GetRowTable(string[] cols, string[][] rows, bool showWhenNoData = false)
        {
            if ((rows == null || rows.Length == 0) && !showWhenNoData)
            {
                return string.Empty;
            }

            var html = new StringBuilder("<table><tr>");
            foreach (var col in cols ?? new string[0])
            {
                html.Append("<th>").Append(WebUtility.HtmlEncode(col)).Append("</th>");
            }
            html.Append("</tr>");
            foreach (var row in rows ?? new string[0][])
            {
                html.Append("<tr>");
                foreach (var value in row)
                {
                    html.Append("<td>").Append(WebUtility.HtmlEncode(value ?? string.Empty)).Append("</td>");
                }
                html.Append("</tr>");
            }
            return html.Append("</table>").ToString();
        }

        public static string GetRowValueDate(DateTime? dateTime, bool longDateFormat = false)
        {
            return dateTime.HasValue ? dateTime.Value.ToString(FormatManager.GetDateFormat(longDateFormat)) : string.Empty;
        }

        /// <summary>
        /// The style of an entry's image: its own when the entry has an image of its own (its
        /// custom image), else the style of its kind.
        /// </summary>
        public static string GetImageStyleName(Connection connection, string connectionTypeStyleName)
        {
            return connection == null || string.IsNullOrEmpty(connection.ImageName) ? connectionTypeStyleName : "img" + connection.ID.ToString("N");
        }

        /// <summary>The image style of a kind: its large image, drawn 60 by 60.</summary>
        public static string GetDefaultHtmlStyle(Core.Graphics.IImage largeImage, string htmlStyleName, HtmlExportMode mode)
        {
            return largeImage == null ? string.Empty : InventoryManager.GetDefaultHtmlStyle(largeImage as Daldevel.Drawing.Image, htmlStyleName);
        }

        /// <summary>One row of an entry's block: its label and its value (HTML-encoded when asked).</summary>
        public static string GetLabelValueRow(string id, string label, string value, bool encode)
        {
            return "<div class=\"row\" id=\"" + WebUtility.HtmlEncode(id ?? string.Empty) + "\"><span class=\"label\">" + WebUtility.HtmlEncode(label ?? string.Empty)
                + "</span><span class=\"value\">" + (encode ? WebUtility.HtmlEncode(value ?? string.Empty) : value ?? string.Empty) + "</span></div>";
        }

        /// <summary>
        /// A password as the export writes it: in clear only when the export allows unencrypted
        /// passwords, else encrypted with the export's password (nothing without one).
        /// </summary>
        public static string GetProtectedBlock(string password, HtmlExportParameters parameters)
        {
            if (parameters == null || parameters.AllowUnencryptedPassword)
            {
                return WebUtility.HtmlEncode(password ?? string.Empty);
            }

            if (parameters.Password == null || parameters.Password.Length == 0)
            {
                return string.Empty;
            }

            var key = Daldevel.Utils.StringUtils.FromSecureString(parameters.Password);
            return "<span class=\"protected\">" + Daldevel.Cryptography.Managed.EncryptWithPasswordAsBase64String(password ?? string.Empty, key) + "</span>";
        }

        public static void WriteItemContentEnd(bool withImage, StringBuilder div)
        {
            WriteItemContentEnd(div);
        }

        public static void WriteItemContentStart(string htmlStyleName, string imageStyleName, bool withImage, StringBuilder div)
        {
            WriteItemContentStart(htmlStyleName, div);
            if (withImage)
            {
                div.Append("<img class=\"").Append(WebUtility.HtmlEncode(imageStyleName ?? string.Empty)).Append("\" />");
            }
        }

        public static void WriteItemContentEnd(StringBuilder div)
        {
            div.Append("</div>");
        }

        public static void WriteLabelRow(string id, string label, string value, StringBuilder html, bool encode)
        {
            html.Append(GetLabelValueRow(id, label, value, encode));
        }
        public static void WriteItemContentStart(string htmlStyleName, StringBuilder div)
        {
            div.Append("<div class=\"").Append(WebUtility.HtmlEncode(htmlStyleName ?? string.Empty)).Append("\">");
        }
    }
}
