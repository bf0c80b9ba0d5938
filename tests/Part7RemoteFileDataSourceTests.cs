using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The data sources that keep their entries in one file on a server: WebDAV, against the server
    /// that .ci/servers.sh starts on this machine (user rdmtest), and Dropbox, on its stand-in.
    /// </summary>
    [Collection("Program")]
    public class Part7RemoteFileDataSourceTests
    {
        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        private static Connection NewEntry(string name)
        {
            var entry = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            entry.Name = name;
            return entry;
        }

        private static void AddEditDeleteAndReopen(BaseConnectionDataSource dataSource, Func<BaseConnectionDataSource> reopen)
        {
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(dataSource.Initialize());

            var entry = NewEntry("srv01");
            var other = NewEntry("srv02");
            Assert.True(dataSource.SaveConnection(entry) ?? false);
            Assert.True(dataSource.SaveConnection(other) ?? false);
            entry.Name = "srv01-renamed";
            Assert.True(dataSource.SaveConnection(entry) ?? false);
            Assert.True(dataSource.DeleteConnection(other));

            var reopened = reopen();
            Assert.True(reopened.Initialize());
            var kept = Assert.Single(reopened.GetConnections().Where(c => c.ConnectionType != ConnectionType.DataSourceSettings));
            Assert.Equal(entry.ID, kept.ID);
            Assert.Equal("srv01-renamed", kept.Name);
        }

        [Fact]
        public void WebDavDataSourceKeepsItsEntriesOnTheServer()
        {
            WebDavConnection Server() => new WebDavConnection
            {
                Host = Setting("PART7_WEBDAV_HOST", "127.0.0.1"),
                Port = int.Parse(Setting("PART7_WEBDAV_PORT", "8080")),
                UserName = Setting("PART7_WEBDAV_USER", "rdmtest"),
                Password = Setting("PART7_WEBDAV_PASSWORD", "rdmtest"),
            };
            var fileName = "part7-" + Guid.NewGuid().ToString("N") + ".xml";
            var dataSource = new WebDavConnectionDataSource { Name = "part7-webdav", Filename = fileName, WebDavConnection = Server() };

            AddEditDeleteAndReopen(dataSource, () => new WebDavConnectionDataSource { Filename = fileName, WebDavConnection = Server() });
        }

        /// <summary>The Dropbox of a token is a folder of this machine (the Dropbox stand-in).</summary>
        [Fact]
        public void DropboxDataSourceKeepsItsEntriesInTheAccountsFolder()
        {
            var fileName = "part7-" + Guid.NewGuid().ToString("N") + ".rdm";
            DropBoxConnectionDataSource Account()
            {
                var account = new DropBoxConnectionDataSource();
                account.SetDefaultSettings();
                account.Name = "part7-dropbox";
                account.FileName = fileName;
                account.UserToken = "part7-token";
                return account;
            }

            AddEditDeleteAndReopen(Account(), Account);
        }
    }
}
