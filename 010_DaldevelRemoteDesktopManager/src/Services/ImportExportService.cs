/*
 * Gives the import and export interface a thin front over the shared static ImportExportManager,
 * which does all file reading, writing and conversion. Each method passes its arguments through
 * unchanged, so format rules, encryption with the password or master key, and error behaviour come
 * from the manager. Only AddXmlNode and GetXmlNode do anything here: they build XML text through
 * the connection type descriptor. The class keeps no state of its own, so calls can come in any
 * order.
 */
using System.Collections.Generic;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ImportExportService : IImportExportService
    {
        public string ServiceName => "Import and Export Service";

        /// <summary>
        /// Appends one node and a line break to the caller's builder. Null and empty values are
        /// both skipped unless includeEmpty is true, so a call with value "" and includeEmpty false
        /// leaves the builder unchanged.
        /// </summary>
        public void AddXmlNode(System.Text.StringBuilder xml, string name, string value, bool includeEmpty)
        {
            if (includeEmpty || !string.IsNullOrEmpty(value))
                xml.AppendLine(GetXmlNode(name, value));
        }

        /// <summary>
        /// Builds a single node's text through the descriptor's helper and returns it without
        /// appending it anywhere; AddXmlNode relies on this for its output.
        /// </summary>
        public string GetXmlNode(string name, string value)
        {
            return DataEntryConnectionTypeDescriptor.GetXmlNode(name, value);
        }

        public Connection BuildRDPConnection(string rdpContent)
        {
            return ImportExportManager.BuildRDPConnection(rdpContent);
        }

        public string ExistList(string computer, string ip)
        {
            return ImportExportManager.ExistList(computer, ip);
        }

        public void ExportConnectionToCsvFile(IEnumerable<Connection> connections, string fileName, string password)
        {
            ImportExportManager.ExportConnectionToCsvFile(connections, fileName, password);
        }

        public void ExportConnectionToHtmlFile(Connection[] connections, string fileName, string password)
        {
            ImportExportManager.ExportConnectionToHtmlFile(connections, fileName, password);
        }

        public void ExportConnectionToXmlFile(Connection[] connections, string fileName, string password)
        {
            ImportExportManager.ExportConnectionToXmlFile(connections, fileName, password);
        }

        public void ExportDataSource(string fileName, BaseConnectionDataSource dataSource)
        {
            ImportExportManager.ExportDataSource(fileName, dataSource);
        }

        public void ExportToCsvFile(string fileName, Connection[] connections, bool includeDetails)
        {
            ImportExportManager.ExportToCsvFile(fileName, connections, includeDetails);
        }

        /// <summary>
        /// The optional arguments default to no master key, Binary serialization and export version
        /// V1. Callers who need another format or version must pass them.
        /// </summary>
        public void ExportToRDMFile(string fileName, Connection[] connections, bool includeCredentials, bool includeAttachments, bool logExport,
            bool includeRelated, SecureString masterKey = null, bool removeAllGroups = false, bool includeSecurityGroups = false, bool excludeShortcuts = false, SerializationFormat serializationFormat = SerializationFormat.Binary, RDMExportVersion version = RDMExportVersion.V1)
        {
            ImportExportManager.ExportToRDMFile(fileName, connections, includeCredentials, includeAttachments, logExport, includeRelated, masterKey, removeAllGroups, includeSecurityGroups, excludeShortcuts, serializationFormat, version);
        }

        /// <summary>
        /// Produces the export as a string instead of a file, with options grouped in a settings
        /// object; showWaitProgress defaults to true.
        /// </summary>
        public string ExportToRDMString(Connection[] connections, ConnectionExportSettings connectionExportSettings, bool showWaitProgress = true)
        {
            return ImportExportManager.ExportToRDMString(connections, connectionExportSettings, showWaitProgress);
        }

        public void ExportToRDPFile(Connection connection, string fileName, OpenConnectionMode openConnectionMode)
        {
            ImportExportManager.ExportToRDPFile(connection, fileName, openConnectionMode);
        }

        public BaseConnectionDataSource[] ImportDataSource(string fileName)
        {
            return ImportExportManager.ImportDataSource(fileName);
        }

        /// <summary>
        /// Imports from a file path into currentGroup. A null parameters object is passed to the
        /// manager as is.
        /// </summary>
        public ImportResult ImportFromRDMFile(string currentGroup, string fileName, ImportParameter parameters = null)
        {
            return ImportExportManager.ImportFromRDMFile(currentGroup, fileName, parameters);
        }

        /// <summary>
        /// Imports from an RDMExport already in memory; callBeforeImportFromFile defaults to true.
        /// </summary>
        public ImportResult ImportFromRDMFile(string currentGroup, RDMExport export, bool callBeforeImportFromFile = true, ImportParameter parameters = null)
        {
            return ImportExportManager.ImportFromRDMFile(currentGroup, export, callBeforeImportFromFile, parameters);
        }

        /// <summary>
        /// Fills the given connection from raw RDP content and returns the manager's success flag.
        /// </summary>
        public bool ImportFromRDPBytes(Connection connection, byte[] bytes)
        {
            return ImportExportManager.ImportFromRDPBytes(connection, bytes);
        }

        public void ImportOrLinkFiles(IEnumerable<string> fileNames, bool silent, string currentGroup)
        {
            ImportExportManager.ImportOrLinkFiles(fileNames, currentGroup);
        }

        public Connection[] ReadConnectionsFromRDMFile(string fileName, string masterkey = null)
        {
            return ImportExportManager.ReadConnectionsFromRDMFile(fileName, masterkey);
        }

        public string Unprotect(string content, string masterKey)
        {
            return ImportExportManager.Unprotect(content, masterKey);
        }

        public string WriteToRDP(Connection connection, OpenConnectionMode openConnectionMode)
        {
            return ImportExportManager.WriteToRDP(connection, openConnectionMode);
        }
        
    }
}
