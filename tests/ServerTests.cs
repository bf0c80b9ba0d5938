/*
 * Runs the server data source against a local RdmsServer that is started for each test with one
 * user. Each test registers a new data source in the sensitive options and works on the instance
 * the data source manager returns for its ID. Dispose removes that data source, clears the
 * signed-in user and stops the server.
 */
using System;
using System.Linq;
using System.Net.Http;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.Pam.Dto.PamDashboard;
using StandInServers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The server data source, added to the program's data sources and found again through the
    /// data source manager, against the stand-in server on this machine.
    /// </summary>
    [Collection("Program")]
    public class ServerTests : IDisposable
    {
        private readonly RdmsServer server = new RdmsServer(StandInHttpServer.FreePort());
        private readonly RDMSConnectionDataSource dataSource;

        public ServerTests(ProgramFixture program)
        {
            server.Start();
            server.AddUser("alice", "s3cret");
            var added = new RDMSConnectionDataSource { Name = "server", Server = server.BaseAddress, UserName = "alice" };
            OptionManager.OptionSensitive.AddDataSource(added);
            dataSource = (RDMSConnectionDataSource)DataSourceManager.FindDataSource(added.ID);
        }

        public void Dispose()
        {
            OptionManager.OptionSensitive.RemoveDataSource(dataSource);
            // Clearing the user info keeps one test's sign-in from reaching the next test in the
            // shared collection.
            SecurityManager.ClearUserInfo();
            server.Dispose();
        }

        /// <summary>
        /// Prepares the client, then signs in as alice with the given password and returns the
        /// server's login result.
        /// </summary>
        private RemoteDesktopManager.ServerLoginResult SignIn(string password)
        {
            dataSource.Client.PrepareLogin();
            return dataSource.Client.Login("alice", new LoginParameters { Password = password }).Result;
        }

        [Fact]
        public void SignsInAndAWrongPasswordIsRefused()
        {
            // The wrong password is tried first, so the refusal is checked on a client that has
            // not signed in yet.
            Assert.Equal(RemoteDesktopManager.ServerLoginResult.InvalidUserNamePassword, SignIn("wrong"));
            Assert.Equal(RemoteDesktopManager.ServerLoginResult.Success, SignIn("s3cret"));
        }

        [Fact]
        public void SigningInWhileTheServerIsDownFails()
        {
            // With the server stopped before signing in, nothing answers at BaseAddress. The
            // failure reaches the caller as an HttpRequestException instead of as a login result.
            server.Dispose();
            Assert.Throws<HttpRequestException>(() => SignIn("s3cret"));
        }

        [Fact]
        public void AServerTimeRequestWithoutASessionComesBackAsAFailedResult()
        {
            dataSource.Client.PrepareLogin();

            // Only PrepareLogin has run, so there is no session. The request has to come back as a
            // non-success result with null Data instead of throwing.
            var result = dataSource.Client.GetWebClient().GetServerTime(Guid.NewGuid());

            Assert.NotEqual(SaveResult.Success, result.Result);
            Assert.Null(result.Data);
        }

        [Fact]
        public void EntriesAreAddedEditedListedAndDeleted()
        {
            Assert.Equal(RemoteDesktopManager.ServerLoginResult.Success, SignIn("s3cret"));
            var entry = new Connection { ID = Guid.NewGuid(), Name = "web01", ConnectionType = ConnectionType.RDPConfigured };

            Assert.NotEqual(false, dataSource.SaveConnection(entry));
            entry.Name = "web02";
            // The second save reuses the same ID, so the listing has to show exactly one entry for
            // it, under the new name.
            Assert.NotEqual(false, dataSource.SaveConnection(entry));
            // Entries are listed with the server's RepositoryId as the single vault in the filter.
            var listed = dataSource.GetConnectionsWithMultiVaultFilter(new[] { server.RepositoryId }, null);
            Assert.Equal("web02", Assert.Single(listed, c => c.ID == entry.ID).Name);

            Assert.True(dataSource.DeleteConnection(entry));
            Assert.DoesNotContain(dataSource.GetConnectionsWithMultiVaultFilter(new[] { server.RepositoryId }, null), c => c.ID == entry.ID);
        }

        [Fact]
        public void PamAccountsAreListedCheckedOutAndCheckedIn()
        {
            var account = server.AddPamAccount("db01", "sa", "Db!");
            Assert.Equal(RemoteDesktopManager.ServerLoginResult.Success, SignIn("s3cret"));

            var listed = dataSource.Client.GetPrivilegedAccounts(new PamAccountQueryParameters());
            Assert.Equal("sa", Assert.Single(listed.Data, a => a.Id == account).Username);

            // The checkout is recorded on the server, and IsCheckedOut reads it back there.
            Assert.NotNull(dataSource.CheckoutPamCredential(new PamCheckout { CredentialID = account, Reason = "maintenance" }));
            Assert.True(server.IsCheckedOut(account));

            // The security loaded after the sign-in holds the user the check-in is made for.
            SecurityManager.LoadSecurity(dataSource);
            dataSource.CheckInPamCredential(account);
            Assert.False(server.IsCheckedOut(account));
        }
    }
}
