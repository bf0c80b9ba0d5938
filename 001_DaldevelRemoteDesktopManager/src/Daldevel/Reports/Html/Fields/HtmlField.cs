using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Reports.Html.Fields
{
    /// <summary>One piece of an entry's part of the HTML overview.</summary>
    public abstract class HtmlField
    {
        public abstract string ToHtml();
    }

    /// <summary>
    /// A titled table, one row a line of cells; a password cell shows its encrypted copy (the page
    /// reveals it on demand), any other cell its text.
    /// </summary>
    public class Table : HtmlField
    {
        public Table(string title, IEnumerable<OverviewTable.Entry[]> rows)
        {
            Title = title;
            Rows = rows?.ToArray() ?? new OverviewTable.Entry[0][];
        }

        public string Title { get; }

        public OverviewTable.Entry[][] Rows { get; }

        public override string ToHtml()
        {
            var html = new StringBuilder("<table><caption>").Append(WebUtility.HtmlEncode(Title ?? string.Empty)).Append("</caption>");
            foreach (var row in Rows)
            {
                html.Append("<tr>");
                foreach (var cell in row)
                {
                    html.Append("<td>");
                    if (cell.IsPassword)
                        html.Append("<span class=\"password\" id=\"").Append(cell.ID).Append("\" data-encrypted=\"").Append(WebUtility.HtmlEncode(cell.EncryptedData ?? string.Empty)).Append("\"></span>");
                    else
                        html.Append(cell.Bold ? "<b>" : string.Empty).Append(WebUtility.HtmlEncode(cell.Value ?? string.Empty)).Append(cell.Bold ? "</b>" : string.Empty);
                    html.Append("</td>");
                }
                html.Append("</tr>");
            }
            return html.Append("</table>").ToString();
        }
    }

    /// <summary>Markup written as it is given.</summary>
    public class Html : HtmlField
    {
        public Html(string html)
        {
            Content = html;
        }

        public string Content { get; }

        public override string ToHtml() => Content ?? string.Empty;
    }
}
