/*
 * Checks that credential entries for several outside password managers resolve to one known
 * account through CredentialTypeManager.ResolveCredentials. Each test gets its own temporary
 * folder: the constructor sets it as LocalVaultStore.Folder, and Dispose clears it and deletes the
 * folder. Vault writes one JSON vault per provider and user into that folder, and AssertRouter
 * compares the resolved user name and password with the account written there. Two tests register
 * an XML data source of their own and delete it in a finally block. The last test maps error texts
 * to result kinds.
 */
using System;
using System.IO;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer;
using Daldevel.RemoteDesktopManager.Managers;
using PasswordManagerAccess.Common;
using StandInServers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Credential entries of the outside password managers, resolved after the start through the
    /// program's own credential types, services and managers. The vaults come from the local vault
    /// folder of the password manager stand-in.
    /// </summary>
    [Collection("Program")]
    public class PasswordManagersTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps folders apart; xUnit builds a new class instance for each test, so each
        /// test has its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rdm-passwordmanagers-vaults-" + Guid.NewGuid().ToString("N"));

        public PasswordManagersTests()
        {
            Directory.CreateDirectory(folder);
            // LocalVaultStore.Folder is static, so it is set here per test and reset to null in
            // Dispose; the Program collection keeps these tests from running in parallel with the
            // others in it.
            LocalVaultStore.Folder = folder;
        }

        public void Dispose()
        {
            LocalVaultStore.Folder = null;
            // Recursive, because Vault creates one subfolder per provider.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes folder/provider/user.json with master password "master" and, unless withAccount
        /// is false, one account with id 7, name router and user admin; for example
        /// Vault("lastpass", "alice") gives folder/lastpass/alice.json, and the returned path is
        /// reused by the 1Password and Sticky Password tests.
        /// </summary>
        private string Vault(string provider, string user, bool withAccount = true)
        {
            var path = Path.Combine(folder, provider, user + ".json");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "{ \"password\": \"master\", \"accounts\": [ " +
                (withAccount ? "{ \"id\": \"7\", \"name\": \"router\", \"username\": \"admin\", \"password\": \"r0uter!\", \"folder\": \"Private\" }" : "") + " ] }");
            return path;
        }

        /// <summary>
        /// Builds a bare Credential entry of the given kind, lets the caller fill in that kind's
        /// fields, and resolves it in Resolve mode for the session destination.
        /// </summary>
        private static CredentialResolver Resolve(CredentialResolverConnectionType kind, Action<CredentialsConnection> set)
        {
            var credential = new Connection { ConnectionType = ConnectionType.Credential, Name = kind.ToString() };
            credential.Credentials.CredentialType = kind;
            set(credential.Credentials);
            return CredentialTypeManager.ResolveCredentials(credential, null, CredentialRepositoryDestination.Session, CredentialResolveMode.Resolve, false);
        }

        /// <summary>
        /// Every resolving test ends here, so all of them expect the single account that Vault
        /// writes.
        /// </summary>
        private static void AssertRouter(CredentialResolver resolver)
        {
            Assert.NotNull(resolver);
            Assert.Equal("admin", resolver.UserName);
            Assert.Equal("r0uter!", resolver.Password);
        }

        [Fact]
        public void AZohoVaultEntryGivesTheAccountsCredentials()
        {
            Vault("zohovault", "alice");

            AssertRouter(Resolve(CredentialResolverConnectionType.ZohoPassword, c =>
            {
                c.ZohoVaultUsername = "alice";
                c.ZohoVaultPassword = "web";
                c.ZohoVaultPassphrase = "master";
                // The account id and passphrase match the vault file written above.
                c.ZohoVaultAccountID = "7";
            }));
        }

        [Fact]
        public void ALastPassEntryGivesTheAccountsCredentials()
        {
            Vault("lastpass", "alice");

            AssertRouter(Resolve(CredentialResolverConnectionType.LastPass, c =>
            {
                c.LastPassMode = LastPassModeType.Integrated;
                c.LastPassAccountName = "alice";
                c.LastPassPassword = "master";
                // The Uuid here is the account id from the vault file.
                c.LastPassUuid = "7";
            }));
        }

        [Fact]
        public void AStickyPasswordEntryGivesTheAccountsCredentials()
        {
            // The service hands its vault over as a SQLite database, which the manager's provider
            // writes to a temporary file and reads.
            var vault = Vault("stickypassword", "alice", false);
            // The records sit in a SQLite file next to the vault, with the same name but a .db
            // extension; Pooling=False lets the file close when the connection is disposed, so the
            // provider can read it.
            using (var db = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + Path.ChangeExtension(vault, ".db") + ";Pooling=False"))
            {
                db.Open();
                var command = db.CreateCommand();
                command.CommandText = "CREATE TABLE ENTRY (ENTRY_ID INTEGER, NAME TEXT, UDC_ENTRY_URL TEXT, LOGIN_NAME TEXT, PASSWORD TEXT);" +
                    "INSERT INTO ENTRY VALUES (7, 'router', 'https://router', 'admin', 'r0uter!');";
                command.ExecuteNonQuery();
            }

            AssertRouter(Resolve(CredentialResolverConnectionType.StickyPassword, c =>
            {
                c.StickyPasswordUsername = "alice";
                c.StickyPasswordPassword = "master";
                // This provider takes a numeric account id, matching ENTRY_ID 7 in the table.
                c.StickyPasswordAccountId = 7;
                c.StickyPasswordCredentialUsername = "admin";
            }));
        }

        [Fact]
        public void AOnePasswordEntryGivesTheItemOfTheLocalKeychain()
        {
            var keychain = Vault("keychain", "alice");

            AssertRouter(Resolve(CredentialResolverConnectionType.OnePassword, c =>
            {
                // The vault file's own path is given as the keychain database.
                c.OnePasswordDatabase = keychain;
                c.OnePasswordDatabasePassword = "master";
                c.OnePasswordUuid = "7";
            }));
        }

        /// <summary>
        /// The plug-in server of the password vault manager lists the credential entries of the
        /// open data source and hands one entry's credentials to the program's own client.
        /// </summary>
        [Fact]
        public void ThePasswordVaultManagerPluginAnswersTheProgramsOwnClient()
        {
            // A fresh XML data source in the test folder is registered, made current and
            // refreshed, so the entry added below is stored in it.
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = "passwordmanagers-pvm";
            dataSource.FileName = Path.Combine(folder, "passwordmanagers-pvm.xml");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            // The listener port is static; it is saved, replaced with a free port, and restored in
            // finally.
            int channelPort = Core.Remoting.PasswordVaultManagerCredentialListener.ChannelPort;
            Core.Remoting.PasswordVaultManagerCredentialListener.ChannelPort = StandInHttpServer.FreePort();
            try
            {
                var credential = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);
                credential.Name = "router";
                credential.Credentials.UserName = "admin";
                credential.Credentials.Password = "r0uter!";
                ConnectionManager.AddConnection(dataSource, credential, false);
                // Started only after the entry is added, and stopped in finally whatever the
                // assertions do.
                Core.Remoting.PasswordVaultManagerPluginExt.Start();

                // Items are expected as ID|name|user name; for example, an entry named router with
                // user admin appears as "<id>|router|admin".
                Assert.Contains(credential.ID + "|router|admin", Core.Remoting.PasswordVaultManagerCredentialCommunicator.GetItems());
                // GetItemData returns the user name and the password on separate lines, split here
                // on the platform newline.
                var lines = Core.Remoting.PasswordVaultManagerCredentialCommunicator.GetItemData(credential.ID.ToString()).Split(Environment.NewLine);
                Assert.Equal(("admin", "r0uter!"), (lines[0], lines[1]));
            }
            finally
            {
                Core.Remoting.PasswordVaultManagerPluginExt.Stop();
                Core.Remoting.PasswordVaultManagerCredentialListener.ChannelPort = channelPort;
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// The entry names the server and its port; the token stored on it is among the user's
        /// tokens (kept in the open data source's user settings), and the account name and password
        /// come from the server's REST API.
        /// </summary>
        [Fact]
        public void APasswordManagerProEntryGivesTheAccountsNameAndPassword()
        {
            // The server is built with a free port and the token; AddAccount returns the resource
            // and account ids the entry must name.
            using (var server = new PMProServer(StandInHttpServer.FreePort(), "tok-1"))
            {
                server.Start();
                var (resourceId, accountId) = server.AddAccount("admin", "r0uter!");
                var dataSource = new XmlConnectionDataSource { ID = Guid.NewGuid(), Name = "passwordmanagers-pmpro", FileName = Path.Combine(folder, "passwordmanagers-pmpro.xml") };
                // Registers the same token in the data source's user settings, under user alice
                // and this machine's name.
                dataSource.UserSettings = new DataSourceUserSettings { PMProTokenArray = new[] { new PMProToken { UserName = "alice", Token = "tok-1", Workstation = Environment.MachineName } } };
                OptionManager.OptionSensitive.AddDataSource(dataSource);
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                try
                {

                    AssertRouter(Resolve(CredentialResolverConnectionType.PMPro, c =>
                    {
                        // The URL carries no port; PMProPort supplies the server's port.
                        c.PMProWebUrl = "http://127.0.0.1";
                        c.PMProPort = server.Port;
                        c.PMProAuthToken = "tok-1";
                        c.PMProResourceID = resourceId;
                        c.PMProAccountID = accountId;
                    }));
                }
                finally
                {
                    DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
                }
            }
        }

        [Fact]
        public void ASecretServerErrorGivesTheResultOfItsKind()
        {
            // Each error text, passed in an array with a context string, must map to its own
            // result kind.
            Assert.Equal(SecretServerResult.Unauthorized, SecretServerBusinessLogic.ValidateResult(new[] { "Unauthorized" }, "test"));
            Assert.Equal(SecretServerResult.UnauthorizedMultiFactorLogin, SecretServerBusinessLogic.ValidateResult(new[] { "Multi-factor authentication failed" }, "test"));
            Assert.Equal(SecretServerResult.RequiredMFA, SecretServerBusinessLogic.ValidateResult(new[] { "Login failed because of required MFA." }, "test"));
        }
    }
}
