/*
 * Drives the password vault's generated SOAP proxies against a vault server run locally with users
 * alice and bob. Token-based calls go through SignIn, which authenticates and passes the token to
 * later calls. The Windows-authentication proxy instead sends HTTP credentials on each request.
 * Each test instance starts its own server on a free port and disposes it afterwards.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.SSWebService101;
using StandInServers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    using VaultService = Daldevel.RemoteDesktopManager.SSWebService101.SSWebService;
    using WinAuthVaultService = Daldevel.RemoteDesktopManager.SSWinAuthWebService101.SSWinAuthWebService;

    /// <summary>
    /// The password vault's SOAP service proxy (version 10.1, the one the vault readers use)
    /// against the stand-in vault server on this machine.
    /// </summary>
    public class VaultTests : IDisposable
    {
        private readonly VaultServer server = new VaultServer(StandInHttpServer.FreePort());

        public VaultTests()
        {
            server.Start();
            server.AddUser("alice", "s3cret");
            server.AddUser("bob", "b0b");
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// A new proxy is built for each use, pointed at the server's asmx endpoint.
        /// </summary>
        private VaultService Service() => new VaultService { Url = server.BaseAddress + "/webservices/sswebservice.asmx" };

        private string SignIn(string user, string password)
        {
            var result = Service().Authenticate(user, password, string.Empty, string.Empty);
            // A successful sign-in may leave Errors null, so null counts as no errors.
            Assert.Empty(result.Errors ?? new string[0]);
            return result.Token;
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            var result = Service().Authenticate("alice", "wrong", string.Empty, string.Empty);

            // A refused sign-in gives exactly one error, "Login failed.", and no token.
            Assert.Equal("Login failed.", Assert.Single(result.Errors));
            Assert.True(string.IsNullOrEmpty(result.Token));
        }

        [Fact]
        public void SearchesSecretsAndFetchesTheCredentialsOfOne()
        {
            var folder = server.AddFolder("Servers");
            var secret = server.AddSecret("web01", folder, ("Username", "admin"), ("Password", "p@ss"));
            // "mail" does not match the search text "web", so the single result shows that the
            // search filters by name.
            server.AddSecret("mail", folder, ("Username", "postmaster"), ("Password", "m41l"));
            var token = SignIn("alice", "s3cret");
            var service = Service();

            var found = service.SearchSecrets(token, "web", false, false);
            Assert.Equal(secret.Id, Assert.Single(found.SecretSummaries).SecretId);

            var items = service.GetSecret(token, secret.Id, false, null).Secret.Items;
            Assert.Equal("admin", items.Single(i => i.FieldName == "Username").Value);
            // The password field is found by its IsPassword flag, not by its field name.
            var password = items.Single(i => i.IsPassword);
            Assert.Equal("p@ss", password.Value);
        }

        /// <summary>
        /// The Windows-authentication service knows the caller from the HTTP sign-in: it lists the
        /// folders and a folder's secrets, and refuses a wrong password.
        /// </summary>
        [Fact]
        public void ListsFoldersAndTheirSecretsOverWindowsAuthentication()
        {
            var folder = server.AddFolder("Servers");
            var secret = server.AddSecret("web01", folder, ("Username", "admin"), ("Password", "p@ss"));
            // This secret is added with -1 instead of the folder's id, and it must not appear in
            // the folder's listing.
            server.AddSecret("loose", -1, ("Username", "x"), ("Password", "y"));
            var url = server.BaseAddress + "/winauthwebservices/sswinauthwebservice.asmx";
            // No token is passed. The NetworkCredential does the sign-in, which is why the calls
            // take empty strings.
            var service = new WinAuthVaultService { Url = url, Credentials = new System.Net.NetworkCredential("alice", "s3cret") };

            Assert.Equal("Servers", Assert.Single(service.SearchFolders(string.Empty).Folders).Name);
            Assert.Equal(secret.Id, Assert.Single(service.SearchSecretsByFolder(string.Empty, folder, false, false, true).SecretSummaries).SecretId);

            var refused = new WinAuthVaultService { Url = url, Credentials = new System.Net.NetworkCredential("alice", "wrong") };
            // Wrong credentials fail at the HTTP level as a WebException, not as a SOAP error
            // list.
            Assert.Throws<System.Net.WebException>(() => refused.SearchFolders(string.Empty));
        }

        /// <summary>
        /// Reading a secret with check-out enabled checks it out: another user is refused until the
        /// holder checks it in again.
        /// </summary>
        [Fact]
        public void ChecksASecretOutAndIn()
        {
            var secret = server.AddSecret("db01", -1, ("Username", "sa"), ("Password", "Db!"));
            // With check-out enabled, the first read by a user checks the secret out to that user.
            secret.CheckOutEnabled = true;
            var alice = SignIn("alice", "s3cret");
            var bob = SignIn("bob", "b0b");
            var service = Service();

            Assert.Null(service.GetSecret(alice, secret.Id, false, null).SecretError);
            Assert.True(service.GetCheckOutStatus(alice, secret.Id).IsCheckedOut);
            // While alice holds the check-out, bob's read returns a SecretError.
            Assert.NotNull(service.GetSecret(bob, secret.Id, false, null).SecretError);

            Assert.Empty(service.CheckIn(alice, secret.Id).Errors ?? new string[0]);
            Assert.False(service.GetCheckOutStatus(bob, secret.Id).IsCheckedOut);
            // After alice checks the secret in, the status shows it is free and bob's read
            // succeeds.
            Assert.Null(service.GetSecret(bob, secret.Id, false, null).SecretError);
        }
    }
}
