using System.Collections.Generic;
using System.Linq;
using Daldevel.Reports.Html.Fields;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// An entry's part of the HTML overview: the fields its kind adds, in order.
    /// </summary>
    public class HtmlTable
    {
        public List<HtmlField> Fields { get; } = new List<HtmlField>();

        public void Add(HtmlField field)
        {
            Fields.Add(field);
        }

        public string ToHtml()
        {
            return string.Concat(Fields.Select(f => f.ToHtml()));
        }
    }

    /// <summary>Settings of the HTML overview.</summary>
    public class HtmlOverviewParameters
    {
        /// <summary>When set, no separator lines are written between the parts.</summary>
        public bool SkipHtmlLines { get; set; }
    }

    /// <summary>
    /// The logins used to open entries. This host keeps none apart from the entry: the latest
    /// login of an entry is its own user name and password.
    /// </summary>
    public static class OpenConnectionHistory
    {
        public static LoginInfo GetLatestLoginInfo(Connection connection)
        {
            return new LoginInfo { UserName = connection.HostUserName, Password = Daldevel.Utils.StringUtils.ToSecureString(connection.HostPassword ?? string.Empty) };
        }
    }

    /// <summary>A user name and password an entry was opened with.</summary>
    public class LoginInfo
    {
        public string UserName { get; set; }

        public System.Security.SecureString Password { get; set; }
    }
}
