/*
 * Imports CSV password exports as Connection objects, with each concrete importer supplying the
 * column mapping through GetMapping and optionally reshaping rows or headers. Import(fileName)
 * checks that the file exists, loads it with Csv.LoadFromFile and hands it to Import(csv), which
 * builds one connection per row. ImportPasswordList instead merges rows that share a name and
 * group into a single web-browser connection holding a list of passwords. Both paths reset and
 * update the ParseCount, SkipCount and ErrorCount properties, so those values describe only the
 * most recent import call. Field values are looked up by header name through GetData, and groups
 * through GetGroup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Importers
{
    public abstract class CsvPasswordImporter
    {
        /// <summary>
        /// Holds, for each connection field, the name of the CSV column to read it from; a null or
        /// empty name means the field is not read, so GetData returns an empty string for it and
        /// GetGroup falls back to the current group.
        /// </summary>
        public class CsvImportMapping
        {
            public String NameFieldName { get; private set; }
            public String UrlFieldName { get; private set; }
            public String UserNameFieldName { get; private set; }
            public String PasswordFieldName { get; private set; }
            public String DescriptionFieldName { get; private set; }
            public String DomainFieldName { get; private set; }
            public String GroupFieldName { get; private set; }

            /// <summary>
            /// Leaves GroupFieldName and DomainFieldName null, so mappings built this way always
            /// produce empty domains and place connections in the current group.
            /// </summary>
            public CsvImportMapping(String nameFieldName, String urlFieldName, String userNameFieldName, String passwordFieldName, String descriptionFieldName)
            {
                this.NameFieldName = nameFieldName;
                this.UrlFieldName = urlFieldName;
                this.UserNameFieldName = userNameFieldName;
                this.PasswordFieldName = passwordFieldName;
                this.DescriptionFieldName = descriptionFieldName;
            }

            /// <summary>
            /// Argument order differs from the shorter constructor: the group comes first and the
            /// domain sits between the user name and the password.
            /// </summary>
            public CsvImportMapping(String groupFieldName, String nameFieldName, String urlFieldName, String userNameFieldName, String domainFieldName, String passwordFieldName, String descriptionFieldName)
            {
                this.GroupFieldName = groupFieldName;
                this.NameFieldName = nameFieldName;
                this.UrlFieldName = urlFieldName;
                this.UserNameFieldName = userNameFieldName;
                this.DomainFieldName = domainFieldName;
                this.PasswordFieldName = passwordFieldName;
                this.DescriptionFieldName = descriptionFieldName;
            }
        }

        /// <summary>
        /// Get the number of connection which have failed to be parsed.
        /// </summary>
        public int ErrorCount { get; private set; }

        /// <summary>
        /// Get a character to be used to replace the separator inside fields.
        /// </summary>
        public virtual char EscapeCharacter
        {
            get { return '^'; }
        }

        /// <summary>
        /// Get a boolean indicating if the csv file contains a header.
        /// </summary>
        public virtual bool HasHeader
        {
            // When overridden to return false, both import methods install GetDynamicHeader() as
            // the header and pass null to GetMapping; Import(fileName) also passes the value to
            // Csv.LoadFromFile.
            get { return true; }
        }

        /// <summary>
        /// Get the number of connections which have been successfully parsed.
        /// </summary>
        public int ParseCount { get; private set; }

        /// <summary>
        /// Get the character to used as a separator.
        /// </summary>
        public virtual char Separator
        {
            get { return ';'; }
        }

        /// <summary>
        /// Get the number of connection which have been skipped because they are not using a compatible format.
        /// </summary>
        public int SkipCount { get; private set; }

        /// <summary>
        /// Get the field value.
        /// </summary>
        /// <param name="csvRow">The object from which to get the field value.</param>
        /// <param name="header">The header from which to search for the field.</param>
        /// <param name="tag">The field to search for.</param>
        /// <returns>The field data if found or empty.</returns>
        public static String GetData(CsvRow csvRow, String[] header, String tag)
        {
            // An empty tag means the mapping has no column for this field, so no header search is
            // done.
            if (String.IsNullOrEmpty(tag))
            {
                return String.Empty;
            }

            // Header and tag are compared with quotes removed and in upper case, so a header
            // "\"User Name\"" matches the tag "user name"; with duplicate headers the first
            // matching column wins, and its index selects the row value.
            for (int i = 0; i < header.Length; i++)
            {
                if (Daldevel.Utils.StringUtils.RemoveQuotes(header[i]).ToUpperInvariant() == Daldevel.Utils.StringUtils.RemoveQuotes(tag).ToUpperInvariant())
                {
                    return StringUtils.RemoveQuotes(csvRow.Values[i]);
                }
            }
            // A mapped column absent from the header yields an empty value rather than an error.
            return String.Empty;
        }

        /// <summary>
        /// Imports the content of a csv file as a data entry.
        /// </summary>
        /// <param name="fileName">The file from which to import the data.</param>
        /// <param name="dataEntry">Specifies if the imported repositories are to be data entries.</param>
        /// <param name="dataEntryConnectionType">Specifies the type of data entry if they are any.</param>
        /// <returns>An array of <see cref="Connection">repositories</see>.</returns>
        public Connection[] Import(String fileName, bool dataEntry, DataEntryConnectionType dataEntryConnectionType)
        {
            // A missing file is reported to the user and yields an empty array instead of an
            // exception.
            if (!File.Exists(fileName))
            {
                UIService.ShowErrorMessage(String.Format(MsgResources.FileNotFound, fileName), false);
                return new Connection[0];
            }
            // HasHeader tells the loader whether the first line is a header rather than data.
            return Import(Csv.LoadFromFile(fileName, HasHeader), dataEntry, dataEntryConnectionType);
        }

        /// <summary>
        /// Imports the content of a csv file.
        /// </summary>
        /// <param name="csv">The csv data to import.</param>
        /// <param name="dataEntry">Specifies if the imported repositories are to be data entries.</param>
        /// <param name="dataEntryConnectionType">Specifies the type of data entry if they are any.</param>
        /// <returns>An array of <see cref="Connection">repositories</see>.</returns>
        public Connection[] Import(Csv csv, bool dataEntry, DataEntryConnectionType dataEntryConnectionType)
        {
            // A null csv returns an empty array without any message.
            if (csv == null)
            {
                return new Connection[0];
            }
            // The dynamic header is installed before rows are checked, so later lookups by column
            // name work for headerless formats.
            if (!HasHeader)
            {
                csv.SetHeader(this.GetDynamicHeader());
            }
            if (csv.Rows.Length == 0)
            {
                UIService.ShowErrorMessage(String.Format(MsgResources.UnableToLoadTheData, new object[0]), false);
                return new Connection[0];
            }

            // GetMapping receives null when the format has no header or the header is empty, while
            // csv.Header is still used for every lookup below.
            String[] header = null;
            if (HasHeader && csv.Header.Length != 0)
            {
                header = csv.Header;
            }

            CsvImportMapping mapping = this.GetMapping(header);
            // A null mapping means the importer does not recognise the format; the import stops
            // without showing a message here.
            if (mapping == null)
            {
                return new Connection[0];
            }

            List<Connection> connections = new List<Connection>();

            // Counters are reset on each call, so they report only this import.
            ParseCount = 0;
            ErrorCount = 0;
            SkipCount = 0;

            // One-based row number used only in the error log; it is incremented before the try
            // block, so skipped rows are counted too.
            int i = 0;

            foreach (CsvRow row in csv.Rows)
            {
                i++;

                try
                {
                    // Rows are transformed before the length check so subclasses can reshape a row
                    // into the expected column layout.
                    CsvRow csvRow = this.TransformCsvFormat(row);
                    // Rows with fewer values than header columns are skipped, which also keeps the
                    // index used by GetData inside the row.
                    if (csvRow.Values.Length < csv.Header.Length)
                    {
                        SkipCount = SkipCount + 1;
                        continue;
                    }
                    // Created as RDPConfigured, but every branch below overwrites ConnectionType.
                    Connection connection = ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
                    connection.Name = CsvPasswordImporter.GetData(csvRow, csv.Header, mapping.NameFieldName);
                    connection.Description = CsvPasswordImporter.GetData(csvRow, csv.Header, mapping.DescriptionFieldName);

                    // Web entries, serial entries and all other data entry types (stored as
                    // Credential entries) use different target properties; without dataEntry a
                    // web-browser connection with plain credentials is built.
                    if (dataEntry)
                    {
                        if (dataEntryConnectionType == DataEntryConnectionType.Web)
                        {
                            connection.ConnectionType = ConnectionType.DataEntry;

                            connection.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(DataEntryConnectionType.Web, String.Empty));

                            connection.DataEntry.WebUserName = GetData(csvRow, csv.Header, mapping.UserNameFieldName);
                            connection.DataEntry.WebDomain = GetData(csvRow, csv.Header, mapping.DomainFieldName);
                            connection.DataEntry.WebPassword = GetData(csvRow, csv.Header, mapping.PasswordFieldName);
                            connection.DataEntry.Url = GetData(csvRow, csv.Header, mapping.UrlFieldName);
                            connection.OpenEmbedded = true;

                            // An empty name takes the URL, so a row holding only a URL still gets
                            // a visible name.
                            if (String.IsNullOrEmpty(connection.Name))
                            {
                                connection.Name = connection.DataEntry.Url;
                            }

                            // A row is skipped only when every read field is empty; this check
                            // runs after the name fallback, so a URL-only row is kept.
                            if (String.IsNullOrEmpty(connection.Name) && String.IsNullOrEmpty(connection.Description) &&
                                String.IsNullOrEmpty(connection.DataEntry.WebUserName) && String.IsNullOrEmpty(connection.DataEntry.WebDomain) && String.IsNullOrEmpty(connection.DataEntry.WebPassword) &&
                                String.IsNullOrEmpty(connection.DataEntry.Url))
                            {
                                SkipCount = SkipCount + 1;
                                continue;
                            }
                        }
                        else if (dataEntryConnectionType == DataEntryConnectionType.Serial)
                        {
                            // Serial entries reuse the mapping's columns: the name column gives
                            // the software, the URL column the version and the password column the
                            // serials.
                            connection.DataEntry.Software = GetData(csvRow, csv.Header, mapping.NameFieldName);
                            // Rows without a software name are skipped before any other field is
                            // read.
                            if (String.IsNullOrEmpty(connection.DataEntry.Software))
                            {
                                SkipCount = SkipCount + 1;
                                continue;
                            }
                            connection.DataEntry.SoftwareVersion = GetData(csvRow, csv.Header, mapping.UrlFieldName);
                            connection.DataEntry.SoftwareSerials = GetData(csvRow, csv.Header, mapping.PasswordFieldName);
                            connection.DataEntry.SoftwareUserName = GetData(csvRow, csv.Header, mapping.UserNameFieldName);

                            // Only serial entries are marked for encryption in this method.
                            connection.Encrypt = true;

                            connection.ConnectionType = ConnectionType.DataEntry;

                            DataEntryConnectionTypeInfo dataEntryConnectionTypeInfo = new DataEntryConnectionTypeInfo(DataEntryConnectionType.Serial, String.Empty);
                            connection.DataEntry.ConnectionTypes.Add(dataEntryConnectionTypeInfo);
                        }
                        else
                        {
                            // Reached for every data entry type other than Web and Serial, all of
                            // which become Credential entries.
                            connection.ConnectionType = ConnectionType.DataEntry;

                            connection.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(DataEntryConnectionType.Credential, String.Empty));

                            connection.DataEntry.UserName = GetData(csvRow, csv.Header, mapping.UserNameFieldName);
                            connection.DataEntry.Domain = GetData(csvRow, csv.Header, mapping.DomainFieldName);
                            connection.DataEntry.Password = GetData(csvRow, csv.Header, mapping.PasswordFieldName);
                            connection.DataEntry.Url = GetData(csvRow, csv.Header, mapping.UrlFieldName);

                            connection.OpenEmbedded = true;

                            if (String.IsNullOrEmpty(connection.Name))
                            {
                                connection.Name = connection.DataEntry.Url;
                            }

                            if (String.IsNullOrEmpty(connection.Name) && String.IsNullOrEmpty(connection.Description) &&
                                String.IsNullOrEmpty(connection.DataEntry.UserName) && String.IsNullOrEmpty(connection.DataEntry.Domain) && String.IsNullOrEmpty(connection.DataEntry.Password) &&
                                String.IsNullOrEmpty(connection.DataEntry.Url))
                            {
                                SkipCount = SkipCount + 1;
                                continue;
                            }
                        }
                    }
                    else
                    {
                        // Without data entries, each row becomes a web-browser connection whose
                        // credentials hold the user, domain and password.
                        connection.ConnectionType = ConnectionType.WebBrowser;

                        connection.Credentials.UserName = GetData(csvRow, csv.Header, mapping.UserNameFieldName);
                        connection.Credentials.Domain = GetData(csvRow, csv.Header, mapping.DomainFieldName);
                        connection.Credentials.Password = GetData(csvRow, csv.Header, mapping.PasswordFieldName);
                        connection.Url = GetData(csvRow, csv.Header, mapping.UrlFieldName);

                        if (String.IsNullOrEmpty(connection.Name))
                        {
                            connection.Name = connection.Url;
                        }

                        // The URL is not tested directly, but it already filled an empty name
                        // above, so a URL-only row passes this check.
                        if (String.IsNullOrEmpty(connection.Name) && String.IsNullOrEmpty(connection.Description) &&
                            String.IsNullOrEmpty(connection.Credentials.UserName) && String.IsNullOrEmpty(connection.Credentials.Domain) && String.IsNullOrEmpty(connection.Credentials.Password))
                        {
                            SkipCount = SkipCount + 1;
                            continue;
                        }
                    }

                    // Group is resolved relative to the current data source's group; see GetGroup.
                    connection.Group = CsvPasswordImporter.GetGroup(csvRow, csv.Header, mapping.GroupFieldName);

                    connections.Add(connection);
                    // ParseCount grows only when a connection is actually added.
                    ParseCount = ParseCount + 1;
                }
                catch (Exception error)
                {
                    // A failure in one row is counted and logged, and the loop goes on with the
                    // next row.
                    ErrorCount = ErrorCount + 1;
                    LogManager.LogSilentError(error, true);
                    LogManager.LogSilentError("Unable to import the row " + i.ToString(), true);
                }
            }

            return connections.ToArray();
        }

        /// <summary>
        /// Imports the content of a csv file as a list of password.
        /// </summary>
        /// <param name="csv">The csv data to import.</param>
        /// <returns>An array of <see cref="Connection">repositories</see>.</returns>
        public Connection[] ImportPasswordList(Csv csv)
        {
            if (csv == null)
            {
                return new Connection[0];
            }
            if (!HasHeader)
            {
                csv.SetHeader(GetDynamicHeader());
            }
            if (csv.Rows.Length == 0)
            {
                // Same precondition checks as Import(csv), with the same null header passed to
                // GetMapping when there is no header.
                Kernel.UIService.ShowErrorMessage(String.Format(MsgResources.UnableToLoadTheData, new object[0]));
                return new Connection[0];
            }

            String[] header = null;
            if (HasHeader && csv.Header.Length != 0)
            {
                header = csv.Header;
            }

            CsvImportMapping mapping = this.GetMapping(header);
            if (mapping == null)
            {
                return new Connection[0];
            }
            
            List<Connection> connections = new List<Connection>();

            // Counters are reset per call; here ParseCount counts password items, not connections.
            ParseCount = 0;
            ErrorCount = 0;
            SkipCount = 0;

            int i = 0;

            var rows = csv.Rows;
            
            // The index is zero-based, so the error log adds one to report a one-based row number.
            for (i = 0; i < rows.Length; i++)
            {
                var row = rows[i];
                try
                {
                    var csvRow = this.TransformCsvFormat(row);
                    if (csvRow.Values.Length < csv.Header.Length)
                    {
                        SkipCount = SkipCount + 1;
                        continue;
                    }
                    PasswordListItem passwordListItem = new PasswordListItem();
                    // Only the description is URL-decoded; all other values are used as read.
                    passwordListItem.Description = Daldevel.Utils.HtmlUtils.UrlDecode(GetData(csvRow, csv.Header, mapping.DescriptionFieldName));
                    passwordListItem.Host = GetData(csvRow, csv.Header, mapping.UrlFieldName);
                    passwordListItem.Domain = CsvPasswordImporter.GetData(csvRow, csv.Header, mapping.DomainFieldName);
                    var name = GetData(csvRow, csv.Header, mapping.NameFieldName);
                    // The group is the raw column value and is not combined with the current group
                    // as GetGroup does in Import.
                    var group = CsvPasswordImporter.GetData(csvRow, csv.Header, mapping.GroupFieldName);

                    // Rows are merged on an exact, case-sensitive match of group and name; for
                    // example three rows named "Mail" in the same group give one connection with
                    // three password items and a ParseCount of 3.
                    Connection connection = connections.FirstOrDefault(p => p.Group == group && p.Name == name);
                    passwordListItem.User = CsvPasswordImporter.GetData(csvRow, csv.Header, mapping.UserNameFieldName);
                    passwordListItem.Password = CsvPasswordImporter.GetData(csvRow, csv.Header, mapping.PasswordFieldName);
                    // Each item gets a fresh GUID as its identifier.
                    passwordListItem.Id = Guid.NewGuid().ToString();
                    // CreateConnection

                    if (connection == null)
                    {
                        connection = ConnectionService.CreateConnectionInstance(ConnectionType.WebBrowser, false);

                        connection.Name = name;
                        connection.Group = group;

                        connection.Credentials.CredentialType = CredentialResolverConnectionType.Default;


                        connections.Add(connection);
                    }

                    // The item is appended to the connection's existing password list.
                    connection.Credentials.PasswordList = ArrayUtils.AddToArray(connection.Credentials.PasswordList, passwordListItem);
                    ParseCount = ParseCount + 1;
                }
                catch (Exception error)
                {
                    ErrorCount = ErrorCount + 1;
                    LogManager.LogSilentError(error, true);
                    LogManager.LogSilentError("Unable to import the row " + (i + 1).ToString(), true);
                }
            }

            return connections.ToArray();
        }

        /// <summary>
        /// Maps header names to connection fields; csvHeader is null when the format has no header,
        /// and returning null aborts the import.
        /// </summary>
        protected abstract CsvPasswordImporter.CsvImportMapping GetMapping(String[] csvHeader);

        /// <summary>
        /// Transforms one format to be in a compatible format with the current importer.
        /// </summary>
        /// <param name="row">The current csv row which to transform.</param>
        /// <returns>A row in a <see cref="Csv">compatible format</see>.</returns>
        public virtual CsvRow TransformCsvFormat(CsvRow row)
        {
            // By default rows are used unchanged.
            return row;
        }

        /// <summary>
        /// Get the header to be used for some specific formats where the header can vary.
        /// </summary>
        /// <returns>The dynamic header.</returns>
        protected virtual string[] GetDynamicHeader()
        {
            // By default no columns are defined, so unless a headerless importer overrides this,
            // GetData finds no column and every mapped field reads as empty.
            return new string[0];
        }

        /// <summary>
        /// Unlike GetData, the tag's own quotes are not removed before comparing, while the header
        /// entry's quotes are.
        /// </summary>
        private static String GetGroup(CsvRow csvRow, String[] header, String tag)
        {
            if (String.IsNullOrEmpty(tag))
            {
                // With no group column, every connection goes into the current data source's
                // group.
                return ((IConnectionSource)Kernel.DataSourceService.GetCurrentDataSource()).CurrentGroup;
            }

            for (int i = 0; i < header.Length; i++)
            {
                if (Daldevel.Utils.StringUtils.RemoveQuotes(header[i]).ToUpperInvariant() == tag.ToUpperInvariant())
                {
                    // A matched value is combined with the current group through
                    // FileUtils.Combine, so the CSV group becomes a subgroup of the current one.
                    return FileUtils.Combine(((IConnectionSource)Kernel.DataSourceService.GetCurrentDataSource()).CurrentGroup, StringUtils.RemoveQuotes(csvRow.Values[i]));
                }
            }
            // A mapped group column missing from the header also falls back to the current group.
            return ((IConnectionSource)Kernel.DataSourceService.GetCurrentDataSource()).CurrentGroup;
        }
    }
}
