/*
 * Exercises data sources that keep all their entries in one remote file. AddEditDeleteAndReopen
 * registers a data source and makes it current, saves two entries, renames one and deletes the
 * other. It then reads through a newly built instance and checks that only the renamed entry
 * remains. Server addresses and credentials come from environment variables, with local defaults.
 * Further tests cover a WebDAV delete after its folder is removed, an S3 save into a missing
 * bucket, and Dropbox uploads that fail while the server file is held open and are retried by
 * Tick.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The data sources that keep their entries in one file on a server, made current through the
    /// data source manager: WebDAV and S3 against the servers that .ci/servers.sh starts on this
    /// machine (S3's endpoint is a setting); Dropbox on its folder stand-in.
    /// </summary>
    [Collection("Program")]
    public class RemoteFileDataSourceTests
    {
        /// <summary>
        /// Falls back only when the variable is unset.
        /// </summary>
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

        /// <summary>
        /// reopen must return a separate instance aimed at the same remote file; it is initialized
        /// here rather than by the caller.
        /// </summary>
        private static void AddEditDeleteAndReopen(BaseConnectionDataSource dataSource, Func<BaseConnectionDataSource> reopen)
        {
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());

            var entry = NewEntry("srv01");
            var other = NewEntry("srv02");
            // SaveConnection returns a nullable bool, and ?? false counts null as a failure.
            Assert.True(dataSource.SaveConnection(entry) ?? false);
            Assert.True(dataSource.SaveConnection(other) ?? false);
            entry.Name = "srv01-renamed";
            Assert.True(dataSource.SaveConnection(entry) ?? false);
            Assert.True(dataSource.DeleteConnection(other));

            var reopened = reopen();
            Assert.True(reopened.Initialize());
            // DataSourceSettings entries are filtered out, so the file may hold one besides the
            // saved entries; of the rest, exactly one must remain, and it must be the renamed
            // first entry.
            var kept = Assert.Single(reopened.GetConnections().Where(c => c.ConnectionType != ConnectionType.DataSourceSettings));
            Assert.Equal(entry.ID, kept.ID);
            Assert.Equal("srv01-renamed", kept.Name);
            DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
        }

        [Fact]
        public void WebDavDataSourceKeepsItsEntriesOnTheServer()
        {
            // A local function, so the data source and its reopened copy each get their own
            // WebDavConnection with the same settings.
            WebDavConnection Server() => new WebDavConnection
            {
                Host = Setting("TEST_WEBDAV_HOST", "127.0.0.1"),
                Port = int.Parse(Setting("TEST_WEBDAV_PORT", "8080")),
                UserName = Setting("TEST_WEBDAV_USER", "rdmtest"),
                Password = Setting("TEST_WEBDAV_PASSWORD", "rdmtest"),
            };
            // A unique file name per run keeps runs from reading each other's entries on the
            // server.
            var fileName = "remotefile-" + Guid.NewGuid().ToString("N") + ".xml";
            var dataSource = new WebDavConnectionDataSource { Name = "remotefile-webdav", Filename = fileName, WebDavConnection = Server() };

            AddEditDeleteAndReopen(dataSource, () => new WebDavConnectionDataSource { Filename = fileName, WebDavConnection = Server() });
        }

        [Fact]
        public void WebDavDeleteAfterItsFolderWasRemovedFromTheServerReportsFailure()
        {
            var server = new WebDavConnection
            {
                Host = Setting("TEST_WEBDAV_HOST", "127.0.0.1"),
                Port = int.Parse(Setting("TEST_WEBDAV_PORT", "8080")),
                UserName = Setting("TEST_WEBDAV_USER", "rdmtest"),
                Password = Setting("TEST_WEBDAV_PASSWORD", "rdmtest"),
            };
            // The trailing slash makes this a collection path, which MKCOL creates on the server.
            var folder = "remotefile-" + Guid.NewGuid().ToString("N") + "/";
            using var http = new HttpClient { BaseAddress = new Uri("http://" + server.Host + ":" + server.Port + "/") };
            // Basic authentication: base64 of user:password, taken from the same settings the data
            // source uses.
            http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(server.UserName + ":" + server.Password)));
            Assert.True(http.Send(new HttpRequestMessage(new HttpMethod("MKCOL"), folder)).IsSuccessStatusCode);
            var dataSource = new WebDavConnectionDataSource { Filename = folder + "remotefile.xml", WebDavConnection = server };
            Assert.True(dataSource.Initialize());

            // The folder is removed after Initialize, so the file the data source writes to no
            // longer has a parent; DeleteConnection must then return false without throwing.
            Assert.True(http.Send(new HttpRequestMessage(HttpMethod.Delete, folder)).IsSuccessStatusCode);

            Assert.False(dataSource.DeleteConnection(NewEntry("srv01")));
        }

        [Fact]
        public void DropboxDataSourceKeepsItsEntriesUnderItsDefaultFileName()
        {
            // Only the token is set; SetDefaultSettings supplies the file name the test title
            // refers to.
            DropBoxConnectionDataSource Open(string token)
            {
                var dropbox = new DropBoxConnectionDataSource { UserToken = token };
                dropbox.SetDefaultSettings();
                return dropbox;
            }
            var userToken = Guid.NewGuid().ToString("N");

            // Both instances get the same token, so the reopened one reads the same file.
            AddEditDeleteAndReopen(Open(userToken), () => Open(userToken));
        }

        private static DropBoxConnectionDataSource OpenDropbox(string userToken, string fileName) => new DropBoxConnectionDataSource { UserToken = userToken, FileName = fileName };

        /// <summary>A Dropbox data source with an entry saved on the server, and its file there.</summary>
        private static (DropBoxConnectionDataSource dropbox, string serverFile) DropboxSavedOnce(string userToken, string fileName)
        {
            var dropbox = OpenDropbox(userToken, fileName);
            // Saves one entry and reads once, then finds the file by name under
            // DropboxClient.Root; Single fails unless exactly one match exists.
            Assert.True(dropbox.SaveConnection(NewEntry("srv01")) ?? false);
            dropbox.GetConnections();
            return (dropbox, Directory.GetFiles(Dropbox.Api.DropboxClient.Root, fileName, SearchOption.AllDirectories).Single());
        }

        // While the file is held on the server, no upload of it goes through.
        private static FileStream HoldOnTheServer(string serverFile) => File.Open(serverFile, FileMode.Open, FileAccess.Read, FileShare.None);

        [Fact]
        public void DropboxEditWhoseUploadFailsAgainOnItsRetryReachesTheServerOnTheNextRetry()
        {
            var userToken = Guid.NewGuid().ToString("N");
            var fileName = "retry-" + Guid.NewGuid().ToString("N") + ".rdm";
            var (dropbox, serverFile) = DropboxSavedOnce(userToken, fileName);
            var edit = NewEntry("srv02");

            // While the file is held, the save still reports success and the first Tick cannot
            // upload; the second Tick, after release, must bring the edit to the server.
            using (HoldOnTheServer(serverFile))
            {
                Assert.True(dropbox.SaveConnection(edit) ?? false);
                dropbox.Tick();
            }
            dropbox.Tick();

            // A new instance with the same token and file confirms the edit is on the server.
            Assert.Contains(OpenDropbox(userToken, fileName).GetConnections(), c => c.ID == edit.ID);
        }

        [Fact]
        public void DropboxEditSavedAfterAFailedUploadIsKeptWhenTheRetryComes()
        {
            var userToken = Guid.NewGuid().ToString("N");
            var fileName = "retry-" + Guid.NewGuid().ToString("N") + ".rdm";
            var (dropbox, serverFile) = DropboxSavedOnce(userToken, fileName);
            var first = NewEntry("srv02");
            var second = NewEntry("srv03");

            // Only the first save runs while the file is held; the second save and one Tick must
            // leave both entries on the server.
            using (HoldOnTheServer(serverFile))
            {
                Assert.True(dropbox.SaveConnection(first) ?? false);
            }
            Assert.True(dropbox.SaveConnection(second) ?? false);
            dropbox.Tick();

            var kept = OpenDropbox(userToken, fileName).GetConnections();
            Assert.Contains(kept, c => c.ID == first.ID);
            Assert.Contains(kept, c => c.ID == second.ID);
        }

        /// <summary>
        /// Every instance shares the custom provider, keys and key name, so the bucket name alone
        /// selects the file.
        /// </summary>
        private static S3ConnectionDataSource S3(string bucketName) => new S3ConnectionDataSource
        {
            S3Provider = S3ProviderType.Custom,
            ServiceURL = Setting("TEST_S3_URL", "http://127.0.0.1:5000"),
            AccessKeyId = "remotefile",
            SecretAccessKey = "remotefile-secret",
            BucketName = bucketName,
            KeyName = "remotefile.xml",
        };

        [Fact]
        public void S3DataSourceKeepsItsEntriesInItsBucket()
        {
            var bucketName = "remotefile-" + Guid.NewGuid().ToString("N");
            // Creates the bucket directly through the S3 client with the same keys; S3(null) is
            // used only to read the configured URL, and Wait blocks until the bucket exists.
            new Amazon.S3.AmazonS3Client("remotefile", "remotefile-secret", new Amazon.S3.AmazonS3Config { ServiceURL = S3(null).ServiceURL }).PutBucketAsync(bucketName).Wait();

            AddEditDeleteAndReopen(S3(bucketName), () => S3(bucketName));
        }

        [Fact]
        public void S3DataSourceRefusesToSaveIntoAMissingBucket()
        {
            // A random bucket name that is never created.
            var dataSource = S3("remotefile-missing-" + Guid.NewGuid().ToString("N"));

            // Reading from the missing bucket must yield no entries instead of throwing.
            Assert.Empty(dataSource.GetConnections());
            // ?? true turns a null result into a failure, so only an explicit false passes.
            Assert.False(dataSource.SaveConnection(NewEntry("srv01")) ?? true);
        }
    }
}
