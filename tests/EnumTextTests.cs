using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    public class EnumTextTests
    {
        [Fact]
        public void EnumTextComesFromTheTypeAndValueEntryElseTheName()
        {
            // Texts are only there after Initialize; the lookup key is built from the enum type
            // and value.
            LocalizationManager.Initialize();
            Assert.Equal("Connection type spiceworks", LocalizationManager.GetEnumText(ConnectionType.Spiceworks));
            // No entry for this value: its name is shown.
            Assert.Equal("ShowLogSilent", LocalizationManager.GetEnumText(DebugLevel.ShowLogSilent));
        }
    }
}
