/*
 * Turns a CSV file, read through a URI, into Connection objects added to a list the caller
 * supplies. ImportFromCsv checks the file and the header, then handles each row in turn. For a
 * row, GetConnection picks a base connection, the known columns are filled through dedicated
 * setters, and every other column is applied by name through BusinessHelper.SetPropertyDirect.
 * Import variables are expanded last. Rows are only appended to importCanditates, and the caller
 * decides what happens next.
 */
using Daldevel.RemoteDesktopManager.Business.Importers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Collections.Generic;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;
using System;
using System.IO;

namespace Daldevel.RemoteDesktopManager.Business.CsvFormat
{
    public static class CsvImport
    {
        /// <summary>
        /// Returns true once every row has been walked, even if no row qualified. It returns false
        /// with errorMessage set for an unreadable file, an empty header, a missing Host column or
        /// an IOException. An empty fileName returns false and leaves errorMessage untouched. Only
        /// IOException is caught here.
        /// </summary>
        public static bool ImportFromCsv(string fileName, string rootFolder, Connection connectionTemplate, ref string errorMessage, List<Connection> importCanditates)
        {
            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    return false;
                }

                // fileName is parsed as a URI string and read through scoped storage, not opened
                // as a plain path.
                Csv csv = Csv.LoadFromString(ScopedStorageHelper.ReadAllTextFromUri(Android.Net.Uri.Parse(fileName)), true);

                if (csv == null)
                {
                    errorMessage = MsgResources.InvalidCsvFileNotFound;
                    return false;
                }

                if (csv.Header.Length <= 0)
                {
                    errorMessage = MsgResources.InvalidCsvFormatNoHeaderFound;
                    return false;
                }

                // The header from GetNewHeader, not csv.Header, is used for the Host check and for
                // every column lookup below. The Host check ignores case, so "host" also passes.
                string[] header = GenericLoginCsvImporter.GetNewHeader(csv.Header, false);

                if (!ContainsIgnoreCase(header, "Host"))
                {
                    errorMessage = MsgResources.InvalidCsvFormatNoHostFieldFound;
                    return false;
                }

                // These unprefixed columns are handled by the dedicated code below, so the generic
                // loop skips them. Matching against this list is case-sensitive.
                string[] ignore_header = new string[]
                {
                    "Name",
                    "Host",
                    "Port",
                    "ConnectionType",
                    "Type",
                    "ConnectionSubType",
                    "Username",
                    "Domain",
                    "Password",
                    "Group"
                };

                CsvRow[] rows = csv.Rows;
                int i = 0;

                while (i < rows.Length)
                {
                    CsvRow csv_row = rows[i];

                    // A row whose value count differs from the header length is skipped silently,
                    // for example a 5-field row under a 6-column header.
                    if (csv_row.Values.Length == header.Length)
                    {
                        string host = CsvPasswordImporter.GetData(csv_row, header, "Name");
                        string hostNameField = CsvPasswordImporter.GetData(csv_row, header, "Host");
                        string hostPortField = CsvPasswordImporter.GetData(csv_row, header, "Port");
                        string typeName = CsvPasswordImporter.GetData(csv_row, header, "ConnectionType");

                        // A row needs at least one of Host, ConnectionType or Name. Rows with all
                        // three blank are dropped.
                        if (!string.IsNullOrEmpty(hostNameField) || !string.IsNullOrEmpty(typeName) || !string.IsNullOrEmpty(host))
                        {
                            string type = CsvPasswordImporter.GetData(csv_row, header, "Type");
                            string subTypeName = CsvPasswordImporter.GetData(csv_row, header, "ConnectionSubType");

                            Connection connection = GetConnection(type, typeName, connectionTemplate, subTypeName);
                            connection.Host = hostNameField;

                            if (!string.IsNullOrEmpty(hostPortField))
                            {
                                // Convert.ToInt32 throws FormatException for a port such as "rdp",
                                // and this method does not catch that exception.
                                connection.HostPort = Convert.ToInt32(hostPortField);
                            }

                            connection.Name = host;
                            string group = CsvPasswordImporter.GetData(csv_row, header, "Group");

                            // When a root folder is given, the row's group is combined with it
                            // through FileUtils.Combine, with a backslash passed as the separator
                            // argument.
                            if (!string.IsNullOrEmpty(rootFolder))
                            {
                                group = FileUtils.Combine(rootFolder, group, "\\");
                            }

                            connection.Group = group;
                            string description = CsvPasswordImporter.GetData(csv_row, header, "Description");
                            connection.Description = description;
                            string username = CsvPasswordImporter.GetData(csv_row, header, "Username");

                            if (!string.IsNullOrEmpty(username))
                            {
                                ConnectionTypeService.SetHostUserName(connection, username);
                            }

                            string domain = CsvPasswordImporter.GetData(csv_row, header, "Domain");

                            if (!string.IsNullOrEmpty(domain))
                            {
                                ConnectionTypeService.SetHostDomain(connection, domain);
                            }

                            string password = CsvPasswordImporter.GetData(csv_row, header, "Password");

                            if (!string.IsNullOrEmpty(password))
                            {
                                ConnectionTypeService.SetHostPassword(connection, password);
                            }

                            // Generic pass: each header column, apart from the skipped ones, goes
                            // by name to BusinessHelper.SetPropertyDirect.
                            for (int j = 0; j < header.Length; j++)
                            {
                                string column = header[j];
                                string prefix;
                                string propertyName;

                                // A dotted column splits into a prefix and a property, so
                                // "Rdp.Width" gives "Rdp" and "Width". Only the first two segments
                                // are used, so "a.b.c" gives "a" and "b".
                                if (column.IndexOf('.') != -1)
                                {
                                    string[] parts = column.Split('.');
                                    prefix = parts[0];
                                    propertyName = parts[1];
                                }
                                else
                                {
                                    prefix = string.Empty;
                                    propertyName = column;
                                }

                                // Only unprefixed names are skipped. "X.Host" is still applied,
                                // with prefix "X".
                                if (string.IsNullOrEmpty(prefix) && ignore_header.Contains<string>(propertyName))
                                {
                                    continue;
                                }

                                string data = CsvPasswordImporter.GetData(csv_row, header, column);

                                // Empty cells are not applied, so the values taken from the base
                                // connection stay.
                                if (!string.IsNullOrEmpty(data))
                                {
                                    BusinessHelper.SetPropertyDirect(connection, prefix, propertyName, data);
                                }
                            }

                            // These fallbacks run after the generic pass, so a Name or
                            // HostWithPort set from a column takes precedence over them.
                            if (string.IsNullOrEmpty(connection.Name))
                            {
                                connection.Name = connection.Host;
                            }

                            if (string.IsNullOrEmpty(connection.HostWithPort))
                            {
                                connection.HostWithPort = hostNameField;
                            }

                            // Import variables are replaced in the serialized text, using the
                            // row's Host field as the value, and the connection is rebuilt from
                            // the result. When there are no variables, the object is kept as it
                            // is.
                            string dataString = SerializationManager.SaveObjectToString(connection);

                            if (VariableManager.HasImportVariables(dataString))
                            {
                                dataString = VariableManager.ReplaceImportVariables(dataString, hostNameField);
                                connection = SerializationManager.LoadObjectFromString<Connection>(dataString, false);
                            }

                            importCanditates.Add(connection);
                        }
                    }

                    i++;
                }

                return true;
            }
            catch (IOException ex)
            {
                // Any IOException is reported as the file being locked, whatever caused it.
                LogManager.LogDebug(ex, false, true);

                errorMessage = MsgResources.FileIsLockedByAnotherProcess;

                return false;
            }
        }

        /// <summary>
        /// Chooses the base for one row in this order. First comes a template named in the Type
        /// column, otherwise the caller's template. If that yields nothing and ConnectionType is
        /// set, a connection is created from the type and subtype names. The last resort is a new
        /// RDPConfigured connection.
        /// </summary>
        private static Connection GetConnection(string type, string typeName, Connection connectionTemplate, string subTypeName)
        {
            Connection connection = null;

            // A non-empty Type that matches no template does not fall back to connectionTemplate.
            // It goes straight to the ConnectionType path.
            if (!string.IsNullOrEmpty(type))
            {
                connection = TemplateService.FindTemplateByName(type);
            }
            else if (connectionTemplate != null)
            {
                connection = connectionTemplate;
            }

            if (connection == null && !string.IsNullOrEmpty(typeName))
            {
                connection = ConnectionService.CreateConnectionByTypeName(typeName, subTypeName);
            }

            if (connection == null)
            {
                return ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, true);
            }

            // The template path and the type-name path both return Clone(false, true) of the
            // chosen connection. The RDPConfigured default above is returned as created.
            return connection.Clone(false, true);
        }
        /// <summary>
        /// Compares lower-cased strings, so "HOST" matches "Host".
        /// </summary>
        private static bool ContainsIgnoreCase(IEnumerable<string> sources, string search)
        {
            foreach (string source in sources)
            {
                if (source.ToLower() == search.ToLower())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
