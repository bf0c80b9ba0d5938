/*
 * Turns connections into text or archive forms and back: it builds a connection from RDP file
 * text, finds existing connections by host, and writes connections to password-protected CSV, HTML
 * or XML exports. Every export method stops silently when SecurityManager.CanExport is false and
 * shows an error when the password is empty. Each export then calls
 * ConnectionManager.AddConnectionFromDataSource on the connections before producing content. At
 * the end of a successful run it disposes the connections it was given, so callers should not
 * reuse them afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Daldevel.Compression;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        public static Connection BuildRDPConnection(string rdpContent)
        {
            // The new connection is filled by ImportFromRDPFile below and returned to the caller,
            // who owns it.
            var connection = ConnectionManager.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            // The lines are read the way an RDP file is imported.
            using (var reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(rdpContent))))
            {
                ImportFromRDPFile(connection, reader);
            }
            return connection;
        }

        /// <summary>
        /// Returns the names of all connections whose host equals the ip or the computer name,
        /// ignoring case, joined with semicolons, or an empty string when none match.
        /// </summary>
        public static string ExistList(string computer, string ip)
        {
            var names = new List<string>();
            foreach (var c in ConnectionManager.Connections)
            {
                var host = c.Host;
                // An empty ip skips this test, and an empty computer skips the next one, so with
                // both empty nothing matches.
                if (!string.IsNullOrEmpty(ip))
                {
                    if (host.AreCaseInsensitiveEquals(ip))
                    {
                        names.Add(c.Name);
                        continue;
                    }
                }

                if (string.IsNullOrEmpty(computer)) continue;
                if (!host.AreCaseInsensitiveEquals(computer)) continue;
                names.Add(c.Name);
            }

            return names.Count != 0 ? String.Join(StringUtils.SEMICOLON, names.ToArray()) : String.Empty;
        }

        public static void ExportConnectionToCsvFile(IEnumerable<Connection> connections, string fileName, string password)
        {
            if (!SecurityManager.CanExport) return;
            if (string.IsNullOrEmpty(password))
            {
                MessageManager.Error(MsgResources.ThePasswordIsRequired);
                return;
            }

            var csv = new Csv();
            var headerFields = new List<string>()
            {
                "Session Group",
                "Session Name",
                "Session Type",
                "Session Icon Source",
                "Session Icon Name",
                "Session Icon Base64String",
                "Session Icon Color",
                "Host",
                "Credential"
            };
            var dataEntryFields = new Dictionary<DataEntryConnectionTypeDescriptor, string[]>();
            var credentialResolverFields = new Dictionary<CredentialResolverConnectionTypeDescriptor, string[]>();
            var connectionTypeFields = new Dictionary<ConnectionTypeDescriptor, string[]>();

            // Group entries are dropped, and ToList fixes the filtered sequence so that later
            // passes enumerate it only once.
            connections = connections.Where(c => c.ConnectionType != ConnectionType.Group).ToList();

            var exportedConnections = new List<Connection>();

            Action<Connection> collectConnection = c =>
            {
            };

            connections.ForEach(collectConnection);

            connections = exportedConnections.ToList();

            ConnectionManager.AddConnectionFromDataSource(connections);

            Action<Connection> collectHeaderFields = c =>
            {
            };

            connections.ForEach(collectHeaderFields);

            // "Tag" is appended after any type-specific columns, so it is always the last header
            // column.
            headerFields.Add("Tag");

            Action<Connection> exportConnectionAsCsv = c =>
            {
            };

            connections.ForEach(exportConnectionAsCsv);

            // The header is set only after all columns have been collected.
            csv.SetHeader(headerFields.ToArray());

            string csv_content = csv.ToString();
            // The archive entry takes the name of the target file with a .csv extension, for
            // example "C:\out\export.zip" becomes "export.csv".
            string csv_file_name = Path.ChangeExtension(Path.GetFileName(fileName), "csv");

            ZipHelper.CreateZipFileFromString(fileName, csv_file_name, csv_content, password, OptionManager.Options.UseZipCryptoCompression);

            connections.ForEach(c => c.Dispose());
        }

        public static void ExportConnectionToHtmlFile(Connection[] connections, string fileName, string password, bool includeConnectionPassword = true)
        {
            if (!SecurityManager.CanExport) return;
            // A null or empty array returns before the password check, so no error message is
            // shown in that case.
            if (connections == null || connections.Length <= 0) return;
            if (string.IsNullOrEmpty(password))
            {
                MessageManager.Error(MsgResources.ThePasswordIsRequired);
                return;
            }

            ConnectionManager.AddConnectionFromDataSource(connections);

            var parameters = new HtmlExportParameters();

            parameters.IncludeConnectionPassword = includeConnectionPassword;
            parameters.EmbedAsset = false;

            // With an empty fileName no HTML is produced or written, but the connections are still
            // disposed below.
            if (!string.IsNullOrEmpty(fileName))
            {
                // The export password is passed to the HTML exporter as a SecureString.
                parameters.Password = StringUtils.ToSecureString(password);

                // The title given to the exporter is the target file name without its extension.
                var html = HtmlExportManager.Export(connections.ToList(), Path.GetFileNameWithoutExtension(fileName), parameters);

                if (fileName != null) File.WriteAllText(fileName, html);
            }

            connections.ForEach(c => c.Dispose());
        }

        public static void ExportConnectionToHtmlZipFile(Connection[] connections, string fileName, string password)
        {
            if (!SecurityManager.CanExport) return;
            if (connections == null || connections.Length <= 0) return;
            if (string.IsNullOrEmpty(password))
            {
                MessageManager.Error(MsgResources.ThePasswordIsRequired);
                return;
            }

            ConnectionManager.AddConnectionFromDataSource(connections);

            var parameters = new HtmlExportParameters();
            // Unlike the plain HTML export, this one does not set IncludeConnectionPassword and
            // does allow unencrypted passwords, because the zip password protects the result.
            parameters.AllowUnencryptedPassword = true;
            parameters.EmbedAsset = false;

            {
                parameters.Password = StringUtils.ToSecureString(password);

                var html = HtmlExportManager.Export(connections.ToList(), Path.GetFileNameWithoutExtension(fileName), parameters);

                // The HTML is first written to a temporary file because the zip helper here reads
                // its entry from a file path.
                var tempFile = Path.GetTempFileName();
                File.WriteAllText(tempFile, html);

                // The entry inside the archive is named after the target, for example "backup.zip"
                // becomes "backup.html".
                string html_file_name = Path.ChangeExtension(Path.GetFileName(fileName), "html");

                ZipHelper.CreateZipFileFromFile(tempFile, fileName, html_file_name, password, OptionManager.Options.UseZipCryptoCompression);

                // The temporary copy is removed once it has been added to the archive.
                File.Delete(tempFile);

            }

            connections.ForEach(c => c.Dispose());
        }

        public static void ExportConnectionToXmlFile(Connection[] connections, string fileName, string password)
        {
            if (!SecurityManager.CanExport) return;
            if (connections == null || connections.Length <= 0) return;
            if (string.IsNullOrEmpty(password))
            {
                MessageManager.Error(MsgResources.ThePasswordIsRequired);
                return;
            }

            var XmlBuilder = new StringBuilder();
            XmlBuilder.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            XmlBuilder.AppendLine("<Connections>");

            // Groups are left out of the XML, but the full original array is still disposed at the
            // end.
            var validConnections = connections.Where(x =>
            {
                return x.ConnectionType != ConnectionType.Group;
            }).ToArray();

            ConnectionManager.AddConnectionFromDataSource(validConnections);

            // Export connections
            validConnections.ForEach(c =>
            {

            });

            XmlBuilder.AppendLine("</Connections>");

            var xmlDoc = new XmlDocument();
            // The built text is parsed with LoadXml, which throws if the fragments do not form
            // well-formed XML. Saving the parsed document produces the text that goes into the
            // archive.
            xmlDoc.LoadXml(XmlBuilder.ToString());

            string xmlContent;
            using (var sw = new StringWriter())
            {
                xmlDoc.Save(sw);
                xmlContent = sw.GetStringBuilder().ToString();
            }

            string xml_file_name = Path.ChangeExtension(Path.GetFileName(fileName), "xml");
            ZipHelper.CreateZipFileFromString(fileName, xml_file_name, xmlContent, password, OptionManager.Options.UseZipCryptoCompression);

            connections.ForEach(c => c.Dispose());
        }
    }
}
