/*
 * Turns CSV text, read from a file or from pasted text, into Connection objects for import. Import
 * reads the records with CsvHelper and skips rows flagged as bad data. It builds one Connection
 * per row through ParseConnection and sorts the results into plain connections and four buckets of
 * multi-value entries. Each row's fields come from the settings' mappings, which
 * GetMappedFieldValue resolves against the header or against made-up Col1..ColN names. After
 * reading, the Merge methods fold rows that share a name and group into one connection each and
 * append them to the plain list, and the skipped and failed record numbers go back in a
 * CsvImportResult.
 */
using CsvHelper;
using CsvHelper.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Holds no state of its own: each Import call works on its own locals and the settings it is
    /// given, although ParseConnection can rewrite that settings' mappings in place.
    /// </summary>
    public static class CsvImportManager
    {
        /// <summary>
        /// Inputs for one Import call. IsUsingFilePath chooses whether CsvFilePath or CsvPasteValue
        /// is read, and the other one is ignored.
        /// </summary>
        public class CsvImportSettings
        {
            /// <summary>
            /// Chooses how ParseConnection creates each row's connection: from the template in
            /// TemplateId, from a type column, as a web link, or as an inherited credential.
            /// </summary>
            public GenericCsvImportMode ConnectionType;
            public string CsvFilePath;
            public string CsvPasteValue;
            public string Delimiter;
            /// <summary>
            /// When null or empty, Import uses the main form's current group instead, and each
            /// row's own group is then combined beneath it.
            /// </summary>
            public string Group;
            /// <summary>
            /// When false, Import names the columns Col1, Col2 and so on, using the width of the
            /// first parsed data row.
            /// </summary>
            public bool HasHeader;
            /// <summary>
            /// Applied to every row in order. ParseConnection can rewrite MappingField values here
            /// for password-list rows, and the change stays for all following rows.
            /// </summary>
            public CsvImportMapping[] ImportMappings;
            public bool IsUsingFilePath;
            public Guid TemplateId;
        }

        /// <summary>
        /// Outcome of Import. When reading fails with an IOException only ErrorMessage is set and
        /// the arrays stay null, so ErrorCount and SkipCount are only usable when ErrorMessage is
        /// null.
        /// </summary>
        public class CsvImportResult
        {
            public Connection[] Connections { get; set; }

            public int ErrorCount => ErrorLines.Length;

            /// <summary>
            /// Record numbers of rows that threw while being parsed. They count CSV records with
            /// the header included, so the first data row under a header is 2.
            /// </summary>
            public int[] ErrorLines { get; set; }

            public string ErrorMessage { get; set; }

            /// <summary>
            /// Rows that passed the bad-data check and were handed to parsing, including rows later
            /// skipped or failed.
            /// </summary>
            public int ParseCount { get; set; }

            public int SkipCount => SkippedLines.Length;

            /// <summary>
            /// Record numbers of rows dropped for bad data, for producing no connection, or for
            /// having a blank name.
            /// </summary>
            public int[] SkippedLines { get; set; }
        }

        /// <summary>
        /// Links one target property to a MappingField template such as "{Host}" or "{First}
        /// {Last}", whose braced parts name CSV columns.
        /// </summary>
        public class CsvImportMapping
        {
            public ImportProperty ImportProperty { get; set; }

            public string MappingField { get; set; }
        }

        /// <summary>
        /// Reads all records, builds and buckets the connections, then merges the buckets. Only
        /// IOException is caught; any other exception thrown outside the per-row try reaches the
        /// caller.
        /// </summary>
        public static CsvImportResult Import(CsvImportSettings settings)
        {
            // Set by CsvHelper's BadDataFound callback while Read parses a record. It is checked
            // right after Read so the offending row is skipped, and it is reset before the next
            // record.
            bool hasError = false;
            // Counts records rather than physical lines, so a quoted field that spans several
            // lines still counts once.
            int csvLine = 0;

            List<int> skippedConnections = new List<int>();
            List<int> errorConnections = new List<int>();
            List<Connection> connections = new List<Connection>();
            // Rows that may repeat for the same name and group are held apart by kind, so they can
            // be merged before they join the main list.
            List<Connection> passwordListConnections = new List<Connection>();
            List<Connection> alarmConnections = new List<Connection>();
            List<Connection> otherConnections = new List<Connection>();
            List<Connection> doorCodeConnections = new List<Connection>();

            try//Load and Parse the file
            {
                // An empty Group setting falls back to the group currently selected in the main
                // form.
                string group = string.IsNullOrEmpty(settings.Group) ? ((IConnectionSource)Kernel.UIService.FrmMain).CurrentGroup : settings.Group;

                // The cast gives both branches of the conditional the TextReader type; the using
                // disposes whichever reader was created.
                using (TextReader theReader = (settings.IsUsingFilePath ? new StreamReader(settings.CsvFilePath) : (TextReader)new StringReader(settings.CsvPasteValue)))
                {
                    // Parsing follows the current thread's culture, the delimiter and header flag
                    // come from the settings, and bad data sets a flag instead of throwing.
                    var cfg = new CsvConfiguration(Thread.CurrentThread.CurrentCulture)
                    {
                        Delimiter = settings.Delimiter,
                        HasHeaderRecord = settings.HasHeader,
                        BadDataFound = args => { hasError = true; },
                    };

                    using (var csv = new CsvReader(theReader, cfg))
                    {
                        string[] headerRecord = Array.Empty<string>();

                        // CsvHelper needs a Read before ReadHeader. The header counts as record 1,
                        // so data record numbers line up with record positions in the file.
                        if (csv.Configuration.HasHeaderRecord)
                        {
                            csv.Read();
                            csv.ReadHeader();
                            csvLine++;
                            headerRecord = csv.HeaderRecord;
                        }

                        int parseCount = 0;

                        while (csv.Read())
                        {
                            csvLine++;

                            if (hasError)
                            {
                                hasError = false;
                                skippedConnections.Add(csvLine);

                                continue;
                            }

                            try
                            {
                                parseCount++;

                                // The raw field array of the current record, taken independently
                                // of any header mapping.
                                string[] rawRowValues = csv.Context.Parser.Record;

                                // Runs once, on the first parsed row, when there is no header.
                                // Example: a row of 3 fields gives Col1, Col2, Col3. Later rows
                                // keep these names, so extra fields in longer rows can't be
                                // reached by name, and shorter rows read as empty for the missing
                                // columns.
                                if (!headerRecord.Any())
                                {
                                    headerRecord = new string[rawRowValues.Length];

                                    for (int i = 0; i < rawRowValues.Length; i++)
                                    {
                                        headerRecord[i] = string.Format("Col{0}", i + 1);
                                    }
                                }

                                Connection connection = ParseConnection(rawRowValues, headerRecord, settings);

                                // A row needs a non-blank name to be imported. ParseConnection
                                // already falls back to the data-entry URL, so this also drops
                                // rows where neither gives any text.
                                if (connection == null || string.IsNullOrWhiteSpace(connection.Name))
                                {
                                    skippedConnections.Add(csvLine);

                                    continue;
                                }

                                // The row's own group is placed under the import group through
                                // FileUtils.Combine, using the import group separator.
                                connection.Group = FileUtils.Combine(group, connection.Group, CsvImportFields.GroupSeparator);

                                // Password-list credentials, and web-browser entries whose first
                                // data-entry type is Alarm, DoorEntryCode or Custom, go to their
                                // merge buckets; every other connection is final as it is.
                                switch (connection.ConnectionType)
                                {
                                    case ConnectionType.Credential when connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList:
                                        //We need to check connection name + Group to be unique for password list import because they could be the same host with different username/password
                                        passwordListConnections.Add(connection);
                                        break;
                                    case ConnectionType.WebBrowser when connection.DataEntry.ConnectionTypeInfos[0]?.DataEntryConnectionType == DataEntryConnectionType.Alarm:
                                        alarmConnections.Add(connection);
                                        break;
                                    case ConnectionType.WebBrowser when connection.DataEntry.ConnectionTypeInfos[0]?.DataEntryConnectionType == DataEntryConnectionType.DoorEntryCode:
                                        doorCodeConnections.Add(connection);
                                        break;
                                    case ConnectionType.WebBrowser when connection.DataEntry.ConnectionTypeInfos[0]?.DataEntryConnectionType == DataEntryConnectionType.Custom:
                                        otherConnections.Add(connection);
                                        break;
                                    default:
                                        connections.Add(connection);
                                        break;
                                }
                            }
                            catch (Exception e)
                            {
                                // A failing row is logged and its record number kept, and reading
                                // goes on with the next record.
                                LogManager.LogDebug(e, false, true);
                                errorConnections.Add(csvLine);
                            }
                        }

                        // The merges append their results after the plain connections, in this
                        // order: password lists, alarms, others, door codes.
                        MergePasswordListConnections(passwordListConnections, connections);

                        MergeAlarmConnections(alarmConnections, connections);

                        MergeOtherConnections(otherConnections, connections);

                        MergeDoorEntryConnections(doorCodeConnections, connections);
                        return new CsvImportResult
                        {
                            Connections = connections.ToArray(),
                            SkippedLines = skippedConnections.ToArray(),
                            ErrorLines = errorConnections.ToArray(),
                            ParseCount = parseCount
                        };
                    }
                }
            }
            catch (IOException e)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // a missing file also ends up here.
                return new CsvImportResult { ErrorMessage = e.Message };
            }
        }

        /// <summary>
        /// Builds one connection from a row. It creates the instance by import mode, applies each
        /// mapping in order, then attaches the single password, alarm, other or door-code value it
        /// gathered. Returns null when the mode matched no case or no instance was produced.
        /// </summary>
        private static Connection ParseConnection(string[] rowValues, string[] columnNames, CsvImportSettings csvSettings)
        {
            Connection connection = null;
            Boolean isCredential = false;
            // These flags are set only in KeeperSecurity mode, from the row's type column. In the
            // other modes every mapped value goes to the connection itself.
            Boolean isAlarm = false, isOther = false, isDoorCode = false;
            switch (csvSettings.ConnectionType)
            {
                case GenericCsvImportMode.Template:
                    {
                        connection = TemplateManager.CreateConnectionFromTemplate(csvSettings.TemplateId.ToString(), true);

                        break;
                    }
                case GenericCsvImportMode.KeeperSecurity:
                    {
                        CsvImportMapping typeMapping = csvSettings.ImportMappings.FirstOrDefault(x => x.ImportProperty == ImportProperty.ConnectionType);
                        CsvImportMapping subTypeMapping = csvSettings.ImportMappings.FirstOrDefault(x => x.ImportProperty == ImportProperty.ConnectionSubType);
                        string connecitonTypeName = typeMapping != null ? GetMappedFieldValue(rowValues, columnNames, typeMapping) : string.Empty,
                            subTypeName = subTypeMapping != null ? GetMappedFieldValue(rowValues, columnNames, subTypeMapping) : string.Empty;
                        // The type column is compared with resource strings for exact equality to
                        // detect password-list, door-code, alarm and custom rows.
                        isCredential = connecitonTypeName == BusinessResources.CredentialResolverConnectionType_PasswordList;
                        isDoorCode = connecitonTypeName == BusinessResources.DataEntryConnectionType_DoorEntryCode;
                        isAlarm = connecitonTypeName == BusinessResources.DataEntryConnectionType_Alarm;
                        isOther = connecitonTypeName == BusinessResources.DataEntryConnectionType_Custom;
                        // This Enum.TryParse is case-sensitive. A blank type gives an RDP
                        // connection, and any other unknown name is resolved together with its
                        // subtype by ConnectionManager.
                        if (Enum.TryParse(connecitonTypeName, out ConnectionType connectionType))
                        {
                            connection = ConnectionManager.CreateConnectionInstance(connectionType, false);
                        }
                        else
                        {
                            connection = string.IsNullOrWhiteSpace(connecitonTypeName) ? ConnectionManager.CreateConnectionInstance(ConnectionType.RDPConfigured, false) : ConnectionManager.CreateConnectionByTypeName(connecitonTypeName, subTypeName);
                        }

                        // The subtype is applied only when a descriptor exists for the connection.
                        if (!string.IsNullOrEmpty(subTypeName))
                        {
                            BaseConnectionTypeDescriptor descriptor = ConnectionTypeManager.GetDescriptor(connection);
                            descriptor?.SetConnectionSubType(connection, subTypeName);
                        }

                        break;
                    }
                case GenericCsvImportMode.Link:
                    // The type column is parsed ignoring case. When it names no
                    // DataEntryConnectionType, the link becomes a Web entry; for example "alarm"
                    // parses to Alarm, while an unknown word falls back to Web.
                    string dataEntryConnectionName = GetMappedFieldValue(rowValues, columnNames, csvSettings.ImportMappings.FirstOrDefault(x => x.ImportProperty == ImportProperty.ConnectionType));
                    bool result = Enum.TryParse(dataEntryConnectionName, true, out DataEntryConnectionType dataEntryConnectionType);
                    connection = ConnectionManager.CreateConnectionInstance(ConnectionType.WebBrowser, false);
                    connection.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(result? dataEntryConnectionType: DataEntryConnectionType.Web, string.Empty));
                    connection.OpenEmbedded = true;
                    break;
                case GenericCsvImportMode.Polling:
                    // Polling rows become credential connections whose credentials are inherited
                    // rather than stored.
                    connection = ConnectionManager.CreateConnectionInstance(ConnectionType.Credential, false);
                    connection.Credentials.CredentialType = CredentialResolverConnectionType.Inherited;
                    break;
            }

            if (connection == null)
            {
                return null;
            }

            // Holders for the row's sub-value. They are created for every row but attached only
            // when the matching flag is set.
            var passwordItem = new PasswordListItem();
            var alarm = new DataEntryAlarmValue();
            var otherValue = new DataEntryOtherValue();
            var dataEntryDoorCode = new DataEntryDoorCodeValue();

            // For password-list credentials, the mappings' field templates are rewritten to their
            // password-list counterparts before any values are read. This changes the shared
            // settings objects, so the rewrite persists for the remaining rows and for any later
            // use of the same mappings.
            if (connection.ConnectionType == ConnectionType.Credential && connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList)
            {
                foreach (CsvImportMapping mapping in csvSettings.ImportMappings)
                {
                    string mappingField = mapping.MappingField;
                    if (mappingField == CsvImportFields.PasswordListField1)
                    {
                        mapping.MappingField = CsvImportFields.PasswordListMappedField1;
                    }
                    else if (mappingField == CsvImportFields.PasswordListField2)
                    {
                        mapping.MappingField = CsvImportFields.PasswordListMappedField2;
                    }
                    else if (mappingField == CsvImportFields.PasswordListField3)
                    {
                        mapping.MappingField = CsvImportFields.PasswordListMappedField3;
                    }
                }
            }

            // Each flag turns true only once a non-empty value is written. Among several mappings
            // for the same property, the first non-empty value wins and empty ones before it get
            // overwritten. Example: user mappings giving "" then "bob" end with "bob", while
            // "alice" then "bob" keeps "alice".
            bool userNameSet = false;
            bool domainSet = false;
            bool passwordSet = false;
            bool hostSet = false;

            foreach (CsvImportMapping mapping in csvSettings.ImportMappings)
            {
                string str = GetMappedFieldValue(rowValues, columnNames, mapping);
                // When the host mapping is the standard host field (compared in lower case) and
                // resolves to empty, the fallback host column is tried instead.
                if (string.IsNullOrEmpty(str) && mapping.ImportProperty == ImportProperty.Host && mapping.MappingField.ToLower() == CsvImportFields.HostField)
                    str = GetMappedFieldValue(rowValues, columnNames, new CsvImportMapping()
                            {ImportProperty = ImportProperty.Host, MappingField = CsvImportFields.HostFallbackField});
                switch (mapping.ImportProperty)
                {
                    case ImportProperty.Description:
                    {
                        // The description is URL-decoded. For password-list rows it goes to the
                        // list item instead of the connection.
                        if (isCredential)
                            passwordItem.Description = HtmlUtils.UrlDecode(str);
                        else
                            connection.Description = HtmlUtils.UrlDecode(str);
                        continue;
                    }
                    case ImportProperty.HostDomain:
                    {
                        if (!domainSet)
                        {
                            domainSet = !string.IsNullOrEmpty(str);
                            if (isCredential)
                                passwordItem.Domain = str;
                            else
                                connection.HostDomain = str;
                            // Web data entries keep their own credential fields, so the value goes
                            // to the web slot or the general slot by the entry's type; the
                            // password and user cases below do the same.
                            if (connection.DataEntry.HasType(DataEntryConnectionType.Web))
                                connection.DataEntry.WebDomain = str;
                            else
                                connection.DataEntry.Domain = str;
                        }
                        continue;
                    }
                    case ImportProperty.Group:
                    {
                        connection.Group = str;
                        continue;
                    }
                    case ImportProperty.Name:
                    {
                        connection.Name = str;
                        continue;
                    }
                    case ImportProperty.HostPassword:
                    {
                        if (!passwordSet)
                        {
                            passwordSet = !string.IsNullOrEmpty(str);
                            if (isCredential)
                                passwordItem.Password = str;
                            else
                                connection.HostPassword = str;
                            if (connection.DataEntry.HasType(DataEntryConnectionType.Web))
                                connection.DataEntry.WebPassword = str;
                            else
                                connection.DataEntry.Password = str;
                        }
                        continue;
                    }
                    // Url and PSHostFQDN share one slot, so whichever of them first gives a
                    // non-empty value sets the host. A web-browser connection also takes that
                    // value as its URL.
                    case ImportProperty.Url:
                    case ImportProperty.PSHostFQDN:
                    {
                        if (!hostSet)
                        {
                            hostSet = !string.IsNullOrEmpty(str);
                            if (isCredential)
                                passwordItem.Host = str;
                            else
                                connection.Host = str;
                            if (connection.ConnectionType == ConnectionType.WebBrowser)
                            {
                                connection.DataEntry.Url = str;
                            }
                        }
                        continue;
                    }
                    case ImportProperty.PortNumber:
                    {
                        // A blank or non-numeric value leaves output at 0, so the port becomes 0.
                        int output;
                        int.TryParse(str, out output);
                        connection.HostPort = output;
                        continue;
                    }
                    case ImportProperty.HostUsername:
                    {
                        if (!userNameSet)
                        {
                            userNameSet = !string.IsNullOrEmpty(str);
                            if (isCredential)
                                passwordItem.User = str;
                            else
                                connection.HostUserName = str;
                            if (connection.DataEntry.HasType(DataEntryConnectionType.Web))
                                connection.DataEntry.WebUserName = str;
                            else
                                connection.DataEntry.UserName = str;
                        }
                        continue;
                    }
                    case ImportProperty.CustomField1:
                    {
                        connection.MetaInformation.CustomField1Value = str;
                        continue;
                    }
                    case ImportProperty.CustomField2:
                    {
                        connection.MetaInformation.CustomField2Value = str;
                        continue;
                    }
                    case ImportProperty.CustomField3:
                    {
                        connection.MetaInformation.CustomField3Value = str;
                        continue;
                    }
                    case ImportProperty.CustomField4:
                    {
                        connection.MetaInformation.CustomField4Value = str;
                        continue;
                    }
                    case ImportProperty.CustomField5:
                    {
                        connection.MetaInformation.CustomField5Value = str;
                        continue;
                    }
                    case ImportProperty.Tags:
                    {
                        connection.MetaInformation.Keywords = str;
                        continue;
                    }
                    // The field name, with the data-entry prefix removed, is passed with the value
                    // to SetPropertyDirect on the alarm, door-code or connection object, depending
                    // on the row kind. Any exception is logged, and the row goes on without that
                    // value.
                    case ImportProperty.Alarm:
                    {
                        try
                        {
                            if (isAlarm)
                            {
                                Business.BusinessHelper.SetPropertyDirect(alarm, string.Empty,
                                    mapping.MappingField.Replace(CsvImportFields.DataEntryPrefix, string.Empty), str);
                                continue;
                            }

                            // There is no continue in this branch, so after it sets the name or
                            // value an Other row also reaches the connection-level call below.
                            if (isOther)
                            {
                                string otherField = mapping.MappingField.Replace(CsvImportFields.DataEntryPrefix, string.Empty);
                                if (otherField == CsvImportFields.OtherName)
                                    otherValue.Name = str;
                                else if (otherField == CsvImportFields.OtherValue)
                                    otherValue.Value = str;
                            }

                            if (isDoorCode)
                            {
                                Business.BusinessHelper.SetPropertyDirect(dataEntryDoorCode, string.Empty,
                                    mapping.MappingField.Replace(CsvImportFields.DataEntryPrefix, string.Empty), str);
                                continue;
                            }

                            // For the connection, group separators in the field name are replaced
                            // with the property separator before the call.
                            Business.BusinessHelper.SetPropertyDirect(connection, string.Empty,
                                mapping.MappingField.Replace(CsvImportFields.DataEntryPrefix, string.Empty)
                                    .Replace(CsvImportFields.GroupSeparator, CsvImportFields.PropertySeparator), str);
                        }
                        catch (Exception e)
                        {
                            LogManager.LogDebug(e, false, true);
                        }

                        continue;
                    }
                    // Properties without a case here are ignored.
                    default:
                        continue;
                }
            }

            // A row without a mapped name takes its data-entry URL as its name; that URL is only
            // set for web-browser connections.
            if (string.IsNullOrEmpty(connection.Name))
            {
                connection.Name = connection.DataEntry.Url;
            }

            // Each row carries exactly one item of its kind. Rows that share a name and group are
            // combined later by the Merge methods.
            if (isCredential)
            {
                var passwordListItems = new List<PasswordListItem>();
                passwordListItems.Add(passwordItem);
                connection.Credentials.PasswordList = passwordListItems.ToArray();
            }

            if (isAlarm)
            {
                var alarms = new List<DataEntryAlarmValue>();
                alarms.Add(alarm);
                connection.DataEntry.Alarms = alarms.ToArray();
            }

            if (isOther)
            {
                var dataEntryOtherValues = new List<DataEntryOtherValue>();
                dataEntryOtherValues.Add(otherValue);
                connection.DataEntry.OtherValues = dataEntryOtherValues.ToArray();
            }

            if (isDoorCode)
            {
                var dataEntryDoorCodeValues = new List<DataEntryDoorCodeValue>();
                dataEntryDoorCodeValues.Add(dataEntryDoorCode);
                connection.DataEntry.DoorCodes = dataEntryDoorCodeValues.ToArray();
            }

            return connection;
        }

        /// <summary>
        /// Keeps the first password-list connection for each name and group pair and appends the
        /// first list item of every later duplicate to it, then adds the kept connections to the
        /// main list. Names and groups are compared case-sensitively. Example: three rows named Srv
        /// in group A become one connection with three items.
        /// </summary>
        private static void MergePasswordListConnections(List<Connection> passwordListConnections, List<Connection> connections)
        {
            List<Connection> connectionsToRemove = new List<Connection>();

            foreach (var connection in passwordListConnections)
            {
                Connection match = connectionsToRemove.FirstOrDefault(c => c.Name == connection.Name && c.Group == connection.Group);

                if (match == null)
                {
                    connectionsToRemove.Add(connection);
                }
                else
                {
                    List<PasswordListItem> passwordListItems = match.Credentials.PasswordList.ToList();
                    // Only index 0 is taken from a duplicate, since ParseConnection gives each row
                    // exactly one item.
                    passwordListItems.Add(connection.Credentials.PasswordList[0]);
                    match.Credentials.PasswordList = passwordListItems.ToArray();
                }
            }

            connections.AddRange(connectionsToRemove);
        }

        /// <summary>
        /// Same folding as the password-list merge, applied to door codes: the first connection per
        /// name and group keeps its place and takes the first door code of each later duplicate.
        /// </summary>
        private static void MergeDoorEntryConnections(List<Connection> connectionsDoorCode, List<Connection> connections)
        {
            List<Connection> connectionsToRemove = new List<Connection>();

            foreach (var connection in connectionsDoorCode)
            {
                Connection match = connectionsToRemove.FirstOrDefault(c => c.Name == connection.Name && c.Group == connection.Group);

                if (match == null)
                {
                    connectionsToRemove.Add(connection);
                }
                else
                {
                    var dataEntryDoorCodeValue = match.DataEntry.DoorCodes.ToList();
                    dataEntryDoorCodeValue.Add(connection.DataEntry.DoorCodes[0]);
                    match.DataEntry.DoorCodes = dataEntryDoorCodeValue.ToArray();
                }
            }

            connections.AddRange(connectionsToRemove);
        }

        /// <summary>
        /// Same folding applied to custom values: later rows with the same name and group add their
        /// first OtherValues entry to the first such connection.
        /// </summary>
        private static void MergeOtherConnections(List<Connection> otherConnections, List<Connection> connections)
        {
            List<Connection> connectionsToRemove = new List<Connection>();

            foreach (var connection in otherConnections)
            {
                Connection match = connectionsToRemove.FirstOrDefault(c => c.Name == connection.Name && c.Group == connection.Group);

                if (match == null)
                {
                    connectionsToRemove.Add(connection);
                }
                else
                {
                    var dataEntryOtherValue = match.DataEntry.OtherValues.ToList();
                    dataEntryOtherValue.Add(connection.DataEntry.OtherValues[0]);
                    match.DataEntry.OtherValues = dataEntryOtherValue.ToArray();
                }
            }

            connections.AddRange(connectionsToRemove);
        }

        /// <summary>
        /// Same folding applied to alarms: duplicates by name and group add their first alarm to
        /// the first such connection, which then joins the main list.
        /// </summary>
        private static void MergeAlarmConnections(List<Connection> alarmConnections, List<Connection> connections)
        {
            List<Connection> alarmConnectionsToRemove = new List<Connection>();

            foreach (var connection in alarmConnections)
            {
                Connection match = alarmConnectionsToRemove.FirstOrDefault(c => c.Name == connection.Name && c.Group == connection.Group);

                if (match == null)
                {
                    alarmConnectionsToRemove.Add(connection);
                }
                else
                {
                    var dataEntryAlarmValue = match.DataEntry.Alarms.ToList();
                    dataEntryAlarmValue.Add(connection.DataEntry.Alarms[0]);
                    match.DataEntry.Alarms = dataEntryAlarmValue.ToArray();
                }
            }

            connections.AddRange(alarmConnectionsToRemove);
        }

        /// <summary>
        /// Fills in a mapping template from the row. Each braced token is replaced by the value of
        /// the column it names, matched without regard to case, and the filled text is returned.
        /// </summary>
        private static string GetMappedFieldValue(string[] rowValues, string[] columnNames, CsvImportMapping mapping)
        {
            // Lowercasing the column names, rebuilt on every call, makes the column lookup
            // case-insensitive.
            List<string> lower = columnNames.Select(x => x.ToLower()).ToList();

            string updatedValue = mapping.MappingField;

            // Each {…} token names a column, and text outside the tokens stays as written.
            // Example: columns First and Last with row values Ann and Lee turn "{First} {Last}"
            // into "Ann Lee", and a template with no braces comes back unchanged.
            Regex rg = new Regex(@"{([^}]*)}");
            MatchCollection matches = rg.Matches(mapping.MappingField);

            for (int i = 0; i < matches.Count; i++)
            {
                string keyAsString = matches[i].Value;

                // IndexOf gives the first column with that name, so duplicate headers resolve to
                // the leftmost one, and an unknown name gives -1.
                int keyIndex = lower.IndexOf(keyAsString.Trim('{', '}').ToLower());

                string replacementValue;

                // Unknown columns and rows shorter than the header both produce empty text.
                if (keyIndex < rowValues.Length && keyIndex >= 0)
                {
                    replacementValue = rowValues[keyIndex];
                }
                else
                {
                    replacementValue = string.Empty;
                }

                // The token is escaped, so characters such as '.' or '(' inside a column name are
                // matched literally, and so is each '$' of the value, which is put in as it is.
                // Every occurrence of the same token is replaced on its first match, so later
                // matches of that token find nothing left to replace.
                updatedValue = Regex.Replace(updatedValue, Regex.Escape(keyAsString), replacementValue.Replace("$", "$$"), RegexOptions.IgnoreCase);
            }

            return updatedValue;
        }
    }
}
