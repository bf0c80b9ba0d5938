/*
 * Describes the custom "Other" data entry type, whose content is a list of name/value pairs, for
 * export and reporting. ExportToXml writes the pairs as an Others block, and the two CSV methods
 * flatten them into matching header and value arrays. These three methods first call
 * GetDataEntryConnectionTypeInfo: with no result, the XML export falls back to the base class and
 * the CSV methods return null. Html builds a report table from the same pairs, where protected
 * values carry a password that is chosen from favorites or login history before the rows are
 * built.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.DataSource;
using Daldevel.RemoteDesktopManager.Attributes;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.IO;
using Daldevel.RemoteDesktopManager.DataSourceTask;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;


namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntryOtherConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryOtherConnectionTypeDescriptor() : base((BusinessResources.DataEntryConnectionType_Custom), DataEntryConnectionType.Custom, (SvgNames.Other))
        {

        }
   

        public override DataEntryCategory Category
        {
            get { return DataEntryCategory.Other; }
        }

        public override string ExportToXml(Connection connection)
        {
            // A null result means this connection has no info for this type, so the generic base
            // export is used in place of the Others block.
            var showCredentialEntry = GetDataEntryConnectionTypeInfo(connection);

            if (showCredentialEntry == null)
            {
                return base.ExportToXml(connection);
            }

            var others = connection.DataEntry.GetDataEntryOtherValues(showCredentialEntry);
            var builder = new StringBuilder();

            // The block opens and closes with a blank line inside it, and it is still written,
            // empty, when the pair list is null.
            builder.AppendLine("  <Others>");
            builder.AppendLine("");

            if (others != null)
            {
                others.ToList().ForEach(other => 
                {
                    // Each pair becomes one Other element with Name and Value children, in the
                    // list's order.
                    builder.AppendLine("    <Other>");
                    builder.AppendLine("      " + GetXmlNode("Name", other.Name));
                    builder.AppendLine("      " + GetXmlNode("Value", other.Value));
                    builder.AppendLine("    </Other>");

                });
            }

            builder.AppendLine("");
            builder.AppendLine("  </Others>");

            return builder.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            var showCredentialEntry = GetDataEntryConnectionTypeInfo(connection);

            // GetCsvValues returns null under the same condition, so headers and values are either
            // both present or both absent.
            if (showCredentialEntry == null)
            {
                return null;
            }

            var others = connection.DataEntry.GetDataEntryOtherValues(null);
            // Two headers per pair, numbered from 1: for three pairs the list holds six headers,
            // from "      <Name>1" and "      <Value>1" through "      <Value>3".
            var Fields = new List<string>(others.Length * 2);

            for (int i = 0; i < others.Length; i++)
            {
                string number = (i + 1).ToString();
                Fields.Add("      <Name>" + number);
                Fields.Add("      <Value>" + number);
            }

            return Fields.ToArray();
        }

        public override string[] GetCsvValues(Connection connection)
        {
            var showCredentialEntry = GetDataEntryConnectionTypeInfo(connection);

            if (showCredentialEntry == null)
            {
                return null;
            }

            DataEntryOtherValue[] others = connection.DataEntry.GetDataEntryOtherValues(null);

            // Order matches GetCsvColumns: pair i fills indexes 2i (name) and 2i+1 (value).
            var fields = new List<string>(others.Length * 2);
            others.ForEach(other => 
            {
                fields.Add(other.Name);
                fields.Add(other.Value);
            });

            return fields.ToArray();
        }

        /// <summary>
        /// Appends a titled table of the entry's pairs to ht, followed by optional separator lines,
        /// and returns true on every path through this method; sender and group are not read.
        /// </summary>
        public bool Html(object sender, Connection conn, HtmlTable ht, string group)
        {

            var data = conn.DataEntry;

            HtmlExportParameters parameters = new HtmlExportParameters();


            // The favorites connection info supplies the first candidate password for protected
            // values.
            var connectionInfo = Managers.Favorites.GetConnectionInfo(conn);
            if (connectionInfo != null)
            {
                parameters.Password = connectionInfo.Password;
            }


            // When the favorites UI is enabled, the password from the latest login replaces the
            // one taken above.
            if (Managers.Favorites.IsFavoriteUIEnabled(conn, true))
            {
                var loginInfo = OpenConnectionHistory.GetLatestLoginInfo(conn);

                // loginInfo is dereferenced without a null check, unlike connectionInfo above.
                parameters.Password = loginInfo.Password;
            }


            // Select is lazy, so these rows are produced only when the sequence is enumerated,
            // after the password above has been settled.
            var others = data.GetDataEntryOtherValues(null).
                Select(other =>
                    {
                        var cells = new List<OverviewTable.Entry>(2);
                        cells.Add(new OverviewTable.Entry(other.Name));
                        // Protected values are added with the password and a false flag; other
                        // values are added as plain text.
                        if (other.IsProtected)
                        {
                            cells.Add(new OverviewTable.Entry(other.Value, parameters.Password, false));
                        }
                        else
                        {
                            cells.Add(new OverviewTable.Entry(other.Value));
                        }

                        return cells.ToArray();
                    }
                );

            var info = new Daldevel.Reports.Html.Fields.Table(BusinessResources.DataEntryCredentialEntry, others);

            ht.Add(info);

            // The rule and the break are skipped together when Params.SkipHtmlLines is set.
            if (!Params.SkipHtmlLines) ht.Add(new Daldevel.Reports.Html.Fields.Html("<hr/>"));
            if (!Params.SkipHtmlLines) ht.Add(new Daldevel.Reports.Html.Fields.Html("<br/>"));



            return true;
        }

    }
}
