using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using StandInServers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// A credential entry of the vault kind, resolved through the program's own credential types
    /// after the start. Both vault resolvers check the licence first; this copy is the free
    /// edition, so the entry's resolution is cancelled before the vault is asked for anything.
    /// </summary>
    [Collection("Program")]
    public class VaultCredentialTests : IDisposable
    {
        private readonly VaultServer server = new VaultServer(StandInHttpServer.FreePort());

        public VaultCredentialTests()
        {
            server.Start();
            server.AddUser("alice", "s3cret");
        }

        public void Dispose() => server.Dispose();

        [Theory]
        [InlineData(CredentialResolverConnectionType.SecretServer)]
        [InlineData(CredentialResolverConnectionType.SecretServerRest)]
        public void AnUnlicensedCopyCancelsTheVaultCredentialWithoutReadingTheSecret(CredentialResolverConnectionType kind)
        {
            var secret = server.AddSecret("web01", -1, ("Username", "admin"), ("Password", "p@ss"));
            secret.CheckOutEnabled = true;
            var credential = new Connection { ConnectionType = ConnectionType.Credential, Name = "vault" };
            credential.Credentials.CredentialType = kind;
            credential.Credentials.SecretServerWebUrl = server.BaseAddress;
            credential.Credentials.SecretServerUsername = "alice";
            credential.Credentials.SecretServerPassword = "s3cret";
            credential.Credentials.SecretServerSecretId = secret.Id.ToString();
            credential.Credentials.SecretServerFilter = "web01";

            Assert.Throws<UserCancelConnectionException>(() => CredentialTypeManager.ResolveCredentials(
                credential, null, CredentialRepositoryDestination.Session, CredentialResolveMode.Resolve, false));

            // A read would have checked the secret out.
            Assert.Null(server.CheckedOutBy(secret));
        }
    }
}
