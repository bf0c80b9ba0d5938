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
    /// Royal TS (first format, .rtsz): the file opens as a read-only file data source of the
    /// program's list, and its entries are saved into a SQLite data source, where they are seen
    /// again after reopening.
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
    }
}
