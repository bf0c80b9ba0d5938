/*
 * Static helpers that append HTML fragments (headings, table rows, bar-chart rows and nested div
 * containers) to a caller-owned StringBuilder, plus a boolean search descriptor. Callers build a
 * section by calling BeginTable, then row helpers, then EndTable. BeginTable opens three divs and
 * EndTable closes exactly three, so the two must stay paired. Export wraps a data source's own
 * information HTML in a complete page with an embedded stylesheet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;
using Daldevel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DataSourceInformationManager
    {
        /// <summary>
        /// Writes an h2 heading. It writes nothing when sb is null or name is empty. An empty
        /// cssClass drops the class attribute instead of writing an empty one.
        /// </summary>
        public static void AddHeader(StringBuilder sb, string name, string cssClass = "HeaderTitle")
        {
            if (sb == null)
                return;

            if (string.IsNullOrEmpty(name))
                return;

            if (String.IsNullOrEmpty(cssClass))
            {
                sb.AppendFormat("<h2>{0}</h2>", name);
            }
            else
            {
                sb.AppendFormat("<h2 class=\"{1}\">{0}</h2>", name, cssClass);
            }

            sb.AppendLine();
        }

        public static void AddHeaderRow(StringBuilder sb, IEnumerable<string> values, string cssClass = "label")
        {
            // Materialising once lets Count, First and Skip walk the same list without enumerating
            // the source again. A null values throws here, and sb is not checked for null.
            values = values.ToList();

            int count = values.Count();

            if (count == 0)
                return;

            sb.AppendLine("<tr>");

            string valueFirstItem = values.First();

            // The first value becomes a header cell spanning two columns. Each remaining value
            // becomes a plain cell. For example, {"Name","A","B"} gives one th and two td cells.
            sb.AppendFormat("<th colspan=\"2\">{0}</th>", valueFirstItem, cssClass);
            sb.AppendLine();

            values.Skip(1).ForEach(item =>
                {
                    sb.AppendFormat("<td>{0}</td>", item, cssClass);
                    sb.AppendLine();
                });

            sb.AppendLine("</tr>");
        }

        public static void AddRow(StringBuilder sb, IEnumerable<string> values, string cssClassFirstItem = "value", string cssClass = "value")
        {
            // Same layout as AddHeaderRow, except the first value is an ordinary td with no
            // colspan. An empty sequence writes nothing, not even an empty tr.
            values = values.ToList();

            int count = values.Count();

            if (count == 0)
                return;

            sb.AppendLine("<tr>");

            string valueFirstItem = values.First();

            sb.AppendFormat("<td>{0}</td>", valueFirstItem, cssClassFirstItem);
            sb.AppendLine();

            values.Skip(1).ForEach(item =>
                {
                    sb.AppendFormat("<td>{0}</td>", item, cssClass);
                    sb.AppendLine();
                });

            sb.AppendLine("</tr>");
        }


        /// <summary>
        /// Appends a blank spacer row: one cell holding a non-breaking space across colSpan
        /// columns. The default of 3 matches the label, value and sub-value cells written by the
        /// other AddRow overloads.
        /// </summary>
        public static void AddRow(StringBuilder sb, int colSpan = 3)
        {
            if (sb == null)
                return;

            sb.AppendLine("<tr>");

            sb.AppendFormat("<td colspan=\"{0}\">&#160;</td>", colSpan);
            sb.AppendLine();

            sb.AppendLine("</tr>");
        }

        public static void AddRow(StringBuilder sb, string label, bool value, string subValue = null)
        {
            if (sb == null)
                return;

            sb.AppendLine("<tr>");

            sb.AppendFormat("<th scope=\"row\">{0}</th>", label);
            sb.AppendLine();

            // true gives class "check success" and false gives "error alert". The cell holds only
            // a non-breaking space, so the CSS classes supply the visible mark.
            sb.AppendFormat("<td class=\"{0} {1}\">&#160;</td>", value ? "check" : "error", value ? "success" : "alert");
            sb.AppendLine();

            // Without a sub-value, a placeholder cell is still written so every row keeps three
            // cells and lines up with the spacer row's default span.
            if (!string.IsNullOrEmpty(subValue))
            {
                sb.AppendFormat("<td class=\"value\">{0}</td>", subValue);
            }
            else
            {
                sb.Append("<td>&#160;</td>");
            }

            sb.AppendLine();
            sb.AppendLine("</tr>");
        }

        public static void AddRow(StringBuilder sb, string label, string value, string subValue = null, string valueToolTip = null, string subValueToolTip = null)
        {
            if (sb == null)
                return;

            sb.AppendLine("<tr>");

            sb.AppendFormat("<th scope=\"row\">{0}</th>", label);
            sb.AppendLine();

            // An empty or null tooltip writes title="", so the attribute is always present. Label,
            // value and tooltip text are inserted as given.
            sb.AppendFormat("<td class=\"value\" title=\"{1}\">{0}</td>", value, String.IsNullOrEmpty(valueToolTip) ? string.Empty : string.Format("{0}", valueToolTip));
            sb.AppendLine();

            if (!string.IsNullOrEmpty(subValue))
            {
                sb.AppendFormat("<td class=\"value\" title=\"{1}\">{0}</td>", subValue, String.IsNullOrEmpty(subValueToolTip) ? string.Empty : string.Format("{0}", subValueToolTip));
            }
            else
            {
                sb.Append("<td>&#160;</td>");
            }

            sb.AppendLine();
            sb.AppendLine("</tr>");
        }
        /// <summary>
        /// Writes a label cell and a cell with a bar whose width is the percent. For example, 42.5
        /// gives width:42.5%. The value is not clamped, and sb is not checked for null.
        /// </summary>
        public static void AddRowBarChart(StringBuilder sb, string label, double percent, string description)
        {
            sb.AppendLine("<tr>");

            sb.AppendFormat("<th scope=\"row\">{0}</th>", label);
            sb.AppendLine();

            sb.AppendLine("<td>");

            sb.AppendLine("<div class=\"bar-chart\">");
            // Percent is written with the invariant culture so the CSS width always uses a dot
            // as decimal separator; values of 100 or more also get the bg-success class.
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<div class=\"bar {2}\" style=\"width:{0}%\">{1}</div>", percent, description, percent >= 100 ? "bg-success" : string.Empty);
            sb.AppendLine();
            sb.AppendLine("</div>");

            sb.AppendLine("</td>");

            sb.AppendLine("</tr>");
        }

        /// <summary>
        /// Opens a div with the given class and writes name as its content, but never closes it.
        /// The caller must append the matching closing div tag.
        /// </summary>
        public static void BeginHeader(StringBuilder sb, string name, string cssClass = "Container")
        {
            InternalAddHeader(sb, "<div", cssClass, name);
        }

        /// <summary>
        /// Writes in this order: an outer div, an optional h2 (skipped when name is empty), then
        /// two more divs from BeginInnerContainer. That makes three open divs in total, which
        /// EndTable closes.
        /// </summary>
        public static void BeginTable(StringBuilder sb, string name = null, string cssClass1 = "Container", string cssClass2 = "title", string cssClass3 = null)
        {
            if (sb == null)
                return;

            BeginContainer(sb, cssClass1);

            AddHeader(sb, name, cssClass2);

            BeginInnerContainer(sb, cssClass3);
        }


        /// <summary>
        /// Closes the three divs opened by BeginTable. Calling it without that earlier call
        /// unbalances the markup.
        /// </summary>
        public static void EndTable(StringBuilder sb)
        {
            if (sb == null)
                return;

            sb.AppendLine("</div>");

            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
        }


        /// <summary>
        /// Returns null for a null data source. Otherwise the body is the HTML produced by the data
        /// source's Information, the title is "Name - DataSourceType", and the head carries the
        /// embedded stylesheet text after PrepareCssText processes it.
        /// </summary>
        public static string Export(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
                return null;

            StringBuilder sb = new StringBuilder();
            var result = dataSource.Information.GetHtml();

            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");

            sb.AppendFormat("<title>{0} - {1}</title>", dataSource.Name, dataSource.DataSourceType);
            sb.AppendLine();

            sb.Append(ManifestManager.PrepareCssText(ManifestManager.GetText("Daldevel.RemoteDesktopManager.Embedded.dataSourceInformation.css")));
            sb.AppendLine();

            sb.AppendLine("</head>");
            sb.AppendLine("<body>");

            sb.Append(result);
            sb.AppendLine();

            sb.AppendLine("</body>");
            sb.AppendLine("</html>");

            return sb.ToString();
        }

        private static void BeginContainer(StringBuilder sb, string cssClass)
        {
            InternalAddHeader(sb, "<div", cssClass);
        }

        private static void BeginInnerContainer(StringBuilder sb, string cssClass)
        {
            InternalAddHeader(sb, "<div", cssClass);
            InternalAddHeader(sb, "<div");
        }

        /// <summary>
        /// Writes the tag, an optional class attribute and the closing angle bracket, then any
        /// content, then a newline. For example, ("&lt;div", "x", "T") gives &lt;div
        /// class="x"&gt;T. It writes nothing for a null sb or an empty tag.
        /// </summary>
        private static void InternalAddHeader(StringBuilder sb, string tag, string cssClass = null, string content = null)
        {
            if (sb == null)
                return;

            if (string.IsNullOrEmpty(tag))
                return;

            if (string.IsNullOrEmpty(cssClass))
            {
                sb.AppendFormat("{0}>", tag);
            }
            else
            {
                sb.AppendFormat("{0} class=\"{1}\">", tag, cssClass);
            }

            if (!string.IsNullOrEmpty(content))
            {
                sb.Append(content);
            }

            sb.AppendLine();
        }
    }


    public class SearchBoolDescriptor : SearchTextDescriptor
    {
        /// <summary>
        /// Excludes the item when data or connection is null. Otherwise it matches when the
        /// connection's boolean equals the searched value.
        /// </summary>
        public override bool IsIncluded(SearchItemData data, Connection connection)
        {
            if (data == null || connection == null)
                return false;            

            var value = GetBool(connection);
            var search = data.BoolValue;
            
            return value == search;
        }

        /// <summary>
        /// The base returns false, so unless a subclass overrides it, only a search for false
        /// matches.
        /// </summary>
        protected virtual bool GetBool(Connection connection)
        {
            return false;
        }
    }
}
