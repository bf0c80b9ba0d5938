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
    /// that .ci/servers.sh starts on this machine (user rdmtest); S3, whose endpoint a setting
    /// points at this machine.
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

        /// <summary>
        /// S3 has no endpoint here: the custom provider's service URL points the client at this
        /// machine, where nothing answers. The probe fails, the client is dropped and the list is
        /// empty instead of an error.
        /// </summary>
        [Fact]
        public void S3DataSourceWithoutAnEndpointListsNothing()
        {
            var dataSource = new S3ConnectionDataSource
            {
                S3Provider = S3ProviderType.Custom,
                ServiceURL = Setting("PART7_S3_URL", "http://127.0.0.1:9"),
                AccessKeyId = "part7",
                SecretAccessKey = "part7-secret",
                BucketName = "part7",
            };
            dataSource.SetDefaultSettings();

            Assert.Empty(dataSource.GetConnections());
        }
    }
}
