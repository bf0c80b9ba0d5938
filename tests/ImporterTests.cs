using System;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Importers;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Imports into a data source: Royal TS (first format, .rtsz) opens as a read-only file data
    /// source of the program's list, a CSV file is read by the generic CSV import; the entries are
    /// saved into a SQLite data source, where they are seen again after reopening.
    /// </summary>
    [Collection("Program")]
    public class ImporterTests
    {
        private const string RoyalTsDocument =
            "<RTSDocument><DocVersion>1.0</DocVersion><Categories>" +
            "<RTSCategory><CategoryName>Paris</CategoryName><Connections>" +
            "<RTSConnection><ConnectionName>Web01</ConnectionName><Host>web01.example</Host><RdpPort>3390</RdpPort><User>admin</User><Domain>corp</Domain><AutoExpand>True</AutoExpand></RTSConnection>" +
            "<RTSConnection><ConnectionName>Db01</ConnectionName><Host>db01.example</Host><RdpPort>3389</RdpPort></RTSConnection>" +
            "</Connections></RTSCategory>" +
            "</Categories></RTSDocument>";

        // The same server in version 2.7 and 2.2 files: the file and the inner group each set a port.
        private const string RdcMan27Document =
            "<RDCMan programVersion=\"2.7\" schemaVersion=\"3\"><file><properties><name>Lab</name></properties><connectionSettings inherit=\"None\"><port>3391</port></connectionSettings>" +
            "<group><properties><name>Stations</name></properties><group><properties><name>Lunar</name></properties><connectionSettings inherit=\"None\"><port>3390</port></connectionSettings>" +
            "<server><properties><displayName>Moon base</displayName><name>moon.example</name></properties></server></group></group></file></RDCMan>";

        private const string RdcMan22Document =
            "<RDCMan schemaVersion=\"1\"><version>2.2</version><file><properties><name>Lab</name><connectionSettings><port>3391</port></connectionSettings></properties>" +
            "<group><properties><name>Stations</name></properties><group><properties><name>Lunar</name><connectionSettings><port>3390</port></connectionSettings></properties>" +
            "<server><name>moon.example</name><displayName>Moon base</displayName></server></group></group></file></RDCMan>";

        private readonly ProgramFixture program;

        public ImporterTests(ProgramFixture program)
        {
            this.program = program;
        }

        private SQLiteConnectionDataSource OpenSQLite()
        {
            var dataSource = new SQLiteConnectionDataSource { Name = "importer-import", Database = Path.Combine(program.DataRoot, "importer-import.db") };
            Assert.True(dataSource.Initialize());
            return dataSource;
        }

        [Fact]
        public void RoyalTsEntriesAreImportedIntoADataSource()
        {
            var fileName = Path.Combine(program.DataRoot, "importer-royal.rtsz");
            File.WriteAllText(fileName, RoyalTsDocument);
            var royal = new XmlConnectionDataSource();
            royal.SetDefaultSettings();
            royal.Name = "importer-royal";
            royal.FileName = fileName;
            OptionManager.OptionSensitive.AddDataSource(royal);

            var imported = royal.GetConnections();
            Assert.True(royal.IsReadOnly);

            var target = OpenSQLite();
            foreach (var entry in imported)
                Assert.NotNull(target.SaveConnection(entry));

            var entries = OpenSQLite().GetConnections();
            var web = Assert.Single(entries, e => e.Name == "Web01");
            Assert.Equal("web01.example:3390", web.Url);
            Assert.Equal("Paris", web.Group);
            Assert.Equal("admin", web.RDP.UserName);
            Assert.Equal("corp", web.RDP.Domain);
            Assert.Equal("db01.example", Assert.Single(entries, e => e.Name == "Db01").Url);
        }

        /// <summary>
        /// RDCMan files (the importer of the host's import menu), of version 2.7 and 2.2: the server
        /// comes with its name, its host, the port of its nearest group and its folders from the
        /// file down.
        /// </summary>
        [Fact]
        public void RdcManFilesAreImportedWithTheirHostsPortsAndFolders()
        {
            foreach (var (version, document) in new[] { ("27", RdcMan27Document), ("22", RdcMan22Document) })
            {
                var fileName = Path.Combine(program.DataRoot, "importer-rdcman" + version + ".rdg");
                File.WriteAllText(fileName, document);

                var moon = Assert.Single(RDCMImporter.Import(fileName));

                Assert.Equal(("Moon base", "moon.example", 3390, @"Lab\Stations\Lunar"), (moon.Name, moon.Host, moon.HostPort, moon.Group));
            }
        }

        /// <summary>
        /// A Royal TS folder that holds no connections is passed over, and a server whose file
        /// gives no port (Royal TS, RDCMan 2.7 and 2.2) keeps its bare host.
        /// </summary>
        [Fact]
        public void ImportsPassOverEmptyFoldersAndKeepTheBareHostWithoutAPort()
        {
            var royal = RoyalTSImporter.ImportFromFileContent(
                "<RTSDocument><DocVersion>1.0</DocVersion><Categories>" +
                "<RTSCategory><CategoryName>Empty</CategoryName></RTSCategory>" +
                "<RTSCategory><CategoryName>Paris</CategoryName><Connections><RTSConnection><ConnectionName>Web02</ConnectionName><Host>web02.example</Host></RTSConnection></Connections></RTSCategory>" +
                "</Categories></RTSDocument>");
            Assert.Equal(("Web02", "web02.example", "Paris"), (Assert.Single(royal).Name, royal[0].Url, royal[0].Group));

            foreach (var (version, document) in new[]
            {
                ("27", "<RDCMan programVersion=\"2.7\" schemaVersion=\"3\"><file><properties><name>Lab</name></properties><server><properties><name>moon.example</name></properties></server></file></RDCMan>"),
                ("22", "<RDCMan schemaVersion=\"1\"><version>2.2</version><file><properties><name>Lab</name></properties><server><name>moon.example</name></server></file></RDCMan>"),
            })
            {
                var fileName = Path.Combine(program.DataRoot, "importer-rdcman-noport" + version + ".rdg");
                File.WriteAllText(fileName, document);

                Assert.Equal("moon.example", Assert.Single(RDCMImporter.Import(fileName)).Url);
            }
        }

        /// <summary>
        /// A CSV file of entries (the generic import): each row with a host becomes an entry under
        /// the chosen root folder, and the entries are saved into a SQLite data source.
        /// </summary>
        [Fact]
        public void CsvEntriesAreImportedIntoADataSource()
        {
            var fileName = Path.Combine(program.DataRoot, "importer-entries.csv");
            File.WriteAllText(fileName, "Name,Host,Port,Username,Group\r\nFile01,10.0.0.8,3390,ops,Lyon\r\n");
            string error = null;
            var imported = new System.Collections.Generic.List<Connection>();
            var template = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);

            Assert.True(Daldevel.RemoteDesktopManager.Business.CsvFormat.CsvImport.ImportFromCsv(new Uri(fileName).AbsoluteUri, "Imported", template, ref error, imported), error);

            var target = OpenSQLite();
            foreach (var entry in imported)
                Assert.NotNull(target.SaveConnection(entry));

            var kept = Assert.Single(OpenSQLite().GetConnections(), e => e.Name == "File01");
            Assert.Equal("10.0.0.8", kept.Host);
            Assert.Equal(3390, kept.HostPort);
            Assert.Equal("ops", kept.HostUserName);
            Assert.Equal("Imported\\Lyon", kept.Group);
        }

        private static Connection ImportSingleCsvRow(string fileName, string content)
        {
            File.WriteAllText(fileName, content);
            string error = null;
            var imported = new System.Collections.Generic.List<Connection>();
            var template = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);

            Assert.True(Daldevel.RemoteDesktopManager.Business.CsvFormat.CsvImport.ImportFromCsv(new Uri(fileName).AbsoluteUri, "Imported", template, ref error, imported), error);

            return Assert.Single(imported);
        }

        /// <summary>
        /// A quoted field with a doubled quote inside reads back with one quote, whether it is the
        /// row's last field or not.
        /// </summary>
        [Fact]
        public void CsvQuotedLastFieldHasItsDoubledQuotesUnescaped()
        {
            var entry = ImportSingleCsvRow(Path.Combine(program.DataRoot, "importer-quoted.csv"),
                "Name,Host,Description\r\n\"The \"\"main\"\" one\",10.0.0.9,\"Rack \"\"B\"\" top\"\r\n");

            Assert.Equal("The \"main\" one", entry.Name);
            Assert.Equal("Rack \"B\" top", entry.Description);
        }

        /// <summary>
        /// Letters outside ASCII in a CSV file are imported as they are, not as question marks.
        /// </summary>
        [Fact]
        public void CsvFieldsKeepTheirNonAsciiLetters()
        {
            var entry = ImportSingleCsvRow(Path.Combine(program.DataRoot, "importer-accents.csv"),
                "Name,Host,Username\r\nServeur Montréal,10.0.0.10,jürgen\r\n");

            Assert.Equal("Serveur Montréal", entry.Name);
            Assert.Equal("jürgen", entry.HostUserName);
        }

        /// <summary>
        /// An entry whose description has two lines is exported to CSV, where the field is quoted
        /// over two lines, and imported back with both lines apart.
        /// </summary>
        [Fact]
        public void CsvQuotedFieldOverTwoLinesKeepsItsLineBreak()
        {
            string file = Path.Combine(program.DataRoot, "importer-lines.csv");
            var entry = new Connection { Name = "Print server", Host = "print.example.test", Description = "Second floor" + Environment.NewLine + "Room 12" };

            ImportExportManager.ExportToCsvFile(file, new[] { entry }, true);
            string error = null;
            var imported = new System.Collections.Generic.List<Connection>();
            Assert.True(Daldevel.RemoteDesktopManager.Business.CsvFormat.CsvImport.ImportFromCsv(file, "Imported", null, ref error, imported), error);

            var back = Assert.Single(imported);
            Assert.Equal("print.example.test", back.Host);
            Assert.Equal("Second floor" + Environment.NewLine + "Room 12", back.Description);
        }
    }
}
