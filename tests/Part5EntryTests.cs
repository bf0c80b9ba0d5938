using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Entries and their secrets: a password given to an entry is kept only in its encrypted form,
    /// is absent from the saved entry, and reads back in clear once the entry is loaded again.
    /// </summary>
    [Collection("Program")]
    public class Part5EntryTests
    {
        [Fact]
        public void EntryPasswordIsSavedEncryptedAndReadBackInClear()
        {
            var entry = new Connection { ConnectionType = ConnectionType.RDPConfigured, Name = "server" };
            entry.VPNPassword = "S3cret-vpn";

            Assert.False(string.IsNullOrEmpty(entry.VPNSafePassword));
            Assert.NotEqual("S3cret-vpn", entry.VPNSafePassword);

            string xml = SerializationManager.SaveObjectToString(entry);
            Assert.DoesNotContain("S3cret-vpn", xml);

            var loaded = SerializationManager.LoadObjectFromString<Connection>(xml, false);
            Assert.Equal("S3cret-vpn", loaded.VPNPassword);
        }

        [Fact]
        public void EmptyPasswordClearsTheStoredSecret()
        {
            var entry = new Connection { ConnectionType = ConnectionType.RDPConfigured };
            entry.VPNPassword = "first";
            entry.VPNPassword = string.Empty;

            Assert.Equal(string.Empty, entry.VPNSafePassword);
            Assert.Equal(string.Empty, entry.VPNPassword);
        }

        [Fact]
        public void AccountSettingsSecretsAreKeptEncrypted()
        {
            var settings = new DataSourceUserSettings { KeeperUsername = "alice", KeeperPassword = "k33per" };

            Assert.NotEqual("k33per", settings.SafeKeeperPassword);
            Assert.Equal("k33per", settings.KeeperPassword);

            string xml = SerializationManager.SaveObjectToString(settings);
            Assert.DoesNotContain("k33per", xml);
            Assert.Equal("k33per", SerializationManager.LoadObjectFromString<DataSourceUserSettings>(xml, false).KeeperPassword);
        }
    }
}
