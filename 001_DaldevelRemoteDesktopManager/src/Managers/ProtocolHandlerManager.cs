using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.Pam.Dto;
using Daldevel.Utils;

using System.Text.RegularExpressions;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ProtocolHandlerManager
    {
        /// <summary>
        /// Holds the values parse reads from one link; Process copies every property into the
        /// AutoOpenManager setting of the same meaning.
        /// </summary>
        public class ProtocolHandlerResult
        {
            public ProtocolHandlerAction Action { get; set; }

            public string ConnectionID { get; set; }

            public string CredentialID { get; set; }

            public string CustomField1 { get; set; }

            public string CustomField2 { get; set; }

            public string CustomField3 { get; set; }

            public string CustomField4 { get; set; }

            public string CustomField5 { get; set; }

            public string DataSourceID { get; set; }

            public string Department { get; set; }

            public string Domain { get; set; }

            public string DynamicCredentialID { get; set; }

            public string Filter { get; set; }

            public string HostName { get; set; }

            public System.Security.SecureString Password { get; set; }

            public string PortText { get; set; }

            public string RDGateway { get; set; }

            public string Repository { get; set; }

            public string TabPage { get; set; }

            public string TabTitle { get; set; }

            public string TemplateID { get; set; }

            public string UserName { get; set; }
        }

        public static string ExtractAccessRequestIDParameter(Uri url)
        {
            return ExtractUrlParameter(url, "?id=");
        }

        public static string ExtractDataSourceUrlOpenParameter(Uri url)
        {
            return ExtractUrlParameter(url, "?datasourceurlopen=");
        }

        public static string ExtractPAMCredentialOpenParameter(Uri url)
        {
            return ExtractUrlParameter(url, "?credentialopen=");
        }

        public static string ExtractRepositoryUrlOpenParameter(Uri url)
        {
            return ExtractUrlParameter(url, "?repositoryurlopen=");
        }

        public static string ExtractSessionUrlOpenParameter(Uri url)
        {
            return ExtractUrlParameter(url, "?sessionurlopen=");
        }

        public static string ExtractUrlDefaultParameter(Uri url)
        {
            return ExtractUrlParameter(url, "default/");
        }

        /// <summary>
        /// Splits the query on '&amp;', takes the first segment that starts with the prefix, then
        /// splits that segment on spaces and returns its second piece. A null Uri, no matching
        /// segment or a segment without a space gives an empty string. A non-empty Uri.Query starts
        /// with '?', so prefixes beginning with '?' can only match the first segment. Example:
        /// query "?id=a b&amp;x" with prefix "?id=" selects "?id=a b", which splits to ["?id=a",
        /// "b"] and returns "b".
        /// </summary>
        private static string ExtractUrlParameter(Uri uriName, string sUrlParameter)
        {
            if (uriName == null)
            {
                return string.Empty;
            }

            string[] splittedUrlParam = uriName.Query.Split('&');

            int nIndexOf = indexOfUrlParameter(splittedUrlParam, sUrlParameter);
            if (nIndexOf < 0)
            {
                return string.Empty;
            }

            // Text after a second space is dropped, because only piece 1 is returned.
            splittedUrlParam = splittedUrlParam[nIndexOf].Split(' ');

            if ((splittedUrlParam == null) || (splittedUrlParam.Length < 2))
            {
                return string.Empty;
            }

            return splittedUrlParam[1];
        }

        /// <summary>
        /// Both sides are lower-cased, so the prefix match ignores case. Returns the index of the
        /// first match, or -1 when none matches.
        /// </summary>
        private static int indexOfUrlParameter(string[] urlParams, string sUrlParameter)
        {
            for (int i = 0; i < urlParams.Length; i++)
            {
                if (urlParams[i].ToLower().StartsWith(sUrlParameter.ToLowerInvariant()))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// A missing key gives an empty string rather than null, so callers can test with
        /// IsNullOrEmpty or chain ToSecureString. Keys must be passed upper-case to match the ones
        /// parseQueryString stores.
        /// </summary>
        private static string getUrlParameter(Dictionary<string, string> dict, string sKey, bool decode = true)
        {
            if (!dict.ContainsKey(sKey))
            {
                return string.Empty;
            }

            if (!decode)
            {
                return dict[sKey];
            }

            return HtmlUtils.UrlDecode(dict[sKey]);
        }

        /// <summary>
        /// Takes the text after the first '?', or the whole string when there is none, since
        /// IndexOf's -1 plus one is 0. It splits that text on '&amp;' and keeps only pieces that
        /// split on a space into exactly two parts, keyed by the upper-cased first part. Example:
        /// "?h srv&amp;u bob&amp;junk" gives {H: srv, U: bob}, and "junk" is dropped. A repeated
        /// key makes Dictionary.Add throw.
        /// </summary>
        private static Dictionary<string, string> parseQueryString(string url)
        {
            string[] urlArr = url.Substring(url.IndexOf("?", StringComparison.Ordinal) + 1).Split('&');
            Dictionary<string, string> dict = new Dictionary<string, string>();

            foreach (string element in urlArr)
            {
                string[] kv = element.Split(' ');
                if (kv.Length == 2)
                {
                    dict.Add(key: kv[0].ToUpper(), value: kv[1]);
                }
            }

            return dict;
        }

        public static string GenerateAccessRequestUri(ProtocolHandlerAction action, string accessRequestID)
        {
            // The enum is formatted by its member name, appended directly after "ara".
            return string.Format("daldevel://ara{0} -id {1}", action, accessRequestID);
        }

        public static string GenerateFilterUri(string value)
        {
            // A null or empty value gives an empty string, so the result can be appended as-is.
            return !string.IsNullOrEmpty(value) ? $"?filter {value}" : string.Empty;
        }

        public static string GeneratePamCheckoutUri(PamCheckout pamCheckout, ProtocolHandlerAction action)
        {
            if (pamCheckout == null)
            {
                return string.Empty;
            }

            string exportValue;
            // Only Edit and Open map to a CredentialPamSecretAction value. Any other action, like
            // a null checkout, yields an empty string.
            switch (action)
            {
                case ProtocolHandlerAction.Edit:
                    exportValue = CredentialPamSecretAction.Edit;
                    break;
                case ProtocolHandlerAction.Open:
                    exportValue = CredentialPamSecretAction.Open;
                    break;
                default:
                    exportValue = String.Empty;
                    break;
            }

            if (string.IsNullOrEmpty(exportValue))
            {
                return string.Empty;
            }

            return string.Format("daldevel://cpam/{0}/{1}", pamCheckout.ID, exportValue);
        }

        public static string GenerateUri(Connection connection, ProtocolHandlerAction action)
        {
            if (connection == null)
            {
                return string.Empty;
            }

            string actionValue;
            // Every action other than Edit, Inventory and Open falls back to "openinpopup".
            switch (action)
            {
                case ProtocolHandlerAction.Edit:
                    actionValue = "edit";
                    break;
                case ProtocolHandlerAction.Inventory:
                    actionValue = "inventory";
                    break;
                case ProtocolHandlerAction.Open:
                    actionValue = "open";
                    break;
                default:
                    actionValue = "openinpopup";
                    break;
            }

            string sOptionalLocalDataSourceId;
            // Templates use the "cte" form with no data source segment and return before the
            // private check.
            if (connection.IsTemplate)
            {
                return string.Format("daldevel://cte/{0}/{1}/{2}", ProductVersion.MajMin(), connection.ID, actionValue);
            }
            else
            {
                sOptionalLocalDataSourceId = RepositoryManager.CurrentLocalRepository.RepositoryID;
            }

            // Private connections carry the user info ID in the data source segment instead of the
            // local repository ID.
            if (connection.IsPrivate)
            {
                sOptionalLocalDataSourceId = SecurityManager.UserInfoIDValue;
            }

            return string.Format("daldevel://c/{0}/{1}/{2}/{3}", ProductVersion.MajMin(), sOptionalLocalDataSourceId, connection.ID, actionValue);
        }

        public static string GenerateUriAction(ProtocolHandlerAction action, string parameter = null)
        {
            // With a parameter, the link carries it after an "-openindatasource" switch. Otherwise
            // only the action name follows "open/".
            if (!string.IsNullOrEmpty(parameter))
            {
                return string.Format("daldevel://open/{0} -openindatasource {1}", action, parameter);
            }
            else
            {
                return string.Format("daldevel://open/{0}", action);
            }
        }

        /// <summary>
        /// Returns null on every path; the method's effect is the AutoOpenManager state it sets.
        /// </summary>
        public static int? Process(string argument)
        {
            ProtocolHandlerResult result = parse(argument);

            // A link is ignored, leaving AutoOpenManager untouched, unless it names at least one
            // of data source, connection, template, filter or host.
            if ((result == null) || ((string.IsNullOrEmpty(result.DataSourceID)) && (string.IsNullOrEmpty(result.ConnectionID)) && (string.IsNullOrEmpty(result.TemplateID)) && (string.IsNullOrEmpty(result.Filter)) && (string.IsNullOrEmpty(result.HostName))))
            {
                return null;
            }

            AutoOpenManager.Action = result.Action;
            AutoOpenManager.DataSourceID = StringUtils.ToGuid(result.DataSourceID);
            // ConnectionIDs is always a one-element array built from ConnectionID, even when
            // ConnectionID is empty.
            AutoOpenManager.ConnectionIDs = new Guid[] { StringUtils.ToGuid(result.ConnectionID) };
            AutoOpenManager.CredentialID = result.CredentialID;
            AutoOpenManager.DynamicCredentialID = result.DynamicCredentialID;
            AutoOpenManager.Department = result.Department;
            AutoOpenManager.Repository = result.Repository;
            AutoOpenManager.HostName = result.HostName;
            AutoOpenManager.PortText = result.PortText;
            AutoOpenManager.UserName = result.UserName;
            AutoOpenManager.Domain = result.Domain;
            AutoOpenManager.Password = result.Password;
            AutoOpenManager.RDGateway = result.RDGateway;
            AutoOpenManager.TabPageText = result.TabPage;
            AutoOpenManager.TabTitle = result.TabTitle;
            AutoOpenManager.TemplateID = result.TemplateID;
            AutoOpenManager.Filter = result.Filter;
            AutoOpenManager.CustomField1 = result.CustomField1;
            AutoOpenManager.CustomField2 = result.CustomField2;
            AutoOpenManager.CustomField3 = result.CustomField3;
            AutoOpenManager.CustomField4 = result.CustomField4;
            AutoOpenManager.CustomField5 = result.CustomField5;

            return null;
        }

        /// <summary>
        /// Returns null for empty input, a malformed URI or an unrecognised host. Otherwise it
        /// returns a result whose string fields are empty when their key is absent, with TabTitle
        /// the exception.
        /// </summary>
        private static ProtocolHandlerResult parse(string argument)
        {
            if (string.IsNullOrEmpty(argument))
            {
                return null;
            }

            // The whole argument goes through HtmlUtils.UrlDecode before anything else. TrimEnd
            // then removes every trailing slash.
            string absoluteUriOriginal = HtmlUtils.UrlDecode(argument);
            while (absoluteUriOriginal.EndsWith("/"))
            {
                absoluteUriOriginal = absoluteUriOriginal.TrimEnd('/');
            }

            string absoluteUri = absoluteUriOriginal;

            absoluteUri = absoluteUri.Replace("& ", "&" + " ");
            // Each "> " becomes ">" followed by a newline.
            absoluteUri = absoluteUri.Replace("> ", ">" + Environment.NewLine);
            // The pattern matches the text between `href = "` and the next quote. The first match,
            // with its '&' characters removed, replaces every match. When nothing matches, the
            // text is unchanged.
            string hrefPattern = @"(?<=href = "")(.*?)(?="")";
            string hrefValue = Regex.Match(absoluteUri, hrefPattern).ToString().Replace("&", string.Empty);
            absoluteUri = Regex.Replace(absoluteUri, hrefPattern, hrefValue);

            // Only a well-formed absolute URI continues, so anything the steps above leave
            // malformed gives null.
            if (!Uri.IsWellFormedUriString(absoluteUri, UriKind.Absolute))
            {
                return null;
            }

            Uri uri = new Uri(absoluteUri);

            // Upper-casing the host makes the action choice case-insensitive. "C" and
            // "OPENINPOPUP" both select the pop-up action.
            string host = uri.Host.ToUpperInvariant();

            Dictionary<string, string> paramList = parseQueryString(uri.Query);

            ProtocolHandlerAction action = default(ProtocolHandlerAction);

            switch (host)
            {
                case "C":
                    action = ProtocolHandlerAction.OpenInPopup;
                    break;
                case "OPENINPOPUP":
                    action = ProtocolHandlerAction.OpenInPopup;
                    break;
                case "OPEN":
                    action = ProtocolHandlerAction.Open;
                    break;
                case "EDIT":
                    action = ProtocolHandlerAction.Edit;
                    break;
                case "INVENTORY":
                    action = ProtocolHandlerAction.Inventory;
                    break;
            }

            // An unlisted host leaves the action at the enum's default value, which counts as no
            // match and gives null.
            if (action == default(ProtocolHandlerAction))
            {
                return null;
            }

            ProtocolHandlerResult data = new ProtocolHandlerResult();

            data.Domain = getUrlParameter(paramList, "DM");
            data.DynamicCredentialID = getUrlParameter(paramList, "DCID");
            data.TemplateID = getUrlParameter(paramList, "TID");
            data.ConnectionID = getUrlParameter(paramList, "CID");
            // The raw DSID value is passed through ApplicationHelper.NormalizeDataSourceID before
            // it is stored.
            data.DataSourceID = ApplicationHelper.NormalizeDataSourceID(getUrlParameter(paramList, "DSID"));
            data.Department = getUrlParameter(paramList, "DP");
            data.Action = action;
            data.UserName = getUrlParameter(paramList, "U");
            data.Repository = getUrlParameter(paramList, "RP");
            data.HostName = getUrlParameter(paramList, "H");
            data.RDGateway = getUrlParameter(paramList, "GW");
            // HOST is read only when H is missing or empty, so H wins when both are present.
            if (string.IsNullOrEmpty(data.HostName))
            {
                data.HostName = getUrlParameter(paramList, "HOST");
            }
            data.PortText = getUrlParameter(paramList, "PORT");
            data.CustomField1 = getUrlParameter(paramList, "CF1");
            data.CustomField2 = getUrlParameter(paramList, "CF2");
            string tabTitle = getUrlParameter(paramList, "TT");
            // When PASS is absent, the empty string is what gets converted by ToSecureString.
            data.Password = getUrlParameter(paramList, "PASS").ToSecureString();
            data.CustomField3 = getUrlParameter(paramList, "CF3");
            data.CustomField4 = getUrlParameter(paramList, "CF4");
            data.CustomField5 = getUrlParameter(paramList, "CF5");
            data.TabPage = getUrlParameter(paramList, "TP");
            // TabTitle is assigned only for a non-empty TT, so it stays null rather than empty
            // when absent, unlike the other string fields.
            if (!string.IsNullOrEmpty(tabTitle))
            {
                data.TabTitle = tabTitle;
            }

            // FT supplies the filter, one of the five values Process accepts as enough to act on a
            // link.
            data.Filter = getUrlParameter(paramList, "FT");

            return data;
        }
    }
}
