/*
 * Checks that the generated resource classes return their shipped neutral strings, that keys with
 * no shipped value give null instead of throwing, and that a culture with no entries of its own
 * falls back to the neutral ones.
 */
using System.Globalization;
using Daldevel.RemoteDesktopManager.Properties;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    [Collection("Program")]
    public class ResourcesTests
    {
        [Fact]
        public void JobLabelsAndMessagesResolveFromTheShippedResources()
        {
            Assert.Equal("Connection type", UIResources.lblConnectionType);
            Assert.Equal("Connection type spiceworks", BusinessResources.ConnectionType_Spiceworks);
            Assert.Equal("SessionTelnetTerminalSmall", Properties.Resources.SessionTelnetTerminalSmall);
            // The import summary fills two placeholders.
            Assert.Equal("X connections were y: 3, pasted", string.Format(MsgResources.XConnectionsWereY, 3, "pasted"));
        }

        [Fact]
        public void HiddenKeysGiveNullWithoutThrowing()
        {
            // These properties exist on the classes but have no value in the shipped resources, so
            // each lookup yields null.
            Assert.Null(UIResources.lblAddress);
            Assert.Null(MsgResources.ABackupInProgressPleaseRetryInFewSeconds);
            Assert.Null(UIResources.lblIdentity);
            Assert.Null(UIResources.lblUnknown);
        }

        [Fact]
        public void AnotherCultureFallsBackToTheNeutralEntries()
        {
            // The culture is saved because the resource classes and their culture are shared by
            // every test of the collection.
            var previous = UIResources.Culture;
            try
            {
                UIResources.Culture = new CultureInfo("fr-CA");
                Assert.Equal("Credentials", UIResources.lblCredentials);
            }
            finally
            {
                // Restoring the saved culture keeps later tests from reading with fr-CA.
                UIResources.Culture = previous;
            }
        }
    }
}
