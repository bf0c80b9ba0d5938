/*
 * Checks that the alphanumeric comparer orders embedded numbers by their value, so Server2 comes
 * before Server10, while plain words still compare alphabetically.
 */
using Daldevel.RemoteDesktopManager.Business;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    public class GroupOrderTests
    {
        [Fact]
        public void NumbersInNamesSortByValue()
        {
            Assert.True(AlphaNumericComparator.Compare("Server2", "Server10") < 0);
            Assert.True(AlphaNumericComparator.Compare("Server10", "Server2") > 0);
            Assert.True(AlphaNumericComparator.Compare("Alpha", "Beta") < 0);
        }
    }
}
