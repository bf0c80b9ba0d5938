/*
 * Base for refactoring commands that rewrite a set of connections and report what they changed.
 * Execute empties the four tracking lists through Reset and then runs the subclass's DoExecute.
 * The subclass uses the static helpers to create host, credential or VPN entries, to point
 * connections at them, and to find other connections in ConnectionService.Connections that share
 * the same host or credentials. It records the outcome with the MarkAs methods. Callers read
 * AddedConnection, DeletedConnection, EditedConnection and ToSelectConnection after Execute
 * returns; these keep the last run's results until the next Execute or Reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.DotNet;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;
using Image = Daldevel.Drawing.Image;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class RefactoringAction
    {
        public const string GroupName_ConvertTo = "ConvertTo";
        public const string GroupName_Extractors = "Extractors";
        public const string GroupName_SubConnection = "SubConnection";
        public const string GroupName_Template = "Template";

        /// <summary>
        /// These lists hold only the results of the latest Execute; each public getter returns a
        /// fresh array from ToArray, so callers cannot change the lists through it.
        /// </summary>
        private readonly List<Connection> _addedConnections = new List<Connection>();
        private readonly List<Connection> _deletedConnections = new List<Connection>();
        private readonly List<Connection> _editedConnections = new List<Connection>();
        private readonly List<Connection> _selectedConnections = new List<Connection>();

        private BatchActionCategory _category;
        private string _groupName;

        private Image _largeImage;
        private string _name;
        private Image _smallImage;
        private string _text;
        private string _textRibbon;

        public Connection[] AddedConnection => _addedConnections.ToArray();

        public BatchActionCategory Category
        {
            get => _category;
            set => _category = value;
        }

        public Connection[] DeletedConnection => _deletedConnections.ToArray();
        public Connection[] EditedConnection => _editedConnections.ToArray();
        public string GroupName { get => _groupName; protected set => _groupName = value; }
        public Image LargeImage { get => _largeImage; protected set => _largeImage = value; }
        public string Name { get => _name; protected set => _name = value; }
        public Image SmallImage { get => _smallImage; protected set => _smallImage = value; }
        public string Text { get => _text; protected set => _text = value; }
        public string TextRibbon { get => _textRibbon; protected set => _textRibbon = value; }
        public Connection[] ToSelectConnection => _selectedConnections.ToArray();

        /// <summary>
        /// Reset runs first so that results from an earlier run never mix with this one;
        /// DoExecute's bool result is returned unchanged.
        /// </summary>
        public bool Execute(Connection[] connections)
        {
            Reset();
            return DoExecute(connections);
        }

        /// <summary>
        /// By default the action is enabled and visible for any control state; subclasses override
        /// these two methods to narrow that.
        /// </summary>
        public virtual bool IsEnabled(ConnectionControlStates states)
        {
            return true;
        }

        public virtual bool IsVisible(ConnectionControlStates states)
        {
            return true;
        }

        /// <summary>
        /// An override that does not call this base version leaves stale entries in the four lists,
        /// and Execute would then report them again.
        /// </summary>
        public virtual void Reset()
        {
            _addedConnections.Clear();
            _deletedConnections.Clear();
            _editedConnections.Clear();
            _selectedConnections.Clear();
        }

        /// <summary>
        /// Receives exactly the array given to Execute and reports its changes through the MarkAs
        /// methods.
        /// </summary>
        protected abstract bool DoExecute(Connection[] connections);

        /// <summary>
        /// Stored credentials are cleared before the link to the credential entry is set. The
        /// entry's Guid is stored as a string, and the credential group is blanked.
        /// </summary>
        protected static void AttachCredentialEntryToConnection(Connection connection, Connection credentialEntry)
        {
            connection.ClearCredential();
            connection.CredentialConnectionID = credentialEntry.ID.ToString();
            connection.CredentialConnectionGroup = string.Empty;
        }

        /// <summary>
        /// An SSH tunnel becomes ExistingSSH and any other application becomes ExistingSession.
        /// Subtype and VPN credential ID are then cleared, so the connection depends only on the
        /// session referenced by ExistingSessionID.
        /// </summary>
        protected static void AttachExistingVpnToConnection(Connection connection, Connection vpnEntry)
        {
            switch (connection.VPN.Application)
            {
                case VPNApplication.SSH:
                    connection.VPN.Application = VPNApplication.ExistingSSH;
                    break;
                default:
                    connection.VPN.Application = VPNApplication.ExistingSession;
                    break;
            }

            connection.VPN.ApplicationSubType = string.Empty;
            connection.VPN.ExistingSessionID = vpnEntry.ID.ToString();
            connection.VPN.VPNCredentialConnectionID = string.Empty;
        }

        /// <summary>
        /// The inline host is blanked, and HostSourceMode.Entry makes the connection take its host
        /// from the entry stored in HostConnectionID.
        /// </summary>
        protected static void AttachHostEntryToConnection(Connection connection, Connection hostEntry)
        {
            connection.Host = string.Empty;
            connection.HostConnectionID = hostEntry.ID.ToString();
            connection.HostSourceMode = HostSourceMode.Entry;
        }

        /// <summary>
        /// Keeps only top-level connections (no Parent) that are not in the selection, so a
        /// connection cannot be offered as its own parent. Each candidate is cloned and the clone
        /// gets the candidate's ID again, so the copy still identifies the stored entry.
        /// </summary>
        protected static Connection[] AvailableParents(Connection[] selectedConnections)
        {
            var entries = new List<Connection>();

            foreach (var candidate in ConnectionService.Connections)
                // Must not have any parents and mustn't be ourselves
                if (candidate.Parent == null && !IsSelected(selectedConnections, candidate.ID))
                {
                    var entry = candidate.Clone(false, false);
                    entry.ID = candidate.ID;
                    entries.Add(entry);
                }

            return entries.ToArray();
        }

        /// <summary>
        /// Returns the converted connections whose ID is not in parentIDs, in their original order;
        /// parentIDs.Contains makes this a linear search per candidate.
        /// </summary>
        protected static Connection[] ExcludeConnections(List<Guid> parentIDs, Connection[] convertedConnections)
        {
            var entries = new List<Connection>();

            foreach (var candidate in convertedConnections)
                if (!parentIDs.Contains(candidate.ID))
                    entries.Add(candidate);

            return entries.ToArray();
        }

        /// <summary>
        /// Domain, user name and password are each read through ConnectionService rather than taken
        /// straight from connection.Credentials.
        /// </summary>
        protected static CredentialInfo GetCredentials(Connection connection)
        {
            return new CredentialInfo
            {
                Domain = ConnectionService.ExtractDomain(connection, false),
                UserName = ConnectionService.ExtractUserName(connection, false),
                Password = ConnectionService.ExtractPassword(connection, false, false)
            };
        }

        /// <summary>
        /// A candidate must not be a Host entry, must not be the source connection, must have
        /// exactly the same host string (ordinal, case-sensitive ==) and must be editable by the
        /// user. CanEdit is awaited synchronously through .Result, once per candidate.
        /// </summary>
        protected static Connection[] GetMatchingConnectionsByHost(Guid connectionID, string host)
        {
            var connections = new List<Connection>();

            foreach (var candidate in ConnectionService.Connections)
                if (candidate.ConnectionType != ConnectionType.Host &&
                    candidate.Host == host &&
                    connectionID != candidate.ID &&
                    SecurityManager.CanEdit(candidate).Result)
                    connections.Add(candidate);

            return connections.ToArray();
        }

        /// <summary>
        /// Returns null when the source has no host; otherwise a new Host entry is created that
        /// carries only the given name, the given group and the copied host.
        /// </summary>
        protected static Connection GetNewHostEntryFromConnection(Connection connection, string newEntryName,
            string groupName)
        {
            var host = connection.Host;

            if (string.IsNullOrEmpty(host))
                return null;

            var newConnection = ConnectionService.CreateConnectionInstance(ConnectionType.Host, true);
            newConnection.Name = newEntryName;
            newConnection.Group = groupName;
            newConnection.Host = host;

            return newConnection;
        }

        /// <summary>
        /// Works like GetMatchingConnectionsByHost, but matches on the full CredentialInfo through
        /// IsEquals and skips Credential entries instead of Host entries. GetCredentials runs for
        /// every connection in the service.
        /// </summary>
        protected static Connection[] GetMatchingConnectionsByCredentials(Guid connectionID,
            CredentialInfo credentialInfo)
        {
            var connections = new List<Connection>();

            foreach (var candidate in ConnectionService.Connections)
                if (candidate.ConnectionType != ConnectionType.Credential &&
                    GetCredentials(candidate).IsEquals(credentialInfo) &&
                    connectionID != candidate.ID &&
                    SecurityManager.CanEdit(candidate).Result)
                    connections.Add(candidate);

            return connections.ToArray();
        }

        /// <summary>
        /// Returns null when the source has no domain, user name or password, as judged by IsEmpty.
        /// Otherwise the three values are copied into a new Credential entry with the Default
        /// credential type.
        /// </summary>
        protected static Connection GetNewCredentialEntryFromConnection(Connection connection,
            string newCredentialEntryName, string group)
        {
            var credentials = GetCredentials(connection);

            if (credentials.IsEmpty)
                return null;

            var newConnection = ConnectionService.CreateConnectionInstance(ConnectionType.Credential, true);
            newConnection.Name = newCredentialEntryName;
            newConnection.Group = group;
            newConnection.Credentials.Domain = credentials.Domain;
            newConnection.Credentials.UserName = credentials.UserName;

            newConnection.Credentials.Password = credentials.Password;
            newConnection.Credentials.CredentialType = CredentialResolverConnectionType.Default;
            return newConnection;
        }

        /// <summary>
        /// The new VPN entry gets a clone of the source's VPN settings, forced to connect always
        /// and close on disconnect. Its group comes from the main form's current group, not from
        /// the source connection. Its credential link is the VPN credential ID of the source.
        /// </summary>
        protected static Connection GetNewVpnFromConnection(Connection connection, string newVPNName)
        {
            var entry = ConnectionService.CreateConnectionInstance(ConnectionType.VPN, true);
            entry.Name = newVPNName;
            entry.VPN = connection.VPN.Clone();
            entry.VPN.Mode = VPNMode.AlwaysConnect;
            entry.VPN.CloseMode = VPNCloseMode.OnDisconnect;
            entry.Group = ((IConnectionSource)UIService.FrmMain).CurrentGroup;
            entry.CredentialConnectionID = connection.VPN.VPNCredentialConnectionID;

            // Terminal settings are copied only for SSH tunnels.
            if (connection.VPN.Application == VPNApplication.SSH)
                entry.Terminal = connection.Terminal.Clone();

            return entry;
        }

        /// <summary>
        /// Linear scan that compares IDs only, so a clone that kept its ID (see AvailableParents)
        /// counts as selected.
        /// </summary>
        protected static bool IsSelected(IEnumerable<Connection> selected, Guid connectionID)
        {
            foreach (var candidate in selected)
                if (candidate.ID == connectionID)
                    return true;

            return false;
        }

        /// <summary>
        /// Only the three inline credential fields are blanked; CredentialConnectionID is left as
        /// it is.
        /// </summary>
        protected static void RemoveCredentialEntry(Connection connection)
        {
            connection.Credentials.Domain = string.Empty;
            connection.Credentials.UserName = string.Empty;
            connection.Credentials.Password = string.Empty;
        }

        /// <summary>
        /// Blanks the data entry's credential fields and removes the first ConnectionTypes item of
        /// type Credential; only that first match is removed.
        /// </summary>
        protected static void RemoveDataEntry(Connection connection)
        {
            DataEntryConnectionTypeInfo toRemove = null;
            connection.DataEntry.Domain = string.Empty;
            connection.DataEntry.UserName = string.Empty;
            connection.DataEntry.Password = string.Empty;

            foreach (var info in connection.DataEntry.ConnectionTypes)
                if (info.DataEntryConnectionType == DataEntryConnectionType.Credential)
                {
                    toRemove = info;

                    break;
                }

            // The removal happens after the loop, because changing a collection while foreach
            // enumerates it would break the enumeration.
            if (toRemove != null)
                connection.DataEntry.ConnectionTypes.Remove(toRemove);
        }

        /// <summary>
        /// Same pattern as RemoveDataEntry, but for the web fields and the first Web-type item.
        /// </summary>
        protected static void RemoveWebEntry(Connection connection)
        {
            DataEntryConnectionTypeInfo toRemove = null;
            connection.DataEntry.WebDomain = string.Empty;
            connection.DataEntry.WebUserName = string.Empty;
            connection.DataEntry.WebPassword = string.Empty;

            foreach (var info in connection.DataEntry.ConnectionTypes)
                if (info.DataEntryConnectionType == DataEntryConnectionType.Web)
                {
                    toRemove = info;

                    break;
                }

            if (toRemove != null)
                connection.DataEntry.ConnectionTypes.Remove(toRemove);
        }

        /// <summary>
        /// There are three outcomes: an empty array when the source has no host or nothing matches,
        /// null when the user checks nothing, and otherwise the checked connections, now linked to
        /// the host entry.
        /// </summary>
        protected static Connection[] SearchAndApplyHostToAllMatchingSession(RefactoringAction action,
            Connection connection, string hostEntryID)
        {
            var credentialInfo = connection.Host;

            if (string.IsNullOrEmpty(credentialInfo))
                return Array.Empty<Connection>();

            var matchingConnections = GetMatchingConnectionsByHost(connection.ID, credentialInfo);

            if (matchingConnections.Length == 0)
                return Array.Empty<Connection>();

            var changedConnections = new List<Connection>();

            // The user picks from the matches with check boxes; only the connections they check
            // are changed.
            var selection = UIService.SelectConnectionsWithCheckBox(matchingConnections);

            // Null here means the user chose nothing. Callers can tell that apart from "no
            // matches", which returns an empty array.
            if (ArrayUtils.IsNullOrEmpty(selection))
                return null;

            foreach (var adaptedConnection in selection)
            {
                changedConnections.Add(adaptedConnection);

                adaptedConnection.HostConnectionID = hostEntryID;
                adaptedConnection.HostSourceMode = HostSourceMode.Entry;
                adaptedConnection.Host = string.Empty;
            }

            return changedConnections.ToArray();
        }

        /// <summary>
        /// Follows the same three outcomes as the host version. The matches are shown in the
        /// refactoring list, and whatever array the list returns, including null, decides what gets
        /// changed.
        /// </summary>
        protected static Connection[] SearchAndApplyToAllMatchingSession(RefactoringAction action,
            Connection connection, string credentialEntryID)
        {
            var credentialInfo = GetCredentials(connection);

            if (credentialInfo.IsEmpty)
                return Array.Empty<Connection>();

            var matchingConnections = GetMatchingConnectionsByCredentials(connection.ID, credentialInfo);

            if (matchingConnections.Length == 0)
                return Array.Empty<Connection>();

            var changedConnections = UIService.ShowRefactoringMatchingEntryList(matchingConnections);

            if (changedConnections == null)
                return null;

            // Each chosen connection gets the credential entry's ID and a blank credential group,
            // and then ClearCredential runs on it.
            Array.ForEach(changedConnections, changedConnection =>
            {
                changedConnection.CredentialConnectionID = credentialEntryID;
                changedConnection.CredentialConnectionGroup = string.Empty;
                changedConnection.ClearCredential();
            });

            return changedConnections;
        }

        /// <summary>
        /// The MarkAs methods only append and do not check for duplicates, so a connection marked
        /// twice shows up twice in the matching getter.
        /// </summary>
        protected void MarkAsAdded(Connection connection)
        {
            _addedConnections.Add(connection);
        }

        protected void MarkAsAdded(Connection[] connections)
        {
            _addedConnections.AddRange(connections);
        }

        protected void MarkAsDeleted(Connection connection)
        {
            _deletedConnections.Add(connection);
        }

        protected void MarkAsDeleted(Connection[] connections)
        {
            _deletedConnections.AddRange(connections);
        }

        protected void MarkAsEdited(Connection connection)
        {
            _editedConnections.Add(connection);
        }

        protected void MarkAsEdited(Connection[] connections)
        {
            _editedConnections.AddRange(connections);
        }

        /// <summary>
        /// Connections that the caller should select once the action is done; they are read back
        /// through ToSelectConnection.
        /// </summary>
        protected void MarkAsToSelect(Connection connection)
        {
            _selectedConnections.Add(connection);
        }

        protected void MarkAsToSelect(Connection[] connections)
        {
            _selectedConnections.AddRange(connections);
        }
    }
}
