/*
 * Logs in to a Spiceworks server run locally inside each test, then reads its devices and groups
 * through the web client the login returns. The devices' user and automatic tags are turned into
 * group names by SpiceworksManager.GetDeviceGroups, and the tests check that list. A wrong
 * password still gives a web client, whose later calls report the failure in their message.
 */
using System.Linq;
using Daldevel.SpiceworksManagement;
using Spiceworks;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    public class SpiceworksTests
    {
        [Fact]
        public void LogsInAndListsDevicesWithTheirGroups()
        {
            // The using block disposes the server at the end of each test, so no server outlives
            // its test.
            using (var server = new SpiceworksServer("admin", "pw"))
            {
                // A user tag of "Servers," with a trailing comma plus the automatic tag "Windows"
                // should give the two groups "servers" and "windows".
                server.Devices.Add(new SpiceworksServer.Device { Name = "srv01", UserTag = "Servers,", AutoTag = "Windows" });
                server.Devices.Add(new SpiceworksServer.Device { Name = "prn01", UserTag = "", AutoTag = "Printers" });
                server.Groups.Add("Servers");
                server.Start();

                var login = SpiceworksManager.Login(server.BaseAddress, "admin", "pw");
                Assert.True(login.Result);

                var devices = login.WebClient.GetDevices();
                // An empty message, rather than null, is what a successful call reports.
                Assert.Equal(string.Empty, devices.Message);
                Assert.Equal(2, devices.SpiceworksDevices.Length);
                // Group names come back lower-cased, user tags first and then the automatic tag.
                Assert.Equal(new[] { "servers", "windows" }, SpiceworksManager.GetDeviceGroups(devices.SpiceworksDevices[0]));

                var groups = login.WebClient.GetGroups();
                Assert.Equal(string.Empty, groups.Message);
                Assert.Single(groups.SpiceworksGroups);
            }
        }

        [Fact]
        public void AUserTagWithoutATrailingCommaStaysApartFromTheAutoTag()
        {
            using (var server = new SpiceworksServer("admin", "pw"))
            {
                server.Devices.Add(new SpiceworksServer.Device { Name = "srv02", UserTag = "Servers,Paris", AutoTag = "Windows" });
                server.Start();

                var login = SpiceworksManager.Login(server.BaseAddress, "admin", "pw");
                Assert.True(login.Result);

                var devices = login.WebClient.GetDevices();
                // "Servers,Paris" with "Windows" gives three entries, so "Paris" and "Windows" are
                // not joined into one group.
                Assert.Equal(new[] { "servers", "paris", "windows" }, SpiceworksManager.GetDeviceGroups(devices.SpiceworksDevices[0]));
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndGivesNoDevices()
        {
            using (var server = new SpiceworksServer("admin", "pw"))
            {
                server.Start();
                var login = SpiceworksManager.Login(server.BaseAddress, "admin", "wrong");
                Assert.False(login.Result);

                // After the refused login, the returned web client can still be called; it gives
                // null devices and explains the failure in its message.
                var devices = login.WebClient.GetDevices();
                Assert.Null(devices.SpiceworksDevices);
                Assert.Contains("log in", devices.Message);
            }
        }
    }
}
