/*
 * Turns a Royal TS 3 document into program entries: Import reads the file, ImportFromFileContent
 * deserializes the text, and Load builds the entries. Load first maps folders by ID and makes one
 * credential entry per credential object, so that its second pass can link each RDP, SSH or
 * Telnet, VNC and web object to those credentials by ID or by name. Each built entry gets its
 * group path from its folder chain, and its creator and creation date from the item. A missing
 * file, empty content or a document that won't load shows an error and yields an empty array.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Importers.RoyalTSV3;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Importers
{
    /// <summary>
    /// Imports the objects of a Royal TS 3 document (RTSZDocument): folders give the group paths,
    /// credentials become credential entries, and RDP, SSH/Telnet, VNC and web objects become
    /// entries of those kinds. The document's own passwords are encrypted by Royal TS and are not
    /// read; user names are.
    /// </summary>
    public static class RoyalTSV3Importer
    {
        /// <summary>
        /// IsTrue compares with this ignoring case, so "True" and "TRUE" count too; any other text,
        /// null included, counts as false.
        /// </summary>
        private const string True = "true";
        /// <summary>
        /// A VNC port equal to this is left off the URL, as the default RDP port is for RDP
        /// objects.
        /// </summary>
        private const string DefaultVncPort = "5900";

        public static Connection[] Import(string fileName)
        {
            if (!File.Exists(fileName))
            {
                UIService.ShowErrorMessage(MsgResources.UnableToFindTheRoyalTSSessionList, false);
                return new Connection[0];
            }

            return ImportFromFileContent(File.ReadAllText(fileName));
        }

        public static Connection[] ImportFromFileContent(string fileContent)
        {
            if (string.IsNullOrEmpty(fileContent))
            {
                UIService.ShowErrorMessage(MsgResources.UnableToFindTheRoyalTSSessionList, false);
                return new Connection[0];
            }

            // A null result means the text did not load as an RTSZDocument.
            var document = SerializationManager.LoadObjectFromString<RTSZDocument>(fileContent, false);
            if (document == null)
            {
                UIService.ShowErrorMessage(MsgResources.UnableToLoadTheRoyalTSSessionFromXML, false);
                return new Connection[0];
            }

            // A document with no items gives an empty array, so Load returns no entries instead of
            // failing on null.
            return Load(document.Items ?? new RoyalBase[0]);
        }

        private static Connection[] Load(RoyalBase[] items)
        {
            // Folders without an ID can't be anyone's parent and are dropped; of folders sharing
            // an ID only the first is kept, so building the dictionary can't fail on a duplicate
            // key.
            var folders = items.OfType<RoyalFolder>().Where(f => !string.IsNullOrEmpty(f.ID)).GroupBy(f => f.ID).ToDictionary(g => g.Key, g => g.First());

            // Credentials first, so that the entries below can point at them by their new IDs.
            var credentials = new Dictionary<string, Connection>();
            var connections = new List<Connection>();
            // Each credential object becomes an entry even without an ID, but only those with an
            // ID go into the lookup; a later one with the same ID replaces the earlier one there.
            foreach (var royalCredential in items.OfType<RoyalCredential>())
            {
                var credential = ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);
                credential.Name = royalCredential.Name;
                credential.Credentials.UserName = royalCredential.UserName;
                credential.Group = GetGroup(royalCredential.ParentID, folders);
                SetAudit(credential, royalCredential);

                if (!string.IsNullOrEmpty(royalCredential.ID))
                {
                    credentials[royalCredential.ID] = credential;
                }

                connections.Add(credential);
            }

            // Every item is visited again; folders, credentials and any other kind match no case,
            // stay null and are skipped below.
            foreach (var item in items)
            {
                Connection connection = null;

                switch (item)
                {
                    case RoyalRDSConnection rds:
                        connection = ConnectionService.CreateConnectionInstance(ConnectionType.RDP, false);
                        // For URI "srv" and RDPPort "3390" the URL becomes "srv:3390"; with "3389"
                        // or no port it stays "srv".
                        connection.Url = rds.URI;
                        // The port joins the host only when it is not the default RDP port.
                        if (!string.IsNullOrEmpty(rds.RDPPort) && rds.RDPPort != RoyalTSV2.RoyalTSStrings.DefaultRdpPort)
                            connection.Url = connection.Url + RoyalTSV2.RoyalTSStrings.PortSeparator + rds.RDPPort;
                        connection.Description = rds.Description;
                        // Each of these flags is set only when the item's text is "true" in any
                        // case.
                        connection.Console = IsTrue(rds.ConnectToAdministerOrConsole);
                        connection.UsesClipboard = IsTrue(rds.RedirectClipboard);
                        connection.UsesPrinters = IsTrue(rds.RedirectPrinters);
                        connection.UsesSmartDevices = IsTrue(rds.RedirectSmartCards);
                        connection.UsesSerialPorts = IsTrue(rds.RedirectPorts);
                        connection.UsesHardDrives = IsTrue(rds.RedirectDrives);
                        connection.AlternateShell = rds.StartProgram;
                        connection.ShellWorkingDirectory = rds.WorkDir;
                        connection.MetaInformation.MAC = rds.PhysicalAddress;
                        break;
                    case RoyalSSHConnection ssh:
                        // IsTelnetConnection picks a Telnet or an SSH shell entry; both keep host
                        // and port in the terminal settings.
                        connection = ConnectionService.CreateConnectionInstance(IsTrue(ssh.IsTelnetConnection) ? ConnectionType.Telnet : ConnectionType.SSHShell, false);
                        connection.Terminal.Host = ssh.URI;
                        // A port that isn't a whole number is skipped, leaving HostPort as the new
                        // instance has it.
                        if (int.TryParse(ssh.Port, NumberStyles.Integer, CultureInfo.InvariantCulture, out var sshPort))
                            connection.Terminal.HostPort = sshPort;
                        connection.Description = ssh.Description;
                        break;
                    case RoyalVNCConnection vnc:
                        connection = ConnectionService.CreateConnectionInstance(ConnectionType.VNC, false);
                        connection.Url = vnc.URI;
                        // Same rule as for RDP, with 5900: port "5901" gives "srv:5901", port
                        // "5900" leaves "srv".
                        if (!string.IsNullOrEmpty(vnc.Port) && vnc.Port != DefaultVncPort)
                            connection.Url = connection.Url + RoyalTSV2.RoyalTSStrings.PortSeparator + vnc.Port;
                        connection.Description = vnc.Description;
                        connection.MetaInformation.MAC = vnc.PhysicalAddress;
                        break;
                    case RoyalWebConnection web:
                        connection = ConnectionService.CreateConnectionInstance(ConnectionType.WebBrowser, false);
                        // Web objects always open embedded.
                        connection.OpenEmbedded = true;
                        connection.WebBrowserUrl = web.URI;
                        connection.Description = web.Description;
                        break;
                }

                if (connection == null)
                {
                    continue;
                }

                // Name, group, audit values and credentials are applied the same way to every
                // kind, after the switch.
                connection.Name = item.Name;
                connection.Group = GetGroup(item.ParentID, folders);
                SetAudit(connection, item);
                // Runs only after every credential entry exists, so the ID and name lookups can
                // find them.
                SetCredentials(connection, item, credentials);
                connections.Add(connection);
            }

            return connections.ToArray();
        }

        /// <summary>
        /// Taken from the parent folder, from the credential object the item names by ID or by
        /// name, or else the item's own user name.
        /// </summary>
        private static void SetCredentials(Connection connection, ICredential item, Dictionary<string, Connection> credentials)
        {
            // The parent flag wins over any credential ID or name the item also carries.
            if (IsTrue(item.CredentialFromParent))
            {
                connection.CredentialConnectionID = RoyalTSV2.RoyalTSStrings.InheritedCredentialID;
                return;
            }

            // An ID that matches no credential in the lookup falls through to the name lookup.
            if (!string.IsNullOrEmpty(item.CredentialId) && credentials.TryGetValue(item.CredentialId, out var byId))
            {
                connection.CredentialConnectionID = byId.ID.ToString();
                return;
            }

            // The name must match exactly, case included; only credentials that had an ID are in
            // the dictionary, so one without an ID is never found by name.
            var byName = string.IsNullOrEmpty(item.CredentialName) ? null : credentials.Values.FirstOrDefault(c => c.Name == item.CredentialName);
            if (byName != null)
            {
                connection.CredentialConnectionID = byName.ID.ToString();
                return;
            }

            // With no credential link, only the item's user name is kept on the entry; no password
            // is copied.
            connection.HostUserName = item.CredentialUsername;
        }

        private static void SetAudit(Connection connection, RoyalBase item)
        {
            connection.CreatedBy = item.CreatedBy;
            // Parsed with the invariant culture; text that doesn't parse leaves CreationDateTime
            // as the new instance has it.
            if (DateTime.TryParse(item.Created, CultureInfo.InvariantCulture, DateTimeStyles.None, out var created))
                connection.CreationDateTime = created;
        }

        /// <summary>
        /// The names of the folders from the top down to the item's parent, joined with "\".
        /// </summary>
        private static string GetGroup(string parentId, Dictionary<string, RoyalFolder> folders)
        {
            // Folders A (ID "1", no parent) and B (ID "2", parent "1") with parentId "2" give
            // names A, B and the group "A\B".
            var names = new List<string>();
            var seen = new HashSet<string>();

            // Stops at an empty parent ID, an ID with no folder, or an ID already seen, so a
            // folder chain that loops back on itself ends instead of running forever.
            while (!string.IsNullOrEmpty(parentId) && seen.Add(parentId) && folders.TryGetValue(parentId, out var folder))
            {
                names.Insert(0, folder.Name);
                parentId = folder.ParentID;
            }

            // An item whose parent is not a known folder gets an empty group.
            return string.Join("\\", names);
        }

        private static bool IsTrue(string value)
        {
            return string.Equals(value, True, StringComparison.OrdinalIgnoreCase);
        }
    }
}
