/*
 * Starts a local PassManServer with two users for each test and selects a fresh SQLite data
 * source. The test then adds credential entries that point at the server's items and resolves them
 * through the credential type service. Dispose deletes the data source and stops the server, so
 * nothing is left for the next test.
 */
using System;
using System.IO;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using StandInServers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// PassMan credential entries of the current data source, pointed at the stand-in server by
    /// their URL and port settings and resolved for a session through the credential type service.
    /// </summary>
    [Collection("Program")]
    public class PassManTests : IDisposable
    {
        /// <summary>
        /// The port from FreePort stays with the server and is read back through server.Port when
        /// the credential entries are built.
        /// </summary>
        private readonly PassManServer server = new PassManServer(StandInHttpServer.FreePort());
        private readonly SQLiteConnectionDataSource dataSource;

        public PassManTests(ProgramFixture program)
        {
            server.Start();
            server.AddUser("alice", "s3cret");
            server.AddUser("bob", "b0b");
            dataSource = new SQLiteConnectionDataSource { ID = Guid.NewGuid(), Name = "passman", Database = Path.Combine(program.DataRoot, "passman.db") };
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            // Selecting the new data source before the refresh lets the entries added through the
            // action service go into it rather than into a data source another test left selected.
            Kernel.ActionService.SelectDataSource(dataSource.ID);
            Kernel.ActionService.RefreshConnections();
        }

        public void Dispose()
        {
            DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            server.Dispose();
        }

        /// <summary>
        /// Builds a credential entry from the given server login and item ID, adds it, and resolves
        /// it by its ID for a new RDP session. The result is null when the server refuses the
        /// login.
        /// </summary>
        private global::RemoteDesktopManager.AddOn.CredentialInfo ResolveForSession(string user, string password, Guid item)
        {
            var credential = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential);
            credential.Name = user;
            credential.Credentials.CredentialType = CredentialResolverConnectionType.PleasantPasswordServer;
            credential.Credentials.PleasantPasswordServerWebUrl = server.BaseAddress;
            credential.Credentials.PleasantPasswordServerPort = server.Port;
            credential.Credentials.PleasantPasswordServerUserName = user;
            credential.Credentials.PleasantPasswordServerPassword = password;
            // The item is named by the GUID that AddCredential returned, in string form.
            credential.Credentials.PleasantPasswordServerCredentialID = item.ToString();
            Assert.True(Kernel.ActionService.AddConnection(credential, false, false));

            var session = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);
            return Kernel.CredentialTypeService.GetCredentialResolved(session, credential.ID.ToString(), CredentialRepositoryDestination.Session);
        }

        [Fact]
        public void CredentialEntriesResolveToTheServersItemsAndAWrongPasswordIsRefused()
        {
            var web = server.AddCredential("web01", "admin", "p@ss");
            var db = server.AddCredential("db01", "sa", "Db!");

            var first = ResolveForSession("alice", "s3cret", web);
            var second = ResolveForSession("bob", "b0b", db);
            Assert.Equal(("admin", "p@ss"), (first.UserName, first.Password));
            Assert.Equal(("sa", "Db!"), (second.UserName, second.Password));

            // A separate entry with a wrong password resolves to null, even though the same item
            // resolved with the right password just before.
            Assert.Null(ResolveForSession("alice", "wrong", web));
        }
    }
}
