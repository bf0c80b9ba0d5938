using System;
using System.Linq;
using PassMan.Client;
using PassMan.Client.ServiceModels;
using StandInServers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The password server's client (PassMan) against the stand-in server on this machine: the
    /// folders and passwords it keeps are listed and fetched after the sign-in. The client shares
    /// its token between instances, so every test clears it first (as the reader does when the
    /// server or account changes).
    /// </summary>
    public class Part10PassManTests : IDisposable
    {
        private readonly PassManServer server = new PassManServer(StandInHttpServer.FreePort());

        public Part10PassManTests()
        {
            server.Start();
            server.AddUser("alice", "s3cret");
            PassManClient.ClearToken();
        }

        public void Dispose()
        {
            PassManClient.ClearToken();
            server.Dispose();
        }

        private PassManClient Client(string password) =>
            new PassManClient(server.TokenEndpoint, server.BaseAddress, "alice", password, () => false);

        [Fact]
        public void ListsTheFoldersAndFetchesAPassword()
        {
            var client = Client("s3cret");
            var root = client.GetRootCredentialGroupId();
            var groupId = client.AddCredentialGroup(new SCredentialGroup { Name = "Servers", ParentId = root });
            var id = client.AddCredential(new SCredential { Name = "web01", Username = "admin", Password = "p@ss", GroupId = groupId });

            var tree = client.GetDatabaseHierarchy();
            var group = Assert.Single(tree.Children);
            Assert.Equal("Servers", group.Name);
            Assert.Equal("admin", Assert.Single(group.Credentials).Username);

            Assert.Equal("p@ss", client.GetCredentialPassword(id));
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            Assert.Throws<PassManAuthException>(() => Client("wrong").GetRootCredentialGroupId());
        }

        /// <summary>
        /// A user with a second factor is first refused with the factor the server names; the
        /// code given afterwards lets the same client in.
        /// </summary>
        [Fact]
        public void TheSecondFactorIsAskedForAndThenSent()
        {
            server.RequireOneTimeCode("alice", "123456");
            var client = Client("s3cret");

            Assert.Throws<PassManTwoFactorException>(() => client.GetRootCredentialGroupId());
            Assert.Equal("GoogleAuthenticator", client.TwoFactorProvider);

            client.TwoFactorToken = "123456";
            Assert.Equal(server.RootId, client.GetRootCredentialGroupId());
        }
    }
}
