/*
 * Checks TeamPassService.GetItem against a TeamPass web API served locally with the API key
 * "key-1". xUnit builds a new instance for each test, so each test gets its own server on a free
 * port, started in the constructor and disposed afterwards.
 */
using System;
using Daldevel.RemoteDesktopManager.Services;
using StandInServers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The TeamPass service (the one Kernel hands to the TeamPass credential) against the stand-in
    /// TeamPass web API on this machine.
    /// </summary>
    public class TeamPassTests : IDisposable
    {
        private readonly TeamPassServer server = new TeamPassServer(StandInHttpServer.FreePort(), "key-1");

        public TeamPassTests()
        {
            server.Start();
        }

        public void Dispose() => server.Dispose();

        [Fact]
        public void FetchesTheLoginAndPasswordOfAnItem()
        {
            var id = server.AddItem("Router", "admin", "r0uter!");

            var item = new TeamPassService().GetItem(server.BaseAddress, "key-1", id);

            // The item comes back as a two-dimensional array, with the login in column 0 and the
            // password in column 1 of row 0.
            Assert.Equal("admin", item[0, 0]);
            Assert.Equal("r0uter!", item[0, 1]);
        }

        [Fact]
        public void AWrongApiKeyGivesTheServersError()
        {
            var id = server.AddItem("Router", "admin", "r0uter!");

            // The server's refusal comes back wrapped in an AggregateException. Its inner
            // InvalidOperationException carries the server's own message.
            var error = Assert.Throws<AggregateException>(() => new TeamPassService().GetItem(server.BaseAddress, "other", id));
            Assert.Equal("Access not allowed", Assert.IsType<InvalidOperationException>(error.InnerException).Message);
        }
    }
}
