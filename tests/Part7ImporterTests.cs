using System;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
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
    public class Part7ImporterTests
    {
        private const string RoyalTsDocument =
            "<RTSDocument><DocVersion>1.0</DocVersion><Categories>" +
            "<RTSCategory><CategoryName>Paris</CategoryName><Connections>" +
            "<RTSConnection><ConnectionName>Web01</ConnectionName><Host>web01.example</Host><RdpPort>3390</RdpPort><User>admin</User><Domain>corp</Domain><AutoExpand>True</AutoExpand></RTSConnection>" +
            "<RTSConnection><ConnectionName>Db01</ConnectionName><Host>db01.example</Host><RdpPort>3389</RdpPort></RTSConnection>" +
            "</Connections></RTSCategory>" +
            "</Categories></RTSDocument>";

        private readonly ProgramFixture program;

        public Part7ImporterTests(ProgramFixture program)
        {
            this.program = program;
        }

        private SQLiteConnectionDataSource OpenSQLite()
        {
            var dataSource = new SQLiteConnectionDataSource { Name = "part7-import", Database = Path.Combine(program.DataRoot, "part7-import.db") };
            Assert.True(dataSource.Initialize());
            return dataSource;
        }

        [Fact]
        public void RoyalTsEntriesAreImportedIntoADataSource()
        {
            var fileName = Path.Combine(program.DataRoot, "part7-royal.rtsz");
            File.WriteAllText(fileName, RoyalTsDocument);
            var royal = new XmlConnectionDataSource();
            royal.SetDefaultSettings();
            royal.Name = "part7-royal";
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
        /// A CSV file of entries (the generic import): each row with a host becomes an entry under
        /// the chosen root folder, and the entries are saved into a SQLite data source.
        /// </summary>
        [Fact]
        public void CsvEntriesAreImportedIntoADataSource()
        {
            var fileName = Path.Combine(program.DataRoot, "part7-entries.csv");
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
    }
}
