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
    /// The XML file data source and the Royal TS 3 import, reached through the data source list of
    /// the started program and the connection service it registers.
    /// </summary>
    [Collection("Program")]
    public class FileDataSourceTests
    {
        private readonly ProgramFixture program;

        public FileDataSourceTests(ProgramFixture program)
        {
            this.program = program;
        }

        private XmlConnectionDataSource AddXmlDataSource(string fileName)
        {
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = Path.GetFileNameWithoutExtension(fileName);
            dataSource.FileName = Path.Combine(program.DataRoot, fileName);
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            return dataSource;
        }

        private static Connection NewEntry(string name, string host)
        {
            var entry = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            entry.Name = name;
            entry.Url = host;
            return entry;
        }

        [Fact]
        public void XmlDataSourceKeepsItsEntriesAfterReopening()
        {
            var dataSource = AddXmlDataSource("file-sessions.xml");
            Assert.True(dataSource.Initialize());

            var web = NewEntry("Web01", "10.0.0.5");
            var db = NewEntry("Db01", "10.0.0.6");
            // A new entry is saved as false, a replaced one as true (null is a failed save).
            Assert.False(dataSource.SaveConnection(web));
            Assert.False(dataSource.SaveConnection(db));

            // Edited: the same entry is saved again under a new name.
            web.Name = "Web01-renamed";
            Assert.True(dataSource.SaveConnection(web));
            Assert.True(dataSource.DeleteConnection(db));

            var reopened = new XmlConnectionDataSource { FileName = dataSource.FileName };
            var entries = reopened.GetConnections();

            var kept = Assert.Single(entries);
            Assert.Equal(web.ID, kept.ID);
            Assert.Equal("Web01-renamed", kept.Name);
            Assert.Equal("10.0.0.5", kept.Url);
            Assert.Contains(OptionManager.OptionSensitive.DataSources, d => d.ID == dataSource.ID);
        }

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        /// <summary>
        /// The FTP server that .ci/servers.sh starts on this machine (port 2121, user rdmtest), the
        /// data source made current through the data source manager.
        /// </summary>
        [Fact]
        public void FtpDataSourceKeepsItsEntriesOnTheServer()
        {
            var dataSource = new FtpConnectionDataSource { Name = "file-ftp", Filename = "file-" + Guid.NewGuid().ToString("N") + ".xml" };
            dataSource.FtpConnection.Host = Setting("TEST_FTP_HOST", "127.0.0.1");
            dataSource.FtpConnection.Port = int.Parse(Setting("TEST_FTP_PORT", "2121"));
            dataSource.FtpConnection.UserName = Setting("TEST_FTP_USER", "rdmtest");
            dataSource.FtpConnection.Password = Setting("TEST_FTP_PASSWORD", "rdmtest");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());

            // A new file on the server reads as an empty list until the first save writes it.
            Assert.Empty(dataSource.GetConnections());
            var entry = NewEntry("Ftp01", "10.0.0.7");
            Assert.True(dataSource.SaveConnection(entry) ?? false);

            var reopened = new FtpConnectionDataSource { Filename = dataSource.Filename, FtpConnection = dataSource.FtpConnection.Clone() };
            Assert.True(reopened.Initialize());
            Assert.Equal(entry.ID, Assert.Single(reopened.GetConnections()).ID);
            DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
        }

        private const string RoyalTs3Document =
            "<RTSZDocument>" +
            "<RoyalFolder><ID>f1</ID><Name>Servers</Name></RoyalFolder>" +
            "<RoyalFolder><ID>f2</ID><Name>Paris</Name><ParentID>f1</ParentID></RoyalFolder>" +
            "<RoyalCredential><ID>c1</ID><Name>Admin</Name><UserName>admin</UserName></RoyalCredential>" +
            "<RoyalRDSConnection><ID>r1</ID><Name>Web01</Name><ParentID>f2</ParentID><URI>web01.example</URI><RDPPort>3390</RDPPort><CredentialID>c1</CredentialID></RoyalRDSConnection>" +
            "<RoyalSSHConnection><ID>s1</ID><Name>Switch</Name><ParentID>f1</ParentID><URI>10.0.0.1</URI><Port>2222</Port><IsTelnetConnection>true</IsTelnetConnection><CredentialUsername>ops</CredentialUsername></RoyalSSHConnection>" +
            "</RTSZDocument>";

        [Fact]
        public void RoyalTs3FileOpensReadOnlyWithItsEntriesInTheirFolders()
        {
            File.WriteAllText(Path.Combine(program.DataRoot, "file-royal.rtsj"), RoyalTs3Document);
            var dataSource = AddXmlDataSource("file-royal.rtsj");

            var entries = dataSource.GetConnections();

            Assert.True(dataSource.IsReadOnly);
            var rdp = Assert.Single(entries, e => e.Name == "Web01");
            Assert.Equal(ConnectionType.RDPConfigured, rdp.ConnectionType);
            Assert.Equal("web01.example:3390", rdp.Url);
            Assert.Equal("Servers\\Paris", rdp.Group);
            Assert.Single(entries, e => e.ConnectionType == ConnectionType.Credential && e.Name == "Admin");
        }

        /// <summary>
        /// An entry that names a credential object points at the credential entry made from it;
        /// one with its own user name keeps it; the telnet flag picks the telnet kind.
        /// </summary>
        [Fact]
        public void RoyalTs3EntriesTakeTheCredentialTheyName()
        {
            var entries = RoyalTSV3Importer.ImportFromFileContent(RoyalTs3Document);

            var credential = entries.Single(e => e.ConnectionType == ConnectionType.Credential);
            Assert.Equal("admin", credential.Credentials.UserName);
            Assert.Equal(credential.ID.ToString(), entries.Single(e => e.Name == "Web01").CredentialConnectionID);

            var telnet = entries.Single(e => e.Name == "Switch");
            Assert.Equal(ConnectionType.Telnet, telnet.ConnectionType);
            Assert.Equal("ops", telnet.HostUserName);
            Assert.Equal(2222, telnet.Terminal.HostPort);
            Assert.Equal("Servers", telnet.Group);
        }
    }
}
