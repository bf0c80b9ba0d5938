/*
 * Builds, copies and re-identifies Connection entries for the shared ConnectionManager.
 * ChangeConnectionsIDs gives a set of connections, and optionally an import's attachments, fresh
 * GUIDs. It does this by serializing them to text, replacing every mapped GUID string, and
 * deserializing the result. The creation methods all end in CreateConnectionInstance, which
 * returns a default type template when asked and otherwise builds a bare Connection with default
 * options. CreateNewConnection adds template choice and group assignment on top of that, and
 * CreateStamp folds per-entry timestamps or IDs into one string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// The connections argument wins over rdmImport.Connections, and null is returned when both
        /// are null. idMapping maps each old ID, in Guid.ToString() text, to its new ID, and the
        /// caller receives it through the out parameter. The returned array holds deserialized
        /// copies, not the clones built in the loop.
        /// </summary>
        public static Connection[] ChangeConnectionsIDs(Connection[] connections, out Dictionary<string, string> idMapping, RDMImport rdmImport = null)
        {
            idMapping = new Dictionary<string, string>();

            List<Connection> changedConnection = new List<Connection>();

            Connection[] baseConnections = connections ?? rdmImport?.Connections;

            if (baseConnections != null)
            {
                foreach (var connection in baseConnections)
                {
                    string newId;
                    // If the same ID appears twice in the input, TryGetValue reuses the existing
                    // mapping, so both copies get one new ID instead of Add throwing on a
                    // duplicate key.
                    if (!idMapping.TryGetValue(connection.ID.ToString(), out newId))
                    {
                        newId = Guid.NewGuid().ToString();
                        idMapping.Add(connection.ID.ToString(), newId);
                    }

                    // The clone is added to the list before its ID is changed. Because the list
                    // holds the same reference, the new ID is still present when the list is
                    // serialized.
                    var cloneConnection = connection.Clone(true, true);
                    changedConnection.Add(cloneConnection);
                    cloneConnection.ID = newId.ToGuid();

                    // Only top-level entries with children register their children's IDs here.
                    // Those children are not reassigned directly; their IDs change only through
                    // the text replacement below.
                    if (!cloneConnection.IsChild)
                    {
                        if (cloneConnection.HasChildren)
                        {
                            foreach (var connectionSub in cloneConnection.Children)
                            {
                                if (!idMapping.TryGetValue(connectionSub.ID.ToString(), out newId))
                                {
                                    newId = Guid.NewGuid().ToString();
                                    idMapping.Add(connectionSub.ID.ToString(), newId);
                                }
                            }
                        }
                    }
                }

                // Attachment IDs and HistoryID strings join the same mapping, so references to
                // them inside connections are also rewritten. A HistoryID is used as a key exactly
                // as stored.
                if (rdmImport?.AttachmentItems != null)
                {
                    if (rdmImport.AttachmentItems.Length != 0)
                    {
                        foreach (var attachment in rdmImport.AttachmentItems)
                        {
                            string newId;
                            if (!idMapping.TryGetValue(attachment.ID.ToString(), out newId))
                            {
                                idMapping.Add(attachment.ID.ToString(), Guid.NewGuid().ToString());
                            }

                            if (!idMapping.TryGetValue(attachment.HistoryID, out newId))
                            {
                                idMapping.Add(attachment.HistoryID, Guid.NewGuid().ToString());
                            }
                        }
                    }
                }

                // This matches 32 hex digits with optional hyphens and braces. The matched text,
                // including any braces or letter case, must equal a mapping key exactly to be
                // replaced. For example, "{ABC...}" does not match the key "abc...".
                var guidRegex = new Regex(@"[{]?[0-9a-fA-F]{8}[-]?([0-9a-fA-F]{4}[-]?){3}[0-9a-fA-F]{12}[}]?");

                string strConnections = SerializationManager.SaveObjectToString(changedConnection.ToArray());

                // Distinct leaves one entry per GUID string. A single string.Replace call then
                // swaps every occurrence of that string at once.
                var foundGuids = guidRegex.Matches(strConnections).OfType<Match>().Select(m => m.Value).Distinct().ToArray();

                for (int i = 0; i < foundGuids.Length; i++)
                {
                    var findGuid = foundGuids[i];
                    string newId;
                    if (idMapping.TryGetValue(findGuid, out newId))
                    {
                        strConnections = strConnections.Replace(findGuid, newId);
                    }
                }

                // Attachments are rewritten with the same mapping, so their references to
                // connection IDs follow the new values. The result is assigned back onto
                // rdmImport, which changes the caller's object.
                if (rdmImport?.AttachmentItems != null && rdmImport.AttachmentItems.Length != 0)
                {
                    var strAttachments = SerializationManager.SaveObjectToString(rdmImport.AttachmentItems.ToArray());

                    foundGuids = guidRegex.Matches(strAttachments).OfType<Match>().Select(m => m.Value).Distinct().ToArray();

                    for (int i = 0; i < foundGuids.Length; i++)
                    {
                        var findGuid = foundGuids[i];
                        string newId;
                        if (idMapping.TryGetValue(findGuid, out newId))
                        {
                            strAttachments = strAttachments.Replace(findGuid, newId);
                        }
                    }

                    // The cast uses "as", so a result of another type becomes null rather than
                    // throwing.
                    rdmImport.AttachmentItems = SerializationManager.LoadObjectFromString(strAttachments, typeof(AttachmentItem[]), true) as AttachmentItem[];
                }

                return SerializationManager.LoadObjectFromString(strConnections, typeof(Connection[]), true) as Connection[];
            }
            return null;

        }

        /// <summary>
        /// Returns null for null input. Password history is cleared on the copy only.
        /// </summary>
        public static Connection CloneConnection(Connection connection, bool cloneSubConnections)
        {
            if (connection == null)
                return null;

            var sourceConnection = connection.Clone(false, cloneSubConnections);
            sourceConnection.ClearPasswordHistory();
            return sourceConnection;
        }

        public static void CloseConnection(Connection connection)
        {
            if (connection == null)
                return;

            // Closes whichever opened session is identified by the session ID built from this
            // connection.
            OpenedConnectionManager.Close(SessionID.FromConnection(connection));
        }

        /// <summary>
        /// Returns a new array of the shared Connections list with MultiGroup entries left out.
        /// </summary>
        public static Connection[] ConnectionsNoMultiGroup()
        {
            List<Connection> connectionsNoMulti = new List<Connection>();
            connectionsNoMulti.AddRange(Connections.Where(x=> x.ConnectionType != ConnectionType.MultiGroup));
            return connectionsNoMulti.ToArray();
        }

        /// <summary>
        /// Searches four descriptor sets in a fixed order: connection types, data entry types,
        /// group types, then credential types. The first name match wins, compared
        /// case-insensitively under the current culture, and null is returned when nothing matches.
        /// For example, a group descriptor name yields a MultiGroup connection whose
        /// GroupDetails.GroupType is that descriptor's type. subType is applied only in the first
        /// case.
        /// </summary>
        public static Connection CreateConnectionByTypeName(string connectionTypeName, string subType)
        {
            foreach (var descriptor in ConnectionTypeManager.Descriptors)
            {
                if (string.Equals(descriptor.Name, connectionTypeName, StringComparison.CurrentCultureIgnoreCase))
                {
                    var connection = CreateConnectionInstance(descriptor.ConnectionType, true, true);
                    connection.ConnectionSubType = subType;
                    return connection;
                }
            }

            foreach (var descriptor in DataEntryConnectionTypeManager.Descriptors)
            {
                if (string.Equals(descriptor.Name, connectionTypeName, StringComparison.CurrentCultureIgnoreCase))
                {
                    var connection = DataEntryConnectionTypeManager.CreateConnection(descriptor.ConnectionType);
                    connection.OpenEmbedded = true;

                    return connection;
                }
            }

            foreach (var descriptor in GroupConnectionTypeManager.Descriptors)
            {
                if (string.Equals(descriptor.Name, connectionTypeName, StringComparison.CurrentCultureIgnoreCase))
                {
                    var connection = CreateConnectionInstance(ConnectionType.MultiGroup, true, true);
                    connection.GroupDetails.GroupType = descriptor.ConnectionType;
                    return connection;
                }
            }

            foreach (var credentialType in CredentialTypeManager.Descriptors)
            {
                if (string.Equals(credentialType.Name, connectionTypeName, StringComparison.CurrentCultureIgnoreCase))
                {
                    var connection = CreateConnectionInstance(ConnectionType.Credential, true, true);
                    connection.Credentials.CredentialType = credentialType.ConnectionType;

                    return connection;
                }
            }

            return null;
        }

        /// <summary>
        /// The three security settings are forced to Inherited after creation, which overrides
        /// whatever a default template supplied.
        /// </summary>
        public static Connection CreateConnectionDynamicInstance(ConnectionType connectionType = ConnectionType.RDPConfigured, bool useDefaultSettings = false)
        {
            var newConnection = CreateConnectionInstance(connectionType, useDefaultSettings);
            newConnection.Security.CheckOutMode = CheckOutMode.Inherited;
            newConnection.Security.CheckOutCommentMode = CheckOutCommentMode.Inherited;
            newConnection.Security.AllowOffline = AllowOffline.Inherited;
            return newConnection;
        }

        /// <summary>
        /// When useDefaultSettings is set and a template exists, that template is returned as-is,
        /// so applyRDMDefaultOptions has no effect on that path. Otherwise a new Connection of the
        /// given type is built and, if requested, passed to SetDefaultOptions.
        /// </summary>
        public static Connection CreateConnectionInstance(ConnectionType connectionType = ConnectionType.RDPConfigured, bool useDefaultSettings = false, bool applyRDMDefaultOptions = true)
        {
            if (useDefaultSettings)
            {
                var template = Kernel.TemplateService.CreateDefaultTypeTemplate(connectionType, string.Empty, true, string.Empty);
                if (template != null)
                    return template;
            }

            var newConnection = new Connection();
            newConnection.ConnectionType = connectionType;

            if (applyRDMDefaultOptions)
            {
                SetDefaultOptions(newConnection, connectionType);
            }

            return newConnection;
        }

        /// <summary>
        /// The empty template ID sends CreateNewConnection down its type-defaults path.
        /// </summary>
        public static Connection CreateDataEntryConnection(IConnectionSource source)
        {
            if (source == null)
                return null;

            return CreateNewConnection(source.CurrentGroup, string.Empty, ConnectionType.DataEntry);
        }

        public static Connection CreateGroupConnection(string currentGroup)
        {
            var connection = CreateConnectionInstance(ConnectionType.MultiGroup, false, true);
            connection.Group = currentGroup;
            // The name is the last backslash-separated segment of the group path. For example,
            // "Servers\Prod" gives "Prod", and a path with no backslash gives the whole string.
            connection.Name = currentGroup != null ? currentGroup.Split(new string[] { "\\" }, StringSplitOptions.None).LastOrDefault() : string.Empty;

            if (connection.Name == null)
                connection.Name = string.Empty;

            return connection;
        }

        /// <summary>
        /// Returns null unless the manager is ready or the application is offline. templateId
        /// selects the path: string.Empty uses type defaults, any other non-null value creates from
        /// that template, and null uses type defaults only when no templates are configured. Any
        /// path that yields null falls back to SelectAddEntryTemplate.
        /// </summary>
        public static Connection CreateNewConnection(string currentGroup, string templateId, ConnectionType connectionType)
        {
            if (!IsReady && !OfflineManager.IsOffline)
                return null;

            Connection con = null;

            // Only an empty string counts as the root path; null takes the third branch.
            bool usingRoot = templateId == string.Empty;

            if (usingRoot)
            {
                con = CreateConnectionInstance(connectionType, true, true);
            }
            else if (templateId != null)
            {
                con = TemplateManager.CreateFromTemplate(templateId, true);
            }
            else
            {
                if (OptionManager.Options.Templates.Count == 0)
                    con = CreateConnectionInstance(connectionType, true, true);
            }

            if (con == null)
                con = TemplateManager.SelectAddEntryTemplate(false);

            if (con == null)
                return null;

            // The current group is applied only when the template left Group empty, so a
            // template's own group is kept.
            if (string.IsNullOrEmpty(con.Group))
                con.Group = currentGroup;

            TemplateManager.InitializeTemplateInstance(con, true);

            return con;
        }

        /// <summary>
        /// Same as CreateDataEntryConnection, but it starts from a group path instead of a
        /// connection source.
        /// </summary>
        public static Connection CreateNewDataEntryConnection(string currentGroup)
        {
            return CreateNewConnection(currentGroup, string.Empty, ConnectionType.DataEntry);
        }

        /// <summary>
        /// Returns string.Empty for a null or empty array. For each entry, in array order, it
        /// appends the update time, else the creation time, else the ID, with no separator. For
        /// example, one updated entry followed by one with neither time gives the update time text
        /// immediately followed by the second entry's GUID text. The result changes whenever any
        /// chosen value or the order changes.
        /// </summary>
        public static string CreateStamp(Connection[] connectionToStamps)
        {
            if (ArrayUtils.IsNullOrEmpty(connectionToStamps))
                return string.Empty;

            var sb = new StringBuilder();
            foreach (var connection in connectionToStamps)
            {
                if (connection.UpdateDateTime != null)
                {
                    sb.Append(connection.UpdateDateTime);
                }
                else if (connection.CreationDateTime != null)
                {
                    sb.Append(connection.CreationDateTime);
                }
                else
                {
                    sb.Append(connection.ID);
                }
            }

            return sb.ToString();
        }
    }
}
